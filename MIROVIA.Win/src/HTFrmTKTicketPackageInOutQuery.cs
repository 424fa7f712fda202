/*
 * Shows package-ticket balance movements one page at a time, driven by the filter panel on the
 * left and the paging bar under the grid. The constructor wires the buttons, then InitWin resets
 * the filters and, through InitPage, wires the paging controls. OpenWin then logs the opening,
 * applies permissions and binds an empty grid. Pressing Query runs QueryData, which rebuilds
 * _listQuery and _listSort, then QueryPage, which counts rows and derives the page count, then
 * ChgPage(1), which fetches the page into _listModel for FillData to bind. Every paging control
 * goes back through ChgPage, which reuses those saved lists and counters, so no paging control
 * works before the first QueryPage.
 */
namespace MIROVIA.Win
{
    using MIROVIA.BLL;
    using MIROVIA.Controls;
    using MIROVIA.Fun;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using MIROVIA.Service;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Query screen for package-ticket balance movements. It builds filter and sort lists from the
    /// left panel, counts the matching rows, then fetches and binds one page at a time. Opening the
    /// screen is logged, and the query and export buttons depend on the operator's permissions.
    /// </summary>
    public class HTFrmTKTicketPackageInOutQuery : HTBaseWin03
    {
        /// <summary>
        /// Number of pages from the last QueryPage. It is 0 until a query runs and after a query
        /// that matches no rows.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// Page now shown, counted from 1. After ChgPage it lies in 1.._nPageCount, or is 0 when
        /// _nPageCount is 0. Next and Prev change it before ChgPage clamps it.
        /// </summary>
        private int _nPageIndex;
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize on each QueryPage, so a change to the global page
        /// size takes effect on the next query.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Row count for the current filters, read once per query and shown in the page label.
        /// </summary>
        private int _nQueryTotal;
        private IContainer components;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalExport;
        private HTButtonNormal htButtonNormalQuery;
        private HTCheckBox htCheckBoxInOutTime;
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        private HTLabel htLabel2;
        private HTLabel htLabel3;
        private HTLabel htLabel4;
        private HTLabel htLabel5;
        private HTLabel htLabel7;
        private HTLabel htLabel8;
        private HTLinkLabel htLinkLabelFirstPage;
        private HTLinkLabel htLinkLabelGotoPage;
        private HTLinkLabel htLinkLabelLastPage;
        private HTLinkLabel htLinkLabelNextPage;
        private HTLinkLabel htLinkLabelPrevPage;
        private HTNumericUpDown htNumericUpDownPageIndex;
        private HTPanel htPanel1Page;
        private HTPanel htPanel2;
        private HTPanel htPanel5;
        private HTPanel htPanelPageLeft;
        private HTPanel htPanelPageRight;
        private HTPanel htPanelRpt01;
        private HTTextBox htTextBoxEmpInfo;
        private HTTextBox htTextBoxOprt;
        private HTTextBox htTextBoxRecordNo;
        private HTTextBox htTextBoxTicketName;
        private HTTextBox htTextBoxTicketTypeName;
        private Label labelPageInfo;
        /// <summary>
        /// Rows of the page now shown. ChgPage replaces it with a new list on each fetch, and
        /// FillData binds whatever it holds.
        /// </summary>
        private List<TKTicketPackageInOutInfo> _listModel =
            new List<TKTicketPackageInOutInfo>();
        /// <summary>
        /// Business-layer object that supplies the query and sort fields, the row count and the
        /// page of rows.
        /// </summary>
        private BLLTKTicketPackageInOut _BLLModel =
            BLLTKTicketPackageInOut.GetInstance();
        /// <summary>
        /// Writes the entry that records the screen being opened.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the permission checks for the signed-in operator in OpenWin.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Filter conditions from the last QueryData. They are kept so that paging fetches the same
        /// result set.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// Sort order from the last QueryData. QueryData always puts exactly one entry here,
        /// InOutTime descending.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();
        private Label label1;
        private TextBox textBoxTextRemark;

        /// <summary>
        /// The handler wiring order matters only in that InitializeComponent must create the
        /// controls first.
        /// </summary>
        public HTFrmTKTicketPackageInOutQuery()
        {
            this.InitializeComponent();
            this.htButtonNormalQuery.Click += new EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click +=
                new EventHandler(this.htButtonNormalExport_Click);
            // InitWin must run before OpenWin. It wires the paging handlers and resets the filters
            // that the first query will read.
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// The export button runs through ExportData, so export behaviour lives in one place.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.ExportData();
        }

