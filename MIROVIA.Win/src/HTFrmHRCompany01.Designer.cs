namespace MIROVIA.Win
{
    partial class HTFrmHRCompany01
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.htButtonNormalBrowCompanyType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCompanyType = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCompanyName = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownIntervalLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htCheckBoxIsCheck = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxLinker = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxAddress = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDayLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownWeekLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMonthLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTicketEndDayNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownIntervalLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDayLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownWeekLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMonthLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTicketEndDayNum)).BeginInit();
            this.htGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowCompanyType
            // 
            this.htButtonNormalBrowCompanyType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCompanyType.Font = new System.Drawing.Font("宋体", 9F);
            this.htButtonNormalBrowCompanyType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyType.HTAlphaMouse = 64;
            this.htButtonNormalBrowCompanyType.HTAlphaNormal = 180;
            this.htButtonNormalBrowCompanyType.HTAlphaSelect = 48;
            this.htButtonNormalBrowCompanyType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCompanyType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCompanyType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCompanyType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyType.HTImage = null;
            this.htButtonNormalBrowCompanyType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCompanyType.HTShowFrame = true;
            this.htButtonNormalBrowCompanyType.HTShowImage = true;
            this.htButtonNormalBrowCompanyType.HTShowSelect = false;
            this.htButtonNormalBrowCompanyType.HTShowText = true;
            this.htButtonNormalBrowCompanyType.HTSysID = "";
            this.htButtonNormalBrowCompanyType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowCompanyType.HTTextDiffImage = 5;
            this.htButtonNormalBrowCompanyType.Location = new System.Drawing.Point(539, 80);
            this.htButtonNormalBrowCompanyType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCompanyType.Name = "htButtonNormalBrowCompanyType";
            this.htButtonNormalBrowCompanyType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCompanyType.TabIndex = 196;
            this.htButtonNormalBrowCompanyType.TabStop = false;
            this.htButtonNormalBrowCompanyType.Text = "...";
            // 
            // htTextBoxCompanyType
            // 
            this.htTextBoxCompanyType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCompanyType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCompanyType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCompanyType.Location = new System.Drawing.Point(227, 76);
            this.htTextBoxCompanyType.Name = "htTextBoxCompanyType";
            this.htTextBoxCompanyType.ReadOnly = true;
            this.htTextBoxCompanyType.Size = new System.Drawing.Size(299, 30);
            this.htTextBoxCompanyType.TabIndex = 195;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(117, 81);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 197;
            this.htLabel10.Text = "公司类型";
            // 
            // htTextBoxCompanyName
            // 
            this.htTextBoxCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCompanyName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCompanyName.Location = new System.Drawing.Point(227, 125);
            this.htTextBoxCompanyName.Name = "htTextBoxCompanyName";
            this.htTextBoxCompanyName.Size = new System.Drawing.Size(467, 30);
            this.htTextBoxCompanyName.TabIndex = 227;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(117, 130);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(89, 20);
            this.htLabel11.TabIndex = 228;
            this.htLabel11.Text = "公司名称";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(227, 501);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(545, 65);
            this.htTextBoxRemark.TabIndex = 243;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(157, 503);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(49, 20);
            this.htLabel14.TabIndex = 244;
            this.htLabel14.Text = "备注";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(558, 174);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.ShowUpDown = true;
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(187, 30);
            this.htDateTimePickerEndDay.TabIndex = 264;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(457, 179);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 266;
            this.htLabel4.Text = "结束日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(227, 174);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.ShowUpDown = true;
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(187, 30);
            this.htDateTimePickerStartDay.TabIndex = 263;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(117, 179);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 265;
            this.htLabel5.Text = "开始日期";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(32, 47);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 261;
            this.htLabel2.Text = "申请间隔";
            // 
            // htNumericUpDownIntervalLimit
            // 
            this.htNumericUpDownIntervalLimit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownIntervalLimit.Location = new System.Drawing.Point(142, 42);
            this.htNumericUpDownIntervalLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownIntervalLimit.Name = "htNumericUpDownIntervalLimit";
            this.htNumericUpDownIntervalLimit.Size = new System.Drawing.Size(77, 30);
            this.htNumericUpDownIntervalLimit.TabIndex = 260;
            this.htNumericUpDownIntervalLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htCheckBoxIsCheck
            // 
            this.htCheckBoxIsCheck.AutoSize = true;
            this.htCheckBoxIsCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsCheck.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsCheck.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsCheck.Location = new System.Drawing.Point(504, 42);
            this.htCheckBoxIsCheck.Name = "htCheckBoxIsCheck";
            this.htCheckBoxIsCheck.Size = new System.Drawing.Size(193, 24);
            this.htCheckBoxIsCheck.TabIndex = 262;
            this.htCheckBoxIsCheck.Text = "会员资格需审核？";
            this.htCheckBoxIsCheck.UseVisualStyleBackColor = true;
            // 
            // htTextBoxLinker
            // 
            this.htTextBoxLinker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinker.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLinker.Location = new System.Drawing.Point(227, 223);
            this.htTextBoxLinker.Name = "htTextBoxLinker";
            this.htTextBoxLinker.Size = new System.Drawing.Size(187, 30);
            this.htTextBoxLinker.TabIndex = 267;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(137, 228);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 268;
            this.htLabel1.Text = "联系人";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(558, 223);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(187, 30);
            this.htTextBoxLinkInfo.TabIndex = 269;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(448, 228);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 270;
            this.htLabel3.Text = "联系方式";
            // 
            // htTextBoxAddress
            // 
            this.htTextBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxAddress.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxAddress.Location = new System.Drawing.Point(227, 272);
            this.htTextBoxAddress.Name = "htTextBoxAddress";
            this.htTextBoxAddress.Size = new System.Drawing.Size(518, 30);
            this.htTextBoxAddress.TabIndex = 271;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(157, 277);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 272;
            this.htLabel6.Text = "地址";
            // 
            // htNumericUpDownDayLimit
            // 
            this.htNumericUpDownDayLimit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDayLimit.Location = new System.Drawing.Point(142, 90);
            this.htNumericUpDownDayLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDayLimit.Name = "htNumericUpDownDayLimit";
            this.htNumericUpDownDayLimit.Size = new System.Drawing.Size(77, 30);
            this.htNumericUpDownDayLimit.TabIndex = 273;
            this.htNumericUpDownDayLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(12, 95);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(109, 20);
            this.htLabel7.TabIndex = 274;
            this.htLabel7.Text = "日限制票数";
            // 
            // htNumericUpDownWeekLimit
            // 
            this.htNumericUpDownWeekLimit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownWeekLimit.Location = new System.Drawing.Point(381, 90);
            this.htNumericUpDownWeekLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownWeekLimit.Name = "htNumericUpDownWeekLimit";
            this.htNumericUpDownWeekLimit.Size = new System.Drawing.Size(77, 30);
            this.htNumericUpDownWeekLimit.TabIndex = 275;
            this.htNumericUpDownWeekLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(266, 95);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(109, 20);
            this.htLabel8.TabIndex = 276;
            this.htLabel8.Text = "周限制票数";
            // 
            // htNumericUpDownMonthLimit
            // 
            this.htNumericUpDownMonthLimit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownMonthLimit.Location = new System.Drawing.Point(610, 90);
            this.htNumericUpDownMonthLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownMonthLimit.Name = "htNumericUpDownMonthLimit";
            this.htNumericUpDownMonthLimit.Size = new System.Drawing.Size(77, 30);
            this.htNumericUpDownMonthLimit.TabIndex = 277;
            this.htNumericUpDownMonthLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(500, 95);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(109, 20);
            this.htLabel9.TabIndex = 278;
            this.htLabel9.Text = "月限制票数";
            // 
            // htNumericUpDownTicketEndDayNum
            // 
            this.htNumericUpDownTicketEndDayNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownTicketEndDayNum.Location = new System.Drawing.Point(381, 42);
            this.htNumericUpDownTicketEndDayNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownTicketEndDayNum.Name = "htNumericUpDownTicketEndDayNum";
            this.htNumericUpDownTicketEndDayNum.Size = new System.Drawing.Size(77, 30);
            this.htNumericUpDownTicketEndDayNum.TabIndex = 279;
            this.htNumericUpDownTicketEndDayNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownTicketEndDayNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(286, 47);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(89, 20);
            this.htLabel12.TabIndex = 280;
            this.htLabel12.Text = "票有效期";
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htLabel12);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownTicketEndDayNum);
            this.htGroupBox1.Controls.Add(this.htLabel2);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownIntervalLimit);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownMonthLimit);
            this.htGroupBox1.Controls.Add(this.htLabel7);
            this.htGroupBox1.Controls.Add(this.htLabel9);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownDayLimit);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownWeekLimit);
            this.htGroupBox1.Controls.Add(this.htLabel8);
            this.htGroupBox1.Controls.Add(this.htCheckBoxIsCheck);
            this.htGroupBox1.Location = new System.Drawing.Point(84, 333);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(712, 147);
            this.htGroupBox1.TabIndex = 282;
            this.htGroupBox1.TabStop = false;
            this.htGroupBox1.Text = " 企业票生成规则 ";
            // 
            // HTFrmHRCompany01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 695);
            this.Controls.Add(this.htGroupBox1);
            this.Controls.Add(this.htTextBoxAddress);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxLinkInfo);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxLinker);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htTextBoxCompanyName);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htButtonNormalBrowCompanyType);
            this.Controls.Add(this.htTextBoxCompanyType);
            this.Controls.Add(this.htLabel10);
            this.Name = "HTFrmHRCompany01";
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxCompanyType, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowCompanyType, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htTextBoxCompanyName, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxLinker, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxLinkInfo, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxAddress, 0);
            this.Controls.SetChildIndex(this.htGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownIntervalLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDayLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownWeekLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMonthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTicketEndDayNum)).EndInit();
            this.htGroupBox1.ResumeLayout(false);
            this.htGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCompanyType;
        private MIROVIA.Controls.HTTextBox htTextBoxCompanyType;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxCompanyName;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownIntervalLimit;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsCheck;
        private MIROVIA.Controls.HTTextBox htTextBoxLinker;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxAddress;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDayLimit;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownWeekLimit;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMonthLimit;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTicketEndDayNum;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTGroupBox htGroupBox1;
    }
}
