/*
 * Runs a filtered, paged query over inventory detail records and shows one page at a time in a
 * grid. QueryData turns the left-hand filter controls into a fresh list of HTQueryInfo conditions
 * plus a fixed MakeDay-descending sort. QueryPage counts the matching rows and derives the page
 * count. ChgPage clamps the requested page, updates the paging links and label, fetches that page
 * from the BLL and hands it to FillData for binding and column layout. The condition list, the
 * sort list and the page counters are shared state, so every later page change reuses the
 * conditions from the last query. OpenWin must run before any query, because it creates those
 * lists and loads the field metadata that QueryData looks up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// HTFrmInvStorageInventoryQuery
    /// </summary>
    public partial class HTFrmInvStorageInventoryQuery : HTBaseWin03
    {
        // ===================================================================
        // 变量定制区(Field)
        // BLL模块
        BLLInvStorageInventoryDetail _BLLModel = BLLInvStorageInventoryDetail.GetInstance();

        // 日志模块
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        // 权限模块
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        // 分页模块
        List<InvStorageInventoryDetailInfo> _listModel = null;

        // 查询模块
        List<HTQueryInfo> _listQuery = null;
        /// <summary>
        /// Sort order passed to every page fetch; QueryData clears it and adds a single entry each
        /// time.
        /// </summary>
        List<HTSortInfo> _listSort = null;
        /// <summary>
        /// Field metadata loaded once in OpenWin; GetQueryField and GetSortField search these lists
        /// by key.
        /// </summary>
        List<HTQueryField> _listQueryField = null;
        List<HTSortField> _listSortField = null;
        /// <summary>
        /// Total matching rows from the last count; shown in the page label.
        /// </summary>
        int _nQueryTotal = 0;
        /// <summary>
        /// Rows per page, re-read from HTGlobalInfo.gnPageSize each time QueryPage runs, so page
        /// changes keep the size of the last query.
        /// </summary>
        int _nPageSize = 0;
        /// <summary>
        /// Number of pages, rounded up; 0 when nothing matches.
        /// </summary>
        int _nPageCount = 0;
        /// <summary>
        /// Current page, kept between 1 and _nPageCount by ChgPage, or 0 when there are no pages.
        /// </summary>
        int _nPageIndex = 0;


        // ====================================================================
        // 窗口定制区
        // 构造函数
        public HTFrmInvStorageInventoryQuery()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because the buttons only exist once
            // it has run.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin and OpenWin only set up controls, metadata and permissions; no query runs
            // here, so the grid stays empty until the Query button or RefreshWin starts one.
            InitWin();
            OpenWin();
        }

        // ====================================================================
        // 分页模块
        // 初始化参数
        private void InitPage()
        {
            // The link and key handlers are attached here, so InitPage must run only once; a
            // second call would attach each handler again and every click would fetch twice.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // Everything starts disabled with a 1 to 1 page range until the first query sets real
            // bounds.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }

        // 获取页用的统计数字
        private void QueryPage()
        {
            // The count uses the same condition list that the page fetches use, so the total and
            // the pages agree.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division plus one extra page for any remainder rounds up: 45 rows at 20 per
            // page gives 45 / 20 = 2 with remainder 5, so 3 pages; 40 rows gives exactly 2.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount += 1;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // With 0 matching rows the Maximum becomes 0, below the Minimum of 1; the
            // NumericUpDown then lowers its Minimum to 0 as well.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // Every new query starts again at page 1.
            ChgPage(1);
        }

        // 换页
        private void ChgPage(int nPageIndex)
        {
            // The lower bound is applied before the upper bound, so with 0 pages a request for
            // page 1 ends as 0, and with 3 pages a request for page 5 ends as 3.
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then re-enabled case by case, so no state from the
            // previous page survives.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            // Goto is usable whenever there is at least one page.
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }

            // On page 1 of 3, first and previous stay off; on page 3 of 3, next and last stay off;
            // on page 2 of 3, all four are on.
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

            // The label shows the total row count and current / total pages, e.g. 45 rows viewed
            // on the second page gives "2 / 3".
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches only this page with the shared conditions and sort; the result replaces
            // _listModel, which FillData binds.
            _listModel = _BLLModel.GetModelList(
                _nPageIndex,
                _nPageSize,
                _listQuery,
                _listSort);
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage clamps the result, so a step past either end never leaves the counter out of
            // range.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this passes 0, which ChgPage keeps as 0.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Choosing the page already shown does nothing, so no fetch is repeated.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Pressing Enter in the page box has the same effect as clicking the Goto link.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter; the same-page check avoids refetching when the value has
            // not changed.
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

        // 窗口数据初始化
        private void InitWin()
        {
            // 初始化分页管理
            InitPage();

            // Both date filters start unchecked, so a query run without changes ignores the dates.
            htCheckBoxMakeDay.Checked = false;
            htCheckBoxCheckDay.Checked = false;
            // The range defaults to today, from midnight to 23:59:59; QueryData formats both as
            // yyyy-MM-dd, so only the day parts reach the conditions.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";

            // The enum's entries become Key/Value pairs; an empty pair is put first to stand for
            // no status filter, which QueryData detects by the blank text.
            List<DictionaryEntry> listKv = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            listKv.Insert(0, new DictionaryEntry("", ""));
            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = listKv;
            // DropDownList limits the user to the listed entries, so the selected value always
            // comes from this list.
            htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // With the blank entry inserted the list is not empty, so the first item is selected
            // and the status filter starts off.
            if (htComboBoxStatus.Items.Count > 0)
            {
                htComboBoxStatus.SelectedIndex = 0;
            }
        }

        // 打开窗口
        private void OpenWin()
        {
            // 写入日志
            string sLogInfo = "进入窗口 ★盘点查询";
            // The opening is logged before the permission checks, so the entry is written even for
            // users without query or export rights.
            _BLLLog.Add(sLogInfo, HTLogType.OpenWindow, "");

            // 判断权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageInventoryQuery_Query"))
            {
                // Each button is checked on its own, so a user may hold one right without the
                // other.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageInventoryQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            // The lists are created here rather than at declaration, so QueryData depends on
            // OpenWin having run first.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            // Every key that QueryData and its sort look up must be present in these lists from
            // the BLL.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        private HTQueryField GetQueryField(string strKey)
        {
            // Keys match case-insensitively through ToUpper; First throws
            // InvalidOperationException when no field has the key, which stops the whole query.
            return _listQueryField.Where(field => field.Key.ToUpper() == strKey.ToUpper()).First();
        }
        private HTSortField GetSortField(string strKey)
        {
            // Same lookup as GetQueryField, over the sort fields.
            return _listSortField.Where(field => field.Key.ToUpper() == strKey.ToUpper()).First();
        }

        // 初始化条件
        private void QueryData()
        {
            // Passes an empty message to WriteMsg before the new query is built.
            WriteMsg("", false);

            // Both lists are cleared and refilled each time, so conditions from a previous query
            // never carry over.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField queryField = null;
            HTSortField sortField = null;
            // Both date checkboxes use the same start and end pickers; with both checked, all four
            // bounds are joined with And, so both fields must fall in that range.
            if (htCheckBoxCheckDay.Checked)
            {
                queryField = GetQueryField("CheckDay");
                // Both bounds are inclusive and compare by day string only.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxMakeDay.Checked)
            {
                queryField = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // The record number must match exactly after trimming; a blank box skips this filter.
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.等于, htTextBoxRecordNo.Text.Trim(), false));
            }
            // The blank first entry has empty text, so only a real status adds a condition, and it
            // sends SelectedValue rather than the displayed text.
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("RecordStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.等于, htComboBoxStatus.SelectedValue.ToString(), false));
            }
            // The storage name matches when it contains the trimmed text.
            if (htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("StorageName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.包含, htTextBoxStorageInfo.Text.Trim(), false));
            }
            // One text is matched against four goods fields: the first entry carries And, the
            // other three Or, the second argument is true only on the first entry and the last
            // argument only on the last, the same pattern used for the two operator fields below.
            if (htTextBoxGoodsInfo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("GoodsNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.包含, htTextBoxGoodsInfo.Text.Trim(), false));
                queryField = GetQueryField("GoodsName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.包含, htTextBoxGoodsInfo.Text.Trim(), false));
                queryField = GetQueryField("SpellCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.包含, htTextBoxGoodsInfo.Text.Trim(), false));
                queryField = GetQueryField("ScanCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.包含, htTextBoxGoodsInfo.Text.Trim(), true));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator text is matched against both the maker and the checker fields in
                // the same And-then-Or pattern as the goods fields.
                queryField = GetQueryField("MakeBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.包含, htTextBoxOprt.Text, false));
                queryField = GetQueryField("CheckBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.包含, htTextBoxOprt.Text, true));
            }
            if (textBoxTextRemark.Text.Trim() != "")
            {
                // The remark matches when it contains the trimmed text.
                queryField = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.包含, textBoxTextRemark.Text.Trim(), false));
            }
            // The sort is always by MakeDay descending, whatever the filters.
            sortField = GetSortField("MakeDay");
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));

            // QueryPage does the counting and the first page fetch, and resets to page 1.
            QueryPage();
        }

        private void FillData()
        {
            // 显示
            ((ISupportInitialize)htDataGridView1).BeginInit();
            // An empty collection is bound first and then the fetched page, both wrapped in
            // BindingCollection; the layout below is reapplied on every page change.
            List<InvStorageInventoryDetailInfo> listModel = new List<InvStorageInventoryDetailInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageInventoryDetailInfo>(listModel);
            htDataGridView1.DataSource = new BindingCollection<InvStorageInventoryDetailInfo>(this._listModel);

            // AutoGenerateColumns is turned off after binding, so the columns generated from the
            // bound type are already there for the named lookups below.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;// 用户能否改变列的顺序
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; // 单元格文本自动换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;// 自动调整列宽
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;// 标题段高度 28

            // 标题名称
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // Each configured column is looked up by property name, given a header, width and
            // alignment, and made read-only.
            DataGridViewColumn column01 = htDataGridView1.Columns["RecordNo"];
            column01.HeaderText = "单据号";
            column01.Width = 120;
            column01.ReadOnly = true;
            column01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column02 = htDataGridView1.Columns["RecordStatusName"];
            column02.HeaderText = "状态";
            column02.Width = 60;
            column02.ReadOnly = true;
            column02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column03 = htDataGridView1.Columns["StorageName"];
            column03.HeaderText = "仓库";
            column03.Width = 100;
            column03.ReadOnly = true;
            column03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column04 = htDataGridView1.Columns["GoodsNoName"];
            column04.HeaderText = "商品";
            column04.Width = 200;
            column04.ReadOnly = true;
            column04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column05 = htDataGridView1.Columns["GoodsUnitName"];
            column05.HeaderText = "单位";
            column05.Width = 80;
            column05.ReadOnly = true;
            column05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;// 标题段文字对齐方式
            column05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;// 单元格文字对齐方式

            DataGridViewColumn column07 = htDataGridView1.Columns["InOutTypeName"];
            column07.HeaderText = "类型";
            column07.Width = 100;
            column07.ReadOnly = true;
            column07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column08 = htDataGridView1.Columns["InOutValue"];
            column08.HeaderText = "数量";
            column08.Width = 100;
            column08.ReadOnly = true;
            // "0.0000" shows four decimals, e.g. 12.5 appears as 12.5000; the price column uses
            // the same format.
            column08.DefaultCellStyle.Format = "0.0000";
            column08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;// 标题段文字对齐方式
            column08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;// 单元格文字对齐方式

            DataGridViewColumn column09 = htDataGridView1.Columns["InOutPrice"];
            column09.HeaderText = "单价";
            column09.Width = 100;
            column09.ReadOnly = true;
            column09.DefaultCellStyle.Format = "0.0000";
            column09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;// 标题段文字对齐方式
            column09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;// 单元格文字对齐方式

            DataGridViewColumn column10 = htDataGridView1.Columns["InOutMoney"];
            column10.HeaderText = "金额";
            column10.Width = 120;
            column10.ReadOnly = true;
            // "0.00" rounds money to two decimals, e.g. 3.456 appears as 3.46.
            column10.DefaultCellStyle.Format = "0.00";
            column10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;// 标题段文字对齐方式
            column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;// 单元格文字对齐方式

            DataGridViewColumn column86 = htDataGridView1.Columns["Computer"];
            column86.HeaderText = "计算机";
            column86.Width = 120;
            column86.ReadOnly = true;
            column86.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column86.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column87 = htDataGridView1.Columns["ComputerIP"];
            column87.HeaderText = "IP地址";
            column87.Width = 120;
            column87.ReadOnly = true;
            column87.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column87.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column81 = htDataGridView1.Columns["CreateBy"];
            column81.HeaderText = "创建人";
            column81.Width = 140;
            column81.ReadOnly = true;
            column81.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column81.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column82 = htDataGridView1.Columns["CreateDay"];
            column82.HeaderText = "创建时间";
            column82.Width = 150;
            column82.ReadOnly = true;
            // Timestamps show the date and a 24-hour time to the second.
            column82.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column82.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;// 标题段文字对齐方式
            column82.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;// 单元格文字对齐方式

            DataGridViewColumn column83 = htDataGridView1.Columns["ModifyBy"];
            column83.HeaderText = "修改人";
            column83.Width = 140;
            column83.ReadOnly = true;
            column83.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column83.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式

            DataGridViewColumn column84 = htDataGridView1.Columns["ModifyDay"];
            column84.HeaderText = "修改时间";
            column84.Width = 150;
            column84.ReadOnly = true;
            column84.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column84.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;// 标题段文字对齐方式
            column84.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;// 单元格文字对齐方式

            DataGridViewColumn column85 = htDataGridView1.Columns["Remark"];
            column85.HeaderText = "备注";
            column85.Width = 300;
            column85.ReadOnly = true;
            column85.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;// 标题段文字对齐方式
            column85.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;// 单元格文字对齐方式


            // 显示的顺序
            List<string> listField01 = new List<string>();
            // The position of each name in this list becomes that column's display index.
            listField01.Add("RecordNo");
            listField01.Add("RecordStatusName");
            listField01.Add("StorageName");
            listField01.Add("GoodsNoName");
            listField01.Add("GoodsUnitName");
            listField01.Add("InOutTypeName");
            listField01.Add("InOutValue");
            listField01.Add("InOutPrice");
            listField01.Add("InOutMoney");
            listField01.Add("Computer");
            listField01.Add("ComputerIP");
            listField01.Add("CreateBy");
            listField01.Add("CreateDay");
            listField01.Add("ModifyBy");
            listField01.Add("ModifyDay");
            listField01.Add("Remark");

            // Indices run from 0 to 15 in list order, one per name.
            int nDisplayIndex01 = 0;
            foreach (string item in listField01)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, item, nDisplayIndex01++);
            }

            ((ISupportInitialize)htDataGridView1).EndInit();
        }

        private void ExportData()
        {
            // The export is left entirely to the grid control.
            htDataGridView1.Export();
        }

        // 刷新
        public override void RefreshWin()
        {
            // The base refresh runs first, then the query is rebuilt from the current filters.
            base.RefreshWin();
            RefreshData("");
        }

        // 数据刷新：查询数据
        // strDataGridValue 选中记录值
        private void RefreshData(string strDataGridValue = "")
        {
            // 定位记录
            string sSysID = "";
            // A SysID passed in takes priority; otherwise the current row's SysID is read before
            // QueryData replaces the grid contents.
            if (strDataGridValue != "")
            {
                sSysID = strDataGridValue;
            }
            else
            {
                if (null != htDataGridView1.CurrentRow)
                {
                    sSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            // 刷新数据
            QueryData();
            // 定位行
            PointToDataGrid(sSysID);
        }

        // 定位行
        private void PointToDataGrid(string strSysID)
        {
            // Scans only the rows of the page now shown; since QueryData returns to page 1, a
            // record on a later page is not found and the position is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so the comparison
                // itself does not throw.
                string sValue = Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value);
                if (sValue == strSysID)
                {
                    // Moving the binding position makes that row the grid's current row; the first
                    // match ends the search.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }


        // 查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Rebuilds the conditions from the filters and shows page 1 of the result.
            QueryData();
        }

        // 导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export works on whatever the grid currently holds, which is the page last shown.
            ExportData();
        }
    }
}