        /// <summary>
        /// The query button starts the full chain from QueryData through QueryPage and ChgPage, and
        /// that chain always lands on page 1.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        /// <summary>
        /// The link is enabled only when the current page is above 1, so a click always moves back
        /// to the start.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = 1;
            this.ChgPage(this._nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // After a query the spinner runs from 1 to the page count, so the value normally names
            // a page that exists. ChgPage still clamps it.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // Only reload when the target page differs from the one shown.
            if (nPageIndex != this._nPageIndex)
            {
                this.ChgPage(nPageIndex);
            }
        }

        private void htLinkLabelLastPage_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // With no pages this sets the index to 0. ChgPage then raises it to 1 and drops it
            // back to 0, so the empty page is fetched.
            this._nPageIndex = this._nPageCount;
            this.ChgPage(this._nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // The index may go past _nPageCount here. ChgPage clamps it back into range before
            // fetching.
            this._nPageIndex++;
            this.ChgPage(this._nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // From page 1 this gives 0, and ChgPage clamps it back up to 1. The link is disabled
            // on page 1, so this case arises only if it is clicked anyway.
            this._nPageIndex--;
            this.ChgPage(this._nPageIndex);
        }

        /// <summary>
        /// This runs on every key press, not only Enter. It reloads whenever the spinner value
        /// differs from the current page.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key other than Enter returns here, so typing in the spinner fetches nothing
            // until Enter is pressed.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The same test as the Go to link. Pressing Enter on the page already shown does not
            // refetch it.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != this._nPageIndex)
            {
                this.ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// This is the only method that fetches rows. QueryPage calls it with 1, and each paging
        /// control calls it with a target page. It clamps the index, sets the link states and the
        /// label, fetches the page and rebinds the grid.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            this._nPageIndex = nPageIndex;
            // Clamp to the lower bound first and the upper bound second. When _nPageCount is 0,
            // the index goes to 1 and then back to 0, so an empty result is fetched and shown as
            // page 0 / 0.
            if (this._nPageIndex < 1)
            {
                this._nPageIndex = 1;
            }
            if (this._nPageIndex > this._nPageCount)
            {
                this._nPageIndex = this._nPageCount;
            }
            // Every link is disabled first and then re-enabled by the rules below. First/Prev need
            // a page before the current one, Next/Last need a page after it, and Go to needs at
            // least one page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (this._nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
            if (this._nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (this._nPageCount > this._nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }
            // For example, 45 rows at a page size of 20, shown on page 2, read as a total of 45
            // and 2 / 3.
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() + "      页数：" +
                                      this._nPageIndex.ToString() + " / " +
                                      this._nPageCount.ToString();
            // Paging reuses _listQuery and _listSort from the last QueryData. Filter boxes edited
            // since then have no effect until Query is pressed again.
            this._listModel = this._BLLModel.GetModelList(this._nPageIndex,
                this._nPageSize, this._listQuery, this._listSort);
            // FillData binds the new _listModel. The spinner value is not set here, so it can
            // differ from the page shown after First, Prev, Next or Last.
            this.FillData();
        }

        /// <summary>
        /// Only the designer container is disposed here. The base class disposes the controls and
        /// the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ExportData()
        {
            // The export is handed to the grid control, which works on what it has bound, and that
            // is the current page.
            this.htDataGridView1.Export();
        }

        /// <summary>
        /// Rebinds the grid to _listModel and then sets its options, the headers, widths and
        /// formats of each named column, and the column order. OpenWin calls it with an empty list,
        /// and ChgPage calls it after each fetch.
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)this.htDataGridView1).BeginInit();
            // The grid is bound to an empty collection first and then to the current page. It
            // always ends bound to _listModel.
            List<TKTicketPackageInOutInfo> listEmpty = new List<TKTicketPackageInOutInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<TKTicketPackageInOutInfo>(listEmpty);
            this.htDataGridView1.DataSource = new BindingCollection<TKTicketPackageInOutInfo>(this._listModel);
            // The grid's columns come from binding. Once this is false, later rebinds keep the
            // existing columns, so the settings below carry over between fills.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            // Users may drag columns into a new order, but the display-index pass at the end of
            // each fill puts the listed order back.
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Text wraps inside a cell, but AutoSizeRowsMode None keeps rows at the template
            // height, so long text does not make rows taller.
            this.htDataGridView1.DefaultCellStyle.WrapMode =
                DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode =
                DataGridViewAutoSizeColumnsMode.None;
            // Neither columns nor rows size themselves, so the widths set below stay as given.
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode =
                DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Only one whole row can be selected at a time, and that row is what CurrentRow gives
            // RefreshData.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            // 0x1c is a 28-pixel header row.
            this.htDataGridView1.ColumnHeadersHeight = 0x1c;
            // A visible SysID column is the sign that the hide-all pass has not run yet. After the
            // first fill it stays hidden, so later fills skip this loop.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                // The loop hides every column the binding created, including any that are not set
                // up below. None of the blocks after it change Visible.
                foreach (DataGridViewColumn column in this.htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }
            // The Columns indexer returns null for an unknown name, and the next line would then
            // throw. Every name used below must match a property of TKTicketPackageInOutInfo.
            DataGridViewColumn columnRecordNo = this.htDataGridView1.Columns["RecordNo"];
            columnRecordNo.HeaderText = "单据号";
            columnRecordNo.Width = 120;
            columnRecordNo.ReadOnly = true;
            columnRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnRecordNo.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn columnTicketTypeName = this.htDataGridView1.Columns["TicketTypeName"];
            columnTicketTypeName.HeaderText = "门票类型";
            columnTicketTypeName.Width = 100;
            columnTicketTypeName.ReadOnly = true;
            columnTicketTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnTicketTypeName.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn columnTicketName = this.htDataGridView1.Columns["TicketName"];
            columnTicketName.HeaderText = "门票";
            columnTicketName.Width = 100;
            columnTicketName.ReadOnly = true;
            columnTicketName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnTicketName.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            // The type of movement is shown by name, held in the InOutTypeName property.
            DataGridViewColumn columnInOutTypeName = this.htDataGridView1.Columns["InOutTypeName"];
            columnInOutTypeName.HeaderText = "收支类型";
            columnInOutTypeName.Width = 100;
            columnInOutTypeName.ReadOnly = true;
            columnInOutTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnInOutTypeName.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn columnInOutTime = this.htDataGridView1.Columns["InOutTime"];
            columnInOutTime.HeaderText = "收支时间";
            columnInOutTime.Width = 140;
            columnInOutTime.ReadOnly = true;
            // Times show down to the second, unlike the date-only filter pickers.
            columnInOutTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            columnInOutTime.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            columnInOutTime.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            // Use counts have no format string, so they show as the bound value prints,
            // left-aligned like text.
            DataGridViewColumn columnUseNumBefore =
                this.htDataGridView1.Columns["UseNumBefore"];
            columnUseNumBefore.HeaderText = "操作前使用次数";
            columnUseNumBefore.Width = 100;
            columnUseNumBefore.ReadOnly = true;
            columnUseNumBefore.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnUseNumBefore.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            // "0.00" always shows two decimals, so 12.5 prints as 12.50 and 3 prints as 3.00.
            DataGridViewColumn columnValueBefore = this.htDataGridView1.Columns["ValueBefore"];
            columnValueBefore.HeaderText = "操作前值";
            columnValueBefore.Width = 100;
            columnValueBefore.ReadOnly = true;
            columnValueBefore.DefaultCellStyle.Format = "0.00";
            columnValueBefore.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnValueBefore.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            // Income and expense share the same width, format and right alignment as the before
            // and after values, so the four money columns line up.
            DataGridViewColumn columnInValue = this.htDataGridView1.Columns["InValue"];
            columnInValue.HeaderText = "收入";
            columnInValue.Width = 100;
            columnInValue.ReadOnly = true;
            columnInValue.DefaultCellStyle.Format = "0.00";
            columnInValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnInValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn columnOutValue = this.htDataGridView1.Columns["OutValue"];
            columnOutValue.HeaderText = "支出";
            columnOutValue.Width = 100;
            columnOutValue.ReadOnly = true;
            columnOutValue.DefaultCellStyle.Format = "0.00";
            columnOutValue.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            columnOutValue.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn columnValueAfter = this.htDataGridView1.Columns["ValueAfter"];
            columnValueAfter.HeaderText = "操作后值";
            columnValueAfter.Width = 100;
            columnValueAfter.ReadOnly = true;
            columnValueAfter.DefaultCellStyle.Format = "0.00";
            columnValueAfter.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            columnValueAfter.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn columnUseNumAfter = this.htDataGridView1.Columns["UseNumAfter"];
            columnUseNumAfter.HeaderText = "操作后使用次数";
            columnUseNumAfter.Width = 100;
            columnUseNumAfter.ReadOnly = true;
            columnUseNumAfter.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnUseNumAfter.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            // These two columns show the machine name and address stored with each movement row.
            DataGridViewColumn columnComputer = this.htDataGridView1.Columns["Computer"];
            columnComputer.HeaderText = "计算机";
            columnComputer.Width = 120;
            columnComputer.ReadOnly = true;
            columnComputer.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            columnComputer.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn columnComputerIP = this.htDataGridView1.Columns["ComputerIP"];
            columnComputerIP.HeaderText = "IP地址";
            columnComputerIP.Width = 120;
            columnComputerIP.ReadOnly = true;
            columnComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnComputerIP.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            // The audit columns come next. The two user columns are 140 wide and the two time
            // columns are 150 wide, using the same full timestamp format as InOutTime.
            DataGridViewColumn columnCreateBy = this.htDataGridView1.Columns["CreateBy"];
            columnCreateBy.HeaderText = "创建人";
            columnCreateBy.Width = 140;
            columnCreateBy.ReadOnly = true;
            columnCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnCreateBy.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn columnCreateDay = this.htDataGridView1.Columns["CreateDay"];
            columnCreateDay.HeaderText = "创建时间";
            columnCreateDay.Width = 150;
            columnCreateDay.ReadOnly = true;
            columnCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            columnCreateDay.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            columnCreateDay.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn columnModifyBy = this.htDataGridView1.Columns["ModifyBy"];
            columnModifyBy.HeaderText = "修改人";
            columnModifyBy.Width = 140;
            columnModifyBy.ReadOnly = true;
            columnModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnModifyBy.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn columnModifyDay = this.htDataGridView1.Columns["ModifyDay"];
            columnModifyDay.HeaderText = "修改时间";
            columnModifyDay.Width = 150;
            columnModifyDay.ReadOnly = true;
            columnModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            columnModifyDay.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            columnModifyDay.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            // Remark is the widest column at 300 and sits last in the order below.
            DataGridViewColumn columnRemark = this.htDataGridView1.Columns["Remark"];
            columnRemark.HeaderText = "备注";
            columnRemark.Width = 300;
            columnRemark.ReadOnly = true;
            columnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnRemark.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            // Names in this list get display positions 0, 1, 2, … in the order given, so RecordNo
            // shows first and Remark last.
            List<string> listColumnOrder = new List<string>();
            listColumnOrder.Add("RecordNo");
            listColumnOrder.Add("TicketTypeName");
            listColumnOrder.Add("TicketName");
            listColumnOrder.Add("InOutTypeName");
            listColumnOrder.Add("InOutTime");
            listColumnOrder.Add("UseNumBefore");
            listColumnOrder.Add("ValueBefore");
            listColumnOrder.Add("InValue");
            listColumnOrder.Add("OutValue");
            listColumnOrder.Add("ValueAfter");
            listColumnOrder.Add("UseNumAfter");
            listColumnOrder.Add("Computer");
            listColumnOrder.Add("ComputerIP");
            listColumnOrder.Add("CreateBy");
            listColumnOrder.Add("CreateDay");
            listColumnOrder.Add("ModifyBy");
            listColumnOrder.Add("ModifyDay");
            listColumnOrder.Add("Remark");
            // The counter is post-incremented in the call, so the first name gets 0 and the 18th
            // gets 17.
            int nDisplayIndex = 0;
            foreach (string strColumnName in listColumnOrder)
            {
                // Each call moves one named column to the next display position. Columns that are
                // not listed keep whatever position remains.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strColumnName,
                    nDisplayIndex++);
            }
            ((ISupportInitialize)this.htDataGridView1).EndInit();
        }

        /// <summary>
        /// Builds the layout. The filter panel is docked left inside the main panel, the paging bar
        /// is docked at the bottom, and the grid fills the rest. The Export button sits in a
        /// right-docked panel of the inherited top panel. The spinner's designer range of 1 to 1000
        /// is later overridden by InitPage and QueryPage.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new HTPanel();
            this.htButtonNormalExport = new HTButtonNormal();
            this.htPanel2 = new HTPanel();
            this.htPanelRpt01 = new HTPanel();
            this.htTextBoxOprt = new HTTextBox();
            this.htLabel5 = new HTLabel();
            this.htTextBoxRecordNo = new HTTextBox();
            this.htLabel3 = new HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxInOutTime = new HTCheckBox();
            this.htTextBoxTicketName = new HTTextBox();
            this.htLabel7 = new HTLabel();
            this.htTextBoxTicketTypeName = new HTTextBox();
            this.htLabel8 = new HTLabel();
            this.htTextBoxEmpInfo = new HTTextBox();
            this.htLabel4 = new HTLabel();
            this.htButtonNormalQuery = new HTButtonNormal();
            this.htDateTimePickerEndDay = new HTDateTimePicker();
            this.htLabel2 = new HTLabel();
            this.htDateTimePickerStartDay = new HTDateTimePicker();
            this.htLabel1 = new HTLabel();
            this.htPanel1Page = new HTPanel();
            this.htPanelPageLeft = new HTPanel();
            this.labelPageInfo = new System.Windows.Forms.Label();
            this.htPanelPageRight = new HTPanel();
            this.htLinkLabelGotoPage = new HTLinkLabel();
            this.htNumericUpDownPageIndex = new HTNumericUpDown();
            this.htLinkLabelLastPage = new HTLinkLabel();
            this.htLinkLabelNextPage = new HTLinkLabel();
            this.htLinkLabelPrevPage = new HTLinkLabel();
            this.htLinkLabelFirstPage = new HTLinkLabel();
            this.htDataGridView1 = new HTDataGridView();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            this.htNumericUpDownPageIndex.BeginInit();
            ((ISupportInitialize)this.htDataGridView1).BeginInit();
            base.SuspendLayout();
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new Size(900, 0x248);
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = DockStyle.Right;
            this.htPanel5.HTBGAlpha = 0;
            this.htPanel5.HTColorFrame = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.htPanel5.HTColorNormal = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new Size(90, 0x25);
            this.htPanel5.TabIndex = 60;
            this.htButtonNormalExport.BackColor = Color.Transparent;
            this.htButtonNormalExport.ForeColor = Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 0x30;
            this.htButtonNormalExport.HTAlphaSelectMouse = 0x50;
            this.htButtonNormalExport.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign =
                HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new Point(5, 6);
            this.htButtonNormalExport.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new Size(80, 0x1b);
            this.htButtonNormalExport.TabIndex = 2;
            this.htButtonNormalExport.Text = "导  出";
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = Color.Transparent;
            this.htPanel2.Dock = DockStyle.Right;
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.htPanel2.HTColorNormal = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new Size(40, 0x25);
            this.htPanel2.TabIndex = 0x3b;
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxInOutTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketName);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketTypeName);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = 0;
            this.htPanelRpt01.HTColorFrame = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.htPanelRpt01.HTColorNormal = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new Size(0xf6, 0x248);
            this.htPanelRpt01.TabIndex = 8;
            this.htTextBoxOprt.Location = new Point(0x4d, 0x13d);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new Size(0x87, 0x15);
            this.htTextBoxOprt.TabIndex = 0x6a;
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new Point(0x20, 0x141);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new Size(0x29, 12);
            this.htLabel5.TabIndex = 0x6b;
            this.htLabel5.Text = "操作员";
            this.htTextBoxRecordNo.Location = new Point(0x4f, 0xa8);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new Size(0x89, 0x15);
            this.htTextBoxRecordNo.TabIndex = 0x68;
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new Point(0x2c, 0xac);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(0x1d, 12);
            this.htLabel3.TabIndex = 0x69;
            this.htLabel3.Text = "单号";
            this.textBoxTextRemark.Location = new Point(0x4d, 0x168);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new Size(0x89, 0x3f);
            this.textBoxTextRemark.TabIndex = 0x66;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2c, 0x16b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1d, 12);
            this.label1.TabIndex = 0x67;
            this.label1.Text = "备注";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.htCheckBoxInOutTime.AutoSize = true;
            this.htCheckBoxInOutTime.Location = new Point(0x16, 0x40);
            this.htCheckBoxInOutTime.Name = "htCheckBoxInOutTime";
            this.htCheckBoxInOutTime.Size = new Size(0x48, 0x10);
            this.htCheckBoxInOutTime.TabIndex = 0x65;
            this.htCheckBoxInOutTime.Text = "收支时间";
            this.htCheckBoxInOutTime.UseVisualStyleBackColor = true;
            this.htTextBoxTicketName.Location = new Point(0x4d, 240);
            this.htTextBoxTicketName.Name = "htTextBoxTicketName";
            this.htTextBoxTicketName.Size = new Size(0x87, 0x15);
            this.htTextBoxTicketName.TabIndex = 0x5f;
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new Point(0x2c, 0xf4);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new Size(0x1d, 12);
            this.htLabel7.TabIndex = 0x60;
            this.htLabel7.Text = "门票";
            this.htTextBoxTicketTypeName.Location = new Point(0x4f, 0xcc);
            this.htTextBoxTicketTypeName.Name = "htTextBoxTicketTypeName";
            this.htTextBoxTicketTypeName.Size = new Size(0x89, 0x15);
            this.htTextBoxTicketTypeName.TabIndex = 3;
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new Point(20, 0xd0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new Size(0x35, 12);
            this.htLabel8.TabIndex = 0x59;
            this.htLabel8.Text = "门票类型";
            this.htTextBoxEmpInfo.Location = new Point(0x4d, 0x116);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new Size(0x87, 0x15);
            this.htTextBoxEmpInfo.TabIndex = 2;
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new Point(20, 0x119);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new Size(0x35, 12);
            this.htLabel4.TabIndex = 0x57;
            this.htLabel4.Text = "会员信息";
            this.htButtonNormalQuery.BackColor = Color.Transparent;
            this.htButtonNormalQuery.Font = new Font("宋体", 9f, FontStyle.Bold,
                GraphicsUnit.Point, 0x86);
            this.htButtonNormalQuery.ForeColor = Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 0x30;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 0x50;
            this.htButtonNormalQuery.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign =
                HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new Point(0x16, 0x12);
            this.htButtonNormalQuery.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new Size(0xc2, 0x1b);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定时间段";
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new Point(0x4f, 0x7c);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new Size(0x89, 0x15);
            this.htDateTimePickerEndDay.TabIndex = 1;
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new Point(20, 0x80);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(0x35, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new Point(0x4f, 0x5c);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new Size(0x89, 0x15);
            this.htDateTimePickerStartDay.TabIndex = 0;
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new Point(20, 0x60);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(0x35, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始日期";
            this.htPanel1Page.AutoScroll = true;
            this.htPanel1Page.BackColor = Color.Transparent;
            this.htPanel1Page.Controls.Add(this.htPanelPageLeft);
            this.htPanel1Page.Controls.Add(this.htPanelPageRight);
            this.htPanel1Page.Dock = DockStyle.Bottom;
            this.htPanel1Page.HTBGAlpha = 0;
            this.htPanel1Page.HTColorFrame = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.htPanel1Page.HTColorNormal = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new Point(0xf6, 0x222);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new Size(0x28e, 0x26);
            this.htPanel1Page.TabIndex = 9;
            this.htPanelPageLeft.AutoScroll = true;
            this.htPanelPageLeft.BackColor = Color.Transparent;
            this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
            this.htPanelPageLeft.Dock = DockStyle.Fill;
            this.htPanelPageLeft.HTBGAlpha = 0;
            this.htPanelPageLeft.HTColorFrame = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.htPanelPageLeft.HTColorNormal = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.htPanelPageLeft.HTFrameWidth = 3;
            this.htPanelPageLeft.HTRegionPad = new Padding(0);
            this.htPanelPageLeft.HTShowFrame = false;
            this.htPanelPageLeft.Location = new Point(0, 0);
            this.htPanelPageLeft.Name = "htPanelPageLeft";
            this.htPanelPageLeft.Size = new Size(0x144, 0x26);
            this.htPanelPageLeft.TabIndex = 3;
            this.labelPageInfo.AutoSize = true;
            this.labelPageInfo.ImeMode = ImeMode.NoControl;
            this.labelPageInfo.Location = new Point(0x17, 14);
            this.labelPageInfo.Name = "labelPageInfo";
            this.labelPageInfo.Size = new Size(0x2f, 12);
            this.labelPageInfo.TabIndex = 0x58;
            this.labelPageInfo.Text = "1 / 100";
            this.labelPageInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.htPanelPageRight.AutoScroll = true;
            this.htPanelPageRight.BackColor = Color.Transparent;
            this.htPanelPageRight.Controls.Add(this.htLinkLabelGotoPage);
            this.htPanelPageRight.Controls.Add(this.htNumericUpDownPageIndex);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelLastPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelNextPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelPrevPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelFirstPage);
            this.htPanelPageRight.Dock = DockStyle.Right;
            this.htPanelPageRight.HTBGAlpha = 0;
            this.htPanelPageRight.HTColorFrame = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.htPanelPageRight.HTColorNormal = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.htPanelPageRight.HTFrameWidth = 3;
            this.htPanelPageRight.HTRegionPad = new Padding(0);
            this.htPanelPageRight.HTShowFrame = false;
            this.htPanelPageRight.Location = new Point(0x144, 0);
            this.htPanelPageRight.Name = "htPanelPageRight";
            this.htPanelPageRight.Size = new Size(330, 0x26);
            this.htPanelPageRight.TabIndex = 2;
            this.htLinkLabelGotoPage.AutoSize = true;
            this.htLinkLabelGotoPage.Location = new Point(260, 14);
            this.htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
            this.htLinkLabelGotoPage.Size = new Size(0x1d, 12);
            this.htLinkLabelGotoPage.TabIndex = 5;
            this.htLinkLabelGotoPage.TabStop = true;
            this.htLinkLabelGotoPage.Text = "跳转";
            this.htNumericUpDownPageIndex.Location = new Point(200, 10);
            this.htNumericUpDownPageIndex.Maximum = new decimal(new int[]
                { 0x3e8, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Minimum = new decimal(new int[]
                { 1, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            this.htNumericUpDownPageIndex.Size = new Size(0x36, 0x15);
            this.htNumericUpDownPageIndex.TabIndex = 4;
            this.htNumericUpDownPageIndex.Value = new decimal(new int[]
                { 1, 0, 0, 0 });
            this.htLinkLabelLastPage.AutoSize = true;
            this.htLinkLabelLastPage.Location = new Point(0x9e, 14);
            this.htLinkLabelLastPage.Name = "htLinkLabelLastPage";
            this.htLinkLabelLastPage.Size = new Size(0x1d, 12);
            this.htLinkLabelLastPage.TabIndex = 3;
            this.htLinkLabelLastPage.TabStop = true;
            this.htLinkLabelLastPage.Text = "末页";
            this.htLinkLabelNextPage.AutoSize = true;
            this.htLinkLabelNextPage.Location = new Point(0x6f, 14);
            this.htLinkLabelNextPage.Name = "htLinkLabelNextPage";
            this.htLinkLabelNextPage.Size = new Size(0x29, 12);
            this.htLinkLabelNextPage.TabIndex = 2;
            this.htLinkLabelNextPage.TabStop = true;
            this.htLinkLabelNextPage.Text = "下一页";
            this.htLinkLabelPrevPage.AutoSize = true;
            this.htLinkLabelPrevPage.Location = new Point(0x40, 14);
            this.htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
            this.htLinkLabelPrevPage.Size = new Size(0x29, 12);
            this.htLinkLabelPrevPage.TabIndex = 1;
            this.htLinkLabelPrevPage.TabStop = true;
            this.htLinkLabelPrevPage.Text = "上一页";
            this.htLinkLabelFirstPage.AutoSize = true;
            this.htLinkLabelFirstPage.Location = new Point(0x1d, 14);
            this.htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
            this.htLinkLabelFirstPage.Size = new Size(0x1d, 12);
            this.htLinkLabelFirstPage.TabIndex = 0;
            this.htLinkLabelFirstPage.TabStop = true;
            this.htLinkLabelFirstPage.Text = "首页";
            this.htDataGridView1.BackgroundColor = SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new Point(0xf6, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 0x17;
            this.htDataGridView1.Size = new Size(0x28e, 0x222);
            this.htDataGridView1.TabIndex = 10;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.Name = "HTFrmTKTicketPackageInOutQuery";
            base.Size = new Size(900, 0x26e);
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
            this.htNumericUpDownPageIndex.EndInit();
            ((ISupportInitialize)this.htDataGridView1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Each call adds one more handler to every paging control, so it must run only once. The
        /// shown code calls it only from InitWin, and InitWin is called only from the constructor.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(this.htNumericUpDownPageIndex_KeyDown);
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;
            // Before any query the spinner is pinned to 1..1 and all paging links are off.
            // QueryPage widens the range once a row count is known.
            this.htNumericUpDownPageIndex.Value = decimal.One;
            this.htNumericUpDownPageIndex.Minimum = decimal.One;
            this.htNumericUpDownPageIndex.Maximum = decimal.One;
            // The label stays blank until the first ChgPage writes the total and the page numbers.
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Reruns the query with the current filters and then tries to reselect the row that was
        /// current.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            // An empty argument tells RefreshData to take the SysID from the grid's current row.
            this.RefreshData("");
        }

        private void QueryData()
        {
            base.WriteMsg("", false);
            // These lists are rebuilt on every query, and ChgPage reads them later, so they must
            // hold the full filter set each time.
            this._listQuery.Clear();
            this._listSort.Clear();
            HTQueryField queryField = null;
            HTSortField sortField = null;
            // Each filter is added only when its input is set, and all filters are joined by And.
            // With nothing set, the list stays empty and every row matches, newest first.
            if (this.htCheckBoxInOutTime.Checked)
            {
                // queryField is reused for each condition. It always holds the field of the
                // condition being added on the next line.
                queryField = this._BLLModel.QueryField_InOutTime_yyyyMMdd;
                // Both bounds compare against the yyyy-MM-dd form, so the pickers' time of day is
                // dropped. The range is whole days from the start day through the end day, both
                // included. Dates are filtered only while the checkbox is ticked.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.GreaterEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // The record number is an exact match, unlike the name and text filters below,
                // which use Like.
                queryField = this._BLLModel.GetQueryField("RecordNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }
            if (this.htTextBoxTicketTypeName.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("TicketTypeName");
                // Ticket type and ticket name each add a single Like condition on the trimmed
                // text.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, this.htTextBoxTicketTypeName.Text.Trim(), false));
            }
            if (this.htTextBoxTicketName.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("TicketName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, this.htTextBoxTicketName.Text.Trim(), false));
            }
            if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("EmpNo");
                // Member info is matched against EmpNo, EmpName and EmpAlias as one OR group
                // joined by And to the other filters. The first entry carries true in its second
                // argument and the last entry carries true in its final argument, and the operator
                // group below uses the same pattern. Keep those flags on the first and last
                // entries if the group changes.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), false));
                queryField = this._BLLModel.GetQueryField("EmpName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), false));
                queryField = this._BLLModel.GetQueryField("EmpAlias");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), true));
            }
            // The operator text is tried against both the creating and the modifying user, grouped
            // the same way as the member-info group.
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("CreateBy");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Like, this.htTextBoxOprt.Text, false));
                queryField = this._BLLModel.GetQueryField("ModifyBy");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like,
                    this.htTextBoxOprt.Text, true));
            }
            // This tests the same thing as the Length > 0 checks above: text that is only spaces
            // adds no condition.
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                queryField = this._BLLModel.GetQueryField("Remark");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }
            // Results are always sorted newest InOutTime first, whatever filters are set.
            sortField = this._BLLModel.GetSortField("InOutTime");
            this._listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));
            // Counting and fetching happen only after both lists are complete, because QueryPage
            // and ChgPage read them directly.
            this.QueryPage();
        }

        /// <summary>
        /// Runs once from the constructor after InitWin. It logs, applies permissions and prepares
        /// the grid, but runs no query.
        /// </summary>
        private void OpenWin()
        {
            string logInfo = "进入窗口 ★套票收支查询";
            // Each opening writes one log entry of type OpenWin.
            this._BLLLog.Add(logInfo, HTLogType.OpenWin, "");
            // The permission checks only disable the buttons. Each button is checked on its own,
            // so export can stay enabled while query is not.
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketPackageInOutQuery_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketPackageInOutQuery_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
            // _listModel is still empty here. This binds an empty grid so the columns are set up
            // and ordered before any query runs.
            this.FillData();
        }

        /// <summary>
        /// Scans the rows of the current page from the top and selects the first row whose SysID
        /// text equals strSysID. Rows on other pages are never searched.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell value into an empty string. So with an empty
                // strSysID, only a row whose SysID is null or empty would match.
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the currency manager's Position selects the row through the binding,
                    // which keeps the grid and the bound list in step. If no row matches, the
                    // position is left unchanged.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Keep the row to reselect after requerying. An explicit SysID wins; otherwise the current
        /// row's SysID is used, and with no current row nothing is reselected.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // Stays empty when there is no explicit SysID and no current row.
            string str = "";
            if (strDataGridValue != "")
            {
                str = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                str = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            // QueryData always goes back to page 1. The remembered row is found again only if it
            // is still on the first page after the new query.
            this.QueryData();
            this.PointToDataGrid(str);
        }

        /// <summary>
        /// Counts the rows, derives the page count and the spinner range, and then shows page 1.
        /// QueryData is its only caller, after it has rebuilt _listQuery.
        /// </summary>
        private void QueryPage()
        {
            // The total comes from the same filter list that ChgPage pages through, so the row
            // count and the page contents agree.
            this._nQueryTotal = this._BLLModel.GetModelCount(this._listQuery);
            this._nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division. 45 rows at a page size of 20 gives 45 / 20 = 2 with 5 left over,
            // so 3 pages. 0 rows gives 0 pages. gnPageSize must be above zero, or this line throws
            // DivideByZeroException.
            this._nPageCount = this._nQueryTotal / this._nPageSize;
            if ((this._nQueryTotal % this._nPageSize) > 0)
            {
                this._nPageCount++;
            }
            // When _nPageCount is 0, the Maximum below is smaller than this Minimum. NumericUpDown
            // then pulls Minimum down to the new Maximum.
            this.htNumericUpDownPageIndex.Minimum = decimal.One;
            // This replaces the designer's limit of 1000, so the spinner can only pick an existing
            // page. QueryPage resets Minimum to 1 before setting Maximum.
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;
            // Every new query starts at page 1, whichever page was shown before.
            this.ChgPage(1);
        }

        /// <summary>
        /// Sets up the paging controls and puts every filter input back to its default. With these
        /// defaults, a query has no conditions and only sorts.
        /// </summary>
        private void InitWin()
        {
            this.InitPage();
            // The date range applies only when this box is ticked, so by default the date pickers
            // are ignored.
            this.htCheckBoxInOutTime.Checked = false;
            // The start picker gets today at midnight. Only its date part is used by the filter.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker gets the last second of today, since today at 00:00 plus one day
            // minus one second is 23:59:59. The date filter later drops the time part.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
            // All text filters start empty, so none of them adds a condition until the user types
            // into it.
            this.htTextBoxRecordNo.Text = "";
            this.htTextBoxTicketTypeName.Text = "";
            this.htTextBoxTicketName.Text = "";
            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";
        }
    }
}
