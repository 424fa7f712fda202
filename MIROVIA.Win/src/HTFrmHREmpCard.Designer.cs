namespace MIROVIA.Win
{
    partial class HTFrmHREmpCard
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

        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxCardType = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxCardStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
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
            this.htPanel22 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel16 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalJieGua = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel15 = new MIROVIA.Controls.HTPanel();
            this.htPanel14 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDongJie = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel12 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalJieDong = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel9 = new MIROVIA.Controls.HTPanel();
            this.htPanel11 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalGuaShi = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel13 = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalTuiKa = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBaoSun = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSetEndDay = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel22.SuspendLayout();
            this.htPanel16.SuspendLayout();
            this.htPanel14.SuspendLayout();
            this.htPanel12.SuspendLayout();
            this.htPanel11.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel13);
            this.htPanelTop.Controls.Add(this.htPanel11);
            this.htPanelTop.Controls.Add(this.htPanel16);
            this.htPanelTop.Controls.Add(this.htPanel15);
            this.htPanelTop.Controls.Add(this.htPanel14);
            this.htPanelTop.Controls.Add(this.htPanel12);
            this.htPanelTop.Controls.Add(this.htPanel9);
            this.htPanelTop.Controls.Add(this.htPanel22);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1046, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel22, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel9, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel12, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel14, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel15, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel16, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel11, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel13, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(1046, 589);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardType);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htComboBoxCardStatus);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 589);
            this.htPanelRpt01.TabIndex = 4;
            // 
            // htTextBoxCardType
            // 
            this.htTextBoxCardType.Location = new System.Drawing.Point(82, 366);
            this.htTextBoxCardType.Name = "htTextBoxCardType";
            this.htTextBoxCardType.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxCardType.TabIndex = 152;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(82, 439);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxOprt.TabIndex = 151;
            // 
            // htCheckBoxModifyDay
            // 
            this.htCheckBoxModifyDay.AutoSize = true;
            this.htCheckBoxModifyDay.Location = new System.Drawing.Point(25, 63);
            this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
            this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxModifyDay.TabIndex = 97;
            this.htCheckBoxModifyDay.Text = "操作时间";
            this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(25, 326);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxCardInfo.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(23, 301);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(149, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "卡号、卡显示编号、卡标识";
            // 
            // htComboBoxCardStatus
            // 
            this.htComboBoxCardStatus.FormattingEnabled = true;
            this.htComboBoxCardStatus.Location = new System.Drawing.Point(80, 402);
            this.htComboBoxCardStatus.Name = "htComboBoxCardStatus";
            this.htComboBoxCardStatus.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxCardStatus.TabIndex = 5;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(21, 405);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(53, 12);
            this.htLabel6.TabIndex = 94;
            this.htLabel6.Text = "卡片状态";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(21, 369);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 92;
            this.htLabel3.Text = "卡片种类";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(25, 264);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxLinkInfo.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(23, 239);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(149, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "身份证号、联系方式、地址";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(25, 202);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxEmpInfo.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(23, 177);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(113, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "会员号、姓名、简写";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(80, 479);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 78);
            this.textBoxTextRemark.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 482);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 63;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(33, 443);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 23;
            this.htLabel5.Text = "操作员";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(25, 19);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定卡片";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(82, 128);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(23, 132);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(82, 96);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(23, 100);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始日期";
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 551);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(800, 38);
            this.htPanel1Page.TabIndex = 5;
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
            this.htPanelPageLeft.Size = new System.Drawing.Size(470, 38);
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
            this.htPanelPageRight.Location = new System.Drawing.Point(470, 0);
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
            this.htDataGridView1.Location = new System.Drawing.Point(246, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(800, 551);
            this.htDataGridView1.TabIndex = 6;
            // 
            // htPanel22
            // 
            this.htPanel22.AutoScroll = true;
            this.htPanel22.BackColor = System.Drawing.Color.Transparent;
            this.htPanel22.Controls.Add(this.htButtonNormalExport);
            this.htPanel22.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel22.HTBGAlpha = ((byte)(0));
            this.htPanel22.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTFrameWidth = 3;
            this.htPanel22.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel22.HTShowFrame = false;
            this.htPanel22.Location = new System.Drawing.Point(916, 0);
            this.htPanel22.Name = "htPanel22";
            this.htPanel22.Size = new System.Drawing.Size(90, 37);
            this.htPanel22.TabIndex = 38;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 48;
            this.htButtonNormalExport.HTAlphaSelectMouse = 80;
            this.htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 3;
            this.htButtonNormalExport.Text = "导  出";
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
            this.htPanel2.Location = new System.Drawing.Point(1006, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 37;
            // 
            // htPanel16
            // 
            this.htPanel16.AutoScroll = true;
            this.htPanel16.BackColor = System.Drawing.Color.Transparent;
            this.htPanel16.Controls.Add(this.htButtonNormalJieGua);
            this.htPanel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel16.HTBGAlpha = ((byte)(0));
            this.htPanel16.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel16.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel16.HTFrameWidth = 3;
            this.htPanel16.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel16.HTShowFrame = false;
            this.htPanel16.Location = new System.Drawing.Point(606, 0);
            this.htPanel16.Name = "htPanel16";
            this.htPanel16.Size = new System.Drawing.Size(90, 37);
            this.htPanel16.TabIndex = 49;
            // 
            // htButtonNormalJieGua
            // 
            this.htButtonNormalJieGua.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalJieGua.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalJieGua.HTAlphaMouse = 140;
            this.htButtonNormalJieGua.HTAlphaNormal = 180;
            this.htButtonNormalJieGua.HTAlphaSelect = 48;
            this.htButtonNormalJieGua.HTAlphaSelectMouse = 80;
            this.htButtonNormalJieGua.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalJieGua.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalJieGua.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalJieGua.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalJieGua.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalJieGua.HTImage = null;
            this.htButtonNormalJieGua.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalJieGua.HTShowFrame = true;
            this.htButtonNormalJieGua.HTShowImage = true;
            this.htButtonNormalJieGua.HTShowSelect = false;
            this.htButtonNormalJieGua.HTShowText = true;
            this.htButtonNormalJieGua.HTSysID = "";
            this.htButtonNormalJieGua.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalJieGua.HTTextDiffImage = 5;
            this.htButtonNormalJieGua.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalJieGua.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalJieGua.Name = "htButtonNormalJieGua";
            this.htButtonNormalJieGua.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalJieGua.TabIndex = 3;
            this.htButtonNormalJieGua.Text = "解  挂";
            // 
            // htPanel15
            // 
            this.htPanel15.AutoScroll = true;
            this.htPanel15.BackColor = System.Drawing.Color.Transparent;
            this.htPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel15.HTBGAlpha = ((byte)(0));
            this.htPanel15.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel15.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel15.HTFrameWidth = 3;
            this.htPanel15.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel15.HTShowFrame = false;
            this.htPanel15.Location = new System.Drawing.Point(696, 0);
            this.htPanel15.Name = "htPanel15";
            this.htPanel15.Size = new System.Drawing.Size(20, 37);
            this.htPanel15.TabIndex = 48;
            // 
            // htPanel14
            // 
            this.htPanel14.AutoScroll = true;
            this.htPanel14.BackColor = System.Drawing.Color.Transparent;
            this.htPanel14.Controls.Add(this.htButtonNormalDongJie);
            this.htPanel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel14.HTBGAlpha = ((byte)(0));
            this.htPanel14.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel14.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel14.HTFrameWidth = 3;
            this.htPanel14.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel14.HTShowFrame = false;
            this.htPanel14.Location = new System.Drawing.Point(716, 0);
            this.htPanel14.Name = "htPanel14";
            this.htPanel14.Size = new System.Drawing.Size(90, 37);
            this.htPanel14.TabIndex = 47;
            // 
            // htButtonNormalDongJie
            // 
            this.htButtonNormalDongJie.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDongJie.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDongJie.HTAlphaMouse = 140;
            this.htButtonNormalDongJie.HTAlphaNormal = 180;
            this.htButtonNormalDongJie.HTAlphaSelect = 48;
            this.htButtonNormalDongJie.HTAlphaSelectMouse = 80;
            this.htButtonNormalDongJie.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDongJie.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDongJie.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDongJie.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDongJie.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDongJie.HTImage = null;
            this.htButtonNormalDongJie.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDongJie.HTShowFrame = true;
            this.htButtonNormalDongJie.HTShowImage = true;
            this.htButtonNormalDongJie.HTShowSelect = false;
            this.htButtonNormalDongJie.HTShowText = true;
            this.htButtonNormalDongJie.HTSysID = "";
            this.htButtonNormalDongJie.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalDongJie.HTTextDiffImage = 5;
            this.htButtonNormalDongJie.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDongJie.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDongJie.Name = "htButtonNormalDongJie";
            this.htButtonNormalDongJie.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDongJie.TabIndex = 3;
            this.htButtonNormalDongJie.Text = "冻  结";
            // 
            // htPanel12
            // 
            this.htPanel12.AutoScroll = true;
            this.htPanel12.BackColor = System.Drawing.Color.Transparent;
            this.htPanel12.Controls.Add(this.htButtonNormalJieDong);
            this.htPanel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel12.HTBGAlpha = ((byte)(0));
            this.htPanel12.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTFrameWidth = 3;
            this.htPanel12.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel12.HTShowFrame = false;
            this.htPanel12.Location = new System.Drawing.Point(806, 0);
            this.htPanel12.Name = "htPanel12";
            this.htPanel12.Size = new System.Drawing.Size(90, 37);
            this.htPanel12.TabIndex = 46;
            // 
            // htButtonNormalJieDong
            // 
            this.htButtonNormalJieDong.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalJieDong.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalJieDong.HTAlphaMouse = 140;
            this.htButtonNormalJieDong.HTAlphaNormal = 180;
            this.htButtonNormalJieDong.HTAlphaSelect = 48;
            this.htButtonNormalJieDong.HTAlphaSelectMouse = 80;
            this.htButtonNormalJieDong.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalJieDong.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalJieDong.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalJieDong.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalJieDong.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalJieDong.HTImage = null;
            this.htButtonNormalJieDong.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalJieDong.HTShowFrame = true;
            this.htButtonNormalJieDong.HTShowImage = true;
            this.htButtonNormalJieDong.HTShowSelect = false;
            this.htButtonNormalJieDong.HTShowText = true;
            this.htButtonNormalJieDong.HTSysID = "";
            this.htButtonNormalJieDong.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalJieDong.HTTextDiffImage = 5;
            this.htButtonNormalJieDong.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalJieDong.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalJieDong.Name = "htButtonNormalJieDong";
            this.htButtonNormalJieDong.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalJieDong.TabIndex = 3;
            this.htButtonNormalJieDong.Text = "解  冻";
            // 
            // htPanel9
            // 
            this.htPanel9.AutoScroll = true;
            this.htPanel9.BackColor = System.Drawing.Color.Transparent;
            this.htPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel9.HTBGAlpha = ((byte)(0));
            this.htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTFrameWidth = 3;
            this.htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel9.HTShowFrame = false;
            this.htPanel9.Location = new System.Drawing.Point(896, 0);
            this.htPanel9.Name = "htPanel9";
            this.htPanel9.Size = new System.Drawing.Size(20, 37);
            this.htPanel9.TabIndex = 43;
            // 
            // htPanel11
            // 
            this.htPanel11.AutoScroll = true;
            this.htPanel11.BackColor = System.Drawing.Color.Transparent;
            this.htPanel11.Controls.Add(this.htButtonNormalGuaShi);
            this.htPanel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel11.HTBGAlpha = ((byte)(0));
            this.htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTFrameWidth = 3;
            this.htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel11.HTShowFrame = false;
            this.htPanel11.Location = new System.Drawing.Point(516, 0);
            this.htPanel11.Name = "htPanel11";
            this.htPanel11.Size = new System.Drawing.Size(90, 37);
            this.htPanel11.TabIndex = 51;
            // 
            // htButtonNormalGuaShi
            // 
            this.htButtonNormalGuaShi.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGuaShi.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGuaShi.HTAlphaMouse = 140;
            this.htButtonNormalGuaShi.HTAlphaNormal = 180;
            this.htButtonNormalGuaShi.HTAlphaSelect = 48;
            this.htButtonNormalGuaShi.HTAlphaSelectMouse = 80;
            this.htButtonNormalGuaShi.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGuaShi.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGuaShi.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGuaShi.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGuaShi.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGuaShi.HTImage = null;
            this.htButtonNormalGuaShi.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGuaShi.HTShowFrame = true;
            this.htButtonNormalGuaShi.HTShowImage = true;
            this.htButtonNormalGuaShi.HTShowSelect = false;
            this.htButtonNormalGuaShi.HTShowText = true;
            this.htButtonNormalGuaShi.HTSysID = "";
            this.htButtonNormalGuaShi.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalGuaShi.HTTextDiffImage = 5;
            this.htButtonNormalGuaShi.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalGuaShi.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGuaShi.Name = "htButtonNormalGuaShi";
            this.htButtonNormalGuaShi.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalGuaShi.TabIndex = 3;
            this.htButtonNormalGuaShi.Text = "挂  失";
            // 
            // htPanel13
            // 
            this.htPanel13.AutoScroll = true;
            this.htPanel13.BackColor = System.Drawing.Color.Transparent;
            this.htPanel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel13.HTBGAlpha = ((byte)(0));
            this.htPanel13.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel13.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel13.HTFrameWidth = 3;
            this.htPanel13.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel13.HTShowFrame = false;
            this.htPanel13.Location = new System.Drawing.Point(496, 0);
            this.htPanel13.Name = "htPanel13";
            this.htPanel13.Size = new System.Drawing.Size(20, 37);
            this.htPanel13.TabIndex = 52;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalTuiKa);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(316, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 54;
            // 
            // htButtonNormalTuiKa
            // 
            this.htButtonNormalTuiKa.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalTuiKa.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalTuiKa.HTAlphaMouse = 140;
            this.htButtonNormalTuiKa.HTAlphaNormal = 180;
            this.htButtonNormalTuiKa.HTAlphaSelect = 48;
            this.htButtonNormalTuiKa.HTAlphaSelectMouse = 80;
            this.htButtonNormalTuiKa.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalTuiKa.HTColorMouse = System.Drawing.Color.DarkViolet;
            this.htButtonNormalTuiKa.HTColorNormal = System.Drawing.Color.DarkViolet;
            this.htButtonNormalTuiKa.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalTuiKa.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalTuiKa.HTImage = null;
            this.htButtonNormalTuiKa.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalTuiKa.HTShowFrame = true;
            this.htButtonNormalTuiKa.HTShowImage = true;
            this.htButtonNormalTuiKa.HTShowSelect = false;
            this.htButtonNormalTuiKa.HTShowText = true;
            this.htButtonNormalTuiKa.HTSysID = "";
            this.htButtonNormalTuiKa.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalTuiKa.HTTextDiffImage = 5;
            this.htButtonNormalTuiKa.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalTuiKa.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalTuiKa.Name = "htButtonNormalTuiKa";
            this.htButtonNormalTuiKa.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalTuiKa.TabIndex = 3;
            this.htButtonNormalTuiKa.Text = "退  卡";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalBaoSun);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(406, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(90, 37);
            this.htPanel4.TabIndex = 53;
            // 
            // htButtonNormalBaoSun
            // 
            this.htButtonNormalBaoSun.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBaoSun.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBaoSun.HTAlphaMouse = 140;
            this.htButtonNormalBaoSun.HTAlphaNormal = 180;
            this.htButtonNormalBaoSun.HTAlphaSelect = 48;
            this.htButtonNormalBaoSun.HTAlphaSelectMouse = 80;
            this.htButtonNormalBaoSun.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBaoSun.HTColorMouse = System.Drawing.Color.DarkViolet;
            this.htButtonNormalBaoSun.HTColorNormal = System.Drawing.Color.DarkViolet;
            this.htButtonNormalBaoSun.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBaoSun.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBaoSun.HTImage = null;
            this.htButtonNormalBaoSun.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBaoSun.HTShowFrame = true;
            this.htButtonNormalBaoSun.HTShowImage = true;
            this.htButtonNormalBaoSun.HTShowSelect = false;
            this.htButtonNormalBaoSun.HTShowText = true;
            this.htButtonNormalBaoSun.HTSysID = "";
            this.htButtonNormalBaoSun.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalBaoSun.HTTextDiffImage = 5;
            this.htButtonNormalBaoSun.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalBaoSun.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBaoSun.Name = "htButtonNormalBaoSun";
            this.htButtonNormalBaoSun.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalBaoSun.TabIndex = 3;
            this.htButtonNormalBaoSun.Text = "报  损";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalSetEndDay);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(206, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 56;
            // 
            // htButtonNormalSetEndDay
            // 
            this.htButtonNormalSetEndDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSetEndDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSetEndDay.HTAlphaMouse = 140;
            this.htButtonNormalSetEndDay.HTAlphaNormal = 180;
            this.htButtonNormalSetEndDay.HTAlphaSelect = 48;
            this.htButtonNormalSetEndDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalSetEndDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSetEndDay.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalSetEndDay.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalSetEndDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSetEndDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSetEndDay.HTImage = null;
            this.htButtonNormalSetEndDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSetEndDay.HTShowFrame = true;
            this.htButtonNormalSetEndDay.HTShowImage = true;
            this.htButtonNormalSetEndDay.HTShowSelect = false;
            this.htButtonNormalSetEndDay.HTShowText = true;
            this.htButtonNormalSetEndDay.HTSysID = "";
            this.htButtonNormalSetEndDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalSetEndDay.HTTextDiffImage = 5;
            this.htButtonNormalSetEndDay.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSetEndDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSetEndDay.Name = "htButtonNormalSetEndDay";
            this.htButtonNormalSetEndDay.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSetEndDay.TabIndex = 3;
            this.htButtonNormalSetEndDay.Text = "卡片延期";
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
            this.htPanel6.Location = new System.Drawing.Point(296, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(20, 37);
            this.htPanel6.TabIndex = 55;
            // 
            // HTFrmHREmpCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHREmpCard";
            this.Size = new System.Drawing.Size(1046, 627);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel22.ResumeLayout(false);
            this.htPanel16.ResumeLayout(false);
            this.htPanel14.ResumeLayout(false);
            this.htPanel12.ResumeLayout(false);
            this.htPanel11.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel4.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTComboBox htComboBoxCardStatus;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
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
        private MIROVIA.Controls.HTPanel htPanel22;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalTuiKa;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBaoSun;
        private MIROVIA.Controls.HTPanel htPanel13;
        private MIROVIA.Controls.HTPanel htPanel11;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGuaShi;
        private MIROVIA.Controls.HTPanel htPanel16;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalJieGua;
        private MIROVIA.Controls.HTPanel htPanel15;
        private MIROVIA.Controls.HTPanel htPanel14;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDongJie;
        private MIROVIA.Controls.HTPanel htPanel12;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalJieDong;
        private MIROVIA.Controls.HTPanel htPanel9;
        private MIROVIA.Controls.HTCheckBox htCheckBoxModifyDay;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTTextBox htTextBoxCardType;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSetEndDay;
        private MIROVIA.Controls.HTPanel htPanel6;
    }
}
