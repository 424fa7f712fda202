/*
 * Queries bill payment records page by page. The left panel's filters become a list of
 * AND-combined conditions, sorted by PayTime newest first, and the business layer counts and
 * fetches the matching rows for the grid. The constructor attaches the button handlers, InitWin
 * sets default filters and disables paging, and OpenWin applies permissions, fills both combo
 * boxes and creates the shared condition and sort lists. A query runs QueryData, then QueryPage,
 * then ChgPage, then FillData; the paging links call only ChgPage, so they reuse the stored
 * conditions until the next query rebuilds them. The selected payment's pay mode can be changed
 * through a dialog, and RefreshWin re-runs the query and tries to reselect the previous row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Service;
using System.Linq;

namespace MIROVIA.Win
{
    public partial class HTFrmBSBillPayQuery : HTBaseWin03
    {
        /// <summary>
        /// Business object for the payment records. It serves the row count, the paged list, the
        /// query and sort field lookups, and the update after a pay mode change; each member here
        /// is fetched through its class's GetInstance.
        /// </summary>
        BLLBSBillPay _BLLModel = BLLBSBillPay.GetInstance();
        BLLGLPayMode _BLLPayMode = BLLGLPayMode.GetInstance();
        BLLMngApp _BLLApp = BLLMngApp.GetInstance();
        BLLHREmp _BLLHREmp = BLLHREmp.GetInstance();
        BLLMngOprt _BLLOprt = BLLMngOprt.GetInstance();
        BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// Checks the logged-in operator's function rights in OpenWin; each refused right disables
        /// its button.
        /// </summary>
        SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Records of the page now shown. ChgPage replaces this list on every page change, FillData
        /// binds it to the grid, and ChgPayMode edits its objects in place through the binding.
        /// </summary>
        List<BSBillPayInfo> _listModel = null;
        /// <summary>
        /// Pay modes loaded once in OpenWin. The list feeds both the pay mode filter combo and the
        /// replacement list offered by ChgPayMode.
        /// </summary>
        List<GLPayModeInfo> _listPayMode = null;
        List<MngAppInfo> _listApp = null;

        #region //查询
        /// <summary>
        /// Filter conditions rebuilt by QueryData on each query and passed unchanged to every count
        /// and page fetch, so paging keeps the last query's filter even if the panel has been
        /// edited since.
        /// </summary>
        List<HTQueryInfo> _listQuery = null;
        /// <summary>
        /// Sort order sent with every page fetch. QueryData clears it and sets it to PayTime
        /// descending.
        /// </summary>
        List<HTSortInfo> _listSort = null;
        List<HTQueryField> _listQueryField = null;
        List<HTSortField> _listSortField = null;
        #endregion
        #region //分页
        /// <summary>
        /// Paging state shared by QueryPage, ChgPage and the link handlers: total matching rows,
        /// rows per page, page count and the 1-based current page.
        /// </summary>
        int _nQueryTotal = 0;
        int _nPageSize = 0;
        int _nPageCount = 0;
        int _nPageIndex = 0;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls whose events are
        /// attached next. InitWin must run before OpenWin, and OpenWin creates the lists that
        /// QueryData clears. No query runs here, so the grid stays empty until Query is clicked or
        /// RefreshWin is called.
        /// </summary>
        public HTFrmBSBillPayQuery()
        {
            InitializeComponent();
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;
            htButtonNormalChgPayMode.Click += htButtonNormalChgPayMode_Click;
            InitWin();
            OpenWin();
        }

        #region //数据合成
        /// <summary>
        /// Wires the five paging links and the spinner's KeyDown, then disables all navigation
        /// until a query sets the page count. It runs once from InitWin; a second call would attach
        /// each handler again, and each click would then reload the page twice.
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            // The spinner is pinned to 1..1 until QueryPage widens its range to the real page
            // count.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts all matching rows, derives the page count by ceiling division and always restarts
        /// at page 1. For example, 45 rows with a page size of 20 give 45 / 20 = 2, and the
        /// remainder of 5 adds one page for 3. 40 rows give exactly 2 pages, and 0 rows give 0
        /// pages.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            // The page size is re-read from the global setting on every query, so a changed
            // setting applies from the next query on.
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the spinner to the page range, so Goto and Enter can only request existing
            // pages.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            ChgPage(1);
        }

        /// <summary>
        /// Clamps the requested page, sets which links are enabled, updates the page label, fetches
        /// that page and rebinds the grid. Every navigation path ends here, so the clamp also
        /// corrects the raw increments and decrements made by the Prev and Next handlers.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // The lower clamp runs before the upper clamp. With 0 pages a request for page 1 first
            // stays at 1 and is then cut down to 0.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then re-enabled case by case. With 3 pages, page 1
            // enables Next and Last, page 3 enables First and Prev, and page 2 enables all four.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            if (_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }
            // The label shows the total row count and the current page over the page count, for
            // example page 2 / 3.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() +
                                 "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // Fetches only the rows for this page index and size, using the stored condition and
            // sort lists.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A raw decrement is applied here; ChgPage raises any result below 1 back to 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A raw increment is applied here; ChgPage cuts any result above the page count down
            // to the last page.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the spinner value and skips the reload when it already equals the current
            // page.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter in the spinner, and a reload happens only when the
            // spinner's value differs from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        #endregion

        #region //私有方法
        /// <summary>
        /// Resets every filter to its default. The payment time filter is checked and covers today,
        /// and every text filter is emptied.
        /// </summary>
        private void InitWin()
        {
            InitPage();

            htCheckBoxPayTime.Checked = true;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end of the range is midnight plus one day minus one second, so today 23:59:59.
            // QueryData formats the times with minutes only, which sends an end of today 23:59.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxBillRecordNo.Text = "";
            htTextBoxPayRecordNo.Text = "";
            htTextBoxEmpInfo.Text = "";
            htTextBoxPayVoucherNo.Text = "";
            htTextBoxComputer.Text = "";
            htTextBoxOprt.Text = "";
            htTextBoxRemark.Text = "";
        }
        /// <summary>
        /// Logs that the window was opened, disables the buttons the operator has no right to,
        /// binds both filter combos and creates the condition and sort lists. Those lists must
        /// exist before QueryData runs.
        /// </summary>
        private void OpenWin()
        {
            string strLogInfo = "进入窗口 ★收银查询";
            _logBLL.Add(strLogInfo, HTLogType.打开页面查询, "");

            // Each right is checked by the operator's SysID and a function key. Only the buttons
            // are disabled; the handlers themselves do not check rights again.
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillPayQuery_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillPayQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillPayQuery_ChgPayMode"))
            {
                htButtonNormalChgPayMode.Enabled = false;
            }

            _listApp = _BLLApp.GetModelAll();
            List<DictionaryEntry> listApp = new List<DictionaryEntry>();
            // An empty entry is placed first, and SelectedIndex 0 selects it. Its empty display
            // text makes QueryData skip the application filter.
            listApp.Add(new DictionaryEntry("", ""));
            foreach (MngAppInfo model in _listApp)
            {
                // Each entry shows the application name as its Key and carries the SysID as a
                // string in its Value. QueryData sends that string as the filter value.
                listApp.Add(new DictionaryEntry(model.AppName, model.SysID.ToString()));
            }
            htComboBoxSysApp.DisplayMember = "Key";
            htComboBoxSysApp.ValueMember = "Value";
            htComboBoxSysApp.DataSource = listApp;
            // DropDownList prevents typed text, so the combo's Text is always an entry's name or
            // the empty first entry.
            htComboBoxSysApp.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxSysApp.Items.Count > 0)
            {
                htComboBoxSysApp.SelectedIndex = 0;
            }

            _listPayMode = _BLLPayMode.GetModelAllAtciveWithCache();
            List<DictionaryEntry> listDataSource = new List<DictionaryEntry>();
            // The pay mode combo uses the same layout: an empty first entry that means no filter,
            // then one name and SysID pair for each mode in the loaded list.
            listDataSource.Add(new DictionaryEntry("", ""));
            foreach (GLPayModeInfo model in _listPayMode)
            {
                listDataSource.Add(new DictionaryEntry(model.PayModeName, model.SysID.ToString()));
            }
            htComboBoxPayMode.DisplayMember = "Key";
            htComboBoxPayMode.ValueMember = "Value";
            htComboBoxPayMode.DataSource = listDataSource;
            htComboBoxPayMode.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxPayMode.Items.Count > 0)
            {
                htComboBoxPayMode.SelectedIndex = 0;
            }

            //记录查询条件
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            //查询字段
            _listQueryField = _BLLModel.GetQueryField();
            //排序字段
            _listSortField = _BLLModel.GetSortField();
        }

        /// <summary>
        /// Rebuilds the condition and sort lists from the panel and then calls QueryPage, which
        /// recounts the rows and shows page 1. Every condition is combined with 条件与. Empty text
        /// fields and the empty combo entries add nothing.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("");
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            _listQuery.Clear();
            _listSort.Clear();
            HTQueryField queryField = null;
            HTSortField sortField = null;

            // The checked time box adds two PayTime conditions: at or after the start and at or
            // before the end, both formatted to the minute.
            if (htCheckBoxPayTime.Checked == true)
            {
                queryField = _BLLModel.GetQueryField("PayTime");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.大于等于,
                                    htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd HH:mm"),
                                    false)
                                );
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.小于等于,
                                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd HH:mm"),
                                    false)
                                );
            }
            if (htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("BillRecordNo");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.等于,
                                    htTextBoxBillRecordNo.Text.Trim(),
                                    false)
                                );
            }
            if (htTextBoxPayRecordNo.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("PayRecordNo");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.等于,
                                    htTextBoxPayRecordNo.Text.Trim(),
                                    false)
                                );
            }
            // The combo's Text decides whether the filter applies, but the value sent is the
            // SelectedValue, which holds the pay mode SysID rather than its name.
            if (htComboBoxPayMode.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("PayMode");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.等于,
                                    htComboBoxPayMode.SelectedValue.ToString().Trim(),
                                    false)
                                );
            }
            if (htComboBoxSysApp.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("SysApp");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.等于,
                                    htComboBoxSysApp.SelectedValue.ToString().Trim(),
                                    false)
                                );
            }
            // The employee is looked up from the raw text. If no employee is found, the literal
            // "@#" is sent as the EmpNo value, so the EmpNo condition is still added instead of
            // being dropped.
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                string strEmpNo = "@#";
                HREmpInfo empModel = _BLLHREmp.GetModelByEmpInfo(htTextBoxEmpInfo.Text);
                if (empModel != null) { strEmpNo = empModel.EmpNo; }
                queryField = _BLLModel.GetQueryField("EmpNo");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.等于,
                                    strEmpNo,
                                    false)
                                );
            }
            if (htTextBoxPayVoucherNo.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("PayVoucherNo");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.等于,
                                    htTextBoxPayVoucherNo.Text.Trim(),
                                    false)
                                );
            }
            // The computer filter is an exact match on the untrimmed text; only the emptiness
            // check trims it.
            if (htTextBoxComputer.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("Computer");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.等于,
                                    htTextBoxComputer.Text,
                                    false)
                                );
            }
            // The operator and remark filters use the 模糊包含 operator, not exact equality.
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(
                                    HTQueryOperatorRelation.条件与,
                                    false,
                                    queryField,
                                    HTQueryOperator.模糊包含,
                                    htTextBoxOprt.Text,
                                    false)
                                );
            }
            if (htTextBoxRemark.Text.Trim() != "")
            {
                queryField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(
                                             HTQueryOperatorRelation.条件与,
                                             false,
                                             queryField,
                                             HTQueryOperator.模糊包含,
                                             htTextBoxRemark.Text.Trim(),
                                             false)
                                         );
            }
            //排序
            sortField = _BLLModel.GetSortField("PayTime");
            // Results are always sorted by PayTime using 倒序.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.倒序));

            QueryPage();
        }

        /// <summary>
        /// Binds the current page to the grid and sets read-only headers, widths, formats and
        /// alignment for the payment columns. It then fixes their display order.
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            List<BSBillPayInfo> list = new List<BSBillPayInfo>();
            // An empty collection is bound first, and the page's list replaces it on the next
            // line.
            htDataGridView1.DataSource = new BindingCollection<BSBillPayInfo>(list);
            htDataGridView1.DataSource = new BindingCollection<BSBillPayInfo>(_listModel);

            //控件属性
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //字段显示属性
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            DataGridViewColumn pColumn = null;
            // Each column name below must exist in the bound data. Otherwise the indexer returns
            // null and setting a property on it throws.
            pColumn = htDataGridView1.Columns["RecordNo"];
            pColumn.HeaderText = "收银单号";
            pColumn.Width = 150;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn = htDataGridView1.Columns["BillRecordNo"];
            pColumn.HeaderText = "营业单号";
            pColumn.Width = 150;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn = htDataGridView1.Columns["PayTime"];
            pColumn.HeaderText = "付款时间";
            pColumn.Width = 150;
            pColumn.ReadOnly = true;
            // Date columns use a seconds-precision display format, while money and rate columns
            // use two decimals.
            pColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["PayModeName"];
            pColumn.HeaderText = "付款方式";
            pColumn.Width = 100;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn = htDataGridView1.Columns["CostValue"];
            pColumn.HeaderText = "本币额";
            pColumn.Width = 80;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "0.00";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["PayValue"];
            pColumn.HeaderText = "付款额";
            pColumn.Width = 80;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "0.00";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["ChargeValue"];
            pColumn.HeaderText = "找零额";
            pColumn.Width = 80;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "0.00";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["RealValue"];
            pColumn.HeaderText = "实付额";
            pColumn.Width = 80;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "0.00";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["PayRate"];
            pColumn.HeaderText = "汇率";
            pColumn.Width = 80;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "0.00";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["CashMoney"];
            pColumn.HeaderText = "现金价值";
            pColumn.Width = 80;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "0.00";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["EmpNoName"];
            pColumn.HeaderText = "会员";
            pColumn.Width = 150;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn = htDataGridView1.Columns["AppName"];
            pColumn.HeaderText = "系统应用";
            pColumn.Width = 80;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn = htDataGridView1.Columns["CardShowNo"];
            pColumn.HeaderText = "卡号";
            pColumn.Width = 120;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["PayVoucherName"];
            pColumn.HeaderText = "付款凭证";
            pColumn.Width = 120;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["PayVoucherNo"];
            pColumn.HeaderText = "凭证号";
            pColumn.Width = 120;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["Computer"];
            pColumn.HeaderText = "计算机";
            pColumn.Width = 120;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["ComputerIP"];
            pColumn.HeaderText = "IP地址";
            pColumn.Width = 120;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["CreateBy"];
            pColumn.HeaderText = "创建人";
            pColumn.Width = 140;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["CreateDay"];
            pColumn.HeaderText = "创建时间";
            pColumn.Width = 150;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            pColumn = htDataGridView1.Columns["ModifyBy"];
            pColumn.HeaderText = "修改人";
            pColumn.Width = 140;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn = htDataGridView1.Columns["ModifyDay"];
            pColumn.HeaderText = "修改时间";
            pColumn.Width = 150;
            pColumn.ReadOnly = true;
            pColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pColumn = htDataGridView1.Columns["Remark"];
            pColumn.HeaderText = "备注";
            pColumn.Width = 300;
            pColumn.ReadOnly = true;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //按显示顺序设置列序位置
            List<string> aListIndex = new List<string>();
            aListIndex.Add("BillRecordNo");
            aListIndex.Add("RecordNo");
            aListIndex.Add("PayModeName");
            aListIndex.Add("PayTime");
            aListIndex.Add("CostValue");
            aListIndex.Add("PayValue");
            aListIndex.Add("ChargeValue");
            aListIndex.Add("RealValue");
            aListIndex.Add("PayRate");
            aListIndex.Add("EmpNoName");
            aListIndex.Add("AppName");
            aListIndex.Add("CardShowNo");
            aListIndex.Add("PayVoucherName");
            aListIndex.Add("PayVoucherNo");
            aListIndex.Add("CashMoney");
            aListIndex.Add("Computer");
            aListIndex.Add("ComputerIP");
            aListIndex.Add("CreateBy");
            aListIndex.Add("CreateDay");
            aListIndex.Add("ModifyBy");
            aListIndex.Add("ModifyDay");
            aListIndex.Add("Remark");
            // Display positions run from 0 to 21 in this list's order, one for each of the 22
            // names. The order differs from the configuration above; for example BillRecordNo
            // comes before RecordNo.
            int nIndex = 0;
            foreach (string sColumn in aListIndex)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, sColumn, nIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Changes the pay mode of the grid's current record after three refusals: a handed-over
        /// record, a 会员卡 record, and a record of any of the three mobile types. The replacement
        /// list offered excludes the same four types.
        /// </summary>
        private void ChgPayMode()
        {
            WriteMsg("");
            if (htDataGridView1.DataSource == null) { return; }
            // The binding manager for the grid's data source gives the current row's object. With
            // an empty page the method stops without a message.
            var bindingManagerBase = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) { return; }
            BSBillPayInfo model = (BSBillPayInfo)bindingManagerBase.Current;

            //检查交班
            string sMsg = "";
            // Any value in HandOver blocks the change, and the message goes through WriteMsg with
            // the error flag.
            if (model.HandOver.HasValue)
            {
                sMsg = "已交班，不可修改！";
                WriteMsg(sMsg, true);
                return;
            }

            //检查会员
            if (model.PayModeType == Convert.ToInt32(HTPayModeType.会员卡))
            {
                sMsg = "会员卡付款不可修改付款方式！";
                WriteMsg(sMsg, true);
                return;
            }

            //检查移动支付
            if (model.PayModeType == Convert.ToInt32(HTPayModeType.支付微信)
                 || model.PayModeType == Convert.ToInt32(HTPayModeType.支付宝)
                 || model.PayModeType == Convert.ToInt32(HTPayModeType.微信))
            {
                sMsg = "移动支付不可修改付款方式！";
                WriteMsg(sMsg, true);
                return;
            }

            //更改付款方式
            HTFrmBrowPayMode frm = new HTFrmBrowPayMode();
            // Filtering the cached pay modes with the same four types means the chosen replacement
            // can never be one of the refused kinds.
            frm._listModel = _listPayMode
                 .Where(a => a.PayModeType != Convert.ToInt32(HTPayModeType.会员卡)
                             && a.PayModeType != Convert.ToInt32(HTPayModeType.支付微信)
                             && a.PayModeType != Convert.ToInt32(HTPayModeType.支付宝)
                             && a.PayModeType != Convert.ToInt32(HTPayModeType.微信)).ToList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only PayMode and PayModeName are set on the bound object before it is saved.
                // Refresh then repaints the edited row without querying again.
                model.PayMode = frm._model.SysID;
                model.PayModeName = frm._model.PayModeName;
                _BLLModel.Update(model);
                htDataGridView1.Refresh();
            }
        }

        /// <summary>
        /// Export is delegated entirely to the grid control.
        /// </summary>
        private void ExportData()
        {
            htDataGridView1.Export();
        }

        /// <summary>
        /// 提供外部窗口刷新数据
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first; then the query is re-run and the previous row is
            // sought.
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // The row to reselect comes from the argument if it is given, otherwise from the
            // current row's SysID cell.
            string strSysID = "";
            if (strDataGridValue != "") { strSysID = strDataGridValue; }
            else if (htDataGridView1.CurrentRow != null) { strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString(); }
            // QueryData always returns to page 1, so a row on a later page is not found again and
            // the position stays where the new binding left it.
            QueryData();
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 重定位数据焦点
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans the loaded page's rows in order and moves the binding position to the first
            // row whose SysID text equals the given value. Moving the position also changes the
            // grid's current row.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region //自定义事件
        /// <summary>
        /// The three button handlers only delegate; a button disabled in OpenWin never raises its
        /// Click.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void htButtonNormalChgPayMode_Click(object sender, EventArgs e)
        {
            ChgPayMode();
        }
        #endregion
    }
}
