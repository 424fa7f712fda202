namespace MIROVIA.HRMng
{
    partial class HTFrmHREmpParam05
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
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMaxValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownMonthLimitValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDayLimitValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownCreditValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelApp = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabelEmpType = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDefault = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMonthLimitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDayLimitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCreditValue)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1004, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1004, 519);
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.AutoScroll = true;
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel1);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownMaxValue);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel2);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownMonthLimitValue);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel15);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownDayLimitValue);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel14);
            this.htSplitContainer1.Panel2.Controls.Add(this.htNumericUpDownCreditValue);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel13);
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonPanelApp);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel4);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel1);
            this.htSplitContainer1.Size = new System.Drawing.Size(1004, 519);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 8;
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
            this.htDataGridView1.Size = new System.Drawing.Size(259, 519);
            this.htDataGridView1.TabIndex = 1;
            this.htDataGridView1.CurrentCellChanged += new System.EventHandler(this.htDataGridView1_CurrentCellChanged);
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 257);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(741, 1);
            this.htLabel1.TabIndex = 211;
            // 
            // htNumericUpDownMaxValue
            // 
            this.htNumericUpDownMaxValue.DecimalPlaces = 2;
            this.htNumericUpDownMaxValue.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownMaxValue.Location = new System.Drawing.Point(148, 295);
            this.htNumericUpDownMaxValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownMaxValue.Name = "htNumericUpDownMaxValue";
            this.htNumericUpDownMaxValue.Size = new System.Drawing.Size(153, 35);
            this.htNumericUpDownMaxValue.TabIndex = 207;
            this.htNumericUpDownMaxValue.Value = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(32, 300);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(110, 24);
            this.htLabel2.TabIndex = 208;
            this.htLabel2.Text = "最高限额";
            // 
            // htNumericUpDownMonthLimitValue
            // 
            this.htNumericUpDownMonthLimitValue.DecimalPlaces = 2;
            this.htNumericUpDownMonthLimitValue.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownMonthLimitValue.Location = new System.Drawing.Point(473, 365);
            this.htNumericUpDownMonthLimitValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownMonthLimitValue.Name = "htNumericUpDownMonthLimitValue";
            this.htNumericUpDownMonthLimitValue.Size = new System.Drawing.Size(153, 35);
            this.htNumericUpDownMonthLimitValue.TabIndex = 201;
            this.htNumericUpDownMonthLimitValue.Value = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel15.Location = new System.Drawing.Point(382, 370);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(85, 24);
            this.htLabel15.TabIndex = 204;
            this.htLabel15.Text = "月限额";
            // 
            // htNumericUpDownDayLimitValue
            // 
            this.htNumericUpDownDayLimitValue.DecimalPlaces = 2;
            this.htNumericUpDownDayLimitValue.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDayLimitValue.Location = new System.Drawing.Point(148, 365);
            this.htNumericUpDownDayLimitValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownDayLimitValue.Name = "htNumericUpDownDayLimitValue";
            this.htNumericUpDownDayLimitValue.Size = new System.Drawing.Size(153, 35);
            this.htNumericUpDownDayLimitValue.TabIndex = 200;
            this.htNumericUpDownDayLimitValue.Value = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel14.Location = new System.Drawing.Point(57, 370);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(85, 24);
            this.htLabel14.TabIndex = 203;
            this.htLabel14.Text = "日限额";
            // 
            // htNumericUpDownCreditValue
            // 
            this.htNumericUpDownCreditValue.DecimalPlaces = 2;
            this.htNumericUpDownCreditValue.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownCreditValue.Location = new System.Drawing.Point(473, 295);
            this.htNumericUpDownCreditValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownCreditValue.Name = "htNumericUpDownCreditValue";
            this.htNumericUpDownCreditValue.Size = new System.Drawing.Size(153, 35);
            this.htNumericUpDownCreditValue.TabIndex = 199;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel13.Location = new System.Drawing.Point(382, 300);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(85, 24);
            this.htLabel13.TabIndex = 202;
            this.htLabel13.Text = "透支额";
            // 
            // htButtonPanelApp
            // 
            this.htButtonPanelApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelApp.CurrButton = null;
            this.htButtonPanelApp.Dock = System.Windows.Forms.DockStyle.Top;
            this.htButtonPanelApp.HTButtonAlphaMouse = 64;
            this.htButtonPanelApp.HTButtonAlphaNormal = 32;
            this.htButtonPanelApp.HTButtonAlphaSelect = 160;
            this.htButtonPanelApp.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelApp.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelApp.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelApp.HTButtonDiff = 10;
            this.htButtonPanelApp.HTButtonImage = null;
            this.htButtonPanelApp.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelApp.HTButtonShowFrame = true;
            this.htButtonPanelApp.HTButtonShowImage = true;
            this.htButtonPanelApp.HTButtonShowSelect = true;
            this.htButtonPanelApp.HTButtonShowText = true;
            this.htButtonPanelApp.HTButtonSize = new System.Drawing.Size(100, 60);
            this.htButtonPanelApp.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonPanelApp.HTButtonTextDiffImage = 10;
            this.htButtonPanelApp.HTViewArr = true;
            this.htButtonPanelApp.HTViewRow = true;
            this.htButtonPanelApp.HTViewSingle = true;
            this.htButtonPanelApp.Location = new System.Drawing.Point(0, 159);
            this.htButtonPanelApp.Name = "htButtonPanelApp";
            this.htButtonPanelApp.Size = new System.Drawing.Size(741, 98);
            this.htButtonPanelApp.TabIndex = 198;
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 158);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(741, 1);
            this.htLabel4.TabIndex = 212;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htLabelEmpType);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(741, 158);
            this.htPanel1.TabIndex = 197;
            // 
            // htLabelEmpType
            // 
            this.htLabelEmpType.AutoSize = true;
            this.htLabelEmpType.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelEmpType.ForeColor = System.Drawing.Color.Blue;
            this.htLabelEmpType.Location = new System.Drawing.Point(59, 68);
            this.htLabelEmpType.Name = "htLabelEmpType";
            this.htLabelEmpType.Size = new System.Drawing.Size(252, 56);
            this.htLabelEmpType.TabIndex = 197;
            this.htLabelEmpType.Text = "会员类型";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalDefault);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(764, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 27;
            // 
            // htButtonNormalDefault
            // 
            this.htButtonNormalDefault.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDefault.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTAlphaMouse = 140;
            this.htButtonNormalDefault.HTAlphaNormal = 180;
            this.htButtonNormalDefault.HTAlphaSelect = 48;
            this.htButtonNormalDefault.HTAlphaSelectMouse = 80;
            this.htButtonNormalDefault.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDefault.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalDefault.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalDefault.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDefault.HTImage = null;
            this.htButtonNormalDefault.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDefault.HTShowFrame = true;
            this.htButtonNormalDefault.HTShowImage = true;
            this.htButtonNormalDefault.HTShowSelect = false;
            this.htButtonNormalDefault.HTShowText = true;
            this.htButtonNormalDefault.HTSysID = "";
            this.htButtonNormalDefault.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDefault.HTTextDiffImage = 5;
            this.htButtonNormalDefault.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDefault.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDefault.Name = "htButtonNormalDefault";
            this.htButtonNormalDefault.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDefault.TabIndex = 2;
            this.htButtonNormalDefault.Text = "恢复默认";
            this.htButtonNormalDefault.Click += new System.EventHandler(this.htButtonNormalDefault_Click);
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(854, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(20, 37);
            this.htPanel4.TabIndex = 26;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSave);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(874, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 25;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 2;
            this.htButtonNormalSave.Text = "保  存";
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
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
            this.htPanel2.Location = new System.Drawing.Point(964, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 24;
            // 
            // HTFrmHREmpParam05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHREmpParam05";
            this.Size = new System.Drawing.Size(1004, 557);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            this.htSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownMonthLimitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDayLimitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownCreditValue)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTSplitContainer htSplitContainer1;
        private Controls.HTDataGridView htDataGridView1;
        private Controls.HTButtonPanel htButtonPanelApp;
        private Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTLabel htLabelEmpType;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMonthLimitValue;
        private MIROVIA.Controls.HTLabel htLabel15;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDayLimitValue;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownCreditValue;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMaxValue;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel4;
        private Controls.HTPanel htPanel5;
        private Controls.HTButtonNormal htButtonNormalDefault;
        private Controls.HTPanel htPanel4;
        private Controls.HTPanel htPanel3;
        private Controls.HTButtonNormal htButtonNormalSave;
        private Controls.HTPanel htPanel2;



    }
}
