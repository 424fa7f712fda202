/*
 * Lists inventory loss detail records a page at a time. The constructor builds the controls,
 * resets the filters and pager in InitWin, then logs the opening, applies rights and loads the
 * field lists in OpenWin. A Query click runs QueryData, which rebuilds the shared condition and
 * sort lists from the left panel. It then runs QueryPage, which counts matching rows and sizes the
 * pager. Every page change goes through ChgPage, which clamps the index, sets the pager links,
 * fetches one page and hands it to FillData to bind and lay out the grid. RefreshWin reruns the
 * query and then tries to select the same SysID again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Win;
using MIROVIA.Fun;
using MIROVIA.Service;



namespace MIROVIA.Win
{
    /// <summary>
    /// Loss record query screen. The left panel's filters become an HTQueryInfo list, rows are
    /// counted and fetched a page at a time through _BLLModel, and only the current page is bound
    /// to the grid.
    /// </summary>
    public class HTFrmInvStorageLossQuery : HTBaseWin03
    {
        /// <summary>
        /// Holds only the rows of the page on screen. ChgPage replaces it on every fetch, and
        /// FillData binds it to the grid.
        /// </summary>
        private List<InvStorageLossDetailInfo> _listModel = null;

        // 查询条件、排序条件
        private List<HTQueryInfo> _listQuery = null;
        /// <summary>
        /// Created once in OpenWin and refilled only by QueryData. Paging reuses them as they are,
        /// so First, Prev, Next, Last and goto keep the filters of the last Query click, even if
        /// the panel has been edited since.
        /// </summary>
        private List<HTSortInfo> _listSort = null;
        /// <summary>
        /// Loaded once in OpenWin. GetQueryField and GetSortField look up entries in them by key
        /// when QueryData builds the conditions.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;

        // 分页条件
        private int _nQueryTotal; // 总数
        /// <summary>
        /// Re-read from HTGlobalInfo.gnPageSize on every query, so a change to the global takes
        /// effect on the next Query click.
        /// </summary>
        private int _nPageSize; // 每页数
        /// <summary>
        /// The total divided by the page size, rounded up. It is 0 when nothing matches.
        /// </summary>
        private int _nPageCount; // 总页数
        /// <summary>
        /// 1-based after ChgPage clamps it, or 0 when there are no pages. The pager handlers change
        /// this field and then call ChgPage, which clamps it again.
        /// </summary>
        private int _nPageIndex; // 当前页数

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three helpers come from GetInstance when the form is constructed. The log helper is
        /// used only in OpenWin, and the operator helper only for the rights checks there.
        /// </summary>
        private BLLInvStorageLossDetail _BLLModel = BLLInvStorageLossDetail.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #region 窗口 初始化、打开

        public HTFrmInvStorageLossQuery()
        {
            // Must run before anything else here, because the handler wiring, InitWin and OpenWin
            // all touch controls that it creates.
            InitializeComponent();

            // Only the two buttons are wired here. The pager's link and key handlers are attached
            // in InitPage.
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);

            // InitWin resets the controls and wires the pager. OpenWin logs the opening, applies
            // rights and loads the field lists.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// Runs once, from InitWin. Calling it a second time would attach every pager handler
        /// again, and each click would then load its page twice.
        /// </summary>
        private void InitPage()
        {
            // 设置分页的事件
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // 初始化分页控件
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            // The goto box is held to the range 1 to 1 until QueryPage sets its Maximum to the
            // real page count.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;

            // Clears the designer's sample text so the label stays blank until the first query.
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Called only from QueryData, after the condition and sort lists have been rebuilt.
        /// </summary>
        private void QueryPage()
        {
            // The total is counted with the same conditions as the page fetch, so the count and
            // the listed pages agree.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery); // 查询总函数
            // Taken from the global setting every time, never cached between queries.
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Page count is the total divided by the page size, rounded up. For example, 45 rows
            // at 20 per page gives 2 full pages, and the remainder of 5 adds a third.
            // HTGlobalInfo.gnPageSize must be above zero or the division throws.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            // Set first so that a Minimum pulled down to 0 by an earlier empty query goes back to
            // 1. If Maximum is below 1 at that point, the control raises it to 1, and the next
            // line then sets the real page count.
            this.htNumericUpDownPageIndex.Minimum = 1;
            // This limits the goto box to the real page count. With no rows the count is 0, and a
            // Maximum below Minimum pulls Minimum down to 0 as well.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query starts at page 1.
            ChgPage(1);
        }

        /// <summary>
        /// Every paging path and QueryPage end here. The goto box's Value is not set to the shown
        /// page, so it keeps whatever the user last entered, and the goto handlers compare it with
        /// _nPageIndex.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            // Stored before clamping. The clamped value stays in the field, and the Prev and Next
            // handlers step from it next time.
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1) _nPageIndex = 1;
            // The upper clamp runs after the lower one. With zero pages the index therefore ends
            // at 0, not 1, and every pager link stays disabled.
            if (_nPageIndex > _nPageCount) _nPageIndex = _nPageCount;

            // All links are switched off first and then turned on by the checks below, so no state
            // carries over from the page shown before.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            // Goto is usable only when there is at least one page. First and Prev need a page
            // before this one, and Next and Last need a page after it.
            if (_nPageCount > 0) this.htLinkLabelGotoPage.Enabled = true;
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
             
            // For example, with 3 pages Next and Last are off on page 3, all four links are on on
            // page 2, and only Next and Last are on on page 1.
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }
            
            // For example, 45 rows on page 1 shows total 45 and 1 / 3.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // The fetch happens after clamping, so the page index passed here is always the
            // clamped one.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            // The grid is rebound even when the page is empty, so rows from an earlier result
            // never remain on screen.
            FillData();
        }

        /// <summary>
        /// Goes back to page 1 under the conditions of the last query, without counting the rows
        /// again.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;

            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Prev and Next only shift the field. ChgPage clamps it, so a stray call at either end
            // reloads the same edge page.
            _nPageIndex--;

            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On the last page the link is disabled. If the handler runs anyway, ChgPage clamps
            // the index back and reloads the same page.
            _nPageIndex++;

            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// With zero pages this passes 0. The link is disabled in that state anyway.
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;

            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box's range is 1 to the page count after a query, and ChgPage clamps whatever
            // value arrives.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // Skips the reload when the box already shows the current page.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter and reads the box's Value as it stands at that moment. A
            // page is fetched only when it differs from the one shown.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Uses the same comparison as the goto link, so Enter and a click on the link behave
            // the same way.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Called once, from the constructor. It only sets the controls to their defaults and does
        /// not run a query.
        /// </summary>
        private void InitWin()
        {
            InitPage();

            // With both boxes unchecked, the date pickers add nothing to the conditions.
            this.htCheckBoxMakeDay.Checked = false;
            this.htCheckBoxCheckDay.Checked = false;

            // Midnight at the start of today.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End of today, 23:59:59.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxRecordNo.Text = "";

            List<DictionaryEntry> dics;
            // The status entries come from HTStorageRecordStatus through FunEnum. The combo shows
            // each entry's Key and filters on its Value.
            dics = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            // A blank first entry lets the user leave status unset.
            dics.Insert(0, new DictionaryEntry("", ""));

            // Set before DataSource so that the first binding already uses them.
            this.htComboBoxStatus.DisplayMember = "Key";
            this.htComboBoxStatus.ValueMember = "Value";
            this.htComboBoxStatus.DataSource = dics;
            // DropDownList stops free typing, so Text is always one of the entries' keys.
            // QueryData reads a blank Text as no status filter.
            this.htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // Starts on the blank entry, so status is unfiltered by default.
            if (this.htComboBoxStatus.Items.Count > 0) this.htComboBoxStatus.SelectedIndex = 0;

        }

        private void OpenWin()
        {
            // 日志： 进入窗口
            string strWinText = "进入窗口 ★损耗查询";
            // Logged each time the screen is built, before the rights checks.
            _BLLLog.Add(strWinText, HTLogType.Open, "");

            // Rights only disable the buttons; the click handlers stay wired from the constructor.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageLossQuery_Query") == false)
                this.htButtonNormalQuery.Enabled = false;
            // Same check as for Query, using the export right.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageLossQuery_Export") == false)
                this.htButtonNormalExport.Enabled = false;


            // QueryData needs these lists, so no query can run before OpenWin. Nothing is queried
            // on open, and the grid stays empty until Query is clicked.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();

            // The keys QueryData asks for are CheckDay, MakeDay, RecordNo, RecordStatus,
            // StorageName, GoodsNo, GoodsName, SpellCode, ScanCode, MakeBy, CheckBy and Remark,
            // and all of them must be in this list.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();

        }

        private HTQueryField GetQueryField(string strKey)
        {
            // The key match ignores case. First throws InvalidOperationException when no field has
            // the key, so every key used in QueryData must exist in the list from GetQueryField;
            // the same holds for GetSortField.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// The only sort key requested is MakeDay. A missing key throws in the same way as
        /// GetQueryField.
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        #endregion

        #region 查询数据 和 显示

        // 查询数据
        private void QueryData()
        {

            // An empty message is written before each query is built.
            WriteMsg("", false);

            // 查询条件
            _listQuery.Clear();
            // Both lists are reused between queries and must be emptied first, or the last query's
            // conditions would pile onto this one.
            this._listSort.Clear();

            // 时间过滤选择
            HTQueryField aQueryField = null;
            HTSortField aSortField = null;
            // Both date boxes read the same start and end pickers. With both checked, a record
            // must fall in the range by check date and by make date.
            if (this.htCheckBoxCheckDay.Checked == true)
            {
                // 审核时间 日期范围
                aQueryField = GetQueryField("CheckDay");
                // Only the date part is sent, so the 23:59:59 time set on the end picker never
                // reaches the query.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.GreatThanEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false)); // 无括号
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.LessThanEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false)); // 无括号
            }

            // Adds the same pair of start and end conditions as above, on the make date field.
            if (this.htCheckBoxMakeDay.Checked == true)
            {
                // 制单时间的日期范围
                aQueryField = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.GreatThanEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false)); // 无括号
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.LessThanEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"),false)); // 无括号
            }


            // The record number must match exactly once trimmed, with Equal rather than Like.
            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // 单据号
                aQueryField = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false)); // 无括号
            }

            // The blank first entry leaves the status filter off. Any other entry filters on its
            // value, not its shown text.
            if (this.htComboBoxStatus.Text.Trim().Length > 0)
            {
                aQueryField = GetQueryField("RecordStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.Equal, this.htComboBoxStatus.SelectedValue.ToString(), false)); // 无括号
            }

            if (this.htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                // 仓库信息
                aQueryField = GetQueryField("StorageName"); 
                // Uses Like, so it does not require an exact match as the record number does.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.Like, this.htTextBoxStorageInfo.Text.Trim(), false)); // 无括号

            }

            if (this.htTextBoxGoodsInfo.Text.Trim().Length > 0)
            {
                // 商品信息 或：（备注、条码）
                aQueryField = GetQueryField("GoodsNo"); 
                // The first and last of the four goods terms carry the bracket flags, so the OR
                // terms form one group joined to the other conditions by AND. Keep the pair when
                // adding or removing a term.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, aQueryField, HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), false)); // 有括号

                // The terms inside the bracket are joined by Or, so one match on number, name,
                // spell code or scan code is enough.
                aQueryField = GetQueryField("GoodsName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, aQueryField, HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), false)); // 无括号
                aQueryField = GetQueryField("SpellCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, aQueryField, HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), false)); // 无括号
                aQueryField = GetQueryField("ScanCode");
                // The last flag closes the bracket opened on the GoodsNo term.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, aQueryField, HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), true)); // 有括号
            }

            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                // 操作员 或：（制单人、审核人）
                aQueryField = GetQueryField("MakeBy");
                // Same bracket pairing as the goods group: made by or checked by, as one AND term.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, aQueryField, HTQueryOperator.Like, this.htTextBoxOprt.Text, false)); // 有括号

                // The last flag closes the bracket opened on the MakeBy term.
                aQueryField = GetQueryField("CheckBy"); 
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, aQueryField, HTQueryOperator.Like, this.htTextBoxOprt.Text, true)); // 有括号
            }


            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // 备注
                aQueryField = GetQueryField("Remark"); 
                // The multi-line remark box is trimmed and matched with Like. An empty or
                // whitespace-only box adds no condition.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, aQueryField, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false)); // 无括号
            }


            // 查询排序   
            aSortField = GetSortField("MakeDay"); // 制单日期
            // Results are always ordered by make date, oldest first, whatever filters are set.
            _listSort.Add(new HTSortInfo(aSortField, HTQuerySortType.Ascending));


            // 查询数据
            QueryPage();
        }

        // 显示数据
        private void FillData()
        {
            #region 列表数据源

            // Pairs with EndInit at the end, so the rebinding and all the column changes in
            // between happen within one initialisation.
            htDataGridView1.BeginInit();

            // Each fill binds an empty collection first and then a new collection wrapping the
            // current page, so the grid never keeps the previous page's collection.
            List<InvStorageLossDetailInfo> listTemp = new List<InvStorageLossDetailInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageLossDetailInfo>(listTemp);

            // 数据：绑定对象集合
            htDataGridView1.DataSource = new BindingCollection<InvStorageLossDetailInfo>(_listModel);

            // The column lookups below rely on the columns that the binding above generated from
            // InvStorageLossDetailInfo's properties. Turning generation off afterwards keeps those
            // columns on later rebinds.
            htDataGridView1.AutoGenerateColumns = false; // 列表宽度自动   true, 自动生成与 DataTable 或者 DataSoure 的列数相同
            htDataGridView1.AllowUserToAddRows = false; // 用户不允许 在控件内手动增加行
            htDataGridView1.AllowUserToDeleteRows = false; // 用户不允许 在控件内手动删除行
            htDataGridView1.AllowUserToOrderColumns = true; // 可以移动列
            htDataGridView1.AllowUserToResizeColumns = true; // 可以调整列宽
            htDataGridView1.AllowUserToResizeRows = false; // 不可以调整行高

            // 样式
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); // 单元格内都边距
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; // 换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; // 不自动调整列宽
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //不自动调整高度
            // This must not stay AutoSize, as the designer sets it, or the header height of 28
            // below is ignored.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; // 不允许列头自动调整高度
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; // 不允许行头自动调整高度
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; // 全行选择
            htDataGridView1.MultiSelect = false; // 不允许多行选择

            htDataGridView1.ColumnHeadersHeight = 28;

            // 定制显示的列名称
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
                foreach (DataGridViewColumn column in this.htDataGridView1.Columns)
                {
                    // Hides every generated column. The SysID check lets this run only while SysID
                    // is still visible, which is the first fill; later fills find it hidden and
                    // skip the loop.
                    column.Visible = false;
                }

            // Reused for each column below. Every block sets the header, width, read-only flag and
            // the alignment of both the header and the cells.
            DataGridViewColumn columnSet;

            // Each name must match a property of InvStorageLossDetailInfo. Columns[name] returns
            // null for an unknown name, and the next line then throws.
            columnSet = this.htDataGridView1.Columns["RecordNo"];
            // Header texts are the Chinese captions shown to the user. Column keys stay the
            // property names.
            columnSet.HeaderText = "单据号";
            columnSet.Width = 120;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            columnSet = this.htDataGridView1.Columns["RecordStatusName"];
            columnSet.HeaderText = "状态";
            columnSet.Width = 60;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            columnSet = this.htDataGridView1.Columns["StorageName"];
            columnSet.HeaderText = "仓库";
            columnSet.Width = 100;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            columnSet = this.htDataGridView1.Columns["GoodsNoName"];
            columnSet.HeaderText = "商品";
            columnSet.Width = 200;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            columnSet = this.htDataGridView1.Columns["GoodsUnitName"];
            columnSet.HeaderText = "单位";
            columnSet.Width = 80;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            columnSet = this.htDataGridView1.Columns["OutValue"];
            columnSet.HeaderText = "数量";
            columnSet.Width = 100;
            columnSet.ReadOnly = true;
            // Quantity and price show four decimals, e.g. 12.5 as 12.5000. The amount column shows
            // two, e.g. 62.5 as 62.50.
            columnSet.DefaultCellStyle.Format = "0.0000";

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            columnSet = this.htDataGridView1.Columns["OutPrice"];
            columnSet.HeaderText = "单价";
            columnSet.Width = 100;
            columnSet.ReadOnly = true;
            columnSet.DefaultCellStyle.Format = "0.0000";

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            columnSet = this.htDataGridView1.Columns["OutMoney"];
            columnSet.HeaderText = "金额";
            columnSet.Width = 120;
            columnSet.ReadOnly = true;
            columnSet.DefaultCellStyle.Format = "0.00";

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // The two machine columns and the four audit columns below are shown as they are,
            // except the two times, which get a full date and time format.
            columnSet = this.htDataGridView1.Columns["Computer"];
            columnSet.HeaderText = "计算机";
            columnSet.Width = 120;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            
            columnSet = this.htDataGridView1.Columns["ComputerIP"];
            columnSet.HeaderText = "IP地址";
            columnSet.Width = 120;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            columnSet = this.htDataGridView1.Columns["CreateBy"];
            columnSet.HeaderText = "创建人";
            columnSet.Width = 140;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            columnSet = this.htDataGridView1.Columns["CreateDay"];
            columnSet.HeaderText = "创建时间";
            columnSet.Width = 150;
            columnSet.ReadOnly = true;
            // Shows seconds, unlike the date pickers, which show only the date.
            columnSet.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            columnSet = this.htDataGridView1.Columns["ModifyBy"];
            columnSet.HeaderText = "修改人";
            columnSet.Width = 140;
            columnSet.ReadOnly = true;
            
            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            columnSet = this.htDataGridView1.Columns["ModifyDay"];
            columnSet.HeaderText = "修改时间";
            columnSet.Width = 150;
            columnSet.ReadOnly = true;
            columnSet.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            columnSet = this.htDataGridView1.Columns["Remark"];
            columnSet.HeaderText = "备注";
            columnSet.Width = 300;
            columnSet.ReadOnly = true;

            columnSet.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnSet.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // 列顺序
            // ColumnDisplayIndex 用索引为 0 基于列的其显示的数字位置

            List<string> listColName = new List<string>();
            // This list sets the display order only. Each name must also have a configured column
            // above, so adding a column means adding a property, a setup block and an entry here.
            listColName.Add("RecordNo");
            listColName.Add("RecordStatusName");
            listColName.Add("StorageName");
            listColName.Add("GoodsNoName");
            listColName.Add("GoodsUnitName");

            listColName.Add("OutValue");
            listColName.Add("OutPrice");
            listColName.Add("OutMoney");

            listColName.Add("Computer");
            listColName.Add("ComputerIP");

            listColName.Add("CreateBy");
            listColName.Add("CreateDay");
            listColName.Add("ModifyBy");
            listColName.Add("ModifyDay");
            listColName.Add("Remark");


            // Display positions follow the list order from 0, so RecordNo comes first and Remark
            // last, at 14.
            int index = 0;
            foreach (string s in listColName)
            {
                // Each column is moved to its position in the list by
                // PelraRiaCommon.ChangeColumnDisplayIndex.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, s, index);
                index++;
            }


            // Closes the BeginInit above. An exception thrown by a missing column before this line
            // skips it.
            htDataGridView1.EndInit();

            #endregion
        }

        private void ExportData()
        {

            // The grid holds only the rows of the current page, not the full result.
            htDataGridView1.Export();

        }

        public override void RefreshWin()
        {
            base.RefreshWin();
            // QueryData re-reads the filter controls and returns to page 1. The previously
            // selected row is found again only if it lands on that page.
            RefreshData(); // 显示刷新
        }

        // 刷新显示数据
        private void RefreshData(string strDataGridValue = "")
        {

            // Stays empty when no row is passed in and none is selected. PointToDataGrid then
            // matches only a row whose SysID is null or empty.
            string strSelectSysID = "";
            // An id passed in wins. Otherwise the row the user has selected is kept, read before
            // QueryData rebinds the grid.
            if (strDataGridValue != "")
            {
                // 1 当前编辑状态
                strSelectSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    // 用户界面选择行
                    strSelectSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString(); // 列表行ID
                }
            }

            // 查询条件
            QueryData();

            // 列表，指向行
            PointToDataGrid(strSelectSysID);
        }

        /// <summary>
        /// Scans only the rows of the page just loaded, from the top.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // 指向
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // SysID is compared as text, and Convert.ToString turns a null cell into an empty
                // string. The first match becomes the current row by moving the binding position.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // 选择指定行
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    // Stops at the first match, so a duplicated SysID selects its first row.
                    return;
                }
            }

        }


        #endregion

        /// <summary>
        /// Each click rebuilds every condition from the panel and starts again at page 1.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Disabled by OpenWin when the operator lacks the export right.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is non-null and disposing is true. The base
            // class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htComboBoxStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxGoodsInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCheckDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxMakeDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxStorageInfo = new MIROVIA.Controls.HTTextBox();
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
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel5.SuspendLayout();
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
            this.htPanelMain.Size = new System.Drawing.Size(900, 563);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htComboBoxStatus);
            this.htPanelRpt01.Controls.Add(this.htLabel9);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htTextBoxGoodsInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxCheckDay);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxMakeDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxStorageInfo);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 563);
            this.htPanelRpt01.TabIndex = 9;
            // 
            // htTextBoxGoodsInfo
            // 
            this.htTextBoxGoodsInfo.Location = new System.Drawing.Point(20, 338);
            this.htTextBoxGoodsInfo.Name = "htTextBoxGoodsInfo";
            this.htTextBoxGoodsInfo.Size = new System.Drawing.Size(192, 21);
            this.htTextBoxGoodsInfo.TabIndex = 160;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(18, 313);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(125, 12);
            this.htLabel3.TabIndex = 161;
            this.htLabel3.Text = "商品编号、名称、条码";
            // 
            // htCheckBoxCheckDay
            // 
            this.htCheckBoxCheckDay.AutoSize = true;
            this.htCheckBoxCheckDay.Location = new System.Drawing.Point(115, 85);
            this.htCheckBoxCheckDay.Name = "htCheckBoxCheckDay";
            this.htCheckBoxCheckDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxCheckDay.TabIndex = 159;
            this.htCheckBoxCheckDay.Text = "审核时间";
            this.htCheckBoxCheckDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxMakeDay
            // 
            this.htCheckBoxMakeDay.AutoSize = true;
            this.htCheckBoxMakeDay.Location = new System.Drawing.Point(20, 85);
            this.htCheckBoxMakeDay.Name = "htCheckBoxMakeDay";
            this.htCheckBoxMakeDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxMakeDay.TabIndex = 158;
            this.htCheckBoxMakeDay.Text = "制单时间";
            this.htCheckBoxMakeDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(65, 190);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(147, 21);
            this.htTextBoxRecordNo.TabIndex = 154;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(18, 193);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(41, 12);
            this.htLabel6.TabIndex = 153;
            this.htLabel6.Text = "单据号";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(20, 449);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(192, 63);
            this.textBoxTextRemark.TabIndex = 151;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 419);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 152;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(65, 381);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(147, 21);
            this.htTextBoxOprt.TabIndex = 148;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(18, 381);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(41, 12);
            this.htLabel7.TabIndex = 149;
            this.htLabel7.Text = "操作员";
            // 
            // htComboBoxStatus
            // 
            this.htComboBoxStatus.FormattingEnabled = true;
            this.htComboBoxStatus.Location = new System.Drawing.Point(77, 229);
            this.htComboBoxStatus.Name = "htComboBoxStatus";
            this.htComboBoxStatus.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxStatus.TabIndex = 163;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Location = new System.Drawing.Point(18, 232);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(53, 12);
            this.htLabel9.TabIndex = 164;
            this.htLabel9.Text = "单据状态";
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel5.Location = new System.Drawing.Point(245, 0);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(1, 563);
            this.htLabel5.TabIndex = 162;
            // 
            // htTextBoxStorageInfo
            // 
            this.htTextBoxStorageInfo.Location = new System.Drawing.Point(77, 267);
            this.htTextBoxStorageInfo.Name = "htTextBoxStorageInfo";
            this.htTextBoxStorageInfo.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxStorageInfo.TabIndex = 142;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(18, 270);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 146;
            this.htLabel4.Text = "仓库名称";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalQuery.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalQuery.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalQuery.HTAlphaSelectMouse = ((byte)(80));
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 27);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 145;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定条件";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(77, 145);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 141;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(18, 149);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 143;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(77, 113);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 139;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(18, 117);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 140;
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 525);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 10;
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 525);
            this.htDataGridView1.TabIndex = 11;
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
            this.htPanel5.TabIndex = 64;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalExport.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalExport.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalExport.HTAlphaSelectMouse = ((byte)(80));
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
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
            this.htPanel2.TabIndex = 63;
            // 
            // HTFrmInvStorageLossQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmInvStorageLossQuery";
            this.Size = new System.Drawing.Size(900, 601);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls. htPanelTop and htPanelMain, which InitializeComponent fills,
        /// are not declared here and come from HTBaseWin03.
        /// </summary>
        private HTPanel htPanelRpt01;
        private HTComboBox htComboBoxStatus;
        private HTLabel htLabel9;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxGoodsInfo;
        private HTLabel htLabel3;
        /// <summary>
        /// Each checked date box adds its own start and end conditions, both read from the same two
        /// pickers.
        /// </summary>
        private HTCheckBox htCheckBoxCheckDay;
        private HTCheckBox htCheckBoxMakeDay;
        private HTTextBox htTextBoxRecordNo;
        private HTLabel htLabel6;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private HTTextBox htTextBoxOprt;
        private HTLabel htLabel7;
        private HTTextBox htTextBoxStorageInfo;
        private HTLabel htLabel4;
        private HTButtonNormal htButtonNormalQuery;
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTLabel htLabel2;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        private HTPanel htPanel1Page;
        private HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private HTPanel htPanelPageRight;
        private HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// Its Maximum follows the page count set in QueryPage. Its Value is read by the goto link
        /// and by the Enter key.
        /// </summary>
        private HTNumericUpDown htNumericUpDownPageIndex;
        private HTLinkLabel htLinkLabelLastPage;
        private HTLinkLabel htLinkLabelNextPage;
        private HTLinkLabel htLinkLabelPrevPage;
        private HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Bound by FillData to the current page only. Its columns are generated on the first fill
        /// and kept after that.
        /// </summary>
        private HTDataGridView htDataGridView1;
        private HTPanel htPanel5;
        private HTButtonNormal htButtonNormalExport;
        private HTPanel htPanel2;

        #endregion

    }
}
