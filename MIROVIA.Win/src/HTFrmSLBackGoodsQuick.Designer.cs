namespace MIROVIA.Win
{
    partial class HTFrmSLBackGoodsQuick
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBillRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelRemark = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalLose = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBack = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBackAll = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(952, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelTools);
            this.htPanelMain.Controls.Add(this.htPanel3);
            this.htPanelMain.Size = new System.Drawing.Size(952, 592);
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalQuery);
            this.htPanel3.Controls.Add(this.htLabel8);
            this.htPanel3.Controls.Add(this.htTextBoxBillRecordNo);
            this.htPanel3.Controls.Add(this.htLabel4);
            this.htPanel3.Controls.Add(this.htLabelRemark);
            this.htPanel3.Controls.Add(this.htLabel3);
            this.htPanel3.Controls.Add(this.htLabelRecordSign);
            this.htPanel3.Controls.Add(this.htLabel6);
            this.htPanel3.Controls.Add(this.htLabelDeposit);
            this.htPanel3.Controls.Add(this.htLabel10);
            this.htPanel3.Controls.Add(this.htLabelBillRecordNo);
            this.htPanel3.Controls.Add(this.htLabel11);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(0, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(260, 592);
            this.htPanel3.TabIndex = 42;
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(18, 128);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalQuery.TabIndex = 202;
            this.htButtonNormalQuery.Text = "查  询";
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(14, 46);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(149, 20);
            this.htLabel8.TabIndex = 201;
            this.htLabel8.Text = "请输入营业单号";
            // 
            // htTextBoxBillRecordNo
            // 
            this.htTextBoxBillRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxBillRecordNo.Location = new System.Drawing.Point(18, 80);
            this.htTextBoxBillRecordNo.Name = "htTextBoxBillRecordNo";
            this.htTextBoxBillRecordNo.Size = new System.Drawing.Size(210, 30);
            this.htTextBoxBillRecordNo.TabIndex = 200;
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel4.Location = new System.Drawing.Point(259, 0);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(1, 592);
            this.htLabel4.TabIndex = 199;
            // 
            // htLabelRemark
            // 
            this.htLabelRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelRemark.Location = new System.Drawing.Point(9, 480);
            this.htLabelRemark.Name = "htLabelRemark";
            this.htLabelRemark.Size = new System.Drawing.Size(219, 82);
            this.htLabelRemark.TabIndex = 61;
            this.htLabelRemark.Text = "xxxxxxx";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel3.Location = new System.Drawing.Point(14, 448);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(59, 20);
            this.htLabel3.TabIndex = 60;
            this.htLabel3.Text = "备注:";
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelRecordSign.Location = new System.Drawing.Point(14, 375);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(214, 58);
            this.htLabelRecordSign.TabIndex = 59;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel6.Location = new System.Drawing.Point(14, 347);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(59, 20);
            this.htLabel6.TabIndex = 58;
            this.htLabel6.Text = "标识:";
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabelDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelDeposit.Location = new System.Drawing.Point(79, 293);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(58, 24);
            this.htLabelDeposit.TabIndex = 57;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(14, 295);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 56;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(14, 250);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(233, 26);
            this.htLabelBillRecordNo.TabIndex = 55;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(14, 224);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 54;
            this.htLabel11.Text = "单据号:";
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htButtonNormalLose);
            this.htPanelTools.Controls.Add(this.htButtonNormalBack);
            this.htPanelTools.Controls.Add(this.htButtonNormalPay);
            this.htPanelTools.Controls.Add(this.htTextBoxRemark);
            this.htPanelTools.Controls.Add(this.htLabel5);
            this.htPanelTools.Controls.Add(this.htNumericUpDownOutMoney);
            this.htPanelTools.Controls.Add(this.htLabel7);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(260, 369);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(692, 223);
            this.htPanelTools.TabIndex = 43;
            // 
            // htButtonNormalLose
            // 
            this.htButtonNormalLose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalLose.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalLose.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalLose.HTAlphaMouse = 140;
            this.htButtonNormalLose.HTAlphaNormal = 180;
            this.htButtonNormalLose.HTAlphaSelect = 48;
            this.htButtonNormalLose.HTAlphaSelectMouse = 80;
            this.htButtonNormalLose.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalLose.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalLose.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalLose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalLose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalLose.HTImage = null;
            this.htButtonNormalLose.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalLose.HTShowFrame = true;
            this.htButtonNormalLose.HTShowImage = true;
            this.htButtonNormalLose.HTShowSelect = false;
            this.htButtonNormalLose.HTShowText = true;
            this.htButtonNormalLose.HTSysID = "";
            this.htButtonNormalLose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalLose.HTTextDiffImage = 5;
            this.htButtonNormalLose.Location = new System.Drawing.Point(533, 29);
            this.htButtonNormalLose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLose.Name = "htButtonNormalLose";
            this.htButtonNormalLose.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalLose.TabIndex = 236;
            this.htButtonNormalLose.Text = "丢  失";
            // 
            // htButtonNormalBack
            // 
            this.htButtonNormalBack.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBack.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBack.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBack.HTAlphaMouse = 140;
            this.htButtonNormalBack.HTAlphaNormal = 180;
            this.htButtonNormalBack.HTAlphaSelect = 48;
            this.htButtonNormalBack.HTAlphaSelectMouse = 80;
            this.htButtonNormalBack.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBack.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBack.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBack.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBack.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBack.HTImage = null;
            this.htButtonNormalBack.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBack.HTShowFrame = true;
            this.htButtonNormalBack.HTShowImage = true;
            this.htButtonNormalBack.HTShowSelect = false;
            this.htButtonNormalBack.HTShowText = true;
            this.htButtonNormalBack.HTSysID = "";
            this.htButtonNormalBack.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBack.HTTextDiffImage = 5;
            this.htButtonNormalBack.Location = new System.Drawing.Point(412, 29);
            this.htButtonNormalBack.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBack.Name = "htButtonNormalBack";
            this.htButtonNormalBack.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalBack.TabIndex = 235;
            this.htButtonNormalBack.Text = "归  还";
            // 
            // htButtonNormalPay
            // 
            this.htButtonNormalPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPay.Font = new System.Drawing.Font("宋体", 21F);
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
            this.htButtonNormalPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(412, 102);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(229, 81);
            this.htButtonNormalPay.TabIndex = 234;
            this.htButtonNormalPay.Text = "结  账";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(74, 92);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(299, 101);
            this.htTextBoxRemark.TabIndex = 232;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(19, 92);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 233;
            this.htLabel5.Text = "备注";
            // 
            // htNumericUpDownOutMoney
            // 
            this.htNumericUpDownOutMoney.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownOutMoney.DecimalPlaces = 2;
            this.htNumericUpDownOutMoney.Enabled = false;
            this.htNumericUpDownOutMoney.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownOutMoney.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownOutMoney.Location = new System.Drawing.Point(144, 31);
            this.htNumericUpDownOutMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownOutMoney.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.htNumericUpDownOutMoney.Name = "htNumericUpDownOutMoney";
            this.htNumericUpDownOutMoney.Size = new System.Drawing.Size(177, 41);
            this.htNumericUpDownOutMoney.TabIndex = 230;
            this.htNumericUpDownOutMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel7.Location = new System.Drawing.Point(57, 35);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(81, 33);
            this.htLabel7.TabIndex = 231;
            this.htLabel7.Text = "退款";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(0, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(692, 1);
            this.htLabel9.TabIndex = 17;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(260, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(692, 369);
            this.htDataGridView1.TabIndex = 44;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalBackAll);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(822, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 55;
            // 
            // htButtonNormalBackAll
            // 
            this.htButtonNormalBackAll.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBackAll.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTAlphaMouse = 140;
            this.htButtonNormalBackAll.HTAlphaNormal = 180;
            this.htButtonNormalBackAll.HTAlphaSelect = 48;
            this.htButtonNormalBackAll.HTAlphaSelectMouse = 80;
            this.htButtonNormalBackAll.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBackAll.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBackAll.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBackAll.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTImage = null;
            this.htButtonNormalBackAll.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBackAll.HTShowFrame = true;
            this.htButtonNormalBackAll.HTShowImage = true;
            this.htButtonNormalBackAll.HTShowSelect = false;
            this.htButtonNormalBackAll.HTShowText = true;
            this.htButtonNormalBackAll.HTSysID = "";
            this.htButtonNormalBackAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBackAll.HTTextDiffImage = 5;
            this.htButtonNormalBackAll.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalBackAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBackAll.Name = "htButtonNormalBackAll";
            this.htButtonNormalBackAll.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalBackAll.TabIndex = 3;
            this.htButtonNormalBackAll.Text = "全部归还";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(912, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 54;
            // 
            // HTFrmSLBackGoodsQuick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLBackGoodsQuick";
            this.Size = new System.Drawing.Size(952, 630);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel3.PerformLayout();
            this.htPanelTools.ResumeLayout(false);
            this.htPanelTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTLabel htLabelBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabelDeposit;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabelRemark;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutMoney;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxBillRecordNo;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalLose;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBack;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBackAll;
        private MIROVIA.Controls.HTPanel htPanel2;
    }
}
