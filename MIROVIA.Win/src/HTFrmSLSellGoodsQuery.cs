/*
 * Drives a paged, filterable list of sold-goods records in a grid. QueryData turns the filter
 * controls into stored query and sort lists. QueryPage counts the matching rows through the BLL
 * and works out the page count. ChgPage clamps the wanted page, sets the navigation links, fetches
 * that page's rows and hands them to FillData, which binds and lays out the grid columns. The
 * query and sort lists live in fields, so every page change reruns the filters of the last
 * QueryData call, not the current contents of the filter boxes. The constructor only prepares the
 * controls and checks permissions, so no rows load until Query is clicked or RefreshWin runs.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace MIROVIA.Win
{
    public partial class HTFrmSLSellGoodsQuery : HTBaseWin03
    {
        /// <summary>
        /// Business-layer singleton. It supplies the row count, the page fetch, and the lookup of
        /// query and sort field descriptors by property name.
        /// </summary>
        private BLLSLSellGoods _BLLModel = BLLSLSellGoods.GetInstance();
        /// <summary>
        /// Writes the window-entry log record in OpenWin.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the per-operator function permission checks made in OpenWin.
        /// </summary>
        private Service.SVRLoginOprt _oprtSVR = Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Filter conditions built by QueryData. They are cleared and refilled on each query, then
        /// reused unchanged by every later page change.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// Sort order for the page fetch. QueryData always leaves exactly one entry here: SellTime,
        /// descending.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();
        /// <summary>
        /// Rows of the page currently shown. ChgPage replaces them before each FillData call.
        /// </summary>
        private List<SLSellGoodsInfo> _listModel;
        /// <summary>
        /// Total number of matching rows from the last count in QueryPage.
        /// </summary>
        private int _nQueryTotal;
        /// <summary>
        /// Read from the global setting on each QueryPage call, so a changed global page size
        /// applies from the next query on.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Number of pages, rounded up. It is 0 when nothing matches.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// Current 1-based page. Only ChgPage clamps it, so the link handlers may move it out of
        /// range before calling ChgPage.
        /// </summary>
        private int _nPageIndex;
        /// <summary>
        /// The order matters. The controls must exist before handlers are attached, InitWin sets
        /// the paging and filter defaults, and OpenWin then applies permissions, which may disable
        /// the two buttons wired just above.
        /// </summary>
        public HTFrmSLSellGoodsQuery()
        {
            this.InitializeComponent();
            this.htButtonNormalQuery.Click += new EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(this.htButtonNormalExport_Click);
            this.InitWin();
            this.OpenWin();
        }
        /// <summary>
        /// Hooks the paging links and the Enter key, then shows an empty pager: every link disabled
        /// and the page box pinned to 1..1 until QueryPage sets the real maximum. It is called only
        /// from InitWin, so each handler is attached once.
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
            this.htNumericUpDownPageIndex.Value = 1m;
            this.htNumericUpDownPageIndex.Minimum = 1m;
            this.htNumericUpDownPageIndex.Maximum = 1m;
            this.labelPageInfo.Text = "";
        }
        /// <summary>
        /// Counts matches with the stored _listQuery, rounds up to whole pages and always opens
        /// page 1. Example: 45 rows with a page size of 20 gives 45 / 20 = 2 by integer division;
        /// 45 % 20 = 5 is above zero, so the count becomes 3.
        /// </summary>
        private void QueryPage()
        {
            this._nQueryTotal = this._BLLModel.GetModelCount(this._listQuery);
            this._nPageSize = Global.HTGlobalInfo.gnPageSize;
            this._nPageCount = this._nQueryTotal / this._nPageSize;
            if (this._nQueryTotal % this._nPageSize > 0)
            {
                this._nPageCount++;
            }
            this.htNumericUpDownPageIndex.Minimum = 1m;
            // Caps the page box at the page count, so a typed page can't go past the last one.
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;
            this.ChgPage(1);
        }
        /// <summary>
        /// Clamps the request into 1..page count, enables only the links that lead somewhere,
        /// updates the summary label and loads that page. The lower bound is applied first, so with
        /// 0 pages a request of 1 ends at 0. Example with 3 pages: a request of 5 becomes 3, Next
        /// and Last stay disabled, and First and Prev are enabled.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            this._nPageIndex = nPageIndex;
            if (this._nPageIndex < 1)
            {
                this._nPageIndex = 1;
            }
            if (this._nPageIndex > this._nPageCount)
            {
                this._nPageIndex = this._nPageCount;
            }
            // Every link is disabled first and then re-enabled case by case, so no link state
            // carries over from the previous page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            // Goto needs at least one page to jump to.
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
            // Shows the total and the position. For example, 45 rows viewed on the second of 3
            // pages reads total 45 with 2 / 3.
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() + "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount.ToString();
            // Fetches only this page's rows, using the same stored filters and sort that QueryPage
            // counted with.
            this._listModel = this._BLLModel.GetModelList(_nPageIndex, _nPageSize, this._listQuery, this._listSort);
            this.FillData();
        }
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = 1;
            this.ChgPage(this._nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Decrements without checking, leaving ChgPage to clamp. Prev is enabled only above
            // page 1, so the result is at least 1.
            this._nPageIndex--;
            this.ChgPage(this._nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next is enabled only below the last page, so the incremented index never passes the
            // page count.
            this._nPageIndex++;
            this.ChgPage(this._nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Jumps to the stored page count.
            this._nPageIndex = this._nPageCount;
            this.ChgPage(this._nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The page box is bounded by the maximum set in QueryPage, and ChgPage clamps again.
            // Asking for the page already shown does nothing, so no second fetch happens.
            int num = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (num != this._nPageIndex)
            {
                this.ChgPage(num);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Any other key returns without touching the event, so the control handles it as
            // usual.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int num = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // Only Enter gets here, and it still queries only when the value differs
            // from the current page.
            if (num != this._nPageIndex)
            {
                this.ChgPage(num);
            }
        }
        /// <summary>
        /// Sets the defaults. The time filter starts unchecked, and the range covers today from
        /// 00:00:00 to 23:59:59: midnight plus one day minus one second.
        /// </summary>
        private void InitWin()
        {
            this.InitPage();
            this.htCheckBoxSellDay.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
        }
        /// <summary>
        /// Logs the window entry, then disables Query or Export when the current operator lacks the
        /// matching function right. Nothing in this class re-enables them later.
        /// </summary>
        private void OpenWin()
        {
            string msg = "进入窗口 ★销售明细";
            this._logBLL.Add(msg, HTLogType.功能查询, "");
            if (!this._oprtSVR.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoodsQuery_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!this._oprtSVR.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoodsQuery_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
        }
        /// <summary>
        /// Rebuilds both stored lists from the filter controls, then reruns the count and the
        /// first-page load. An empty box adds no condition. With every box blank and the time
        /// filter unchecked, the lists hold only the SellTime sort, so every row counts.
        /// </summary>
        private void QueryData()
        {
            base.WriteMsg("", false);
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            // The lists are cleared in place, not replaced, because the paging methods read these
            // same instances.
            this._listQuery.Clear();
            this._listSort.Clear();
            HTQueryField queryField = null;
            HTSortField sortField = null;
            if (this.htCheckBoxSellDay.Checked)
            {
                // Only the date part of each picker is sent, formatted yyyy-MM-dd, so the 23:59:59
                // time that InitWin puts on the end picker does not reach the condition.
                queryField = this._BLLModel.GetQueryField("SellTime");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, false, queryField, HTQueryOperator.大于等于, "" + this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "", false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, false, queryField, HTQueryOperator.小于等于, "" + this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "", false));
            }
            // A bill number adds one contains-match condition on BillRecordNo, using the trimmed
            // text.
            if (this.htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("BillRecordNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, false, queryField, HTQueryOperator.包含, this.htTextBoxBillRecordNo.Text.Trim(), false));
            }
            // One search text is matched against goods number, name, spell code and scan code. The
            // first entry is joined by 并 and has true in its second argument. The other three are
            // joined by 或, and the last has true in its final argument. No other condition here
            // sets either flag.
            if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("GoodsNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, true, queryField, HTQueryOperator.包含, this.htTextBoxEmpInfo.Text.Trim(), false));
                queryField = this._BLLModel.GetQueryField("GoodsName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, queryField, HTQueryOperator.包含, this.htTextBoxEmpInfo.Text.Trim(), false));
                queryField = this._BLLModel.GetQueryField("SpellCode");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, queryField, HTQueryOperator.包含, this.htTextBoxEmpInfo.Text.Trim(), false));
                queryField = this._BLLModel.GetQueryField("ScanCode");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, queryField, HTQueryOperator.包含, this.htTextBoxEmpInfo.Text.Trim(), true));
            }
            // The length test uses trimmed text, but the value passed is the text as typed, unlike
            // the bill number and remark filters.
            if (this.htTextBoxGoodsType.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("GoodsTypeName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, false, queryField, HTQueryOperator.包含, this.htTextBoxGoodsType.Text, false));
            }
            // Same pattern for the operator box: the length test is trimmed, the value is not.
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                queryField = this._BLLModel.GetQueryField("CreateBy");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, false, queryField, HTQueryOperator.包含, this.htTextBoxOprt.Text, false));
            }
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                queryField = this._BLLModel.GetQueryField("Remark");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并, false, queryField, HTQueryOperator.包含, this.textBoxTextRemark.Text.Trim(), false));
            }
            // Rows always come newest first by SellTime, whatever filters are set.
            sortField = this._BLLModel.GetSortField("SellTime");
            this._listSort.Add(new HTSortInfo(sortField, HTQuerySortType.降序));
            this.QueryPage();
        }
        /// <summary>
        /// Binds the current page to the grid and lays out its columns between BeginInit and
        /// EndInit. Each column is looked up by bound property name. A name the bound rows lack
        /// makes the indexer return null and the next assignment throw, so these names must match
        /// the properties of SLSellGoodsInfo.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            List<SLSellGoodsInfo> collection = new List<SLSellGoodsInfo>();
            this.htDataGridView1.DataSource = new Controls.BindingCollection<SLSellGoodsInfo>(collection);
            this.htDataGridView1.DataSource = new Controls.BindingCollection<SLSellGoodsInfo>(this._listModel);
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
            this.htDataGridView1.ColumnHeadersHeight = 28;
            // Hides every column, but only while SysID is still visible. The named columns below
            // then get their headers, widths, formats and alignments.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dataGridViewColumn in this.htDataGridView1.Columns)
                {
                    dataGridViewColumn.Visible = false;
                }
            }
            DataGridViewColumn dataGridViewColumn2 = this.htDataGridView1.Columns["BillRecordNo"];
            dataGridViewColumn2.HeaderText = "营业单号";
            dataGridViewColumn2.Width = 120;
            dataGridViewColumn2.ReadOnly = true;
            dataGridViewColumn2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dataGridViewColumn3 = this.htDataGridView1.Columns["GoodsTypeName"];
            dataGridViewColumn3.HeaderText = "商品类型";
            dataGridViewColumn3.Width = 100;
            dataGridViewColumn3.ReadOnly = true;
            dataGridViewColumn3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dataGridViewColumn4 = this.htDataGridView1.Columns["GoodsNoName"];
            dataGridViewColumn4.HeaderText = "商品";
            dataGridViewColumn4.Width = 150;
            dataGridViewColumn4.ReadOnly = true;
            dataGridViewColumn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn5 = this.htDataGridView1.Columns["GoodsUnitName"];
            dataGridViewColumn5.HeaderText = "单位";
            dataGridViewColumn5.Width = 80;
            dataGridViewColumn5.ReadOnly = true;
            dataGridViewColumn5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn6 = this.htDataGridView1.Columns["SellNum"];
            dataGridViewColumn6.HeaderText = "数量";
            dataGridViewColumn6.Width = 80;
            dataGridViewColumn6.ReadOnly = true;
            // 0.00 always shows two decimals, so 12.5 displays as 12.50 and 3 as 3.00.
            dataGridViewColumn6.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn6.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn7 = this.htDataGridView1.Columns["RealValue"];
            dataGridViewColumn7.HeaderText = "金额";
            dataGridViewColumn7.Width = 80;
            dataGridViewColumn7.ReadOnly = true;
            dataGridViewColumn7.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn7.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn8 = this.htDataGridView1.Columns["SellTime"];
            dataGridViewColumn8.HeaderText = "售卖时间";
            dataGridViewColumn8.Width = 150;
            dataGridViewColumn8.ReadOnly = true;
            // Shows the full time to the second in 24-hour form, unlike the date-only filter
            // values.
            dataGridViewColumn8.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn8.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn9 = this.htDataGridView1.Columns["CostValue"];
            dataGridViewColumn9.HeaderText = "原价";
            dataGridViewColumn9.Width = 80;
            dataGridViewColumn9.ReadOnly = true;
            dataGridViewColumn9.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn9.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn10 = this.htDataGridView1.Columns["DiscountValue"];
            dataGridViewColumn10.HeaderText = "折扣";
            dataGridViewColumn10.Width = 80;
            dataGridViewColumn10.ReadOnly = true;
            dataGridViewColumn10.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn10.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn11 = this.htDataGridView1.Columns["PresentValue"];
            dataGridViewColumn11.HeaderText = "免单";
            dataGridViewColumn11.Width = 80;
            dataGridViewColumn11.ReadOnly = true;
            dataGridViewColumn11.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn12 = this.htDataGridView1.Columns["SellPrice"];
            dataGridViewColumn12.HeaderText = "单价";
            dataGridViewColumn12.Width = 100;
            dataGridViewColumn12.ReadOnly = true;
            dataGridViewColumn12.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn13 = this.htDataGridView1.Columns["AddPrice"];
            dataGridViewColumn13.HeaderText = "加价";
            dataGridViewColumn13.Width = 100;
            dataGridViewColumn13.ReadOnly = true;
            dataGridViewColumn13.DefaultCellStyle.Format = "0.00";
            dataGridViewColumn13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewColumn13.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn14 = this.htDataGridView1.Columns["HandCardShowNo"];
            dataGridViewColumn14.HeaderText = "手牌号";
            dataGridViewColumn14.Width = 100;
            dataGridViewColumn14.ReadOnly = true;
            dataGridViewColumn14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn14.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn15 = this.htDataGridView1.Columns["Computer"];
            dataGridViewColumn15.HeaderText = "计算机";
            dataGridViewColumn15.Width = 120;
            dataGridViewColumn15.ReadOnly = true;
            dataGridViewColumn15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn15.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn16 = this.htDataGridView1.Columns["ComputerIP"];
            dataGridViewColumn16.HeaderText = "IP地址";
            dataGridViewColumn16.Width = 120;
            dataGridViewColumn16.ReadOnly = true;
            dataGridViewColumn16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn16.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn17 = this.htDataGridView1.Columns["CreateBy"];
            dataGridViewColumn17.HeaderText = "创建人";
            dataGridViewColumn17.Width = 140;
            dataGridViewColumn17.ReadOnly = true;
            dataGridViewColumn17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn17.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn18 = this.htDataGridView1.Columns["CreateDay"];
            dataGridViewColumn18.HeaderText = "创建时间";
            dataGridViewColumn18.Width = 150;
            dataGridViewColumn18.ReadOnly = true;
            dataGridViewColumn18.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumn18.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dataGridViewColumn19 = this.htDataGridView1.Columns["Remark"];
            dataGridViewColumn19.HeaderText = "备注";
            dataGridViewColumn19.Width = 300;
            dataGridViewColumn19.ReadOnly = true;
            dataGridViewColumn19.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn19.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // The list order is the left-to-right order the grid should show.
            List<string> list = new List<string>();
            list.Add("BillRecordNo");
            list.Add("GoodsTypeName");
            list.Add("GoodsNoName");
            list.Add("GoodsUnitName");
            list.Add("SellNum");
            list.Add("RealValue");
            list.Add("CostValue");
            list.Add("DiscountValue");
            list.Add("PresentValue");
            list.Add("AddPrice");
            list.Add("SellTime");
            list.Add("SellPrice");
            list.Add("AddPrice");
            list.Add("HandCardShowNo");
            list.Add("Computer");
            list.Add("ComputerIP");
            list.Add("CreateBy");
            list.Add("CreateDay");
            list.Add("Remark");
            // num starts at 0 and rises by one per entry, so BillRecordNo gets 0, GoodsTypeName 1,
            // and so on down the list.
            int num = 0;
            foreach (string current in list)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, current, num++);
            }
            this.htDataGridView1.EndInit();
        }
        private void HighQueryData()
        {
            // Shows HTFrmQuery modally. Control returns here when it closes.
            HTFrmQuery hTFrmQuery = new HTFrmQuery();
            hTFrmQuery.ShowDialog();
        }
        private void ExportData()
        {
            // Export is left entirely to the grid control's own Export method.
            this.htDataGridView1.Export();
        }
        /// <summary>
        /// Runs the base refresh, then requeries while keeping the selected row where it can.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            this.RefreshData("");
        }
        /// <summary>
        /// Remembers which row to reselect, reruns the query, then looks for that row. A non-empty
        /// argument overrides the current selection.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                // With no argument, the SysID of the current row is kept. With no current row, the
                // search key stays empty.
                if (this.htDataGridView1.CurrentRow != null)
                {
                    strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            // QueryData restarts at page 1, so the remembered row is found again only if it falls
            // on that page.
            this.QueryData();
            this.PointToDataGrid(strSysID);
        }
        /// <summary>
        /// Scans the shown rows in order for the given SysID. When none matches, the position stays
        /// where binding left it.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so the comparison
                // itself does not throw on empty cells.
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the position on the grid's binding manager makes row i current. The
                    // first match wins, and the scan stops there.
                    base.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Builds the filters from the current boxes and loads page 1.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }
        /// <summary>
        /// Hands off to ExportData.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.ExportData();
        }
        /// <summary>
        /// Opens the query dialog through HighQueryData.
        /// </summary>
        private void htButtonNormalHighQuery_Click(object sender, EventArgs e)
        {
            this.HighQueryData();
        }
    }
}
