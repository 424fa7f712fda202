namespace MIROVIA.Win
{
    partial class HTFrmTKTicket01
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
            this.htButtonNormalBrowTicketType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTicketType = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTicketName = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsActive = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowPricePlan = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxPricePlan = new MIROVIA.Controls.HTTextBox();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsPricePlan = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownSellPrice = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel16 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsEndDay = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownEndDayNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPresentTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsAutoNo = new MIROVIA.Controls.HTCheckBox();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndDayNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPresentTime)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowTicketType
            // 
            this.htButtonNormalBrowTicketType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTicketType.Font = new System.Drawing.Font("宋体", 9F);
            this.htButtonNormalBrowTicketType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTicketType.HTAlphaMouse = ((byte)(64));
            this.htButtonNormalBrowTicketType.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrowTicketType.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrowTicketType.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrowTicketType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTicketType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTicketType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTicketType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTicketType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTicketType.HTImage = null;
            this.htButtonNormalBrowTicketType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTicketType.HTShowFrame = true;
            this.htButtonNormalBrowTicketType.HTShowImage = true;
            this.htButtonNormalBrowTicketType.HTShowSelect = false;
            this.htButtonNormalBrowTicketType.HTShowText = true;
            this.htButtonNormalBrowTicketType.HTSysID = "";
            this.htButtonNormalBrowTicketType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowTicketType.HTTextDiffImage = 5;
            this.htButtonNormalBrowTicketType.Location = new System.Drawing.Point(500, 80);
            this.htButtonNormalBrowTicketType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTicketType.Name = "htButtonNormalBrowTicketType";
            this.htButtonNormalBrowTicketType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTicketType.TabIndex = 196;
            this.htButtonNormalBrowTicketType.TabStop = false;
            this.htButtonNormalBrowTicketType.Text = "...";
            // 
            // htTextBoxTicketType
            // 
            this.htTextBoxTicketType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTicketType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTicketType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTicketType.Location = new System.Drawing.Point(188, 76);
            this.htTextBoxTicketType.Name = "htTextBoxTicketType";
            this.htTextBoxTicketType.ReadOnly = true;
            this.htTextBoxTicketType.Size = new System.Drawing.Size(299, 30);
            this.htTextBoxTicketType.TabIndex = 195;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(78, 81);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 197;
            this.htLabel10.Text = "门票类型";
            // 
            // htTextBoxTicketName
            // 
            this.htTextBoxTicketName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTicketName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTicketName.Location = new System.Drawing.Point(188, 135);
            this.htTextBoxTicketName.Name = "htTextBoxTicketName";
            this.htTextBoxTicketName.Size = new System.Drawing.Size(355, 30);
            this.htTextBoxTicketName.TabIndex = 227;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(78, 140);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(89, 20);
            this.htLabel11.TabIndex = 228;
            this.htLabel11.Text = "门票名称";
            // 
            // htCheckBoxIsActive
            // 
            this.htCheckBoxIsActive.AutoSize = true;
            this.htCheckBoxIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsActive.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsActive.Location = new System.Drawing.Point(572, 136);
            this.htCheckBoxIsActive.Name = "htCheckBoxIsActive";
            this.htCheckBoxIsActive.Size = new System.Drawing.Size(88, 24);
            this.htCheckBoxIsActive.TabIndex = 229;
            this.htCheckBoxIsActive.Text = "有效？";
            this.htCheckBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(188, 489);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(545, 65);
            this.htTextBoxRemark.TabIndex = 243;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(123, 495);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(49, 20);
            this.htLabel14.TabIndex = 244;
            this.htLabel14.Text = "备注";
            // 
            // htButtonNormalBrowPricePlan
            // 
            this.htButtonNormalBrowPricePlan.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPricePlan.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalBrowPricePlan.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrowPricePlan.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrowPricePlan.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrowPricePlan.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPricePlan.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPricePlan.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPricePlan.HTImage = null;
            this.htButtonNormalBrowPricePlan.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPricePlan.HTShowFrame = true;
            this.htButtonNormalBrowPricePlan.HTShowImage = true;
            this.htButtonNormalBrowPricePlan.HTShowSelect = false;
            this.htButtonNormalBrowPricePlan.HTShowText = true;
            this.htButtonNormalBrowPricePlan.HTSysID = "";
            this.htButtonNormalBrowPricePlan.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowPricePlan.HTTextDiffImage = 5;
            this.htButtonNormalBrowPricePlan.Location = new System.Drawing.Point(572, 312);
            this.htButtonNormalBrowPricePlan.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPricePlan.Name = "htButtonNormalBrowPricePlan";
            this.htButtonNormalBrowPricePlan.Size = new System.Drawing.Size(112, 30);
            this.htButtonNormalBrowPricePlan.TabIndex = 252;
            this.htButtonNormalBrowPricePlan.Text = "选择价格方案";
            // 
            // htTextBoxPricePlan
            // 
            this.htTextBoxPricePlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPricePlan.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPricePlan.Location = new System.Drawing.Point(188, 312);
            this.htTextBoxPricePlan.Name = "htTextBoxPricePlan";
            this.htTextBoxPricePlan.Size = new System.Drawing.Size(355, 30);
            this.htTextBoxPricePlan.TabIndex = 251;
            // 
            // htLabel17
            // 
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel17.Location = new System.Drawing.Point(78, 317);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(89, 20);
            this.htLabel17.TabIndex = 254;
            this.htLabel17.Text = "价格方案";
            // 
            // htCheckBoxIsPricePlan
            // 
            this.htCheckBoxIsPricePlan.AutoSize = true;
            this.htCheckBoxIsPricePlan.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsPricePlan.Location = new System.Drawing.Point(368, 257);
            this.htCheckBoxIsPricePlan.Name = "htCheckBoxIsPricePlan";
            this.htCheckBoxIsPricePlan.Size = new System.Drawing.Size(175, 24);
            this.htCheckBoxIsPricePlan.TabIndex = 249;
            this.htCheckBoxIsPricePlan.Text = "采用价格方案？";
            this.htCheckBoxIsPricePlan.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownSellPrice
            // 
            this.htNumericUpDownSellPrice.DecimalPlaces = 2;
            this.htNumericUpDownSellPrice.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownSellPrice.Location = new System.Drawing.Point(188, 253);
            this.htNumericUpDownSellPrice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownSellPrice.Name = "htNumericUpDownSellPrice";
            this.htNumericUpDownSellPrice.Size = new System.Drawing.Size(128, 30);
            this.htNumericUpDownSellPrice.TabIndex = 250;
            this.htNumericUpDownSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel16
            // 
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel16.Location = new System.Drawing.Point(118, 258);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new System.Drawing.Size(49, 20);
            this.htLabel16.TabIndex = 253;
            this.htLabel16.Text = "面额";
            // 
            // htCheckBoxIsEndDay
            // 
            this.htCheckBoxIsEndDay.AutoSize = true;
            this.htCheckBoxIsEndDay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsEndDay.Location = new System.Drawing.Point(368, 374);
            this.htCheckBoxIsEndDay.Name = "htCheckBoxIsEndDay";
            this.htCheckBoxIsEndDay.Size = new System.Drawing.Size(196, 24);
            this.htCheckBoxIsEndDay.TabIndex = 255;
            this.htCheckBoxIsEndDay.Text = "采用固定有效期？";
            this.htCheckBoxIsEndDay.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownEndDayNum
            // 
            this.htNumericUpDownEndDayNum.DecimalPlaces = 2;
            this.htNumericUpDownEndDayNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownEndDayNum.Location = new System.Drawing.Point(188, 371);
            this.htNumericUpDownEndDayNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownEndDayNum.Name = "htNumericUpDownEndDayNum";
            this.htNumericUpDownEndDayNum.Size = new System.Drawing.Size(128, 30);
            this.htNumericUpDownEndDayNum.TabIndex = 256;
            this.htNumericUpDownEndDayNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(78, 376);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 257;
            this.htLabel1.Text = "有效天数";
            // 
            // htNumericUpDownDeposit
            // 
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDeposit.Location = new System.Drawing.Point(605, 253);
            this.htNumericUpDownDeposit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDeposit.Name = "htNumericUpDownDeposit";
            this.htNumericUpDownDeposit.Size = new System.Drawing.Size(128, 30);
            this.htNumericUpDownDeposit.TabIndex = 258;
            this.htNumericUpDownDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(550, 258);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(49, 20);
            this.htLabel15.TabIndex = 259;
            this.htLabel15.Text = "押金";
            // 
            // htNumericUpDownPresentTime
            // 
            this.htNumericUpDownPresentTime.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPresentTime.Location = new System.Drawing.Point(188, 194);
            this.htNumericUpDownPresentTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownPresentTime.Name = "htNumericUpDownPresentTime";
            this.htNumericUpDownPresentTime.Size = new System.Drawing.Size(128, 30);
            this.htNumericUpDownPresentTime.TabIndex = 260;
            this.htNumericUpDownPresentTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(78, 199);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 261;
            this.htLabel2.Text = "赠送时间";
            // 
            // htCheckBoxIsAutoNo
            // 
            this.htCheckBoxIsAutoNo.AutoSize = true;
            this.htCheckBoxIsAutoNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAutoNo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAutoNo.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsAutoNo.Location = new System.Drawing.Point(368, 197);
            this.htCheckBoxIsAutoNo.Name = "htCheckBoxIsAutoNo";
            this.htCheckBoxIsAutoNo.Size = new System.Drawing.Size(130, 24);
            this.htCheckBoxIsAutoNo.TabIndex = 262;
            this.htCheckBoxIsAutoNo.Text = "自动编号？";
            this.htCheckBoxIsAutoNo.UseVisualStyleBackColor = true;
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(519, 430);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.ShowUpDown = true;
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(187, 30);
            this.htDateTimePickerEndDay.TabIndex = 264;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(418, 435);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 266;
            this.htLabel4.Text = "结束时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(188, 430);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.ShowUpDown = true;
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(187, 30);
            this.htDateTimePickerStartDay.TabIndex = 263;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(78, 435);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 265;
            this.htLabel5.Text = "开始时间";
            // 
            // HTFrmTKTicket01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 649);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htCheckBoxIsAutoNo);
            this.Controls.Add(this.htNumericUpDownPresentTime);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htNumericUpDownDeposit);
            this.Controls.Add(this.htLabel15);
            this.Controls.Add(this.htCheckBoxIsEndDay);
            this.Controls.Add(this.htNumericUpDownEndDayNum);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htButtonNormalBrowPricePlan);
            this.Controls.Add(this.htTextBoxPricePlan);
            this.Controls.Add(this.htLabel17);
            this.Controls.Add(this.htCheckBoxIsPricePlan);
            this.Controls.Add(this.htNumericUpDownSellPrice);
            this.Controls.Add(this.htLabel16);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htCheckBoxIsActive);
            this.Controls.Add(this.htTextBoxTicketName);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htButtonNormalBrowTicketType);
            this.Controls.Add(this.htTextBoxTicketType);
            this.Controls.Add(this.htLabel10);
            this.Name = "HTFrmTKTicket01";
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxTicketType, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowTicketType, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htTextBoxTicketName, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsActive, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel16, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownSellPrice, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsPricePlan, 0);
            this.Controls.SetChildIndex(this.htLabel17, 0);
            this.Controls.SetChildIndex(this.htTextBoxPricePlan, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowPricePlan, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownEndDayNum, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel15, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDeposit, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPresentTime, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAutoNo, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndDayNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPresentTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowTicketType;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketType;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketName;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsActive;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPricePlan;
        private MIROVIA.Controls.HTTextBox htTextBoxPricePlan;
        private MIROVIA.Controls.HTLabel htLabel17;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsPricePlan;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownSellPrice;
        private MIROVIA.Controls.HTLabel htLabel16;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsEndDay;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEndDayNum;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDeposit;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPresentTime;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAutoNo;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel5;
    }
}
