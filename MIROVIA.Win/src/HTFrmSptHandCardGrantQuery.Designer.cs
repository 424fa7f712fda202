using MIROVIA.Controls;
using MIROVIA.Global;
namespace MIROVIA.Win
{
    partial class HTFrmSptHandCardGrantQuery
    {
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanel22;
        private HTButtonNormal htButtonNormalExport;
        private HTPanel htPanel3;
        private HTPanel htPanelRpt01;
        private HTTextBox htTextBoxOprt;
        private HTCheckBox htCheckBoxModifyDay;
        private HTTextBox htTextBoxVenue;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxCardNo;
        private HTLabel htLabel7;
        private System.Windows.Forms.TextBox textBoxRemark;
        private System.Windows.Forms.Label label1;
        private HTLabel htLabel5;
        private HTButtonNormal htButtonNormalQuery;
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTLabel htLabel2;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        private HTPanel htPanel1Page;
        private HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private HTPanel htPanelPageRight;
        private HTLinkLabel htLinkLabelGotoPage;
        private HTNumericUpDown htNumericUpDownPageIndex;
        private HTLinkLabel htLinkLabelLastPage;
        private HTLinkLabel htLinkLabelNextPage;
        private HTLinkLabel htLinkLabelPrevPage;
        private HTLinkLabel htLinkLabelFirstPage;
        private HTDataGridView htDataGridView1;
        private HTTextBox htTextBoxHandCardType;
        private HTLabel htLabel3;
        private HTPanel htPanel4;
        private HTButtonNormal htButtonNormalCounter;
        private HTPanel htPanel6;

        #region Windows 窗体设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel22 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxHandCardType = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxVenue = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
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
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCounter = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel22.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel22);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel22, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 533);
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
            this.htPanel22.Location = new System.Drawing.Point(770, 0);
            this.htPanel22.Name = "htPanel22";
            this.htPanel22.Size = new System.Drawing.Size(90, 37);
            this.htPanel22.TabIndex = 86;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalExport.HTAlphaSelect = ((byte)(48));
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 3;
            this.htButtonNormalExport.Text = "导  出";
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
            this.htPanel3.Location = new System.Drawing.Point(860, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(40, 37);
            this.htPanel3.TabIndex = 85;
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxHandCardType);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxVenue);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardNo);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.textBoxRemark);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 533);
            this.htPanelRpt01.TabIndex = 8;
            // 
            // htTextBoxHandCardType
            // 
            this.htTextBoxHandCardType.Location = new System.Drawing.Point(79, 320);
            this.htTextBoxHandCardType.Name = "htTextBoxHandCardType";
            this.htTextBoxHandCardType.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxHandCardType.TabIndex = 114;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(20, 323);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 113;
            this.htLabel3.Text = "手牌类型";
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(79, 361);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxOprt.TabIndex = 112;
            // 
            // htCheckBoxModifyDay
            // 
            this.htCheckBoxModifyDay.AutoSize = true;
            this.htCheckBoxModifyDay.Location = new System.Drawing.Point(22, 74);
            this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
            this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxModifyDay.TabIndex = 99;
            this.htCheckBoxModifyDay.Text = "操作时间";
            this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxVenue
            // 
            this.htTextBoxVenue.Location = new System.Drawing.Point(22, 282);
            this.htTextBoxVenue.Name = "htTextBoxVenue";
            this.htTextBoxVenue.Size = new System.Drawing.Size(194, 21);
            this.htTextBoxVenue.TabIndex = 97;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(20, 257);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(29, 12);
            this.htLabel4.TabIndex = 98;
            this.htLabel4.Text = "场馆";
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.Location = new System.Drawing.Point(22, 218);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new System.Drawing.Size(194, 21);
            this.htTextBoxCardNo.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(20, 193);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(173, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "手牌卡号、卡显示编号、卡标识";
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Location = new System.Drawing.Point(79, 397);
            this.textBoxRemark.Multiline = true;
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new System.Drawing.Size(137, 58);
            this.textBoxRemark.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 400);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 63;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(32, 364);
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
            this.htButtonNormalQuery.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalQuery.HTAlphaSelect = ((byte)(48));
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
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 24);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定数据";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 143);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 147);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 111);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 115);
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 495);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 9;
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
            this.htPanelPageLeft.Size = new System.Drawing.Size(324, 38);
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
            this.htPanelPageRight.Location = new System.Drawing.Point(324, 0);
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 495);
            this.htDataGridView1.TabIndex = 11;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalCounter);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(640, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(90, 37);
            this.htPanel4.TabIndex = 88;
            // 
            // htButtonNormalCounter
            // 
            this.htButtonNormalCounter.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCounter.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCounter.HTAlphaMouse = 140;
            this.htButtonNormalCounter.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalCounter.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalCounter.HTAlphaSelectMouse = 80;
            this.htButtonNormalCounter.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCounter.HTColorMouse = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalCounter.HTColorNormal = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalCounter.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCounter.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCounter.HTImage = null;
            this.htButtonNormalCounter.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCounter.HTShowFrame = true;
            this.htButtonNormalCounter.HTShowImage = true;
            this.htButtonNormalCounter.HTShowSelect = false;
            this.htButtonNormalCounter.HTShowText = true;
            this.htButtonNormalCounter.HTSysID = "";
            this.htButtonNormalCounter.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalCounter.HTTextDiffImage = 5;
            this.htButtonNormalCounter.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalCounter.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCounter.Name = "htButtonNormalCounter";
            this.htButtonNormalCounter.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalCounter.TabIndex = 2;
            this.htButtonNormalCounter.Text = "反授权";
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
            this.htPanel6.Location = new System.Drawing.Point(730, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(40, 37);
            this.htPanel6.TabIndex = 87;
            // 
            // HTFrmSptHandCardGrantQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardGrantQuery";
            this.Size = new System.Drawing.Size(900, 571);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel22.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
