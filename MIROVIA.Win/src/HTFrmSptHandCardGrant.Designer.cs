namespace MIROVIA.Win
{
    partial class HTFrmSptHandCardGrant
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
            this.htButtonPanelVenue = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelVenueType = new MIROVIA.Controls.HTPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel10 = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonOutType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonOutType10 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownOutNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonInType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonInType10 = new MIROVIA.Controls.HTRadioButton();
            this.htNumericUpDownInNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.labelGrantNum = new System.Windows.Forms.Label();
            this.labelLockCount = new System.Windows.Forms.Label();
            this.htButtonNormalStop = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalStart = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardNo = new MIROVIA.Controls.HTTextBox();
            this.htPanel22 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSelectVenue = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelVenueType.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutNum)).BeginInit();
            this.htGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInNum)).BeginInit();
            this.htPanel22.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel22);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Size = new System.Drawing.Size(899, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel22, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel10);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Controls.Add(this.htPanelVenueType);
            this.htPanelMain.Size = new System.Drawing.Size(899, 522);
            // 
            // htButtonPanelVenue
            // 
            this.htButtonPanelVenue.AutoScroll = true;
            this.htButtonPanelVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelVenue.CurrButton = null;
            this.htButtonPanelVenue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelVenue.HTButtonAlphaMouse = ((byte)(64));
            this.htButtonPanelVenue.HTButtonAlphaNormal = ((byte)(150));
            this.htButtonPanelVenue.HTButtonAlphaSelect = ((byte)(48));
            this.htButtonPanelVenue.HTButtonAlphaSelectMouse = ((byte)(80));
            this.htButtonPanelVenue.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelVenue.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelVenue.HTButtonDiff = 10;
            this.htButtonPanelVenue.HTButtonImage = null;
            this.htButtonPanelVenue.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelVenue.HTButtonShowFrame = false;
            this.htButtonPanelVenue.HTButtonShowImage = true;
            this.htButtonPanelVenue.HTButtonShowSelect = true;
            this.htButtonPanelVenue.HTButtonShowText = true;
            this.htButtonPanelVenue.HTButtonSize = new System.Drawing.Size(100, 70);
            this.htButtonPanelVenue.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonPanelVenue.HTButtonTextDiffImage = 10;
            this.htButtonPanelVenue.HTViewArr = true;
            this.htButtonPanelVenue.HTViewRow = false;
            this.htButtonPanelVenue.HTViewSingle = true;
            this.htButtonPanelVenue.Location = new System.Drawing.Point(0, 20);
            this.htButtonPanelVenue.Name = "htButtonPanelVenue";
            this.htButtonPanelVenue.Size = new System.Drawing.Size(120, 502);
            this.htButtonPanelVenue.TabIndex = 145;
            // 
            // htPanelVenueType
            // 
            this.htPanelVenueType.AutoScroll = true;
            this.htPanelVenueType.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.htPanelVenueType.Controls.Add(this.htButtonPanelVenue);
            this.htPanelVenueType.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelVenueType.HTBGAlpha = ((byte)(100));
            this.htPanelVenueType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelVenueType.HTFrameWidth = 3;
            this.htPanelVenueType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelVenueType.HTShowFrame = false;
            this.htPanelVenueType.Location = new System.Drawing.Point(0, 0);
            this.htPanelVenueType.Name = "htPanelVenueType";
            this.htPanelVenueType.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.htPanelVenueType.Size = new System.Drawing.Size(120, 522);
            this.htPanelVenueType.TabIndex = 5;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htGroupBox2);
            this.htPanel1.Controls.Add(this.htGroupBox1);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(120, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(256, 522);
            this.htPanel1.TabIndex = 64;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(255, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 522);
            this.htLabel1.TabIndex = 63;
            // 
            // htLabel3
            // 
            this.htLabel3.BackColor = System.Drawing.Color.Black;
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(1, 522);
            this.htLabel3.TabIndex = 62;
            // 
            // htPanel10
            // 
            this.htPanel10.AutoScroll = true;
            this.htPanel10.BackColor = System.Drawing.Color.Transparent;
            this.htPanel10.Controls.Add(this.labelGrantNum);
            this.htPanel10.Controls.Add(this.labelLockCount);
            this.htPanel10.Controls.Add(this.htButtonNormalStop);
            this.htPanel10.Controls.Add(this.htButtonNormalStart);
            this.htPanel10.Controls.Add(this.htLabel7);
            this.htPanel10.Controls.Add(this.htTextBoxCardNo);
            this.htPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel10.HTBGAlpha = ((byte)(0));
            this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTFrameWidth = 3;
            this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel10.HTShowFrame = false;
            this.htPanel10.Location = new System.Drawing.Point(376, 0);
            this.htPanel10.Name = "htPanel10";
            this.htPanel10.Size = new System.Drawing.Size(523, 218);
            this.htPanel10.TabIndex = 70;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(376, 218);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(523, 304);
            this.htDataGridView1.TabIndex = 71;
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(73, 87);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(165, 21);
            this.htDateTimePickerEndDay.TabIndex = 66;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(14, 91);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 67;
            this.htLabel2.Text = "截止时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(73, 55);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(165, 21);
            this.htDateTimePickerStartDay.TabIndex = 64;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(14, 59);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 65;
            this.htLabel4.Text = "起始时间";
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htRadioButtonOutType20);
            this.htGroupBox2.Controls.Add(this.htRadioButtonOutType10);
            this.htGroupBox2.Controls.Add(this.htNumericUpDownOutNum);
            this.htGroupBox2.Controls.Add(this.htLabel6);
            this.htGroupBox2.Location = new System.Drawing.Point(17, 313);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(215, 143);
            this.htGroupBox2.TabIndex = 73;
            this.htGroupBox2.TabStop = false;
            this.htGroupBox2.Text = "出限制 ";
            // 
            // htRadioButtonOutType20
            // 
            this.htRadioButtonOutType20.AutoSize = true;
            this.htRadioButtonOutType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonOutType20.Location = new System.Drawing.Point(121, 87);
            this.htRadioButtonOutType20.Name = "htRadioButtonOutType20";
            this.htRadioButtonOutType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonOutType20.TabIndex = 71;
            this.htRadioButtonOutType20.Text = "吞卡";
            this.htRadioButtonOutType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonOutType10
            // 
            this.htRadioButtonOutType10.AutoSize = true;
            this.htRadioButtonOutType10.Checked = true;
            this.htRadioButtonOutType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonOutType10.Location = new System.Drawing.Point(31, 87);
            this.htRadioButtonOutType10.Name = "htRadioButtonOutType10";
            this.htRadioButtonOutType10.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonOutType10.TabIndex = 70;
            this.htRadioButtonOutType10.TabStop = true;
            this.htRadioButtonOutType10.Text = "刷卡";
            this.htRadioButtonOutType10.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownOutNum
            // 
            this.htNumericUpDownOutNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownOutNum.Location = new System.Drawing.Point(105, 43);
            this.htNumericUpDownOutNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownOutNum.Name = "htNumericUpDownOutNum";
            this.htNumericUpDownOutNum.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownOutNum.TabIndex = 69;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(27, 48);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 68;
            this.htLabel6.Text = "次数";
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htRadioButtonInType20);
            this.htGroupBox1.Controls.Add(this.htRadioButtonInType10);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownInNum);
            this.htGroupBox1.Controls.Add(this.htLabel5);
            this.htGroupBox1.Location = new System.Drawing.Point(17, 145);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(215, 143);
            this.htGroupBox1.TabIndex = 72;
            this.htGroupBox1.TabStop = false;
            this.htGroupBox1.Text = "进限制 ";
            // 
            // htRadioButtonInType20
            // 
            this.htRadioButtonInType20.AutoSize = true;
            this.htRadioButtonInType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInType20.Location = new System.Drawing.Point(121, 87);
            this.htRadioButtonInType20.Name = "htRadioButtonInType20";
            this.htRadioButtonInType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonInType20.TabIndex = 71;
            this.htRadioButtonInType20.Text = "吞卡";
            this.htRadioButtonInType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonInType10
            // 
            this.htRadioButtonInType10.AutoSize = true;
            this.htRadioButtonInType10.Checked = true;
            this.htRadioButtonInType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInType10.Location = new System.Drawing.Point(31, 87);
            this.htRadioButtonInType10.Name = "htRadioButtonInType10";
            this.htRadioButtonInType10.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonInType10.TabIndex = 70;
            this.htRadioButtonInType10.TabStop = true;
            this.htRadioButtonInType10.Text = "刷卡";
            this.htRadioButtonInType10.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownInNum
            // 
            this.htNumericUpDownInNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownInNum.Location = new System.Drawing.Point(105, 43);
            this.htNumericUpDownInNum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownInNum.Name = "htNumericUpDownInNum";
            this.htNumericUpDownInNum.Size = new System.Drawing.Size(83, 30);
            this.htNumericUpDownInNum.TabIndex = 69;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(27, 48);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 68;
            this.htLabel5.Text = "次数";
            // 
            // labelGrantNum
            // 
            this.labelGrantNum.AutoSize = true;
            this.labelGrantNum.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGrantNum.ForeColor = System.Drawing.Color.Blue;
            this.labelGrantNum.Location = new System.Drawing.Point(285, 169);
            this.labelGrantNum.Name = "labelGrantNum";
            this.labelGrantNum.Size = new System.Drawing.Size(28, 29);
            this.labelGrantNum.TabIndex = 221;
            this.labelGrantNum.Text = "0";
            // 
            // labelLockCount
            // 
            this.labelLockCount.AutoSize = true;
            this.labelLockCount.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLockCount.ForeColor = System.Drawing.Color.Blue;
            this.labelLockCount.Location = new System.Drawing.Point(135, 169);
            this.labelLockCount.Name = "labelLockCount";
            this.labelLockCount.Size = new System.Drawing.Size(144, 29);
            this.labelLockCount.TabIndex = 220;
            this.labelLockCount.Text = "授权成功:";
            // 
            // htButtonNormalStop
            // 
            this.htButtonNormalStop.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalStop.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htButtonNormalStop.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalStop.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalStop.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalStop.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalStop.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalStop.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalStop.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalStop.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalStop.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalStop.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalStop.HTImage = null;
            this.htButtonNormalStop.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalStop.HTShowFrame = true;
            this.htButtonNormalStop.HTShowImage = true;
            this.htButtonNormalStop.HTShowSelect = false;
            this.htButtonNormalStop.HTShowText = true;
            this.htButtonNormalStop.HTSysID = "";
            this.htButtonNormalStop.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center_Bottom;
            this.htButtonNormalStop.HTTextDiffImage = 5;
            this.htButtonNormalStop.Location = new System.Drawing.Point(314, 38);
            this.htButtonNormalStop.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalStop.Name = "htButtonNormalStop";
            this.htButtonNormalStop.Size = new System.Drawing.Size(68, 38);
            this.htButtonNormalStop.TabIndex = 219;
            this.htButtonNormalStop.Text = "停止";
            // 
            // htButtonNormalStart
            // 
            this.htButtonNormalStart.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalStart.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htButtonNormalStart.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalStart.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalStart.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalStart.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalStart.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalStart.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalStart.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalStart.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalStart.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalStart.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalStart.HTImage = null;
            this.htButtonNormalStart.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalStart.HTShowFrame = true;
            this.htButtonNormalStart.HTShowImage = true;
            this.htButtonNormalStart.HTShowSelect = false;
            this.htButtonNormalStart.HTShowText = true;
            this.htButtonNormalStart.HTSysID = "";
            this.htButtonNormalStart.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center_Bottom;
            this.htButtonNormalStart.HTTextDiffImage = 5;
            this.htButtonNormalStart.Location = new System.Drawing.Point(144, 38);
            this.htButtonNormalStart.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalStart.Name = "htButtonNormalStart";
            this.htButtonNormalStart.Size = new System.Drawing.Size(150, 38);
            this.htButtonNormalStart.TabIndex = 218;
            this.htButtonNormalStart.Text = "开始授权";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.ForeColor = System.Drawing.Color.Blue;
            this.htLabel7.Location = new System.Drawing.Point(94, 122);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 216;
            this.htLabel7.Text = "手牌编号";
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardNo.ForeColor = System.Drawing.Color.Blue;
            this.htTextBoxCardNo.Location = new System.Drawing.Point(196, 117);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new System.Drawing.Size(222, 30);
            this.htTextBoxCardNo.TabIndex = 217;
            // 
            // htPanel22
            // 
            this.htPanel22.AutoScroll = true;
            this.htPanel22.BackColor = System.Drawing.Color.Transparent;
            this.htPanel22.Controls.Add(this.htButtonNormalSelectVenue);
            this.htPanel22.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel22.HTBGAlpha = ((byte)(0));
            this.htPanel22.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTFrameWidth = 3;
            this.htPanel22.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel22.HTShowFrame = false;
            this.htPanel22.Location = new System.Drawing.Point(769, 0);
            this.htPanel22.Name = "htPanel22";
            this.htPanel22.Size = new System.Drawing.Size(90, 37);
            this.htPanel22.TabIndex = 86;
            // 
            // htButtonNormalSelectVenue
            // 
            this.htButtonNormalSelectVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSelectVenue.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSelectVenue.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSelectVenue.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSelectVenue.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSelectVenue.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalSelectVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSelectVenue.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSelectVenue.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSelectVenue.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSelectVenue.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSelectVenue.HTImage = null;
            this.htButtonNormalSelectVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSelectVenue.HTShowFrame = true;
            this.htButtonNormalSelectVenue.HTShowImage = true;
            this.htButtonNormalSelectVenue.HTShowSelect = false;
            this.htButtonNormalSelectVenue.HTShowText = true;
            this.htButtonNormalSelectVenue.HTSysID = "";
            this.htButtonNormalSelectVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center_Bottom;
            this.htButtonNormalSelectVenue.HTTextDiffImage = 5;
            this.htButtonNormalSelectVenue.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSelectVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSelectVenue.Name = "htButtonNormalSelectVenue";
            this.htButtonNormalSelectVenue.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSelectVenue.TabIndex = 3;
            this.htButtonNormalSelectVenue.Text = "选择场馆";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(859, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(40, 37);
            this.htPanel3.TabIndex = 85;
            // 
            // HTFrmSptHandCardGrant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardGrant";
            this.Size = new System.Drawing.Size(899, 560);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelVenueType.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanel10.ResumeLayout(false);
            this.htPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htGroupBox2.ResumeLayout(false);
            this.htGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownOutNum)).EndInit();
            this.htGroupBox1.ResumeLayout(false);
            this.htGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInNum)).EndInit();
            this.htPanel22.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelVenueType;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelVenue;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanel10;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTGroupBox htGroupBox2;
        private MIROVIA.Controls.HTRadioButton htRadioButtonOutType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonOutType10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownOutNum;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTGroupBox htGroupBox1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInType10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInNum;
        private MIROVIA.Controls.HTLabel htLabel5;
        private System.Windows.Forms.Label labelGrantNum;
        private System.Windows.Forms.Label labelLockCount;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalStop;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalStart;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxCardNo;
        private MIROVIA.Controls.HTPanel htPanel22;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSelectVenue;
        private MIROVIA.Controls.HTPanel htPanel3;
    }
}
