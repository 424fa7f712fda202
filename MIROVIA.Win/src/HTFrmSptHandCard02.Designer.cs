namespace MIROVIA.Win
{
    partial class HTFrmSptHandCard02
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
            this.htButtonNormalBrowCardType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCardType = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardShowNoPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htTextBoxLockerFilter = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLockerSufFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownLockerIndex = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownLockerLen = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxLockerPreFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            this.htTextBoxCardShowNoFilter = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardShowNoSufFix = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownCardShowNoIndex = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownCardShowNoLen = new MIROVIA.Controls.HTNumericUpDown();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxLocker = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardShowNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardNo = new MIROVIA.Controls.HTTextBox();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htButtonNormalStart = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalStop = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4.SuspendLayout();
            this.htGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLockerIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLockerLen)).BeginInit();
            this.htGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCardShowNoIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCardShowNoLen)).BeginInit();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowCardType
            // 
            this.htButtonNormalBrowCardType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCardType.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCardType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTAlphaMouse = ((byte)(64));
            this.htButtonNormalBrowCardType.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrowCardType.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrowCardType.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrowCardType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCardType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCardType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCardType.HTImage = null;
            this.htButtonNormalBrowCardType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCardType.HTShowFrame = true;
            this.htButtonNormalBrowCardType.HTShowImage = true;
            this.htButtonNormalBrowCardType.HTShowSelect = false;
            this.htButtonNormalBrowCardType.HTShowText = true;
            this.htButtonNormalBrowCardType.HTSysID = "";
            this.htButtonNormalBrowCardType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowCardType.HTTextDiffImage = 5;
            this.htButtonNormalBrowCardType.Location = new System.Drawing.Point(390, 46);
            this.htButtonNormalBrowCardType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCardType.Name = "htButtonNormalBrowCardType";
            this.htButtonNormalBrowCardType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCardType.TabIndex = 201;
            this.htButtonNormalBrowCardType.TabStop = false;
            this.htButtonNormalBrowCardType.Text = "...";
            // 
            // htTextBoxCardType
            // 
            this.htTextBoxCardType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxCardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardType.Location = new System.Drawing.Point(117, 42);
            this.htTextBoxCardType.Name = "htTextBoxCardType";
            this.htTextBoxCardType.ReadOnly = true;
            this.htTextBoxCardType.Size = new System.Drawing.Size(260, 30);
            this.htTextBoxCardType.TabIndex = 200;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(15, 47);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(89, 20);
            this.htLabel10.TabIndex = 199;
            this.htLabel10.Text = "手牌类型";
            // 
            // htTextBoxCardShowNoPreFix
            // 
            this.htTextBoxCardShowNoPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardShowNoPreFix.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxCardShowNoPreFix.Location = new System.Drawing.Point(117, 29);
            this.htTextBoxCardShowNoPreFix.Name = "htTextBoxCardShowNoPreFix";
            this.htTextBoxCardShowNoPreFix.Size = new System.Drawing.Size(75, 26);
            this.htTextBoxCardShowNoPreFix.TabIndex = 205;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel3.Location = new System.Drawing.Point(62, 34);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(40, 16);
            this.htLabel3.TabIndex = 204;
            this.htLabel3.Text = "前缀";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabel15);
            this.htPanel4.Controls.Add(this.htGroupBox2);
            this.htPanel4.Controls.Add(this.htGroupBox1);
            this.htPanel4.Controls.Add(this.htTextBoxCardType);
            this.htPanel4.Controls.Add(this.htLabel10);
            this.htPanel4.Controls.Add(this.htButtonNormalBrowCardType);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(448, 447);
            this.htPanel4.TabIndex = 208;
            // 
            // htLabel15
            // 
            this.htLabel15.BackColor = System.Drawing.Color.Black;
            this.htLabel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel15.Location = new System.Drawing.Point(447, 0);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(1, 447);
            this.htLabel15.TabIndex = 210;
            this.htLabel15.Text = "手牌类型";
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htTextBoxLockerFilter);
            this.htGroupBox2.Controls.Add(this.htLabel2);
            this.htGroupBox2.Controls.Add(this.htTextBoxLockerSufFix);
            this.htGroupBox2.Controls.Add(this.htLabel11);
            this.htGroupBox2.Controls.Add(this.htLabel12);
            this.htGroupBox2.Controls.Add(this.htNumericUpDownLockerIndex);
            this.htGroupBox2.Controls.Add(this.htLabel13);
            this.htGroupBox2.Controls.Add(this.htNumericUpDownLockerLen);
            this.htGroupBox2.Controls.Add(this.htTextBoxLockerPreFix);
            this.htGroupBox2.Controls.Add(this.htLabel14);
            this.htGroupBox2.Location = new System.Drawing.Point(27, 268);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(400, 157);
            this.htGroupBox2.TabIndex = 209;
            this.htGroupBox2.TabStop = false;
            this.htGroupBox2.Text = "物柜编号 ";
            // 
            // htTextBoxLockerFilter
            // 
            this.htTextBoxLockerFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLockerFilter.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxLockerFilter.Location = new System.Drawing.Point(117, 67);
            this.htTextBoxLockerFilter.Name = "htTextBoxLockerFilter";
            this.htTextBoxLockerFilter.Size = new System.Drawing.Size(244, 26);
            this.htTextBoxLockerFilter.TabIndex = 213;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel2.Location = new System.Drawing.Point(42, 72);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(56, 16);
            this.htLabel2.TabIndex = 212;
            this.htLabel2.Text = "过滤数";
            // 
            // htTextBoxLockerSufFix
            // 
            this.htTextBoxLockerSufFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLockerSufFix.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxLockerSufFix.Location = new System.Drawing.Point(286, 29);
            this.htTextBoxLockerSufFix.Name = "htTextBoxLockerSufFix";
            this.htTextBoxLockerSufFix.Size = new System.Drawing.Size(75, 26);
            this.htTextBoxLockerSufFix.TabIndex = 211;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel11.Location = new System.Drawing.Point(231, 34);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(40, 16);
            this.htLabel11.TabIndex = 210;
            this.htLabel11.Text = "后缀";
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel12.Location = new System.Drawing.Point(199, 110);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(72, 16);
            this.htLabel12.TabIndex = 209;
            this.htLabel12.Text = "当前计数";
            // 
            // htNumericUpDownLockerIndex
            // 
            this.htNumericUpDownLockerIndex.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownLockerIndex.Location = new System.Drawing.Point(286, 105);
            this.htNumericUpDownLockerIndex.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownLockerIndex.Name = "htNumericUpDownLockerIndex";
            this.htNumericUpDownLockerIndex.Size = new System.Drawing.Size(68, 26);
            this.htNumericUpDownLockerIndex.TabIndex = 208;
            this.htNumericUpDownLockerIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel13.Location = new System.Drawing.Point(22, 110);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(72, 16);
            this.htLabel13.TabIndex = 207;
            this.htLabel13.Text = "编号长度";
            // 
            // htNumericUpDownLockerLen
            // 
            this.htNumericUpDownLockerLen.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownLockerLen.Location = new System.Drawing.Point(117, 105);
            this.htNumericUpDownLockerLen.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.htNumericUpDownLockerLen.Name = "htNumericUpDownLockerLen";
            this.htNumericUpDownLockerLen.Size = new System.Drawing.Size(68, 26);
            this.htNumericUpDownLockerLen.TabIndex = 206;
            this.htNumericUpDownLockerLen.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // htTextBoxLockerPreFix
            // 
            this.htTextBoxLockerPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLockerPreFix.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxLockerPreFix.Location = new System.Drawing.Point(117, 29);
            this.htTextBoxLockerPreFix.Name = "htTextBoxLockerPreFix";
            this.htTextBoxLockerPreFix.Size = new System.Drawing.Size(75, 26);
            this.htTextBoxLockerPreFix.TabIndex = 205;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel14.Location = new System.Drawing.Point(62, 34);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(40, 16);
            this.htLabel14.TabIndex = 204;
            this.htLabel14.Text = "前缀";
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htTextBoxCardShowNoFilter);
            this.htGroupBox1.Controls.Add(this.htLabel9);
            this.htGroupBox1.Controls.Add(this.htTextBoxCardShowNoSufFix);
            this.htGroupBox1.Controls.Add(this.htLabel8);
            this.htGroupBox1.Controls.Add(this.htLabel7);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownCardShowNoIndex);
            this.htGroupBox1.Controls.Add(this.htLabel1);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownCardShowNoLen);
            this.htGroupBox1.Controls.Add(this.htTextBoxCardShowNoPreFix);
            this.htGroupBox1.Controls.Add(this.htLabel3);
            this.htGroupBox1.Location = new System.Drawing.Point(27, 94);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(400, 157);
            this.htGroupBox1.TabIndex = 208;
            this.htGroupBox1.TabStop = false;
            this.htGroupBox1.Text = "手牌显示编号 ";
            // 
            // htTextBoxCardShowNoFilter
            // 
            this.htTextBoxCardShowNoFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardShowNoFilter.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxCardShowNoFilter.Location = new System.Drawing.Point(117, 67);
            this.htTextBoxCardShowNoFilter.Name = "htTextBoxCardShowNoFilter";
            this.htTextBoxCardShowNoFilter.Size = new System.Drawing.Size(244, 26);
            this.htTextBoxCardShowNoFilter.TabIndex = 213;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel9.Location = new System.Drawing.Point(42, 72);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(56, 16);
            this.htLabel9.TabIndex = 212;
            this.htLabel9.Text = "过滤数";
            // 
            // htTextBoxCardShowNoSufFix
            // 
            this.htTextBoxCardShowNoSufFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardShowNoSufFix.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxCardShowNoSufFix.Location = new System.Drawing.Point(286, 29);
            this.htTextBoxCardShowNoSufFix.Name = "htTextBoxCardShowNoSufFix";
            this.htTextBoxCardShowNoSufFix.Size = new System.Drawing.Size(75, 26);
            this.htTextBoxCardShowNoSufFix.TabIndex = 211;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel8.Location = new System.Drawing.Point(231, 34);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(40, 16);
            this.htLabel8.TabIndex = 210;
            this.htLabel8.Text = "后缀";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel7.Location = new System.Drawing.Point(199, 110);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(72, 16);
            this.htLabel7.TabIndex = 209;
            this.htLabel7.Text = "当前计数";
            // 
            // htNumericUpDownCardShowNoIndex
            // 
            this.htNumericUpDownCardShowNoIndex.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownCardShowNoIndex.Location = new System.Drawing.Point(286, 105);
            this.htNumericUpDownCardShowNoIndex.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownCardShowNoIndex.Name = "htNumericUpDownCardShowNoIndex";
            this.htNumericUpDownCardShowNoIndex.Size = new System.Drawing.Size(68, 26);
            this.htNumericUpDownCardShowNoIndex.TabIndex = 208;
            this.htNumericUpDownCardShowNoIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel1.Location = new System.Drawing.Point(22, 110);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 16);
            this.htLabel1.TabIndex = 207;
            this.htLabel1.Text = "编号长度";
            // 
            // htNumericUpDownCardShowNoLen
            // 
            this.htNumericUpDownCardShowNoLen.Font = new System.Drawing.Font("宋体", 12F);
            this.htNumericUpDownCardShowNoLen.Location = new System.Drawing.Point(117, 105);
            this.htNumericUpDownCardShowNoLen.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.htNumericUpDownCardShowNoLen.Name = "htNumericUpDownCardShowNoLen";
            this.htNumericUpDownCardShowNoLen.Size = new System.Drawing.Size(68, 26);
            this.htNumericUpDownCardShowNoLen.TabIndex = 206;
            this.htNumericUpDownCardShowNoLen.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalStop);
            this.htPanel5.Controls.Add(this.htButtonNormalStart);
            this.htPanel5.Controls.Add(this.htTextBoxLocker);
            this.htPanel5.Controls.Add(this.htLabel4);
            this.htPanel5.Controls.Add(this.htTextBoxCardShowNo);
            this.htPanel5.Controls.Add(this.htLabel5);
            this.htPanel5.Controls.Add(this.htLabel6);
            this.htPanel5.Controls.Add(this.htTextBoxCardNo);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(450, 51);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(434, 251);
            this.htPanel5.TabIndex = 209;
            // 
            // htTextBoxLocker
            // 
            this.htTextBoxLocker.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxLocker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLocker.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxLocker.Location = new System.Drawing.Point(171, 61);
            this.htTextBoxLocker.Name = "htTextBoxLocker";
            this.htTextBoxLocker.ReadOnly = true;
            this.htTextBoxLocker.Size = new System.Drawing.Size(184, 26);
            this.htTextBoxLocker.TabIndex = 213;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel4.Location = new System.Drawing.Point(54, 66);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(104, 16);
            this.htLabel4.TabIndex = 212;
            this.htLabel4.Text = "当前物柜编号";
            // 
            // htTextBoxCardShowNo
            // 
            this.htTextBoxCardShowNo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxCardShowNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardShowNo.Font = new System.Drawing.Font("宋体", 12F);
            this.htTextBoxCardShowNo.Location = new System.Drawing.Point(171, 19);
            this.htTextBoxCardShowNo.Name = "htTextBoxCardShowNo";
            this.htTextBoxCardShowNo.ReadOnly = true;
            this.htTextBoxCardShowNo.Size = new System.Drawing.Size(184, 26);
            this.htTextBoxCardShowNo.TabIndex = 211;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.ForeColor = System.Drawing.Color.Blue;
            this.htLabel5.Location = new System.Drawing.Point(60, 195);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 208;
            this.htLabel5.Text = "手牌编号";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 12F);
            this.htLabel6.Location = new System.Drawing.Point(22, 24);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(136, 16);
            this.htLabel6.TabIndex = 210;
            this.htLabel6.Text = "当前手牌显示编号";
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCardNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCardNo.ForeColor = System.Drawing.Color.Blue;
            this.htTextBoxCardNo.Location = new System.Drawing.Point(162, 190);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new System.Drawing.Size(222, 30);
            this.htTextBoxCardNo.TabIndex = 209;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(450, 302);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(434, 196);
            this.htDataGridView1.TabIndex = 210;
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
            this.htButtonNormalStart.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalStart.HTTextDiffImage = 5;
            this.htButtonNormalStart.Location = new System.Drawing.Point(110, 123);
            this.htButtonNormalStart.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalStart.Name = "htButtonNormalStart";
            this.htButtonNormalStart.Size = new System.Drawing.Size(150, 38);
            this.htButtonNormalStart.TabIndex = 214;
            this.htButtonNormalStart.Text = "开始发手牌";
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
            this.htButtonNormalStop.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalStop.HTTextDiffImage = 5;
            this.htButtonNormalStop.Location = new System.Drawing.Point(280, 123);
            this.htButtonNormalStop.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalStop.Name = "htButtonNormalStop";
            this.htButtonNormalStop.Size = new System.Drawing.Size(68, 38);
            this.htButtonNormalStop.TabIndex = 215;
            this.htButtonNormalStop.Text = "停止";
            // 
            // HTFrmSptHandCard02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(886, 554);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSptHandCard02";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.htGroupBox2.ResumeLayout(false);
            this.htGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLockerIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownLockerLen)).EndInit();
            this.htGroupBox1.ResumeLayout(false);
            this.htGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCardShowNoIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCardShowNoLen)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.htPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTButtonNormal htButtonNormalBrowCardType;
        private Controls.HTTextBox htTextBoxCardType;
        private Controls.HTLabel htLabel10;
        private Controls.HTTextBox htTextBoxCardShowNoPreFix;
        private Controls.HTLabel htLabel3;
        private Controls.HTPanel htPanel4;
        private Controls.HTGroupBox htGroupBox2;
        private Controls.HTTextBox htTextBoxLockerFilter;
        private Controls.HTLabel htLabel2;
        private Controls.HTTextBox htTextBoxLockerSufFix;
        private Controls.HTLabel htLabel11;
        private Controls.HTLabel htLabel12;
        private Controls.HTNumericUpDown htNumericUpDownLockerIndex;
        private Controls.HTLabel htLabel13;
        private Controls.HTNumericUpDown htNumericUpDownLockerLen;
        private Controls.HTTextBox htTextBoxLockerPreFix;
        private Controls.HTLabel htLabel14;
        private Controls.HTGroupBox htGroupBox1;
        private Controls.HTTextBox htTextBoxCardShowNoFilter;
        private Controls.HTLabel htLabel9;
        private Controls.HTTextBox htTextBoxCardShowNoSufFix;
        private Controls.HTLabel htLabel8;
        private Controls.HTLabel htLabel7;
        private Controls.HTNumericUpDown htNumericUpDownCardShowNoIndex;
        private Controls.HTLabel htLabel1;
        private Controls.HTNumericUpDown htNumericUpDownCardShowNoLen;
        private Controls.HTPanel htPanel5;
        private Controls.HTTextBox htTextBoxLocker;
        private Controls.HTLabel htLabel4;
        private Controls.HTTextBox htTextBoxCardShowNo;
        private Controls.HTLabel htLabel5;
        private Controls.HTLabel htLabel6;
        private Controls.HTTextBox htTextBoxCardNo;
        private Controls.HTDataGridView htDataGridView1;
        private Controls.HTLabel htLabel15;
        private Controls.HTButtonNormal htButtonNormalStop;
        private Controls.HTButtonNormal htButtonNormalStart;
    }
}
