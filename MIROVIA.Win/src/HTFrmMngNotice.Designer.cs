namespace MIROVIA.Win
{
    partial class HTFrmMngNotice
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
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htCheckBoxReleaseTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxTitle = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.htPanel1Page = new MIROVIA.Controls.HTPanel();
            this.htPanelPageLeft = new MIROVIA.Controls.HTPanel();
            this.labelPageInfo = new System.Windows.Forms.Label();
            this.htPanelPageRight = new MIROVIA.Controls.HTPanel();
            this.htLinkLabelGotoPage = new MIROVIA.Controls.HTLinkLabel();
            this.htNumericUpDownPageIndex = new MIROVIA.Controls.HTNumericUpDown();
            this.htLinkLabelLastPage = new MIROVIA.Controls.HTLinkLabel();
            this.htLinkLabelNextPage = new MIROVIA.Controls.HTLinkLabel();
            this.htLinkLabelPrevPage = new MIROVIA.Controls.HTLinkLabel();
            this.htLinkLabelFirstPage = new MIROVIA.Controls.HTLinkLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalNew = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalModify = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDelete = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel7.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 436);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxReleaseTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTitle);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(234, 436);
            this.htPanelRpt01.TabIndex = 7;
            // 
            // htCheckBoxReleaseTime
            // 
            this.htCheckBoxReleaseTime.AutoSize = true;
            this.htCheckBoxReleaseTime.Location = new System.Drawing.Point(20, 16);
            this.htCheckBoxReleaseTime.Name = "htCheckBoxReleaseTime";
            this.htCheckBoxReleaseTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxReleaseTime.TabIndex = 101;
            this.htCheckBoxReleaseTime.Text = "发布时间";
            this.htCheckBoxReleaseTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxTitle
            // 
            this.htTextBoxTitle.Location = new System.Drawing.Point(20, 150);
            this.htTextBoxTitle.Name = "htTextBoxTitle";
            this.htTextBoxTitle.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxTitle.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(18, 125);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "公告标题";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 206);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定时间段";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(77, 76);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(18, 80);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(77, 44);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(18, 48);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始日期";
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(234, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanel1Page);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.richTextBox1);
            this.htSplitContainer1.Size = new System.Drawing.Size(666, 436);
            this.htSplitContainer1.SplitterDistance = 258;
            this.htSplitContainer1.TabIndex = 8;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(666, 174);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // htPanel1Page
            // 
            this.htPanel1Page.AutoScroll = true;
            this.htPanel1Page.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1Page.Controls.Add(this.htPanelPageLeft);
            this.htPanel1Page.Controls.Add(this.htPanelPageRight);
            this.htPanel1Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel1Page.HTBGAlpha = ((byte)(0));
            this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new System.Drawing.Point(0, 220);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(666, 38);
            this.htPanel1Page.TabIndex = 8;
            // 
            // htPanelPageLeft
            // 
            this.htPanelPageLeft.AutoScroll = true;
            this.htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
            this.htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelPageLeft.HTBGAlpha = ((byte)(0));
            this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageLeft.HTFrameWidth = 3;
            this.htPanelPageLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPageLeft.HTShowFrame = false;
            this.htPanelPageLeft.Location = new System.Drawing.Point(0, 0);
            this.htPanelPageLeft.Name = "htPanelPageLeft";
            this.htPanelPageLeft.Size = new System.Drawing.Size(336, 38);
            this.htPanelPageLeft.TabIndex = 3;
            // 
            // labelPageInfo
            // 
            this.labelPageInfo.AutoSize = true;
            this.labelPageInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPageInfo.Location = new System.Drawing.Point(23, 14);
            this.labelPageInfo.Name = "labelPageInfo";
            this.labelPageInfo.Size = new System.Drawing.Size(47, 12);
            this.labelPageInfo.TabIndex = 88;
            this.labelPageInfo.Text = "1 / 100";
            this.labelPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPanelPageRight
            // 
            this.htPanelPageRight.AutoScroll = true;
            this.htPanelPageRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageRight.Controls.Add(this.htLinkLabelGotoPage);
            this.htPanelPageRight.Controls.Add(this.htNumericUpDownPageIndex);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelLastPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelNextPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelPrevPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelFirstPage);
            this.htPanelPageRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelPageRight.HTBGAlpha = ((byte)(0));
            this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageRight.HTFrameWidth = 3;
            this.htPanelPageRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPageRight.HTShowFrame = false;
            this.htPanelPageRight.Location = new System.Drawing.Point(336, 0);
            this.htPanelPageRight.Name = "htPanelPageRight";
            this.htPanelPageRight.Size = new System.Drawing.Size(330, 38);
            this.htPanelPageRight.TabIndex = 2;
            // 
            // htLinkLabelGotoPage
            // 
            this.htLinkLabelGotoPage.AutoSize = true;
            this.htLinkLabelGotoPage.Location = new System.Drawing.Point(260, 14);
            this.htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
            this.htLinkLabelGotoPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelGotoPage.TabIndex = 5;
            this.htLinkLabelGotoPage.TabStop = true;
            this.htLinkLabelGotoPage.Text = "跳转";
            // 
            // htNumericUpDownPageIndex
            // 
            this.htNumericUpDownPageIndex.Location = new System.Drawing.Point(200, 10);
            this.htNumericUpDownPageIndex.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.htNumericUpDownPageIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            this.htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
            this.htNumericUpDownPageIndex.TabIndex = 4;
            this.htNumericUpDownPageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htLinkLabelLastPage
            // 
            this.htLinkLabelLastPage.AutoSize = true;
            this.htLinkLabelLastPage.Location = new System.Drawing.Point(158, 14);
            this.htLinkLabelLastPage.Name = "htLinkLabelLastPage";
            this.htLinkLabelLastPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelLastPage.TabIndex = 3;
            this.htLinkLabelLastPage.TabStop = true;
            this.htLinkLabelLastPage.Text = "末页";
            // 
            // htLinkLabelNextPage
            // 
            this.htLinkLabelNextPage.AutoSize = true;
            this.htLinkLabelNextPage.Location = new System.Drawing.Point(111, 14);
            this.htLinkLabelNextPage.Name = "htLinkLabelNextPage";
            this.htLinkLabelNextPage.Size = new System.Drawing.Size(41, 12);
            this.htLinkLabelNextPage.TabIndex = 2;
            this.htLinkLabelNextPage.TabStop = true;
            this.htLinkLabelNextPage.Text = "下一页";
            // 
            // htLinkLabelPrevPage
            // 
            this.htLinkLabelPrevPage.AutoSize = true;
            this.htLinkLabelPrevPage.Location = new System.Drawing.Point(64, 14);
            this.htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
            this.htLinkLabelPrevPage.Size = new System.Drawing.Size(41, 12);
            this.htLinkLabelPrevPage.TabIndex = 1;
            this.htLinkLabelPrevPage.TabStop = true;
            this.htLinkLabelPrevPage.Text = "上一页";
            // 
            // htLinkLabelFirstPage
            // 
            this.htLinkLabelFirstPage.AutoSize = true;
            this.htLinkLabelFirstPage.Location = new System.Drawing.Point(29, 14);
            this.htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
            this.htLinkLabelFirstPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelFirstPage.TabIndex = 0;
            this.htLinkLabelFirstPage.TabStop = true;
            this.htLinkLabelFirstPage.Text = "首页";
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
            this.htDataGridView1.Size = new System.Drawing.Size(666, 220);
            this.htDataGridView1.TabIndex = 9;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Controls.Add(this.htButtonNormalNew);
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(590, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(90, 37);
            this.htPanel7.TabIndex = 53;
            // 
            // htButtonNormalNew
            // 
            this.htButtonNormalNew.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalNew.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalNew.HTAlphaMouse = 140;
            this.htButtonNormalNew.HTAlphaNormal = 180;
            this.htButtonNormalNew.HTAlphaSelect = 48;
            this.htButtonNormalNew.HTAlphaSelectMouse = 80;
            this.htButtonNormalNew.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalNew.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNew.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalNew.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalNew.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalNew.HTImage = null;
            this.htButtonNormalNew.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalNew.HTShowFrame = true;
            this.htButtonNormalNew.HTShowImage = true;
            this.htButtonNormalNew.HTShowSelect = false;
            this.htButtonNormalNew.HTShowText = true;
            this.htButtonNormalNew.HTSysID = "";
            this.htButtonNormalNew.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalNew.HTTextDiffImage = 5;
            this.htButtonNormalNew.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalNew.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalNew.Name = "htButtonNormalNew";
            this.htButtonNormalNew.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalNew.TabIndex = 0;
            this.htButtonNormalNew.Text = "添  加";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonNormalModify);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(680, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 37);
            this.htPanel6.TabIndex = 52;
            // 
            // htButtonNormalModify
            // 
            this.htButtonNormalModify.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalModify.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalModify.HTAlphaMouse = 140;
            this.htButtonNormalModify.HTAlphaNormal = 180;
            this.htButtonNormalModify.HTAlphaSelect = 48;
            this.htButtonNormalModify.HTAlphaSelectMouse = 80;
            this.htButtonNormalModify.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalModify.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalModify.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalModify.HTImage = null;
            this.htButtonNormalModify.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalModify.HTShowFrame = true;
            this.htButtonNormalModify.HTShowImage = true;
            this.htButtonNormalModify.HTShowSelect = false;
            this.htButtonNormalModify.HTShowText = true;
            this.htButtonNormalModify.HTSysID = "";
            this.htButtonNormalModify.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalModify.HTTextDiffImage = 5;
            this.htButtonNormalModify.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalModify.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalModify.Name = "htButtonNormalModify";
            this.htButtonNormalModify.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalModify.TabIndex = 1;
            this.htButtonNormalModify.Text = "修  改";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalDelete);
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
            this.htPanel5.TabIndex = 51;
            // 
            // htButtonNormalDelete
            // 
            this.htButtonNormalDelete.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDelete.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTAlphaMouse = 140;
            this.htButtonNormalDelete.HTAlphaNormal = 180;
            this.htButtonNormalDelete.HTAlphaSelect = 48;
            this.htButtonNormalDelete.HTAlphaSelectMouse = 80;
            this.htButtonNormalDelete.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDelete.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDelete.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDelete.HTImage = null;
            this.htButtonNormalDelete.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDelete.HTShowFrame = true;
            this.htButtonNormalDelete.HTShowImage = true;
            this.htButtonNormalDelete.HTShowSelect = false;
            this.htButtonNormalDelete.HTShowText = true;
            this.htButtonNormalDelete.HTSysID = "";
            this.htButtonNormalDelete.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalDelete.HTTextDiffImage = 5;
            this.htButtonNormalDelete.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDelete.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDelete.Name = "htButtonNormalDelete";
            this.htButtonNormalDelete.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDelete.TabIndex = 2;
            this.htButtonNormalDelete.Text = "删  除";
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
            this.htPanel2.TabIndex = 48;
            // 
            // htLabel3
            // 
            this.htLabel3.BackColor = System.Drawing.Color.Black;
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel3.Location = new System.Drawing.Point(233, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(1, 436);
            this.htLabel3.TabIndex = 102;
            this.htLabel3.Text = "起始日期";
            // 
            // HTFrmMngNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngNotice";
            this.Size = new System.Drawing.Size(900, 474);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel7.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTCheckBox htCheckBoxReleaseTime;
        private MIROVIA.Controls.HTTextBox htTextBoxTitle;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalNew;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalModify;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDelete;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTLabel htLabel3;
    }
}
