namespace MIROVIA.Win
{
    partial class HTFrmGLPayVoucher01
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMoneyValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxInvalidNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownNoLen = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEndNo = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownStartNo = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSufFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownRandNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxPayMode = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPayVoucher = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoneyValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNoLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownStartNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRandNum)).BeginInit();
            this.SuspendLayout();
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(699, 84);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(29, 20);
            this.htLabel14.TabIndex = 230;
            this.htLabel14.Text = "元";
            // 
            // htNumericUpDownMoneyValue
            // 
            this.htNumericUpDownMoneyValue.DecimalPlaces = 2;
            this.htNumericUpDownMoneyValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownMoneyValue.Location = new System.Drawing.Point(573, 79);
            this.htNumericUpDownMoneyValue.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.htNumericUpDownMoneyValue.Name = "htNumericUpDownMoneyValue";
            this.htNumericUpDownMoneyValue.Size = new System.Drawing.Size(120, 30);
            this.htNumericUpDownMoneyValue.TabIndex = 202;
            this.htNumericUpDownMoneyValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(190, 404);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(540, 71);
            this.htTextBoxRemark.TabIndex = 216;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(128, 408);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(49, 20);
            this.htLabel12.TabIndex = 229;
            this.htLabel12.Text = "备注";
            // 
            // htTextBoxInvalidNo
            // 
            this.htTextBoxInvalidNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxInvalidNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxInvalidNo.Location = new System.Drawing.Point(190, 353);
            this.htTextBoxInvalidNo.Name = "htTextBoxInvalidNo";
            this.htTextBoxInvalidNo.Size = new System.Drawing.Size(540, 30);
            this.htTextBoxInvalidNo.TabIndex = 215;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(88, 358);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(89, 20);
            this.htLabel13.TabIndex = 228;
            this.htLabel13.Text = "跳号列表";
            // 
            // htNumericUpDownNoLen
            // 
            this.htNumericUpDownNoLen.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownNoLen.Location = new System.Drawing.Point(647, 302);
            this.htNumericUpDownNoLen.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.htNumericUpDownNoLen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownNoLen.Name = "htNumericUpDownNoLen";
            this.htNumericUpDownNoLen.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownNoLen.TabIndex = 214;
            this.htNumericUpDownNoLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownNoLen.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(552, 307);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(89, 20);
            this.htLabel11.TabIndex = 227;
            this.htLabel11.Text = "编号长度";
            // 
            // htNumericUpDownEndNo
            // 
            this.htNumericUpDownEndNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownEndNo.Location = new System.Drawing.Point(410, 302);
            this.htNumericUpDownEndNo.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.htNumericUpDownEndNo.Name = "htNumericUpDownEndNo";
            this.htNumericUpDownEndNo.Size = new System.Drawing.Size(95, 30);
            this.htNumericUpDownEndNo.TabIndex = 213;
            this.htNumericUpDownEndNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(315, 307);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 226;
            this.htLabel10.Text = "结束编号";
            // 
            // htNumericUpDownStartNo
            // 
            this.htNumericUpDownStartNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownStartNo.Location = new System.Drawing.Point(190, 302);
            this.htNumericUpDownStartNo.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.htNumericUpDownStartNo.Name = "htNumericUpDownStartNo";
            this.htNumericUpDownStartNo.Size = new System.Drawing.Size(95, 30);
            this.htNumericUpDownStartNo.TabIndex = 212;
            this.htNumericUpDownStartNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(88, 307);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(89, 20);
            this.htLabel9.TabIndex = 225;
            this.htLabel9.Text = "起始编号";
            // 
            // htTextBoxSufFix
            // 
            this.htTextBoxSufFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxSufFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxSufFix.Location = new System.Drawing.Point(410, 251);
            this.htTextBoxSufFix.Name = "htTextBoxSufFix";
            this.htTextBoxSufFix.Size = new System.Drawing.Size(95, 30);
            this.htTextBoxSufFix.TabIndex = 211;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(315, 256);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(89, 20);
            this.htLabel8.TabIndex = 224;
            this.htLabel8.Text = "编号后缀";
            // 
            // htTextBoxPreFix
            // 
            this.htTextBoxPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPreFix.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPreFix.Location = new System.Drawing.Point(190, 251);
            this.htTextBoxPreFix.Name = "htTextBoxPreFix";
            this.htTextBoxPreFix.Size = new System.Drawing.Size(95, 30);
            this.htTextBoxPreFix.TabIndex = 210;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(88, 256);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 223;
            this.htLabel7.Text = "编号前缀";
            // 
            // htNumericUpDownRandNum
            // 
            this.htNumericUpDownRandNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownRandNum.Location = new System.Drawing.Point(647, 251);
            this.htNumericUpDownRandNum.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.htNumericUpDownRandNum.Name = "htNumericUpDownRandNum";
            this.htNumericUpDownRandNum.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownRandNum.TabIndex = 209;
            this.htNumericUpDownRandNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownRandNum.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(532, 256);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(109, 20);
            this.htLabel6.TabIndex = 222;
            this.htLabel6.Text = "随机码长度";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(530, 181);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(200, 30);
            this.htDateTimePickerEndDay.TabIndex = 206;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(435, 186);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 221;
            this.htLabel5.Text = "停用日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(188, 181);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(200, 30);
            this.htDateTimePickerStartDay.TabIndex = 205;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(86, 186);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 20);
            this.htLabel4.TabIndex = 220;
            this.htLabel4.Text = "启用日期";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(518, 84);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 219;
            this.htLabel2.Text = "面额";
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrow.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(633, 134);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 204;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htTextBoxPayMode
            // 
            this.htTextBoxPayMode.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxPayMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayMode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPayMode.Location = new System.Drawing.Point(188, 130);
            this.htTextBoxPayMode.Name = "htTextBoxPayMode";
            this.htTextBoxPayMode.ReadOnly = true;
            this.htTextBoxPayMode.Size = new System.Drawing.Size(439, 30);
            this.htTextBoxPayMode.TabIndex = 203;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(86, 135);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 218;
            this.htLabel3.Text = "付款方式";
            // 
            // htTextBoxPayVoucher
            // 
            this.htTextBoxPayVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayVoucher.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPayVoucher.Location = new System.Drawing.Point(188, 79);
            this.htTextBoxPayVoucher.Name = "htTextBoxPayVoucher";
            this.htTextBoxPayVoucher.Size = new System.Drawing.Size(289, 30);
            this.htTextBoxPayVoucher.TabIndex = 201;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(86, 84);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 217;
            this.htLabel1.Text = "付款凭证";
            // 
            // HTFrmGLPayVoucher01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(846, 559);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htNumericUpDownMoneyValue);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htTextBoxInvalidNo);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htNumericUpDownNoLen);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htNumericUpDownEndNo);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htNumericUpDownStartNo);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htTextBoxSufFix);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxPreFix);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownRandNum);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htButtonNormalBrow);
            this.Controls.Add(this.htTextBoxPayMode);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxPayVoucher);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmGLPayVoucher01";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxPayVoucher, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxPayMode, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrow, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownRandNum, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxPreFix, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htTextBoxSufFix, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownStartNo, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownEndNo, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownNoLen, 0);
            this.Controls.SetChildIndex(this.htLabel13, 0);
            this.Controls.SetChildIndex(this.htTextBoxInvalidNo, 0);
            this.Controls.SetChildIndex(this.htLabel12, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownMoneyValue, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoneyValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNoLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEndNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownStartNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRandNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMoneyValue;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTTextBox htTextBoxInvalidNo;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownNoLen;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEndNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownStartNo;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxSufFix;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxPreFix;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownRandNum;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        private MIROVIA.Controls.HTTextBox htTextBoxPayMode;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxPayVoucher;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
