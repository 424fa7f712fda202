/*
 * Implements a paged query screen for venue bills. The user fills filters in the left panel, and
 * QueryData turns each filled filter into HTQueryInfo entries, adds one StartTime-descending sort,
 * and passes both lists to QueryPage. QueryPage asks the BLL for the matching row count, derives
 * the page count and loads page 1 through ChgPage. ChgPage clamps the page index, sets which
 * paging links are enabled, reads one page of models and calls FillData to bind and lay out the
 * grid. The paging handlers, the query button and RefreshWin all route back through ChgPage or
 * QueryData, sharing _listQuery, _listSort and the four paging fields. OpenWin must have created
 * the query and sort lists before any query runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win {
    /// <summary>
    /// 窗口 - 营业查询
    /// </summary>
    public partial class HTFrmSptVenueBillQuery : MIROVIA.Controls.HTBaseWin03 {
        /// <summary>
        /// BLL Model
        /// </summary>
        private MIROVIA.BLL.BLLSptVenueBill _BLLModel = MIROVIA.BLL.BLLSptVenueBill.GetInstance();
        /// <summary>
        /// Used by OpenWin to record that the window was opened.
        /// </summary>
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Used by OpenWin to check the current operator's query and export permissions.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();


        /// <summary>
        /// 模型列表
        /// </summary>
        private List<MIROVIA.Model.SptVenueBillInfo> _listModel;
        /// <summary>
        /// 查询信息
        /// </summary>
        private List<MIROVIA.Model.HTQueryInfo> _listQuery;
        /// <summary>
        /// 排序信息
        /// </summary>
        private List<MIROVIA.Model.HTSortInfo> _listSort;
        /// <summary>
        /// 查询字段
        /// </summary>
        private List<MIROVIA.Model.HTQueryField> _listQueryField;
        /// <summary>
        /// 排序字段
        /// </summary>
        private List<MIROVIA.Model.HTSortField> _listSortField;

        /// <summary>
        /// Matching row count for the current filters, from GetModelCount in QueryPage.
        /// </summary>
        private int _nQueryTotal;
        /// <summary>
        /// Rows per page, re-read from HTGlobalInfo.gnPageSize on every query, so a changed global
        /// takes effect at the next query.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Page count, the ceiling of _nQueryTotal / _nPageSize; it is 0 when nothing matches.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// Current 1-based page. ChgPage clamps it into 1.._nPageCount, so it ends at 0 when there
        /// are no pages.
        /// </summary>
        private int _nPageIndex;

        /// <summary>
        /// 窗口
        /// </summary>
        public HTFrmSptVenueBillQuery() {
            // Must run first, because the handler wiring and InitWin below touch the
            // designer-created controls.
            InitializeComponent();

            // Only the two buttons are wired here; the paging links get their handlers in
            // InitPage, which InitWin calls.
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;

            InitWin();          //初始化窗口
            // No query runs during construction, so the grid stays empty until the query button is
            // clicked or RefreshWin is called.
            OpenWin();          //打开窗口，初始显示内容
        }

        /// <summary>
        /// 初始化分页
        /// </summary>
        private void InitPage() {
            // Called only from InitWin, so each paging handler is attached once per window.
            htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;

            // Every link starts disabled because no page is loaded yet; ChgPage re-enables them to
            // match each loaded page.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set while the designer range 1..1000 still applies, and only then is the
            // range narrowed to 1..1.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            // Left blank until ChgPage writes the totals.
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// 查询分页
        /// </summary>
        private void QueryPage() {
            //更新查询结果
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division plus a remainder check gives a ceiling. Example: 45 rows at 20 per
            // page gives 45 / 20 = 2, and 45 % 20 = 5 > 0 raises it to 3 pages.
            _nPageCount = (_nQueryTotal / _nPageSize);
            if (_nQueryTotal % _nPageSize > 0) {
                _nPageCount += 1;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the page spinner to the real page count, so the goto link and Enter key
            // request only existing pages.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // Every new query starts again from the first page.
            ChgPage(1);
        }
        /// <summary>
        /// 切换分页
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex) {
            // The low clamp runs before the high clamp. With 0 pages a request for 1 passes the
            // first check and is then lowered to 0 by the second.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1) {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount) {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then re-enabled for the current state, so no link
            // stays enabled from the previous page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto works whenever at least one page exists.
            if (_nPageCount > 0) {
                htLinkLabelGotoPage.Enabled = true;
            }

            // Example: with 3 pages, on page 1 only Next and Last are enabled, on page 2 all four
            // are, and on page 3 only First and Prev are.
            if (_nPageIndex > 1) {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex) {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }

            // Example: 45 rows on page 2 of 3 shows " 总行数：45      页数：2 / 3".
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //读取模型列表
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            // FillData binds _listModel, so the page must be read into it first.
            FillData();
        }
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Also sets _nPageIndex, although ChgPage assigns it again from its argument.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Steps the shared index before ChgPage. ChgPage clamps the result, so a step below 1
            // returns to page 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Steps past the last page are clamped back to _nPageCount by ChgPage.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Reads the spinner, which is bounded to 1.._nPageCount after a query. Asking for the
            // page already shown does not reload it.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex) {
                ChgPage(nPageIndex);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e) {
            // Only Enter acts, the same way as the goto link. This path does not check whether the
            // goto link is enabled.
            if (e.KeyCode != Keys.Enter) {
                return;
            }
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex) {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin() {
            InitPage();                                         //初始化分页
            // Only the start-time checkbox is reset here; the creation-time checkbox keeps its
            // designer default.
            htCheckBoxStartTime.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Midnight today plus one day minus one second gives 23:59:59 today. QueryData formats
            // both pickers as "yyyy-MM-dd", so only the date part reaches the query.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";
            htTextBoxVenueType.Text = "";
            htTextBoxVenue.Text = "";
            htTextBoxEmpInfo.Text = "";
            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";
        }
        /// <summary>
        /// 打开窗口，处理初始数据
        /// </summary>
        private void OpenWin() {
            //写入日志
            string sLogInfo = "进入窗口 ★营业查询";
            // Writes one operation-log entry each time the window is built.
            _BLLLog.Add(sLogInfo, HTLogType.Operate);

            //检查操作权限——查询
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBillQuery_Query") == false) {
                // A disabled button raises no Click, so an operator without the permission cannot
                // start QueryData from this button.
                htButtonNormalQuery.Enabled = false;
            }
            //检查操作权限——导出
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBillQuery_Export") == false) {
                htButtonNormalExport.Enabled = false;
            }

            //初始化查询信息
            _listQuery = new List<HTQueryInfo>();
            //初始化排序信息
            _listSort = new List<HTSortInfo>();
            //查询字段
            _listQueryField = _BLLModel.GetQueryField();
            //排序字段
            _listSortField = _BLLModel.GetSortField();
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        private HTQueryField GetQueryField(string strKey) {
            // Keys match without regard to case. First throws InvalidOperationException when no
            // field has the key, so every key passed from QueryData must exist in the BLL's query
            // field list.
            return (from a in _listQueryField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        private HTSortField GetSortField(string strKey) {
            // Same lookup rule as GetQueryField, applied to the sort field list.
            return (from a in _listSortField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }

        /// <summary>
        /// 按查询条件查询数据
        /// </summary>
        private void QueryData() {
            WriteMsg();

            //清除查询信息
            _listQuery.Clear();
            //清除排序信息
            _listSort.Clear();

            // Reused for each condition below, and always reassigned before each use.
            MIROVIA.Model.HTQueryField queryField = null;
            MIROVIA.Model.HTSortField sortField = null;

            #region 添加查询信息
            // 查询条件字段：开始时间
            if (htCheckBoxStartTime.Checked) {
                queryField = this.GetQueryField("StartTime");
                // The two conditions bound StartTime from the start date to the end date
                // inclusive, joined by And. Both bounds are date-only strings.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // 查询条件字段：创建时间
            if (htCheckBoxCreateDay.Checked) {
                queryField = this.GetQueryField("CreateDay");
                // Uses the same two pickers as the start-time filter. With both boxes checked,
                // four And conditions require both dates to lie in the same range.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // 查询条件字段：单据号
            if (htTextBoxRecordNo.Text.Trim().Length > 0) {
                queryField = this.GetQueryField("BillRecordNo");
                // Bill number is the only text filter matched with Equal; the other text filters
                // use Like.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, htTextBoxRecordNo.Text.Trim(), false));
            }
            // 查询条件字段：场馆类型
            if (htTextBoxVenueType.Text.Trim().Length > 0) {
                queryField = this.GetQueryField("VenueTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, htTextBoxVenueType.Text.Trim(), false));
            }
            // 查询条件字段：场馆
            if (htTextBoxVenue.Text.Trim().Length > 0) {
                queryField = this.GetQueryField("VenueName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, htTextBoxVenue.Text.Trim(), false));
            }
            // 查询条件字段：会员
            if (htTextBoxEmpInfo.Text.Trim().Length > 0) {
                queryField = this.GetQueryField("EmpNo");
                // The first entry of the member group passes true as its second argument and the
                // last passes true as its final argument. EmpName and EmpJX join EmpNo with Or, so
                // one text matches member number, name or the EmpJX field.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), false));
                queryField = this.GetQueryField("EmpName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), false));
                queryField = this.GetQueryField("EmpJX");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), true));
            }
            // 查询条件字段：操作员
            if (htTextBoxOprt.Text.Trim().Length > 0) {
                queryField = this.GetQueryField("CreateBy");
                // Same flag pattern as the member group: CreateBy and ModifyBy are joined by Or,
                // so the text matches either the creator or the modifier.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Like, htTextBoxOprt.Text, false));
                queryField = this.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like, htTextBoxOprt.Text, true));
            }
            // 查询条件字段：备注
            if (textBoxTextRemark.Text.Trim() != "") {
                // A blank or whitespace-only remark adds no condition, the same as the Length > 0
                // checks above.
                queryField = this.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }
            #endregion

            #region 添加排序信息
            //排序字段：开始时间
            sortField = this.GetSortField("StartTime");
            // Exactly one sort entry is added on every query, newest start time first. This key
            // must also exist in the BLL's sort field list.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));
            #endregion

            //按查询条件查询数据
            QueryPage();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData() {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();

            //避免DataGridView查询数据时挂死，必须先填充空列表
            List<SptVenueBillInfo> listSptVenueBill = new List<SptVenueBillInfo>();
            htDataGridView1.DataSource = new BindingCollection<SptVenueBillInfo>(listSptVenueBill);
            // Rebinding to the page read by ChgPage replaces the empty list bound just before.
            htDataGridView1.DataSource = new BindingCollection<SptVenueBillInfo>(_listModel);

            // Turned off after the first binding, so later rebinds keep the existing columns and
            // the settings made below.
            htDataGridView1.AutoGenerateColumns = false;//禁止自动生成列
            htDataGridView1.AllowUserToAddRows = false;//禁止添加新行
            htDataGridView1.AllowUserToDeleteRows = false;//禁止删除行
            htDataGridView1.AllowUserToOrderColumns = true;//允许交换列
            htDataGridView1.AllowUserToResizeColumns = true;//允许改变列宽
            htDataGridView1.AllowUserToResizeRows = false;//禁止改变行高

            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // Full-row, single selection gives one CurrentRow, whose SysID RefreshData reads.
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;


            //如果已经显示则说明列没有初始化，需要初始化
            if (htDataGridView1.Columns["SysID"].Visible == true) {
                // A visible SysID means the columns still have their freshly generated state.
                // Every column is then hidden once, and SysID stays hidden afterwards, so later
                // fills skip this loop.
                foreach (DataGridViewColumn column in htDataGridView1.Columns) {
                    column.Visible = false;
                }
            }

            #region 单据号
            // Columns are looked up by property name. A name missing from SptVenueBillInfo gives
            // null, and the property sets below would then throw.
            System.Windows.Forms.DataGridViewColumn column01 = htDataGridView1.Columns["BillRecordNo"];
            column01.HeaderText = "单据号";
            column01.Width = 120;
            column01.ReadOnly = true;
            column01.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column01.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 场馆类型
            System.Windows.Forms.DataGridViewColumn column02 = htDataGridView1.Columns["VenueTypeName"];
            column02.HeaderText = "场馆类型";
            column02.Width = 100;
            column02.ReadOnly = true;
            column02.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column02.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 场馆
            System.Windows.Forms.DataGridViewColumn column03 = htDataGridView1.Columns["VenueName"];
            column03.HeaderText = "场馆";
            column03.Width = 100;
            column03.ReadOnly = true;
            column03.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column03.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 开始时间
            System.Windows.Forms.DataGridViewColumn column11 = htDataGridView1.Columns["StartTime"];
            column11.HeaderText = "开始时间";
            column11.Width = 150;
            column11.ReadOnly = true;
            // Shows start time to the minute; creation and modification times below add seconds.
            column11.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            column11.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            column11.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            #endregion

            #region 结束时间
            System.Windows.Forms.DataGridViewColumn column12 = htDataGridView1.Columns["EndTime"];
            column12.HeaderText = "结束时间";
            column12.Width = 150;
            column12.ReadOnly = true;
            column12.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            column12.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            column12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            #endregion

            #region 会员信息
            System.Windows.Forms.DataGridViewColumn column21 = htDataGridView1.Columns["EmpNoName"];
            column21.HeaderText = "会员";
            column21.Width = 100;
            column21.ReadOnly = true;
            column21.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column21.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 系统应用
            System.Windows.Forms.DataGridViewColumn column22 = htDataGridView1.Columns["AppName"];
            column22.HeaderText = "系统应用";
            column22.Width = 100;
            column22.ReadOnly = true;
            column22.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            column22.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            #endregion

            #region 金额
            System.Windows.Forms.DataGridViewColumn column31 = htDataGridView1.Columns["BillValue"];
            column31.HeaderText = "金额";
            column31.Width = 100;
            column31.ReadOnly = true;
            // Money columns use a fixed two-decimal format, for example 12.5 shows as 12.50.
            column31.DefaultCellStyle.Format = "0.00";
            column31.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            column31.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            #endregion

            #region 现金价值
            System.Windows.Forms.DataGridViewColumn column32 = htDataGridView1.Columns["CashMoney"];
            column32.HeaderText = "现金价值";
            column32.Width = 100;
            column32.ReadOnly = true;
            column32.DefaultCellStyle.Format = "0.00";
            column32.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            column32.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            #endregion

            #region 联系人
            System.Windows.Forms.DataGridViewColumn column41 = htDataGridView1.Columns["Linker"];
            column41.HeaderText = "联系人";
            column41.Width = 100;
            column41.ReadOnly = true;
            column41.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column41.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 联系方式
            System.Windows.Forms.DataGridViewColumn column42 = htDataGridView1.Columns["LinkInfo"];
            column42.HeaderText = "联系方式";
            column42.Width = 100;
            column42.ReadOnly = true;
            column42.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column42.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 预订折扣?
            System.Windows.Forms.DataGridViewColumn column43 = htDataGridView1.Columns["BookIsDiscount"];
            column43.HeaderText = "折扣?";
            column43.Width = 80;
            column43.ReadOnly = true;
            column43.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            column43.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            #endregion

            #region 预订金额
            System.Windows.Forms.DataGridViewColumn column44 = htDataGridView1.Columns["BookMoney"];
            // Shares the header text "金额" with the BillValue column, so the two are told apart
            // only by position.
            column44.HeaderText = "金额";
            column44.Width = 100;
            column44.ReadOnly = true;
            column44.DefaultCellStyle.Format = "0.00";
            column44.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column44.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 预订折扣
            System.Windows.Forms.DataGridViewColumn column45 = htDataGridView1.Columns["BookDiscount"];
            column45.HeaderText = "折扣";
            column45.Width = 80;
            column45.ReadOnly = true;
            column45.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column45.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 预订单号
            System.Windows.Forms.DataGridViewColumn column46 = htDataGridView1.Columns["BookRecordNo"];
            column46.HeaderText = "预订单号";
            column46.Width = 120;
            column46.ReadOnly = true;
            column46.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column46.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 计算机
            System.Windows.Forms.DataGridViewColumn column51 = htDataGridView1.Columns["Computer"];
            column51.HeaderText = "计算机";
            column51.Width = 120;
            column51.ReadOnly = true;
            column51.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column51.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region IP地址
            System.Windows.Forms.DataGridViewColumn column52 = htDataGridView1.Columns["ComputerIP"];
            column52.HeaderText = "IP地址";
            column52.Width = 120;
            column52.ReadOnly = true;
            column52.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column52.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 创建人
            System.Windows.Forms.DataGridViewColumn column60 = htDataGridView1.Columns["CreateBy"];
            column60.HeaderText = "创建人";
            column60.Width = 140;
            column60.ReadOnly = true;
            column60.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column60.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 创建时间
            System.Windows.Forms.DataGridViewColumn column61 = htDataGridView1.Columns["CreateDay"];
            column61.HeaderText = "创建时间";
            column61.Width = 150;
            column61.ReadOnly = true;
            column61.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column61.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            column61.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            #endregion

            #region 修改人
            System.Windows.Forms.DataGridViewColumn column62 = htDataGridView1.Columns["ModifyBy"];
            column62.HeaderText = "修改人";
            column62.Width = 140;
            column62.ReadOnly = true;
            column62.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column62.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region 修改时间
            System.Windows.Forms.DataGridViewColumn column63 = htDataGridView1.Columns["ModifyDay"];
            column63.HeaderText = "修改时间";
            column63.Width = 150;
            column63.ReadOnly = true;
            column63.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column63.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            column63.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            #endregion

            #region 备注
            System.Windows.Forms.DataGridViewColumn column81 = htDataGridView1.Columns["Remark"];
            column81.HeaderText = "备注";
            column81.Width = 300;
            column81.ReadOnly = true;
            column81.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column81.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            #endregion

            //设置列顺序
            List<string> listColumn = new List<string>();
            // Display order for the grid: each name's position in this list becomes its display
            // index. BookDiscount comes before BookMoney here, unlike the order of the regions
            // above.
            listColumn.Add("BillRecordNo");
            listColumn.Add("VenueTypeName");
            listColumn.Add("VenueName");
            listColumn.Add("StartTime");
            listColumn.Add("EndTime");
            listColumn.Add("EmpNoName");
            listColumn.Add("AppName");
            listColumn.Add("BillValue");
            listColumn.Add("CashMoney");
            listColumn.Add("Linker");
            listColumn.Add("LinkInfo");
            listColumn.Add("BookIsDiscount");
            listColumn.Add("BookDiscount");
            listColumn.Add("BookMoney");
            listColumn.Add("BookRecordNo");
            listColumn.Add("Computer");
            listColumn.Add("ComputerIP");
            listColumn.Add("CreateBy");
            listColumn.Add("CreateDay");
            listColumn.Add("ModifyBy");
            listColumn.Add("ModifyDay");
            listColumn.Add("Remark");
            int nIndex = 0;
            foreach (string key in listColumn) {
                // nIndex++ passes 0, 1, 2 and onward, so the 22 names take display indexes 0
                // through 21.
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, key, nIndex++);
            }

            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData() {
            // The grid holds only the rows of the page currently loaded by ChgPage.
            htDataGridView1.Export();
        }

        #region 重写父类方法
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin() {
            // The base refresh runs before the data is queried again.
            base.RefreshWin();

            //刷新数据
            RefreshData();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "") {
            string sValue = "";
            // An explicit SysID takes priority. Otherwise the current row's SysID is kept, and it
            // stays empty when no row is current.
            if (strDataGridValue != "") {
                sValue = strDataGridValue;
            } else {
                if (htDataGridView1.CurrentRow != null) {
                    // Reads the SysID column even though FillData hides it, so that property must
                    // stay on the bound model.
                    sValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            //重新查询
            QueryData();
            //将DataGridView指向指定行
            PointToDataGrid(sValue);

        }
        /// <summary>
        /// 将DataGridView指向指定行
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID) {
            // Compares every row's SysID as text, with Convert.ToString turning a null cell value
            // into an empty string. If no row matches, the position the rebind set is left
            // unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++) {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID) {
                    // Moves the position through the binding context of the grid's data source,
                    // which makes the matching row current.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 按查询条件查询数据
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e) {
            // Rebuilds the filters from the current control values and reloads from page 1.
            QueryData();
        }
        private void htButtonNormalExport_Click(object sender, EventArgs e) {
            ExportData();
        }
        #endregion

    }
}
