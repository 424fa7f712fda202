namespace MIROVIA.Win
{
    partial class HTFrmSptVenueEntry01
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalBrowVenue = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxVenue = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEntryName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevIPAddr = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevMACAddr = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDevPort = new MIROVIA.Controls.HTNumericUpDown();
            this.htRadioButtonUseType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonUseType10 = new MIROVIA.Controls.HTRadioButton();
            this.htGroupBox3 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonInOutType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonInOutType20 = new MIROVIA.Controls.HTRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDevPort)).BeginInit();
            this.htGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowVenue
            // 
            this.htButtonNormalBrowVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowVenue.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTAlphaMouse = 64;
            this.htButtonNormalBrowVenue.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrowVenue.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrowVenue.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrowVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowVenue.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowVenue.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTImage = null;
            this.htButtonNormalBrowVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowVenue.HTShowFrame = true;
            this.htButtonNormalBrowVenue.HTShowImage = true;
            this.htButtonNormalBrowVenue.HTShowSelect = false;
            this.htButtonNormalBrowVenue.HTShowText = true;
            this.htButtonNormalBrowVenue.HTSysID = "";
            this.htButtonNormalBrowVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowVenue.HTTextDiffImage = 5;
            this.htButtonNormalBrowVenue.Location = new System.Drawing.Point(549, 86);
            this.htButtonNormalBrowVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowVenue.Name = "htButtonNormalBrowVenue";
            this.htButtonNormalBrowVenue.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowVenue.TabIndex = 1;
            this.htButtonNormalBrowVenue.TabStop = false;
            this.htButtonNormalBrowVenue.Text = "...";
            // 
            // htTextBoxVenue
            // 
            this.htTextBoxVenue.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxVenue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxVenue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxVenue.Location = new System.Drawing.Point(198, 82);
            this.htTextBoxVenue.Name = "htTextBoxVenue";
            this.htTextBoxVenue.ReadOnly = true;
            this.htTextBoxVenue.Size = new System.Drawing.Size(338, 30);
            this.htTextBoxVenue.TabIndex = 0;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(136, 87);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 177;
            this.htLabel3.Text = "场地";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(198, 347);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(380, 90);
            this.htTextBoxRemark.TabIndex = 8;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(136, 347);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 176;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxEntryName
            // 
            this.htTextBoxEntryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEntryName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEntryName.Location = new System.Drawing.Point(198, 135);
            this.htTextBoxEntryName.Name = "htTextBoxEntryName";
            this.htTextBoxEntryName.Size = new System.Drawing.Size(263, 30);
            this.htTextBoxEntryName.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(96, 140);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 175;
            this.htLabel2.Text = "通道名称";
            // 
            // htTextBoxDevIPAddr
            // 
            this.htTextBoxDevIPAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevIPAddr.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevIPAddr.Location = new System.Drawing.Point(198, 188);
            this.htTextBoxDevIPAddr.Name = "htTextBoxDevIPAddr";
            this.htTextBoxDevIPAddr.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxDevIPAddr.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(116, 193);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 260;
            this.htLabel1.Text = "IP地址";
            // 
            // htTextBoxDevMACAddr
            // 
            this.htTextBoxDevMACAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevMACAddr.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevMACAddr.Location = new System.Drawing.Point(198, 241);
            this.htTextBoxDevMACAddr.Name = "htTextBoxDevMACAddr";
            this.htTextBoxDevMACAddr.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxDevMACAddr.TabIndex = 4;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(106, 246);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(79, 20);
            this.htLabel4.TabIndex = 262;
            this.htLabel4.Text = "MAC地址";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(136, 299);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 264;
            this.htLabel5.Text = "端口";
            // 
            // htNumericUpDownDevPort
            // 
            this.htNumericUpDownDevPort.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htNumericUpDownDevPort.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDevPort.Location = new System.Drawing.Point(198, 294);
            this.htNumericUpDownDevPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDevPort.Name = "htNumericUpDownDevPort";
            this.htNumericUpDownDevPort.Size = new System.Drawing.Size(113, 30);
            this.htNumericUpDownDevPort.TabIndex = 5;
            // 
            // htRadioButtonUseType20
            // 
            this.htRadioButtonUseType20.AutoSize = true;
            this.htRadioButtonUseType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonUseType20.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonUseType20.Location = new System.Drawing.Point(463, 244);
            this.htRadioButtonUseType20.Name = "htRadioButtonUseType20";
            this.htRadioButtonUseType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonUseType20.TabIndex = 7;
            this.htRadioButtonUseType20.TabStop = true;
            this.htRadioButtonUseType20.Text = "吞卡";
            this.htRadioButtonUseType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonUseType10
            // 
            this.htRadioButtonUseType10.AutoSize = true;
            this.htRadioButtonUseType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonUseType10.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonUseType10.Location = new System.Drawing.Point(463, 191);
            this.htRadioButtonUseType10.Name = "htRadioButtonUseType10";
            this.htRadioButtonUseType10.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonUseType10.TabIndex = 6;
            this.htRadioButtonUseType10.TabStop = true;
            this.htRadioButtonUseType10.Text = "刷卡";
            this.htRadioButtonUseType10.UseVisualStyleBackColor = true;
            // 
            // htGroupBox3
            // 
            this.htGroupBox3.Controls.Add(this.htRadioButtonInOutType10);
            this.htGroupBox3.Controls.Add(this.htRadioButtonInOutType20);
            this.htGroupBox3.Location = new System.Drawing.Point(353, 271);
            this.htGroupBox3.Name = "htGroupBox3";
            this.htGroupBox3.Size = new System.Drawing.Size(225, 60);
            this.htGroupBox3.TabIndex = 265;
            this.htGroupBox3.TabStop = false;
            // 
            // htRadioButtonInOutType10
            // 
            this.htRadioButtonInOutType10.AutoSize = true;
            this.htRadioButtonInOutType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInOutType10.Location = new System.Drawing.Point(41, 23);
            this.htRadioButtonInOutType10.Name = "htRadioButtonInOutType10";
            this.htRadioButtonInOutType10.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonInOutType10.TabIndex = 4;
            this.htRadioButtonInOutType10.TabStop = true;
            this.htRadioButtonInOutType10.Text = "入口";
            this.htRadioButtonInOutType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonInOutType20
            // 
            this.htRadioButtonInOutType20.AutoSize = true;
            this.htRadioButtonInOutType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInOutType20.Location = new System.Drawing.Point(125, 23);
            this.htRadioButtonInOutType20.Name = "htRadioButtonInOutType20";
            this.htRadioButtonInOutType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonInOutType20.TabIndex = 5;
            this.htRadioButtonInOutType20.TabStop = true;
            this.htRadioButtonInOutType20.Text = "出口";
            this.htRadioButtonInOutType20.UseVisualStyleBackColor = true;
            // 
            // HTFrmSptVenueEntry01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(654, 523);
            this.Controls.Add(this.htGroupBox3);
            this.Controls.Add(this.htRadioButtonUseType20);
            this.Controls.Add(this.htRadioButtonUseType10);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htNumericUpDownDevPort);
            this.Controls.Add(this.htTextBoxDevMACAddr);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxDevIPAddr);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htButtonNormalBrowVenue);
            this.Controls.Add(this.htTextBoxVenue);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxEntryName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmSptVenueEntry01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxEntryName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxVenue, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowVenue, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevIPAddr, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevMACAddr, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDevPort, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htRadioButtonUseType10, 0);
            this.Controls.SetChildIndex(this.htRadioButtonUseType20, 0);
            this.Controls.SetChildIndex(this.htGroupBox3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDevPort)).EndInit();
            this.htGroupBox3.ResumeLayout(false);
            this.htGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowVenue;
        private MIROVIA.Controls.HTTextBox htTextBoxVenue;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxEntryName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxDevIPAddr;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxDevMACAddr;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDevPort;
        private MIROVIA.Controls.HTRadioButton htRadioButtonUseType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonUseType10;
        private MIROVIA.Controls.HTGroupBox htGroupBox3;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInOutType10;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInOutType20;
    }
}
