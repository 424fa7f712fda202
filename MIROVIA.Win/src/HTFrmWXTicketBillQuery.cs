/*
 * Lets staff filter ticket bills, count the matches, and view them one page at a time in a grid.
 * The constructor builds the controls, wires the buttons, prepares the pager and default filters,
 * then logs the visit, applies rights and shows an empty grid. A query click rebuilds the stored
 * filter and sort lists from the boxes. QueryPage then counts rows and derives the page count, and
 * ChgPage fetches one page and hands it to FillData for binding and column setup. Pager handlers
 * only move the page index and reuse the stored lists. RefreshWin requeries and tries to reselect
 * the previously current row by SysID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// Staff query window for ticket bills sold through the messaging storefront. It is paged on
    /// the server through BLLWXTicketBill, with query and export each gated by operator rights.
    /// </summary>
    public class HTFrmWXTicketBillQuery : HTBaseWin03
    {
        /// <summary>
        /// Rows of the page on screen. ChgPage replaces this list and FillData binds it. It starts
        /// empty, so the first FillData from OpenWin shows columns but no rows.
        /// </summary>
        private List<WXTicketBillInfo> _listModel = new List<WXTicketBillInfo>();
        /// <summary>
        /// Supplies the row count and page rows, plus the query and sort field descriptors that
        /// QueryData puts into its conditions.
        /// </summary>
        private BLLWXTicketBill _BLLModel = BLLWXTicketBill.GetInstance();
        /// <summary>
        /// Used only by OpenWin to record the visit.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Used only by OpenWin to check the query and export rights of the signed-in operator.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// These fields hold the totals and page of the last query. Paging reuses _listQuery and
        /// _listSort, so moving between pages keeps the filters from the last query click, not
        /// whatever is typed in the boxes now.
        /// </summary>
        private int _nQueryTotal, _nPageSize, _nPageCount, _nPageIndex;
        /// <summary>
        /// Filter conditions, all joined with And. They are read by GetModelCount and GetModelList
        /// on every page change.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// Sort order sent with every page request. QueryData fills it with a single entry.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();

        public HTFrmWXTicketBillQuery()
        {
            // Must come first, because every handler and default below touches controls that are
            // only created here.
            this.InitializeComponent();

            //关联事件
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            // The two buttons are wired here and the pager controls in InitPage, so each handler
            // is attached exactly once per window.
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin must run before OpenWin, so the pager handlers and filter defaults are in
            // place before the grid is first filled.
            InitWin();

            // OpenWin binds the still-empty _listModel, so the grid has its configured columns
            // before any query is run.
            OpenWin();
        }

        /// <summary>
        /// Attaches the pager handlers and resets the pager. It runs once from InitWin. Calling it
        /// again would attach every handler a second time, and each click would then page twice.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);

            // Enter in the spinner does the same thing as the goto link.
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // The pager stays disabled with a range of 1 to 1 until the first query sets real
            // counts.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            // Value is set while the designer range of 1 to 1000 still applies, so 1 is valid. A
            // value outside the current range would make NumericUpDown throw.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;

            // Replaces the placeholder text the designer put in the label.
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts the matching rows, derives the page count from the global page size, then always
        /// shows page 1.
        /// </summary>
        private void QueryPage()
        {
            //数据行数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            //页面行数
            _nPageSize = HTGlobalInfo.gnPageSize;

            //页面个数
            _nPageCount = _nQueryTotal / _nPageSize;
            // Ceiling division, so a partial last page still counts. For example, 45 rows at a
            // page size of 20 gives 45 / 20 = 2, and the remainder 5 adds a third page. With no
            // rows the page count stays 0.
            if (_nQueryTotal % _nPageSize > 0)
            {
                // HTGlobalInfo.gnPageSize must be positive. A zero page size would throw
                // DivideByZeroException in the division and modulo above.
                _nPageCount++;
            }

            // Minimum is set before Maximum, so the spinner only offers pages that exist.
            this.htNumericUpDownPageIndex.Minimum = 1;
            // When no rows match, Maximum becomes 0, which is below Minimum. NumericUpDown then
            // lowers Minimum to 0 as well.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // A new query always starts at page 1, whatever page was shown before.
            ChgPage(1);
        }

        /// <summary>
        /// Loads one page. The requested index is clamped to the valid range, pager links and the
        /// summary are updated, then the grid is refilled.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            //页面序号
            _nPageIndex = nPageIndex;
            // The lower bound is clamped before the upper one. So when there are no rows, a
            // request for page 1 ends at page 0, and page 0 is what gets sent to GetModelList.
            if (_nPageIndex < 1)
            {
                // A request below 1 is raised to 1, for example from the previous link or from a
                // spinner value of 0.
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                // A request past the end is pulled back. For example, page 5 with 3 pages becomes
                // page 3.
                _nPageIndex = _nPageCount;
            }

            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            // Each query turns every pager link off first, then turns back on only those that make
            // sense. For example, with 3 pages while on page 3, first and previous are enabled and
            // next and last stay off.
            if (_nPageCount > 0)
            {
                // Goto is enabled whenever at least one page exists, even if that page is the only
                // one.
                this.htLinkLabelGotoPage.Enabled = true;
            }
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                // Next and last are only offered while later pages exist.
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // With 45 rows on page 2 of 3, the label shows 45, then 2 / 3.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //数据
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // FillData binds the freshly fetched page. The rows are then in SysID order only as
            // far as the server sort returns them.
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Page 1 is requested directly; ChgPage still clamps it to 0 when there are no pages.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is disabled on page 1, and ChgPage clamps the index as well, so the
            // decrement cannot leave the valid range.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is off on the last page, and ChgPage pulls any index past the end back to
            // the last page.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is only enabled when pages follow the current one, so _nPageCount is at
            // least 2 here.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spinner range was set from the page count in QueryPage, and ChgPage clamps again
            // in any case.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // Reloads only when the chosen page differs from the one shown.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter in the spinner. It does nothing unless the spinner
            // value differs from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same conversion and comparison as the goto link, so both paths behave alike.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Sets the filter boxes to their defaults. It leaves the stored query lists empty until
        /// the first query click.
        /// </summary>
        private void InitWin()
        {
            //分页
            InitPage();

            //初始化任务页面
            this.htCheckBoxBillTime.Checked = false;
            // The end picker defaults to the last second of today, so the default range is exactly
            // today.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Date filtering starts unticked. A first query without ticking the box therefore adds
            // no date condition and matches all dates.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Empty boxes add no condition in QueryData, so these resets mean no text filters
            // apply by default.
            this.htTextBoxRecordNo.Text = "";
            this.htTextBoxTicketTypeName.Text = "";
            this.htTextBoxTicketName.Text = "";
            this.htTextBoxWXEmp.Text = "";
            this.textBoxTextRemark.Text = "";
        }

        private void OpenWin()
        {
            // The description text is the only detail passed to the visit log entry.
            string sDescription = "进入窗口 ★微信售票查询";
            // The visit is logged on every open, before rights are checked, so operators without
            // query rights are logged too.
            _BLLLog.Add(sDescription, HTLogType.Visit, "");

            //权限
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXTicketBillQuery_Query") == false)
            {
                // A missing right only disables the button. The window still opens and shows its
                // empty grid.
                this.htButtonNormalQuery.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXTicketBillQuery_Export") == false)
            {
                // Without the export right, the grid contents can no longer be exported from this
                // window.
                this.htButtonNormalExport.Enabled = false;
            }

            //展示列表
            FillData();
        }

        private void QueryData()
        {
            // Runs before the conditions are built, with empty text.
            WriteMsg("", false);

            // Both lists are rebuilt from scratch on every query, so conditions from an earlier
            // search never pile up.
            _listQuery.Clear();
            _listSort.Clear();

            // Each descriptor is reused for the next condition, since HTQueryInfo receives it at
            // construction.
            HTQueryField _queryField = null;
            HTSortField _sortField = null;

            //查询条件

            if (this.htCheckBoxBillTime.Checked == true)
            {
                _queryField = _BLLModel.QueryField_BillTime;
                // Only the date part is sent. The 23:59:59 end time set in InitWin never reaches
                // the query; the end bound is compared as a date string with LessEqual.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _queryField, HTQueryOperator.MoreEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                // Both bounds are joined with And on the same field. A start date later than the
                // end date therefore matches no rows.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _queryField, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                _queryField = _BLLModel.QueryField_WXBillRecordNo;
                // The record number must match exactly after trimming, while the other text boxes
                // use Like.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _queryField, HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }

            if (this.htTextBoxTicketTypeName.Text.Trim().Length > 0)
            {
                _queryField = _BLLModel.QueryField_TicketTypeName;
                // Any pattern text beyond the trimmed box value is left to the HTQueryInfo and BLL
                // side.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _queryField, HTQueryOperator.Like, this.htTextBoxTicketTypeName.Text.Trim(), false));
            }

            if (this.htTextBoxTicketName.Text.Trim().Length > 0)
            {
                _queryField = _BLLModel.QueryField_TicketName;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _queryField, HTQueryOperator.Like, this.htTextBoxTicketName.Text.Trim(), false));
            }

            if (this.htTextBoxWXEmp.Text.Trim().Length > 0)
            {
                _queryField = _BLLModel.QueryField_WXEmpAlias;
                // The emptiness test trims the text, but the value sent is the box text as typed,
                // including any spaces.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _queryField, HTQueryOperator.Like, this.htTextBoxWXEmp.Text, false));
            }

            // Same test as the others, written as a comparison with the empty string instead of a
            // length check.
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // Remark is looked up by field name, the same name the grid column uses.
                _queryField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _queryField, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }

            //排序条件
            _sortField = _BLLModel.SortField_BillTime;
            // Results always come newest bill time first. User column reordering changes layout,
            // not this order.
            _listSort.Add(new HTSortInfo(_sortField, HTQuerySortType.Descending));

            // QueryPage counts, pages and binds, using the two lists just built.
            QueryPage();
        }

        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and column setup, so the grid settles
            // once at the end.
            this.htDataGridView1.BeginInit();

            // An empty collection is bound first, and the page list replaces it on the next line.
            List<WXTicketBillInfo> _listModelTemp = new List<WXTicketBillInfo>();

            this.htDataGridView1.DataSource = new BindingCollection<WXTicketBillInfo>(_listModelTemp);
            // A new BindingCollection is created on every call. This gives a new binding manager
            // starting at position 0, and PointToDataGrid later looks up that same object.
            this.htDataGridView1.DataSource = new BindingCollection<WXTicketBillInfo>(_listModel);

            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            // Fixes the header height after the designer's AutoSize height mode is switched to
            // EnableResizing on the line above.
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // Every column looked up by name here must exist on WXTicketBillInfo. Otherwise
            // Columns[...] returns null and the property access that follows throws.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                // Hides every column, SysID included. Once SysID is hidden, later calls skip this
                // loop.
                foreach (DataGridViewColumn _col in this.htDataGridView1.Columns)
                {
                    _col.Visible = false;
                }
            }

            DataGridViewColumn _column = null;

            // Each configured column gets a header, width, alignment and read-only state. Text
            // columns align left, times center and numbers right.
            _column = this.htDataGridView1.Columns["WXBillRecordNo"];
            _column.HeaderText = "单据号";
            _column.Width = 120;
            _column.ReadOnly = true;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _column = this.htDataGridView1.Columns["BillTime"];
            // The column is shown with full seconds even though the filter works on whole days.
            _column.HeaderText = "营业时间";
            _column.Width = 150;
            _column.ReadOnly = true;
            // The format applies to the DateTime values. The date pickers only ever send whole
            // days to the query.
            _column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _column = this.htDataGridView1.Columns["TicketTypeName"];
            _column.HeaderText = "门票类型";
            _column.Width = 100;
            _column.ReadOnly = true;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _column = this.htDataGridView1.Columns["TicketName"];
            _column.HeaderText = "门票";
            _column.Width = 100;
            _column.ReadOnly = true;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _column = this.htDataGridView1.Columns["SellNum"];
            _column.HeaderText = "售票";
            _column.Width = 100;
            _column.ReadOnly = true;
            // The quantity is formatted with two decimals like the amount column.
            _column.DefaultCellStyle.Format = "0.00";
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Amount is shown with two decimals, for example 12.5 as 12.50.
            _column = this.htDataGridView1.Columns["BillValue"];
            _column.HeaderText = "金额";
            _column.Width = 100;
            _column.ReadOnly = true;
            _column.DefaultCellStyle.Format = "0.00";
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            _column = this.htDataGridView1.Columns["WXEmpAlias"];
            _column.HeaderText = "微会员";
            _column.Width = 100;
            _column.ReadOnly = true;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _column = this.htDataGridView1.Columns["CreateBy"];
            _column.HeaderText = "创建人";
            _column.Width = 140;
            _column.ReadOnly = true;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _column = this.htDataGridView1.Columns["CreateDay"];
            _column.HeaderText = "创建时间";
            _column.Width = 150;
            _column.ReadOnly = true;
            _column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _column = this.htDataGridView1.Columns["ModifyBy"];
            _column.HeaderText = "修改人";
            _column.Width = 140;
            _column.ReadOnly = true;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _column = this.htDataGridView1.Columns["ModifyDay"];
            _column.HeaderText = "修改时间";
            _column.Width = 150;
            _column.ReadOnly = true;
            _column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The wrap mode set above lets remark text wrap, but with AutoSizeRowsMode None the
            // rows keep the template height of 23.
            _column = this.htDataGridView1.Columns["Remark"];
            _column.HeaderText = "备注";
            _column.Width = 300;
            _column.ReadOnly = true;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //列顺序
            List<string> _listField = new List<string>();
            // Each name here must also be configured above and exist as a grid column. The list
            // order becomes the display order.
            _listField.Add("WXBillRecordNo");
            _listField.Add("BillTime");
            _listField.Add("TicketTypeName");
            _listField.Add("TicketName");
            _listField.Add("SellNum");
            _listField.Add("BillValue");
            _listField.Add("WXEmpAlias");
            _listField.Add("CreateBy");
            _listField.Add("CreateDay");
            _listField.Add("ModifyBy");
            _listField.Add("ModifyDay");
            _listField.Add("Remark");
            // Display indexes are handed out 0, 1, 2 and on in list order, so this list alone
            // fixes the on-screen column order.
            int _nDisplayIndex = 0;
            foreach (string _strField in _listField)
            {
                // Passes the grid, the column name and the next index, from 0 up to 11 for the
                // twelve names.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, _strField, _nDisplayIndex++);
            }

            // Closes the BeginInit at the top of this method. The two must stay paired even if
            // steps are added between them.
            this.htDataGridView1.EndInit();
        }

        private void ExportData()
        {
            // Exports whatever the grid currently holds, which is the page on screen.
            this.htDataGridView1.Export();
        }

        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is requeried with the current filter
            // boxes.
            base.RefreshWin();

            // Called without an id, so RefreshData takes the SysID from the current row.
            RefreshData();
        }

        /// <summary>
        /// The selection is kept by SysID. An explicit id wins; otherwise the id is taken from the
        /// current row before the requery replaces the rows.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // An empty value here means no row will be reselected, unless a row's SysID text is
            // also empty.
            string _sDataGridValue = "";
            if (strDataGridValue != "")
            {
                _sDataGridValue = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    // The current row's SysID cell must hold a value, since ToString is called on
                    // it directly.
                    _sDataGridValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            //查询
            QueryData();

            //重新定位
            PointToDataGrid(_sDataGridValue);
        }

        /// <summary>
        /// Moves the binding position to the first row whose SysID text matches. If no row matches,
        /// the position is left as the rebinding set it.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Only the rows of the page now bound are scanned. Since QueryData returns to page 1,
            // a row that was on a later page is not found again.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The position is set through the BindingContext of the data source, so the
                    // grid's current row follows the binding.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    // Stops at the first match, so a SysID that appears twice selects its earlier
                    // row.
                    break;
                }
            }
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Rebuilds the filters from the boxes as they are now. The pager links reuse the lists
            // from this click.
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports the grid as currently bound.
            ExportData();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter panel docks left, the pager bar docks bottom, and the grid
        /// fills the rest of htPanelMain. The export button sits in a right-docked panel of
        /// htPanelTop. Both htPanelTop and htPanelMain are used here but not created here. The
        /// designer's spinner range and label text are replaced at runtime by InitPage.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxWXEmp = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxBillTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxTicketName = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTicketTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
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
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 584);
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
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.htPanelRpt01.Controls.Add(this.htTextBoxWXEmp);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxBillTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketName);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketTypeName);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 584);
            this.htPanelRpt01.TabIndex = 8;
            // 
            // htTextBoxWXEmp
            // 
            this.htTextBoxWXEmp.Location = new System.Drawing.Point(79, 282);
            this.htTextBoxWXEmp.Name = "htTextBoxWXEmp";
            this.htTextBoxWXEmp.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxWXEmp.TabIndex = 106;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(30, 285);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 107;
            this.htLabel5.Text = "微会员";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(79, 168);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxRecordNo.TabIndex = 104;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(20, 172);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 105;
            this.htLabel3.Text = "营业单号";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(79, 325);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(139, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 327);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxBillTime
            // 
            this.htCheckBoxBillTime.AutoSize = true;
            this.htCheckBoxBillTime.Location = new System.Drawing.Point(22, 64);
            this.htCheckBoxBillTime.Name = "htCheckBoxBillTime";
            this.htCheckBoxBillTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxBillTime.TabIndex = 101;
            this.htCheckBoxBillTime.Text = "营业时间";
            this.htCheckBoxBillTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxTicketName
            // 
            this.htTextBoxTicketName.Location = new System.Drawing.Point(79, 241);
            this.htTextBoxTicketName.Name = "htTextBoxTicketName";
            this.htTextBoxTicketName.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxTicketName.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(44, 244);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(29, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "门票";
            // 
            // htTextBoxTicketTypeName
            // 
            this.htTextBoxTicketTypeName.Location = new System.Drawing.Point(79, 204);
            this.htTextBoxTicketTypeName.Name = "htTextBoxTicketTypeName";
            this.htTextBoxTicketTypeName.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxTicketTypeName.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(20, 208);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(53, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "门票类型";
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
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 18);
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 124);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 128);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 92);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 96);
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 546);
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 546);
            this.htDataGridView1.TabIndex = 10;
            // 
            // HTFrmWXTicketBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmWXTicketBillQuery";
            this.Size = new System.Drawing.Size(900, 622);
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
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null. Dispose checks for this before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        /// <summary>
        /// Multiline box whose trimmed text becomes the Remark Like condition.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// While unticked, the two date pickers are ignored by QueryData.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxBillTime;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketName;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketTypeName;
        private MIROVIA.Controls.HTLabel htLabel8;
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
        /// <summary>
        /// Its range is reset by InitPage and QueryPage. Both the goto link and the Enter key read
        /// its value.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// The grid's column names must match the WXTicketBillInfo property names used in FillData
        /// and the SysID lookups.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxWXEmp;
        private MIROVIA.Controls.HTLabel htLabel5;
    }
}
