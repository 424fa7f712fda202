namespace MIROVIA.Win
{
    partial class HTFrmHREmp04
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
            this.htTextBoxCardNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardShowNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxFollowEmp = new MIROVIA.Controls.HTCheckBox();
            this.htLabelCardDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonPayBank = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonPayMoney = new MIROVIA.Controls.HTRadioButton();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabelEmpInfo = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowCardType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCardTypeName = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonPayOther = new MIROVIA.Controls.HTRadioButton();
            this.htPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardNo.Location = new System.Drawing.Point(198, 277);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new System.Drawing.Size(179, 30);
            this.htTextBoxCardNo.TabIndex = 16;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(116, 282);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 15;
            this.htLabel1.Text = "卡编号";
            // 
            // htTextBoxCardShowNo
            // 
            this.htTextBoxCardShowNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardShowNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardShowNo.Location = new System.Drawing.Point(558, 277);
            this.htTextBoxCardShowNo.Name = "htTextBoxCardShowNo";
            this.htTextBoxCardShowNo.Size = new System.Drawing.Size(179, 30);
            this.htTextBoxCardShowNo.TabIndex = 18;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(434, 282);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(109, 20);
            this.htLabel3.TabIndex = 17;
            this.htLabel3.Text = "卡显示编号";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(639, 336);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(153, 30);
            this.htDateTimePickerEndDay.TabIndex = 31;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(555, 341);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(69, 20);
            this.htLabel9.TabIndex = 33;
            this.htLabel9.Text = "失效日";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(396, 336);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(153, 30);
            this.htDateTimePickerStartDay.TabIndex = 30;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(314, 341);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(69, 20);
            this.htLabel8.TabIndex = 32;
            this.htLabel8.Text = "生效日";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(198, 395);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(539, 82);
            this.htTextBoxRemark.TabIndex = 35;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(136, 399);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 34;
            this.htLabel6.Text = "备注";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(96, 162);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 37;
            this.htLabel10.Text = "卡片种类";
            // 
            // htCheckBoxFollowEmp
            // 
            this.htCheckBoxFollowEmp.AutoSize = true;
            this.htCheckBoxFollowEmp.Font = new System.Drawing.Font("宋体", 15F);
            this.htCheckBoxFollowEmp.Location = new System.Drawing.Point(120, 339);
            this.htCheckBoxFollowEmp.Name = "htCheckBoxFollowEmp";
            this.htCheckBoxFollowEmp.Size = new System.Drawing.Size(168, 24);
            this.htCheckBoxFollowEmp.TabIndex = 38;
            this.htCheckBoxFollowEmp.Text = "引用会员有效期";
            this.htCheckBoxFollowEmp.UseVisualStyleBackColor = true;
            // 
            // htLabelCardDeposit
            // 
            this.htLabelCardDeposit.AutoSize = true;
            this.htLabelCardDeposit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCardDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCardDeposit.Location = new System.Drawing.Point(269, 220);
            this.htLabelCardDeposit.Name = "htLabelCardDeposit";
            this.htLabelCardDeposit.Size = new System.Drawing.Size(82, 24);
            this.htLabelCardDeposit.TabIndex = 39;
            this.htLabelCardDeposit.Text = "工本费";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(194, 222);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(69, 20);
            this.htLabel4.TabIndex = 40;
            this.htLabel4.Text = "工本费";
            // 
            // htRadioButtonPayBank
            // 
            this.htRadioButtonPayBank.AutoSize = true;
            this.htRadioButtonPayBank.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayBank.Location = new System.Drawing.Point(534, 220);
            this.htRadioButtonPayBank.Name = "htRadioButtonPayBank";
            this.htRadioButtonPayBank.Size = new System.Drawing.Size(127, 24);
            this.htRadioButtonPayBank.TabIndex = 42;
            this.htRadioButtonPayBank.TabStop = true;
            this.htRadioButtonPayBank.Text = "银行卡付款";
            this.htRadioButtonPayBank.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonPayMoney
            // 
            this.htRadioButtonPayMoney.AutoSize = true;
            this.htRadioButtonPayMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayMoney.Location = new System.Drawing.Point(411, 220);
            this.htRadioButtonPayMoney.Name = "htRadioButtonPayMoney";
            this.htRadioButtonPayMoney.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonPayMoney.TabIndex = 41;
            this.htRadioButtonPayMoney.TabStop = true;
            this.htRadioButtonPayMoney.Text = "现金付款";
            this.htRadioButtonPayMoney.UseVisualStyleBackColor = true;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabelEmpInfo);
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(901, 81);
            this.htPanel4.TabIndex = 43;
            // 
            // htLabelEmpInfo
            // 
            this.htLabelEmpInfo.AutoSize = true;
            this.htLabelEmpInfo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelEmpInfo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelEmpInfo.Location = new System.Drawing.Point(247, 27);
            this.htLabelEmpInfo.Name = "htLabelEmpInfo";
            this.htLabelEmpInfo.Size = new System.Drawing.Size(133, 29);
            this.htLabelEmpInfo.TabIndex = 54;
            this.htLabelEmpInfo.Text = "会员信息";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(113, 31);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 53;
            this.htLabel2.Text = "会员信息";
            // 
            // htButtonNormalBrowCardType
            // 
            this.htButtonNormalBrowCardType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCardType.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCardType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTAlphaMouse = 64;
            this.htButtonNormalBrowCardType.HTAlphaNormal = 180;
            this.htButtonNormalBrowCardType.HTAlphaSelect = 48;
            this.htButtonNormalBrowCardType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCardType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCardType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCardType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTImage = null;
            this.htButtonNormalBrowCardType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCardType.HTShowFrame = true;
            this.htButtonNormalBrowCardType.HTShowImage = true;
            this.htButtonNormalBrowCardType.HTShowSelect = false;
            this.htButtonNormalBrowCardType.HTShowText = true;
            this.htButtonNormalBrowCardType.HTSysID = "";
            this.htButtonNormalBrowCardType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.正中;
            this.htButtonNormalBrowCardType.HTTextDiffImage = 5;
            this.htButtonNormalBrowCardType.Location = new System.Drawing.Point(699, 161);
            this.htButtonNormalBrowCardType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCardType.Name = "htButtonNormalBrowCardType";
            this.htButtonNormalBrowCardType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCardType.TabIndex = 201;
            this.htButtonNormalBrowCardType.TabStop = false;
            this.htButtonNormalBrowCardType.Text = "...";
            // 
            // htTextBoxCardTypeName
            // 
            this.htTextBoxCardTypeName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxCardTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardTypeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardTypeName.Location = new System.Drawing.Point(198, 157);
            this.htTextBoxCardTypeName.Name = "htTextBoxCardTypeName";
            this.htTextBoxCardTypeName.ReadOnly = true;
            this.htTextBoxCardTypeName.Size = new System.Drawing.Size(488, 30);
            this.htTextBoxCardTypeName.TabIndex = 200;
            // 
            // htRadioButtonPayOther
            // 
            this.htRadioButtonPayOther.AutoSize = true;
            this.htRadioButtonPayOther.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPayOther.Location = new System.Drawing.Point(677, 218);
            this.htRadioButtonPayOther.Name = "htRadioButtonPayOther";
            this.htRadioButtonPayOther.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonPayOther.TabIndex = 202;
            this.htRadioButtonPayOther.TabStop = true;
            this.htRadioButtonPayOther.Text = "其它";
            this.htRadioButtonPayOther.UseVisualStyleBackColor = true;
            // 
            // HTFrmHREmp04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 568);
            this.Controls.Add(this.htRadioButtonPayOther);
            this.Controls.Add(this.htButtonNormalBrowCardType);
            this.Controls.Add(this.htTextBoxCardTypeName);
            this.Controls.Add(this.htPanel4);
            this.Controls.Add(this.htRadioButtonPayBank);
            this.Controls.Add(this.htRadioButtonPayMoney);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htLabelCardDeposit);
            this.Controls.Add(this.htCheckBoxFollowEmp);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxCardShowNo);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxCardNo);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmHREmp04";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxCardNo, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxCardShowNo, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htCheckBoxFollowEmp, 0);
            this.Controls.SetChildIndex(this.htLabelCardDeposit, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htRadioButtonPayMoney, 0);
            this.Controls.SetChildIndex(this.htRadioButtonPayBank, 0);
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxCardTypeName, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowCardType, 0);
            this.Controls.SetChildIndex(this.htRadioButtonPayOther, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxCardNo;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxCardShowNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTCheckBox htCheckBoxFollowEmp;
        private MIROVIA.Controls.HTLabel htLabelCardDeposit;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTRadioButton htRadioButtonPayBank;
        private MIROVIA.Controls.HTRadioButton htRadioButtonPayMoney;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabelEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel2;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCardType;
        public MIROVIA.Controls.HTTextBox htTextBoxCardTypeName;
        private MIROVIA.Controls.HTRadioButton htRadioButtonPayOther;
    }
}
