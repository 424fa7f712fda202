namespace MIROVIA.Win
{
    partial class HTFrmPay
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
            this.htPanelBill = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalPresent = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalDiscount = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPresentValue = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxBillMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDiscountValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPayMoney = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxZeroMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htPanelPay = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelPayRight = new MIROVIA.Controls.HTPanel();
            this.htTextBoxPayCharge = new MIROVIA.Controls.HTTextBox();
            this.htLabel19 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPayCash = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel18 = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelPay = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelBill.SuspendLayout();
            this.htPanelPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelPayRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayCash)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelBill
            // 
            this.htPanelBill.AutoScroll = true;
            this.htPanelBill.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBill.Controls.Add(this.htButtonNormalPresent);
            this.htPanelBill.Controls.Add(this.htButtonNormalDiscount);
            this.htPanelBill.Controls.Add(this.htLabel2);
            this.htPanelBill.Controls.Add(this.htTextBoxPresentValue);
            this.htPanelBill.Controls.Add(this.htTextBoxBillMoney);
            this.htPanelBill.Controls.Add(this.htLabel8);
            this.htPanelBill.Controls.Add(this.htTextBoxDiscountValue);
            this.htPanelBill.Controls.Add(this.htLabel6);
            this.htPanelBill.Controls.Add(this.htLabel1);
            this.htPanelBill.Controls.Add(this.htLabel3);
            this.htPanelBill.Controls.Add(this.htTextBoxPayMoney);
            this.htPanelBill.Controls.Add(this.htTextBoxZeroMoney);
            this.htPanelBill.Controls.Add(this.htLabel4);
            this.htPanelBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelBill.HTBGAlpha = ((byte)(0));
            this.htPanelBill.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBill.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBill.HTFrameWidth = 3;
            this.htPanelBill.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBill.HTShowFrame = false;
            this.htPanelBill.Location = new System.Drawing.Point(2, 51);
            this.htPanelBill.Name = "htPanelBill";
            this.htPanelBill.Size = new System.Drawing.Size(839, 167);
            this.htPanelBill.TabIndex = 18;
            // 
            // htButtonNormalPresent
            // 
            this.htButtonNormalPresent.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPresent.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalPresent.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPresent.HTAlphaMouse = 140;
            this.htButtonNormalPresent.HTAlphaNormal = 180;
            this.htButtonNormalPresent.HTAlphaSelect = 48;
            this.htButtonNormalPresent.HTAlphaSelectMouse = 80;
            this.htButtonNormalPresent.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPresent.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPresent.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPresent.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPresent.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPresent.HTImage = null;
            this.htButtonNormalPresent.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPresent.HTShowFrame = true;
            this.htButtonNormalPresent.HTShowImage = true;
            this.htButtonNormalPresent.HTShowSelect = false;
            this.htButtonNormalPresent.HTShowText = true;
            this.htButtonNormalPresent.HTSysID = "";
            this.htButtonNormalPresent.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalPresent.HTTextDiffImage = 5;
            this.htButtonNormalPresent.Location = new System.Drawing.Point(712, 58);
            this.htButtonNormalPresent.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPresent.Name = "htButtonNormalPresent";
            this.htButtonNormalPresent.Size = new System.Drawing.Size(88, 30);
            this.htButtonNormalPresent.TabIndex = 71;
            this.htButtonNormalPresent.Text = "免  单";
            // 
            // htButtonNormalDiscount
            // 
            this.htButtonNormalDiscount.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDiscount.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalDiscount.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDiscount.HTAlphaMouse = 140;
            this.htButtonNormalDiscount.HTAlphaNormal = 180;
            this.htButtonNormalDiscount.HTAlphaSelect = 48;
            this.htButtonNormalDiscount.HTAlphaSelectMouse = 80;
            this.htButtonNormalDiscount.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDiscount.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDiscount.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDiscount.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDiscount.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDiscount.HTImage = null;
            this.htButtonNormalDiscount.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDiscount.HTShowFrame = true;
            this.htButtonNormalDiscount.HTShowImage = true;
            this.htButtonNormalDiscount.HTShowSelect = false;
            this.htButtonNormalDiscount.HTShowText = true;
            this.htButtonNormalDiscount.HTSysID = "";
            this.htButtonNormalDiscount.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalDiscount.HTTextDiffImage = 5;
            this.htButtonNormalDiscount.Location = new System.Drawing.Point(711, 15);
            this.htButtonNormalDiscount.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDiscount.Name = "htButtonNormalDiscount";
            this.htButtonNormalDiscount.Size = new System.Drawing.Size(88, 30);
            this.htButtonNormalDiscount.TabIndex = 70;
            this.htButtonNormalDiscount.Text = "全单折";
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel2.Location = new System.Drawing.Point(0, 166);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(839, 1);
            this.htLabel2.TabIndex = 88;
            // 
            // htTextBoxPresentValue
            // 
            this.htTextBoxPresentValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPresentValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPresentValue.Location = new System.Drawing.Point(501, 58);
            this.htTextBoxPresentValue.Name = "htTextBoxPresentValue";
            this.htTextBoxPresentValue.Size = new System.Drawing.Size(198, 30);
            this.htTextBoxPresentValue.TabIndex = 69;
            this.htTextBoxPresentValue.TabStop = false;
            // 
            // htTextBoxBillMoney
            // 
            this.htTextBoxBillMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBillMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxBillMoney.Location = new System.Drawing.Point(141, 15);
            this.htTextBoxBillMoney.Name = "htTextBoxBillMoney";
            this.htTextBoxBillMoney.Size = new System.Drawing.Size(212, 30);
            this.htTextBoxBillMoney.TabIndex = 57;
            this.htTextBoxBillMoney.TabStop = false;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel8.Location = new System.Drawing.Point(423, 63);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(72, 20);
            this.htLabel8.TabIndex = 68;
            this.htLabel8.Text = "免单额";
            // 
            // htTextBoxDiscountValue
            // 
            this.htTextBoxDiscountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDiscountValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDiscountValue.Location = new System.Drawing.Point(501, 15);
            this.htTextBoxDiscountValue.Name = "htTextBoxDiscountValue";
            this.htTextBoxDiscountValue.Size = new System.Drawing.Size(198, 30);
            this.htTextBoxDiscountValue.TabIndex = 67;
            this.htTextBoxDiscountValue.TabStop = false;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel6.Location = new System.Drawing.Point(379, 20);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(114, 20);
            this.htLabel6.TabIndex = 66;
            this.htLabel6.Text = "全单折扣额";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(63, 20);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 20);
            this.htLabel1.TabIndex = 56;
            this.htLabel1.Text = "付款额";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(206, 121);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(72, 20);
            this.htLabel3.TabIndex = 58;
            this.htLabel3.Text = "应付额";
            // 
            // htTextBoxPayMoney
            // 
            this.htTextBoxPayMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxPayMoney.Location = new System.Drawing.Point(284, 109);
            this.htTextBoxPayMoney.Name = "htTextBoxPayMoney";
            this.htTextBoxPayMoney.Size = new System.Drawing.Size(235, 44);
            this.htTextBoxPayMoney.TabIndex = 59;
            this.htTextBoxPayMoney.TabStop = false;
            // 
            // htTextBoxZeroMoney
            // 
            this.htTextBoxZeroMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxZeroMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxZeroMoney.Location = new System.Drawing.Point(141, 58);
            this.htTextBoxZeroMoney.Name = "htTextBoxZeroMoney";
            this.htTextBoxZeroMoney.Size = new System.Drawing.Size(183, 30);
            this.htTextBoxZeroMoney.TabIndex = 63;
            this.htTextBoxZeroMoney.TabStop = false;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(63, 63);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(72, 20);
            this.htLabel4.TabIndex = 62;
            this.htLabel4.Text = "抹零额";
            // 
            // htPanelPay
            // 
            this.htPanelPay.AutoScroll = true;
            this.htPanelPay.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPay.Controls.Add(this.htDataGridView1);
            this.htPanelPay.Controls.Add(this.htPanelPayRight);
            this.htPanelPay.Controls.Add(this.htButtonPanelPay);
            this.htPanelPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelPay.HTBGAlpha = ((byte)(0));
            this.htPanelPay.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPay.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPay.HTFrameWidth = 3;
            this.htPanelPay.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPay.HTShowFrame = false;
            this.htPanelPay.Location = new System.Drawing.Point(2, 218);
            this.htPanelPay.Name = "htPanelPay";
            this.htPanelPay.Size = new System.Drawing.Size(839, 252);
            this.htPanelPay.TabIndex = 19;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 120);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(589, 132);
            this.htDataGridView1.TabIndex = 146;
            // 
            // htPanelPayRight
            // 
            this.htPanelPayRight.AutoScroll = true;
            this.htPanelPayRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPayRight.Controls.Add(this.htTextBoxPayCharge);
            this.htPanelPayRight.Controls.Add(this.htLabel19);
            this.htPanelPayRight.Controls.Add(this.htNumericUpDownPayCash);
            this.htPanelPayRight.Controls.Add(this.htLabel18);
            this.htPanelPayRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelPayRight.HTBGAlpha = ((byte)(0));
            this.htPanelPayRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPayRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPayRight.HTFrameWidth = 3;
            this.htPanelPayRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPayRight.HTShowFrame = false;
            this.htPanelPayRight.Location = new System.Drawing.Point(589, 120);
            this.htPanelPayRight.Name = "htPanelPayRight";
            this.htPanelPayRight.Size = new System.Drawing.Size(250, 132);
            this.htPanelPayRight.TabIndex = 145;
            // 
            // htTextBoxPayCharge
            // 
            this.htTextBoxPayCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayCharge.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxPayCharge.Location = new System.Drawing.Point(75, 79);
            this.htTextBoxPayCharge.Name = "htTextBoxPayCharge";
            this.htTextBoxPayCharge.Size = new System.Drawing.Size(161, 35);
            this.htTextBoxPayCharge.TabIndex = 45;
            // 
            // htLabel19
            // 
            this.htLabel19.AutoSize = true;
            this.htLabel19.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel19.Location = new System.Drawing.Point(13, 84);
            this.htLabel19.Name = "htLabel19";
            this.htLabel19.Size = new System.Drawing.Size(60, 24);
            this.htLabel19.TabIndex = 44;
            this.htLabel19.Text = "找零";
            // 
            // htNumericUpDownPayCash
            // 
            this.htNumericUpDownPayCash.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownPayCash.DecimalPlaces = 2;
            this.htNumericUpDownPayCash.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownPayCash.Location = new System.Drawing.Point(75, 21);
            this.htNumericUpDownPayCash.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.htNumericUpDownPayCash.Name = "htNumericUpDownPayCash";
            this.htNumericUpDownPayCash.Size = new System.Drawing.Size(161, 35);
            this.htNumericUpDownPayCash.TabIndex = 29;
            // 
            // htLabel18
            // 
            this.htLabel18.AutoSize = true;
            this.htLabel18.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel18.Location = new System.Drawing.Point(13, 26);
            this.htLabel18.Name = "htLabel18";
            this.htLabel18.Size = new System.Drawing.Size(60, 24);
            this.htLabel18.TabIndex = 28;
            this.htLabel18.Text = "现金";
            // 
            // htButtonPanelPay
            // 
            this.htButtonPanelPay.AutoScroll = true;
            this.htButtonPanelPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelPay.CurrButton = null;
            this.htButtonPanelPay.Dock = System.Windows.Forms.DockStyle.Top;
            this.htButtonPanelPay.HTButtonAlphaMouse = 64;
            this.htButtonPanelPay.HTButtonAlphaNormal = 32;
            this.htButtonPanelPay.HTButtonAlphaSelect = 48;
            this.htButtonPanelPay.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelPay.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelPay.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonDiff = 10;
            this.htButtonPanelPay.HTButtonImage = null;
            this.htButtonPanelPay.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelPay.HTButtonShowFrame = true;
            this.htButtonPanelPay.HTButtonShowImage = true;
            this.htButtonPanelPay.HTButtonShowSelect = true;
            this.htButtonPanelPay.HTButtonShowText = true;
            this.htButtonPanelPay.HTButtonSize = new System.Drawing.Size(100, 60);
            this.htButtonPanelPay.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BelowCenter;
            this.htButtonPanelPay.HTButtonTextDiffImage = 10;
            this.htButtonPanelPay.HTViewArr = true;
            this.htButtonPanelPay.HTViewRow = true;
            this.htButtonPanelPay.HTViewSingle = true;
            this.htButtonPanelPay.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelPay.Name = "htButtonPanelPay";
            this.htButtonPanelPay.Size = new System.Drawing.Size(839, 120);
            this.htButtonPanelPay.TabIndex = 144;
            // 
            // HTFrmPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(843, 526);
            this.Controls.Add(this.htPanelPay);
            this.Controls.Add(this.htPanelBill);
            this.Name = "HTFrmPay";
            this.Controls.SetChildIndex(this.htPanelBill, 0);
            this.Controls.SetChildIndex(this.htPanelPay, 0);
            this.htPanelBill.ResumeLayout(false);
            this.htPanelBill.PerformLayout();
            this.htPanelPay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelPayRight.ResumeLayout(false);
            this.htPanelPayRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayCash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelBill;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTPanel htPanelPay;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanelPayRight;
        private MIROVIA.Controls.HTTextBox htTextBoxPayCharge;
        private MIROVIA.Controls.HTLabel htLabel19;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPayCash;
        private MIROVIA.Controls.HTLabel htLabel18;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelPay;
        private MIROVIA.Controls.HTTextBox htTextBoxPayMoney;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxBillMoney;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxPresentValue;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxDiscountValue;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxZeroMoney;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPresent;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDiscount;
    }
}
