/*
 * Runs a paged list screen for pay-voucher records. The left panel's filters become a list of
 * query conditions, the BLL returns a total count and then one page at a time, and the grid shows
 * the current page held in _listModel. _listQuery and _listSort are rebuilt only by QueryData and
 * are reused by every page change, so paging keeps the last filter until the query runs again.
 * Add, modify, verify, disable and validity-date actions work on the grid's current row through
 * dialogs or BLL calls, then redraw from the in-memory page list and notify other components.
 * Buttons the operator has no right to use are disabled when the window opens.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Win;
using MIROVIA.Service;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
namespace MIROVIA.Win
{
    public partial class HTFrmGLPayVoucher : HTBaseWin03
    {
        /// <summary>
        /// Sets the screen up in a fixed order: controls, then button and grid handlers, then
        /// InitWin for filter defaults and paging links, then OpenWin for logging, rights and pay
        /// modes. No query runs in the constructor itself, so the grid shows the still-empty
        /// _listModel until the query button or RefreshWin loads data.
        /// </summary>
        public HTFrmGLPayVoucher()
        {
            // InitializeComponent creates the controls, so it must come before the Click
            // subscriptions below; those fields are null until it runs.
            InitializeComponent();

            //查询
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            //导出
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            //添加
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            //修改
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            //审核
            htButtonNormalVerify.Click += new EventHandler(htButtonNormalVerify_Click);
            //禁用
            htButtonNormalDisable.Click += new EventHandler(htButtonNormalDisable_Click);
            //修改有效期
            htButtonNormalChgDay.Click += new EventHandler(HtButtonNormalChgDay_Click);
            //双击列表打开修改
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);


            // InitWin resets the filter boxes and disables the paging links; OpenWin then logs
            // entry, applies rights, caches pay modes and binds the empty list.
            InitWin();
            OpenWin();
        }

        #region 业务变量
        //业务实体列表
        private List<GLPayVoucherInfo> _listModel = new List<GLPayVoucherInfo>();
        //业务访问
        private BLLGLPayVoucher _BLLModel = BLLGLPayVoucher.GetInstance();
        //业务访问
        private BLLGLPayMode _BLLPayMode = BLLGLPayMode.GetInstance();
        //日志
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        //操作员服务
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        //付款方式列表
        private List<GLPayModeInfo> _listPayMode;
        #endregion

        #region 数据库查询变量
        //查询列表
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        //排序列表
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();
        //记录数
        private int _nQueryTotal;
        //每页纪录数
        private int _nPageSize;
        //页数
        private int _nPageCount;
        //页索引
        private int _nPageIndex;
        #endregion

        #region 初始化程序
        //初始化活动页面，快捷工具栏
        private void InitPage()
        {
            // Paging handlers are attached here rather than in the constructor. This method must
            // run only once, because each call adds another subscription and one click would then
            // load the page once per subscription.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);
            // All links start disabled and the page box is pinned to the range 1..1 until
            // QueryPage sets the real range after a query.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            // The label stays blank until ChgPage writes the row count and page position.
            labelPageInfo.Text = "";
        }
        //查询分页
        private void QueryPage()
        {
            //行数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            // The rows matching the current _listQuery are counted before any page is fetched.
            // gnPageSize must be positive, or the division below throws.
            _nPageSize = HTGlobalInfo.gnPageSize;
            //页数
            _nPageCount = _nQueryTotal / _nPageSize;
            // Rounds the page count up. For example, 45 rows at 20 per page give 45 / 20 = 2 with
            // a remainder of 5, so 3 pages; 40 rows give exactly 2; 0 rows give 0 pages.
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            //重设页码控件
            htNumericUpDownPageIndex.Minimum = 1;
            // The page box's upper bound follows the page count, so a typed page number is limited
            // to real pages whenever there is at least one.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            //读取页
            ChgPage(1);
        }
        /// <summary>
        /// Clamps the requested page, resets the five paging links, fetches that page from the BLL
        /// with the stored query and sort lists, and redraws the grid. Callers may pass
        /// out-of-range values, such as Prev from page 1 or Next past the end, because the clamping
        /// happens here.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            // The lower clamp runs first and the upper clamp last. With no rows (_nPageCount 0), a
            // request for page 1 stays 1 after the first test and becomes 0 after the second, and
            // page 0 is what gets passed to GetModelList.
            if (_nPageIndex < 1) { _nPageIndex = 1; }
            if (_nPageIndex > _nPageCount) { _nPageIndex = _nPageCount; }

            // Every link is disabled first and re-enabled only where the new position allows it,
            // so no enabled state carries over from the previous page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            // For example, page 2 of 3 enables First and Prev (2 > 1) and Next and Last (3 > 2).
            // Page 3 of 3 enables only First, Prev and Go.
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

            //当前页，总页数
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString()
                + " / " + _nPageCount.ToString();

            //取当前页数据
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            //填充数据
            FillData();
        }

        //查询page监听
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets the index directly; ChgPage still clamps it, which changes the result only when
            // there are no pages.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shared index is stepped before the call, so the field holds the target page, and
            // ChgPage brings it back into 1.._nPageCount if needed.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next after the last page gives an index one past _nPageCount, which ChgPage clamps
            // back, though the link is disabled in that state anyway.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Last uses the _nPageCount computed by the latest QueryPage, not a fresh count, so
            // rows added since then are not counted.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the page box and reloads only when it names a page other than the one shown.
            // ChgPage never writes the box, so after First, Prev, Next or Last it can still hold
            // an older number.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        /// <summary>
        /// Mirrors the Go link's comparison, but it is never disabled. Before the first query the
        /// index is 0 and the box holds 1, so Enter calls ChgPage(1), which clamps to page 0 and
        /// fetches with the empty query list.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter in the page box triggers the jump.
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
        //初始化当前页面
        private void InitWin()
        {
            //初始化活动页面，快捷工具栏
            InitPage();

            //操作日期
            htCheckBoxCreateDay.Checked = false;
            //审核日期
            htCheckBoxModifyDay.Checked = false;
            //生效日期
            htCheckBoxStartDay.Checked = false;
            //失效日期
            htCheckBoxEndDay.Checked = false;
            //开始时间
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            //截至时间
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            //付款凭证名称
            htTextBoxPayVoucherName.Text = "";
            //前缀、后缀
            htTextBoxFix.Text = "";
            //付款方式
            htTextBoxPayModeName.Text = "";
            //操作员
            htTextBoxOprt.Text = "";
            //备注
            textBoxTextRemark.Text = "";

            // The status choices are DictionaryEntry pairs: Key is the text shown and Value is the
            // code sent to the query, so 已审核 maps to Y and 未审核 to N.
            List<DictionaryEntry> list;
            //审核
            list = new List<DictionaryEntry>();
            // The blank first entry means no status filter. QueryData tests the combo's Text and
            // adds the IsVerify condition only when that text is not empty.
            list.Add(new DictionaryEntry("", ""));
            list.Add(new DictionaryEntry("未审核", "N"));
            list.Add(new DictionaryEntry("已审核", "Y"));
            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = list;
            // DropDownList stops free typing, so the Text tested in QueryData is one of the three
            // Keys.
            htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // Selecting index 0 starts the screen with no status filter.
            if (htComboBoxStatus.Items.Count > 0) { htComboBoxStatus.SelectedIndex = 0; }
        }
        #endregion

        #region 窗口
        //打开窗口
        private void OpenWin()
        {
            //添加日志
            string strMsg = "进入窗口 ★付款凭证";
            // The entry log is written before any rights check, so it is recorded even for an
            // operator who can use none of the buttons.
            _BLLLog.Add(strMsg, HTLogType.WinOpen);

            //查询
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucher_Query"))
            {
                // Each right is looked up by the current operator's SysID and a fixed function key
                // made of the form name and action. A missing right only disables the matching
                // button; the paging links do not depend on the query right.
                htButtonNormalQuery.Enabled = false;
            }
            //导出
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucher_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            //添加
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucher_New"))
            {
                htButtonNormalNew.Enabled = false;
            }
            //修改
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucher_Modify"))
            {
                // The grid's double-click handler checks this button's Enabled state, so removing
                // the Modify right also blocks editing by double-click.
                htButtonNormalModify.Enabled = false;
            }
            //禁用
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucher_Disable"))
            {
                htButtonNormalDisable.Enabled = false;
            }
            //审核
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucher_Verify"))
            {
                htButtonNormalVerify.Enabled = false;
            }
            //修改有效期
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucher_ChgDay"))
            {
                htButtonNormalChgDay.Enabled = false;
            }
            //取付款方式
            _listPayMode = _BLLPayMode.GetModelListByVoucher();

            // Pay modes are fetched once here and handed to every add or modify dialog, so later
            // changes to pay modes are not seen until the window is opened again. FillData then
            // binds the empty page list so the grid is configured before any query.
            FillData();
        }
        //查询数据
        private void QueryData()
        {
            // Clears the message area, then rebuilds both condition lists from scratch. ChgPage
            // shares these lists, so later page changes reuse exactly what is built here.
            base.WriteMsg("",false);
            //清空查询、排序
            _listQuery.Clear();
            _listSort.Clear();
            HTQueryField fieldQuery = null;
            HTSortField fieldSort = null;
            //操作日期
            if (htCheckBoxCreateDay.Checked)
            {
                // The 操作日期 box filters on ModifyDay, and the 审核日期 box below filters on VerifyDay.
                // Every checked date box uses the same start and end pickers, and all conditions
                // are joined with And.
                fieldQuery = _BLLModel.GetQueryField("ModifyDay");
                // Only the date part is sent. The end picker defaults to today 23:59:59, but
                // ToString("yyyy-MM-dd") reduces it to today's date, so how a time on the end day
                // compares is decided by the query layer.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            //审核日期
            if (htCheckBoxModifyDay.Checked)
            {
                fieldQuery = _BLLModel.GetQueryField("VerifyDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            //生效日期
            if (htCheckBoxStartDay.Checked)
            {
                fieldQuery = _BLLModel.GetQueryField("StartDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            //失效日期
            if (htCheckBoxEndDay.Checked)
            {
                fieldQuery = _BLLModel.GetQueryField("EndDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            //付款方式
            if (htTextBoxPayModeName.Text.Trim().Length > 0)
            {
                // Text filters use Contain with the trimmed box text; an empty or all-space box
                // adds no condition.
                fieldQuery = _BLLModel.GetQueryField("PayModeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Contain, htTextBoxPayModeName.Text.Trim()));
            }
            //付款凭证名称
            if (htTextBoxPayVoucherName.Text.Trim().Length > 0)
            {
                fieldQuery = _BLLModel.GetQueryField("PayVoucherName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Contain, htTextBoxPayVoucherName.Text.Trim()));
            }
            //前缀、后缀
            if(htTextBoxFix.Text.Trim().Length > 0)
            {
                fieldQuery = _BLLModel.GetQueryField("PreFix");
                // PreFix and SufFix are added as a pair, with the second joined by Or. They use
                // the same flag pattern as the operator pair below, so the text may match either
                // field.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, fieldQuery, HTQueryOperator.Contain, htTextBoxFix.Text.Trim()));
                fieldQuery = _BLLModel.GetQueryField("SufFix");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, fieldQuery, HTQueryOperator.Contain, htTextBoxFix.Text.Trim(),true));
            }
            //审核
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                fieldQuery = _BLLModel.GetQueryField("IsVerify");
                // The value sent is SelectedValue, the Y or N code, not the text shown in the
                // combo.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Equal, Convert.ToString(htComboBoxStatus.SelectedValue)));
            }
            //操作员
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                fieldQuery = _BLLModel.GetQueryField("CreateBy");
                // CreateBy and ModifyBy form the same Or pair as the prefix and suffix filter, so
                // the operator text matches either the creator or the last modifier.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, fieldQuery, HTQueryOperator.Contain, htTextBoxOprt.Text.Trim()));
                fieldQuery = _BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, fieldQuery, HTQueryOperator.Contain, htTextBoxOprt.Text.Trim(), true));
            }
            //备注
            if (textBoxTextRemark.Text.Trim() != "")
            {
                fieldQuery = _BLLModel.GetQueryField("Remark");
                // Remark's emptiness is tested with != "" rather than Length, which has the same
                // effect on trimmed text.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Contain, textBoxTextRemark.Text.Trim()));
            }

            //操作日期倒排序
            fieldSort = _BLLModel.GetSortField("ModifyDay");
            // One descending sort on ModifyDay is always applied, whatever filters are set, so the
            // newest changes come first.
            _listSort.Add(new HTSortInfo(fieldSort, HTQuerySortType.DESC));

            //查询数据
            QueryPage();
        }
        //填充数据
        private void FillData()
        {
            // Redraws the grid from _listModel without querying. Paging, add, modify, verify,
            // disable and validity changes all end here to show their result.
            htDataGridView1.BeginInit();
            htDataGridView1.AutoGenerateColumns = true;
            List<GLPayVoucherInfo> listModel = new List<GLPayVoucherInfo>();
            // The grid is first given a collection over an empty list and then one over
            // _listModel, so each call replaces the previous source with a new BindingCollection
            // rather than reusing the last one.
            htDataGridView1.DataSource = new BindingCollection<GLPayVoucherInfo>(listModel);
            htDataGridView1.DataSource = new BindingCollection<GLPayVoucherInfo>(_listModel);

            // Automatic columns are switched off again after binding, and all the display settings
            // below are reapplied on every call.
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

            //隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // This runs only while SysID is still visible; once the columns are hidden, later
                // calls skip the loop. SysID stays hidden but can still be read, which RefreshData
                // and PointToDataGrid rely on.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            DataGridViewColumn dgvCol;
            //付款凭证
            dgvCol = htDataGridView1.Columns["PayVoucherName"];
            // Each named column must exist on the bound type, because the name indexer returns
            // null for an unknown name and the next property set would throw. Every column here is
            // read-only, so edits go only through the dialogs.
            dgvCol.HeaderText = "付款凭证";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //付款方式
            dgvCol = htDataGridView1.Columns["PayModeName"];
            dgvCol.HeaderText = "付款方式";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //已审核？
            dgvCol = htDataGridView1.Columns["IsVerify"];
            dgvCol.HeaderText = "审核？";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //已启用？
            dgvCol = htDataGridView1.Columns["IsActive"];
            dgvCol.HeaderText = "启用？";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //面额
            dgvCol = htDataGridView1.Columns["MoneyValue"];
            dgvCol.HeaderText = "面额";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            // Amounts show two decimals; for example, 50 shows as 50.00.
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //开始日期
            dgvCol = htDataGridView1.Columns["StartDay"];
            dgvCol.HeaderText = "启用日期";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            // Start and stop days show as dates only, while the create, verify and modify times
            // below keep hours to seconds.
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //结束日期
            dgvCol = htDataGridView1.Columns["EndDay"];
            dgvCol.HeaderText = "停用日期";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //随机码长度
            dgvCol = htDataGridView1.Columns["RandNum"];
            // RandNum is shown right-aligned like the other numeric columns, under a length
            // heading.
            dgvCol.HeaderText = "随机码长度";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //前缀
            dgvCol = htDataGridView1.Columns["PreFix"];
            dgvCol.HeaderText = "前缀";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //后缀
            dgvCol = htDataGridView1.Columns["SufFix"];
            dgvCol.HeaderText = "后缀";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //起始编号
            dgvCol = htDataGridView1.Columns["StartNo"];
            dgvCol.HeaderText = "起始编号";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //结束编号
            dgvCol = htDataGridView1.Columns["EndNo"];
            dgvCol.HeaderText = "结束编号";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //编号长度
            dgvCol = htDataGridView1.Columns["NoLen"];
            dgvCol.HeaderText = "编号长度";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //跳号列表
            dgvCol = htDataGridView1.Columns["InvalidNo"];
            // InvalidNo is shown as left-aligned text under the skipped-number heading.
            dgvCol.HeaderText = "跳号列表";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //创建人
            dgvCol = htDataGridView1.Columns["CreateBy"];
            dgvCol.HeaderText = "创建人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //创建日期
            dgvCol = htDataGridView1.Columns["CreateDay"];
            dgvCol.HeaderText = "创建时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //审核人
            dgvCol = htDataGridView1.Columns["VerifyBy"];
            dgvCol.HeaderText = "审核人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //审核日期
            dgvCol = htDataGridView1.Columns["VerifyDay"];
            dgvCol.HeaderText = "审核时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //修改人
            dgvCol = htDataGridView1.Columns["ModifyBy"];
            dgvCol.HeaderText = "修改人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //修改日期
            dgvCol = htDataGridView1.Columns["ModifyDay"];
            dgvCol.HeaderText = "修改时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //备注
            dgvCol = htDataGridView1.Columns["Remark"];
            dgvCol.HeaderText = "备注";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //修改列排列方式
            List<String> listCol = new List<string>();
            // The display order differs from the setup order above: PayModeName comes first and
            // PayVoucherName second. The 21 names take display indexes 0 to 20 in list order.
            listCol.Add("PayModeName");
            listCol.Add("PayVoucherName");
            listCol.Add("IsVerify");
            listCol.Add("IsActive");
            listCol.Add("MoneyValue");
            listCol.Add("StartDay");
            listCol.Add("EndDay");
            listCol.Add("PreFix");
            listCol.Add("SufFix");
            listCol.Add("RandNum");
            listCol.Add("StartNo");
            listCol.Add("EndNo");
            listCol.Add("NoLen");
            listCol.Add("InvalidNo");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("VerifyBy");
            listCol.Add("VerifyDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");
            // nIndex++ passes the current value and then increments it, so the first name gets 0
            // and the last gets 20.
            int nIndex = 0;
            foreach (string strCol in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strCol, nIndex++);
            }
            // This pairs with the BeginInit at the top, so any code added between them must not
            // return early.
            htDataGridView1.EndInit();
        }
        //添加数据
        private void NewData()
        {
            // Opens the edit dialog in New mode with the cached pay modes. On OK the returned
            // model is appended to the in-memory page list and shown with no new query, so the row
            // total, page count and sort order on screen stay as they were until the next query.
            HTFrmGLPayVoucher01 frm = new Win.HTFrmGLPayVoucher01();
            frm._WinStatus = WinStatus.New;
            frm._listPayMode = _listPayMode;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _listModel.Add(frm._model);
                FillData();
                // Moves the current row to the new record by its SysID, so it is selected after
                // the redraw.
                PointToDataGrid(frm._model.SysID.ToString());
                //通知其它组件
                NoticeTo((int)HTUpdateCode.AbcUpdateSetup);
            }
        }
        //修改数据
        private void ModifyData()
        {
            // Works on the binding manager's Current item, which follows the grid's selected row.
            // An empty list returns with no message.
            base.WriteMsg("",false);
            //数据集空的不能修改
            if (htDataGridView1.DataSource == null) { return; }
            //当前记录索引为-1的不能修改
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) { return; }

            //取当前数据记录
            GLPayVoucherInfo model = (GLPayVoucherInfo)bindingManagerBase.Current;

            string strMsg = "";
            // Verified vouchers are locked. This check runs before the dialog opens and reports
            // through the message area.
            if (model.IsVerify)
            {
                strMsg = "此凭证已审核，不可修改！";
                base.WriteMsg(strMsg,true);
                return;
            }

            HTFrmGLPayVoucher01 frm = new HTFrmGLPayVoucher01();
            frm._WinStatus = WinStatus.Modify;
            frm._listPayMode = _listPayMode;
            // The dialog gets this same object from _listModel. After OK the grid is redrawn from
            // _listModel with no new query, so what it shows comes from that list's objects.
            frm._model = model;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillData();
                // Restores the selection to the edited record, found again by SysID after the
                // rebind.
                PointToDataGrid(model.SysID.ToString());
                //通知其它组件
                NoticeTo((int)HTUpdateCode.AbcUpdateSetup);
            }
        }
        //审核数据
        private void VerifyData()
        {
            // Verifying needs a current row that is not yet verified and an OK in the confirm box.
            // Cancel, or closing the box, returns with nothing changed.
            base.WriteMsg("",false);
            //数据集空的不能审核
            if (htDataGridView1.DataSource == null) { return; }
            //当前记录索引为-1的不能审核
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) { return; }

            //取当前数据记录
            GLPayVoucherInfo model = (GLPayVoucherInfo)bindingManagerBase.Current;

            string strMsg = "";
            if (model.IsVerify)
            {
                strMsg = "此凭据已审核！";
                base.WriteMsg(strMsg, true);
                return;
            }

            strMsg = "将要审核付款凭证  " + model.PayVoucherName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // Any exception from the BLL is shown as its message and ends the method, so
                // FillData, the success message and NoticeTo run only after a call that returned
                // normally.
                _BLLModel.VerifyData(model);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                base.WriteMsg(strMsg, true);
                return;
            }
            // Redraws from _listModel without a new query, so the row shows whatever state the
            // object held in that list now has.
            FillData();
            base.WriteMsg("审核成功！",false);
            //通知其它组件
            NoticeTo((int)HTUpdateCode.AbcUpdateSetup);
        }

        //禁用
        private void DisableData()
        {
            base.WriteMsg("",false);
            //数据集空的不能禁用
            if (htDataGridView1.DataSource == null) { return; }
            //当前记录索引为-1的不能禁用
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) { return; }

            //取当前数据记录
            GLPayVoucherInfo model = (GLPayVoucherInfo)bindingManagerBase.Current;

            string strMsg = "";
            // Disabling follows verifying: an unverified voucher is refused first, then one that
            // is already inactive, each with its own message.
            if (!model.IsVerify)
            {
                strMsg = "此凭据末审核！";
                base.WriteMsg(strMsg, true);
                return;
            }

            if (!model.IsActive)
            {
                strMsg = "此凭据已禁用！";
                base.WriteMsg(strMsg, true);
                return;
            }

            strMsg = "将要禁用付款凭证  " + model.PayVoucherName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // Failures are handled as in VerifyData: the exception's message is shown and
                // nothing after the try runs.
                _BLLModel.DisableData(model);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                base.WriteMsg(strMsg, true);
                return;
            }
            FillData();
            base.WriteMsg("禁用成功！",false);
            //通知其它组件
            NoticeTo((int)HTUpdateCode.AbcUpdateSetup);
        }

        //修改有效期
        private void ChgDay()
        {
            base.WriteMsg("", false);
            //数据集空的不能修改
            if (htDataGridView1.DataSource == null) { return; }
            //当前记录索引为-1的不能修改
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) { return; }

            //取当前数据记录
            GLPayVoucherInfo model = (GLPayVoucherInfo)bindingManagerBase.Current;

            // Unlike Modify, this form makes no IsVerify or IsActive check before the validity
            // dialog. The dialog gets the current object, and on OK the grid is redrawn from
            // _listModel and the row is selected again.
            HTFrmGLPayVoucher02 frm = new Win.HTFrmGLPayVoucher02();
            frm._model = model;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillData();
                PointToDataGrid(model.SysID.ToString());
                //通知其它组件
                NoticeTo((int)HTUpdateCode.AbcUpdateSetup);
            }
        }

        //导出数据
        private void ExportData()
        {
            // The grid holds only the current page of _listModel; what Export writes is decided by
            // the grid control.
            htDataGridView1.Export();
        }
        //重载刷新
        public override void RefreshWin()
        {
            // The base refresh runs first. The query then reruns with the filters still in the
            // boxes, and the previously selected row is found again.
            base.RefreshWin();
            RefreshData();
        }
        //刷新数据
        private void RefreshData(String strDataGridValue = "")
        {
            //传入具体值
            String strSysID = "";
            // A passed SysID takes priority. Otherwise the current row's SysID is read before
            // QueryData rebinds the grid, because after the rebind the current row may not be the
            // one the user had. That cell's value must not be null, or ToString throws.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                //默认当前行的主键值
                if (htDataGridView1.CurrentRow != null)
                {
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData returns to page 1, so a record now on a later page is not found and the
            // position stays where the rebind left it.
            QueryData();
            PointToDataGrid(strSysID);
        }
        //定位行
        private void PointToDataGrid(String strSysID)
        {
            // Scans the grid rows in order, comparing SysID as text. The first match sets the
            // binding position, which moves the grid's current row; with no match nothing changes.
            for (int j = 0; j < htDataGridView1.Rows.Count; j++)
            {
                if (Convert.ToString(htDataGridView1.Rows[j].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[htDataGridView1.DataSource].Position = j;
                    break;
                }
            }
        }
        #endregion

        #region 事件
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each query restarts at page 1 through QueryPage, whatever page was shown.
            QueryData();
        }
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }
        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }
        private void htButtonNormalVerify_Click(object sender, EventArgs e)
        {
            VerifyData();
        }
        private void htButtonNormalDisable_Click(object sender, EventArgs e)
        {
            DisableData();
        }
        private void HtButtonNormalChgDay_Click(object sender, EventArgs e)
        {
            ChgDay();
        }
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the Modify button is enabled, which OpenWin sets from
            // the operator's rights.
            if (htButtonNormalModify.Enabled)
            {
                ModifyData();
            }
        }
        #endregion



    }
}
