/*
 * Shows invoice records page by page in a grid, filtered from the left-hand panel, and acts on the
 * selected row: reprint its voucher, export the grid, or delete the invoice record through the
 * business layer after a confirmation. The constructor runs InitWin and then OpenWin, which
 * creates the query and sort lists and loads the field and operator lists; QueryData depends on
 * all of these. A query flows from QueryData, which rebuilds _listQuery and _listSort, to
 * QueryPage, which counts rows and derives the page count. ChgPage then fetches one page into
 * _listModel, and FillData binds that page to the grid. The page fields and _listModel are shared
 * by every paging handler. PrintData and CounterData read the current item from the grid's binding
 * manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 发票反开窗口
    /// </summary>
    public partial class HTFrmBSInvoiceQuery : HTBaseWin03
    {
        /// <summary>
        /// 业务逻辑对象
        /// </summary>
        private BLLBSBillInvoice _MainBLL = BLLBSBillInvoice.GetInstance();
        /// <summary>
        /// 日志逻辑对象
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// 操作权限服务
        /// </summary>
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();


        /// <summary>
        /// 记录打印服务
        /// </summary>
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// 操作员逻辑对象
        /// </summary>
        private BLLMngOprt _BLLOprt = BLLMngOprt.GetInstance();

        /// <summary>
        /// 数据源
        /// </summary>
        private List<BSBillInvoiceInfo> _listModel = null;
        /// <summary>
        /// 操作员列表
        /// </summary>
        private List<MngOprtInfo> _listOprtInfo = null;

        /// <summary>
        /// 查询条件
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        /// <summary>
        /// 排序条件
        /// </summary>
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// 查询字段
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 排序字段
        /// </summary>
        private List<HTSortField> _listSortField = null;

        #region 分页

        /// <summary>
        /// 总行数
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// 每页行数
        /// </summary>
        private int _nPageSize = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        private int _nPageCount = 0;
        /// <summary>
        /// 当前页码
        /// </summary>
        private int _nPageIndex = 0;

        /// <summary>
        /// 初始化页码
        /// </summary>
        private void InitPage()
        {
            // Handlers are attached here once, since InitPage runs only from InitWin in the
            // constructor; calling it again would attach duplicate handlers.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // No query has run yet, so every paging link stays disabled until ChgPage enables them
            // from the real page position.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // The spinner is pinned to the range 1..1 before the first query, and its placeholder
            // label text is cleared; QueryPage widens the range once the page count is known.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// 查询页码
        /// </summary>
        private void QueryPage()
        {
            // Counts the rows that match the current _listQuery, so QueryData must have filled the
            // list before this runs.
            _nQueryTotal = _MainBLL.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division: for example, 45 rows with a page size of 20 gives 45 / 20 = 2,
            // remainder 5 > 0, so 3 pages; 40 rows gives exactly 2; 0 rows gives 0 pages.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            // Minimum goes back to 1 before Maximum is set, because an earlier empty result can
            // have lowered both to 0. Pressing Enter or clicking Goto can then only submit page
            // numbers between 1 and the page count.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query starts again at the first page.
            this.ChgPage(1);
        }
        /// <summary>
        /// 换页
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The index is clamped to 1..page count, and the upper clamp is applied last. With 0
            // rows, ChgPage(1) ends at page 0 and the label reads 0 / 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then re-enabled from the clamped position, so no
            // link state is left over from the previous page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto needs at least one page. First and Prev need a page before this one, and Next
            // and Last need one after it. For example, with 3 pages: page 2 enables all four
            // links, and page 3 enables only First and Prev.
            if (_nPageCount > 0) htLinkLabelGotoPage.Enabled = true;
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

            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Only the rows of the current page are fetched; _listModel is replaced and FillData
            // rebinds the grid from it.
            _listModel = _MainBLL.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        /// <summary>
        /// 分页 第一页单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets the index and reloads through ChgPage, which also refreshes the link states and
            // the label.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 分页 上一页单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is disabled on page 1, and ChgPage would clamp the index in any case.
            _nPageIndex = _nPageIndex - 1;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 分页 下一页单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is disabled on the last page; ChgPage clamps anything above the page count.
            _nPageIndex = _nPageIndex + 1;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 分页 最后一页单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this passes 0, which ChgPage keeps as 0.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 分页 跳转单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 跳页
            int n = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Reloading is skipped when the requested page is already the one shown.
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }
        /// <summary>
        /// 分页 页码控件回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter leaves the spinner to handle it normally.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // 跳页
            int n = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Only Enter gets here. The unchanged-page check keeps a repeated Enter
            // from reloading the page.
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }


        #endregion

        /// <summary>
        /// 窗口构造函数
        /// </summary>
        public HTFrmBSInvoiceQuery()
        {
            // The controls must exist before any handler is attached or any default is set below.
            InitializeComponent();

            // Each button and grid handler only forwards to a private method, so button behaviour
            // lives in QueryData, PrintData, ExportData and CounterData.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalPrint.Click += new EventHandler(htButtonNormalPrint_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalCounter.Click += new EventHandler(htButtonNormalCounter_Click);
            // CellFormatting replaces the numeric RowStatus with a display text without changing
            // the bound data.
            htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

            // InitWin resets the controls and paging; OpenWin then logs, applies permissions and
            // creates the lists. No query runs here, so the grid stays empty until Query is
            // clicked or RefreshWin is called.
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Paging starts disabled, and the date filter starts unchecked, so a first query is
            // not limited by date.
            this.InitPage();
            
            //初始化查询字段
            htCheckBoxSendDay.Checked = false;

            // The pickers default to today from 00:00:00 to 23:59:59. QueryData sends only the
            // date part of each, so by default both bounds are today's date.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Bill number and computer filters start empty; QueryData ignores empty fields.
            htTextBoxBillRecordNo.Text = "";
            htTextBoxComputer.Text = "";

        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //显示日志
            string strMsg = "进入窗口 ★发票管理";
            // Writes a UI log entry each time the window opens.
            _logBLL.Add(strMsg, HTLogType.UI, "");

            //设置操作权限
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSInvoiceQuery_Query")) htButtonNormalQuery.Enabled = false;
            // A button is disabled when the logged-in operator lacks its function key. Only
            // Enabled changes; the Click handlers stay attached.
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSInvoiceQuery_RePrint")) htButtonNormalPrint.Enabled = false;
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSInvoiceQuery_Export")) htButtonNormalExport.Enabled = false;
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSInvoiceQuery_Counter")) htButtonNormalCounter.Enabled = false;


            //初始化列表初值
            _listQuery = new List<HTQueryInfo>();
            // QueryData clears and refills these lists on each query rather than creating new
            // ones, so they must exist before the first query.
            _listSort = new List<HTSortInfo>();

            // GetQueryField and GetSortField look up keys in these lists, so every key that
            // QueryData uses must be present in them.
            _listQueryField = _MainBLL.GetQueryField();
            _listSortField = _MainBLL.GetSortField();
            _listOprtInfo = _BLLOprt.GetModelAll();

            // The leading empty entry lets the combo show a blank choice, which QueryData reads as
            // "no operator filter". Each operator is shown by OprtNoName and carries its SysID as
            // the value.
            List<System.Collections.DictionaryEntry> lst = new List<System.Collections.DictionaryEntry>();
            lst.Add(new System.Collections.DictionaryEntry("", ""));
            foreach (MngOprtInfo c in _listOprtInfo)
            {
                lst.Add(new System.Collections.DictionaryEntry(c.OprtNoName, c.SysID));
            }

            // DictionaryEntry exposes Key and Value properties, and these bind to the combo's
            // display text and selected value respectively.
            htComboBoxOprt.DisplayMember = "Key";
            htComboBoxOprt.ValueMember = "Value";

            htComboBoxOprt.DataSource = lst;
            // DropDownList stops free typing, so the text is always a listed entry or the blank
            // one.
            htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
            // The blank entry is preselected, so no operator filter applies until one is picked.
            if (htComboBoxOprt.Items.Count > 0) htComboBoxOprt.SelectedIndex = 0;

        }
        private HTQueryField GetQueryField(string strKey)
        {
            // Matches keys case-insensitively; First throws InvalidOperationException when no
            // field has the key.
            return _listQueryField.Where(a => (a.Key.ToUpper() == strKey.ToUpper())).First();
        }
        private HTSortField GetSortField(string strKey)
        {
            // Same case-insensitive lookup as GetQueryField, over the sort fields; an unknown key
            // throws in the same way.
            return _listSortField.Where(a => (a.Key.ToUpper() == strKey.ToUpper())).First();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any message left by a previous action before running the query.
            WriteMsg("");

            // Clearing first makes each query use only the current panel values; otherwise
            // criteria would pile up across queries.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField QueryField = null;
            HTSortField SortField = null;

            //设置查询条件
            if (htCheckBoxSendDay.Checked)
            {
                // Both bounds are sent as yyyy-MM-dd strings with GE and LE. For example, a start
                // of today 00:00 and an end of today 23:59:59 both become today's date, and the
                // time of day is dropped.
                QueryField = GetQueryField("SendTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NA, false, QueryField, HTQueryOperator.GE, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NA, false, QueryField, HTQueryOperator.LE, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                QueryField = GetQueryField("BillRecordNo");
                // The trimmed text is passed unchanged as the value for the In operator.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NA, false, QueryField, HTQueryOperator.In, htTextBoxBillRecordNo.Text.Trim(), false));
            }
            if (htTextBoxComputer.Text.Trim().Length > 0)
            {
                QueryField = GetQueryField("Computer");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NA, false, QueryField, HTQueryOperator.In, htTextBoxComputer.Text.Trim(), false));
            }
            if (htComboBoxOprt.Text.Trim().Length > 0)
            {
                // The filter value is the combo's display text (an OprtNoName), not the SysID held
                // as its value; the blank entry adds no criterion.
                QueryField = GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NA, false, QueryField, HTQueryOperator.In, htComboBoxOprt.Text.Trim(), false));
            }
            //设置备注查询
            if (textBoxTextRemark.Text.Trim() != "")
            {
                QueryField = GetQueryField("Remark");
                // The trimmed remark text is sent with the Like operator.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NA, false, QueryField, HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }

            //设置排序
            SortField = GetSortField("SendTime");
            // Results are always ordered by SendTime, newest first, whichever filters are set.
            _listSort.Add(new HTSortInfo(SortField, HTQuerySortType.DESC));

            // QueryPage recounts the rows with the new criteria and shows page 1.
            QueryPage();
        }

        /// <summary>
        /// 填充列表数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebind and all the column changes below.
            htDataGridView1.BeginInit();

            //先清空数据
            List<BSBillInvoiceInfo> lstModelFree = new List<BSBillInvoiceInfo>();
            // The grid is first bound to an empty collection and then to the page's rows, so each
            // fill replaces the grid's contents.
            htDataGridView1.DataSource = new BindingCollection<BSBillInvoiceInfo>(lstModelFree);

            //装载查询结果
            htDataGridView1.DataSource = new BindingCollection<BSBillInvoiceInfo>(_listModel);
            // AutoGenerateColumns is switched off only after the binding. The later lookups by
            // property name, such as Columns["SysID"], therefore rely on the columns already
            // present on the grid.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;


            //隐藏指定列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns) { col.Visible = false; }
            }

            //UI 标题
            DataGridViewColumn col01 = htDataGridView1.Columns["BillRecordNo"];
            // Each column below is found by its bound property name; a missing property would make
            // the lookup return null.
            col01.HeaderText = "账单号";
            col01.Width = 120;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This column holds a number; CellFormatting swaps the number for a text at display
            // time.
            DataGridViewColumn col02 = htDataGridView1.Columns["RowStatus"];
            col02.HeaderText = "状态";
            col02.Width = 80;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col03 = htDataGridView1.Columns["SendTime"];
            col03.HeaderText = "付款时间";
            col03.Width = 150;
            col03.ReadOnly = true;
            // Date columns show down to the second, for example 2020-01-05 09:07:03.
            col03.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col04 = htDataGridView1.Columns["InvoiceValue"];
            col04.HeaderText = "发票额";
            col04.Width = 80;
            col04.ReadOnly = true;
            // Money columns show two decimals, for example 12.5 as 12.50 and 3 as 3.00.
            col04.DefaultCellStyle.Format = "0.00";
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col05 = htDataGridView1.Columns["BillValue"];
            col05.HeaderText = "营业额";
            col05.Width = 100;
            col05.ReadOnly = true;
            col05.DefaultCellStyle.Format = "0.00";
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col06 = htDataGridView1.Columns["Computer"];
            col06.HeaderText = "计算机";
            col06.Width = 120;
            col06.ReadOnly = true;
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col07 = htDataGridView1.Columns["ComputerIP"];
            col07.HeaderText = "IP地址";
            col07.Width = 120;
            col07.ReadOnly = true;
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col08 = htDataGridView1.Columns["CreateBy"];
            col08.HeaderText = "创建人";
            col08.Width = 140;
            col08.ReadOnly = true;
            col08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col09 = htDataGridView1.Columns["CreateDay"];
            col09.HeaderText = "创建时间";
            col09.Width = 150;
            col09.ReadOnly = true;
            col09.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col10 = htDataGridView1.Columns["ModifyBy"];
            col10.HeaderText = "修改人";
            col10.Width = 140;
            col10.ReadOnly = true;
            col10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col11 = htDataGridView1.Columns["ModifyDay"];
            col11.HeaderText = "修改时间";
            col11.Width = 150;
            col11.ReadOnly = true;
            col11.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col12 = htDataGridView1.Columns["Remark"];
            col12.HeaderText = "备注";
            col12.Width = 300;
            col12.ReadOnly = true;
            col12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // The list order is the intended on-screen order: each name is passed with its
            // position 0 to 11, so BillRecordNo is given 0 and Remark 11.
            List<string> listColNames = new List<string>();
            listColNames.Add("BillRecordNo");
            listColNames.Add("RowStatus");
            listColNames.Add("SendTime");
            listColNames.Add("InvoiceValue");
            listColNames.Add("BillValue");
            listColNames.Add("Computer");
            listColNames.Add("ComputerIP");
            listColNames.Add("CreateBy");
            listColNames.Add("CreateDay");
            listColNames.Add("ModifyBy");
            listColNames.Add("ModifyDay");
            listColNames.Add("Remark");
            int n = 0;
            foreach (string c in listColNames)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, c, n);
                n++;
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 补打小票
        /// </summary>
        private void PrintData()
        {
            // Clears the previous message before reprinting.
            WriteMsg("");

            // Nothing is printed when the grid has no data source or the current page has no rows.
            if (htDataGridView1.DataSource == null) return;
            CurrencyManager cm = (CurrencyManager)this.BindingContext[htDataGridView1.DataSource];
            if (cm.Count == 0) return;

            // Full-row, single-row selection makes the binding manager's current item the selected
            // row.
            BSBillInvoiceInfo model = (BSBillInvoiceInfo)cm.Current;

            //打印凭证
            _SVRRecordPrint.PrintRecord(
                Convert.ToInt32(HTRecordPrint.InvoiceForm).ToString(),
                model.BillRecordNo,
                true);       
        }

        /// <summary>
        /// 反开发票
        /// </summary>
        private void CounterData()
        {
            // Clears the previous message before the counter operation.
            WriteMsg("");

            // Nothing happens when the grid has no data source or the current page has no rows.
            if (htDataGridView1.DataSource == null) return;
            CurrencyManager cm = (CurrencyManager)this.BindingContext[htDataGridView1.DataSource];
            if (cm.Count == 0) return;
            BSBillInvoiceInfo model = (BSBillInvoiceInfo)cm.Current;

            //执行操作
            string strMsg = "";
            // The prompt shows the bill number and the bill value with two decimals, for example
            // 12.50; only Cancel aborts.
            strMsg = "将要反开发票  " + model.BillRecordNo + "-" + model.BillValue.ToString("0.00") + " ，请确认！";
            if (MessageBox.Show(strMsg,
                HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel) return;

            #region 反开发票操作

            try
            {
                // When Delete throws, its message is shown as an error and the grid is left as it
                // was.
                _MainBLL.Delete(model);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            #endregion

            // The row is removed only locally and the grid is rebound without a new query, so the
            // total and page label keep their old values until the next query.
            _listModel.Remove(model);
            FillData();
            WriteMsg("反开发票成功！");
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export is left entirely to the grid control.
            htDataGridView1.Export();
        }

        public override void RefreshWin()
        {
            // Reruns the current filters and then tries to select the row that was current before
            // the refresh.
            base.RefreshWin();
            RefreshData("");
        }
        /// <summary>
        /// 刷新并定位到指定记录 空串时定位到当前记录
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // The SysID to select is captured before QueryData, because the query rebinds the grid
            // and loses the current row.
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                // With no current row, the key stays empty and PointToDataGrid matches nothing.
                if (htDataGridView1.CurrentRow != null) strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData returns to page 1, so a row that was on a later page is not found and the
            // default position remains.
            QueryData();

            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位列表记录
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans the rows in order and selects the first one whose SysID matches.
            // Convert.ToString turns a null cell into an empty string, and with no match the
            // position is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the binding manager's Position moves the grid's current row to the
                    // match, and PrintData and CounterData read that current row.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #region 按钮事件

        /// <summary>
        /// 查询单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click starts a new query from the current panel values, beginning at page 1.
            QueryData();
        }

        /// <summary>
        /// 补打凭证单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalPrint_Click(object sender, EventArgs e)
        {
            // Reprints the voucher for the selected row.
            this.PrintData();
        }

        /// <summary>
        /// 导出单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently holds.
            this.ExportData();
        }

        /// <summary>
        /// 反开发票单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalCounter_Click(object sender, EventArgs e)
        {
            // Confirms with the user first, then deletes the selected invoice.
            this.CounterData();
        }

        #endregion

        /// <summary>
        /// 改变表格单元格显示值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception, for example from a data source of another type or an index outside
            // the collection, leaves e.Value unchanged.
            try
            {
                // Compares upper-cased property names, so the match on RowStatus does not depend
                // on case.
                string strDataProperyName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                BSBillInvoiceInfo model = ((BindingCollection<BSBillInvoiceInfo>)htDataGridView1.DataSource)[e.RowIndex];

                //状态转换为显示文本
                if (strDataProperyName == "RowStatus".ToUpper())
                {
                    // Only the Valid status shows 已发放; every other value, whatever its number,
                    // shows 作废.
                    if (model.RowStatus == Convert.ToInt32(HTRowStatus.Valid))
                    {
                        e.Value = "已发放";
                    }
                    else
                    {
                        e.Value = "作废";
                    }
                }
            }
            catch
            {
            }
        }


    }
}
