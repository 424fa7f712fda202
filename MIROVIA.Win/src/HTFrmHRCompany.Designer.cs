using MIROVIA.Controls;

namespace MIROVIA.Win
{
    partial class HTFrmHRCompany
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxCompanyType = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxStartDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxEndDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCreateDay = new MIROVIA.Controls.HTCheckBox();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCompanyName = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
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
            this.htPanel10 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalResetPWD = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalNew = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalModify = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDelete = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel13 = new MIROVIA.Controls.HTPanel();
            this.htPanel11 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalShowCode = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel10.SuspendLayout();
            this.htPanel7.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel11);
            this.htPanelTop.Controls.Add(this.htPanel13);
            this.htPanelTop.Controls.Add(this.htPanel10);
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1111, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel10, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel13, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel11, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(1111, 600);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(981, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 58;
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 2;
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
            this.htPanel2.Location = new System.Drawing.Point(1071, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 57;
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxCompanyType);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxStartDay);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxEndDay);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxCreateDay);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCompanyName);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 600);
            this.htPanelRpt01.TabIndex = 6;
            // 
            // htTextBoxCompanyType
            // 
            this.htTextBoxCompanyType.Location = new System.Drawing.Point(73, 335);
            this.htTextBoxCompanyType.Name = "htTextBoxCompanyType";
            this.htTextBoxCompanyType.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxCompanyType.TabIndex = 153;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(14, 339);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 152;
            this.htLabel3.Text = "公司类型";
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(71, 374);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(139, 21);
            this.htTextBoxOprt.TabIndex = 150;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(24, 378);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 151;
            this.htLabel5.Text = "操作员";
            // 
            // htCheckBoxModifyDay
            // 
            this.htCheckBoxModifyDay.AutoSize = true;
            this.htCheckBoxModifyDay.Location = new System.Drawing.Point(140, 64);
            this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
            this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxModifyDay.TabIndex = 107;
            this.htCheckBoxModifyDay.Text = "修改日期";
            this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxStartDay
            // 
            this.htCheckBoxStartDay.AutoSize = true;
            this.htCheckBoxStartDay.Location = new System.Drawing.Point(20, 96);
            this.htCheckBoxStartDay.Name = "htCheckBoxStartDay";
            this.htCheckBoxStartDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxStartDay.TabIndex = 105;
            this.htCheckBoxStartDay.Text = "生效日期";
            this.htCheckBoxStartDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxEndDay
            // 
            this.htCheckBoxEndDay.AutoSize = true;
            this.htCheckBoxEndDay.Location = new System.Drawing.Point(140, 96);
            this.htCheckBoxEndDay.Name = "htCheckBoxEndDay";
            this.htCheckBoxEndDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxEndDay.TabIndex = 106;
            this.htCheckBoxEndDay.Text = "失效日期";
            this.htCheckBoxEndDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxCreateDay
            // 
            this.htCheckBoxCreateDay.AutoSize = true;
            this.htCheckBoxCreateDay.Location = new System.Drawing.Point(20, 64);
            this.htCheckBoxCreateDay.Name = "htCheckBoxCreateDay";
            this.htCheckBoxCreateDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxCreateDay.TabIndex = 104;
            this.htCheckBoxCreateDay.Text = "开户日期";
            this.htCheckBoxCreateDay.UseVisualStyleBackColor = true;
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(71, 411);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 414);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(18, 295);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxLinkInfo.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(16, 270);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(137, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "联系人、联系方式、地址";
            // 
            // htTextBoxCompanyName
            // 
            this.htTextBoxCompanyName.Location = new System.Drawing.Point(18, 233);
            this.htTextBoxCompanyName.Name = "htTextBoxCompanyName";
            this.htTextBoxCompanyName.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxCompanyName.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(16, 208);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "公司名称";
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
            this.htButtonNormalQuery.Location = new System.Drawing.Point(18, 16);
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(75, 159);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(16, 163);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(75, 127);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(16, 131);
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 562);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(865, 38);
            this.htPanel1Page.TabIndex = 7;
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
            this.htPanelPageLeft.Size = new System.Drawing.Size(535, 38);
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
            this.htPanelPageRight.Location = new System.Drawing.Point(535, 0);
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
            this.htDataGridView1.Size = new System.Drawing.Size(865, 562);
            this.htDataGridView1.TabIndex = 8;
            // 
            // htPanel10
            // 
            this.htPanel10.AutoScroll = true;
            this.htPanel10.BackColor = System.Drawing.Color.Transparent;
            this.htPanel10.Controls.Add(this.htButtonNormalResetPWD);
            this.htPanel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel10.HTBGAlpha = ((byte)(0));
            this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel10.HTFrameWidth = 3;
            this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel10.HTShowFrame = false;
            this.htPanel10.Location = new System.Drawing.Point(581, 0);
            this.htPanel10.Name = "htPanel10";
            this.htPanel10.Size = new System.Drawing.Size(90, 37);
            this.htPanel10.TabIndex = 64;
            // 
            // htButtonNormalResetPWD
            // 
            this.htButtonNormalResetPWD.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalResetPWD.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalResetPWD.HTAlphaMouse = 64;
            this.htButtonNormalResetPWD.HTAlphaNormal = 180;
            this.htButtonNormalResetPWD.HTAlphaSelect = 48;
            this.htButtonNormalResetPWD.HTAlphaSelectMouse = 80;
            this.htButtonNormalResetPWD.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalResetPWD.HTColorMouse = System.Drawing.Color.Salmon;
            this.htButtonNormalResetPWD.HTColorNormal = System.Drawing.Color.Salmon;
            this.htButtonNormalResetPWD.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalResetPWD.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalResetPWD.HTImage = null;
            this.htButtonNormalResetPWD.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalResetPWD.HTShowFrame = true;
            this.htButtonNormalResetPWD.HTShowImage = true;
            this.htButtonNormalResetPWD.HTShowSelect = false;
            this.htButtonNormalResetPWD.HTShowText = true;
            this.htButtonNormalResetPWD.HTSysID = "";
            this.htButtonNormalResetPWD.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalResetPWD.HTTextDiffImage = 5;
            this.htButtonNormalResetPWD.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalResetPWD.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalResetPWD.Name = "htButtonNormalResetPWD";
            this.htButtonNormalResetPWD.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalResetPWD.TabIndex = 4;
            this.htButtonNormalResetPWD.Text = "重置密码";
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(671, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(20, 37);
            this.htPanel8.TabIndex = 63;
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
            this.htPanel7.Location = new System.Drawing.Point(691, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(90, 37);
            this.htPanel7.TabIndex = 62;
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
            this.htPanel6.Location = new System.Drawing.Point(781, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 37);
            this.htPanel6.TabIndex = 61;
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
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalDelete);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(871, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 60;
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
            this.htPanel4.Location = new System.Drawing.Point(961, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(20, 37);
            this.htPanel4.TabIndex = 59;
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
            this.htPanel13.Location = new System.Drawing.Point(561, 0);
            this.htPanel13.Name = "htPanel13";
            this.htPanel13.Size = new System.Drawing.Size(20, 37);
            this.htPanel13.TabIndex = 67;
            // 
            // htPanel11
            // 
            this.htPanel11.AutoScroll = true;
            this.htPanel11.BackColor = System.Drawing.Color.Transparent;
            this.htPanel11.Controls.Add(this.htButtonNormalShowCode);
            this.htPanel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel11.HTBGAlpha = ((byte)(0));
            this.htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTFrameWidth = 3;
            this.htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel11.HTShowFrame = false;
            this.htPanel11.Location = new System.Drawing.Point(471, 0);
            this.htPanel11.Name = "htPanel11";
            this.htPanel11.Size = new System.Drawing.Size(90, 37);
            this.htPanel11.TabIndex = 66;
            // 
            // htButtonNormalShowCode
            // 
            this.htButtonNormalShowCode.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalShowCode.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalShowCode.HTAlphaMouse = 140;
            this.htButtonNormalShowCode.HTAlphaNormal = 180;
            this.htButtonNormalShowCode.HTAlphaSelect = 48;
            this.htButtonNormalShowCode.HTAlphaSelectMouse = 80;
            this.htButtonNormalShowCode.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalShowCode.HTColorMouse = System.Drawing.Color.Blue;
            this.htButtonNormalShowCode.HTColorNormal = System.Drawing.Color.Blue;
            this.htButtonNormalShowCode.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalShowCode.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalShowCode.HTImage = null;
            this.htButtonNormalShowCode.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalShowCode.HTShowFrame = true;
            this.htButtonNormalShowCode.HTShowImage = true;
            this.htButtonNormalShowCode.HTShowSelect = false;
            this.htButtonNormalShowCode.HTShowText = true;
            this.htButtonNormalShowCode.HTSysID = "";
            this.htButtonNormalShowCode.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalShowCode.HTTextDiffImage = 5;
            this.htButtonNormalShowCode.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalShowCode.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalShowCode.Name = "htButtonNormalShowCode";
            this.htButtonNormalShowCode.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalShowCode.TabIndex = 3;
            this.htButtonNormalShowCode.Text = "显示二维码";
            // 
            // HTFrmHRCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHRCompany";
            this.Size = new System.Drawing.Size(1111, 638);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel10.ResumeLayout(false);
            this.htPanel7.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private MIROVIA.Controls.HTPanel htPanel5;
        private HTButtonNormal htButtonNormalExport;
        private HTPanel htPanel2;
        private HTPanel htPanelRpt01;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private HTTextBox htTextBoxLinkInfo;
        private HTLabel htLabel8;
        private HTTextBox htTextBoxCompanyName;
        private HTLabel htLabel4;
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
        private HTPanel htPanel10;
        private HTButtonNormal htButtonNormalResetPWD;
        private HTPanel htPanel8;
        private HTPanel htPanel7;
        private HTButtonNormal htButtonNormalNew;
        private HTPanel htPanel6;
        private HTButtonNormal htButtonNormalModify;
        private HTPanel htPanel1;
        private HTButtonNormal htButtonNormalDelete;
        private HTPanel htPanel4;
        private HTPanel htPanel11;
        private HTButtonNormal htButtonNormalShowCode;
        private HTPanel htPanel13;
        private HTCheckBox htCheckBoxModifyDay;
        private HTCheckBox htCheckBoxStartDay;
        private HTCheckBox htCheckBoxEndDay;
        private HTCheckBox htCheckBoxCreateDay;
        private HTTextBox htTextBoxOprt;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxCompanyType;
        private HTLabel htLabel3;
    }
}
