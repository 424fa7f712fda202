namespace MIROVIA.Win
{
    partial class HTFrmSptHandCardSendInBill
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelHandCard = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHandCard = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelDepositValue = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htPanel5.SuspendLayout();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).BeginInit();
            this.htPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonPanelHandCard);
            this.htPanel5.Controls.Add(this.htLabel1);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 105);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(822, 120);
            this.htPanel5.TabIndex = 217;
            // 
            // htButtonPanelHandCard
            // 
            this.htButtonPanelHandCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelHandCard.CurrButton = null;
            this.htButtonPanelHandCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelHandCard.HTButtonAlphaMouse = 64;
            this.htButtonPanelHandCard.HTButtonAlphaNormal = 30;
            this.htButtonPanelHandCard.HTButtonAlphaSelect = 48;
            this.htButtonPanelHandCard.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelHandCard.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelHandCard.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelHandCard.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelHandCard.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelHandCard.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelHandCard.HTButtonDiff = 10;
            this.htButtonPanelHandCard.HTButtonImage = null;
            this.htButtonPanelHandCard.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelHandCard.HTButtonShowFrame = true;
            this.htButtonPanelHandCard.HTButtonShowImage = true;
            this.htButtonPanelHandCard.HTButtonShowSelect = true;
            this.htButtonPanelHandCard.HTButtonShowText = true;
            this.htButtonPanelHandCard.HTButtonSize = new System.Drawing.Size(100, 80);
            this.htButtonPanelHandCard.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.下;
            this.htButtonPanelHandCard.HTButtonTextDiffImage = 10;
            this.htButtonPanelHandCard.HTViewArr = false;
            this.htButtonPanelHandCard.HTViewRow = true;
            this.htButtonPanelHandCard.HTViewSingle = true;
            this.htButtonPanelHandCard.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelHandCard.Name = "htButtonPanelHandCard";
            this.htButtonPanelHandCard.Size = new System.Drawing.Size(822, 119);
            this.htButtonPanelHandCard.TabIndex = 217;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 119);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(822, 1);
            this.htLabel1.TabIndex = 216;
            this.htLabel1.Text = "备注";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(75, 264);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(114, 33);
            this.htLabel3.TabIndex = 218;
            this.htLabel3.Text = "发手牌";
            // 
            // htTextBoxHandCard
            // 
            this.htTextBoxHandCard.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxHandCard.Location = new System.Drawing.Point(195, 258);
            this.htTextBoxHandCard.Name = "htTextBoxHandCard";
            this.htTextBoxHandCard.Size = new System.Drawing.Size(231, 44);
            this.htTextBoxHandCard.TabIndex = 0;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(160, 327);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(535, 75);
            this.htTextBoxRemark.TabIndex = 2;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(98, 332);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 221;
            this.htLabel6.Text = "备注";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Controls.Add(this.htLabelRecordSign);
            this.htPanel4.Controls.Add(this.htLabelBillRecordNo);
            this.htPanel4.Controls.Add(this.htLabel10);
            this.htPanel4.Controls.Add(this.htLabel11);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(822, 54);
            this.htPanel4.TabIndex = 222;
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(0, 53);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(822, 1);
            this.htLabel2.TabIndex = 217;
            this.htLabel2.Text = "备注";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 0);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(822, 1);
            this.htLabel4.TabIndex = 4;
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.AutoSize = true;
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRecordSign.Location = new System.Drawing.Point(391, 14);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(139, 20);
            this.htLabelRecordSign.TabIndex = 3;
            this.htLabelRecordSign.Text = "xxxxxxxxxxxxx";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.AutoSize = true;
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 14);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(179, 20);
            this.htLabelBillRecordNo.TabIndex = 2;
            this.htLabelBillRecordNo.Text = "xxxxxxxxxxxxxxxxx";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(326, 14);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 1;
            this.htLabel10.Text = "标识:";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 14);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 0;
            this.htLabel11.Text = "单据号:";
            // 
            // htNumericUpDownMoney
            // 
            this.htNumericUpDownMoney.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownMoney.DecimalPlaces = 2;
            this.htNumericUpDownMoney.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownMoney.Location = new System.Drawing.Point(538, 258);
            this.htNumericUpDownMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownMoney.Name = "htNumericUpDownMoney";
            this.htNumericUpDownMoney.Size = new System.Drawing.Size(184, 41);
            this.htNumericUpDownMoney.TabIndex = 1;
            this.htNumericUpDownMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel5.Location = new System.Drawing.Point(451, 261);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(81, 33);
            this.htLabel5.TabIndex = 223;
            this.htLabel5.Text = "押金";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonPanelDepositValue);
            this.htPanel6.Controls.Add(this.htLabel7);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(2, 437);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(822, 70);
            this.htPanel6.TabIndex = 225;
            // 
            // htButtonPanelDepositValue
            // 
            this.htButtonPanelDepositValue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelDepositValue.CurrButton = null;
            this.htButtonPanelDepositValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelDepositValue.HTButtonAlphaMouse = 64;
            this.htButtonPanelDepositValue.HTButtonAlphaNormal = 30;
            this.htButtonPanelDepositValue.HTButtonAlphaSelect = 48;
            this.htButtonPanelDepositValue.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelDepositValue.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelDepositValue.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelDepositValue.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelDepositValue.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelDepositValue.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelDepositValue.HTButtonDiff = 10;
            this.htButtonPanelDepositValue.HTButtonImage = null;
            this.htButtonPanelDepositValue.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelDepositValue.HTButtonShowFrame = true;
            this.htButtonPanelDepositValue.HTButtonShowImage = true;
            this.htButtonPanelDepositValue.HTButtonShowSelect = true;
            this.htButtonPanelDepositValue.HTButtonShowText = true;
            this.htButtonPanelDepositValue.HTButtonSize = new System.Drawing.Size(60, 50);
            this.htButtonPanelDepositValue.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.下;
            this.htButtonPanelDepositValue.HTButtonTextDiffImage = 10;
            this.htButtonPanelDepositValue.HTViewArr = false;
            this.htButtonPanelDepositValue.HTViewRow = true;
            this.htButtonPanelDepositValue.HTViewSingle = true;
            this.htButtonPanelDepositValue.Location = new System.Drawing.Point(0, 1);
            this.htButtonPanelDepositValue.Name = "htButtonPanelDepositValue";
            this.htButtonPanelDepositValue.Size = new System.Drawing.Size(822, 69);
            this.htButtonPanelDepositValue.TabIndex = 217;
            // 
            // htLabel7
            // 
            this.htLabel7.BackColor = System.Drawing.Color.Black;
            this.htLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(0, 0);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(822, 1);
            this.htLabel7.TabIndex = 216;
            this.htLabel7.Text = "备注";
            // 
            // HTFrmSptHandCardSendInBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(826, 563);
            this.Controls.Add(this.htPanel6);
            this.Controls.Add(this.htNumericUpDownMoney);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxHandCard);
            this.Controls.Add(this.htLabel3);
            this.Name = "HTFrmSptHandCardSendInBill";
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxHandCard, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownMoney, 0);
            this.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanel5.ResumeLayout(false);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).EndInit();
            this.htPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelHandCard;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCard;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabelBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMoney;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelDepositValue;
        private MIROVIA.Controls.HTLabel htLabel7;
    }
}
