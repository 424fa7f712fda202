namespace MIROVIA.Win
{
    partial class HTFrmNavMoudle01
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxImage = new MIROVIA.Controls.HTPictureBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxMoudleName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.ForeColor = System.Drawing.Color.Blue;
            this.htLabel7.Location = new System.Drawing.Point(258, 261);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 12);
            this.htLabel7.TabIndex = 157;
            this.htLabel7.Text = "可双击改变图片";
            // 
            // htPictureBoxImage
            // 
            this.htPictureBoxImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htPictureBoxImage.Location = new System.Drawing.Point(257, 162);
            this.htPictureBoxImage.Name = "htPictureBoxImage";
            this.htPictureBoxImage.Size = new System.Drawing.Size(90, 90);
            this.htPictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.htPictureBoxImage.TabIndex = 156;
            this.htPictureBoxImage.TabStop = false;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(213, 317);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 4;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(151, 322);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 155;
            this.htLabel6.Text = "备注";
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsActive.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxIsActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsActive.Location = new System.Drawing.Point(399, 201);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new System.Drawing.Size(85, 24);
            this.htCheckBoxIsActive.TabIndex = 1;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htTextBoxMoudleName
            // 
            this.htTextBoxMoudleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxMoudleName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxMoudleName.Location = new System.Drawing.Point(213, 102);
            this.htTextBoxMoudleName.Name = "htTextBoxMoudleName";
            this.htTextBoxMoudleName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxMoudleName.TabIndex = 0;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(111, 107);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 154;
            this.htLabel2.Text = "模块名称";
            // 
            // HTFrmNavMoudle01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(692, 504);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htPictureBoxImage);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htTextBoxMoudleName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmNavMoudle01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxMoudleName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsActive, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htPictureBoxImage, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTPictureBox htPictureBoxImage;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsActive;
        private MIROVIA.Controls.HTTextBox htTextBoxMoudleName;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
