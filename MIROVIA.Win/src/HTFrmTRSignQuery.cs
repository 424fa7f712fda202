/*
 * Builds a paged, filtered list of course sign-up records and lets an operator change the trainer
 * or the end date of one record. The constructor lays out the controls, wires the handlers, resets
 * the pager and the date defaults, then logs the opening and disables the buttons the operator has
 * no right to use. QueryData turns the filter controls into _listQuery and _listSort. QueryPage
 * counts the matching rows and sets the page range. ChgPage clamps the page index, updates the
 * pager, fetches one page and hands it to FillData for binding and column layout. Paging reuses
 * the stored lists, while RefreshWin reruns QueryData from the boxes and reselects the previous
 * record by SysID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 报名查询窗口
    /// </summary>
    public class HTFrmTRSignQuery : HTBaseWin03
    {
        //================================================================================================================
        private BLLTRTrainSign _BLLModel = BLLTRTrainSign.GetInstance();
        /// <summary>
        /// Resolves card text to a member in QueryData, and lists the staff of a given type for the
        /// trainer picker in ChgTrainer.
        /// </summary>
        private BLLHREmp _BLLHREmp = BLLHREmp.GetInstance();
        private BLLMngOprt _BLLOprt = BLLMngOprt.GetInstance();
        /// <summary>
        /// Read only by ChgTrainer. It loads the course of the selected record, and that course
        /// gives the staff type allowed as trainer.
        /// </summary>
        private BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();
        /// <summary>
        /// Used by OpenWin to record each time the window is entered.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the per-operator rights checks in OpenWin.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();

        //================================================================================================================
        private System.Collections.Generic.List<HTQueryInfo> _listQuery = new System.Collections.Generic.List<HTQueryInfo>();
        /// <summary>
        /// QueryData fills this with a single entry, sign time descending. Every page fetch then
        /// receives it unchanged.
        /// </summary>
        private System.Collections.Generic.List<HTSortInfo> _listSort = new System.Collections.Generic.List<HTSortInfo>();
        /// <summary>
        /// This is null until the first query. FillData is only reached through ChgPage, which sets
        /// it.
        /// </summary>
        private System.Collections.Generic.List<TRTrainSignInfo> _listModel = null;

        /// <summary>
        /// Row total from the last query; 0 before any query.
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize on each query. It is used both to compute the page
        /// count and as the row count of each fetch, so a change to the global takes effect at the
        /// next query.
        /// </summary>
        private int _nPageSize = 0;
        /// <summary>
        /// Number of pages needed for _nQueryTotal rows. It is 0 when the query matched nothing,
        /// and that 0 also drives the pager range and the clamp in ChgPage.
        /// </summary>
        private int _nPageCount = 0;
        /// <summary>
        /// The page index is 1-based. It is 0 only when the last query found no rows.
        /// </summary>
        private int _nPageIndex = 0;

        //================================================================================================================
        #region 构造函数和窗体设计器生成的代码
        public HTFrmTRSignQuery()
        {
            // The controls must exist before the handlers below are attached to them.
            InitializeComponent();

            //绑定事件
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            // A button that OpenWin has disabled raises no Click, so each action runs only for an
            // operator who holds its right.
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalChgTrainer.Click += new EventHandler(htButtonNormalChgTrainer_Click);
            htButtonNormalChgEndDay.Click += new EventHandler(htButtonNormalChgEndDay_Click);
            // Attached once here. As the grid paints, the handler blanks the schedule cells of
            // each row, based on that row's bound object.
            htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

            //初始化窗口
            InitWin();

            //打开窗口
            OpenWin();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this branch does not run and disposal
            // goes straight to the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposing a control also disposes its child controls, which covers every control
            // added in InitializeComponent.
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        /// <summary>
        /// Multi-line remark filter. Any non-blank text adds a contains condition on the remark
        /// field.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// When ticked, the sign time is bounded by the two date pickers.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxSignDay;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel3;
        /// <summary>
        /// Card text box. Its text is resolved to a single member before any filtering happens.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
        private MIROVIA.Controls.HTLabel htLabel7;
        /// <summary>
        /// Contact filter box, searched in the ID number, contact and address fields.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel8;
        /// <summary>
        /// Member filter box, searched in the member number, name and short-form fields.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabel5;
        /// <summary>
        /// End of the shared date range used by all three date check boxes.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        /// <summary>
        /// Start of the shared date range used by all three date check boxes.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        /// <summary>
        /// After each page change this shows the total row count and the current page over the page
        /// count.
        /// </summary>
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// Page number box used by Goto and by the Enter key. Every query resets its range to 1
        /// through the page count.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Result grid. Its columns are generated from TRTrainSignInfo on the first bind and are
        /// laid out in FillData.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        /// <summary>
        /// Bill number filter box, matched exactly rather than as a contained part.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTCheckBox htCheckBoxEndDay;
        private MIROVIA.Controls.HTCheckBox htCheckBoxStartDay;
        /// <summary>
        /// Course filter box, matched as a contained part of the course name.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxCourse;
        /// <summary>
        /// Trainer filter box, matched against the trainer's number, name and short form.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxTrainer;
        /// <summary>
        /// Operator filter box, matched against the record's creator field.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalChgTrainer;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalChgEndDay;
        private MIROVIA.Controls.HTPanel htPanel3;

        /// <summary>
        /// Lays out three areas. Six right-docked panels in the top bar are each moved to the front
        /// in turn, so from the right edge they show a 40-pixel gap, Export, a gap, Change trainer,
        /// a gap and Change end day. The main area docks the 246-pixel filter panel on the left and
        /// the 38-pixel pager along the bottom, and the grid fills the rest. The page box starts
        /// with a range of 1 to 1000 and the page label with placeholder text; InitPage replaces
        /// both.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxCourse = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxTrainer = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxBillRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htCheckBoxEndDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxStartDay = new MIROVIA.Controls.HTCheckBox();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxSignDay = new MIROVIA.Controls.HTCheckBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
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
            this.htButtonNormalChgTrainer = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalChgEndDay = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel4.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 660);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 60;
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
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 59;
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCourse);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTrainer);
            this.htPanelRpt01.Controls.Add(this.htTextBoxBillRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel10);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxEndDay);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxStartDay);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxSignDay);
            this.htPanelRpt01.Controls.Add(this.htLabel9);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 660);
            this.htPanelRpt01.TabIndex = 7;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(65, 539);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(145, 21);
            this.htTextBoxOprt.TabIndex = 111;
            // 
            // htTextBoxCourse
            // 
            this.htTextBoxCourse.Location = new System.Drawing.Point(53, 499);
            this.htTextBoxCourse.Name = "htTextBoxCourse";
            this.htTextBoxCourse.Size = new System.Drawing.Size(157, 21);
            this.htTextBoxCourse.TabIndex = 110;
            // 
            // htTextBoxTrainer
            // 
            this.htTextBoxTrainer.Location = new System.Drawing.Point(53, 462);
            this.htTextBoxTrainer.Name = "htTextBoxTrainer";
            this.htTextBoxTrainer.Size = new System.Drawing.Size(157, 21);
            this.htTextBoxTrainer.TabIndex = 109;
            // 
            // htTextBoxBillRecordNo
            // 
            this.htTextBoxBillRecordNo.Location = new System.Drawing.Point(18, 243);
            this.htTextBoxBillRecordNo.Name = "htTextBoxBillRecordNo";
            this.htTextBoxBillRecordNo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxBillRecordNo.TabIndex = 107;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Location = new System.Drawing.Point(18, 223);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(53, 12);
            this.htLabel10.TabIndex = 108;
            this.htLabel10.Text = "营业单号";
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
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 18);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 106;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定条件";
            // 
            // htCheckBoxEndDay
            // 
            this.htCheckBoxEndDay.AutoSize = true;
            this.htCheckBoxEndDay.Location = new System.Drawing.Point(116, 112);
            this.htCheckBoxEndDay.Name = "htCheckBoxEndDay";
            this.htCheckBoxEndDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxEndDay.TabIndex = 105;
            this.htCheckBoxEndDay.Text = "结束日期";
            this.htCheckBoxEndDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxStartDay
            // 
            this.htCheckBoxStartDay.AutoSize = true;
            this.htCheckBoxStartDay.Location = new System.Drawing.Point(18, 112);
            this.htCheckBoxStartDay.Name = "htCheckBoxStartDay";
            this.htCheckBoxStartDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxStartDay.TabIndex = 104;
            this.htCheckBoxStartDay.Text = "开始日期";
            this.htCheckBoxStartDay.UseVisualStyleBackColor = true;
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(53, 576);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(157, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 579);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxSignDay
            // 
            this.htCheckBoxSignDay.AutoSize = true;
            this.htCheckBoxSignDay.Location = new System.Drawing.Point(20, 76);
            this.htCheckBoxSignDay.Name = "htCheckBoxSignDay";
            this.htCheckBoxSignDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxSignDay.TabIndex = 101;
            this.htCheckBoxSignDay.Text = "报名时间";
            this.htCheckBoxSignDay.UseVisualStyleBackColor = true;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Location = new System.Drawing.Point(18, 466);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(29, 12);
            this.htLabel9.TabIndex = 100;
            this.htLabel9.Text = "教练";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(18, 503);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(29, 12);
            this.htLabel3.TabIndex = 98;
            this.htLabel3.Text = "课程";
            // 
            // htTextBoxCardInfo
            // 
            this.htTextBoxCardInfo.Location = new System.Drawing.Point(18, 413);
            this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
            this.htTextBoxCardInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxCardInfo.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(18, 392);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(149, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "卡号、卡显示编号、卡标识";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(18, 357);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxLinkInfo.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(18, 336);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(149, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "身份证号、联系方式、地址";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(18, 301);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxEmpInfo.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(18, 283);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(113, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "会员号、姓名、简写";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(18, 543);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 23;
            this.htLabel5.Text = "操作员";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(75, 178);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(18, 182);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(75, 146);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(16, 150);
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
            this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new System.Drawing.Point(246, 622);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 8;
            // 
            // htPanelPageLeft
            // 
            this.htPanelPageLeft.AutoScroll = true;
            this.htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
            this.htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelPageLeft.HTBGAlpha = ((byte)(0));
            this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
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
            this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 622);
            this.htDataGridView1.TabIndex = 9;
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalChgTrainer);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(640, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(90, 37);
            this.htPanel4.TabIndex = 66;
            // 
            // htButtonNormalChgTrainer
            // 
            this.htButtonNormalChgTrainer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalChgTrainer.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalChgTrainer.HTAlphaMouse = 140;
            this.htButtonNormalChgTrainer.HTAlphaNormal = 180;
            this.htButtonNormalChgTrainer.HTAlphaSelect = 48;
            this.htButtonNormalChgTrainer.HTAlphaSelectMouse = 80;
            this.htButtonNormalChgTrainer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalChgTrainer.HTColorMouse = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalChgTrainer.HTColorNormal = System.Drawing.Color.MediumOrchid;
            this.htButtonNormalChgTrainer.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalChgTrainer.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalChgTrainer.HTImage = null;
            this.htButtonNormalChgTrainer.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalChgTrainer.HTShowFrame = true;
            this.htButtonNormalChgTrainer.HTShowImage = true;
            this.htButtonNormalChgTrainer.HTShowSelect = false;
            this.htButtonNormalChgTrainer.HTShowText = true;
            this.htButtonNormalChgTrainer.HTSysID = "";
            this.htButtonNormalChgTrainer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalChgTrainer.HTTextDiffImage = 5;
            this.htButtonNormalChgTrainer.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalChgTrainer.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalChgTrainer.Name = "htButtonNormalChgTrainer";
            this.htButtonNormalChgTrainer.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalChgTrainer.TabIndex = 2;
            this.htButtonNormalChgTrainer.Text = "修改教练";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(730, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(40, 37);
            this.htPanel6.TabIndex = 65;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalChgEndDay);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(510, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 68;
            // 
            // htButtonNormalChgEndDay
            // 
            this.htButtonNormalChgEndDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalChgEndDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalChgEndDay.HTAlphaMouse = 140;
            this.htButtonNormalChgEndDay.HTAlphaNormal = 180;
            this.htButtonNormalChgEndDay.HTAlphaSelect = 48;
            this.htButtonNormalChgEndDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalChgEndDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalChgEndDay.HTColorMouse = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalChgEndDay.HTColorNormal = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalChgEndDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalChgEndDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalChgEndDay.HTImage = null;
            this.htButtonNormalChgEndDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalChgEndDay.HTShowFrame = true;
            this.htButtonNormalChgEndDay.HTShowImage = true;
            this.htButtonNormalChgEndDay.HTShowSelect = false;
            this.htButtonNormalChgEndDay.HTShowText = true;
            this.htButtonNormalChgEndDay.HTSysID = "";
            this.htButtonNormalChgEndDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalChgEndDay.HTTextDiffImage = 5;
            this.htButtonNormalChgEndDay.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalChgEndDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalChgEndDay.Name = "htButtonNormalChgEndDay";
            this.htButtonNormalChgEndDay.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalChgEndDay.TabIndex = 2;
            this.htButtonNormalChgEndDay.Text = "修改有效期";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(600, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(40, 37);
            this.htPanel3.TabIndex = 67;
            // 
            // HTFrmTRSignQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTRSignQuery";
            this.Size = new System.Drawing.Size(900, 698);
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
            this.htPanel4.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        //================================================================================================================

        //================================================================================================================
        /// <summary>
        /// 初始化分页控件
        /// </summary>
        private void InitPage()
        {
            // The pager handlers are attached once, from InitWin.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            // Each pager link ends in a call to ChgPage. The page number box reacts to Enter
            // through its KeyDown handler.
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // No pages exist until the first query, so every link starts disabled. ChgPage
            // switches them on afterwards.
            htLinkLabelFirstPage.Enabled = false ;
            htLinkLabelPrevPage.Enabled = false ;
            htLinkLabelNextPage.Enabled = false ;
            htLinkLabelLastPage.Enabled = false ;
            htLinkLabelGotoPage.Enabled = false ;
            // Value is set while the designer range of 1 to 1000 still allows it. The range is
            // then fixed at 1 to 1 until QueryPage sets the real page count.
            htNumericUpDownPageIndex.Value = 1 ;

            htNumericUpDownPageIndex.Minimum = 1 ;
            htNumericUpDownPageIndex.Maximum = 1 ;

            // The label stays blank until the first query fills it.
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// 打开窗口时进行分页查询
        /// </summary>
        private void QueryPage()
        {
            //查询总行数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Page count is total rows divided by page size, rounded up. With 45 rows at 20 per
            // page this gives 2 full pages plus 1 for the last 5 rows, so 3.
            // HTGlobalInfo.gnPageSize must be above zero here.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount = _nPageCount + 1;
            }

            //设置数值分页控件
            htNumericUpDownPageIndex.Minimum = 1;
            // When the query returns no rows, Maximum becomes 0, which is below Minimum.
            // NumericUpDown then lowers Minimum to 0 as well. This is why Minimum is set back to 1
            // before Maximum on every query.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Page 1 is requested whichever page was shown before, so a new filter never opens
            // partway through its results.
            ChgPage(1);
        }
        /// <summary>
        /// Every path that shows rows goes through here: QueryPage after a query, each pager link,
        /// and the Enter key in the page box. This method does not write the page number box, which
        /// keeps the last entered value within the range QueryPage set.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            // The value is stored before clamping, and the pager handlers read the field again
            // later. It must therefore hold the clamped value by the time this method returns.
            _nPageIndex = nPageIndex;
            // The lower bound is applied first and the upper bound second, so the upper bound
            // wins. With zero pages the index ends at 0, the label reads "0 / 0", and the list is
            // requested for page 0.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                // Next on page 3 of 3 asks for page 4, which is lowered here back to 3.
                _nPageIndex = _nPageCount;
            }

            // Every link is switched off first, and only the ones the current position allows are
            // switched back on. On page 1 of 3, First and Prev stay off while Next and Last come
            // on.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto needs at least one page to jump to.
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            // Stays off on page 1, and also at index 0 when nothing matched.
            if (_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            // On page 2 of 3, Next and Last come on. On page 3 of 3, or at 0 of 0, they stay off.
            if (_nPageCount > _nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }

            // With 45 rows on page 2 of 3, the label reads 总行数：45 followed by 页数：2 / 3.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Each page move reloads from the BLL using the stored filter and sort lists. The
            // filter in effect is the one from the last query, not what the boxes show now.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // FillData binds _listModel exactly as it was set on the line above, so these two
            // calls must stay in this order.
            FillData();
        }
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This may step to 0 or past the last page. ChgPage clamps it back into range.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This may step past the last page. ChgPage clamps it.
            _nPageIndex ++;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 3 pages this asks for page 3. With zero pages it asks for 0, which ChgPage
            // keeps.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box range runs from 1 to the page count, so n is already a valid page. The
            // exception is when nothing matched: the range then sits at 0 to 0.
            int n = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Jumping to the page already shown is skipped, so nothing is reloaded.
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }
        /// <summary>
        /// The Goto link's enabled state is not checked here, so Enter works whenever the box has
        /// focus. With zero pages the box holds 0, which equals the index, so nothing reloads.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter. It reloads only when Value differs from the page shown.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int n = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }
        //================================================================================================================
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // InitPage runs first, so the pager handlers are attached and the links are off before
            // anything else happens.
            InitPage();

            // All date filters start switched off, so a first query with empty boxes is not
            // narrowed by date.
            htCheckBoxSignDay.Checked = false;
            htCheckBoxStartDay.Checked = false;
            htCheckBoxEndDay.Checked = false;
            htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            // Start is today at midnight and end is the last second of today. QueryData sends only
            // the yyyy-MM-dd part, so the time of day never reaches the filter.
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Opening the window writes a run-type log entry every time.
            string strTmpLog = "进入窗口 ★报名查询";
            // The third argument is passed empty. The entry is written before any rights check, so
            // it is recorded even for an operator who can use none of the buttons.
            _BLLLog.Add(strTmpLog, HTLogType.运行, "");

            // Each right is checked for the logged-in operator. A failed check only disables its
            // button; the window still opens.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRSignQuery_Query"))
            {
                // Each right name is the class name plus an action suffix, one per button. All
                // four checks use the same operator ID from HTGlobalInfo.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRSignQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRSignQuery_ChgTrainer"))
            {
                htButtonNormalChgTrainer.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRSignQuery_ChgEndDay"))
            {
                htButtonNormalChgEndDay.Enabled = false;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Any message left from an earlier action is cleared first.
            WriteMsg("", false);

            //随便选择一个日期, 以便离开编辑状态
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            //查询数据
            _listQuery.Clear();
            // Both lists are rebuilt from scratch on each query. Paging then reuses them
            // unchanged.
            _listSort.Clear();

            // Conditions are appended in the order of the controls. Suppose all three date boxes
            // are ticked, every text box is filled and the card is found. The list then holds 20
            // conditions: 6 date, 1 bill, 3 member, 3 contact, 1 card, 3 trainer, 1 course, 1
            // operator and 1 remark.
            if (htCheckBoxSignDay.Checked)
            {
                // The same two date pickers bound all three date filters. Ticking more than one
                // check box ANDs each ticked field over the same range. Dates are passed as
                // yyyy-MM-dd text.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_SignTime, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                // The upper bound takes the end picker's date. Both bounds are inclusive.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_SignTime, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Bounds the start day of the sign-up record with the same two pickers.
            if (htCheckBoxStartDay.Checked)
            {
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_StartDay, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_StartDay, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Bounds the end day of the sign-up record the same way, for example to list records
            // whose end date falls in the range.
            if (htCheckBoxEndDay.Checked)
            {
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_EndDay, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_EndDay, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // Blank or all-space text adds nothing. Otherwise the trimmed number is matched.
            if (htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                // The bill number must match exactly, while the text filters below use 包含 and
                // match on a contained part.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_BillRecordNo, HTQueryOperator.等于, htTextBoxBillRecordNo.Text.Trim(), false));
            }
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // These three conditions form one group joined by 或, so a match on any one of the
                // fields satisfies it. The first condition carries the flag after the relation and
                // the last carries the final flag. Keep that pairing when adding or removing a
                // field.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, true, _BLLModel.GetQueryField("EmpNo"), HTQueryOperator.包含, htTextBoxEmpInfo.Text.Trim(), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.或, false, _BLLModel.GetQueryField("EmpName"), HTQueryOperator.包含, htTextBoxEmpInfo.Text.Trim(), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.或, false, _BLLModel.GetQueryField("EmpJX"), HTQueryOperator.包含, htTextBoxEmpInfo.Text.Trim(), true));
            }
            if (htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                // Same three-field group pattern as the member search: ID number, contact and
                // address, any one of which may match.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, true, _BLLModel.GetQueryField("EmpIDNo"), HTQueryOperator.包含, htTextBoxLinkInfo.Text.Trim(), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.或, false, _BLLModel.GetQueryField("LinkInfo"), HTQueryOperator.包含, htTextBoxLinkInfo.Text.Trim(), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.或, false, _BLLModel.GetQueryField("Address"), HTQueryOperator.包含, htTextBoxLinkInfo.Text.Trim(), true));
            }
            if (htTextBoxCardInfo.Text.Trim().Length > 0)
            {
                // The card text is resolved to a member first. If no member matches, no condition
                // is added, and the results are not narrowed by card at all.
                HREmpInfo emp = _BLLHREmp.GetModelByCardInfo(htTextBoxCardInfo.Text);
                if (emp != null)
                {
                    // Filters by the member's SysID with an exact match, not by the card text.
                    _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_Emp, HTQueryOperator.等于, emp.SysID.ToString(), false));
                }
            }
            if (htTextBoxTrainer.Text.Trim().Length > 0)
            {
                // Same three-field group pattern for the trainer's number, name and short form.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, true, _BLLModel.GetQueryField("TrainerNo"), HTQueryOperator.包含, htTextBoxTrainer.Text.Trim(), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.或, false, _BLLModel.GetQueryField("TrainerName"), HTQueryOperator.包含, htTextBoxTrainer.Text.Trim(), false));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.或, false, _BLLModel.GetQueryField("TrainerJX"), HTQueryOperator.包含, htTextBoxTrainer.Text.Trim(), true));
            }
            // Like the member and trainer fields, the course name field is looked up by name. It
            // is joined with 并 as a single condition.
            if (htTextBoxCourse.Text.Trim().Length > 0)
            {
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.GetQueryField("CourseName"), HTQueryOperator.包含, htTextBoxCourse.Text, false));
            }
            // Operator text is matched against the record's CreateBy field, the same value shown
            // in the 创建人 column.
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_CreateBy, HTQueryOperator.包含, htTextBoxOprt.Text, false));
            }
            // A remark made only of spaces or line breaks counts as empty and adds nothing.
            if (textBoxTextRemark.Text.Trim() != "")
            {
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.并, false, _BLLModel.QueryField_Remark, HTQueryOperator.包含, textBoxTextRemark.Text.Trim(), false));
            }

            // Newest sign-ups come first.
            _listSort.Add(new HTSortInfo(_BLLModel.SortField_SignTime, HTQuerySortType.降序));
            // Every new query starts again at page 1.
            QueryPage();
        }
        /// <summary>
        /// 填充表格
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();

            //清空数据源
            System.Collections.Generic.List<TRTrainSignInfo> listTmpModel = new System.Collections.Generic.List<TRTrainSignInfo>();
            // The grid is bound to an empty list first, so the previous page is dropped before the
            // new one is bound.
            htDataGridView1.DataSource = new BindingCollection<TRTrainSignInfo>(listTmpModel);

            // _listModel is filled by ChgPage just before this call, and a new BindingCollection
            // wraps it on every fill.
            htDataGridView1.DataSource = new BindingCollection<TRTrainSignInfo>(_listModel);

            // This is set after binding, so the columns generated from TRTrainSignInfo on the
            // first bind stay in place and are reused by name below.
            htDataGridView1.AutoGenerateColumns = false;
            // With adding rows turned off, the grid has no blank new-row line. Every row index
            // therefore maps to an item of the bound list, as CellFormatting and PointToDataGrid
            // expect.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            // The user may reorder and resize columns. Rows keep their fixed height.
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Text wraps inside cells, but row autosizing is off, so each row keeps the template
            // height of 23. Wrapped text shows only what fits in that height.
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // The next line can fix the header height only because this mode replaces the AutoSize
            // mode set in the designer. Under AutoSize the height setting would have no effect.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //只要第一个字段可见, 就说明还没有进行界面布置, 需要进行界面布置
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // Hidden columns stay in the grid. SysID is still read from the cells by
                // RefreshData and PointToDataGrid, so it must remain a bound column.
                foreach (DataGridViewColumn tmpCol in htDataGridView1.Columns)
                {
                    // This loop only hides columns. The blocks below set headers, widths, formats
                    // and alignment, but none of them sets Visible.
                    tmpCol.Visible = false;
                }
            }

            // Every name looked up here must be a generated column. The name indexer returns null
            // for an unknown name, and the next line would then throw.
            DataGridViewColumn col = null;
            // Each block below follows one pattern: header text, width in pixels, read-only, then
            // alignment. Dates and times are centred, while text and numbers are left-aligned.
            // Every column is read-only, so changes are made only through the two edit dialogs.
            col = htDataGridView1.Columns["BillRecordNo"];
            col.HeaderText = "营业单号";
            col.Width = 150;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["PayRecordNo"];
            col.HeaderText = "付款单号";
            col.Width = 150;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["SignTime"];
            col.HeaderText = "报名时间";
            col.Width = 150;
            col.ReadOnly = true;
            // Sign time keeps seconds, while the start and end day columns show the date only.
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            col = htDataGridView1.Columns["TrainPrice"];
            col.HeaderText = "报名金额";
            col.Width = 100;
            col.ReadOnly = true;
            // Money is shown with two decimals, so 12.5 displays as 12.50.
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridView1.Columns["EmpTypeName"];
            col.HeaderText = "会员类型";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            
            col = htDataGridView1.Columns["EmpNoName"];
            col.HeaderText = "会员";
            col.Width = 150;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            col = htDataGridView1.Columns["LinkInfo"];
            col.HeaderText = "联系方式";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["CourseName"];
            col.HeaderText = "课程";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // TrainerName is one of the properties ChgTrainer writes, so this column shows the new
            // trainer once the grid is refreshed.
            col = htDataGridView1.Columns["TrainerName"];
            col.HeaderText = "教练";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            col = htDataGridView1.Columns["StartDay"];
            col.HeaderText = "开始日期";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            // EndDay is the property ChgEndDay writes. Only its date part is shown.
            col = htDataGridView1.Columns["EndDay"];
            col.HeaderText = "结束日期";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            col = htDataGridView1.Columns["RemainderNum"];
            col.HeaderText = "剩余课数";
            col.Width = 100;
            col.ReadOnly = true;
            // Course counts use two decimals, so a count of 3 shows as 3.00.
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            col = htDataGridView1.Columns["RegNum"];
            col.HeaderText = "上课数";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            col = htDataGridView1.Columns["TrainNum"];
            col.HeaderText = "总课数";
            col.Width = 80;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            col = htDataGridView1.Columns["DefaultRegNum"];
            col.HeaderText = "单次上课数";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridView1.Columns["PatchRegNum"];
            col.HeaderText = "补课数";
            col.Width = 80;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridView1.Columns["BackNum"];
            col.HeaderText = "退课数";
            col.Width = 80;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // No format is set, so the bound value shows in its default text form.
            col = htDataGridView1.Columns["TrainTime"];
            col.HeaderText = "上课时长";
            col.Width = 80;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            // InBefore and OutAfter have no format either and show the bound value as it is.
            col = htDataGridView1.Columns["InBefore"];
            col.HeaderText = "提前入场";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            col = htDataGridView1.Columns["OutAfter"];
            col.HeaderText = "延后出场";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            // CellFormatting supplies the text for this cell: it replaces the stored day value
            // with text, or with a blank.
            col = htDataGridView1.Columns["WeekDay"];
            col.HeaderText = "星期";
            col.Width = 250;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            // CellFormatting blanks this cell when WeekDay is 0. Otherwise the time is shown as
            // hour and minute.
            col = htDataGridView1.Columns["StartTime"];
            col.HeaderText = "开始时间";
            col.Width = 100;
            col.ReadOnly = true;
            // Only hour and minute of the time are shown.
            col.DefaultCellStyle.Format = "HH:mm";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            col = htDataGridView1.Columns["EndTime"];
            col.HeaderText = "结束时间";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "HH:mm";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            // This column and the next are blanked together with the rest of the schedule when
            // WeekDay is 0.
            col = htDataGridView1.Columns["IsAllHoliday"];
            col.HeaderText = "除去非节假日";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            col = htDataGridView1.Columns["IsAllNotHoliday"];
            col.HeaderText = "除去节假日";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Second schedule, using the same headers as the first. Its cells are blanked when
            // WeekDay1 is 0.
            col = htDataGridView1.Columns["WeekDay1"];
            col.HeaderText = "星期";
            col.Width = 250;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            col = htDataGridView1.Columns["StartTime1"];
            col.HeaderText = "开始时间";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "HH:mm";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            col = htDataGridView1.Columns["EndTime1"];
            col.HeaderText = "结束时间";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "HH:mm";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            col = htDataGridView1.Columns["IsAllHoliday1"];
            col.HeaderText = "除去非节假日";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            col = htDataGridView1.Columns["IsAllNotHoliday1"];
            col.HeaderText = "除去节假日";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            col = htDataGridView1.Columns["CashMoney"];
            col.HeaderText = "现金价值";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            col = htDataGridView1.Columns["Computer"];
            col.HeaderText = "计算机";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            col = htDataGridView1.Columns["ComputerIP"];
            col.HeaderText = "IP地址";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            // The operator filter box matches against this field.
            col = htDataGridView1.Columns["CreateBy"];
            col.HeaderText = "创建人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            col = htDataGridView1.Columns["CreateDay"];
            col.HeaderText = "创建时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Both edit actions write the operator's number and name here.
            col = htDataGridView1.Columns["ModifyBy"];
            col.HeaderText = "修改人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            // Each edit stamps the current time here, shown to the second.
            col = htDataGridView1.Columns["ModifyDay"];
            col.HeaderText = "修改时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Widest column at 300 pixels. Its text wraps within the fixed row height.
            col = htDataGridView1.Columns["Remark"];
            col.HeaderText = "备注";
            col.Width = 300;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //调整显示顺序
            System.Collections.Generic.List<string> listDisplayColName = new System.Collections.Generic.List<string>();

            // Position in this list sets the display index passed below, from 0 for the bill
            // number through 37 for the remark. RegNum is listed after DefaultRegNum even though
            // it is configured earlier.
            listDisplayColName.Add("BillRecordNo");
            listDisplayColName.Add("PayRecordNo");
            listDisplayColName.Add("SignTime");
            listDisplayColName.Add("TrainPrice");
            listDisplayColName.Add("EmpTypeName");
            listDisplayColName.Add("EmpNoName");
            listDisplayColName.Add("LinkInfo");
            listDisplayColName.Add("CourseName");
            listDisplayColName.Add("TrainerName");
            listDisplayColName.Add("StartDay");
            listDisplayColName.Add("EndDay");
            listDisplayColName.Add("RemainderNum");
            listDisplayColName.Add("TrainNum");
            listDisplayColName.Add("DefaultRegNum");
            listDisplayColName.Add("RegNum");
            listDisplayColName.Add("PatchRegNum");
            listDisplayColName.Add("BackNum");
            listDisplayColName.Add("TrainTime");
            listDisplayColName.Add("InBefore");
            listDisplayColName.Add("OutAfter");
            listDisplayColName.Add("WeekDay");
            listDisplayColName.Add("StartTime");
            listDisplayColName.Add("EndTime");
            listDisplayColName.Add("IsAllHoliday");
            listDisplayColName.Add("IsAllNotHoliday");
            listDisplayColName.Add("WeekDay1");
            listDisplayColName.Add("StartTime1");
            listDisplayColName.Add("EndTime1");
            listDisplayColName.Add("IsAllHoliday1");
            listDisplayColName.Add("IsAllNotHoliday1");
            listDisplayColName.Add("CashMoney");
            listDisplayColName.Add("Computer");
            listDisplayColName.Add("ComputerIP");
            listDisplayColName.Add("CreateBy");
            listDisplayColName.Add("CreateDay");
            listDisplayColName.Add("ModifyBy");
            listDisplayColName.Add("ModifyDay");
            listDisplayColName.Add("Remark");

            int n = 0;
            // This runs on every fill, so any column order the user dragged is replaced by this
            // list at each page change and each query.
            foreach (string strColName in listDisplayColName)
            {
                // n++ hands out 0, 1, 2 and so on in list order.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, n++);
            }

            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }

        /// <summary>
        /// 修改教练
        /// </summary>
        private void ChgTrainer()
        {
            // The status line is cleared on every call, so any message shown afterwards belongs to
            // this edit.
            WriteMsg("", false);
            // Holds error text only when the save fails.
            string strTmpErr = "";

            // Before the first query there is no data source, so there is nothing to change.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            // The binding manager's current item is the selected row, since selection is full-row
            // and single-row only.
            System.Windows.Forms.BindingManagerBase tmpBinding = this.BindingContext[htDataGridView1.DataSource];
            // An empty page leaves nothing to edit.
            if (tmpBinding.Count == 0)
            {
                return;
            }
            // The cast holds because FillData always binds a BindingCollection of TRTrainSignInfo.
            TRTrainSignInfo curInfo = (TRTrainSignInfo)tmpBinding.Current;
            
            // The trainer picker is limited to staff whose type matches the course's TrainerType.
            TRCourseInfo courseInfo = _BLLCourse.GetModel(curInfo.Course);
            
            // Only staff whose type equals the course's TrainerType are offered. The dialog
            // receives this list before it is shown.
            System.Collections.Generic.List<HREmpInfo> listTmpEmp = _BLLHREmp.GetModelByType(courseInfo.TrainerType); 

            HTFrmBrowTrainer frmOne = new HTFrmBrowTrainer();
            frmOne._listModel = listTmpEmp;
            // The dialog reads its choices from _listModel and returns the picked staff member in
            // _model. Any result other than OK leaves the record unchanged.
            if (frmOne.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The bound row object is edited in place and then saved. After Refresh the grid
                // shows the new trainer without a requery.
                curInfo.Trainer = frmOne._model.SysID;
                // The number and name are copied along with the ID, so the grid columns update
                // without reloading the record.
                curInfo.TrainerNo = frmOne._model.EmpNo;
                curInfo.TrainerName = frmOne._model.EmpName;

                // Every edit stamps the operator and the current time as the modifier.
                curInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                curInfo.ModifyDay = System.DateTime.Now;
                try
                {
                    // The whole record is passed to Update, including fields this method did not
                    // touch.
                    _BLLModel.Update(curInfo);
                }
                catch (Exception ex)
                {
                    // At this point the row object already holds the new values, and the return
                    // skips the grid refresh below.
                    strTmpErr = ex.Message;
                    WriteMsg(strTmpErr, true);
                    return;
                }
                // Repaints the grid from the edited object.
                htDataGridView1.Refresh();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmOne.Dispose();

        }
        /// <summary>
        /// 修改结束日期
        /// </summary>
        private void ChgEndDay()
        {
            // Same opening steps as ChgTrainer: clear the status line, then find the selected
            // record through the binding manager.
            WriteMsg("", false);
            string strTmpErr = "";

            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            System.Windows.Forms.BindingManagerBase tmpBinding = this.BindingContext[htDataGridView1.DataSource];
            if (tmpBinding.Count == 0)
            {
                return;
            }
            TRTrainSignInfo curInfo = (TRTrainSignInfo)tmpBinding.Current;

            // The dialog opens on the record's current end date.
            MIROVIA.Win.HTFrmSelectDateOne frmOne = new MIROVIA.Win.HTFrmSelectDateOne();
            // EndDay is nullable and must hold a value here, otherwise .Value throws
            // InvalidOperationException.
            frmOne._CurrDay = curInfo.EndDay.Value;
            if (frmOne.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The picked date replaces the end date exactly as returned by the dialog.
                curInfo.EndDay = frmOne._CurrDay;
                // Same modifier stamp as in ChgTrainer.
                curInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                curInfo.ModifyDay = System.DateTime.Now;
                try
                {
                    _BLLModel.Update(curInfo);
                }
                catch (Exception ex)
                {
                    strTmpErr = ex.Message;
                    WriteMsg(strTmpErr, true);
                    return;
                }
                // The end date column then shows the new value in yyyy-MM-dd form.
                htDataGridView1.Refresh();
            }
            // The dialog form is disposed for the same reason as in ChgTrainer.
            frmOne.Dispose();
        }
        /// <summary>
        /// 导出当前表格
        /// </summary>
        private void ExportData()
        {
            // This exports whatever the grid currently holds.
            htDataGridView1.Export();
        }
        //================================================================================================================
        /// <summary>
        /// 刷新对话框
        /// </summary>
        public override void RefreshWin()
        {
            // The query is rerun with the filter controls as they stand now, then the record that
            // was selected is selected again.
            base.RefreshWin();

            // Within this class, RefreshData is called only from here, and always without an
            // argument.
            RefreshData();
        }

        /// <summary>
        /// An empty argument means reselect whatever row is current now.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            if (strDataGridValue != "")
            {
                // A SysID supplied by the caller takes precedence over the current row.
                strSysID = strDataGridValue;
            }
            else
            {
                // Before the first query there is no current row, so no SysID is read.
                if (htDataGridView1.CurrentRow != null)
                {
                    // The current row's SysID is read before QueryData, because the requery
                    // rebinds the grid and the current row is lost.
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            //重新查询数据
            QueryData();

            //指向记录
            PointToDataGrid(strSysID);
        }
        /// <summary>
        /// Only the rows of the page just loaded are searched. If there is no match, the position
        /// stays where the fill left it.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Rows.Count equals the number of records on the page, because FillData turns off
            // adding rows.
            for (int n = 0; n < htDataGridView1.Rows.Count; n++)
            {
                if (Convert.ToString(htDataGridView1.Rows[n].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the position through the same BindingContext the grid uses moves the
                    // grid's current row.
                    this.BindingContext[htDataGridView1.DataSource].Position = n;
                    // The search stops at the first matching row.
                    break;
                }
            }
        }
        //================================================================================================================

        //================================================================================================================
        #region 事件处理程序
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Rebuilds the filter from the boxes and shows page 1 of the new result.
            QueryData();
        }
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        private void htButtonNormalChgTrainer_Click(object sender, EventArgs e)
        {
            ChgTrainer();
        }
        private void htButtonNormalChgEndDay_Click(object sender, EventArgs e)
        {
            ChgEndDay();
        }
        #endregion
        //================================================================================================================

        //================================================================================================================
        #region dataGridView事件处理程序
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Errors are swallowed, so a row that fails here shows its unformatted value instead
            // of interrupting grid painting.
            try
            {
                // DataPropertyName is compared in upper case, so the names below are upper-cased
                // to match regardless of how they are written.
                string strColName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                // The cast relies on FillData having bound a BindingCollection of TRTrainSignInfo.
                // e.RowIndex indexes into the current page only.
                MIROVIA.Model.TRTrainSignInfo rowOne = ((BindingCollection<TRTrainSignInfo>)htDataGridView1.DataSource)[e.RowIndex];

                // Only the ten schedule columns are handled here. Every other column keeps the
                // value and format it already has.
                if (strColName == "WeekDay".ToUpper())
                {
                    // A WeekDay of 0 means the first schedule is not set. The day, its start and
                    // end times and both holiday cells are then shown blank.
                    if (rowOne.WeekDay == 0)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        // PelraRiaTime.GetWeekDayString turns the stored day number into text.
                        e.Value = PelraRiaTime.GetWeekDayString(rowOne.WeekDay, false);
                    }
                }
                else if (strColName == "StartTime".ToUpper())
                {
                    // When a schedule day is set, the time passes through untouched and the column
                    // format shows it as HH:mm.
                    if (rowOne.WeekDay == 0)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "EndTime".ToUpper())
                {
                    if (rowOne.WeekDay == 0)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "IsAllHoliday".ToUpper())
                {
                    // When a schedule day is set, the holiday flag is shown as the grid renders
                    // the bound value.
                    if (rowOne.WeekDay == 0)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "IsAllNotHoliday".ToUpper())
                {
                    if (rowOne.WeekDay == 0)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "WeekDay1".ToUpper())
                {
                    // The second schedule works the same way, keyed on WeekDay1 for every column
                    // ending in 1.
                    if (rowOne.WeekDay1 == 0)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        e.Value = PelraRiaTime.GetWeekDayString(rowOne.WeekDay1, false);
                    }
                }
                else if (strColName == "StartTime1".ToUpper())
                {
                    // Works like the first schedule's start time, but tests WeekDay1.
                    if (rowOne.WeekDay1 == 0)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "EndTime1".ToUpper())
                {
                    if (rowOne.WeekDay1 == 0)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "IsAllHoliday1".ToUpper())
                {
                    if (rowOne.WeekDay1 == 0)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "IsAllNotHoliday1".ToUpper())
                {
                    if (rowOne.WeekDay1 == 0)
                    {
                        e.Value = "";
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        //================================================================================================================

        //================================================================================================================
    }
}
