namespace MIROVIA.Win
{
    partial class HTFrmNavPage01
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
            this.htTextBoxPageName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownButtonHeight = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownButtonWidth = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownButtonHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownButtonWidth)).BeginInit();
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
            this.htTextBoxRemark.Location = new System.Drawing.Point(213, 383);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 153;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(151, 388);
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
            // htTextBoxPageName
            // 
            this.htTextBoxPageName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPageName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPageName.Location = new System.Drawing.Point(213, 102);
            this.htTextBoxPageName.Name = "htTextBoxPageName";
            this.htTextBoxPageName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPageName.TabIndex = 150;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(91, 107);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(109, 20);
            this.htLabel2.TabIndex = 154;
            this.htLabel2.Text = "导航页名称";
            // 
            // htNumericUpDownButtonHeight
            // 
            this.htNumericUpDownButtonHeight.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownButtonHeight.Location = new System.Drawing.Point(458, 321);
            this.htNumericUpDownButtonHeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.htNumericUpDownButtonHeight.Name = "htNumericUpDownButtonHeight";
            this.htNumericUpDownButtonHeight.Size = new System.Drawing.Size(82, 30);
            this.htNumericUpDownButtonHeight.TabIndex = 162;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(383, 326);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 164;
            this.htLabel3.Text = "按钮高";
            // 
            // htNumericUpDownButtonWidth
            // 
            this.htNumericUpDownButtonWidth.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownButtonWidth.Location = new System.Drawing.Point(213, 321);
            this.htNumericUpDownButtonWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.htNumericUpDownButtonWidth.Name = "htNumericUpDownButtonWidth";
            this.htNumericUpDownButtonWidth.Size = new System.Drawing.Size(82, 30);
            this.htNumericUpDownButtonWidth.TabIndex = 161;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(131, 326);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 163;
            this.htLabel1.Text = "按钮宽";
            // 
            // HTFrmNavPage01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(692, 582);
            this.Controls.Add(this.htNumericUpDownButtonHeight);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htNumericUpDownButtonWidth);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htPictureBoxImage);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htTextBoxPageName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmNavPage01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxPageName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsActive, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htPictureBoxImage, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownButtonWidth, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownButtonHeight, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownButtonHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownButtonWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTPictureBox htPictureBoxImage;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsActive;
        private MIROVIA.Controls.HTTextBox htTextBoxPageName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownButtonHeight;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownButtonWidth;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
