/*
 * Lets a user query bill master records page by page and see the detail lines of whichever master
 * row is current. The constructor runs InitWin (paging links, default filters, status list) and
 * then OpenWin (log entry, permission check, creation of the criteria and sort lists), so no query
 * runs at open. A Query click goes through QueryData, which rebuilds the criteria, then QueryPage,
 * which counts matches, then ChgPage, which fetches one page, then FillData, which binds the
 * master grid. Paging links reuse the stored criteria and sort. Moving the current cell in the
 * master grid runs ChgMaster, which loads the details and calls FillDataDetail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;


namespace MIROVIA.Win
{
    /// <summary>
    /// 微信账单查询窗口
    /// </summary>
    public partial class HTFrmWXBillQuery : HTBaseWin03
    {
        #region 私有变量

        /// <summary>
        /// 数据表业务对象
        /// </summary>
        BLLWXBillMaster _BLLModel = BLLWXBillMaster.GetInstance();
        /// <summary>
        /// 数据表业务对象
        /// </summary>
        BLLWXBillDetail _BLLBillDetail = BLLWXBillDetail.GetInstance();
        /// <summary>
        /// 日志业务对象
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 操作服务业务对象
        /// </summary>
        MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// Rows of the page currently shown. ChgPage replaces this list on every page change, and
        /// FillData binds it to the master grid.
        /// </summary>
        private List<WXBillMasterInfo> _listModel;

        /// <summary>
        /// Detail rows of the current master record. ChgMaster replaces this list each time the
        /// master grid's current cell changes.
        /// </summary>
        private List<WXBillDetailInfo> _listBillDetail;

        /// <summary>
        /// Criteria built by QueryData and created once in OpenWin. Paging keeps using this list,
        /// so the page links move through the results of the last query even if the filter fields
        /// have been edited since.
        /// </summary>
        private List<HTQueryInfo> _listQuery;

        /// <summary>
        /// Sort order sent with every page fetch. QueryData rebuilds it on each query, and it
        /// always holds RecordNo descending.
        /// </summary>
        private List<HTSortInfo> _listSort;

        /// <summary>
        /// Paging state shared by QueryPage, ChgPage and the link handlers. _nPageIndex is 1-based.
        /// With 45 matching rows and a page size of 20, the page count is 3.
        /// </summary>
        int _nQueryTotal;
        int _nPageSize;
        int _nPageCount;
        int _nPageIndex;

        #endregion

        #region 构造函数

        /// <summary>
        /// InitializeComponent must run first so the controls exist before handlers are attached.
        /// OpenWin creates _listQuery and _listSort, which QueryData clears, so it has to run
        /// before any query.
        /// </summary>
        public HTFrmWXBillQuery()
        {
            InitializeComponent();
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htDataGridViewMaster.CurrentCellChanged += htDataGridViewMaster_CurrentCellChanged;

            InitWin();
            OpenWin();
        }

        #endregion

        #region 基础事件

        #region 网格通用 *分页

        /// <summary>
        /// 初始化分页
        /// </summary>
        private void InitPage()
        {
            // InitWin calls this once. Each call adds another subscription to every paging event.
            htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;
            // Every link is disabled and the spinner is locked to 1 until the first query sets the
            // real page count.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            // Value is set to 1 while the designer range (1 to 1000) still allows it, and only
            // then is Maximum narrowed to 1.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// 查询分页
        /// </summary>
        private void QueryPage()
        {
            // The count uses the same criteria as the page fetch. The page count is the quotient
            // rounded up. For 45 rows with a page size of 20, 45/20 = 2 with remainder 5, giving 3
            // pages. Zero matching rows gives 0 pages.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // The spinner's range follows the page count, and each new query always starts on page
            // 1.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            ChgPage(1);
        }
        /// <summary>
        /// 根据页码改变网格数据
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The index is clamped to 1 first and to the page count second. A request for 5 with 3
            // pages ends on 3. When there are 0 pages, the second clamp leaves the index at 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            // All links are disabled first and then re-enabled from the state. Goto needs at least
            // one page, First and Prev need a page before this one, and Next and Last need a page
            // after it. On page 2 of 3 all links are enabled. On page 1 of 1 only Goto is.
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
            // For 45 rows on page 2 the label reads the total 45 and the position 2 / 3.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal + "      页数：" + _nPageIndex + " / " + _nPageCount;

            // Only one page is fetched, using the current index, the page size, the stored
            // criteria and the sort. FillData then rebinds the master grid.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            FillData();
        }
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // These handlers set the new index and let ChgPage clamp it again. Prev on page 1 and
            // Next on the last page cannot be clicked, because ChgPage disabled those links.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageIndex - 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageIndex + 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spinner's Maximum was set to the page count in QueryPage. The page reloads only
            // when the chosen number differs from the one already shown.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on Enter. It reads the control's current Value.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Uses the same test as the Goto link, but does not depend on the link being enabled.
            // ChgPage still clamps the number into range.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #region 窗口主体

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            InitPage();

            // The time filter starts off. The default range runs from today 00:00:00 to today
            // 23:59:59, built as midnight plus one day minus one second.
            htCheckBoxBillTime.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htTextBoxWXBillRecordNo.Text = "";
            htTextBoxBillRecordNo.Text = "";
            htTextBoxNetPayRecordNo.Text = "";

            htTextBoxWXEmp.Text = "";

            textBoxTextRemark.Text = "";


            // Enum description and value pairs fill the combo. A blank first entry stands for no
            // status filter. Key is shown and Value is what QueryData reads. DropDownList stops
            // the user from typing free text.
            List<DictionaryEntry> list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTWXBillStatus));
            list.Insert(0, new DictionaryEntry("", ""));
            htComboBoxBillStatus.DisplayMember = "Key";
            htComboBoxBillStatus.ValueMember = "Value";
            htComboBoxBillStatus.DataSource = list;
            htComboBoxBillStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxBillStatus.Items.Count > 0)
            {
                htComboBoxBillStatus.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 开窗操作
        /// </summary>
        private void OpenWin()
        {
            // Writes an open-window log entry. If the current operator lacks the
            // HTFrmWXBillQuery_Query function, the Query button is disabled, and no query can
            // start from it.
            string str = "进入窗口 ★微信账单";
            _BLLLog.Add(str, HTLogType.OpenWin, "");

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXBillQuery_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }

            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryData()
        {
            // Clears the previous message and both lists, then rebuilds them from the current
            // control values. Every non-empty filter adds one AND condition.
            WriteMsg("");

            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField field = null;
            HTSortField fieldSort = null;
            // The time filter adds two conditions on the same field: at least the start date and
            // at most the end date. Both are sent as date-only yyyy-MM-dd strings, so the 23:59:59
            // on the end picker is not part of the value.
            if (htCheckBoxBillTime.Checked)
            {
                field = _BLLModel.QueryField_BillTime;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.oMoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.oLessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Record number, bill number and net-pay number filters use the Like operator with the
            // trimmed text.
            if (htTextBoxWXBillRecordNo.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_RecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.Like, htTextBoxWXBillRecordNo.Text.Trim(), false));
            }
            // The blank first entry has empty text and adds nothing. Any other entry adds an
            // equality condition on its bound Value, not on the shown description.
            if (htComboBoxBillStatus.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_BillStatus;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.oEqual, htComboBoxBillStatus.SelectedValue.ToString(), false));
            }
            if (htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_BillRecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.Like, htTextBoxBillRecordNo.Text.Trim(), false));
            }
            if (htTextBoxNetPayRecordNo.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_NetPayRecordNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.Like, htTextBoxNetPayRecordNo.Text.Trim(), false));
            }
            if (htTextBoxWXEmp.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_WXEmpAlias;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.Like, htTextBoxWXEmp.Text, false));
            }
            if (textBoxTextRemark.Text.Trim() != "")
            {
                field = _BLLModel.QueryField_Remark;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.rAnd, false, field,
                    HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }
            // Results are always ordered by RecordNo descending, whatever filters are set.
            fieldSort = _BLLModel.SortField_RecordNo;
            _listSort.Add(new HTSortInfo(fieldSort, HTQuerySortType.stDesc));

            // Counts the matches, sets the page range and shows page 1.
            QueryPage();
        }

        /// <summary>
        /// 往数据网格中填充数据
        /// </summary>
        private void FillData()
        {
            // Formatting happens between BeginInit and EndInit on the grid. The grid is bound to
            // an empty collection first and then to the page list, so every call switches the data
            // source twice.
            htDataGridViewMaster.BeginInit();

            List<WXBillMasterInfo> list = new List<WXBillMasterInfo>();
            htDataGridViewMaster.DataSource = new BindingCollection<WXBillMasterInfo>(list);
            htDataGridViewMaster.DataSource = new BindingCollection<WXBillMasterInfo>(_listModel);

            // The grid is display-only: no adding or deleting, fixed row heights, and single
            // full-row selection.
            htDataGridViewMaster.AllowUserToAddRows = false;
            htDataGridViewMaster.AllowUserToDeleteRows = false;
            htDataGridViewMaster.AllowUserToOrderColumns = true;
            htDataGridViewMaster.AllowUserToResizeColumns = true;
            htDataGridViewMaster.AllowUserToResizeRows = false;

            htDataGridViewMaster.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            htDataGridViewMaster.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewMaster.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewMaster.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewMaster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewMaster.MultiSelect = false;
            htDataGridViewMaster.ColumnHeadersHeight = 28;

            // A visible SysID column is taken as the sign that the columns are still in their
            // default state, and every column is then hidden. The lookups below use property
            // names; a name with no matching column returns null from the indexer, and the next
            // line throws.
            if (htDataGridViewMaster.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridViewMaster.Columns)
                {
                    col.Visible = false;
                }
            }
            // Each named column gets a header, a width, read-only mode and alignment. Money
            // columns show two decimals and time columns show seconds.
            DataGridViewColumn dgvcRecordNo = htDataGridViewMaster.Columns["RecordNo"];
            dgvcRecordNo.HeaderText = "账单号";
            dgvcRecordNo.Width = 130;
            dgvcRecordNo.ReadOnly = true;
            dgvcRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcBillTime = htDataGridViewMaster.Columns["BillTime"];
            dgvcBillTime.HeaderText = "营业时间";
            dgvcBillTime.Width = 150;
            dgvcBillTime.ReadOnly = true;
            dgvcBillTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcBillTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcBillTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvcBillStatus = htDataGridViewMaster.Columns["BillStatusName"];
            dgvcBillStatus.HeaderText = "状态";
            dgvcBillStatus.Width = 80;
            dgvcBillStatus.ReadOnly = true;
            dgvcBillStatus.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcBillStatus.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvcBillMoney = htDataGridViewMaster.Columns["BillMoney"];
            dgvcBillMoney.HeaderText = "账单额";
            dgvcBillMoney.Width = 80;
            dgvcBillMoney.ReadOnly = true;
            dgvcBillMoney.DefaultCellStyle.Format = "0.00";
            dgvcBillMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcBillMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn dgvcBillRecordNo = htDataGridViewMaster.Columns["BillRecordNo"];
            dgvcBillRecordNo.HeaderText = "营业单";
            dgvcBillRecordNo.Width = 140;
            dgvcBillRecordNo.ReadOnly = true;
            dgvcBillRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcBillRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcNetPayRecordNo = htDataGridViewMaster.Columns["NetPayRecordNo"];
            dgvcNetPayRecordNo.HeaderText = "网付单";
            dgvcNetPayRecordNo.Width = 140;
            dgvcNetPayRecordNo.ReadOnly = true;
            dgvcNetPayRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNetPayRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcWXEmpAlias = htDataGridViewMaster.Columns["WXEmpAlias"];
            dgvcWXEmpAlias.HeaderText = "微会员";
            dgvcWXEmpAlias.Width = 100;
            dgvcWXEmpAlias.ReadOnly = true;
            dgvcWXEmpAlias.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcWXEmpAlias.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcCreateBy = htDataGridViewMaster.Columns["CreateBy"];
            dgvcCreateBy.HeaderText = "创建人";
            dgvcCreateBy.Width = 140;
            dgvcCreateBy.ReadOnly = true;
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcCreateDay = htDataGridViewMaster.Columns["CreateDay"];
            dgvcCreateDay.HeaderText = "创建时间";
            dgvcCreateDay.Width = 150;
            dgvcCreateDay.ReadOnly = true;
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvcModifyBy = htDataGridViewMaster.Columns["ModifyBy"];
            dgvcModifyBy.HeaderText = "修改人";
            dgvcModifyBy.Width = 140;
            dgvcModifyBy.ReadOnly = true;
            dgvcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvcModifyDay = htDataGridViewMaster.Columns["ModifyDay"];
            dgvcModifyDay.HeaderText = "修改时间";
            dgvcModifyDay.Width = 150;
            dgvcModifyDay.ReadOnly = true;
            dgvcModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvcRemark = htDataGridViewMaster.Columns["Remark"];
            dgvcRemark.HeaderText = "备注";
            dgvcRemark.Width = 300;
            dgvcRemark.ReadOnly = true;
            dgvcRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //列排序
            List<string> listField = new List<string>();
            // The position in this list becomes the column's display index.
            listField.Add("RecordNo");
            listField.Add("BillTime");
            listField.Add("BillStatusName");
            listField.Add("BillMoney");
            listField.Add("BillRecordNo");
            listField.Add("NetPayRecordNo");
            listField.Add("WXEmpAlias");
            listField.Add("CreateBy");
            listField.Add("CreateDay");
            listField.Add("ModifyBy");
            listField.Add("ModifyDay");
            listField.Add("Remark");
            int nIndex = 0;
            foreach (string strField in listField)
            {
                // nIndex++ passes the value before incrementing, so RecordNo gets 0, BillTime gets
                // 1, and so on up to Remark at 11.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewMaster, strField, nIndex++);
            }

            htDataGridViewMaster.EndInit();
        }

        /// <summary>
        /// 往数据网格中填充数据
        /// </summary>
        private void FillDataDetail()
        {
            // Same binding and formatting sequence as FillData, applied to the detail grid and its
            // three named columns.
            htDataGridViewDetail.BeginInit();

            List<WXBillDetailInfo> list = new List<WXBillDetailInfo>();
            htDataGridViewDetail.DataSource = new BindingCollection<WXBillDetailInfo>(list);
            htDataGridViewDetail.DataSource = new BindingCollection<WXBillDetailInfo>(_listBillDetail);

            htDataGridViewDetail.AllowUserToAddRows = false;
            htDataGridViewDetail.AllowUserToDeleteRows = false;
            htDataGridViewDetail.AllowUserToOrderColumns = true;
            htDataGridViewDetail.AllowUserToResizeColumns = true;
            htDataGridViewDetail.AllowUserToResizeRows = false;

            htDataGridViewDetail.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            htDataGridViewDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewDetail.MultiSelect = false;
            htDataGridViewDetail.ColumnHeadersHeight = 28;

            if (htDataGridViewDetail.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridViewDetail.Columns)
                {
                    col.Visible = false;
                }
            }
            DataGridViewColumn dgvcBillType = htDataGridViewDetail.Columns["BillTypeName"];
            dgvcBillType.HeaderText = "营业类型";
            dgvcBillType.Width = 100;
            dgvcBillType.ReadOnly = true;
            dgvcBillType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcBillType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvcBillMoney = htDataGridViewDetail.Columns["BillMoney"];
            dgvcBillMoney.HeaderText = "账单额";
            dgvcBillMoney.Width = 80;
            dgvcBillMoney.ReadOnly = true;
            dgvcBillMoney.DefaultCellStyle.Format = "0.00";
            dgvcBillMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcBillMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn dgvcBillInfo = htDataGridViewDetail.Columns["BillInfo"];
            dgvcBillInfo.HeaderText = "营业信息";
            dgvcBillInfo.Width = 300;
            dgvcBillInfo.ReadOnly = true;
            dgvcBillInfo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcBillInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //列排序
            List<string> listField = new List<string>();
            // Sets the detail display order: type 0, money 1, info 2.
            listField.Add("BillTypeName");
            listField.Add("BillMoney");
            listField.Add("BillInfo");
            int nIndex = 0;
            foreach (string strField in listField)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewDetail, strField, nIndex++);
            }

            htDataGridViewDetail.EndInit();
        }
        /// <summary>
        /// Runs on every current-cell change, so moving between cells of the same row reloads that
        /// row's details again. It returns early when the grid has no source or no rows, and in
        /// that case the detail grid keeps what it showed before.
        /// </summary>
        private void ChgMaster()
        {
            if (htDataGridViewMaster.DataSource == null)
            {
                return;
            }
            // BindingContext is keyed by the data source object. Because FillData assigns a new
            // collection, this looks up the manager for the collection bound most recently.
            BindingManagerBase bindingBase = this.BindingContext[htDataGridViewMaster.DataSource];
            if (bindingBase.Count == 0)
            {
                return;
            }

            // The current item must be a WXBillMasterInfo. Its SysID selects the detail rows.
            WXBillMasterInfo item = (WXBillMasterInfo)bindingBase.Current;

            _listBillDetail = _BLLBillDetail.GetModelListByMaster(item.SysID);
            FillDataDetail();
        }

        #endregion

        #region 刷新

        /// <summary>
        /// The base refresh runs first, then the data is requeried with the current selection kept.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }
        /// <summary>
        /// An explicit SysID takes priority over the current row. Otherwise the current row's SysID
        /// is used, and with no current row the value stays empty.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (htDataGridViewMaster.CurrentRow != null)
            {
                strSysID = htDataGridViewMaster.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // Requerying from the current filter values always returns to page 1. The remembered
            // row is found again only if it is on that page.
            QueryData();

            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位到数据表格中的指定行，并让其获取当前焦点
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans only the rows of the page shown and compares SysID as strings. Setting
            // Position moves the grid's current row. If no row matches, the position is left
            // unchanged.
            for (int i = 0; i < htDataGridViewMaster.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridViewMaster.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridViewMaster.DataSource].Position = i;
                    return;
                }
            }
        }

        #endregion

        #endregion

        #region 行为绑定操作

        /// <summary>
        /// 查询 *点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Runs the full query path. This button is disabled when OpenWin's permission check
            // fails.
            QueryData();
        }


        /// <summary>
        /// Attached in the constructor, so every current-cell move in the master grid reloads the
        /// detail grid.
        /// </summary>
        private void htDataGridViewMaster_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgMaster();
        }

        #endregion
    }
}
