namespace MIROVIA.Win
{
    partial class HTFrmBSBillPaySum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmBSBillPaySum));
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalQueryCurrYear = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrMonth = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryYesterDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htSplitContainer2 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridViewMergePay = new MIROVIA.Controls.HTDataGridViewMerge();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridViewMergeEmpApp = new MIROVIA.Controls.HTDataGridViewMerge();
            this.htDataGridViewMergeEmpTrain = new MIROVIA.Controls.HTDataGridViewMerge();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExportPay = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExportEmpApp = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExportEmpTrain = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer2)).BeginInit();
            this.htSplitContainer2.Panel1.SuspendLayout();
            this.htSplitContainer2.Panel2.SuspendLayout();
            this.htSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMergePay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMergeEmpApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMergeEmpTrain)).BeginInit();
            this.htPanel5.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer2);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrYear);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrMonth);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryYesterDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(244, 371);
            this.htPanelRpt01.TabIndex = 1;
            // 
            // htButtonNormalQueryCurrYear
            // 
            this.htButtonNormalQueryCurrYear.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrYear.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrYear.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrYear.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrYear.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrYear.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrYear.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrYear.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTImage = null;
            this.htButtonNormalQueryCurrYear.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrYear.HTShowFrame = true;
            this.htButtonNormalQueryCurrYear.HTShowImage = true;
            this.htButtonNormalQueryCurrYear.HTShowSelect = false;
            this.htButtonNormalQueryCurrYear.HTShowText = true;
            this.htButtonNormalQueryCurrYear.HTSysID = "";
            this.htButtonNormalQueryCurrYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryCurrYear.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrYear.Location = new System.Drawing.Point(22, 212);
            this.htButtonNormalQueryCurrYear.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrYear.Name = "htButtonNormalQueryCurrYear";
            this.htButtonNormalQueryCurrYear.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrYear.TabIndex = 8;
            this.htButtonNormalQueryCurrYear.Text = "统计本年";
            // 
            // htButtonNormalQueryCurrMonth
            // 
            this.htButtonNormalQueryCurrMonth.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrMonth.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrMonth.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrMonth.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrMonth.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrMonth.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTImage = null;
            this.htButtonNormalQueryCurrMonth.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrMonth.HTShowFrame = true;
            this.htButtonNormalQueryCurrMonth.HTShowImage = true;
            this.htButtonNormalQueryCurrMonth.HTShowSelect = false;
            this.htButtonNormalQueryCurrMonth.HTShowText = true;
            this.htButtonNormalQueryCurrMonth.HTSysID = "";
            this.htButtonNormalQueryCurrMonth.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryCurrMonth.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrMonth.Location = new System.Drawing.Point(22, 179);
            this.htButtonNormalQueryCurrMonth.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrMonth.Name = "htButtonNormalQueryCurrMonth";
            this.htButtonNormalQueryCurrMonth.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrMonth.TabIndex = 7;
            this.htButtonNormalQueryCurrMonth.Text = "统计本月";
            // 
            // htButtonNormalQueryYesterDay
            // 
            this.htButtonNormalQueryYesterDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryYesterDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryYesterDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryYesterDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryYesterDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryYesterDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryYesterDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryYesterDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTImage = null;
            this.htButtonNormalQueryYesterDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryYesterDay.HTShowFrame = true;
            this.htButtonNormalQueryYesterDay.HTShowImage = true;
            this.htButtonNormalQueryYesterDay.HTShowSelect = false;
            this.htButtonNormalQueryYesterDay.HTShowText = true;
            this.htButtonNormalQueryYesterDay.HTSysID = "";
            this.htButtonNormalQueryYesterDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryYesterDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryYesterDay.Location = new System.Drawing.Point(22, 146);
            this.htButtonNormalQueryYesterDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryYesterDay.Name = "htButtonNormalQueryYesterDay";
            this.htButtonNormalQueryYesterDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryYesterDay.TabIndex = 6;
            this.htButtonNormalQueryYesterDay.Text = "统计昨日";
            // 
            // htButtonNormalQueryCurrDay
            // 
            this.htButtonNormalQueryCurrDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTImage = null;
            this.htButtonNormalQueryCurrDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrDay.HTShowFrame = true;
            this.htButtonNormalQueryCurrDay.HTShowImage = true;
            this.htButtonNormalQueryCurrDay.HTShowSelect = false;
            this.htButtonNormalQueryCurrDay.HTShowText = true;
            this.htButtonNormalQueryCurrDay.HTSysID = "";
            this.htButtonNormalQueryCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrDay.Location = new System.Drawing.Point(22, 113);
            this.htButtonNormalQueryCurrDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrDay.Name = "htButtonNormalQueryCurrDay";
            this.htButtonNormalQueryCurrDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrDay.TabIndex = 5;
            this.htButtonNormalQueryCurrDay.Text = "统计本日";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 64;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 80);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "统计指定时间段";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 42);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 3;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 46);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "结束日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 15);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 1;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 19);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "开始日期";
            // 
            // htSplitContainer2
            // 
            this.htSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer2.Location = new System.Drawing.Point(244, 0);
            this.htSplitContainer2.Name = "htSplitContainer2";
            this.htSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer2.Panel1
            // 
            this.htSplitContainer2.Panel1.Controls.Add(this.htDataGridViewMergePay);
            // 
            // htSplitContainer2.Panel2
            // 
            this.htSplitContainer2.Panel2.Controls.Add(this.htSplitContainer1);
            this.htSplitContainer2.Size = new System.Drawing.Size(656, 371);
            this.htSplitContainer2.SplitterDistance = 129;
            this.htSplitContainer2.TabIndex = 2;
            // 
            // htDataGridViewMergePay
            // 
            this.htDataGridViewMergePay.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewMergePay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewMergePay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewMergePay.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewMergePay.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.htDataGridViewMergePay.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("htDataGridViewMergePay.MergeColumnNames")));
            this.htDataGridViewMergePay.Name = "htDataGridViewMergePay";
            this.htDataGridViewMergePay.RowTemplate.Height = 23;
            this.htDataGridViewMergePay.Size = new System.Drawing.Size(656, 129);
            this.htDataGridViewMergePay.TabIndex = 7;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridViewMergeEmpApp);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridViewMergeEmpTrain);
            this.htSplitContainer1.Size = new System.Drawing.Size(656, 238);
            this.htSplitContainer1.SplitterDistance = 120;
            this.htSplitContainer1.TabIndex = 3;
            // 
            // htDataGridViewMergeEmpApp
            // 
            this.htDataGridViewMergeEmpApp.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewMergeEmpApp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewMergeEmpApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewMergeEmpApp.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewMergeEmpApp.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.htDataGridViewMergeEmpApp.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("htDataGridViewMergeEmpApp.MergeColumnNames")));
            this.htDataGridViewMergeEmpApp.Name = "htDataGridViewMergeEmpApp";
            this.htDataGridViewMergeEmpApp.RowTemplate.Height = 23;
            this.htDataGridViewMergeEmpApp.Size = new System.Drawing.Size(656, 120);
            this.htDataGridViewMergeEmpApp.TabIndex = 7;
            // 
            // htDataGridViewMergeEmpTrain
            // 
            this.htDataGridViewMergeEmpTrain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewMergeEmpTrain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewMergeEmpTrain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewMergeEmpTrain.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewMergeEmpTrain.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.htDataGridViewMergeEmpTrain.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("htDataGridViewMergeEmpTrain.MergeColumnNames")));
            this.htDataGridViewMergeEmpTrain.Name = "htDataGridViewMergeEmpTrain";
            this.htDataGridViewMergeEmpTrain.RowTemplate.Height = 23;
            this.htDataGridViewMergeEmpTrain.Size = new System.Drawing.Size(656, 114);
            this.htDataGridViewMergeEmpTrain.TabIndex = 7;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExportPay);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 64;
            // 
            // htButtonNormalExportPay
            // 
            this.htButtonNormalExportPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExportPay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExportPay.HTAlphaMouse = 140;
            this.htButtonNormalExportPay.HTAlphaNormal = 180;
            this.htButtonNormalExportPay.HTAlphaSelect = 48;
            this.htButtonNormalExportPay.HTAlphaSelectMouse = 80;
            this.htButtonNormalExportPay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExportPay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExportPay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExportPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExportPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExportPay.HTImage = null;
            this.htButtonNormalExportPay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExportPay.HTShowFrame = true;
            this.htButtonNormalExportPay.HTShowImage = true;
            this.htButtonNormalExportPay.HTShowSelect = false;
            this.htButtonNormalExportPay.HTShowText = true;
            this.htButtonNormalExportPay.HTSysID = "";
            this.htButtonNormalExportPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExportPay.HTTextDiffImage = 5;
            this.htButtonNormalExportPay.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExportPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExportPay.Name = "htButtonNormalExportPay";
            this.htButtonNormalExportPay.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExportPay.TabIndex = 2;
            this.htButtonNormalExportPay.Text = "导出付款";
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
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 63;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalExportEmpApp);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(660, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 66;
            // 
            // htButtonNormalExportEmpApp
            // 
            this.htButtonNormalExportEmpApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExportEmpApp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExportEmpApp.HTAlphaMouse = 140;
            this.htButtonNormalExportEmpApp.HTAlphaNormal = 180;
            this.htButtonNormalExportEmpApp.HTAlphaSelect = 48;
            this.htButtonNormalExportEmpApp.HTAlphaSelectMouse = 80;
            this.htButtonNormalExportEmpApp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExportEmpApp.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExportEmpApp.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExportEmpApp.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExportEmpApp.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExportEmpApp.HTImage = null;
            this.htButtonNormalExportEmpApp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExportEmpApp.HTShowFrame = true;
            this.htButtonNormalExportEmpApp.HTShowImage = true;
            this.htButtonNormalExportEmpApp.HTShowSelect = false;
            this.htButtonNormalExportEmpApp.HTShowText = true;
            this.htButtonNormalExportEmpApp.HTSysID = "";
            this.htButtonNormalExportEmpApp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExportEmpApp.HTTextDiffImage = 5;
            this.htButtonNormalExportEmpApp.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExportEmpApp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExportEmpApp.Name = "htButtonNormalExportEmpApp";
            this.htButtonNormalExportEmpApp.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExportEmpApp.TabIndex = 2;
            this.htButtonNormalExportEmpApp.Text = "导出应用";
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
            this.htPanel3.Location = new System.Drawing.Point(750, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(20, 37);
            this.htPanel3.TabIndex = 65;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalExportEmpTrain);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(550, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(90, 37);
            this.htPanel4.TabIndex = 68;
            // 
            // htButtonNormalExportEmpTrain
            // 
            this.htButtonNormalExportEmpTrain.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExportEmpTrain.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExportEmpTrain.HTAlphaMouse = 140;
            this.htButtonNormalExportEmpTrain.HTAlphaNormal = 180;
            this.htButtonNormalExportEmpTrain.HTAlphaSelect = 48;
            this.htButtonNormalExportEmpTrain.HTAlphaSelectMouse = 80;
            this.htButtonNormalExportEmpTrain.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExportEmpTrain.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExportEmpTrain.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExportEmpTrain.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExportEmpTrain.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExportEmpTrain.HTImage = null;
            this.htButtonNormalExportEmpTrain.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExportEmpTrain.HTShowFrame = true;
            this.htButtonNormalExportEmpTrain.HTShowImage = true;
            this.htButtonNormalExportEmpTrain.HTShowSelect = false;
            this.htButtonNormalExportEmpTrain.HTShowText = true;
            this.htButtonNormalExportEmpTrain.HTSysID = "";
            this.htButtonNormalExportEmpTrain.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExportEmpTrain.HTTextDiffImage = 5;
            this.htButtonNormalExportEmpTrain.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExportEmpTrain.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExportEmpTrain.Name = "htButtonNormalExportEmpTrain";
            this.htButtonNormalExportEmpTrain.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExportEmpTrain.TabIndex = 2;
            this.htButtonNormalExportEmpTrain.Text = "导出培训";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(640, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(20, 37);
            this.htPanel6.TabIndex = 67;
            // 
            // HTFrmBSBillPaySum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSBillPaySum";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htSplitContainer2.Panel1.ResumeLayout(false);
            this.htSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer2)).EndInit();
            this.htSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMergePay)).EndInit();
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMergeEmpApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMergeEmpTrain)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTPanel htPanelRpt01;
        private Controls.HTButtonNormal htButtonNormalQueryCurrYear;
        private Controls.HTButtonNormal htButtonNormalQueryCurrMonth;
        private Controls.HTButtonNormal htButtonNormalQueryYesterDay;
        private Controls.HTButtonNormal htButtonNormalQueryCurrDay;
        private Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer2;
        private Controls.HTPanel htPanel5;
        private Controls.HTButtonNormal htButtonNormalExportPay;
        private Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTDataGridViewMerge htDataGridViewMergePay;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridViewMerge htDataGridViewMergeEmpApp;
        private MIROVIA.Controls.HTDataGridViewMerge htDataGridViewMergeEmpTrain;
        private Controls.HTPanel htPanel4;
        private Controls.HTButtonNormal htButtonNormalExportEmpTrain;
        private Controls.HTPanel htPanel6;
        private Controls.HTPanel htPanel1;
        private Controls.HTButtonNormal htButtonNormalExportEmpApp;
        private Controls.HTPanel htPanel3;
    }
}
