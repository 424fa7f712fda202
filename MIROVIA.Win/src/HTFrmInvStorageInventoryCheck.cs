/*
 * Drives the inventory count approval screen: the operator sets filters in the left panel,
 * QueryData turns them into query and sort lists, QueryPage counts the matches, and ChgPage
 * fetches one page into the header grid through FillData. Moving the current row in the header
 * grid loads that record's lines into the detail grid through ChgMaster and FillDataDetail.
 * CheckData and CancelData act on the current header row only while it is in Draft status, call
 * the store service, then patch the in-memory row and rebind. The query lists and paging counters
 * are shared state, so OpenWin must run before any query, and paging always reuses the conditions
 * from the last QueryData call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;

using MIROVIA.Controls;

using MIROVIA.Model;

using MIROVIA.Global;

using MIROVIA.Service;

using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 盘点单审核
    /// </summary>
    public partial class HTFrmInvStorageInventoryCheck : HTBaseWin03
    {
        #region 业务类

        /// <summary>
        /// Business object for the count record headers; it supplies the row count, the paged list
        /// and the query and sort field metadata used throughout the form.
        /// </summary>
        BLLInvStorageInventory _BLLModel = BLLInvStorageInventory.GetInstance();

        /// <summary>
        /// Business object for the count record lines; only ChgMaster uses it, to load the lines of
        /// one record number.
        /// </summary>
        BLLInvStorageInventoryData _BLLDetail = BLLInvStorageInventoryData.GetInstance();

        #endregion

        #region 服务类

        /// <summary>
        /// Service that performs the actual approve and void operations; its exceptions are caught
        /// and their message shown to the operator.
        /// </summary>
        SVRStore _SVRStore = SVRStore.GetInstance();

        /// <summary>
        /// Log writer, used once in OpenWin to record that the window was entered.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Operator permission service; OpenWin asks it once per guarded button and disables the
        /// button when the answer is false.
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Print service used by PrintData to reprint the currently selected record.
        /// </summary>
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        #endregion

        #region 变量

        /// <summary>
        /// Rows of the current page only, replaced by every ChgPage call; CheckData and CancelData
        /// edit an item of this list in place before rebinding.
        /// </summary>
        List<InvStorageInventoryInfo> _listModel;

        /// <summary>
        /// Lines of the record selected in the header grid, replaced each time the current row
        /// changes.
        /// </summary>
        List<InvStorageInventoryDataInfo> _listDetail;

        /// <summary>
        /// Conditions built by QueryData from the form controls; every page change reuses this
        /// list, so editing a filter has no effect on paging until Query is pressed again.
        /// </summary>
        List<HTQueryInfo> _listQuery;

        /// <summary>
        /// Sort order for the paged fetch; QueryData always fills it with a single descending sort
        /// on MakeDay.
        /// </summary>
        List<HTSortInfo> _listSort;

        /// <summary>
        /// Field metadata loaded once in OpenWin; GetQueryField looks entries up by key, so it must
        /// be filled before any QueryData call.
        /// </summary>
        List<HTQueryField> _listQueryField;

        /// <summary>
        /// Sort field metadata, loaded once in OpenWin and searched by GetSortField.
        /// </summary>
        List<HTSortField> _listSortField;

        /// <summary>
        /// Set by QueryPage from the count query and shown in the page label; it is not recomputed
        /// when the page changes.
        /// </summary>
        int _nQueryTotal; //符合查询条件的总行数

        int _nPageSize; //每页行数

        /// <summary>
        /// Derived in QueryPage by rounding the total up to whole pages; it bounds the page index
        /// in ChgPage and the maximum of the page box.
        /// </summary>
        int _nPageCount; //总页数

        int _nPageIndex; //当前页码，从1开始

        #endregion

        #region 构造方法

        /// <summary>
        /// 盘点单审核
        /// </summary>
        public HTFrmInvStorageInventoryCheck()
        {
            // Controls must exist before the handlers below are attached and before InitWin and
            // OpenWin touch them.
            InitializeComponent();

            //查询
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);

            //导出
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            //打印
            this.htButtonNormalPrint.Click += new EventHandler(htButtonNormalPrint_Click);

            //审核
            this.htButtonNormalCheck.Click += new EventHandler(htButtonNormalCheck_Click);
            
            //作废
            this.htButtonNormalCancel.Click += new EventHandler(htButtonNormalCancel_Click);


            //单据主表-当前行号变化
            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            //----------

            //初始化
            InitWin();

            //打开窗口
            OpenWin();
        }

        #endregion

        #region 翻页函数

        /// <summary>
        /// 翻页初始化
        /// </summary>
        void InitPage()
        {
            //首页
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);

            //上一页
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);

            //下一页
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);

            //尾页
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);

            //跳转
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);

            //当前页码
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);


            // Every navigation link starts disabled so nothing can page before the first query has
            // computed a page count.
            this.htLinkLabelFirstPage.Enabled = false;

            this.htLinkLabelPrevPage.Enabled = false;

            this.htLinkLabelNextPage.Enabled = false;

            this.htLinkLabelLastPage.Enabled = false;

            this.htLinkLabelGotoPage.Enabled = false;

            // With minimum and maximum both 1 the page box can only show 1 until QueryPage widens
            // the range.
            this.htNumericUpDownPageIndex.Value = 1;

            this.htNumericUpDownPageIndex.Minimum = 1;

            this.htNumericUpDownPageIndex.Maximum = 1;

            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// 按照条件重新计算页数，并显示第一页
        /// </summary>
        void QueryPage()
        {
            // Counts the rows matching the current conditions so the page count can be worked out
            // before any page is fetched.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            // Page size comes from a global setting at each query, so a changed setting takes
            // effect on the next query.
            _nPageSize = HTGlobalInfo.gnPageSize;

            // Integer division gives the number of full pages; for example 45 matching rows with a
            // page size of 20 gives 2 here.
            _nPageCount = (_nQueryTotal / _nPageSize);

            // Any remainder needs one more, partly filled page: 45 % 20 is 5, so the count becomes
            // 3; with exactly 40 rows the remainder is 0 and the count stays 2.
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            this.htNumericUpDownPageIndex.Minimum = 1;

            // Caps the page box at the last page, so the goto link and the Enter key can only ask
            // for pages that exist.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query starts on the first page, which also performs the first fetch and
            // fills the grid.
            ChgPage(1);
        }

        /// <summary>
        /// 跳转页码
        /// </summary>
        void ChgPage(int nPageIndex)
        {
            // Clamps the requested page into 1 to the page count; if no rows match, the page count
            // is 0 and the second clamp leaves the index at 0.
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1) { _nPageIndex = 1; }

            if (_nPageIndex > _nPageCount) { _nPageIndex = _nPageCount; }


            // All links are disabled first and then re-enabled only where the new position allows,
            // so no stale state carries over from the previous page.
            this.htLinkLabelGotoPage.Enabled = false;

            this.htLinkLabelFirstPage.Enabled = false;

            this.htLinkLabelPrevPage.Enabled = false;

            this.htLinkLabelNextPage.Enabled = false;

            this.htLinkLabelLastPage.Enabled = false;

            // Goto needs at least one page to exist.
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
            // First and previous make sense only after page 1; on page 3 of 3 they are enabled
            // while next and last stay disabled.
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;

                this.htLinkLabelPrevPage.Enabled = true;
            }
            // Next and last are enabled only while later pages remain, for example on page 1 of 3
            // but not on page 3 of 3.
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;

                this.htLinkLabelLastPage.Enabled = true;
            }


            // The label shows the total row count and the current page against the page count, for
            // example 45 rows on page 2 of 3.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches only the rows of the requested page, using the query and sort lists from the
            // last QueryData call.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // Rebinds the header grid to the new page; the detail grid is refreshed afterwards by
            // the current-row change this rebinding causes.
            FillData();
        }

        /// <summary>
        /// Jumps to page 1 and refetches it, even though this link is only enabled when the current
        /// page is after page 1.
        /// </summary>
        void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //首页
            _nPageIndex = 1; ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Steps back one page; ChgPage clamps the result, so it can never go below page 1.
        /// </summary>
        void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //上一页
            _nPageIndex--; ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Steps forward one page; ChgPage clamps the result to the page count.
        /// </summary>
        void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //下一页
            _nPageIndex++; ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Moves to the last page computed by the last query.
        /// </summary>
        void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //尾页
            _nPageIndex = _nPageCount; ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Reads the page box, which its maximum already keeps within the page count, and skips the
        /// fetch when the value equals the page already shown.
        /// </summary>
        void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //跳转
            int nPage = System.Convert.ToInt32(htNumericUpDownPageIndex.Value); if (nPage != _nPageIndex) { ChgPage(nPage); }
        }

        /// <summary>
        /// This acts only on Enter pressed in the box. The comparison keeps an unchanged value
        /// from refetching the page.
        /// </summary>
        void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) { return; }
            //当前页码

            int nPage = System.Convert.ToInt32(htNumericUpDownPageIndex.Value); if (nPage != _nPageIndex) { ChgPage(nPage); }
        }

        #endregion

        #region 窗体控制

        /// <summary>
        /// Sets control defaults and wires the paging links; it runs before OpenWin and does not
        /// query any data.
        /// </summary>
        void InitWin()
        {
            //初始化翻页
            InitPage();

            //----------

            //窗体其他初始化
            this.htCheckBoxMakeDay.Checked = false;
            // Both date checkboxes start cleared, so by default no date condition is added and the
            // date pickers are ignored by QueryData.
            this.htCheckBoxCheckDay.Checked = false;

            // The start date defaults to today at midnight.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Today plus one day minus one second gives today at 23:59:59; QueryData sends only
            // the yyyy-MM-dd part, so both pickers send today's date by default.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxRecordNo.Text = "";
            
            // Builds a key and value pair for each record status; the combo box shows the key and
            // returns the value as SelectedValue.
            List<DictionaryEntry> slEnum = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            // A blank first entry means no status filter: its empty display text makes QueryData
            // skip the status condition.
            slEnum.Insert(0, new DictionaryEntry("", ""));
            // Display and value members are set before the data source so the binding picks them
            // up when the list is attached.
            this.htComboBoxStatus.DisplayMember = "Key";
            this.htComboBoxStatus.ValueMember = "Value";
            this.htComboBoxStatus.DataSource = slEnum;
            this.htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList; //这1句必须放在设置数据源的后面，以使用默认选择
            if (this.htComboBoxStatus.Items.Count > 0)
            {
                // Selects the blank entry, so the form opens with no status filter.
                this.htComboBoxStatus.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 打开窗口执行
        /// </summary>
        void OpenWin()
        {
            //日志
            String sLog = "进入窗口 ★盘点单审核"; _BLLLog.Add(sLog, HTLogType.Visit, "");

            //权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Query")) {this.htButtonNormalQuery.Enabled =false;}
            // Permission keys are the control name plus a suffix; the control name comes from the
            // designer file, so renaming the form changes the keys checked here.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Export")) { this.htButtonNormalExport.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Check")) { this.htButtonNormalCheck.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Cancel")) { this.htButtonNormalCancel.Enabled = false; }

            //查询
            _listQuery = new List<HTQueryInfo>();

            //排序
            _listSort = new List<HTSortInfo>();

            // Field metadata is fetched once here; QueryData depends on it and on the two lists
            // created just above, so no query may run before OpenWin.
            _listQueryField = _BLLModel.GetQueryField();

            _listSortField = _BLLModel.GetSortField();
        }

        /// <summary>
        /// 获取对应的查询字段信息
        /// </summary>
        HTQueryField GetQueryField(String strKey)
        {
            // Matches keys without regard to case; First throws an InvalidOperationException if no
            // field has the key, so every key used in QueryData must exist in the metadata.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 获取对应的排序字段信息
        /// </summary>
        HTSortField GetSortField(String strKey)
        {
            // Same case-insensitive lookup for sort fields; a missing key also throws from First.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        } 

        #endregion

        #region 数据查询过滤导出

        /// <summary>
        /// 查询数据
        /// </summary>
        void QueryData()
        {
            //提示
            WriteMsg("", false);


            //条件
            _listQuery.Clear();

            // Both lists are rebuilt from scratch on every query so conditions from a previous
            // query never remain.
            _listSort.Clear();

            // Reused for each condition below; each branch looks up its own field before adding.
            HTQueryField field = null;

            // Holds the single sort field looked up at the end.
            HTSortField sortField = null;


            //根据窗口条件构造查询条件和排序条件
            if (this.htCheckBoxCheckDay.Checked == true)
            {
                // Approval date filter: with both pickers left at today, this adds CheckDay >=
                // today and CheckDay <= today as date strings.
                field = GetQueryField("CheckDay");

                // Only the date part is sent, formatted as yyyy-MM-dd, so the time portion of the
                // picker value has no effect.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.GreaterEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));

                // The end bound is also sent as a date string; how a date-only bound compares with
                // stored times depends on the query layer.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // Creation date filter, independent of the approval filter; if both boxes are checked,
            // both fields are bounded by the same two dates.
            if (this.htCheckBoxMakeDay.Checked == true)
            {
                // Same date bounds as above, applied to MakeDay.
                field = GetQueryField("MakeDay");

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.GreaterEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // Record number needs an exact match on the trimmed text; an empty or blank box adds
            // no condition.
            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // Exact record number lookup.
                field = GetQueryField("RecordNo");

                // Exact match on the trimmed record number.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }

            // The check uses the displayed text, which is empty only for the blank first entry,
            // while the condition below sends the bound value.
            if (this.htComboBoxStatus.Text.Trim().Length > 0)
            {
                // Status condition uses the enumeration value, not the displayed description.
                field = GetQueryField("RecordStatus");

                // SelectedValue is the Value of the selected dictionary entry.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Equal, this.htComboBoxStatus.SelectedValue.ToString(), false));
            }

            // Warehouse name is matched with Like on the trimmed text.
            if (this.htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                // Partial match on the warehouse name.
                field = GetQueryField("StorageName");

                // Like operator on the trimmed warehouse text.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, this.htTextBoxStorageInfo.Text.Trim(), false));
            }

            // One operator box searches two columns: the creator and the approver.
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                // First half of the operator search, on MakeBy.
                field = GetQueryField("MakeBy");

                // The operator text is passed untrimmed here and below, although the emptiness
                // check uses the trimmed text.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field, HTQueryOperator.Like, this.htTextBoxOprt.Text, false));

                // Second half of the operator search, on CheckBy.
                field = GetQueryField("CheckBy");

                // This CheckBy condition is the only one joined with Or, and its boolean arguments
                // differ from the MakeBy condition just above.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, this.htTextBoxOprt.Text, true));
            }

            // Remark is matched with Like on the trimmed multiline text.
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // Partial match on the remark field.
                field = GetQueryField("Remark");

                // Like operator on the trimmed remark text.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }

            // Results are always sorted by creation time, newest first, whatever filters are set.
            sortField = GetSortField("MakeDay"); _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));


            //查询数据
            QueryPage();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        void FillData()
        {
            // BeginInit and the matching EndInit at the end bracket the rebinding and column
            // setup.
            this.htDataGridView1.BeginInit();


            //空数据先绑定一下，防止状态数据异常
            List<InvStorageInventoryInfo> listTemp = new List<InvStorageInventoryInfo>();

            // Binding an empty collection first clears the previous binding state before the real
            // page is attached.
            this.htDataGridView1.DataSource = new BindingCollection<InvStorageInventoryInfo>(listTemp);


            //绑定数据
            this.htDataGridView1.DataSource = new BindingCollection<InvStorageInventoryInfo>(_listModel);


            //----------

            this.htDataGridView1.AutoGenerateColumns = false;

            // The grid is read-only for rows: no adding or deleting.
            this.htDataGridView1.AllowUserToAddRows = false;

            this.htDataGridView1.AllowUserToDeleteRows = false;

            // Users may drag columns and resize them, but not rows.
            this.htDataGridView1.AllowUserToOrderColumns = true;

            this.htDataGridView1.AllowUserToResizeColumns = true;

            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            // Cell text wraps within the padded cell; with row auto-sizing off below, rows keep
            // the template height.
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;

            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // Whole-row, single selection keeps exactly one current record for ChgMaster,
            // printing, approval and voiding.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.htDataGridView1.MultiSelect = false;

            this.htDataGridView1.ColumnHeadersHeight = 28;

            // The hide-all pass runs only while SysID is visible; once it has been hidden, later
            // refills skip this loop and keep the column state they already have.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn column in this.htDataGridView1.Columns)
                {
                    column.Visible = false; //先全部设置为隐藏列，然后再把必需的显示列设置为显示
                }
            }

            //--

            DataGridViewColumn dgvColumn = null;

            // Each lookup by property name returns null if the bound type has no such property,
            // and the property sets that follow would then throw, so these names must match the
            // model's properties.
            dgvColumn = this.htDataGridView1.Columns["RecordNo"];
            dgvColumn.HeaderText = "单据号";
            dgvColumn.Width = 120;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridView1.Columns["RecordStatusName"];
            dgvColumn.HeaderText = "状态";
            dgvColumn.Width = 60;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridView1.Columns["StorageName"];
            dgvColumn.HeaderText = "仓库";
            dgvColumn.Width = 100;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Money is shown with two decimals and right-aligned.
            dgvColumn = this.htDataGridView1.Columns["SumMoney"];
            dgvColumn.HeaderText = "总金额";
            dgvColumn.Width = 100;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "0.00";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvColumn = this.htDataGridView1.Columns["MakeBy"];
            dgvColumn.HeaderText = "制单人";
            dgvColumn.Width = 140;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Date and time columns show full seconds, unlike the date-only values that QueryData
            // sends.
            dgvColumn = this.htDataGridView1.Columns["MakeDay"];
            dgvColumn.HeaderText = "制单时间";
            dgvColumn.Width = 150;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvColumn = this.htDataGridView1.Columns["CheckBy"];
            dgvColumn.HeaderText = "审核人";
            dgvColumn.Width = 140;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridView1.Columns["CheckDay"];
            dgvColumn.HeaderText = "审核时间";
            dgvColumn.Width = 150;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvColumn = this.htDataGridView1.Columns["Computer"];
            dgvColumn.HeaderText = "计算机";
            dgvColumn.Width = 120;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridView1.Columns["ComputerIP"];
            dgvColumn.HeaderText = "IP地址";
            dgvColumn.Width = 120;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridView1.Columns["CreateBy"];
            dgvColumn.HeaderText = "创建人";
            dgvColumn.Width = 140;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridView1.Columns["CreateDay"];
            dgvColumn.HeaderText = "创建时间";
            dgvColumn.Width = 150;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvColumn = this.htDataGridView1.Columns["ModifyBy"];
            dgvColumn.HeaderText = "修改人";
            dgvColumn.Width = 140;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridView1.Columns["ModifyDay"];
            dgvColumn.HeaderText = "修改时间";
            dgvColumn.Width = 150;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvColumn = this.htDataGridView1.Columns["Remark"];
            dgvColumn.HeaderText = "备注";
            dgvColumn.Width = 300;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整显示顺序
            List<String> listField = new List<String>();

            // The list order becomes the display order: RecordNo gets index 0 and Remark, the
            // fifteenth entry, gets 14.
            listField.Add("RecordNo");
            listField.Add("RecordStatusName");
            listField.Add("StorageName");

            listField.Add("SumMoney");

            listField.Add("MakeBy");
            listField.Add("MakeDay");
            listField.Add("CheckBy");
            listField.Add("CheckDay");

            listField.Add("Computer");
            listField.Add("ComputerIP");
            listField.Add("CreateBy");
            listField.Add("CreateDay");
            listField.Add("ModifyBy");
            listField.Add("ModifyDay");
            listField.Add("Remark");

            // The post-increment gives each column the next index, starting at 0.
            int nDisplayIndex = 0;
            foreach (String s in listField)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, s, nDisplayIndex++);
            }


            // Ends the initialization begun at the top of this method.
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 填充明细数据
        /// </summary>
        void FillDataDetail()
        {
            // Same rebinding and layout pattern as FillData, applied to the detail grid with line
            // columns.
            this.htDataGridViewDetail.BeginInit();

            //----------

            //空数据先绑定一下，防止状态数据异常
            List<InvStorageInventoryDataInfo> listTemp = new List<InvStorageInventoryDataInfo>();

            // Clearing with an empty collection first, as in FillData.
            this.htDataGridViewDetail.DataSource = new BindingCollection<InvStorageInventoryDataInfo>(listTemp);


            //绑定数据
            this.htDataGridViewDetail.DataSource = new BindingCollection<InvStorageInventoryDataInfo>(_listDetail);


            //----------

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

            // Header height and selection settings mirror the header grid so both grids look
            // alike.
            this.htDataGridViewDetail.ColumnHeadersHeight = 28;

            // Same conditional hide-all pass, keyed on the detail grid's SysID column.
            if (this.htDataGridViewDetail.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn column in this.htDataGridViewDetail.Columns)
                {
                    column.Visible = false; //先全部设置为隐藏列，然后再把必需的显示列设置为显示
                }
            }

            //--

            DataGridViewColumn dgvColumn = null;

            // Line column names must also match the properties of the line model, or the property
            // sets below fail on a null column.
            dgvColumn = this.htDataGridViewDetail.Columns["GoodsNoName"];
            dgvColumn.HeaderText = "商品";
            dgvColumn.Width = 200;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvColumn = this.htDataGridViewDetail.Columns["GoodsUnitName"];
            dgvColumn.HeaderText = "单位";
            dgvColumn.Width = 80;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // System quantities and prices use four decimals, while money amounts below use two.
            dgvColumn = this.htDataGridViewDetail.Columns["SysValue"];
            dgvColumn.HeaderText = "系统数量";
            dgvColumn.Width = 100;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "0.0000";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvColumn = this.htDataGridViewDetail.Columns["SysPrice"];
            dgvColumn.HeaderText = "系统单价";
            dgvColumn.Width = 100;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "0.0000";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvColumn = this.htDataGridViewDetail.Columns["SysMoney"];
            dgvColumn.HeaderText = "系统金额";
            dgvColumn.Width = 120;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "0.00";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // These stock value columns sit after the system value columns in the display order
            // set below.
            dgvColumn = this.htDataGridViewDetail.Columns["CurrValue"];
            dgvColumn.HeaderText = "库存数量";
            dgvColumn.Width = 100;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "0.0000";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvColumn = this.htDataGridViewDetail.Columns["CurrPrice"];
            dgvColumn.HeaderText = "库存单价";
            dgvColumn.Width = 100;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "0.0000";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvColumn = this.htDataGridViewDetail.Columns["CurrMoney"];
            dgvColumn.HeaderText = "库存金额";
            dgvColumn.Width = 120;
            dgvColumn.ReadOnly = true;
            dgvColumn.DefaultCellStyle.Format = "0.00";
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //调整显示顺序
            List<String> listField = new List<String>();

            // Display order is goods, unit, the three system values, then the three stock values,
            // indexes 0 to 7.
            listField.Add("GoodsNoName");
            listField.Add("GoodsUnitName");

            listField.Add("SysValue");
            listField.Add("SysPrice");
            listField.Add("SysMoney");

            listField.Add("CurrValue");
            listField.Add("CurrPrice");
            listField.Add("CurrMoney");

            int nDisplayIndex = 0;
            foreach (String s in listField)
            {
                // Each column is placed at the next display index in list order.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewDetail, s, nDisplayIndex++);
            }


            // Ends the detail grid initialization.
            this.htDataGridViewDetail.EndInit();
        }

        /// <summary>
        /// 根据单据号
        /// </summary>
        void ChgMaster()
        {
            //提示
            WriteMsg("", false);


            // The handler can fire before any data is bound, for example while the form is being
            // built.
            if (this.htDataGridView1.DataSource == null) { return; }

            //Count，等于0时，Current就会报告无结果
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            // With no rows Current would fail, so an empty page leaves the detail grid showing its
            // previous lines.
            if (bmb.Count == 0) { return; }

            //当前单据信息
            InvStorageInventoryInfo model = (InvStorageInventoryInfo)bmb.Current;


            //读取数据
            _listDetail = _BLLDetail.GetModelByRecordNo(model.RecordNo);

            // Binds the freshly loaded lines of this record to the detail grid.
            FillDataDetail();
        }

        /// <summary>
        /// 单据打印
        /// </summary>
        void PrintData()
        {
            //提示
            WriteMsg("", false);


            // Same guards as ChgMaster: printing needs a bound grid with at least one row.
            if (this.htDataGridView1.DataSource == null) { return; }

            //Count，等于0时，Current就会报告无结果
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            // Nothing is printed when the current page is empty.
            if (bmb.Count == 0) { return; }

            //当前单据信息
            InvStorageInventoryInfo model = (InvStorageInventoryInfo)bmb.Current;


            //打印
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.InvStorageInventoryCheck).ToString(), model.RecordNo, true);        
        }

        /// <summary>
        /// 报表导出
        /// </summary>
        void ExportData()
        {
            // Exports the header grid, which holds only the rows of the current page.
            this.htDataGridView1.Export();
        }

        /// <summary>
        /// 审核数据
        /// </summary>
        void CheckData()
        {
            //提示
            WriteMsg("", false);


            // Approval needs a current row, guarded the same way as printing.
            if (this.htDataGridView1.DataSource == null) { return; }

            //Count，等于0时，Current就会报告无结果
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            // An empty page means there is nothing to approve.
            if (bmb.Count == 0) { return; }

            //当前单据信息
            InvStorageInventoryInfo model = (InvStorageInventoryInfo)bmb.Current;


            //确认
            String sInfo = "";

            // Only Draft records may be approved; an approved or voided record stops here with a
            // message and no service call.
            if (model.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.Draft))
            {
                sInfo = "单据已审核或作废！";

                WriteMsg(sInfo, true);

                return;
            }

            // The operator must confirm; Cancel leaves the record untouched.
            sInfo = "将要审核盘点单 " + model.RecordNo + " ，请确认！";
            // OK continues; Cancel returns before any change.
            if (MessageBox.Show(sInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }


            //审核
            try
            {
                // If the service throws, the message is shown and the in-memory row is left
                // unchanged, so the grid still shows Draft.
                _SVRStore.CheckData(model);
            }
            catch (Exception ex)
            {
                // The exception message is shown to the operator as an error.
                sInfo = ex.Message;

                WriteMsg(sInfo, true);

                return;
            }

            //显示
            model.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.Confirmed);
            // The service call is not re-queried; the row is updated locally with the current
            // operator and time so the grid reflects the change at once.
            model.CheckBy = HTGlobalInfo.gsOprtNoName;
            // Local timestamps record approval time on this row.
            model.CheckDay = DateTime.Now;
            // Modification fields are updated alongside the approval fields.
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            // Rebinds the same page list, which now holds the updated row.
            FillData();

            //提示
            sInfo = "审核成功！";

            // Success message, shown without the error flag.
            WriteMsg(sInfo, false);
        }

        /// <summary>
        /// 作废数据
        /// </summary>
        void CancelData()
        {
            //提示
            WriteMsg("", false);


            // Voiding has the same guards and Draft-only rule as approval.
            if (this.htDataGridView1.DataSource == null) { return; }

            //Count，等于0时，Current就会报告无结果
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            // Nothing to void on an empty page.
            if (bmb.Count == 0) { return; }

            //当前单据信息
            InvStorageInventoryInfo model = (InvStorageInventoryInfo)bmb.Current;


            //确认
            String sInfo = "";

            // Records already approved or voided cannot be voided again.
            if (model.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.Draft))
            {
                sInfo = "单据已审核或作废！";

                // Error message, then stop.
                WriteMsg(sInfo, true);

                return;
            }

            // Confirmation names the record number being voided.
            sInfo = "将要作废盘点单 " + model.RecordNo + " ，请确认！";
            // Cancel returns before any change.
            if (MessageBox.Show(sInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }


            //作废
            try
            {
                // A failed void leaves the local row unchanged and shows the exception message.
                _SVRStore.CancelData(model);
            }
            catch (Exception ex)
            {
                // Exception message shown as an error.
                sInfo = ex.Message;

                WriteMsg(sInfo, true);

                return;
            }

            //显示
            model.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.Cancel);
            // Voiding also fills the approver fields, so the approver columns show who voided the
            // record and when.
            model.CheckBy = HTGlobalInfo.gsOprtNoName;
            // Local time of the void.
            model.CheckDay = DateTime.Now;
            // Modification fields are updated alongside.
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            // Same local time for the modification fields.
            model.ModifyDay = DateTime.Now;

            // Rebinds the current page so the grid shows the new status.
            FillData();

            //提示
            sInfo = "作废成功！";

            // Success message, not flagged as an error.
            WriteMsg(sInfo, false);
        }

        #endregion

        #region 自定义函数

        /// <summary>
        /// 初始化窗口数据
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is re-queried with the current filters.
            base.RefreshWin();

            // Re-queries and tries to keep the previously selected record selected.
            RefreshData();
        }

        /// <summary>
        /// 重新绑定数据，并定位
        /// </summary>
        /// <param name="strDataGridValue">定位的系统号</param>
        void RefreshData(String strDataGridValue = "")
        {
            // Holds the SysID to reselect, empty when there is nothing to restore.
            String sInfo = "";


            // An explicit SysID takes precedence over the row selected before the refresh.
            if (strDataGridValue != "") { sInfo = strDataGridValue; }

            else if (this.htDataGridView1.CurrentRow != null) { sInfo = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString(); }


            // Re-querying always returns to page 1, so the remembered record can be found again
            // only if it is on the first page.
            QueryData();


            // Runs after the new page is bound, since it searches the rows now in the grid.
            PointToDataGrid(sInfo);
        }

        /// <summary>
        /// 对焦
        /// </summary>
        void PointToDataGrid(String strSysID)
        {
            // Linear scan over the rows of the current page; if no row has the SysID, the position
            // is left as binding set it.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                // Both sides are compared as strings, so an empty SysID matches nothing unless a
                // row has an empty or null SysID.
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position changes the current row; the first match wins.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i; break;
                }
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 查询
        /// </summary>
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Rebuilds the conditions from the form and shows page 1 of the result.
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports the header grid as currently shown.
            ExportData();
        }

        /// <summary>
        /// 打印
        /// </summary>
        void htButtonNormalPrint_Click(object sender, EventArgs e)
        {
            // Reprints the currently selected record.
            PrintData();
        }
        
        /// <summary>
        /// 作废
        /// </summary>
        void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            // Voids the current record after the Draft check and confirmation.
            CancelData();
        }

        /// <summary>
        /// 审核
        /// </summary>
        void htButtonNormalCheck_Click(object sender, EventArgs e)
        {
            // Approves the current record after the Draft check and confirmation.
            CheckData();
        }

        /// <summary>
        /// 单据主表-当前行号变化
        /// </summary>
        void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Each current-cell change, including those caused by rebinding, reloads the detail
            // lines for the current header row.
            ChgMaster();
        }

        #endregion
    }
}
