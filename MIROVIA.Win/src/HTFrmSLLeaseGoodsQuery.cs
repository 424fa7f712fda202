/*
 * Shows lease detail records in a paged, filterable grid. The constructor builds the controls and
 * attaches the button handlers. InitWin then resets the paging bar and the filter defaults, and
 * OpenWin logs the visit and disables any button the operator lacks rights for. Pressing Query
 * makes QueryData rebuild the shared condition and sort lists from the filter controls. QueryPage
 * counts the matching rows and derives the page count, and ChgPage clamps the index, sets the
 * paging links, fetches that page and hands it to FillData, which rebinds and lays out the grid.
 * Paging clicks reuse the stored conditions, so filter edits take effect only on the next Query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
//---------------------------------------------------
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 类名：租赁明细查询窗口
    /// </summary>
    public class HTFrmSLLeaseGoodsQuery : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Singleton business object; every count, page fetch and query-field lookup in this window
        /// goes through it.
        /// </summary>
        private MIROVIA.BLL.BLLSLLeaseGoods _BLLModel = MIROVIA.BLL.BLLSLLeaseGoods.GetInstance();
        /// <summary>
        /// Log business object. Only OpenWin uses it, to record entry into this window.
        /// </summary>
        private MIROVIA.BLL.BLLMngLog _logBLL = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Permission service. OpenWin checks the global operator id against one function name per
        /// button.
        /// </summary>
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Filter conditions from the last query. They are cleared and rebuilt only in QueryData,
        /// and every page change reuses them.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// Sort order for the last query. QueryData fills it with a single descending StartTime
        /// entry. ChgPage passes it to the page fetch, but the row count in QueryPage is taken
        /// without it.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSLLeaseGoodsQuery()
        {
            // Designer controls must exist before handlers are attached and InitWin touches them.
            InitializeComponent();

            // Both handlers are attached here rather than in InitializeComponent, so they are
            // attached once per window instance.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin runs before OpenWin, so the paging bar is wired and disabled before the
            // permission checks. No query runs on open, and the grid stays empty until Query is
            // pressed.
            InitWin();
            // OpenWin runs last, so the permission checks see controls that InitWin has already
            // set up.
            OpenWin();
        }

        #region （开放）打开窗口、初始化窗口_打开窗口
        /// <summary>
        /// 初始窗口，打开窗口
        /// </summary> 
        private void OpenWin()
        {
            // 日志
            string logInfo = "进入窗口 ★租赁明细";
            // The visit is logged before the permission checks, so it is recorded even when both
            // buttons end up disabled.
            _logBLL.Add(logInfo, HTLogType.Browse, "");

            // 权限
            if (!_oprtSVR.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmSLLeaseGoodsQuery_Query"))
            {
                // This only disables the button. Nothing here re-enables it, so it stays off for
                // the life of the window.
                this.htButtonNormalQuery.Enabled = false;
            }
            // Each right is checked on its own. Either button can be disabled while the other
            // stays usable.
            if (!_oprtSVR.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmSLLeaseGoodsQuery_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
        }
        #endregion

        #region （私有）分页相关
        /// <summary>
        /// 初始化分页条
        /// </summary>
        private void InitPage()
        {
            // Handlers are attached once here. Calling InitPage again would attach them twice, and
            // each click would then query twice.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // Pressing Enter in the page box does the same jump as the Goto link. Both handlers
            // compare against the page on screen.
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // All paging links stay disabled until the first query. ChgPage is the only method
            // that enables them again.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set while the designer range is still 1..1000. The range is then narrowed
            // to 1..1 until a query sets the real page count.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            // This clears the placeholder page text set by the designer, so nothing shows until a
            // query fills the label.
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// 统计页数（查询结果后）
        /// </summary>
        private void QueryPage()
        {
            // The count uses the same conditions as the page fetch in ChgPage, so the total and
            // the rows shown match.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            // Page size is read from the global setting only here, at query time. A change to that
            // setting reaches page changes only after the next Query.
            _nPageSize = MIROVIA.Global.HTGlobalInfo.gnPageSize;
            // Page count is the ceiling of total / size. For example, 45 rows with size 20 gives 2
            // full pages plus a remainder of 5, so 3 pages. Zero rows gives 0 pages.
            _nPageCount = _nQueryTotal / _nPageSize;
            // The remainder test adds the partial last page. For example, 40 rows with size 20
            // leave no remainder and give exactly 2 pages.
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount = _nPageCount + 1;
            }

            // Minimum is set before Maximum, so the page box range follows the new page count.
            htNumericUpDownPageIndex.Minimum = 1;
            // With zero rows this sets Maximum to 0. NumericUpDown then lowers Minimum to 0 as
            // well, which lets ChgPage store 0 in the box. The next query sets Minimum back to 1
            // before it raises Maximum.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query starts at page 1.
            ChgPage(1);
        }
        /// <summary>
        /// 执行翻页
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // Page index is 1-based. Out-of-range requests are clamped, not rejected. With 3
            // pages, a request for 5 shows page 3 and a request for 0 shows page 1.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // The upper clamp runs last, so with 0 pages the index ends at 0 and the label reads 0
            // / 0.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            // The box value is written only after clamping. A value outside the range set in
            // QueryPage would make the NumericUpDown throw.
            htNumericUpDownPageIndex.Value = _nPageIndex;

            // All links are disabled first, then only those valid for the current page are
            // enabled. First and Prev need index > 1, and Next and Last need a later page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                // Goto needs at least one page to jump to.
                this.htLinkLabelGotoPage.Enabled = true;
            }
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            // Worked cases with 3 pages: on page 1 only Next, Last and Goto are enabled, on page 2
            // every link is enabled, and on page 3 First, Prev and Goto are enabled.
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // The label shows the total row count, then the current page over the page count. The
            // fetch that follows uses the saved conditions and sort with the page size captured by
            // QueryPage, and it replaces _listModel before FillData binds it.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // 查询数据
            this._listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, this._listQuery, this._listSort);
            // 填充数据
            FillData();
        }
        /// <summary>
        /// Jumps to page 1 using the stored conditions. The filters are not read again.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // _nPageIndex is set here as well as inside ChgPage, so it holds the requested page
            // even before clamping.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Steps back one page. The link is enabled only when the index is above 1.
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No bounds check here. ChgPage clamps the result.
            _nPageIndex = _nPageIndex - 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is enabled only when a later page exists. ChgPage clamps the result to
            // _nPageCount in any case.
            _nPageIndex = _nPageIndex + 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the page count from the last QueryPage. With zero pages the index would be 0,
            // but the link is disabled in that case.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The jump is skipped when the box already shows the current page, which avoids a
            // repeat fetch.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        /// <summary>
        /// This acts only on Enter. It queries only when the box value differs from the page
        /// on screen.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are left alone and reach the NumericUpDown as usual.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Reading Value picks up the number typed into the box, limited to the range that
            // QueryPage set.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #region （私有）窗口_初始化窗口
        /// <summary>
        /// 初始窗口
        /// </summary> 
        private void InitWin()
        {
            // InitPage must run before any query, because it attaches the paging handlers that
            // ChgPage relies on.
            InitPage();
            // The rental-time filter starts unchecked, and the return-time box keeps its designer
            // default. With neither box checked, QueryData adds no date condition at all.
            htCheckBoxStartTime.Checked = false;
            // The range defaults to today, from midnight to 23:59:59.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Midnight of tomorrow minus one second gives today's 23:59:59.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // 状态
            List<DictionaryEntry> list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTGoodsLeaseBillStatus));
            // A blank first entry lets the user choose no status filter. QueryData skips the
            // status condition when the combo text is empty.
            list.Insert(0, new DictionaryEntry("", ""));
            // DisplayMember and ValueMember are set before DataSource, so the combo binds with the
            // right members from the start.
            htComboBoxBillStatus.DisplayMember = "Key";
            htComboBoxBillStatus.ValueMember = "Value";
            htComboBoxBillStatus.DataSource = list;
            // DropDownList prevents typed text, so the text always matches a list entry.
            htComboBoxBillStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is the blank entry inserted above, so the window opens with no status
            // filter.
            if (htComboBoxBillStatus.Items.Count > 0)
            {
                htComboBoxBillStatus.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 查询数据_查询数据
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            // 查询条件
            _listQuery.Clear();
            // Both lists are emptied together. Conditions from the previous query never carry over
            // into the new one.
            _listSort.Clear();
            // These two locals are reused for every condition. Each GetQueryField lookup replaces
            // the value before it is used.
            MIROVIA.Model.HTQueryField field = null;
            MIROVIA.Model.HTSortField fieldSort = null;
            // 时间段
            if (htCheckBoxStartTime.Checked == true)
            {
                // Both date checkboxes use the same pair of pickers. If both are checked, rental
                // time and return time must each fall in that range. Bounds are sent as date-only
                // text, so the 23:59:59 set on the end picker is dropped.
                field = _BLLModel.GetQueryField("StartTime");
                // The pickers are formatted as yyyy-MM-dd text. For example, a start picker on the
                // first day of a month sends that date with no time part.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // This block is independent of the rental-time block. Checking only this box filters
            // by return time alone.
            if (htCheckBoxEndTime.Checked == true)
            {
                field = _BLLModel.GetQueryField("EndTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            //
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // One search box matches goods number, name, spell code or scan code. The first
                // condition here has true as its second argument, and the last has true as its
                // final argument. The operator block below follows the same pattern, so keep these
                // flags in step when adding or removing a field from this set.
                field = _BLLModel.GetQueryField("GoodsNo");
                // The trimmed text goes into each Like condition in this group.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), false));
                field = _BLLModel.GetQueryField("GoodsName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), false));
                field = _BLLModel.GetQueryField("SpellCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), false));
                field = _BLLModel.GetQueryField("ScanCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), true));
            }

            //
            if (htTextBoxGoodsType.Text.Trim().Length > 0)
            {
                field = _BLLModel.GetQueryField("GoodsTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, htTextBoxGoodsType.Text, false));
            }

            //
            if (htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                // Bill number is matched with Like on the trimmed text, so part of a number can
                // match.
                field = _BLLModel.GetQueryField("BillRecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, htTextBoxBillRecordNo.Text.Trim(), false));
            }

            // The text is empty only when the blank first entry is selected. DropDownList style
            // rules out any other empty text.
            if (htComboBoxBillStatus.Text != "")
            {
                field = _BLLModel.GetQueryField("BillStatus");
                // SelectedValue holds the enum value from the list built in InitWin, not the
                // display description.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Equal, Convert.ToString(htComboBoxBillStatus.SelectedValue), false));
            }  
            //
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator text matches either the creator or the person who returned the
                // goods, with the same first/last flag pattern as the goods search.
                field = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field, HTQueryOperator.Like, htTextBoxOprt.Text, false));
                field = _BLLModel.GetQueryField("BackBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, htTextBoxOprt.Text.Trim(), true));
            }
            //
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // Remark is matched with Like on the trimmed text. The multiline box can hold line
                // breaks, and these are passed through as typed.
                field = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }
            // 排序
            fieldSort = _BLLModel.GetSortField("StartTime");
            // Rows come back newest rental first. This is the only sort the window sends.
            _listSort.Add(new HTSortInfo(fieldSort, HTQuerySortType.Desc));

            // 执行查询
            QueryPage();
        }
        /// <summary>
        /// 填充主表_填充主表
        /// </summary> 
        private void FillData()
        {
            // BeginInit and EndInit at the end enclose the rebinding and all column setup below.
            htDataGridView1.BeginInit();

            // 清空旧数据
            List<MIROVIA.Model.SLLeaseGoodsInfo> blankModel = new List<MIROVIA.Model.SLLeaseGoodsInfo>();
            // Binding an empty collection first clears the previous page's rows before the new
            // list is bound.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.SLLeaseGoodsInfo>(blankModel);

            // 写入新数据
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.SLLeaseGoodsInfo>(this._listModel);
            // Every column name looked up below must exist in the grid after binding. A missing
            // name gives a null column, and the next property set throws.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // With AutoSizeRowsMode set to None further down, rows keep their template height.
            // Wrapped text is then cut at that height instead of growing the row.
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // The explicit header height takes effect only because the mode was switched from the
            // designer's AutoSize to EnableResizing above.
            htDataGridView1.ColumnHeadersHeight = 28;

            // 隐藏全部列，按需显示列
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn columnVisible in htDataGridView1.Columns)
                {
                    columnVisible.Visible = false;
                }
            }

            // 营业单号
            DataGridViewColumn column= htDataGridView1.Columns["BillRecordNo"];
            column.HeaderText = "营业单号";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 状态
            column = htDataGridView1.Columns["BillStatusName"];
            column.HeaderText = "状态";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 商品类型
            column = htDataGridView1.Columns["GoodsTypeName"];
            column.HeaderText = "商品类型";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;            
            // 商品
            column = htDataGridView1.Columns["GoodsNoName"];
            column.HeaderText = "商品";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 单位
            column = htDataGridView1.Columns["GoodsUnitName"];
            column.HeaderText = "单位";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 数量
            column = htDataGridView1.Columns["LeaseNum"];
            column.HeaderText = "数量";
            column.Width = 80;
            column.ReadOnly = true;
            // The format 0.00 always shows two decimals. For example, 3 shows as 3.00 and 2.5 as
            // 2.50.
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 金额
            column = htDataGridView1.Columns["BillValue"];
            column.HeaderText = "金额";
            column.Width = 80;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
 
            // 租赁时间
            column = htDataGridView1.Columns["StartTime"];
            column.HeaderText = "租赁时间";
            column.Width = 150;
            column.ReadOnly = true;
            // Times show to the second, unlike the date pickers, which show only the day.
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 归还时间
            column = htDataGridView1.Columns["EndTime"];
            column.HeaderText = "归还时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 计算机
            column = htDataGridView1.Columns["Computer"];
            column.HeaderText = "计算机";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 计算机IP
            column = htDataGridView1.Columns["ComputerIP"];
            column.HeaderText = "IP地址";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 创建人
            column = htDataGridView1.Columns["CreateBy"];
            column.HeaderText = "创建人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            // 创建时间
            column = htDataGridView1.Columns["CreateDay"];
            column.HeaderText = "创建时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 备注
            column = htDataGridView1.Columns["Remark"];
            column.HeaderText = "备注";
            column.Width = 300;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            

            // This list fixes the display order of the visible columns, left to right. Each name
            // must match a column configured above.
            List<string> listField = new List<string>();
            // Fourteen names follow. Their list position becomes the display index, from
            // BillRecordNo at 0 to Remark at 13.
            listField.Add("BillRecordNo");
            listField.Add("BillStatusName");
            listField.Add("GoodsTypeName");
            listField.Add("GoodsNoName");
            listField.Add("GoodsUnitName");
            listField.Add("LeaseNum");
            listField.Add("BillValue");         
            listField.Add("StartTime");
            listField.Add("EndTime");
            listField.Add("Computer");
            listField.Add("ComputerIP");
            listField.Add("CreateBy");
            listField.Add("CreateDay");
            listField.Add("Remark");
            int indexColumn = 0;
            foreach (string strField in listField)
            {
                // Each call gets the next index in turn. Reordering the Add calls above reorders
                // the visible columns.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strField, indexColumn);
                indexColumn++;
            }
            // This closes the BeginInit at the top of the method, so the grid applies the
            // rebinding and column setup together.
            htDataGridView1.EndInit();
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export goes through the grid control itself, not the business object, and runs no
            // new query.
            htDataGridView1.Export();
        }
        #endregion

        /// <summary>
        /// 刷新窗口_刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is requeried from the current filter
            // controls.
            base.RefreshWin();
            // An empty argument makes RefreshData keep the currently selected row.
            RefreshData("");
        }
        /// <summary>
        /// 刷新数据_刷新数据
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // The selected row's SysID is captured before QueryData rebinds the grid, because
            // rebinding loses the selection.
            string strSysID = "";
            // A SysID passed in by the caller takes priority over the row currently selected in
            // the grid.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                // CurrentRow is null when the grid has no rows, for example before the first
                // query. In that case no SysID is captured.
                if (htDataGridView1.CurrentRow != null)
                {
                    // The SysID column is hidden by FillData, but it stays in the grid and still
                    // holds each row's value.
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            // QueryData returns to page 1. A remembered row on a later page is not found, and the
            // position stays where the rebinding left it.
            QueryData();
            // 快速定位到左列表的记录行
            PointToDataGrid(strSysID);
        }
        /// <summary>
        /// 定位到左记录行
        /// </summary>
        /// <param name="strSysID">系统号</param>
        private void PointToDataGrid(string strSysID)
        {
            // This searches only the rows of the current page. With no match, the current position
            // is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // The row is matched by comparing SysID cell values as strings.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the currency manager position moves the grid's current row to the
                    // match.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }

        #region 鼠标点击_鼠标点击
        /// <summary>
        /// 查询_鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Every press rebuilds the conditions from the current filter values and returns the
            // grid to page 1.
            QueryData();
        }
        /// <summary>
        /// 导出_单击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export runs no new query.
            ExportData();
        }
        #endregion


        #region 释放、刷新窗口资源_释放、刷新窗口资源
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base window
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // 释放资源
            if (disposing && (components != null))
            {
                // The components container is disposed only on an explicit dispose, not when
                // disposing is false.
                components.Dispose();
            }
            // The base call always runs, including when components is null.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxGoodsType = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxStartTime = new MIROVIA.Controls.HTCheckBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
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
            this.htCheckBoxEndTime = new MIROVIA.Controls.HTCheckBox();
            this.htComboBoxBillStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBillRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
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
            this.htPanelMain.Size = new System.Drawing.Size(900, 608);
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TopLeft;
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
            this.htPanelRpt01.Controls.Add(this.htTextBoxBillRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htComboBoxBillStatus);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxEndTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxGoodsType);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxStartTime);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 608);
            this.htPanelRpt01.TabIndex = 7;
            // 
            // htTextBoxGoodsType
            // 
            this.htTextBoxGoodsType.Location = new System.Drawing.Point(20, 347);
            this.htTextBoxGoodsType.Name = "htTextBoxGoodsType";
            this.htTextBoxGoodsType.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxGoodsType.TabIndex = 114;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(67, 430);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(145, 21);
            this.htTextBoxOprt.TabIndex = 113;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(16, 434);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 112;
            this.htLabel5.Text = "操作员";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(51, 480);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(161, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 483);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxStartTime
            // 
            this.htCheckBoxStartTime.AutoSize = true;
            this.htCheckBoxStartTime.Location = new System.Drawing.Point(18, 79);
            this.htCheckBoxStartTime.Name = "htCheckBoxStartTime";
            this.htCheckBoxStartTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxStartTime.TabIndex = 101;
            this.htCheckBoxStartTime.Text = "租赁时间";
            this.htCheckBoxStartTime.UseVisualStyleBackColor = true;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(16, 322);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 98;
            this.htLabel3.Text = "商品类型";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(20, 278);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxEmpInfo.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(18, 253);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(161, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "商品编号、名称、简写、条码";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TopLeft;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(18, 22);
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(75, 139);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(16, 143);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(75, 107);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(16, 111);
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 570);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 8;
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 570);
            this.htDataGridView1.TabIndex = 9;
            // 
            // htCheckBoxEndTime
            // 
            this.htCheckBoxEndTime.AutoSize = true;
            this.htCheckBoxEndTime.Location = new System.Drawing.Point(114, 79);
            this.htCheckBoxEndTime.Name = "htCheckBoxEndTime";
            this.htCheckBoxEndTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxEndTime.TabIndex = 115;
            this.htCheckBoxEndTime.Text = "归还时间";
            this.htCheckBoxEndTime.UseVisualStyleBackColor = true;
            // 
            // htComboBoxBillStatus
            // 
            this.htComboBoxBillStatus.FormattingEnabled = true;
            this.htComboBoxBillStatus.Location = new System.Drawing.Point(51, 389);
            this.htComboBoxBillStatus.Name = "htComboBoxBillStatus";
            this.htComboBoxBillStatus.Size = new System.Drawing.Size(163, 20);
            this.htComboBoxBillStatus.TabIndex = 116;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(16, 392);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(29, 12);
            this.htLabel6.TabIndex = 117;
            this.htLabel6.Text = "状态";
            // 
            // htTextBoxBillRecordNo
            // 
            this.htTextBoxBillRecordNo.Location = new System.Drawing.Point(20, 208);
            this.htTextBoxBillRecordNo.Name = "htTextBoxBillRecordNo";
            this.htTextBoxBillRecordNo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxBillRecordNo.TabIndex = 118;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(18, 183);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(53, 12);
            this.htLabel7.TabIndex = 119;
            this.htLabel7.Text = "营业单号";
            // 
            // HTFrmSLLeaseGoodsQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLLeaseGoodsQuery";
            this.Size = new System.Drawing.Size(900, 646);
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

        #endregion


        /// <summary>
        /// Rows of the page on screen. ChgPage replaces this list on each page change and FillData
        /// binds it.
        /// </summary>
        private System.Collections.Generic.List<MIROVIA.Model.SLLeaseGoodsInfo> _listModel;
        /// <summary>
        /// Row count for the conditions of the last query. It drives both the page count and the
        /// label.
        /// </summary>
        private int _nQueryTotal;
        /// <summary>
        /// Page size captured at the last query. Every page fetch uses it.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Number of pages, the ceiling of total over size. It is 0 when the query matched nothing.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// Current page, 1-based. It is 0 only when there are no pages, and the link handlers
        /// adjust it before calling ChgPage.
        /// </summary>
        private int _nPageIndex;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        /// <summary>
        /// Multiline remark filter. Its trimmed text becomes a Like condition on Remark.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Turns the rental-time date condition on or off.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxStartTime;
        private MIROVIA.Controls.HTLabel htLabel3;
        /// <summary>
        /// Single search box for goods number, name, spell code and scan code.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        /// <summary>
        /// End of the shared date range. Both time filters read it, as date-only text.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        /// <summary>
        /// Start of the shared date range. Both time filters read it.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// Page box. Its range is reset on each query, and ChgPage keeps its value in step with the
        /// page shown.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Result grid. FillData rebinds it on each page change.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxGoodsType;
        /// <summary>
        /// Operator filter, matched against both the creator and the person who returned the goods.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;
        /// <summary>
        /// Turns the return-time date condition on or off, independently of the rental-time box.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxEndTime;
        /// <summary>
        /// Status filter. Its first entry is blank, meaning no status condition.
        /// </summary>
        private MIROVIA.Controls.HTComboBox htComboBoxBillStatus;
        private MIROVIA.Controls.HTLabel htLabel6;
        /// <summary>
        /// Bill number filter, matched with Like.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel7;
    }
}
