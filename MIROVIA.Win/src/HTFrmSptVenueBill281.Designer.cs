namespace MIROVIA.Win
{
    partial class HTFrmSptVenueBill281
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmSptVenueBill281));
            this.htPanelVenue = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabelBillDay = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownEmpNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClearCard = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalClearEmp = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalSaveEmpRemark = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelBillBottom = new MIROVIA.Controls.HTPanel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownOutValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrSysApp = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelApp = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelVenue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpNum)).BeginInit();
            this.htPanelEmp.SuspendLayout();
            this.htPanelBillBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelVenue
            // 
            this.htPanelVenue.AutoScroll = true;
            this.htPanelVenue.BackColor = System.Drawing.Color.Transparent;
            this.htPanelVenue.Controls.Add(this.htDataGridView1);
            this.htPanelVenue.Controls.Add(this.htPanel4);
            this.htPanelVenue.Controls.Add(this.htLabel2);
            this.htPanelVenue.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelVenue.HTBGAlpha = ((byte)(0));
            this.htPanelVenue.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenue.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenue.HTFrameWidth = 3;
            this.htPanelVenue.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelVenue.HTShowFrame = false;
            this.htPanelVenue.Location = new System.Drawing.Point(2, 51);
            this.htPanelVenue.Name = "htPanelVenue";
            this.htPanelVenue.Size = new System.Drawing.Size(901, 199);
            this.htPanelVenue.TabIndex = 19;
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
            this.htDataGridView1.Size = new System.Drawing.Size(651, 198);
            this.htDataGridView1.TabIndex = 90;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabelBillDay);
            this.htPanel4.Controls.Add(this.htLabel8);
            this.htPanel4.Controls.Add(this.htLabel11);
            this.htPanel4.Controls.Add(this.htLabel12);
            this.htPanel4.Controls.Add(this.htNumericUpDownEmpNum);
            this.htPanel4.Controls.Add(this.htLabel15);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(651, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(250, 198);
            this.htPanel4.TabIndex = 89;
            // 
            // htLabelBillDay
            // 
            this.htLabelBillDay.AutoSize = true;
            this.htLabelBillDay.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabelBillDay.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillDay.Location = new System.Drawing.Point(22, 28);
            this.htLabelBillDay.Name = "htLabelBillDay";
            this.htLabelBillDay.Size = new System.Drawing.Size(185, 33);
            this.htLabelBillDay.TabIndex = 177;
            this.htLabelBillDay.Text = "2015-10-28";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel8.Location = new System.Drawing.Point(0, 1);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(1, 196);
            this.htLabel8.TabIndex = 92;
            // 
            // htLabel11
            // 
            this.htLabel11.BackColor = System.Drawing.Color.Black;
            this.htLabel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(0, 197);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(250, 1);
            this.htLabel11.TabIndex = 19;
            // 
            // htLabel12
            // 
            this.htLabel12.BackColor = System.Drawing.Color.Black;
            this.htLabel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(0, 0);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(250, 1);
            this.htLabel12.TabIndex = 18;
            // 
            // htNumericUpDownEmpNum
            // 
            this.htNumericUpDownEmpNum.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htNumericUpDownEmpNum.DecimalPlaces = 2;
            this.htNumericUpDownEmpNum.Enabled = false;
            this.htNumericUpDownEmpNum.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownEmpNum.Location = new System.Drawing.Point(28, 125);
            this.htNumericUpDownEmpNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownEmpNum.Name = "htNumericUpDownEmpNum";
            this.htNumericUpDownEmpNum.Size = new System.Drawing.Size(186, 35);
            this.htNumericUpDownEmpNum.TabIndex = 14;
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(28, 86);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(89, 20);
            this.htLabel15.TabIndex = 13;
            this.htLabel15.Text = "场次扣值";
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel2.Location = new System.Drawing.Point(0, 198);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(901, 1);
            this.htLabel2.TabIndex = 88;
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearCard);
            this.htPanelEmp.Controls.Add(this.htButtonNormalClearEmp);
            this.htPanelEmp.Controls.Add(this.htButtonNormalSaveEmpRemark);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpRemark);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Controls.Add(this.htTextBoxCardInfo);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelEmp.Controls.Add(this.htLabel3);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(2, 250);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(350, 273);
            this.htPanelEmp.TabIndex = 20;
            // 
            // htButtonNormalClearCard
            // 
            this.htButtonNormalClearCard.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearCard.HTAlphaMouse = ((byte)(100));
            this.htButtonNormalClearCard.HTAlphaNormal = ((byte)(0));
            this.htButtonNormalClearCard.HTAlphaSelect = ((byte)(0));
            this.htButtonNormalClearCard.HTAlphaSelectMouse = ((byte)(0));
            this.htButtonNormalClearCard.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearCard.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearCard.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearCard.HTImage")));
            this.htButtonNormalClearCard.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearCard.HTShowFrame = true;
            this.htButtonNormalClearCard.HTShowImage = true;
            this.htButtonNormalClearCard.HTShowSelect = false;
            this.htButtonNormalClearCard.HTShowText = false;
            this.htButtonNormalClearCard.HTSysID = "";
            this.htButtonNormalClearCard.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalClearCard.HTTextDiffImage = 5;
            this.htButtonNormalClearCard.Location = new System.Drawing.Point(299, 61);
            this.htButtonNormalClearCard.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearCard.Name = "htButtonNormalClearCard";
            this.htButtonNormalClearCard.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearCard.TabIndex = 90;
            this.htButtonNormalClearCard.Text = "保存备注";
            // 
            // htButtonNormalClearEmp
            // 
            this.htButtonNormalClearEmp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearEmp.HTAlphaMouse = ((byte)(100));
            this.htButtonNormalClearEmp.HTAlphaNormal = ((byte)(0));
            this.htButtonNormalClearEmp.HTAlphaSelect = ((byte)(0));
            this.htButtonNormalClearEmp.HTAlphaSelectMouse = ((byte)(0));
            this.htButtonNormalClearEmp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearEmp.HTColorMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorNormal = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelect = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTColorSelectMouse = System.Drawing.Color.Transparent;
            this.htButtonNormalClearEmp.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonNormalClearEmp.HTImage")));
            this.htButtonNormalClearEmp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearEmp.HTShowFrame = true;
            this.htButtonNormalClearEmp.HTShowImage = true;
            this.htButtonNormalClearEmp.HTShowSelect = false;
            this.htButtonNormalClearEmp.HTShowText = false;
            this.htButtonNormalClearEmp.HTSysID = "";
            this.htButtonNormalClearEmp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalClearEmp.HTTextDiffImage = 5;
            this.htButtonNormalClearEmp.Location = new System.Drawing.Point(299, 16);
            this.htButtonNormalClearEmp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearEmp.Name = "htButtonNormalClearEmp";
            this.htButtonNormalClearEmp.Size = new System.Drawing.Size(31, 27);
            this.htButtonNormalClearEmp.TabIndex = 89;
            this.htButtonNormalClearEmp.Text = "保存备注";
            // 
            // htButtonNormalSaveEmpRemark
            // 
            this.htButtonNormalSaveEmpRemark.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSaveEmpRemark.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSaveEmpRemark.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSaveEmpRemark.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSaveEmpRemark.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalSaveEmpRemark.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSaveEmpRemark.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSaveEmpRemark.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSaveEmpRemark.HTImage = null;
            this.htButtonNormalSaveEmpRemark.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSaveEmpRemark.HTShowFrame = true;
            this.htButtonNormalSaveEmpRemark.HTShowImage = true;
            this.htButtonNormalSaveEmpRemark.HTShowSelect = false;
            this.htButtonNormalSaveEmpRemark.HTShowText = true;
            this.htButtonNormalSaveEmpRemark.HTSysID = "";
            this.htButtonNormalSaveEmpRemark.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSaveEmpRemark.HTTextDiffImage = 5;
            this.htButtonNormalSaveEmpRemark.Location = new System.Drawing.Point(212, 112);
            this.htButtonNormalSaveEmpRemark.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSaveEmpRemark.Name = "htButtonNormalSaveEmpRemark";
            this.htButtonNormalSaveEmpRemark.Size = new System.Drawing.Size(94, 27);
            this.htButtonNormalSaveEmpRemark.TabIndex = 83;
            this.htButtonNormalSaveEmpRemark.Text = "保存备注";
            // 
            // htTextBoxEmpRemark
            // 
            this.htTextBoxEmpRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpRemark.Location = new System.Drawing.Point(25, 155);
            this.htTextBoxEmpRemark.Multiline = true;
            this.htTextBoxEmpRemark.Name = "htTextBoxEmpRemark";
            this.htTextBoxEmpRemark.Size = new System.Drawing.Size(281, 94);
            this.htTextBoxEmpRemark.TabIndex = 80;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 115);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 81;
            this.htLabel5.Text = "会员备注";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(349, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 273);
            this.htLabel9.TabIndex = 77;
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(75, 59);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxCardInfo.TabIndex = 18;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(19, 64);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 19;
            this.htLabel4.Text = "卡片";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(75, 14);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxEmpInfo.TabIndex = 16;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(19, 19);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 17;
            this.htLabel3.Text = "会员";
            // 
            // htPanelBillBottom
            // 
            this.htPanelBillBottom.AutoScroll = true;
            this.htPanelBillBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBillBottom.Controls.Add(this.htLabel7);
            this.htPanelBillBottom.Controls.Add(this.htTextBoxEmpPWD);
            this.htPanelBillBottom.Controls.Add(this.htLabel6);
            this.htPanelBillBottom.Controls.Add(this.htLabel14);
            this.htPanelBillBottom.Controls.Add(this.htLabel13);
            this.htPanelBillBottom.Controls.Add(this.htNumericUpDownOutValue);
            this.htPanelBillBottom.Controls.Add(this.htLabel1);
            this.htPanelBillBottom.Controls.Add(this.htLabelCurrSysApp);
            this.htPanelBillBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelBillBottom.HTBGAlpha = ((byte)(0));
            this.htPanelBillBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBillBottom.HTFrameWidth = 3;
            this.htPanelBillBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBillBottom.HTShowFrame = false;
            this.htPanelBillBottom.Location = new System.Drawing.Point(653, 250);
            this.htPanelBillBottom.Name = "htPanelBillBottom";
            this.htPanelBillBottom.Size = new System.Drawing.Size(250, 273);
            this.htPanelBillBottom.TabIndex = 21;
            // 
            // htLabel7
            // 
            this.htLabel7.BackColor = System.Drawing.Color.Black;
            this.htLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel7.Location = new System.Drawing.Point(0, 1);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(1, 271);
            this.htLabel7.TabIndex = 92;
            // 
            // htTextBoxEmpPWD
            // 
            this.htTextBoxEmpPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpPWD.Location = new System.Drawing.Point(28, 219);
            this.htTextBoxEmpPWD.Name = "htTextBoxEmpPWD";
            this.htTextBoxEmpPWD.PasswordChar = '*';
            this.htTextBoxEmpPWD.Size = new System.Drawing.Size(161, 30);
            this.htTextBoxEmpPWD.TabIndex = 91;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(28, 183);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(89, 20);
            this.htLabel6.TabIndex = 90;
            this.htLabel6.Text = "消费密码";
            // 
            // htLabel14
            // 
            this.htLabel14.BackColor = System.Drawing.Color.Black;
            this.htLabel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(0, 272);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(250, 1);
            this.htLabel14.TabIndex = 19;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(0, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(250, 1);
            this.htLabel13.TabIndex = 18;
            // 
            // htNumericUpDownOutValue
            // 
            this.htNumericUpDownOutValue.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htNumericUpDownOutValue.DecimalPlaces = 2;
            this.htNumericUpDownOutValue.Enabled = false;
            this.htNumericUpDownOutValue.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownOutValue.Location = new System.Drawing.Point(28, 115);
            this.htNumericUpDownOutValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownOutValue.Name = "htNumericUpDownOutValue";
            this.htNumericUpDownOutValue.Size = new System.Drawing.Size(186, 44);
            this.htNumericUpDownOutValue.TabIndex = 14;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(28, 86);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 13;
            this.htLabel1.Text = "扣值";
            // 
            // htLabelCurrSysApp
            // 
            this.htLabelCurrSysApp.AutoSize = true;
            this.htLabelCurrSysApp.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurrSysApp.Location = new System.Drawing.Point(26, 19);
            this.htLabelCurrSysApp.Name = "htLabelCurrSysApp";
            this.htLabelCurrSysApp.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurrSysApp.TabIndex = 20;
            this.htLabelCurrSysApp.Text = "系统应用";
            // 
            // htButtonPanelApp
            // 
            this.htButtonPanelApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelApp.CurrButton = null;
            this.htButtonPanelApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelApp.HTButtonAlphaMouse = 64;
            this.htButtonPanelApp.HTButtonAlphaNormal = 32;
            this.htButtonPanelApp.HTButtonAlphaSelect = 100;
            this.htButtonPanelApp.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelApp.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelApp.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorSelect = System.Drawing.Color.Plum;
            this.htButtonPanelApp.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonDiff = 10;
            this.htButtonPanelApp.HTButtonImage = null;
            this.htButtonPanelApp.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelApp.HTButtonShowFrame = true;
            this.htButtonPanelApp.HTButtonShowImage = true;
            this.htButtonPanelApp.HTButtonShowSelect = true;
            this.htButtonPanelApp.HTButtonShowText = true;
            this.htButtonPanelApp.HTButtonSize = new System.Drawing.Size(120, 60);
            this.htButtonPanelApp.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonPanelApp.HTButtonTextDiffImage = 10;
            this.htButtonPanelApp.HTViewArr = true;
            this.htButtonPanelApp.HTViewRow = true;
            this.htButtonPanelApp.HTViewSingle = false;
            this.htButtonPanelApp.Location = new System.Drawing.Point(352, 250);
            this.htButtonPanelApp.Name = "htButtonPanelApp";
            this.htButtonPanelApp.Size = new System.Drawing.Size(301, 273);
            this.htButtonPanelApp.TabIndex = 142;
            // 
            // HTFrmSptVenueBill281
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 579);
            this.Controls.Add(this.htButtonPanelApp);
            this.Controls.Add(this.htPanelBillBottom);
            this.Controls.Add(this.htPanelEmp);
            this.Controls.Add(this.htPanelVenue);
            this.Name = "HTFrmSptVenueBill281";
            this.Controls.SetChildIndex(this.htPanelVenue, 0);
            this.Controls.SetChildIndex(this.htPanelEmp, 0);
            this.Controls.SetChildIndex(this.htPanelBillBottom, 0);
            this.Controls.SetChildIndex(this.htButtonPanelApp, 0);
            this.htPanelVenue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEmpNum)).EndInit();
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelBillBottom.ResumeLayout(false);
            this.htPanelBillBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        //窗口控件        
        private MIROVIA.Controls.HTPanel htPanelVenue;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearCard;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClearEmp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSaveEmpRemark;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpRemark;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanelBillBottom;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpPWD;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutValue;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabelCurrSysApp;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelApp;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEmpNum;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTLabel htLabelBillDay;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
    }
}
