using MIROVIA.Controls;

namespace MIROVIA.Win
{
    partial class HTFrmBSPutDeposit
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
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelBill = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillMoney = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanelBillBottom = new MIROVIA.Controls.HTPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelDepositValue = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelSum.SuspendLayout();
            this.htPanelBillBottom.SuspendLayout();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1054, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanelBill);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(1054, 549);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalBrow);
            this.htPanelEmp.Controls.Add(this.htLabelRecordSign);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htLabelDeposit);
            this.htPanelEmp.Controls.Add(this.htLabel10);
            this.htPanelEmp.Controls.Add(this.htLabelBillRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(0, 0);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(333, 549);
            this.htPanelEmp.TabIndex = 1;
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.Font = new System.Drawing.Font("宋体", 12F);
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
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MC;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(273, 40);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 209;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelRecordSign.Location = new System.Drawing.Point(21, 314);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(295, 146);
            this.htLabelRecordSign.TabIndex = 206;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel4.Location = new System.Drawing.Point(41, 280);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(59, 20);
            this.htLabel4.TabIndex = 205;
            this.htLabel4.Text = "标识:";
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabelDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelDeposit.Location = new System.Drawing.Point(106, 218);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(58, 24);
            this.htLabelDeposit.TabIndex = 204;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(41, 220);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 203;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 166);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(210, 26);
            this.htLabelBillRecordNo.TabIndex = 202;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 169);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 201;
            this.htLabel11.Text = "单据号:";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 41);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 200;
            this.htLabel5.Text = "指定账单";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(25, 76);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(277, 30);
            this.htTextBoxRecordNo.TabIndex = 199;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(332, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 549);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanelBill
            // 
            this.htPanelBill.AutoScroll = true;
            this.htPanelBill.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBill.Controls.Add(this.htDataGridView1);
            this.htPanelBill.Controls.Add(this.htPanelSum);
            this.htPanelBill.Controls.Add(this.htPanelBillBottom);
            this.htPanelBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelBill.HTBGAlpha = ((byte)(0));
            this.htPanelBill.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBill.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBill.HTFrameWidth = 3;
            this.htPanelBill.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBill.HTShowFrame = false;
            this.htPanelBill.Location = new System.Drawing.Point(333, 0);
            this.htPanelBill.Name = "htPanelBill";
            this.htPanelBill.Size = new System.Drawing.Size(721, 549);
            this.htPanelBill.TabIndex = 6;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(721, 115);
            this.htDataGridView1.TabIndex = 18;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelBillMoney);
            this.htPanelSum.Controls.Add(this.htLabel2);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 115);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(721, 54);
            this.htPanelSum.TabIndex = 17;
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(721, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelBillMoney
            // 
            this.htLabelBillMoney.AutoSize = true;
            this.htLabelBillMoney.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillMoney.Location = new System.Drawing.Point(291, 15);
            this.htLabelBillMoney.Name = "htLabelBillMoney";
            this.htLabelBillMoney.Size = new System.Drawing.Size(62, 24);
            this.htLabelBillMoney.TabIndex = 3;
            this.htLabelBillMoney.Text = "0.00";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(212, 15);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(73, 24);
            this.htLabel2.TabIndex = 1;
            this.htLabel2.Text = "合计:";
            // 
            // htPanelBillBottom
            // 
            this.htPanelBillBottom.AutoScroll = true;
            this.htPanelBillBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBillBottom.Controls.Add(this.htPanel5);
            this.htPanelBillBottom.Controls.Add(this.htTextBoxRemark);
            this.htPanelBillBottom.Controls.Add(this.htLabel6);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownMoney);
            this.htPanelBillBottom.Controls.Add(this.htLabel3);
            this.htPanelBillBottom.Controls.Add(this.htButtonNormalPay);
            this.htPanelBillBottom.Controls.Add(this.htLabel14);
            this.htPanelBillBottom.Controls.Add(this.htLabel13);
            this.htPanelBillBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBillBottom.HTBGAlpha = ((byte)(0));
            this.htPanelBillBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTFrameWidth = 3;
            this.htPanelBillBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBillBottom.HTShowFrame = false;
            this.htPanelBillBottom.Location = new System.Drawing.Point(0, 169);
            this.htPanelBillBottom.Name = "htPanelBillBottom";
            this.htPanelBillBottom.Size = new System.Drawing.Size(721, 380);
            this.htPanelBillBottom.TabIndex = 4;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonPanelDepositValue);
            this.htPanel5.Controls.Add(this.htLabel1);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(0, 1);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(721, 97);
            this.htPanel5.TabIndex = 220;
            // 
            // htButtonPanelDepositValue
            // 
            this.htButtonPanelDepositValue.AutoScroll = true;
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
            this.htButtonPanelDepositValue.HTButtonSize = new System.Drawing.Size(90, 70);
            this.htButtonPanelDepositValue.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TL;
            this.htButtonPanelDepositValue.HTButtonTextDiffImage = 10;
            this.htButtonPanelDepositValue.HTViewArr = false;
            this.htButtonPanelDepositValue.HTViewRow = true;
            this.htButtonPanelDepositValue.HTViewSingle = true;
            this.htButtonPanelDepositValue.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelDepositValue.Name = "htButtonPanelDepositValue";
            this.htButtonPanelDepositValue.Size = new System.Drawing.Size(721, 96);
            this.htButtonPanelDepositValue.TabIndex = 223;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 96);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(721, 1);
            this.htLabel1.TabIndex = 222;
            this.htLabel1.Text = "备注";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(95, 231);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(549, 87);
            this.htTextBoxRemark.TabIndex = 217;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(33, 236);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 219;
            this.htLabel6.Text = "备注";
            // 
            // htNumericUpDownMoney
            // 
            this.htNumericUpDownMoney.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownMoney.DecimalPlaces = 2;
            this.htNumericUpDownMoney.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownMoney.Location = new System.Drawing.Point(214, 145);
            this.htNumericUpDownMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownMoney.Name = "htNumericUpDownMoney";
            this.htNumericUpDownMoney.Size = new System.Drawing.Size(193, 41);
            this.htNumericUpDownMoney.TabIndex = 216;
            this.htNumericUpDownMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(61, 149);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(147, 33);
            this.htLabel3.TabIndex = 218;
            this.htLabel3.Text = "补交押金";
            // 
            // htButtonNormalPay
            // 
            this.htButtonNormalPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPay.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPay.HTAlphaMouse = 140;
            this.htButtonNormalPay.HTAlphaNormal = 180;
            this.htButtonNormalPay.HTAlphaSelect = 48;
            this.htButtonNormalPay.HTAlphaSelectMouse = 80;
            this.htButtonNormalPay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPay.HTImage = null;
            this.htButtonNormalPay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPay.HTShowFrame = true;
            this.htButtonNormalPay.HTShowImage = true;
            this.htButtonNormalPay.HTShowSelect = false;
            this.htButtonNormalPay.HTShowText = true;
            this.htButtonNormalPay.HTSysID = "";
            this.htButtonNormalPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MC;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(438, 135);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(184, 60);
            this.htButtonNormalPay.TabIndex = 102;
            this.htButtonNormalPay.Text = "补交押金";
            // 
            // htLabel14
            // 
            this.htLabel14.BackColor = System.Drawing.Color.Black;
            this.htLabel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(0, 379);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(721, 1);
            this.htLabel14.TabIndex = 19;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(0, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(721, 1);
            this.htLabel13.TabIndex = 18;
            // 
            // HTFrmBSPutDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSPutDeposit";
            this.Size = new System.Drawing.Size(1054, 587);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanelBillBottom.ResumeLayout(false);
            this.htPanelBillBottom.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMoney)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTPanel htPanelBill;
        private MIROVIA.Controls.HTPanel htPanelBillBottom;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMoney;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelDeposit;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabelBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelDepositValue;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabelBillMoney;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
