namespace MIROVIA.Win
{
    partial class HTFrmHRCompanyEmp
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
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCompany = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxEmpStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxCreateDay = new MIROVIA.Controls.HTCheckBox();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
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
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel11 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSetManager = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel12 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSetNotManager = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel13 = new MIROVIA.Controls.HTPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalDongJie = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalJieDong = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel14 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCheck = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel11.SuspendLayout();
            this.htPanel12.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel7.SuspendLayout();
            this.htPanel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel14);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel12);
            this.htPanelTop.Controls.Add(this.htPanel13);
            this.htPanelTop.Controls.Add(this.htPanel11);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1111, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel11, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel13, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel12, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel14, 0);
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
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
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCompany);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htComboBoxEmpStatus);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxCreateDay);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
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
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(71, 353);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(139, 21);
            this.htTextBoxOprt.TabIndex = 150;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(24, 357);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 151;
            this.htLabel5.Text = "操作员";
            // 
            // htTextBoxCompany
            // 
            this.htTextBoxCompany.Location = new System.Drawing.Point(75, 276);
            this.htTextBoxCompany.Name = "htTextBoxCompany";
            this.htTextBoxCompany.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxCompany.TabIndex = 111;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(16, 280);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 110;
            this.htLabel3.Text = "公司名称";
            // 
            // htComboBoxEmpStatus
            // 
            this.htComboBoxEmpStatus.FormattingEnabled = true;
            this.htComboBoxEmpStatus.Location = new System.Drawing.Point(73, 314);
            this.htComboBoxEmpStatus.Name = "htComboBoxEmpStatus";
            this.htComboBoxEmpStatus.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxEmpStatus.TabIndex = 108;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(14, 317);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(53, 12);
            this.htLabel6.TabIndex = 109;
            this.htLabel6.Text = "员工状态";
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
            // htCheckBoxCreateDay
            // 
            this.htCheckBoxCreateDay.AutoSize = true;
            this.htCheckBoxCreateDay.Location = new System.Drawing.Point(20, 64);
            this.htCheckBoxCreateDay.Name = "htCheckBoxCreateDay";
            this.htCheckBoxCreateDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxCreateDay.TabIndex = 104;
            this.htCheckBoxCreateDay.Text = "注册日期";
            this.htCheckBoxCreateDay.UseVisualStyleBackColor = true;
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(71, 390);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 393);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(75, 238);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxLinkInfo.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(16, 241);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(53, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "联系方式";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(18, 204);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxEmpInfo.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(16, 179);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(101, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "工号、姓名、部门";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(75, 130);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(16, 134);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(75, 98);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(16, 102);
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
            // htPanel11
            // 
            this.htPanel11.AutoScroll = true;
            this.htPanel11.BackColor = System.Drawing.Color.Transparent;
            this.htPanel11.Controls.Add(this.htButtonNormalSetManager);
            this.htPanel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel11.HTBGAlpha = ((byte)(0));
            this.htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel11.HTFrameWidth = 3;
            this.htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel11.HTShowFrame = false;
            this.htPanel11.Location = new System.Drawing.Point(871, 0);
            this.htPanel11.Name = "htPanel11";
            this.htPanel11.Size = new System.Drawing.Size(90, 37);
            this.htPanel11.TabIndex = 66;
            // 
            // htButtonNormalSetManager
            // 
            this.htButtonNormalSetManager.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSetManager.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSetManager.HTAlphaMouse = 140;
            this.htButtonNormalSetManager.HTAlphaNormal = 180;
            this.htButtonNormalSetManager.HTAlphaSelect = 48;
            this.htButtonNormalSetManager.HTAlphaSelectMouse = 80;
            this.htButtonNormalSetManager.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSetManager.HTColorMouse = System.Drawing.Color.Blue;
            this.htButtonNormalSetManager.HTColorNormal = System.Drawing.Color.Blue;
            this.htButtonNormalSetManager.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSetManager.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSetManager.HTImage = null;
            this.htButtonNormalSetManager.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSetManager.HTShowFrame = true;
            this.htButtonNormalSetManager.HTShowImage = true;
            this.htButtonNormalSetManager.HTShowSelect = false;
            this.htButtonNormalSetManager.HTShowText = true;
            this.htButtonNormalSetManager.HTSysID = "";
            this.htButtonNormalSetManager.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSetManager.HTTextDiffImage = 5;
            this.htButtonNormalSetManager.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSetManager.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSetManager.Name = "htButtonNormalSetManager";
            this.htButtonNormalSetManager.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSetManager.TabIndex = 3;
            this.htButtonNormalSetManager.Text = "设置管理员";
            // 
            // htPanel12
            // 
            this.htPanel12.AutoScroll = true;
            this.htPanel12.BackColor = System.Drawing.Color.Transparent;
            this.htPanel12.Controls.Add(this.htButtonNormalSetNotManager);
            this.htPanel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel12.HTBGAlpha = ((byte)(0));
            this.htPanel12.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel12.HTFrameWidth = 3;
            this.htPanel12.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel12.HTShowFrame = false;
            this.htPanel12.Location = new System.Drawing.Point(761, 0);
            this.htPanel12.Name = "htPanel12";
            this.htPanel12.Size = new System.Drawing.Size(90, 37);
            this.htPanel12.TabIndex = 70;
            // 
            // htButtonNormalSetNotManager
            // 
            this.htButtonNormalSetNotManager.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSetNotManager.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSetNotManager.HTAlphaMouse = 140;
            this.htButtonNormalSetNotManager.HTAlphaNormal = 180;
            this.htButtonNormalSetNotManager.HTAlphaSelect = 48;
            this.htButtonNormalSetNotManager.HTAlphaSelectMouse = 80;
            this.htButtonNormalSetNotManager.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSetNotManager.HTColorMouse = System.Drawing.Color.Salmon;
            this.htButtonNormalSetNotManager.HTColorNormal = System.Drawing.Color.Salmon;
            this.htButtonNormalSetNotManager.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSetNotManager.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSetNotManager.HTImage = null;
            this.htButtonNormalSetNotManager.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSetNotManager.HTShowFrame = true;
            this.htButtonNormalSetNotManager.HTShowImage = true;
            this.htButtonNormalSetNotManager.HTShowSelect = false;
            this.htButtonNormalSetNotManager.HTShowText = true;
            this.htButtonNormalSetNotManager.HTSysID = "";
            this.htButtonNormalSetNotManager.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSetNotManager.HTTextDiffImage = 5;
            this.htButtonNormalSetNotManager.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSetNotManager.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSetNotManager.Name = "htButtonNormalSetNotManager";
            this.htButtonNormalSetNotManager.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSetNotManager.TabIndex = 3;
            this.htButtonNormalSetNotManager.Text = "撤消管理员";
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
            this.htPanel13.Location = new System.Drawing.Point(851, 0);
            this.htPanel13.Name = "htPanel13";
            this.htPanel13.Size = new System.Drawing.Size(20, 37);
            this.htPanel13.TabIndex = 69;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalDongJie);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(631, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 72;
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
            this.htButtonNormalDongJie.HTColorMouse = System.Drawing.Color.Maroon;
            this.htButtonNormalDongJie.HTColorNormal = System.Drawing.Color.Maroon;
            this.htButtonNormalDongJie.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDongJie.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDongJie.HTImage = null;
            this.htButtonNormalDongJie.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDongJie.HTShowFrame = true;
            this.htButtonNormalDongJie.HTShowImage = true;
            this.htButtonNormalDongJie.HTShowSelect = false;
            this.htButtonNormalDongJie.HTShowText = true;
            this.htButtonNormalDongJie.HTSysID = "";
            this.htButtonNormalDongJie.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDongJie.HTTextDiffImage = 5;
            this.htButtonNormalDongJie.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalDongJie.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDongJie.Name = "htButtonNormalDongJie";
            this.htButtonNormalDongJie.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalDongJie.TabIndex = 3;
            this.htButtonNormalDongJie.Text = "冻结";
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
            this.htPanel3.Location = new System.Drawing.Point(721, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(40, 37);
            this.htPanel3.TabIndex = 71;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Controls.Add(this.htButtonNormalJieDong);
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(541, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(90, 37);
            this.htPanel7.TabIndex = 76;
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
            this.htButtonNormalJieDong.HTColorMouse = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.htButtonNormalJieDong.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.htButtonNormalJieDong.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalJieDong.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalJieDong.HTImage = null;
            this.htButtonNormalJieDong.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalJieDong.HTShowFrame = true;
            this.htButtonNormalJieDong.HTShowImage = true;
            this.htButtonNormalJieDong.HTShowSelect = false;
            this.htButtonNormalJieDong.HTShowText = true;
            this.htButtonNormalJieDong.HTSysID = "";
            this.htButtonNormalJieDong.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalJieDong.HTTextDiffImage = 5;
            this.htButtonNormalJieDong.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalJieDong.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalJieDong.Name = "htButtonNormalJieDong";
            this.htButtonNormalJieDong.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalJieDong.TabIndex = 3;
            this.htButtonNormalJieDong.Text = "解冻";
            // 
            // htPanel14
            // 
            this.htPanel14.AutoScroll = true;
            this.htPanel14.BackColor = System.Drawing.Color.Transparent;
            this.htPanel14.Controls.Add(this.htButtonNormalCheck);
            this.htPanel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel14.HTBGAlpha = ((byte)(0));
            this.htPanel14.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel14.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel14.HTFrameWidth = 3;
            this.htPanel14.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel14.HTShowFrame = false;
            this.htPanel14.Location = new System.Drawing.Point(411, 0);
            this.htPanel14.Name = "htPanel14";
            this.htPanel14.Size = new System.Drawing.Size(90, 37);
            this.htPanel14.TabIndex = 78;
            // 
            // htButtonNormalCheck
            // 
            this.htButtonNormalCheck.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCheck.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCheck.HTAlphaMouse = 140;
            this.htButtonNormalCheck.HTAlphaNormal = 180;
            this.htButtonNormalCheck.HTAlphaSelect = 48;
            this.htButtonNormalCheck.HTAlphaSelectMouse = 80;
            this.htButtonNormalCheck.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCheck.HTColorMouse = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.htButtonNormalCheck.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.htButtonNormalCheck.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCheck.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCheck.HTImage = null;
            this.htButtonNormalCheck.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCheck.HTShowFrame = true;
            this.htButtonNormalCheck.HTShowImage = true;
            this.htButtonNormalCheck.HTShowSelect = false;
            this.htButtonNormalCheck.HTShowText = true;
            this.htButtonNormalCheck.HTSysID = "";
            this.htButtonNormalCheck.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalCheck.HTTextDiffImage = 5;
            this.htButtonNormalCheck.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalCheck.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCheck.Name = "htButtonNormalCheck";
            this.htButtonNormalCheck.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalCheck.TabIndex = 3;
            this.htButtonNormalCheck.Text = "审 核";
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
            this.htPanel6.Location = new System.Drawing.Point(501, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(40, 37);
            this.htPanel6.TabIndex = 77;
            // 
            // HTFrmHRCompanyEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHRCompanyEmp";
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
            this.htPanel11.ResumeLayout(false);
            this.htPanel12.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel7.ResumeLayout(false);
            this.htPanel14.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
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
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel11;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSetManager;
        private MIROVIA.Controls.HTCheckBox htCheckBoxModifyDay;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCreateDay;
        private MIROVIA.Controls.HTComboBox htComboBoxEmpStatus;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxCompany;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTPanel htPanel12;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSetNotManager;
        private MIROVIA.Controls.HTPanel htPanel13;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDongJie;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanel14;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCheck;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalJieDong;
    }
}
