namespace MIROVIA.Win
{
    partial class HTFrmNavNavigate01
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxImage = new MIROVIA.Controls.HTPictureBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxNavigateName = new MIROVIA.Controls.HTTextBox();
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
            this.htTextBoxRemark.Location = new System.Drawing.Point(213, 307);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 153;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(151, 312);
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
            this.htCheckBoxIsActive.TabIndex = 151;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htTextBoxNavigateName
            // 
            this.htTextBoxNavigateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxNavigateName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxNavigateName.Location = new System.Drawing.Point(213, 102);
            this.htTextBoxNavigateName.Name = "htTextBoxNavigateName";
            this.htTextBoxNavigateName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxNavigateName.TabIndex = 150;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(111, 107);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 154;
            this.htLabel2.Text = "导航名称";
            // 
            // HTFrmNavNavigate01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(692, 526);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htPictureBoxImage);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htTextBoxNavigateName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmNavNavigate01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxNavigateName, 0);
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
        private MIROVIA.Controls.HTTextBox htTextBoxNavigateName;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
