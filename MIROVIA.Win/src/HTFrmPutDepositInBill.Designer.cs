namespace MIROVIA.Win
{
    partial class HTFrmPutDepositInBill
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
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelDepositValue = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).BeginInit();
            this.htPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Controls.Add(this.htLabelDeposit);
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
            this.htPanel4.Size = new System.Drawing.Size(756, 54);
            this.htPanel4.TabIndex = 15;
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(0, 53);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(756, 1);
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
            this.htLabel4.Size = new System.Drawing.Size(756, 1);
            this.htLabel4.TabIndex = 4;
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelDeposit.Location = new System.Drawing.Point(391, 14);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(49, 20);
            this.htLabelDeposit.TabIndex = 3;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.AutoSize = true;
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 14);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(19, 20);
            this.htLabelBillRecordNo.TabIndex = 2;
            this.htLabelBillRecordNo.Text = "0";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(326, 14);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 1;
            this.htLabel10.Text = "押金:";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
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
            this.htNumericUpDownMoney.Location = new System.Drawing.Point(332, 144);
            this.htNumericUpDownMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownMoney.Name = "htNumericUpDownMoney";
            this.htNumericUpDownMoney.Size = new System.Drawing.Size(193, 41);
            this.htNumericUpDownMoney.TabIndex = 0;
            this.htNumericUpDownMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(179, 148);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(147, 33);
            this.htLabel3.TabIndex = 65;
            this.htLabel3.Text = "补交押金";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(235, 230);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(348, 75);
            this.htTextBoxRemark.TabIndex = 1;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(173, 235);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 215;
            this.htLabel6.Text = "备注";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonPanelDepositValue);
            this.htPanel5.Controls.Add(this.htLabel1);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 337);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(756, 70);
            this.htPanel5.TabIndex = 216;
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
            this.htButtonPanelDepositValue.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TextTop;
            this.htButtonPanelDepositValue.HTButtonTextDiffImage = 10;
            this.htButtonPanelDepositValue.HTViewArr = false;
            this.htButtonPanelDepositValue.HTViewRow = true;
            this.htButtonPanelDepositValue.HTViewSingle = true;
            this.htButtonPanelDepositValue.Location = new System.Drawing.Point(0, 1);
            this.htButtonPanelDepositValue.Name = "htButtonPanelDepositValue";
            this.htButtonPanelDepositValue.Size = new System.Drawing.Size(756, 69);
            this.htButtonPanelDepositValue.TabIndex = 217;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(756, 1);
            this.htLabel1.TabIndex = 216;
            this.htLabel1.Text = "备注";
            // 
            // HTFrmPutDepositInBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(760, 463);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htNumericUpDownMoney);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmPutDepositInBill";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownMoney, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
