/*
 * Searches sales bills with filters read from the left panel, shows the result one page at a time
 * in the master grid, and shows the detail lines and payments of the bill under the current
 * binding position. Clicking Query runs QueryData, which rebuilds _listQuery and _listSort;
 * QueryPage then counts the rows and sets the page count, and ChgPage fetches one page into
 * _listModel and binds it through FillData. Moving the master grid's current cell runs ChgMaster,
 * which fetches the detail and pay rows by RecordNo and sets the invoice button for that bill.
 * Reprint, reopen and invoice all act on the binding manager's Current item. The rights for the
 * four buttons are checked once, when the window opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Runtime.InteropServices;

namespace MIROVIA.Win
{
    /// <summary>
    /// Screen for searching sales bills page by page. For the selected bill it shows the detail
    /// lines and payments, and offers reprint, reopen (反结账) and invoicing.
    /// </summary>
    public class HTFrmBSBillQuery : HTBaseWin03
    {
        #region  变量

        /// <summary>
        /// 主表数据
        /// </summary>
        private List<BSBillMasterInfo> _listModel;
        /// <summary>
        /// 细表数据List
        /// </summary>
        private List<BSBillDetailInfo> _listBillDetail;
        /// <summary>
        /// 付款表数据
        /// </summary>
        private List<BSBillPayInfo> _listBillPay;
        /// <summary>
        /// 操作人员表数据
        /// </summary>
        private List<MngOprtInfo> _listOprtInfo;

        /// <summary>
        /// 业务类
        /// </summary>
        BLL.BLLBSBillMaster _MainBLL = BLL.BLLBSBillMaster.GetInstance();
        /// <summary>
        /// 业务类
        /// </summary>
        BLL.BLLBSBillDetail _BLLBillDetail = BLL.BLLBSBillDetail.GetInstance();
        /// <summary>
        /// 付款表业务类
        /// </summary>
        BLL.BLLBSBillPay _BLLBillPay = BLL.BLLBSBillPay.GetInstance();
        /// <summary>
        /// 日志类
        /// </summary>
        BLL.BLLMngLog _logBLL = BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// //操作人员权限服务类
        /// </summary>
        Service.SVRLoginOprt _oprtSVR = Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Print service used by PrintData for the bill receipt and by SetInvoice for the invoice.
        /// Both calls pass a print kind string and the bill's RecordNo.
        /// </summary>
        Service.SVRRecordPrint _SVRRecordPrint = Service.SVRRecordPrint.GetInstance();
        /// <summary>
        /// 发票业务类
        /// </summary>
        BLL.BLLBSBillInvoice _BLLInvoice = BLL.BLLBSBillInvoice.GetInstance();
        /// <summary>
        /// 操作员
        /// </summary>
        BLL.BLLMngOprt _BLLOprt = BLL.BLLMngOprt.GetInstance();

        /// <summary>
        /// 查询条件List
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        /// <summary>
        /// 排序条件List
        /// </summary>
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// 查询字段列表
        /// </summary>
        List<HTQueryField> _listQueryField;
        /// <summary>
        /// 可排序字段列表
        /// </summary>
        List<HTSortField> _listSortField;
        /// <summary>
        /// 总行数
        /// </summary>
        int _nQueryTotal;
        /// <summary>
        /// Rows per page, taken from HTGlobalInfo.gnPageSize at each query.
        /// </summary>
        int _nPageSize;
        /// <summary>
        /// Number of pages, rounded up. It is 0 when the query returns no rows.
        /// </summary>
        int _nPageCount;
        /// <summary>
        /// The 1-based page on screen. It is 0 only when there are no pages.
        /// </summary>
        int _nPageIndex;
        #endregion
     

        #region  初始化
        /// <summary>
        /// Wires the button, grid and page handlers to the controls, then sets the default filters
        /// and the operator's rights.
        /// </summary>
        public HTFrmBSBillQuery()
        {
            // Every control field is null until this call, so each event subscription below has to
            // come after it.
            InitializeComponent();
            this.htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            this.htButtonNormalPrint.Click += htButtonNormalPrint_Click;
            this.htButtonNormalCounterCheckout.Click += htButtonNormalCounterCheckout_Click;
            this.htButtonNormalInvoice.Click += htButtonNormalInvoice_Click;
            // The master grid's formatting handler turns the stored BillStatus integer into text.
            // CurrentCellChanged is what loads the detail and pay grids for the selected bill.
            this.htDataGridViewMaster.CellFormatting += htDataGridViewMaster_CellFormatting;
            this.htDataGridViewMaster.CurrentCellChanged += htDataGridViewMaster_CurrentCellChanged;
            // Only the master and detail grids get formatting handlers. The pay grid shows its
            // bound values as they are, apart from the column formats set in FillDataPay.
            this.htDataGridViewDetail.CellFormatting += htDataGridViewDetail_CellFormatting;

            // InitWin must run before OpenWin. InitPage sets up the page links, and OpenWin
            // creates _listQuery, which QueryData clears. No query runs here: the grids stay empty
            // until Query is clicked or RefreshWin is called.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化分页隐藏的按钮
        /// </summary>
        void InitPage()
        {
            // The page handlers are attached here, so InitPage must run once per window. A second
            // call would attach each handler again, and every click would then load the page
            // twice.
            this.htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            this.htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            this.htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            this.htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            this.htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            this.htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;
            // All five links stay disabled until ChgPage works out from the page count which of
            // them apply.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            // Value is set before Minimum and Maximum are narrowed to 1, so that all three agree.
            // QueryPage widens Maximum after a query.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            // Replaces the "1 / 100" text that InitializeComponent puts in the label, so the label
            // is blank before the first query.
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询总条数及总页数
        /// </summary>
        void QueryPage()
        {
            // The total is counted with the same _listQuery used for each page, so the page count
            // and the page contents come from the same filter.
            _nQueryTotal = _MainBLL.GetModelCount(_listQuery);
            // The page size is read only here. A change to gnPageSize therefore takes effect at
            // the next query, while the page links keep using the size of the query on screen.
            _nPageSize = Global.HTGlobalInfo.gnPageSize;
            // Page count is a ceiling division, e.g. 45 rows at a page size of 20 gives 45 / 20 =
            // 2 with remainder 5, so 3 pages. gnPageSize must be above zero, since it is used as
            // the divisor directly.
            _nPageCount = _nQueryTotal / _nPageSize;
            // With no remainder no page is added, e.g. 40 rows at a page size of 20 gives exactly
            // 2 pages.
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            // With no rows, _nPageCount is 0 here.
            htNumericUpDownPageIndex.Minimum = 1;
            // With 0 pages this Maximum falls below the Minimum of 1 set just above. NumericUpDown
            // then lowers Minimum to match and keeps the value inside the new range.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // A new query always starts on page 1.
            ChgPage(1);
        }

        /// <summary>
        /// 显示指定页的信息
        /// </summary>
        /// <param name="nPageIndex"></param>
        void ChgPage(int nPageIndex)
        {
            // The requested page is stored first and the clamps below correct it in place.
            // _nPageIndex therefore always ends up as the page actually shown, and the Prev and
            // Next handlers count from it.
            _nPageIndex = nPageIndex;
            // The lower clamp runs before the upper one, so when there are no rows (_nPageCount is
            // 0) the index is first raised to 1 and then dropped back to 0. With 0 pages every
            // link, including Goto, stays disabled.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // For example, a request for page 4 when there are 3 pages becomes 3, and page 3 is
            // fetched again.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            // All links are disabled first and only re-enabled by the checks below, so no link
            // keeps a stale enabled state from the previous page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                // Goto can be used whenever at least one page exists, even if that is the only
                // page.
                this.htLinkLabelGotoPage.Enabled = true;
            }
            // First and Prev apply only away from page 1. On page 2 of 3 both are enabled; on page
            // 1 neither is.
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            // Next and Last apply while pages remain after this one. Both are enabled on page 2 of
            // 3 and both are disabled on page 3 of 3.
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }
            // Example text for page 2 of 45 rows: " 总行数：45      页数：2 / 3".
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // Each page change fetches the page again from the BLL with the current filters and
            // sort. The page is never sliced from a cached full result.
            _listModel = _MainBLL.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            // Rebinding moves the master grid's current cell. That raises CurrentCellChanged and
            // reloads the detail and pay grids for the new current row.
            FillData();
        }

        /// <summary>
        /// Jumps to page 1. ChgPage enables this link only when the page on screen is past page 1.
        /// </summary>
        void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Steps back one page from _nPageIndex, which always holds the page on screen.
        /// </summary>
        void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex--;
            // No range check is needed here: ChgPage clamps the index into 1.._nPageCount.
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Steps forward one page. ChgPage enables this link only while a later page exists.
        /// </summary>
        void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex++;
            // Overrunning the last page is clamped by ChgPage.
            ChgPage(_nPageIndex);
        }
        void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this asks for page 0, and ChgPage leaves the index at 0. The link is
            // disabled in that state in any case.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spinner value is a decimal kept inside the Minimum and Maximum set by QueryPage,
            // and it is turned into an int page number here.
            int nPagePart = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // The page is reloaded only when the spinner value differs from the page on screen, so
            // repeated clicks do not refetch.
            if (nPagePart != _nPageIndex)
            {
                ChgPage(nPagePart);
            }
        }
        /// <summary>
        /// Enter in the spinner does what the Goto link does. Any other key returns at once and is
        /// left to the control. This path does not check whether the Goto link is enabled.
        /// </summary>
        void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPagePart = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // As with Goto, pressing Enter on the page already shown fetches nothing.
            if (nPagePart != _nPageIndex)
            {
                ChgPage(nPagePart);
            }
        }


        /// <summary>
        /// 初始化窗口
        /// </summary>
        void InitWin()
        {
            // InitPage runs first, so the page links are wired and disabled before any other
            // default is set.
            InitPage();
            // By default only the bill day is filtered. The pay day range is off until the user
            // ticks its box.
            this.htCheckBoxPayDay.Checked = false;
            this.htCheckBoxBillDay.Checked = true;
            // The start is midnight of today, so both pickers show today's date when the window
            // opens.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            // End of today, e.g. midnight plus one day minus one second gives 23:59:59 of the same
            // date.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxBillRecordNo.Text = "";
            this.htTextBoxComputer.Text = "";

            List<DictionaryEntry> objList = new List<DictionaryEntry>();
            // Each entry's Key is the text shown (DisplayMember "Key") and its Value is what
            // SelectedValue returns. QueryData sends that Value as the status filter.
            objList = FunEnum.GetEnumDictoryDescriptionValue(typeof(MIROVIA.Model.HTBillStatus));
            // The blank first entry means "any status". QueryData skips the status filter while
            // the combo text is blank.
            objList.Insert(0, new DictionaryEntry("", ""));
            this.htComboBoxBillStatus.DisplayMember = "Key";
            this.htComboBoxBillStatus.ValueMember = "Value";
            // DataSource is set after DisplayMember and ValueMember, so the combo shows the Key
            // text as soon as it is bound.
            this.htComboBoxBillStatus.DataSource = objList;
            // DropDownList stops free typing, so Text is always either the blank entry or one of
            // the enum descriptions.
            this.htComboBoxBillStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (this.htComboBoxBillStatus.Items.Count > 0)
            {
                // Starting on the blank entry means a newly opened window sends no status filter.
                this.htComboBoxBillStatus.SelectedIndex = 0;
            }
        }

        void OpenWin()
        {
            // This text names the window in the log entry written just below.
            string msg = "进入窗口 ★营业账单";
            // The window visit is logged before the permission checks.
            this._logBLL.Add(msg, HTLogType.系统, "");
            // Buttons the operator has no right to use are disabled once, when the window opens.
            if (!_oprtSVR.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmBSBillQuery_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmBSBillQuery_RePrint"))
            {
                this.htButtonNormalPrint.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmBSBillQuery_Counter"))
            {
                this.htButtonNormalCounterCheckout.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmBSBillQuery_Invoice"))
            {
                this.htButtonNormalInvoice.Enabled = false;
            }
            // QueryData clears these two lists instead of creating them, so they must exist before
            // the first query runs.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            // Both field lists are loaded once per window. QueryData only picks entries from them
            // through GetQueryField and GetSortField.
            _listQueryField = _MainBLL.GetQueryField();
            _listSortField = _MainBLL.GetSortField();

            // The operator list is read once when the window opens. Operators added later appear
            // in the combo only after the window is opened again.
            _listOprtInfo = _BLLOprt.GetModelAll();
            List<DictionaryEntry> objList = new List<DictionaryEntry>();
            // The blank first entry means "any operator". QueryData adds the staff filter only
            // when the text is not blank.
            objList.Add(new DictionaryEntry("", ""));
            foreach (MngOprtInfo entity in _listOprtInfo)
            {
                // The display text is OprtNoName and the value is SysID. QueryData filters on the
                // display text.
                objList.Add(new DictionaryEntry(entity.OprtNoName, entity.SysID));
            }
            this.htComboBoxOprt.DisplayMember = "Key";
            this.htComboBoxOprt.ValueMember = "Value";
            this.htComboBoxOprt.DataSource = objList;
            this.htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
            if (this.htComboBoxOprt.Items.Count > 0)
            {
                // Starting on the blank entry means a newly opened window adds no operator filter.
                this.htComboBoxOprt.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 获得指定字段的查找字段内容
        /// </summary>
        /// <param name="strKey">实体字段的名</param>
        /// <returns></returns>
        HTQueryField GetQueryField(string strKey)
        {
            // The key match ignores case. First() throws InvalidOperationException when the key is
            // not among the fields returned by GetQueryField of the BLL, so every key used in
            // QueryData must exist there.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 获得指定字段的排序字段内容
        /// </summary>
        /// <param name="strKey">实体字段的名</param>
        /// <returns></returns>
        HTSortField GetSortField(string strKey)
        {
            // Same rule as GetQueryField: the match ignores case, and an unknown key throws.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        #endregion

        #region  自定义方法

        /// <summary>
        /// 加载查询数据
        /// </summary>
        void QueryData()
        {
            // Clears any message left from an earlier action before the new search starts.
            WriteMsg("", false);
            // Both lists are rebuilt from the controls on every query. Conditions from the
            // previous search never carry over.
            _listQuery.Clear();
            _listSort.Clear();
            // hqfQuery is reused for every condition. Each HTQueryInfo takes the field that
            // hqfQuery holds when it is built.
            HTQueryField hqfQuery = null;
            HTSortField hsfSort = null;
            if (htCheckBoxBillDay.Checked)
            {
                hqfQuery = GetQueryField("BillDay");
                // Only the date part reaches the query, because both pickers are formatted as
                // yyyy-MM-dd. The 23:59:59 set on the end picker in InitWin does not reach the
                // query.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                // The 大于等于 and 小于等于 pair bounds BillDay from both sides. When both pickers show
                // the same date, both conditions compare against that one date string. The order
                // of the two pickers is not checked.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // If both date checkboxes are ticked, both ranges are added with And, so a bill must
            // fall in the range on both BillDay and PayDay.
            if (htCheckBoxPayDay.Checked)
            {
                // PayDay uses the same two pickers as BillDay, so one date range serves both
                // checkboxes.
                hqfQuery = GetQueryField("PayDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Bill number, terminal and remark use 包含, so any part of the value matches. Input is
            // trimmed first, and blank input adds no condition.
            if (htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                hqfQuery = GetQueryField("RecordNo");
                // For example, typing 0815 matches every RecordNo that contains 0815 anywhere in
                // it.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.包含, htTextBoxBillRecordNo.Text.Trim(), false));
            }
            if (htTextBoxComputer.Text.Trim().Length > 0)
            {
                hqfQuery = GetQueryField("Computer");
                // The terminal name gets the same trimming and 包含 match as the bill number.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.包含, htTextBoxComputer.Text.Trim(), false));
            }
            // Text is blank only while the blank first entry is selected.
            if (htComboBoxBillStatus.Text.Trim().Length > 0)
            {
                hqfQuery = GetQueryField("BillStatus");
                // The status filter uses SelectedValue, the enum value, not the description shown
                // in the combo.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.等于, htComboBoxBillStatus.SelectedValue.ToString(), false));
            }
            // The operator text is sent as shown, without Trim, and both entries of the pair carry
            // the same OprtNoName text.
            if (htComboBoxOprt.Text.Trim().Length > 0)
            {
                hqfQuery = GetQueryField("BillBy");
                // BillBy is joined with And and PayBy with Or, and the true flags are set on the
                // first entry of the pair and the last. Keep the two entries together and in this
                // order, so one operator filter matches either the bill's staff field or the
                // cashier field.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, hqfQuery, HTQueryOperator.等于, htComboBoxOprt.Text, false));
                hqfQuery = GetQueryField("PayBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, hqfQuery, HTQueryOperator.等于, htComboBoxOprt.Text, true));
            }
            if (textBoxTextRemark.Text.Trim() != "")
            {
                hqfQuery = GetQueryField("Remark");
                // Remark is trimmed and matched with 包含 like the other text boxes. Comparing with
                // "" after Trim has the same effect as the length tests above.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hqfQuery, HTQueryOperator.包含, textBoxTextRemark.Text.Trim(), false));
            }

            // Results are always sorted by RecordNo in 倒序 order, whatever filters are set.
            hsfSort = GetSortField("RecordNo");
            _listSort.Add(new HTSortInfo(hsfSort, HTQuerySortType.倒序));
            // QueryPage counts rows with the lists just built, then shows page 1.
            QueryPage();
            
        }

        /// <summary>
        /// 单据主表显示绑定
        /// </summary>
        void FillData()
        {
            // BeginInit pairs with the EndInit at the end of this method and brackets both the
            // binding and the column setup.
            this.htDataGridViewMaster.BeginInit();
            List<BSBillMasterInfo> m_List = new List<BSBillMasterInfo>();
            // Each assignment wraps a list in a new BindingCollection. BindingContext[DataSource]
            // later returns a new binding manager for it, with its position on the first row.
            this.htDataGridViewMaster.DataSource = new BindingCollection<BSBillMasterInfo>(m_List);
            this.htDataGridViewMaster.DataSource = new BindingCollection<BSBillMasterInfo>(_listModel);
            // The grid is for display only: users cannot add or delete rows, and every configured
            // column is set ReadOnly below.
            this.htDataGridViewMaster.AllowUserToAddRows = false;
            this.htDataGridViewMaster.AllowUserToDeleteRows = false;
            // Users may drag columns into another order and resize them, but they cannot resize
            // rows.
            this.htDataGridViewMaster.AllowUserToOrderColumns = true;
            this.htDataGridViewMaster.AllowUserToResizeColumns = true;
            this.htDataGridViewMaster.AllowUserToResizeRows = false;
            this.htDataGridViewMaster.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Cells wrap long text, but with AutoSizeRowsMode None the rows keep their template
            // height, so wrapped text taller than a row is cut off.
            this.htDataGridViewMaster.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMaster.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // This replaces the AutoSize header mode set in InitializeComponent. Under AutoSize
            // the grid sizes the header itself, so the height of 28 below would not take effect.
            this.htDataGridViewMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMaster.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Full-row, single selection keeps one bill current. That is the bill that ChgMaster,
            // PrintData, CounterCheckout and SetInvoice all read.
            this.htDataGridViewMaster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMaster.MultiSelect = false;
            this.htDataGridViewMaster.ColumnHeadersHeight = 28;

            // SysID is used as a marker. While it is visible the columns are freshly generated, so
            // all of them are hidden first. Columns not configured below keep the hidden state.
            if (this.htDataGridViewMaster.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgc in this.htDataGridViewMaster.Columns)
                {
                    dgc.Visible = false;
                }
            }
            DataGridViewColumn dgvCol;
            // Each column is looked up by property name. A name missing from BSBillMasterInfo
            // makes the indexer return null, and the next line then throws.
            dgvCol = this.htDataGridViewMaster.Columns["RecordNo"];
            dgvCol.HeaderText = "账单号";
            dgvCol.Width = 130;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // BillStatus holds an integer. The master CellFormatting handler swaps it for the
            // HTBillStatus description when the cell is drawn.
            dgvCol = this.htDataGridViewMaster.Columns["BillStatus"];
            dgvCol.HeaderText = "状态";
            dgvCol.Width = 60;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["DepositValue"];
            dgvCol.HeaderText = "押金";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            // "0.00" shows money with two decimals, e.g. 12.5 is shown as 12.50.
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // RealValue is the amount that SetInvoice requires to be above zero and passes to the
            // invoice dialog.
            dgvCol = this.htDataGridViewMaster.Columns["RealValue"];
            dgvCol.HeaderText = "账单额";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["RecordSign"];
            dgvCol.HeaderText = "账单标识";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // PayDay is shown with the time down to the second, although the query compares only
            // the date.
            dgvCol = this.htDataGridViewMaster.Columns["PayDay"];
            dgvCol.HeaderText = "付款时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // BillBy and PayBy are the two fields that the operator filter matches against one
            // OprtNoName value.
            dgvCol = this.htDataGridViewMaster.Columns["BillBy"];
            dgvCol.HeaderText = "营业员";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["PayBy"];
            dgvCol.HeaderText = "收银员";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["CostValue"];
            dgvCol.HeaderText = "原价";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["DiscountValue"];
            dgvCol.HeaderText = "折扣";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["PresentValue"];
            dgvCol.HeaderText = "免单";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["ServiceValue"];
            dgvCol.HeaderText = "服务费";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["LowPosValue"];
            dgvCol.HeaderText = "低消差";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["ZeroValue"];
            dgvCol.HeaderText = "抹零";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["RunValue"];
            dgvCol.HeaderText = "跑单";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Computer and ComputerIP hold the terminal values. The terminal text box filters on
            // Computer only.
            dgvCol = this.htDataGridViewMaster.Columns["Computer"];
            dgvCol.HeaderText = "计算机";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["ComputerIP"];
            dgvCol.HeaderText = "IP地址";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["CreateBy"];
            dgvCol.HeaderText = "创建人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // CreateDay and ModifyDay use the same date-time format and centred alignment as
            // PayDay.
            dgvCol = this.htDataGridViewMaster.Columns["CreateDay"];
            dgvCol.HeaderText = "创建时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // ModifyBy and ModifyDay are the values CounterCheckout overwrites in place after a
            // reopen.
            dgvCol = this.htDataGridViewMaster.Columns["ModifyBy"];
            dgvCol.HeaderText = "修改人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewMaster.Columns["ModifyDay"];
            dgvCol.HeaderText = "修改时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Remark is the widest column. With wrapping on, longer notes wrap inside the fixed
            // row height.
            dgvCol = this.htDataGridViewMaster.Columns["Remark"];
            dgvCol.HeaderText = "备注";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This list, not the order of the blocks above, fixes the order on screen. For
            // example, PayBy comes before BillBy here, and Computer moves up to follow BillBy.
            List<string> listCol = new List<string>();
            listCol.Add("RecordNo");
            listCol.Add("BillStatus");
            listCol.Add("DepositValue");
            listCol.Add("RealValue");
            listCol.Add("RecordSign");
            listCol.Add("PayDay");
            listCol.Add("PayBy");
            listCol.Add("BillBy");
            listCol.Add("Computer");
            listCol.Add("CostValue");
            listCol.Add("DiscountValue");
            listCol.Add("PresentValue");
            listCol.Add("ServiceValue");
            listCol.Add("LowPosValue");
            listCol.Add("ZeroValue");
            listCol.Add("RunValue");
            listCol.Add("ComputerIP");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");
            int m = 0;
            // Display indexes are assigned 0, 1, 2, … in list order, e.g. RecordNo at 0 and Remark
            // at 21.
            foreach (string strCol in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewMaster, strCol, m++);
            }
            // Closes the initialization begun at the top, once binding, visibility and column
            // order are all set.
            this.htDataGridViewMaster.EndInit();
        }

        /// <summary>
        /// 单据细表显示绑定
        /// </summary>
        void FillDataDetail()
        {
            // Same setup as FillData, applied to the detail grid and to the _listBillDetail that
            // ChgMaster has just loaded.
            this.htDataGridViewDetail.BeginInit();
            List<BSBillDetailInfo> m_List = new List<BSBillDetailInfo>();
            this.htDataGridViewDetail.DataSource = new BindingCollection<BSBillDetailInfo>(m_List);
            // A new BindingCollection is bound each time, so the detail grid gets a new binding
            // manager for every selected bill.
            this.htDataGridViewDetail.DataSource = new BindingCollection<BSBillDetailInfo>(_listBillDetail);
            this.htDataGridViewDetail.AllowUserToAddRows = false;
            this.htDataGridViewDetail.AllowUserToDeleteRows = false;
            this.htDataGridViewDetail.AllowUserToOrderColumns = true;
            this.htDataGridViewDetail.AllowUserToResizeColumns = true;
            this.htDataGridViewDetail.AllowUserToResizeRows = false;
            this.htDataGridViewDetail.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewDetail.MultiSelect = false;
            this.htDataGridViewDetail.ColumnHeadersHeight = 28;
            // Same SysID marker check as in the master grid: the columns are hidden only while
            // SysID is still visible.
            if (this.htDataGridViewDetail.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgc in this.htDataGridViewDetail.Columns)
                {
                    dgc.Visible = false;
                }
            }

            DataGridViewColumn dgvCol;
            // Detail columns are looked up by name as well, so a property missing from
            // BSBillDetailInfo throws on the next line.
            dgvCol = this.htDataGridViewDetail.Columns["BillTime"];
            // BillTime shows the time of each line down to the second.
            dgvCol.HeaderText = "操作时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol = this.htDataGridViewDetail.Columns["BillInfo"];
            dgvCol.HeaderText = "营业信息";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // BillType holds a number. The detail CellFormatting handler shows its HTBillType
            // description instead.
            dgvCol = this.htDataGridViewDetail.Columns["BillType"];
            dgvCol.HeaderText = "营业类型";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["AppName"];
            dgvCol.HeaderText = "系统应用";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // In this grid RealValue is right aligned, while CostValue, DiscountValue and
            // PresentValue stay left aligned as in the master grid.
            dgvCol = this.htDataGridViewDetail.Columns["RealValue"];
            dgvCol.HeaderText = "账单额";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol = this.htDataGridViewDetail.Columns["CostValue"];
            dgvCol.HeaderText = "原价";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["DiscountValue"];
            dgvCol.HeaderText = "折扣";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["PresentValue"];
            dgvCol.HeaderText = "免单";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["Computer"];
            dgvCol.HeaderText = "计算机";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["ComputerIP"];
            dgvCol.HeaderText = "IP地址";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["CreateBy"];
            dgvCol.HeaderText = "创建人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["CreateDay"];
            dgvCol.HeaderText = "创建时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol = this.htDataGridViewDetail.Columns["ModifyBy"];
            dgvCol.HeaderText = "修改人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewDetail.Columns["ModifyDay"];
            dgvCol.HeaderText = "修改时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol = this.htDataGridViewDetail.Columns["Remark"];
            dgvCol.HeaderText = "备注";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The display order puts BillType before BillInfo, the reverse of the order in which
            // the blocks above configure them.
            List<string> listCol = new List<string>();
            listCol.Add("BillTime");
            listCol.Add("BillType");
            listCol.Add("BillInfo");
            listCol.Add("RealValue");
            listCol.Add("AppName");
            listCol.Add("CostValue");
            listCol.Add("DiscountValue");
            listCol.Add("PresentValue");
            listCol.Add("Computer");
            listCol.Add("ComputerIP");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");
            int m = 0;
            foreach (string strCol in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewDetail, strCol, m++);
            }
            // Closes the detail grid's initialization.
            this.htDataGridViewDetail.EndInit();
        }

        /// <summary>
        /// 付款表显示绑定
        /// </summary>
        void FillDataPay()
        {
            // Same pattern again, this time for the payments in _listBillPay.
            this.htDataGridViewPay.BeginInit();
            List<BSBillPayInfo> m_List = new List<BSBillPayInfo>();
            this.htDataGridViewPay.DataSource = new BindingCollection<BSBillPayInfo>(m_List);
            // _listBillPay comes from GetModelByBill, called with the selected bill's RecordNo.
            this.htDataGridViewPay.DataSource = new BindingCollection<BSBillPayInfo>(_listBillPay);
            this.htDataGridViewPay.AllowUserToAddRows = false;
            this.htDataGridViewPay.AllowUserToDeleteRows = false;
            this.htDataGridViewPay.AllowUserToOrderColumns = true;
            this.htDataGridViewPay.AllowUserToResizeColumns = true;
            this.htDataGridViewPay.AllowUserToResizeRows = false;
            this.htDataGridViewPay.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewPay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewPay.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewPay.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewPay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewPay.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewPay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewPay.MultiSelect = false;
            this.htDataGridViewPay.ColumnHeadersHeight = 28;
            // The same SysID marker check as in the other two grids.
            if (this.htDataGridViewPay.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgc in this.htDataGridViewPay.Columns)
                {
                    dgc.Visible = false;
                }
            }
            DataGridViewColumn dgvCol;
            // Pay columns are looked up by name as well, so a property missing from BSBillPayInfo
            // throws on the next line.
            dgvCol = this.htDataGridViewPay.Columns["PayTime"];
            dgvCol.HeaderText = "付款时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol = this.htDataGridViewPay.Columns["PayModeName"];
            dgvCol.HeaderText = "付款方式";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // CostValue is headed 本币额 in this grid, not 原价 as in the master and detail grids.
            dgvCol = this.htDataGridViewPay.Columns["CostValue"];
            dgvCol.HeaderText = "本币额";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol = this.htDataGridViewPay.Columns["PayValue"];
            dgvCol.HeaderText = "付款";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol = this.htDataGridViewPay.Columns["ChargeValue"];
            dgvCol.HeaderText = "找零";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol = this.htDataGridViewPay.Columns["RealValue"];
            dgvCol.HeaderText = "实付额";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // PayRate also uses "0.00", so a rate with more decimals is rounded for display, e.g.
            // 0.1234 is shown as 0.12.
            dgvCol = this.htDataGridViewPay.Columns["PayRate"];
            dgvCol.HeaderText = "汇率";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // EmpNoName is shown under the 会员 header.
            dgvCol = this.htDataGridViewPay.Columns["EmpNoName"];
            dgvCol.HeaderText = "会员";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewPay.Columns["AppName"];
            dgvCol.HeaderText = "应用";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewPay.Columns["PayVoucherNo"];
            dgvCol.HeaderText = "付款凭证";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridViewPay.Columns["Remark"];
            dgvCol.HeaderText = "备注";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // AppName moves up to third place, right after PayModeName, ahead of the amount
            // columns.
            List<string> listCol = new List<string>();
            listCol.Add("PayTime");
            listCol.Add("PayModeName");
            listCol.Add("AppName");
            listCol.Add("CostValue");
            listCol.Add("PayValue");
            listCol.Add("ChargeValue");
            listCol.Add("RealValue");
            listCol.Add("PayRate");
            listCol.Add("EmpNoName");
            listCol.Add("PayVoucherNo");
            listCol.Add("Remark");

            int m = 0;
            foreach (string strCol in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewPay, strCol, m++);
            }
            // Closes the pay grid's initialization.
            htDataGridViewPay.EndInit();
        }

        /// <summary>
        /// Loads the detail and pay grids for the master row under the current binding position,
        /// and sets the invoice button for that bill.
        /// </summary>
        void ChgMaster()
        {
            // Before the first query the master grid has no data source, so there is nothing to
            // load.
            if (this.htDataGridViewMaster.DataSource == null)
            {
                return;
            }
            // The selected bill is read from the binding manager's Current item, not from the
            // grid's selected cells, so it stays in step with the position set in PointToDataGrid.
            BindingManagerBase m_BindingManagerBase = this.BindingContext[this.htDataGridViewMaster.DataSource];
            // With an empty page this returns early, and the detail and pay grids keep whatever
            // they showed before.
            if (m_BindingManagerBase.Count == 0)
            {
                return;
            }

            // Current is the bound BSBillMasterInfo object itself, the same instance that sits in
            // _listModel.
            BSBillMasterInfo myBillMaster = (BSBillMasterInfo)m_BindingManagerBase.Current;
            // Detail lines and payments are both fetched by the bill's RecordNo, not by its SysID.
            _listBillDetail = _BLLBillDetail.GetModelListByRecordNo(myBillMaster.RecordNo);//细表

            // Both fetches use the same RecordNo, so the detail and pay grids always describe one
            // bill.
            _listBillPay = _BLLBillPay.GetModelByBill(myBillMaster.RecordNo);//付款表
            // The detail and pay grids are rebound in full for each selected bill.
            FillDataDetail();
            FillDataPay();


            // The invoice button is re-derived for each selected bill: it is disabled whenever an
            // invoice record already exists for that RecordNo.
            if (_BLLInvoice.ExistsRecordNo(myBillMaster.RecordNo))
            {
                htButtonNormalInvoice.Enabled = false;
            }
            else { htButtonNormalInvoice.Enabled = true; }

        }
          #endregion

        #region  逻辑方法
        void PrintData()
        {
            // Clears any earlier message first, as the other actions do.
            WriteMsg("", false);
            // No grid is bound before the first query, so this returns without doing anything.
            if (this.htDataGridViewMaster.DataSource == null)
            {
                return;
            }
            // Same binding-manager lookup as ChgMaster, so the printed bill is the one whose
            // details are on screen.
            BindingManagerBase m_BindingManagerBase = this.BindingContext[this.htDataGridViewMaster.DataSource];
            if (m_BindingManagerBase.Count == 0)
            {
                return;
            }

            BSBillMasterInfo myBillMaster = (BSBillMasterInfo)m_BindingManagerBase.Current;
            // The receipt is printed using the bill's own RecordPrintNo together with its
            // RecordNo.
            this._SVRRecordPrint.PrintRecord(myBillMaster.RecordPrintNo, myBillMaster.RecordNo, true);
            return;
        }

        /// <summary>
        /// Reopens the selected paid bill through the BLL, then updates the row on screen.
        /// </summary>
        void CounterCheckout()
        {
            // Same guards as PrintData: no data source, or an empty page, ends the method without
            // a message.
            WriteMsg("", false);
            if (this.htDataGridViewMaster.DataSource == null)
            {
                return;
            }
            BindingManagerBase m_BindingManagerBase = this.BindingContext[this.htDataGridViewMaster.DataSource];
            if (m_BindingManagerBase.Count == 0)
            {
                return;
            }
            // This object is the row held in _listModel, so the status edits below change that row
            // directly.
            BSBillMasterInfo myBillMaster = (BSBillMasterInfo)m_BindingManagerBase.Current;

            #region 条件检查
            string strRst = "";
            // Only bills in the 已支付 status can be reopened. Any other status stops here with a
            // message, and nothing is written.
            if (myBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.已支付))
            {
                strRst = "账单不可反结账！";
                WriteMsg(strRst, true);
                return;
            }
            #endregion

            #region 写库
            try
            {
                // The BLL makes its own check. A bill that passes the local 已支付 test can still be
                // refused here, with the same message.
                if (_MainBLL.CanCounter(myBillMaster))
                {
                    // Counter writes the reopen. The row on screen is updated only if this call
                    // returns without an exception.
                    this._MainBLL.Counter(myBillMaster);
                }
                else
                {
                    strRst = "账单不可反结账！";
                    WriteMsg(strRst, true);
                    return;
                }
            }
            catch (Exception ex)
            {
                // On an exception from CanCounter or Counter, the message is shown and the bound
                // object is left unchanged.
                strRst = ex.Message;
                WriteMsg(strRst, true);
                return;
            }
            // The bound object is updated in place and the current page is rebound, so the grid
            // shows the new status and modifier without another database query.
            myBillMaster.BillStatus = Convert.ToInt32(HTBillStatus.反结账);
            // ModifyBy is set from gsOprtName here, while SetInvoice writes gsOprtNoName into its
            // records.
            myBillMaster.ModifyBy = HTGlobalInfo.gsOprtName;
            myBillMaster.ModifyDay = System.DateTime.Now;
            // FillData binds a new BindingCollection over the same list. The current row goes back
            // to the first row of the page, and the detail grids reload for that row.
            FillData();

            strRst = "反结成功！";
            // Success passes false to WriteMsg, as the message clears do, while each failure above
            // passes true.
            WriteMsg(strRst, false);
            #endregion
        }

        /// <summary>
        /// Validates the selected bill, collects the invoice amount in HTFrmInvoice, saves a
        /// BSBillInvoiceInfo record and prints the invoice.
        /// </summary>
        void SetInvoice()
        {
            WriteMsg("", false);
            if (this.htDataGridViewMaster.DataSource == null)
            {
                return;
            }
            BindingManagerBase m_BindingManagerBase = this.BindingContext[this.htDataGridViewMaster.DataSource];
            if (m_BindingManagerBase.Count == 0)
            {
                return;
            }
            // The bill is read once, and all the checks and the record below use this same object.
            BSBillMasterInfo myBillMaster = (BSBillMasterInfo)m_BindingManagerBase.Current;
            #region 条件检查
            string strRst = "";
            // The checks run in order: the status must be 已支付, no invoice may exist yet for the
            // bill, and the amount must be above zero. A RealValue of exactly 0 is also rejected.
            if (myBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.已支付))
            {
                strRst = "反结账账单不可开发票！";
                WriteMsg(strRst, true);
                return;
            }
            // This repeats the check ChgMaster uses to set the button, so a bill that has been
            // invoiced since it was selected is still refused.
            if (_BLLInvoice.ExistsRecordNo(myBillMaster.RecordNo))
            {
                strRst = "此账单发票已开！";
                WriteMsg(strRst, true);
                return;
            }
            if (myBillMaster.RealValue <= 0)
            {
                // For example, a RealValue of 0 and one of -5 both stop here with the same
                // message.
                strRst = "金额为负，不可开发票！";
                WriteMsg(strRst, true);
                return;
            }

            #endregion

            #region 开发票窗口
            // The dialog receives the bill number and amount, and returns the invoice amount and
            // remark through its properties.
            HTFrmInvoice win = new HTFrmInvoice();
            win.HTBillRecordNo = myBillMaster.RecordNo;
            win.HTBillValue = myBillMaster.RealValue;

            // The invoice record is written only when the dialog returns OK. Cancelling leaves no
            // record and prints nothing.
            if (win.ShowDialog() == DialogResult.OK)
            {
                #region 写库
                BSBillInvoiceInfo obj = new BSBillInvoiceInfo();
                // Every invoice record gets a new SysID.
                obj.SysID = Guid.NewGuid();
                // New invoice records are saved with the 启用 row status.
                obj.RowStatus = Convert.ToInt32(MIROVIA.Model.HTRowStatus.启用);
                obj.RowUDTime = System.DateTime.Now;

                obj.BillRecordNo = myBillMaster.RecordNo;
                obj.BillValue = myBillMaster.RealValue;
                // InvoiceValue comes from the dialog and may differ from BillValue, which is
                // always the bill's RealValue.
                obj.InvoiceValue = win.HTInvoiceValue;
                // SendTime, CreateDay and ModifyDay each read the clock separately, so the three
                // can differ slightly.
                obj.SendTime = System.DateTime.Now;

                // Guid.Parse throws FormatException if gsPartSysID or gsShopSysID is not a valid
                // GUID string, and in that case no invoice is saved.
                obj.Part = Guid.Parse(Global.HTGlobalInfo.gsPartSysID);
                obj.Shop = Guid.Parse(Global.HTGlobalInfo.gsShopSysID);
                // The terminal name and IP come from the global login state, not from the bill.
                obj.Computer = HTGlobalInfo.gsComputer;
                obj.ComputerIP = HTGlobalInfo.gsComputerIP;

                // CreateBy and ModifyBy are both set to the current operator's OprtNoName.
                obj.CreateBy = HTGlobalInfo.gsOprtNoName;
                obj.CreateDay = System.DateTime.Now;
                obj.ModifyBy = HTGlobalInfo.gsOprtNoName;
                obj.ModifyDay = System.DateTime.Now;
                obj.Remark = win.HTRemark;
                // The print below runs only if Add returns without an exception.
                this._BLLInvoice.Add(obj);

                #endregion

                #region 显示

                // For example, an invoice amount of 88 appears as "88.00" in the message.
                strRst = "发放发票成功 ，发票额：" + win.HTInvoiceValue.ToString("0.00");
                WriteMsg(strRst, false);
                // The button is disabled straight after saving, so the same bill cannot be
                // invoiced twice from this screen until another selection runs ChgMaster again.
                this.htButtonNormalInvoice.Enabled = false;
                // The print kind is passed as the numeric value of HTRecordPrint.营业发票 converted to
                // a string, in the same form as RecordPrintNo in PrintData.
                this._SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.营业发票).ToString(), myBillMaster.RecordNo, false);
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// 数据刷新
        /// </summary>
        public override void RefreshWin()
        {
            // Runs the base refresh first, then re-queries while keeping the current row where
            // possible.
            base.RefreshWin();
            // RefreshData is called with no argument, so the row it tries to restore is the
            // current row.
            RefreshData();
        }
        /// <summary>
        /// 数据刷新
        /// </summary>
        /// <param name="strDataGridValue">刷新后指定显示的行的SysID值</param>
        void RefreshData(string strDataGridValue = "")
        {
            #region 刷新显示
            // An empty strID means there is no row to restore afterwards.
            string strID = "";
            // An explicit SysID takes priority. Otherwise the current row's SysID is remembered so
            // the selection can be restored after the re-query.
            if (strDataGridValue != "")
            {
                strID = strDataGridValue;
            }
            else
            {
                // CurrentRow is null when the grid is empty or not yet bound, and strID then stays
                // empty.
                if (this.htDataGridViewMaster.CurrentRow != null)
                    strID = this.htDataGridViewMaster.CurrentRow.Cells["SysID"].Value.ToString();
            }
            // QueryData resets the view to page 1, so the remembered row can only be found again
            // if it is on the first page of the new result.
            QueryData();
            // This runs after QueryData, so it searches the newly bound first page.
            PointToDataGrid(strID);
            #endregion
        }

        /// <summary>
        /// 指向指定值
        /// </summary>
        /// <param name="strSysID"></param>
        void PointToDataGrid(string strSysID)
        {
            // SysID values are compared as strings. If no row matches, the position is left as it
            // is.
            for (int i = 0; i < this.htDataGridViewMaster.Rows.Count; i++)
            {
                // AllowUserToAddRows is false, so the grid has no new-row line, and each row index
                // i is also a valid binding position.
                if (System.Convert.ToString(this.htDataGridViewMaster.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position changes the grid's current row, which reloads
                    // the detail and pay grids through CurrentCellChanged.
                    this.BindingContext[this.htDataGridViewMaster.DataSource].Position = i;
                    // The search stops at the first matching row.
                    return;
                }
            }
        }
        #endregion

        #region  事件
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Every Query click rebuilds the filters from the controls and returns to page 1.
            QueryData();
        }
        void htButtonNormalPrint_Click(object sender, EventArgs e)
        {
            // Reprints the receipt of the bill currently selected in the master grid.
            PrintData();
        }
        private void htButtonNormalCounterCheckout_Click(object sender, EventArgs e)
        {
            // Reopens the selected bill if both the local status check and the BLL allow it.
            CounterCheckout();
        }
        private void htButtonNormalInvoice_Click(object sender, EventArgs e)
        {
            // Opens the invoice dialog for the selected bill after its checks pass.
            SetInvoice();
        }
        /// <summary>
        /// Runs for every master cell that is drawn, and changes only the value shown for the
        /// BillStatus column.
        /// </summary>
        void htDataGridViewMaster_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception while formatting leaves the cell showing its raw value.
            try
            {
                // Property names are compared in upper case on both sides, so the match ignores
                // case.
                string strFieldName = this.htDataGridViewMaster.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                // entity is null if the data source is not a BindingCollection<BSBillMasterInfo>.
                // The indexer then throws, and the catch leaves the value as it was.
                var entity = this.htDataGridViewMaster.DataSource as BindingCollection<BSBillMasterInfo>;
                // The bound collection is indexed by the grid's row index for this cell.
                BSBillMasterInfo eroItem =entity[e.RowIndex];

                if (strFieldName == "BillStatus".ToUpper())
                {
                    // The stored integer status is replaced by the enum's description text for
                    // display only. The bound value is not changed.
                    e.Value = FunEnum.GetEnumFieldDescription(typeof(HTBillStatus), eroItem.BillStatus);
                }
            }
            catch
            { }
            return;
        }

        void htDataGridViewMaster_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCellChanged also fires when the current cell moves between columns of the
            // same row, and ChgMaster fetches the details again each time.
            ChgMaster();
        }

        void htDataGridViewDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The DataPropertyName is upper-cased and compared with an upper-cased literal, so
                // the match ignores case.
                string strFieldName = this.htDataGridViewDetail.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                // As in the master handler, a data source of any other type makes entity null, and
                // the exception that follows is swallowed.
                var entity = this.htDataGridViewDetail.DataSource as BindingCollection<BSBillDetailInfo>;
                BSBillDetailInfo eroItem = entity[e.RowIndex];

                if (strFieldName == "BillType".ToUpper())
                {
                    // The numeric bill type is shown as its HTBillType description. Any exception
                    // leaves the raw value.
                    e.Value = FunEnum.GetEnumFieldDescription(typeof(HTBillType), eroItem.BillType);
                }
            }
            catch
            { }
        }

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components is declared null and never assigned here, so in practice only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCounterCheckout = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalPrint = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxComputer = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBillRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxPayDay = new MIROVIA.Controls.HTCheckBox();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxBillDay = new MIROVIA.Controls.HTCheckBox();
            this.htComboBoxBillStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htComboBoxOprt = new MIROVIA.Controls.HTComboBox();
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
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridViewMaster = new MIROVIA.Controls.HTDataGridView();
            this.htSplitContainer2 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridViewDetail = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridViewPay = new MIROVIA.Controls.HTDataGridView();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalInvoice = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer2)).BeginInit();
            this.htSplitContainer2.Panel1.SuspendLayout();
            this.htSplitContainer2.Panel2.SuspendLayout();
            this.htSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewPay)).BeginInit();
            this.htPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 448);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalCounterCheckout);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(640, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 69;
            // 
            // htButtonNormalCounterCheckout
            // 
            this.htButtonNormalCounterCheckout.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCounterCheckout.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCounterCheckout.HTAlphaMouse = 140;
            this.htButtonNormalCounterCheckout.HTAlphaNormal = 180;
            this.htButtonNormalCounterCheckout.HTAlphaSelect = 48;
            this.htButtonNormalCounterCheckout.HTAlphaSelectMouse = 80;
            this.htButtonNormalCounterCheckout.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCounterCheckout.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalCounterCheckout.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalCounterCheckout.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCounterCheckout.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCounterCheckout.HTImage = null;
            this.htButtonNormalCounterCheckout.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCounterCheckout.HTShowFrame = true;
            this.htButtonNormalCounterCheckout.HTShowImage = true;
            this.htButtonNormalCounterCheckout.HTShowSelect = false;
            this.htButtonNormalCounterCheckout.HTShowText = true;
            this.htButtonNormalCounterCheckout.HTSysID = "";
            this.htButtonNormalCounterCheckout.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalCounterCheckout.HTTextDiffImage = 5;
            this.htButtonNormalCounterCheckout.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalCounterCheckout.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCounterCheckout.Name = "htButtonNormalCounterCheckout";
            this.htButtonNormalCounterCheckout.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalCounterCheckout.TabIndex = 0;
            this.htButtonNormalCounterCheckout.Text = "反结账";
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
            this.htPanel3.Location = new System.Drawing.Point(730, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(40, 37);
            this.htPanel3.TabIndex = 68;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalPrint);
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
            this.htPanel5.TabIndex = 67;
            // 
            // htButtonNormalPrint
            // 
            this.htButtonNormalPrint.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPrint.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTAlphaMouse = 140;
            this.htButtonNormalPrint.HTAlphaNormal = 180;
            this.htButtonNormalPrint.HTAlphaSelect = 48;
            this.htButtonNormalPrint.HTAlphaSelectMouse = 80;
            this.htButtonNormalPrint.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPrint.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalPrint.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalPrint.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTImage = null;
            this.htButtonNormalPrint.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPrint.HTShowFrame = true;
            this.htButtonNormalPrint.HTShowImage = true;
            this.htButtonNormalPrint.HTShowSelect = false;
            this.htButtonNormalPrint.HTShowText = true;
            this.htButtonNormalPrint.HTSysID = "";
            this.htButtonNormalPrint.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalPrint.HTTextDiffImage = 5;
            this.htButtonNormalPrint.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalPrint.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPrint.Name = "htButtonNormalPrint";
            this.htButtonNormalPrint.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalPrint.TabIndex = 0;
            this.htButtonNormalPrint.Text = "补打结账单";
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
            this.htPanel2.TabIndex = 66;
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxComputer);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxBillRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxPayDay);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxBillDay);
            this.htPanelRpt01.Controls.Add(this.htComboBoxBillStatus);
            this.htPanelRpt01.Controls.Add(this.htLabel9);
            this.htPanelRpt01.Controls.Add(this.htComboBoxOprt);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 448);
            this.htPanelRpt01.TabIndex = 8;
            // 
            // htTextBoxComputer
            // 
            this.htTextBoxComputer.Location = new System.Drawing.Point(20, 203);
            this.htTextBoxComputer.Name = "htTextBoxComputer";
            this.htTextBoxComputer.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxComputer.TabIndex = 106;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(18, 178);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(53, 12);
            this.htLabel8.TabIndex = 108;
            this.htLabel8.Text = "操作电脑";
            // 
            // htTextBoxBillRecordNo
            // 
            this.htTextBoxBillRecordNo.Location = new System.Drawing.Point(20, 141);
            this.htTextBoxBillRecordNo.Name = "htTextBoxBillRecordNo";
            this.htTextBoxBillRecordNo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxBillRecordNo.TabIndex = 105;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(18, 116);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 107;
            this.htLabel4.Text = "营业单号";
            // 
            // htCheckBoxPayDay
            // 
            this.htCheckBoxPayDay.AutoSize = true;
            this.htCheckBoxPayDay.Location = new System.Drawing.Point(119, 16);
            this.htCheckBoxPayDay.Name = "htCheckBoxPayDay";
            this.htCheckBoxPayDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxPayDay.TabIndex = 104;
            this.htCheckBoxPayDay.Text = "结账时间";
            this.htCheckBoxPayDay.UseVisualStyleBackColor = true;
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(75, 325);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 328);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxBillDay
            // 
            this.htCheckBoxBillDay.AutoSize = true;
            this.htCheckBoxBillDay.Location = new System.Drawing.Point(20, 16);
            this.htCheckBoxBillDay.Name = "htCheckBoxBillDay";
            this.htCheckBoxBillDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxBillDay.TabIndex = 101;
            this.htCheckBoxBillDay.Text = "操作时间";
            this.htCheckBoxBillDay.UseVisualStyleBackColor = true;
            // 
            // htComboBoxBillStatus
            // 
            this.htComboBoxBillStatus.FormattingEnabled = true;
            this.htComboBoxBillStatus.Location = new System.Drawing.Point(75, 251);
            this.htComboBoxBillStatus.Name = "htComboBoxBillStatus";
            this.htComboBoxBillStatus.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxBillStatus.TabIndex = 99;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Location = new System.Drawing.Point(16, 254);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(53, 12);
            this.htLabel9.TabIndex = 100;
            this.htLabel9.Text = "账单状态";
            // 
            // htComboBoxOprt
            // 
            this.htComboBoxOprt.FormattingEnabled = true;
            this.htComboBoxOprt.Location = new System.Drawing.Point(75, 289);
            this.htComboBoxOprt.Name = "htComboBoxOprt";
            this.htComboBoxOprt.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxOprt.TabIndex = 6;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(28, 292);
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 409);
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(77, 76);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(18, 80);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(77, 44);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(18, 48);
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 410);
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
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(246, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridViewMaster);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htSplitContainer2);
            this.htSplitContainer1.Size = new System.Drawing.Size(654, 410);
            this.htSplitContainer1.SplitterDistance = 300;
            this.htSplitContainer1.TabIndex = 10;
            // 
            // htDataGridViewMaster
            // 
            this.htDataGridViewMaster.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewMaster.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewMaster.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewMaster.Name = "htDataGridViewMaster";
            this.htDataGridViewMaster.RowTemplate.Height = 23;
            this.htDataGridViewMaster.Size = new System.Drawing.Size(300, 410);
            this.htDataGridViewMaster.TabIndex = 8;
            // 
            // htSplitContainer2
            // 
            this.htSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.htSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer2.Name = "htSplitContainer2";
            this.htSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer2.Panel1
            // 
            this.htSplitContainer2.Panel1.Controls.Add(this.htDataGridViewDetail);
            // 
            // htSplitContainer2.Panel2
            // 
            this.htSplitContainer2.Panel2.Controls.Add(this.htDataGridViewPay);
            this.htSplitContainer2.Size = new System.Drawing.Size(350, 410);
            this.htSplitContainer2.SplitterDistance = 227;
            this.htSplitContainer2.TabIndex = 0;
            // 
            // htDataGridViewDetail
            // 
            this.htDataGridViewDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewDetail.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewDetail.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewDetail.Name = "htDataGridViewDetail";
            this.htDataGridViewDetail.RowTemplate.Height = 23;
            this.htDataGridViewDetail.Size = new System.Drawing.Size(350, 227);
            this.htDataGridViewDetail.TabIndex = 9;
            // 
            // htDataGridViewPay
            // 
            this.htDataGridViewPay.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewPay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewPay.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewPay.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewPay.Name = "htDataGridViewPay";
            this.htDataGridViewPay.RowTemplate.Height = 23;
            this.htDataGridViewPay.Size = new System.Drawing.Size(350, 179);
            this.htDataGridViewPay.TabIndex = 9;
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
            this.htPanel4.Location = new System.Drawing.Point(600, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(40, 37);
            this.htPanel4.TabIndex = 70;
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonNormalInvoice);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(510, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 37);
            this.htPanel6.TabIndex = 71;
            // 
            // htButtonNormalInvoice
            // 
            this.htButtonNormalInvoice.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalInvoice.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalInvoice.HTAlphaMouse = 140;
            this.htButtonNormalInvoice.HTAlphaNormal = 180;
            this.htButtonNormalInvoice.HTAlphaSelect = 48;
            this.htButtonNormalInvoice.HTAlphaSelectMouse = 80;
            this.htButtonNormalInvoice.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalInvoice.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalInvoice.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalInvoice.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalInvoice.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalInvoice.HTImage = null;
            this.htButtonNormalInvoice.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalInvoice.HTShowFrame = true;
            this.htButtonNormalInvoice.HTShowImage = true;
            this.htButtonNormalInvoice.HTShowSelect = false;
            this.htButtonNormalInvoice.HTShowText = true;
            this.htButtonNormalInvoice.HTSysID = "";
            this.htButtonNormalInvoice.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalInvoice.HTTextDiffImage = 5;
            this.htButtonNormalInvoice.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalInvoice.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalInvoice.Name = "htButtonNormalInvoice";
            this.htButtonNormalInvoice.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalInvoice.TabIndex = 0;
            this.htButtonNormalInvoice.Text = "开发票";
            // 
            // HTFrmBSBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSBillQuery";
            this.Size = new System.Drawing.Size(900, 486);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMaster)).EndInit();
            this.htSplitContainer2.Panel1.ResumeLayout(false);
            this.htSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer2)).EndInit();
            this.htSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewPay)).EndInit();
            this.htPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Right-docked panel that holds the 反结账 button.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel1;
        /// <summary>
        /// Its Click runs CounterCheckout. OpenWin disables it when the operator lacks
        /// HTFrmBSBillQuery_Counter.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCounterCheckout;
        /// <summary>
        /// A 40-pixel right-docked panel with no controls, placed between the button panels.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel3;
        /// <summary>
        /// Right-docked panel that holds the reprint button.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel5;
        /// <summary>
        /// Its Click runs PrintData. OpenWin disables it when the operator lacks
        /// HTFrmBSBillQuery_RePrint.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPrint;
        /// <summary>
        /// Another empty 40-pixel panel, at the right edge of the top bar.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel2;
        /// <summary>
        /// Left-docked filter panel, 246 pixels wide, that holds every search control.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        /// <summary>
        /// When ticked, QueryData adds the PayDay range. InitWin leaves it unticked.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxPayDay;
        /// <summary>
        /// Multiline plain TextBox. Its trimmed text becomes the Remark 包含 filter.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// InitWin ticks it. While ticked, QueryData adds the BillDay range.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxBillDay;
        /// <summary>
        /// Status combo bound to the HTBillStatus entries plus a blank first entry.
        /// </summary>
        private MIROVIA.Controls.HTComboBox htComboBoxBillStatus;
        private MIROVIA.Controls.HTLabel htLabel9;
        /// <summary>
        /// Operator combo bound to every operator plus a blank first entry.
        /// </summary>
        private MIROVIA.Controls.HTComboBox htComboBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;
        /// <summary>
        /// Runs QueryData. OpenWin disables it when the operator lacks HTFrmBSBillQuery_Query.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        /// <summary>
        /// The end picker shows only the date through its custom format.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        /// <summary>
        /// The start picker, with the same date-only format as the end picker.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        /// <summary>
        /// Bottom-docked page bar with the page text on the left and the links on the right.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        /// <summary>
        /// ChgPage writes the row total and the current page into this label.
        /// </summary>
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// The designer's Maximum of 1000 is replaced first by InitPage and then by QueryPage.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// The master grid sits in the fixed Panel1, 300 pixels wide, so resizing the window widens
        /// only the detail side.
        /// </summary>
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        /// <summary>
        /// Master grid of bills, bound by FillData to the current page.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridViewMaster;
        /// <summary>
        /// Horizontal split with the detail grid above and the pay grid below. Panel2 is the fixed
        /// one.
        /// </summary>
        private MIROVIA.Controls.HTSplitContainer htSplitContainer2;
        /// <summary>
        /// Detail grid bound by FillDataDetail to the selected bill's lines.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridViewDetail;
        /// <summary>
        /// Pay grid bound by FillDataPay to the selected bill's payments.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridViewPay;
        /// <summary>
        /// Filter box for the terminal name, matched with 包含.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxComputer;
        private MIROVIA.Controls.HTLabel htLabel8;
        /// <summary>
        /// Filter box for the bill number, matched with 包含.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel4;
        /// <summary>
        /// Right-docked panel that holds the invoice button.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel6;
        /// <summary>
        /// Its Click runs SetInvoice. ChgMaster enables or disables it per bill, and SetInvoice
        /// disables it after saving.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalInvoice;
        /// <summary>
        /// An empty 40-pixel panel between the invoice and 反结账 panels.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel4;
    }
}
