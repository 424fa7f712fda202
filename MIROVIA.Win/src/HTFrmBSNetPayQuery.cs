/*
 * Runs a Windows Forms window that searches net payment records, shows them one page at a time in
 * a grid, and acts on the selected row. QueryData or QueryOrderCode fills the shared _listQuery
 * and _listSort. QueryPage then counts the matching rows and computes the page count, ChgPage
 * fetches one page into _listModel, and FillData binds that list to htDataGridView1. The paging
 * links reuse whatever conditions the last query left in the two lists. ConfirmData, RefundData
 * and CounterData read the selected row through BindingContext and pass it to SVRNetPay or
 * BLLBSBillMaster. OpenWin writes an entry log line and disables each button whose operator
 * function check fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmBSNetPayQuery : HTBaseWin03
    {
        #region ----变量定义----
        //数据对象列表
        List<BSNetPayInfo> _listModel = new List<BSNetPayInfo>();
        /// <summary>
        /// Business object for BSNetPayInfo records. It counts and pages query results, reads a
        /// record by record number, saves updates, and supplies the query and sort field
        /// descriptors used to build _listQuery and _listSort.
        /// </summary>
        BLLBSNetPay _BLLModel = BLLBSNetPay.GetInstance();
        /// <summary>
        /// Service object for the net payment side. This window uses it to request a record's
        /// status, add a refund record, look up a record number by merchant order code, check the
        /// refund period and run Counter.
        /// </summary>
        SVRNetPay _SVRNetPay = SVRNetPay.GetInstance();

        /// <summary>
        /// Used only by OpenWin, to write one OpenWin log entry each time the window is
        /// constructed.
        /// </summary>
        BLLMngLog _logBLL = BLLMngLog.GetInstance();
        //---
        SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        //---
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        //查询条件
        List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        //排序条件
        List<HTSortInfo> _listSort = new List<HTSortInfo>();
        //总行数
        int _nQueryTotal;
        //每页数
        int _nPageSize;
        //总页数
        int _nPageCount;
        //当前页
        int _nPageIndex;
        #endregion

        #region ----窗口构造与卸载模块----
        /// <summary>
        /// 窗口：HTFrmBSNetPayQuery
        /// Description: 网付查询
        /// </summary>
        public HTFrmBSNetPayQuery()
        {
            // Must run before the handler wiring below, because the buttons and links it wires are
            // created here.
            InitializeComponent();
            //---
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            // Each button runs exactly one private action method. Whether the button can be
            // clicked at all is decided later in OpenWin, so these handlers do no permission check
            // of their own.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryOrderCode.Click += new EventHandler(htButtonNormalQueryOrderCode_Click);
            htButtonNormalRefund.Click += new EventHandler(htButtonNormalRefund_Click);
            htButtonNormalCounter.Click += new EventHandler(htButtonNormalCounter_Click);
            htButtonNormalConfirm.Click += new EventHandler(htButtonNormalConfirm_Click);
            //---
            InitWin();
            // InitWin runs first so the combos and dates hold their defaults. OpenWin then shows
            // an empty grid, and nothing is queried until Query is pressed.
            OpenWin();
        }
        #endregion

        #region ---- 页面导航模块 ----
        /// <summary>
        /// 函数：InitPage()
        /// 功能：初始化页面导航数据 
        /// </summary>
        private void InitPage()
        {
            // The handlers are added here, so InitPage must run only once. A second call would
            // load each page twice per click.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);
            //---
            htLinkLabelFirstPage.Enabled = false;
            // All five links start disabled. They are enabled only by ChgPage, after QueryPage has
            // set _nPageCount from a real count.
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            //---
            htNumericUpDownPageIndex.Value = 1;
            // Until the first query runs, the spinner is fixed at 1..1, so neither typing nor the
            // arrows can change the page index before a page count exists.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            //--
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// 函数：QueryPage()
        /// 功能：查询页面数据 
        /// </summary>
        private void QueryPage()
        {
            //取总数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            //取页数
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division rounded up. For example, 45 rows with page size 20 gives 45/20 = 2
            // remainder 5, so 3 pages; 40 rows gives exactly 2. gnPageSize must be above zero,
            // since zero throws DivideByZeroException.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount = _nPageCount + 1;
            }
            //--
            htNumericUpDownPageIndex.Minimum = 1;
            // Keeps the spinner from going past the last page, so the Goto value stays within
            // 1.._nPageCount.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            //至第一页
            ChgPage(1);
        }
        /// <summary>
        /// 函数：ChgPage()
        /// 功能：页面指位 
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            //初始化页面
            _nPageIndex = nPageIndex;
            // The lower bound is applied before the upper bound. With no rows (_nPageCount 0) the
            // index ends at 0, every navigation link stays disabled and the label reads 0 / 0.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            //--
            htLinkLabelGotoPage.Enabled = false;
            // Every link is turned off first. Each call then enables links from the new index
            // alone, so no state left over from an earlier page affects which links are active.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            //---
            if (_nPageCount > 0)
            {
                // Goto stays enabled even when there is only one page. In that case it does
                // nothing, because the spinner is limited to 1 and equals the current index.
                htLinkLabelGotoPage.Enabled = true;
            }
            // Example with 3 pages: on page 1 only Next and Last are on; on page 2 all four are
            // on; on page 3 only First and Prev are on. With 1 page, none of the four is on.
            if (_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            // After this block the label is rewritten and GetModelList fetches just this page with
            // the saved _listQuery and _listSort. The spinner's value is not set here, so it keeps
            // what was last entered in it.
            if (_nPageCount > _nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }
            //---
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            //---
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            //填充数据
            FillData();
        }
        /// <summary>
        /// Reloads page 1 with the saved conditions. It does not recount the rows, so _nQueryTotal
        /// and _nPageCount stay as the last QueryPage left them.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Moves one page back from the stored _nPageIndex, not from the spinner value.
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Relies on the clamp in ChgPage; this link is enabled only when the index is above 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Moves one page forward from the stored _nPageIndex; ChgPage fetches that page and
        /// recomputes the links.
        /// </summary>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Relies on the clamp in ChgPage; this link is enabled only when a later page exists.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Jumps to the page count computed by the last QueryPage. Rows that came into or left the
        /// result since then are not reflected until Query is pressed again.
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Reads the spinner, which QueryPage limits to 1.._nPageCount, so an out-of-range page
        /// number cannot be entered here.
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The same page is not reloaded.
            int nPage = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            //--
            if (nPage != _nPageIndex)
            {
                ChgPage(nPage);
            }
        }
        /// <summary>
        /// Enter in the spinner does the same as the Goto link, so the operator can type a page
        /// number and press Enter.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter, and reads the value as it stands when the
            // key goes down.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same comparison as the Goto link: pressing Enter on the page already shown makes no
            // new database call.
            int nPage = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            //--
            if (nPage != _nPageIndex)
            {
                ChgPage(nPage);
            }
        }
        #endregion

        #region ----窗口操作模块----
        /// <summary>
        /// 函数：InitWin()
        /// 功能：初始化窗口
        //--做各种初化化操作
        /// </summary>
        private void InitWin()
        {
            //---
            InitPage();
            //---
            htCheckBoxPayTime.Checked = true;
            // Start of today at 00:00:00. Together with the end value below, the default pay-time
            // filter covers the current day only.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End of today: midnight plus one day minus one second, so the default range is
            // 00:00:00 to 23:59:59.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1.0);
            // Both boxes start checked, so the first query returns only records whose computer
            // equals gsComputer and whose shop equals gsShopSysID.
            htCheckBoxComputer.Checked = true;
            htCheckBoxShop.Checked = true;
            htTextBoxRecordNo.Text = "";
            htTextBoxPayRecordNo.Text = "";
            htTextBoxBillRecordNo.Text = "";
            htTextBoxComputer.Text = "";
            htTextBoxOprt.Text = "";
            htTextBoxRemark.Text = "";
            //--
            List<System.Collections.DictionaryEntry> listTransType;
            // Each entry's Key is the text shown and its Value is the enum as int. QueryData turns
            // SelectedValue back into that int and sends it as text.
            listTransType = new List<System.Collections.DictionaryEntry>();
            // The blank first entry means no filter, because QueryData skips a combo whose Text is
            // empty.
            listTransType.Add(new System.Collections.DictionaryEntry("", ""));
            // The blank entry's Value is an empty string, and Convert.ToInt32 on it would throw.
            // QueryData never converts it, because it tests the combo's Text first.
            listTransType.Add(new System.Collections.DictionaryEntry("付款", Convert.ToInt32(HTNetPayTransType.Sale)));
            listTransType.Add(new System.Collections.DictionaryEntry("退款", Convert.ToInt32(HTNetPayTransType.Refund)));
            htComboBoxTransType.DisplayMember = "Key";
            htComboBoxTransType.ValueMember = "Value";
            htComboBoxTransType.DataSource = listTransType;
            // DropDownList blocks free typing, so Text is always one of the Keys above. Empty Text
            // therefore means exactly the blank entry.
            htComboBoxTransType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list always holds three entries, so this test always passes and Sale is
            // preselected. As a result, refunds are hidden until the operator picks the blank or
            // Refund entry.
            if (htComboBoxTransType.Items.Count > 1)
            {
                // Starts filtered to Sale at index 1; the count test guards the index.
                htComboBoxTransType.SelectedIndex = 1;
            }
            //--
            List<System.Collections.DictionaryEntry> OrdList;
            // FunEnum builds one entry per HTNetPayStatus member. It is bound by Key and Value in
            // the same way as the other combos, so QueryData reads it the same way.
            OrdList = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTNetPayStatus));
            // The blank entry at index 0 means any status and is selected below.
            OrdList.Insert(0, new System.Collections.DictionaryEntry("", ""));
            htComboBoxPayStatus.DisplayMember = "Key";
            htComboBoxPayStatus.ValueMember = "Value";
            htComboBoxPayStatus.DataSource = OrdList;
            htComboBoxPayStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // After the insert above the list has at least one entry, so the blank entry is always
            // selected and no status filter applies at first.
            if (htComboBoxPayStatus.Items.Count > 0)
            {
                htComboBoxPayStatus.SelectedIndex = 0;
            }
            //--
            List<System.Collections.DictionaryEntry> OrdList2;
            // Payment mode choices are built by hand from HTPayModeType members, with the blank
            // entry first meaning any mode.
            OrdList2 = new List<System.Collections.DictionaryEntry>();
            OrdList2.Add(new System.Collections.DictionaryEntry("", ""));
            OrdList2.Add(new System.Collections.DictionaryEntry("移动支付SSPay", Convert.ToInt32(HTPayModeType.iPaySSAppPay)));
            OrdList2.Add(new System.Collections.DictionaryEntry("移动支付SSApiPay", Convert.ToInt32(HTPayModeType.iPaySSPay)));
            OrdList2.Add(new System.Collections.DictionaryEntry("微信支付", Convert.ToInt32(HTPayModeType.WeChat)));
            htComboBoxPayModeType.DisplayMember = "Key";
            htComboBoxPayModeType.ValueMember = "Value";
            htComboBoxPayModeType.DataSource = OrdList2;
            htComboBoxPayModeType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The blank entry is selected, so the first query does not filter on payment mode.
            if (htComboBoxPayModeType.Items.Count > 0)
            {
                htComboBoxPayModeType.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 函数：OpenWin()
        /// 功能：打开窗口的处理
        //--写日志
        /// </summary>
        private void OpenWin()
        {
            //写日志
            string strMsg = "进入窗口 ★网付查询";
            // The third argument is passed as an empty string. The log entry is written before any
            // permission check, so it is recorded even if every button ends up disabled.
            _logBLL.Add(strMsg, HTLogType.OpenWin, "");
            //---
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSNetPayQuery_Query"))
            {
                // CheckOprtFun is asked once per function key for the logged-in operator
                // gsOprtSysID. A false result disables the button but leaves the window usable.
                htButtonNormalQuery.Enabled = false;
            }
            //---
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSNetPayQuery_Export"))
            {
                // Without the export right the Export button is disabled; the grid can still be
                // viewed and paged.
                htButtonNormalExport.Enabled = false;
            }
            //---
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSNetPayQuery_Confirm"))
            {
                // This key gates the Confirm button, which runs ConfirmData and sends status
                // requests for the selected row.
                htButtonNormalConfirm.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSNetPayQuery_Refund"))
            {
                // This key gates the Refund button, which creates refund records and runs Counter
                // through SVRNetPay.
                htButtonNormalRefund.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillQuery_Counter"))
            {
                // This check gates the Counter button, which runs CounterData on the bill linked
                // to the selected row. After these checks FillData binds the still-empty list, so
                // the grid shows its columns with no rows.
                htButtonNormalCounter.Enabled = false;
            }
            //---
            FillData();
        }

        #endregion

        #region ----工具操作模块----
        /// <summary>
        /// 函数：QueryData()
        /// 功能：查询窗口数据
        /// </summary>
        private void QueryData()
        {
            //UI操作
            WriteMsg("", false);
            // Moving focus through both pickers takes it off whatever control was being edited, so
            // that value is committed before the filters are read.
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            //表达式与排序
            _listQuery.Clear();
            // Both lists are emptied so that nothing from the previous query carries over,
            // including the Or pair that QueryOrderCode adds.
            _listSort.Clear();
            //--
            HTQueryField queryField = null;
            // One descriptor variable is reused for each condition below. Every HTQueryInfo built
            // in this method uses the And relation, so a record must meet all active filters.
            HTSortField sortField = null;
            //------------------------------
            //日期
            if (htCheckBoxPayTime.Checked)
            {
                // Both ends are sent as minute text, so seconds are dropped. The default end of
                // 23:59:59 goes out as 23:59.
                queryField = _BLLModel.QueryField_PayTime_yyyyMMddHHmm;
                // Example: with the defaults, the start goes out as today at 00:00 and the end as
                // today at 23:59. Both are compared as text in yyyy-MM-dd HH:mm form against the
                // pay time field.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd HH:mm"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd HH:mm"), false));
            }
            //计算机
            if (htCheckBoxComputer.Checked)
            {
                queryField = _BLLModel.QueryField_Computer;
                // Compared for equality with this machine's gsComputer. A Like condition from the
                // free-text computer box is added on the same field, and both apply.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Equal, HTGlobalInfo.gsComputer, false));
            }
            //执行店铺
            if (htCheckBoxShop.Checked)
            {
                // Restricts the result to the shop in gsShopSysID, which is the same value
                // RefundData puts into a new refund's Shop.
                queryField = _BLLModel.QueryField_Shop;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Equal, HTGlobalInfo.gsShopSysID, false));
            }
            //操作类型
            if (htComboBoxTransType.Text.Length > 0)
            {
                // Example: choosing 退款 gives SelectedValue equal to HTNetPayTransType.Refund as
                // int. It is sent as its decimal text with the Equal operator.
                queryField = _BLLModel.QueryField_TransType;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Equal, Convert.ToInt32(htComboBoxTransType.SelectedValue).ToString(), false));
            }
            //付款类型
            if (htComboBoxPayModeType.Text.Length > 0)
            {
                // Same pattern for the payment mode: the blank entry adds nothing, and any other
                // entry adds one Equal condition on its int value.
                queryField = _BLLModel.QueryField_PayModeType;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Equal, Convert.ToInt32(htComboBoxPayModeType.SelectedValue).ToString(), false));
            }
            //付款状态
            if (htComboBoxPayStatus.Text.Length > 0)
            {
                // Same pattern for the status combo, whose values come from HTNetPayStatus through
                // FunEnum.
                queryField = _BLLModel.QueryField_PayStatus;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Equal, Convert.ToInt32(htComboBoxPayStatus.SelectedValue).ToString(), false));
            }
            //---
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // Text filters use Like with trimmed input. Only boxes that hold non-blank text
                // add a condition.
                queryField = _BLLModel.QueryField_RecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxRecordNo.Text.Trim(), false));
            }
            if (htTextBoxPayRecordNo.Text.Trim().Length > 0)
            {
                // Matches on the cash register record number; it is ANDed with every other active
                // filter.
                queryField = _BLLModel.QueryField_PayRecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxPayRecordNo.Text.Trim(), false));
            }
            if (htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                // Matches on the linked bill's record number, the same BillRecordNo that
                // CounterData uses to load the bill.
                queryField = _BLLModel.QueryField_BillRecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxBillRecordNo.Text.Trim(), false));
            }
            if (htTextBoxOrderCode.Text.Trim().Length > 0)
            {
                // Matches on the merchant order code. To look up a code at the service instead,
                // QueryOrderCode is used.
                queryField = _BLLModel.QueryField_OrderCode;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxOrderCode.Text.Trim(), false));
            }
            if (htTextBoxLinkRecordNo.Text.Trim().Length > 0)
            {
                // LinkRecordNo on a refund holds its sale's RecordNo, so entering a sale number
                // here lists that sale's refunds.
                queryField = _BLLModel.QueryField_LinkRecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxLinkRecordNo.Text.Trim(), false));
            }
            if (htTextBoxComputer.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.QueryField_Computer;
                // The emptiness test trims, but the value passed on is the untrimmed Text, so
                // spaces typed around the name are kept in the Like condition.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxComputer.Text, false));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.QueryField_CreateBy;
                // Filters on CreateBy, which RefundData fills with gsOprtNoName. As with the
                // computer box, the value passed is untrimmed.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxOprt.Text, false));
            }
            if (htTextBoxRemark.Text.Trim() != "")
            {
                queryField = _BLLModel.QueryField_RecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    queryField, HTQueryOperator.Like, htTextBoxRemark.Text.Trim(), false));
            }

            //排序处理
            sortField = _BLLModel.SortField_PayTime;
            // Newest payment first.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));
            //执行查询
            QueryPage();
        }
        /// <summary>
        /// 函数：FillData()
        /// 功能：填充窗口数据
        /// </summary>
        private void FillData()
        {
            // BeginInit pairs with EndInit at the end. Every column name below must exist as a
            // BSNetPayInfo property, because Columns[name] returns null for an unknown name and
            // the following line would throw before EndInit runs.
            htDataGridView1.BeginInit();

            //进行数据填充
            List<BSNetPayInfo> list = new List<BSNetPayInfo>();
            // The grid always gets a fresh BindingCollection, so the current position resets to
            // the first row after every fill. The action methods read the selected row through
            // BindingContext, not through the grid.
            htDataGridView1.DataSource = new BindingCollection<BSNetPayInfo>(list);
            // _listModel at this point is either the page ChgPage fetched, or that page with a new
            // refund inserted at the front by RefundData.
            htDataGridView1.DataSource = new BindingCollection<BSNetPayInfo>(_listModel);

            //----
            //基础属性
            htDataGridView1.AutoGenerateColumns = false;
            // With no new-row placeholder and no deletion, grid row index i always matches list
            // position i, which PointToDataGrid relies on.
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
            // Full-row, single selection keeps exactly one current row. That row is the object the
            // action methods cast from bm.Current.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            //隐藏所有字段的显示
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // Runs only while SysID is still visible, which is the case on the first fill when
                // every property column was generated. Later fills skip the loop, since SysID
                // stays hidden unless something else shows it again.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            //----
            //设置需要显示的列
            //--- 
            DataGridViewColumn col1 = htDataGridView1.Columns["PayModeTypeName"];
            // Each shown column gets the same treatment: header text, fixed width and read-only,
            // with optional alignment, format or wrapping. Widths are in pixels because
            // AutoSizeColumnsMode is None.
            col1.HeaderText = "付款类型";
            col1.Width = 100;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //--- 
            col1 = htDataGridView1.Columns["TransTypeName"];
            col1.HeaderText = "交易类型";
            col1.Width = 100;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //--- 
            col1 = htDataGridView1.Columns["RecordNo"];
            col1.HeaderText = "网付单号";
            col1.Width = 100;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //--- 
            col1 = htDataGridView1.Columns["PayStatusName"];
            col1.HeaderText = "状态";
            col1.Width = 80;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //---
            col1 = htDataGridView1.Columns["BillRecordNo"];
            col1.HeaderText = "营业单号";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //---
            col1 = htDataGridView1.Columns["PayRecordNo"];
            col1.HeaderText = "收银单号";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //---
            col1 = htDataGridView1.Columns["LinkRecordNo"];
            col1.HeaderText = "[支付/退款]单号";
            col1.Width = 120;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //---
            col1 = htDataGridView1.Columns["TransTime"];
            col1.HeaderText = "交易时间";
            col1.Width = 150;
            col1.ReadOnly = true;
            // Shows the transaction time to the second on a 24-hour clock. The format applies to
            // the bound DateTime value and does not change it.
            col1.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["PayValue"];
            col1.HeaderText = "交易额";
            col1.Width = 80;
            col1.ReadOnly = true;
            // Two decimals; for example, 12.5 shows as 12.50.
            col1.DefaultCellStyle.Format = "0.00";
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["PayTime"];
            col1.HeaderText = "付款时间";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["StoreID"];
            col1.HeaderText = "店铺号";
            col1.Width = 100;
            col1.ReadOnly = true;
            // Identifier-like columns such as store, register and cashier are left aligned, while
            // codes and amounts are centred.
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //---
            col1 = htDataGridView1.Columns["RegisterID"];
            col1.HeaderText = "收银机";
            col1.Width = 100;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //---
            col1 = htDataGridView1.Columns["CasherNo"];
            col1.HeaderText = "收银员";
            col1.Width = 100;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //---
            col1 = htDataGridView1.Columns["ResponseCode"];
            col1.HeaderText = "返回码";
            col1.Width = 80;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //---
            col1 = htDataGridView1.Columns["ResponseMsg"];
            col1.HeaderText = "提示";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["ChannelName"];
            col1.HeaderText = "支付渠道";
            col1.Width = 100;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //---
            col1 = htDataGridView1.Columns["Account"];
            col1.HeaderText = "账号";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["OrderCode"];
            col1.HeaderText = "商户单号";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["Computer"];
            col1.HeaderText = "计算机";
            col1.Width = 120;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["ComputerIP"];
            col1.HeaderText = "IP地址";
            col1.Width = 120;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["CreateBy"];
            col1.HeaderText = "创建人";
            col1.Width = 140;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["CreateDay"];
            col1.HeaderText = "创建时间";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //---
            col1 = htDataGridView1.Columns["ModifyBy"];
            col1.HeaderText = "修改人";
            col1.Width = 140;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //---
            col1 = htDataGridView1.Columns["ModifyDay"];
            col1.HeaderText = "修改时间";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //---
            col1 = htDataGridView1.Columns["Remark"];
            col1.HeaderText = "备注";
            col1.Width = 300;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //=====
            //根据上面的设置，设置顺序
            List<string> nameList = new List<string>();
            // This list alone decides the left-to-right order: type, status and amount come first,
            // the record numbers next, and audit fields and Remark last.
            nameList.Add("PayModeTypeName");
            nameList.Add("TransTypeName");
            nameList.Add("PayStatusName");
            nameList.Add("TransTime");
            nameList.Add("PayValue");
            nameList.Add("RecordNo");
            nameList.Add("BillRecordNo");
            nameList.Add("PayRecordNo");
            nameList.Add("LinkRecordNo");
            nameList.Add("ChannelName");
            nameList.Add("Account");
            nameList.Add("OrderCode");
            nameList.Add("PayTime");
            nameList.Add("StoreID");
            nameList.Add("RegisterID");
            nameList.Add("CasherNo");
            nameList.Add("ResponseCode");
            nameList.Add("ResponseMsg");
            nameList.Add("Computer");
            nameList.Add("ComputerIP");
            nameList.Add("CreateBy");
            nameList.Add("CreateDay");
            nameList.Add("ModifyBy");
            nameList.Add("ModifyDay");
            nameList.Add("Remark");
            // Display index follows this list from 0 to 24, independent of the order in which the
            // columns are set up above.
            int i = 0;
            foreach (string name in nameList)
            {
                // Called once per name with a rising index, so the first name gets 0 and Remark,
                // the 25th, gets 24.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, name, i++);
            }

            // Closes the BeginInit at the top of the method, after every column has been set up
            // and placed.
            htDataGridView1.EndInit();
        }
        /// <summary>
        /// 函数：ConfirmData()
        /// 功能：查询状态
        /// </summary>
        private void ConfirmData()
        {
            // Clears any earlier message, so an empty grid ends this call with a blank message
            // line.
            WriteMsg("", false);
            // The grid has a DataSource from OpenWin's FillData onward, so in practice this
            // returns only if that call has not run yet.
            if (htDataGridView1.DataSource == null) return;
            //取选择的对象
            BindingManagerBase bm = this.BindingContext[htDataGridView1.DataSource];
            // An empty page, for example after a query with no matches, returns without a message.
            if (bm.Count == 0)
            {
                return;
            }
            //--取当前行
            BSNetPayInfo nowModel = (BSNetPayInfo)bm.Current;
            //--判断的基础信息
            //--状态判断
            string strMsg = "";
            // Close, Success and Invalid are final states, so no status request is sent for them.
            // Only the other states reach QueryNetPay.
            if (nowModel.PayStatus == Convert.ToInt32(HTNetPayStatus.Close))
            {
                // Each final-state check shows its own message and returns, so the operator sees
                // why no request was sent.
                strMsg = "账单已关闭，不须查询！";
                WriteMsg(strMsg, true);
                return;
            }
            if (nowModel.PayStatus == Convert.ToInt32(HTNetPayStatus.Success))
            {
                strMsg = "账单已成功，不须查询！";
                WriteMsg(strMsg, true);
                return;
            }
            if (nowModel.PayStatus == Convert.ToInt32(HTNetPayStatus.Invalid))
            {
                strMsg = "账单已失效，不须查询！";
                WriteMsg(strMsg, true);
                return;
            }
            //退款的判断
            if (nowModel.TransType == Convert.ToInt32(HTNetPayTransType.Refund))
            {
                // A refund's LinkRecordNo holds its sale's RecordNo, as set in RefundData. This
                // reads that sale to check its status first.
                BSNetPayInfo payModel = _BLLModel.GetModelByRecordNo(nowModel.LinkRecordNo);
                // The refund's status is left unchanged when its sale cannot be found.
                if (payModel == null)
                {
                    strMsg = "付款账单不存在！";
                    WriteMsg(strMsg, true);
                    return;
                }
                if (payModel.PayStatus == Convert.ToInt32(HTNetPayStatus.Close))
                {
                    // A refund whose sale is Close is marked Invalid and saved through Update
                    // without any service call. Later Confirm clicks on it then stop at the
                    // Invalid check above.
                    nowModel.PayStatus = Convert.ToInt32(HTNetPayStatus.Invalid);
                    nowModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    nowModel.ModifyDay = DateTime.Now;
                    // Only the database record is updated here. The grid keeps showing the old
                    // status until the next query or fill.
                    _BLLModel.Update(nowModel);
                    strMsg = "付款账单已关闭！";
                    WriteMsg(strMsg, true);
                    return;
                }
            }
            //--取相应的数据
            //--向网付写请求
            try
            {
                // The selected row object itself is passed, so any change QueryNetPay makes to it
                // is what the following FillData shows.
                _SVRNetPay.QueryNetPay(nowModel);
            }
            catch (Exception e)
            {
                // Any exception from the service becomes the message line text, and the grid is
                // not refilled.
                strMsg = e.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // FillData rebinds _listModel without reloading it, so only the changes QueryNetPay
            // made to this row object are shown.
            FillData();
        }
        /// <summary>
        /// Opens HTFrmBSNetPayQuery01 for a merchant order code, asks SVRNetPay for the matching
        /// net payment record number, and lists that record with every record linked to it.
        /// </summary>
        private void QueryOrderCode()
        {
            // Focus is moved to the remark box before the dialog opens, in the same way QueryData
            // moves focus before reading its filters.
            htTextBoxRemark.Focus();
            // The same dialog is used by RefundData to confirm an order code, so it only collects
            // the HTOrderCode value.
            HTFrmBSNetPayQuery01 frm = new HTFrmBSNetPayQuery01();
            // Cancelling the dialog leaves the current filters and page untouched.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The code is passed to the service as entered; it is not trimmed here.
            string strOrderCode = frm.HTOrderCode;
            //--取相应的数据
            //--向网付写请求
            string strRecordNo = _SVRNetPay.QueryNetPayByOrderCode(strOrderCode);
            //--结束
            _listQuery.Clear();
            // The form's filters are ignored here: date, computer, shop and combos add nothing.
            // Until Query is pressed again, paging walks only this record number and its linked
            // records.
            _listSort.Clear();
            // Fields are looked up by name through GetQueryField and GetSortField rather than
            // through the named properties that QueryData uses.
            HTQueryField queryField = null;
            HTSortField sortField = null;
            //------------------------------
            //--网付单号
            queryField = _BLLModel.GetQueryField("RecordNo");
            // Matches the payment whose RecordNo came back from the service, or any record whose
            // LinkRecordNo is that number, such as its refunds.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true,
                queryField, HTQueryOperator.Equal, strRecordNo, false));
            //--挂靠单号
            queryField = _BLLModel.GetQueryField("LinkRecordNo");
            // The first condition passes true and this one passes true at the end, while its
            // relation is Or. The two form one RecordNo-or-LinkRecordNo match.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false,
                queryField, HTQueryOperator.Equal, strRecordNo, true));
            //排序处理
            sortField = _BLLModel.GetSortField("PayTime");
            // Newest pay time first, as in QueryData. A refund carries its sale's PayTime, so the
            // two sort together.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));
            //执行查询
            QueryPage();
        }
        /// <summary>
        /// 函数：RefundData()
        /// 功能：退单
        /// </summary>
        private void RefundData()
        {
            // Checks run in this order: status, transaction type, refund period, then order code
            // confirmation. Each failure shows a message and returns before anything is written.
            WriteMsg("", false);
            if (htDataGridView1.DataSource == null) return;
            //取选择的对象
            BindingManagerBase bm = this.BindingContext[htDataGridView1.DataSource];
            if (bm.Count == 0)
            {
                return;
            }
            //--取当前行
            BSNetPayInfo nowModel = (BSNetPayInfo)bm.Current;
            //--判断的基础信息
            //--状态判断
            string strMsg = "";
            // Only a Success record may be refunded. A Close sale fails here, whatever its bill
            // state.
            if (nowModel.PayStatus != Convert.ToInt32(HTNetPayStatus.Success))
            {
                strMsg = "只有成功订单才可退款！";
                WriteMsg(strMsg, true);
                return;
            }
            // Refund rows are rejected even when successful, so a refund can never be made of
            // another refund.
            if (nowModel.TransType != Convert.ToInt32(HTNetPayTransType.Sale))
            {
                strMsg = "不是付款记录，不可发起退款！";
                WriteMsg(strMsg, true);
                return;
            }
            //--超出退款期限的，不可退款
            if (!_SVRNetPay.CanCounter(nowModel))
            {
                // CanCounter on the service decides the refund period for this record; the window
                // itself holds no time limit.
                strMsg = "网付超出退款期限！";
                WriteMsg(strMsg, true);
                return;
            }
            // The operator must type the merchant order code again. Cancelling the dialog ends the
            // refund with nothing written.
            HTFrmBSNetPayQuery01 frm = new HTFrmBSNetPayQuery01();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string strOrderCode = frm.HTOrderCode;
            // Ordinal, case-sensitive comparison with no trimming here, so the entered merchant
            // order number must match OrderCode exactly.
            if (nowModel.OrderCode != strOrderCode)
            {
                strMsg = "商户单号不匹配，不可退单！";
                WriteMsg(strMsg, true);
                return;
            }
            //--取相应的数据
            BSNetPayInfo refundModel = new BSNetPayInfo();
            // A fresh GUID keeps the refund a separate record from the sale; it has its own SysID,
            // which PointToDataGrid can locate.
            refundModel.SysID = System.Guid.NewGuid();
            refundModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            refundModel.RowUDTime = System.DateTime.Now;
            refundModel.PayModeType = nowModel.PayModeType;
            // Marked as Refund, so RefundData will reject it as a source and ConfirmData will look
            // up its sale through LinkRecordNo.
            refundModel.TransType = Convert.ToInt32(HTNetPayTransType.Refund);
            refundModel.TransTime = System.DateTime.Now;
            // IsUse starts false. CounterData returns early for any row with IsUse false, and it
            // also requires a Sale.
            refundModel.IsUse = false;
            // Always the full sale amount; this window offers no partial refund.
            refundModel.PayValue = nowModel.PayValue;
            // TransInit is none of Close, Success or Invalid, so ConfirmData will still send a
            // status request for this refund.
            refundModel.PayStatus = Convert.ToInt32(HTNetPayStatus.TransInit);
            // The refund points back to its sale through LinkRecordNo. ConfirmData uses this to
            // find the sale, and the Or condition in QueryOrderCode uses it to list the sale
            // together with its refunds.
            refundModel.LinkRecordNo = nowModel.RecordNo;
            refundModel.Channel = nowModel.Channel;
            // PayTime is copied from the sale. The refund therefore sorts, and falls inside the
            // date filter, by the sale's pay time rather than by when it was made.
            refundModel.PayTime = nowModel.PayTime;
            refundModel.StoreID = nowModel.StoreID;
            refundModel.RegisterID = nowModel.RegisterID;
            refundModel.CasherNo = nowModel.CasherNo;
            refundModel.Account = nowModel.Account;
            // Fixed starting values for the response columns shown in the grid's 返回码 and 提示
            // columns.
            refundModel.ResponseCode = "FF";
            refundModel.ResponseMsg = "退款中";
            // gsPartSysID and gsShopSysID must hold GUID text; new Guid throws FormatException on
            // anything else.
            refundModel.Part = new Guid(HTGlobalInfo.gsPartSysID);
            refundModel.Shop = new Guid(HTGlobalInfo.gsShopSysID);
            // This machine's name and IP are stored, so the refund passes the default computer
            // filter when this same computer runs the next query.
            refundModel.Computer = HTGlobalInfo.gsComputer;
            refundModel.ComputerIP = HTGlobalInfo.gsComputerIP;
            // The current operator is recorded both as creator and as last modifier; ConfirmData
            // uses the same gsOprtNoName when it changes a row.
            refundModel.CreateBy = HTGlobalInfo.gsOprtNoName;
            refundModel.CreateDay = System.DateTime.Now;
            refundModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
            refundModel.ModifyDay = System.DateTime.Now;

            //--写云端
            try
            {
                // If AddNetPay throws, the message is shown and the method returns before the list
                // is touched and before Counter runs.
                _SVRNetPay.AddNetPay(refundModel);
            }
            catch (Exception e)
            {
                // The new record is discarded on this path; the grid keeps showing the page as it
                // was.
                strMsg = e.Message;
                WriteMsg(strMsg, true);
                return;
            }
            //--
            _listModel.Insert(0, refundModel);
            // The refund is placed at index 0 of the bound list, so it appears as the first row,
            // above the current page's rows. The count label is not updated, because only ChgPage
            // writes it.
            FillData();
            //--
            Application.DoEvents();
            //--结账兑现
            try
            {
                // If this throws, the refund record already passed to AddNetPay stays in place and
                // in the list. Only the message line reports the failure.
                _SVRNetPay.Counter(nowModel, refundModel);
            }
            catch (Exception e)
            {
                // On this path the grid still shows the inserted refund with its starting status,
                // because the final FillData is skipped.
                strMsg = e.Message;
                WriteMsg(strMsg, true);
                return;
            }
            //--判断结束：自动填充后，原值要出现在第一位置
            FillData();
        }
        /// <summary>
        /// 函数：CounterData()
        /// 功能：反结账
        /// </summary>
        private void CounterData()
        {
            // Uses the same selection steps as ConfirmData and RefundData: message cleared, then
            // no action when there is no source or no rows.
            WriteMsg("", false);
            if (htDataGridView1.DataSource == null) return;
            //取选择的对象
            BindingManagerBase bm = this.BindingContext[htDataGridView1.DataSource];
            if (bm.Count == 0)
            {
                return;
            }
            //--取当前行
            BSNetPayInfo nowModel = (BSNetPayInfo)bm.Current;
            //--判断的基础信息
            //--状态判断
            string strMsg = "";
            // Reverse checkout applies only to a Close Sale that is linked to a bill (IsUse). The
            // bill must exist and be in Counter state.
            if (nowModel.TransType != Convert.ToInt32(HTNetPayTransType.Sale))
            {
                // Every failed check below shows its own message and returns before the bill is
                // touched.
                strMsg = "非付款操作，不可反结账！";
                WriteMsg(strMsg, true);
                return;
            }
            if (nowModel.PayStatus != Convert.ToInt32(HTNetPayStatus.Close))
            {
                // Only Close sales pass this check. For a Success sale, RefundData is the
                // available action instead.
                strMsg = "订单非关闭状态，不可反结账！";
                WriteMsg(strMsg, true);
                return;
            }
            //结账的状态
            if (nowModel.IsUse == false)
            {
                // IsUse false means no bill is attached, so no bill is loaded.
                strMsg = "此单没有挂靠营业单，不需反结账！";
                WriteMsg(strMsg, true);
                return;
            }
            // The bill business object is created here rather than held as a field, and it is used
            // only within this method.
            BLLBSBillMaster billBLL = BLLBSBillMaster.GetInstance();
            // The bill is read by the net payment row's BillRecordNo; null means no bill has that
            // number.
            BSBillMasterInfo billModel = billBLL.GetModel(nowModel.BillRecordNo);
            if (billModel == null)
            {
                strMsg = "账单不存在，不可反结账！";
                WriteMsg(strMsg, true);
                return;
            }
            // Reverse is tested before the Counter test so that an already reversed bill gets its
            // own message.
            if (billModel.BillStatus == Convert.ToInt32(HTBillStatus.Reverse))
            {
                // A bill already reversed is reported apart from one that was never counted,
                // though both end the action.
                strMsg = "账单已反结账！";
                WriteMsg(strMsg, true);
                return;
            }
            if (billModel.BillStatus != Convert.ToInt32(HTBillStatus.Counter))
            {
                // Any state other than Counter or Reverse ends here with the not-checked-out
                // message.
                strMsg = "账单未结账，不可反结账！";
                WriteMsg(strMsg, true);
                return;
            }
            //--云端判断反结账是否合法
            try
            {
                // Counter runs only when CanCounter returns true. An exception from either call
                // shows its message and stops here.
                if (billBLL.CanCounter(billModel))
                {
                    // Counter is applied to the bill object loaded above. The net payment row and
                    // the grid are not changed or reloaded by this method.
                    billBLL.Counter(billModel);
                }
                else
                {
                    // A false answer from CanCounter shows its own message, different from the
                    // exception path below.
                    strMsg = "云端不允许反结账！";
                    WriteMsg(strMsg, true);
                    return;
                }
            }
            catch (Exception e1)
            {
                // The exception text is shown as is, whether it came from CanCounter or from
                // Counter.
                strMsg = e1.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // The success message carries the bill's RecordNo so the operator can find the
            // reversed bill.
            strMsg = "反结账成功 ，单号：" + billModel.RecordNo;
            // Passes false, unlike the failure messages above, which pass true.
            WriteMsg(strMsg, false);
        }
        /// <summary>
        /// 函数：ExportData()
        /// 功能：导出
        /// </summary>
        private void ExportData()
        {
            // The grid is bound only to the current page's rows.
            htDataGridView1.Export();
        }
        #endregion

        #region ----子窗口操作模块----
        /// <summary>
        /// 函数：RefreshWin()
        /// 功能：刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first. An empty string is then passed, so the current row's
            // SysID is what gets reselected.
            base.RefreshWin();
            //---
            RefreshData("");
        }
        /// <summary>
        /// 函数：RefreshData()
        /// 功能：刷新窗口Grid数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // An empty string means nothing to reselect; PointToDataGrid then compares against
            // empty and leaves the position where it is.
            string strGridGUID = "";
            // An explicit SysID wins. Otherwise the current row's SysID is kept so the same record
            // can be selected again after the reload.
            if (strDataGridValue != "")
            {
                // A caller-supplied SysID is used instead of the current row; RefreshWin always
                // passes empty, so this branch is not taken from there.
                strGridGUID = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // The SysID column is hidden but still bound, so its value can be read from the
                // current row.
                strGridGUID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            //首先查询
            QueryData();
            // QueryData always lands on page 1. A row that was on page 3 before the refresh is
            // therefore not found, and the position stays on the first row.
            PointToDataGrid(strGridGUID);
        }
        /// <summary>
        /// 函数：PointToDataGrid()
        /// 功能：定位刷新后的Grid行
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // If no row matches, the position stays on the first row.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so such a row matches
                // only when strSysID is empty too.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The position is set through the binding manager so that bm.Current in the
                    // action methods follows it. Row index equals list position because
                    // AllowUserToAddRows is false.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    // The search stops at the first matching row; since SysID is a GUID, at most
                    // one row is expected to match.
                    return;
                }
            }
        }
        #endregion

        #region ----各种控件操作模块----
        /// <summary>
        /// 控件：htButtonNormalQuery
        /// 描述：查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            //执行查询
            QueryData();
        }
        /// <summary>
        /// 控件：htButtonNormalExport
        /// 描述：导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            //导出
            ExportData();
        }
        /// <summary>
        /// 控件：htButtonNormalConfirm
        /// 描述：查询确认
        /// </summary>
        private void htButtonNormalConfirm_Click(object sender, EventArgs e)
        {
            //查询确认
            ConfirmData();
        }
        /// <summary>
        /// Runs RefundData for the selected row. Every check and both service calls happen inside
        /// that method.
        /// </summary>
        private void htButtonNormalRefund_Click(object sender, EventArgs e)
        {
            // The button is enabled only when OpenWin's refund function check passed.
            RefundData();
        }
        /// <summary>
        /// Runs CounterData, which works on the bill linked to the selected sale, not on the sale
        /// record.
        /// </summary>
        private void htButtonNormalCounter_Click(object sender, EventArgs e)
        {
            // The button is enabled only when OpenWin's counter function check passed.
            CounterData();
        }
        /// <summary>
        /// 控件：htButtonNormalQueryOrderCode
        /// 描述：通过商户单号查询出网付单号
        /// </summary>
        private void htButtonNormalQueryOrderCode_Click(object sender, EventArgs e)
        {
            // Replaces the current filters with the order code lookup; pressing Query afterwards
            // brings back the form's filters.
            QueryOrderCode();
        }
        #endregion

    }//Class_end
}//Namespace_end
