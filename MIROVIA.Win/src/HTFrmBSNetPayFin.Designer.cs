namespace MIROVIA.Win
{
    partial class HTFrmBSNetPayFin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTLabel htLabelMoneyWX;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabelRefundMoneyWX;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabelPayMoneyWX;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabelMoneyZFB;
        private MIROVIA.Controls.HTLabel htLabelRefundMoneyZFB;
        private MIROVIA.Controls.HTLabel htLabelPayMoneyZFB;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTLabel htLabelMoneyTenPay;
        private MIROVIA.Controls.HTLabel htLabelRefundMoneyTenPay;
        private MIROVIA.Controls.HTLabel htLabelPayMoneyTenPay;
        private MIROVIA.Controls.HTLabel htLabel11;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelPayMoneyWX = new MIROVIA.Controls.HTLabel();
            this.htLabelRefundMoneyWX = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabelMoneyWX = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelMoneyZFB = new MIROVIA.Controls.HTLabel();
            this.htLabelRefundMoneyZFB = new MIROVIA.Controls.HTLabel();
            this.htLabelPayMoneyZFB = new MIROVIA.Controls.HTLabel();
            this.htLabelMoneyTenPay = new MIROVIA.Controls.HTLabel();
            this.htLabelRefundMoneyTenPay = new MIROVIA.Controls.HTLabel();
            this.htLabelPayMoneyTenPay = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htLabelMoneyTenPay);
            this.htPanelMain.Controls.Add(this.htLabelRefundMoneyTenPay);
            this.htPanelMain.Controls.Add(this.htLabelPayMoneyTenPay);
            this.htPanelMain.Controls.Add(this.htLabel11);
            this.htPanelMain.Controls.Add(this.htLabelMoneyZFB);
            this.htPanelMain.Controls.Add(this.htLabelRefundMoneyZFB);
            this.htPanelMain.Controls.Add(this.htLabelPayMoneyZFB);
            this.htPanelMain.Controls.Add(this.htLabel10);
            this.htPanelMain.Controls.Add(this.htLabel5);
            this.htPanelMain.Controls.Add(this.htLabelMoneyWX);
            this.htPanelMain.Controls.Add(this.htLabel9);
            this.htPanelMain.Controls.Add(this.htLabelRefundMoneyWX);
            this.htPanelMain.Controls.Add(this.htLabel7);
            this.htPanelMain.Controls.Add(this.htLabelPayMoneyWX);
            this.htPanelMain.Controls.Add(this.htLabel4);
            this.htPanelMain.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelMain.Controls.Add(this.htLabel3);
            this.htPanelMain.Controls.Add(this.htButtonNormalQuery);
            this.htPanelMain.Size = new System.Drawing.Size(900, 594);
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalQuery.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalQuery.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalQuery.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(643, 60);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalQuery.TabIndex = 171;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询账单";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(431, 74);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(158, 30);
            this.htDateTimePickerEndDay.TabIndex = 174;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(336, 79);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 175;
            this.htLabel1.Text = "结束日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy-MM-dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(150, 74);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(158, 30);
            this.htDateTimePickerStartDay.TabIndex = 172;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(55, 79);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 173;
            this.htLabel3.Text = "起始日期";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel4.Location = new System.Drawing.Point(94, 265);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(133, 30);
            this.htLabel4.TabIndex = 176;
            this.htLabel4.Text = "付款金额";
            // 
            // htLabelPayMoneyWX
            // 
            this.htLabelPayMoneyWX.AutoSize = true;
            this.htLabelPayMoneyWX.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelPayMoneyWX.ForeColor = System.Drawing.Color.Blue;
            this.htLabelPayMoneyWX.Location = new System.Drawing.Point(289, 264);
            this.htLabelPayMoneyWX.Name = "htLabelPayMoneyWX";
            this.htLabelPayMoneyWX.Size = new System.Drawing.Size(79, 33);
            this.htLabelPayMoneyWX.TabIndex = 177;
            this.htLabelPayMoneyWX.Text = "0.00";
            // 
            // htLabelRefundMoneyWX
            // 
            this.htLabelRefundMoneyWX.AutoSize = true;
            this.htLabelRefundMoneyWX.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelRefundMoneyWX.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRefundMoneyWX.Location = new System.Drawing.Point(289, 332);
            this.htLabelRefundMoneyWX.Name = "htLabelRefundMoneyWX";
            this.htLabelRefundMoneyWX.Size = new System.Drawing.Size(79, 33);
            this.htLabelRefundMoneyWX.TabIndex = 179;
            this.htLabelRefundMoneyWX.Text = "0.00";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel7.Location = new System.Drawing.Point(94, 333);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(133, 30);
            this.htLabel7.TabIndex = 178;
            this.htLabel7.Text = "退款金额";
            // 
            // htLabelMoneyWX
            // 
            this.htLabelMoneyWX.AutoSize = true;
            this.htLabelMoneyWX.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelMoneyWX.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMoneyWX.Location = new System.Drawing.Point(289, 410);
            this.htLabelMoneyWX.Name = "htLabelMoneyWX";
            this.htLabelMoneyWX.Size = new System.Drawing.Size(79, 33);
            this.htLabelMoneyWX.TabIndex = 181;
            this.htLabelMoneyWX.Text = "0.00";
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel9.Location = new System.Drawing.Point(124, 411);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(73, 30);
            this.htLabel9.TabIndex = 180;
            this.htLabel9.Text = "合计";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel5.Location = new System.Drawing.Point(293, 193);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(73, 30);
            this.htLabel5.TabIndex = 182;
            this.htLabel5.Text = "微信";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel10.Location = new System.Drawing.Point(483, 191);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(103, 30);
            this.htLabel10.TabIndex = 183;
            this.htLabel10.Text = "支付宝";
            // 
            // htLabelMoneyZFB
            // 
            this.htLabelMoneyZFB.AutoSize = true;
            this.htLabelMoneyZFB.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelMoneyZFB.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMoneyZFB.Location = new System.Drawing.Point(494, 408);
            this.htLabelMoneyZFB.Name = "htLabelMoneyZFB";
            this.htLabelMoneyZFB.Size = new System.Drawing.Size(79, 33);
            this.htLabelMoneyZFB.TabIndex = 186;
            this.htLabelMoneyZFB.Text = "0.00";
            // 
            // htLabelRefundMoneyZFB
            // 
            this.htLabelRefundMoneyZFB.AutoSize = true;
            this.htLabelRefundMoneyZFB.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelRefundMoneyZFB.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRefundMoneyZFB.Location = new System.Drawing.Point(494, 330);
            this.htLabelRefundMoneyZFB.Name = "htLabelRefundMoneyZFB";
            this.htLabelRefundMoneyZFB.Size = new System.Drawing.Size(79, 33);
            this.htLabelRefundMoneyZFB.TabIndex = 185;
            this.htLabelRefundMoneyZFB.Text = "0.00";
            // 
            // htLabelPayMoneyZFB
            // 
            this.htLabelPayMoneyZFB.AutoSize = true;
            this.htLabelPayMoneyZFB.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelPayMoneyZFB.ForeColor = System.Drawing.Color.Blue;
            this.htLabelPayMoneyZFB.Location = new System.Drawing.Point(494, 262);
            this.htLabelPayMoneyZFB.Name = "htLabelPayMoneyZFB";
            this.htLabelPayMoneyZFB.Size = new System.Drawing.Size(79, 33);
            this.htLabelPayMoneyZFB.TabIndex = 184;
            this.htLabelPayMoneyZFB.Text = "0.00";
            // 
            // htLabelMoneyTenPay
            // 
            this.htLabelMoneyTenPay.AutoSize = true;
            this.htLabelMoneyTenPay.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelMoneyTenPay.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMoneyTenPay.Location = new System.Drawing.Point(721, 408);
            this.htLabelMoneyTenPay.Name = "htLabelMoneyTenPay";
            this.htLabelMoneyTenPay.Size = new System.Drawing.Size(79, 33);
            this.htLabelMoneyTenPay.TabIndex = 190;
            this.htLabelMoneyTenPay.Text = "0.00";
            // 
            // htLabelRefundMoneyTenPay
            // 
            this.htLabelRefundMoneyTenPay.AutoSize = true;
            this.htLabelRefundMoneyTenPay.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelRefundMoneyTenPay.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRefundMoneyTenPay.Location = new System.Drawing.Point(721, 330);
            this.htLabelRefundMoneyTenPay.Name = "htLabelRefundMoneyTenPay";
            this.htLabelRefundMoneyTenPay.Size = new System.Drawing.Size(79, 33);
            this.htLabelRefundMoneyTenPay.TabIndex = 189;
            this.htLabelRefundMoneyTenPay.Text = "0.00";
            // 
            // htLabelPayMoneyTenPay
            // 
            this.htLabelPayMoneyTenPay.AutoSize = true;
            this.htLabelPayMoneyTenPay.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelPayMoneyTenPay.ForeColor = System.Drawing.Color.Blue;
            this.htLabelPayMoneyTenPay.Location = new System.Drawing.Point(721, 262);
            this.htLabelPayMoneyTenPay.Name = "htLabelPayMoneyTenPay";
            this.htLabelPayMoneyTenPay.Size = new System.Drawing.Size(79, 33);
            this.htLabelPayMoneyTenPay.TabIndex = 188;
            this.htLabelPayMoneyTenPay.Text = "0.00";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel11.Location = new System.Drawing.Point(694, 191);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(133, 30);
            this.htLabel11.TabIndex = 187;
            this.htLabel11.Text = "微信支付";
            // 
            // HTFrmBSNetPayFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSNetPayFin";
            this.Size = new System.Drawing.Size(900, 632);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
