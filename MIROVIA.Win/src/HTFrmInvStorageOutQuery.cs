/*
 * Runs a paged, filtered query over outbound stock detail rows and shows one page at a time in a
 * grid that can be exported. The constructor wires the buttons, resets the controls in InitWin,
 * then loads the filter and sort field definitions and applies permission checks in OpenWin. A
 * query click goes through QueryData, which turns the filter controls into `_listQuery` and
 * `_listSort`. QueryPage counts the matching rows and works out the page count. ChgPage fetches
 * one page, and FillData binds it and lays out the columns. The paging links and RefreshWin reuse
 * the same shared lists and page counters, so a page change keeps the last filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗口添加 出库查询功能
    /// </summary>
    public partial class HTFrmInvStorageOutQuery : HTBaseWin03
    {
        /// <summary>
        /// Shared instances: the detail data layer supplies counts, pages and field definitions,
        /// the log layer records window entry, and the login service answers permission checks.
        /// </summary>
        private BLL.BLLInvStorageOutDetail _BLLModel = BLL.BLLInvStorageOutDetail.GetInstance();
        private BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Holds only the rows of the current page, replaced on every ChgPage call and bound to the
        /// grid by FillData.
        /// </summary>
        private List<InvStorageOutDetailInfo> _listModel;	        //界面对应的实体类列表
        /// <summary>
        /// Built from scratch by each QueryData call, then reused unchanged by every later page
        /// change until the next query.
        /// </summary>
        private List<HTQueryInfo> _listQuery;                           //查询参数列表
        private List<HTSortInfo> _listSort;                             //排序参数列表
        /// <summary>
        /// Loaded once in OpenWin, then looked up by key through GetQueryField and GetSortField
        /// when the filters are built.
        /// </summary>
        private List<HTQueryField> _listQueryField;  //列属性定义
        private List<HTSortField> _listSortField;  //列属性定义

        /// <summary>
        /// Set by QueryPage; `_nPageIndex` is 1-based and is clamped by ChgPage to the range
        /// 1.._nPageCount.
        /// </summary>
        private int _nQueryTotal;	//结果总数
        private int _nPageSize;		//每页大小
        private int _nPageCount;		//总页数
        private int _nPageIndex;		//当前页索引

        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmInvStorageOutQuery()
        {
            // Runs before any handler is attached, because the handlers refer to the controls it
            // creates.
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin must run before OpenWin, and OpenWin must run before any query, since it
            // creates the lists QueryData clears. No query runs here, so the grid stays empty
            // until the query button or RefreshWin.
            InitWin();
            OpenWin();
        }

        #region 界面控制

        /// <summary>
        /// Attaches the paging handlers once and leaves every link disabled, because there is
        /// nothing to page through before a query.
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
            // Value is set before the range so that, after Maximum becomes 1, a value of 1 lies
            // within 1..1.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// Page count is the ceiling of total over page size, done with integer division plus one
        /// extra page for any remainder. For example, 45 rows at 20 per page gives 45/20 = 2, and
        /// the remainder 5 adds a page, for 3. Exactly 40 rows gives 2 pages with no extra.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            // Limits the page box to the new page count, so Goto can never ask for a page past the
            // end.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // Every new query starts at page 1, whatever page was shown before.
            ChgPage(1);
        }
        /// <summary>
        /// Clamps the requested page, sets the link states, updates the page label, then fetches
        /// and binds that page. All navigation paths end here.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            // The lower bound is applied before the upper bound. When the page count is 0, a
            // request ends at index 0 rather than 1. With 3 pages, a request for 5 becomes 3.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then switched on only where the current position
            // allows, so no state from the previous page carries over.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto needs at least one page. First and Prev need a page before the current one.
            // Next and Last need a page after it. On page 3 of 3, only Goto, First and Prev are
            // enabled.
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

            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches only the requested page with the current filters and sort, then rebinds the
            // grid from that list.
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
            // From page 1 this would reach 0, but ChgPage clamps it back to 1, and the link is
            // disabled on page 1 anyway.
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
            // Jumps straight to the count computed by QueryPage; this goes through ChgPage like
            // every other path.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box is limited to 1..page count by QueryPage, so the value is already in range.
            // Re-fetching the current page is skipped.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        /// <summary>
        /// This acts only on Enter in the box, and reloads the grid when the value differs
        /// from the current page.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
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


        private void InitWin()
        {
            // Wires and resets paging first, so the page controls are in their empty state before
            // any filter defaults are set.
            InitPage();

            htCheckBoxMakeDay.Checked = false;
            htCheckBoxCheckDay.Checked = false;

            // The range defaults to today, with the end at 23:59:59. QueryData sends only the
            // yyyy-MM-dd part of both pickers, so the time portion does not reach the filter.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";
            // A blank entry is put first so the status filter can be left unset; QueryData skips
            // the status condition when the combo text is empty.
            List<DictionaryEntry> list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            list.Insert(0, new DictionaryEntry("", ""));
            // Keys are shown as text, and the selected Value is what QueryData sends as the status
            // filter.
            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = list;
            // DropDownList blocks free typing, so the combo text is always the blank entry or one
            // of the listed statuses.
            htComboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            if (htComboBoxStatus.Items.Count > 0)
            {
                htComboBoxStatus.SelectedIndex = 0;
            }
        }
        private void OpenWin()
        {
            string strLog = "进入窗口 ★出库查询";
            // Records that the window was opened before permissions are checked.
            _BLLLog.Add(strLog, HTLogType.窗口控制, "");

            //按钮权限处理
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageOutQuery_Query"))
            {
                // Each button is disabled on its own when the operator lacks the matching function
                // key. Both checks use the logged-in operator id from global state.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageOutQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            //初始化数据
            _listQuery = new List<HTQueryInfo>();
            // Created here rather than in the field declarations, so QueryData and the paging code
            // depend on OpenWin having run.
            _listSort = new List<HTSortInfo>();

            // Column definitions come from the data layer, and the keys used in QueryData must
            // exist in them.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        //根据属性KEY得到属性定义
        private HTQueryField GetQueryField(string strKey)
        {
            // Key matching ignores case by upper-casing both sides. First throws
            // InvalidOperationException when no definition has the key, so a misspelled key in
            // QueryData fails at query time.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        private HTSortField GetSortField(string strKey)
        {
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }


        #endregion

        #region 界面控制-查询数据
        private void QueryData()
        {
            WriteMsg("");

            // Both lists are cleared so conditions from a previous query never pile up; paging
            // then reuses the rebuilt lists.
            _listQuery.Clear();
            _listSort.Clear();
            HTQueryField oQueryField = null;
            HTSortField oSortField = null;
            // Each checked box adds a lower and an upper bound on its own date field using the
            // same two pickers. Checking both boxes ANDs two ranges, so a row must fall in the
            // range for both dates.
            if (htCheckBoxCheckDay.Checked)
            {
                oQueryField = GetQueryField("CheckDay");
                // The lower and upper bounds use the date text only, for example 2-sided limits
                // like "yyyy-MM-dd" to "yyyy-MM-dd" taken from the pickers.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxMakeDay.Checked)
            {
                oQueryField = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.等于, htTextBoxRecordNo.Text.Trim(), false));
            }
            // The check is on the displayed text, but the condition uses SelectedValue, the enum
            // value bound as ValueMember in InitWin.
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("RecordStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.等于, htComboBoxStatus.SelectedValue.ToString(), false));
            }
            // Storage and customer names are pattern matches on the trimmed text, while the record
            // number above must match exactly.
            if (htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("StorageName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Like, htTextBoxStorageInfo.Text.Trim(), false));
            }
            if (htTextBoxSupplierInfo.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("SupplierName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Like, htTextBoxSupplierInfo.Text.Trim(), false));
            }
            if (htTextBoxGoodsInfo.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("GoodsNo");
                // One text is matched against goods number, name, spell code and scan code. The
                // first entry joins with AND and the rest with OR. The first entry passes true in
                // the second argument and the last passes true in the final argument, the same
                // pairing used for the operator group below.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, oQueryField, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), false));
                oQueryField = GetQueryField("GoodsName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, oQueryField, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), false));
                oQueryField = GetQueryField("SpellCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, oQueryField, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), false));
                oQueryField = GetQueryField("ScanCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, oQueryField, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), true));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("MakeBy");
                // Make-by and check-by form a pair joined by OR. This pair uses the text as typed,
                // without the Trim used by the other filters.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, oQueryField, HTQueryOperator.Like, htTextBoxOprt.Text, false));
                oQueryField = GetQueryField("CheckBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, oQueryField, HTQueryOperator.Like, htTextBoxOprt.Text, true));
            }
            if (textBoxTextRemark.Text.Trim() != "")
            {
                oQueryField = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }

            //设置默认的排序规则
            oSortField = GetSortField("MakeDay");
            // A single default sort on make day is always applied; the user has no sort control on
            // this window.
            _listSort.Add(new HTSortInfo(oSortField, HTQuerySortType.倒排));

            // Counting and the first-page fetch run with the lists just built.
            QueryPage();
        }
        #endregion

        #region 界面控制-显示数据
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and column setup below.
            htDataGridView1.BeginInit();

            //为了显示效果，需要清空
            List<InvStorageOutDetailInfo> listModelEmpty = new List<InvStorageOutDetailInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageOutDetailInfo>(listModelEmpty);
            htDataGridView1.DataSource = new BindingCollection<InvStorageOutDetailInfo>(_listModel);
            // Columns come from the first binding, when generation is still on. Turning it off
            // keeps the same columns on later rebinds, so their widths, headers and hidden state
            // are kept.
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
            //行，隐藏缺省列
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // Only runs while SysID is still visible, which is the first fill. On later fills
                // SysID is already hidden, so the listed columns set below stay visible. SysID
                // stays bound, so RefreshData and PointToDataGrid can read it from each row.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            //显示指定列
            DataGridViewColumn oColumn = htDataGridView1.Columns["RecordNo"];
            // Each listed column is looked up by property name. A property that
            // InvStorageOutDetailInfo lacks would make the lookup return null and the settings
            // below fail.
            oColumn.HeaderText = "单据号";
            oColumn.Width = 120;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["RecordStatusName"];
            oColumn.HeaderText = "状态";
            oColumn.Width = 60;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["StorageName"];
            oColumn.HeaderText = "仓库";
            oColumn.Width = 100;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["SupplierName"];
            oColumn.HeaderText = "客户";
            oColumn.Width = 100;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["GoodsNoName"];
            oColumn.HeaderText = "商品";
            oColumn.Width = 200;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["GoodsUnitName"];
            oColumn.HeaderText = "单位";
            oColumn.Width = 80;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            oColumn = htDataGridView1.Columns["OutValue"];
            oColumn.HeaderText = "数量";
            oColumn.Width = 100;
            oColumn.ReadOnly = true;
            // Quantity and unit price show four decimals, while the amount below shows two.
            oColumn.DefaultCellStyle.Format = "0.0000";
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            oColumn = htDataGridView1.Columns["OutPrice"];
            oColumn.HeaderText = "单价";
            oColumn.Width = 100;
            oColumn.ReadOnly = true;
            oColumn.DefaultCellStyle.Format = "0.0000";
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            oColumn = htDataGridView1.Columns["OutMoney"];
            oColumn.HeaderText = "金额";
            oColumn.Width = 120;
            oColumn.ReadOnly = true;
            oColumn.DefaultCellStyle.Format = "0.00";
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            oColumn = htDataGridView1.Columns["Computer"];
            oColumn.HeaderText = "计算机";
            oColumn.Width = 120;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["ComputerIP"];
            oColumn.HeaderText = "IP地址";
            oColumn.Width = 120;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["CreateBy"];
            oColumn.HeaderText = "创建人";
            oColumn.Width = 140;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["CreateDay"];
            oColumn.HeaderText = "创建时间";
            oColumn.Width = 150;
            oColumn.ReadOnly = true;
            // Timestamps include seconds, unlike the date-only filters built in QueryData.
            oColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            oColumn = htDataGridView1.Columns["ModifyBy"];
            oColumn.HeaderText = "修改人";
            oColumn.Width = 140;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oColumn = htDataGridView1.Columns["ModifyDay"];
            oColumn.HeaderText = "修改时间";
            oColumn.Width = 150;
            oColumn.ReadOnly = true;
            oColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            oColumn = htDataGridView1.Columns["Remark"];
            oColumn.HeaderText = "备注";
            oColumn.Width = 300;
            oColumn.ReadOnly = true;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //调整列顺序
            List<string> listColumnName = new List<string>();
            listColumnName.Add("RecordNo");
            listColumnName.Add("RecordStatusName");
            listColumnName.Add("StorageName");
            listColumnName.Add("SupplierName");
            listColumnName.Add("GoodsNoName");
            listColumnName.Add("GoodsUnitName");
            listColumnName.Add("OutValue");
            listColumnName.Add("OutPrice");
            listColumnName.Add("OutMoney");
            listColumnName.Add("Computer");
            listColumnName.Add("ComputerIP");
            listColumnName.Add("CreateBy");
            listColumnName.Add("CreateDay");
            listColumnName.Add("ModifyBy");
            listColumnName.Add("ModifyDay");
            listColumnName.Add("Remark");
            int nDisplayIndex = 0;
            foreach (string strColumnName in listColumnName)
            {
                // Gives each listed column display positions 0..15 in list order, so the on-screen
                // order follows this list and not the property order.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, nDisplayIndex++);
            }

            htDataGridView1.EndInit();
        }
        private void ExportData()
        {
            // Exports whatever the grid currently holds; it does not run a query first.
            this.htDataGridView1.Export();
        }
        #endregion

        public override void RefreshWin()
        {
            // The base refresh runs first, then the query is re-run, trying to keep the selected
            // row.
            base.RefreshWin();
            RefreshData();
        }
        private void RefreshData(string strDataGridValue = "")
        {
            //保存当前位置
            string strValue = "";
            // An explicit SysID takes priority; otherwise the current row's SysID is kept, and
            // with no current row the value stays empty.
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData rebuilds the filters from the current controls and returns to page 1. A
            // row that now sits on another page is not found afterwards.
            QueryData();

            //恢复原位置
            PointToDataGrid(strValue);
        }

        #region 列表定位
        private void PointToDataGrid(string strSysID)
        {
            // Scans only the rows of the page now bound and stops at the first row whose SysID
            // matches. With no match the grid position is left as the rebind set it.
            for (int nPos = 0; nPos < htDataGridView1.Rows.Count; nPos++)
            {
                if (Convert.ToString(htDataGridView1.Rows[nPos].Cells["SysID"].Value) == strSysID)
                {
                    // Moves the binding position of the grid's data source, which changes the
                    // current row.
                    this.BindingContext[htDataGridView1.DataSource].Position = nPos;
                    return;
                }
            }
        }

        #endregion

        #region 界面控制-事件触发
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the filters from the controls as they are now and shows page 1.
            QueryData();
        }
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        #endregion
    }
}
