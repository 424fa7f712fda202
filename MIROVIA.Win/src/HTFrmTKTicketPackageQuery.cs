/*
 * Shows a paged, filterable list of ticket package records in a Windows Forms grid and can export
 * what the grid holds. The constructor wires the buttons, resets the paging controls and filters,
 * logs the window opening, applies operator rights and binds an empty list so the grid has
 * columns. Pressing Query runs QueryData, which rebuilds the shared criteria and sort lists.
 * QueryPage then counts the matches and derives the page count, and ChgPage fetches one page into
 * _listModel for FillData to bind and lay out. The paging links and RefreshWin reuse the stored
 * criteria. RefreshWin also tries to reselect a row by its SysID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
namespace MIROVIA.Win
{
    /// <summary>
    ///  套票查询
    /// </summary>
    public class HTFrmTKTicketPackageQuery : MIROVIA.Controls.HTBaseWin03
    {

         #region ========加载========

        /// <summary>
        /// Holds only the rows of the current page; ChgPage replaces it on every page change, and
        /// FillData binds whatever it holds.
        /// </summary>
        private List<TKTicketPackageInfo> _listModel = new List<TKTicketPackageInfo>();

        /// <summary>
        /// Supplies the row count, the page fetch and the field and sort names that QueryData
        /// builds its criteria from, so every criterion is expressed in this object's own field
        /// names.
        /// </summary>
        private BLLTKTicketPackage _BLLModel = BLLTKTicketPackage.GetInstance();
        /// <summary>
        /// Used only by OpenWin, to record that the window was opened.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Used only by OpenWin, to check the logged-in operator's rights for the Query and Export
        /// buttons.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Criteria and sort order from the last QueryData. Paging reuses them, so edits to the
        /// filter boxes only take effect after Query is pressed again.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();

        /// <summary>
        /// Handlers are wired once here. InitWin runs InitPage, which adds the paging handlers, so
        /// calling InitWin again would attach every paging handler twice.
        /// </summary>
        public HTFrmTKTicketPackageQuery()
        {
            // Must run first, because it creates every control that the handler wiring and InitWin
            // below touch; before it runs those fields are null.
            InitializeComponent();

            // Query and Export are the only buttons wired here. OpenWin may disable either one,
            // and a disabled button raises no Click, so its handler then never runs.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            
            // InitWin must come before OpenWin: OpenWin calls FillData, which needs the paging
            // controls reset and the filters set to their defaults.
            InitWin();
            OpenWin();
        }


        #endregion

        #region ========分页========

        /// <summary>
        /// Paging state. _nPageIndex is 1-based once any data exists, and _nPageCount is 0 when the
        /// query matches nothing.
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize at the start of each QueryPage, so a change to that
        /// global takes effect from the next Query rather than on the next page change.
        /// </summary>
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        private int _nPageIndex = 0;

        /// <summary>
        /// 初始化翻页控件
        /// </summary>
        private void InitPage()
        {
            // The page links start disabled and are enabled by ChgPage once a query has run.
            this.htLinkLabelFirstPage.LinkClicked 
                += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked 
                += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked 
                += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked 
                += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked 
                += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // Enter in the page box does the same as the Goto link, so both handlers go through
            // the same comparison and ChgPage call.
            this.htNumericUpDownPageIndex.KeyDown += 
                new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            // Value is set to 1 while the designer range (1 to 1000) still allows it, and then the
            // range is narrowed to 1..1. As a result the box holds a valid value before any query
            // has set a real page count.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            // Replaces the designer's placeholder page text, so nothing shows until ChgPage writes
            // the real totals.
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询获取所有的记录数，用于分页显示
        /// 方法：QueryPage
        /// </summary>
        private void QueryPage()
        {
            // The count uses the same criteria as the page fetch in ChgPage, so the totals and the
            // rows agree.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Rounds up. For example, 45 rows at a page size of 20 gives 45 / 20 = 2, with 5 left
            // over, so there are 3 pages.
            _nPageCount = _nQueryTotal / _nPageSize;
            if ((_nQueryTotal % _nPageSize) > 0)
            {
                _nPageCount++;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the page box to the real page count, so Goto and Enter cannot request a page
            // past the end. For example, 3 pages give a range of 1..3. With no matches Maximum
            // becomes 0, and NumericUpDown then lowers Minimum to 0 to match.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // A new query always starts at page 1.
            ChgPage(1);
        }

        /// <summary>
        /// 查询获取具体页数的记录
        /// 方法：ChgPage
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            // Callers may pass out-of-range values: Prev from page 1 gives 0, and Next from the
            // last page gives one past the end. The clamps below pull the value back into range.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1) { _nPageIndex = 1; }
            // The upper clamp runs last, so when the page count is 0 the index ends at 0, not 1.
            if (_nPageIndex > _nPageCount) { _nPageIndex = _nPageCount; }

            // Every link is disabled first, then re-enabled for the current position. For example,
            // on page 1 of 3, First and Prev stay off while Next and Last come on.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto is on whenever at least one page exists, even when there is only one page.
            // First/Prev and Next/Last depend on where the current page sits.
            if (_nPageCount > 0) { htLinkLabelGotoPage.Enabled = true; }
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

            // For example, 45 rows shown as page 2 of 3 produce " 总行数：45      页数：2 / 3". An empty
            // result shows "0 / 0", because the index was clamped down to the page count of 0.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString()
                + " / " + _nPageCount.ToString();

            // Fetches only this page, sorted by _listSort, so a stable sort order is what keeps
            // rows from moving between pages.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // FillData runs on every page change, not only after a new query, so the column layout
            // below is re-applied each time the rows are replaced.
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Setting the field first and then passing it keeps _nPageIndex and the requested page
            // equal. ChgPage overwrites the field with the clamped value anyway.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Decrements past 1 are corrected by the clamp in ChgPage.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next is only enabled while a later page exists. If an overshoot happens anyway,
            // ChgPage's upper clamp pulls it back to the last page.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this asks for page 0, which ChgPage leaves at 0. The link is disabled
            // in that state in any case.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Skips the reload when the chosen page is already shown.
            int iPage = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (iPage != _nPageIndex)
            {
                // The box's range already limits the value, and ChgPage clamps it again. The page
                // box itself is not moved when other links change the page, so it can hold a stale
                // number.
                ChgPage(iPage);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on Enter in the page box, using the value the box holds at that moment.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Convert.ToInt32 turns the decimal box value into the page number. The range set by
            // QueryPage keeps it between 1 and the page count.
            int iPage = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (iPage != _nPageIndex)
            {
                ChgPage(iPage);
            }
        }

        #endregion 

        #region ========窗口========
        
        
        /// <summary>
        /// 初始化窗口
        /// 方法：InitWin
        /// </summary>
        private void InitWin()
        {
            // Resets the paging links, the page box and the page label, and attaches the paging
            // handlers. Because of those handlers, this method is tied to the single call in the
            // constructor.
            InitPage();

            // Both date filters start unchecked, so a Query pressed without changes is not limited
            // by date at all.
            htCheckBoxReceiveTime.Checked = false;
            htCheckBoxModifyDay.Checked = false;

            // The end picker is set to 23:59:59 today. The query sends only the yyyy-MM-dd part of
            // each picker, so the range is whole days on both ends. For example, start and end
            // both today match only today's rows.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // The text filters are emptied so that the first query adds no text criteria.
            htTextBoxRecordNo.Text = "";
            htTextBoxTicketTypeName.Text = "";
            htTextBoxTicketName.Text = "";
            htTextBoxEmpInfo.Text = "";
            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";
        }

        /// <summary>
        /// 打开窗口
        /// 方法：OpenWin
        /// </summary>
        private void OpenWin()
        {
            #region 写入日志
            string strDesc = "进入窗口 ★"+ "套票查询";
            // Writes an open-window log entry with HTLogType.Open and an empty third argument,
            // before the rights checks run.
            _BLLLog.Add(strDesc, HTLogType.Open, "");
            #endregion

            // Each button is disabled unless the logged-in operator holds the matching right key.
            // The key strings must match the ones stored for the operator.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, 
                "HTFrmTKTicketPackageQuery_Query"))
            {
                // Without this right the Query button stays disabled, so the grid keeps only the
                // empty columns bound by OpenWin.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, 
                "HTFrmTKTicketPackageQuery_Export"))
            {
                // Without this right the Export button stays disabled. Querying and paging still
                // work.
                htButtonNormalExport.Enabled = false;
            }
            
            // Binds the empty list so the grid shows its columns before any query has run.
            FillData();
        }

        /// <summary>
        /// 查询数据
        /// 方法：QueryData
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            // Both lists are cleared so criteria from the previous query do not pile up.
            _listQuery.Clear();
            _listSort.Clear();

            // The two date checkboxes share the same pair of pickers. If both are checked, receive
            // time and modify day are filtered by the same range.
            if (htCheckBoxReceiveTime.Checked)
            {
                // Each date goes out as yyyy-MM-dd text against the day field, once as
                // GreaterOrEqual with the start and once as LessOrEqual with the end. A start
                // later than the end therefore matches nothing on that field.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_ReceiveTime_yyyyMMdd,
                    HTQueryOperator.GreaterOrEqual,
                    htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_ReceiveTime_yyyyMMdd,
                    HTQueryOperator.LessOrEqual,
                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Adds the same pair of bounds as the receive-time block, but against the modify-day
            // field. When both boxes are checked, all four entries go into the list.
            if (htCheckBoxModifyDay.Checked)
            {
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_ModifyDay_yyyyMMdd,
                    HTQueryOperator.GreaterOrEqual,
                    htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_ModifyDay_yyyyMMdd,
                    HTQueryOperator.LessOrEqual,
                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Blank or whitespace-only boxes add no criterion, so leaving every box empty with no
            // date box checked queries all rows.
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // A Contains match on the trimmed text, so a fragment of a record number is
                // enough. Surrounding spaces typed in the box are ignored.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_RecordNo,
                    HTQueryOperator.Contains,
                    htTextBoxRecordNo.Text.Trim(), false));
            }
            if (htTextBoxTicketShareRecordNo.Text.Trim().Length > 0)
            {
                // Same Contains rule as the record number, applied to the share record number box.
                // InitWin does not reset this box.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_TicketShareRecordNo,
                    HTQueryOperator.Contains,
                    htTextBoxTicketShareRecordNo.Text.Trim(), false));
            }
            // The ticket type and ticket name boxes follow the same trimmed Contains rule, each
            // against its own field.
            if (htTextBoxTicketTypeName.Text.Trim().Length > 0)
            {
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_TicketTypeName,
                    HTQueryOperator.Contains,
                    htTextBoxTicketTypeName.Text.Trim(), false));
            }
            if (htTextBoxTicketName.Text.Trim().Length > 0)
            {
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR,
                    false, _BLLModel.QueryField_TicketName,
                    HTQueryOperator.Contains,
                    htTextBoxTicketName.Text.Trim(), false));
            }
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // One member text is matched against member number, member name and alias as a
                // single group. The first entry passes true as its second argument and the last
                // passes true as its final argument, so keep the three together and in this order.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.OR, true, _BLLModel.QueryField_EmpNo,
                    HTQueryOperator.Contains, htTextBoxEmpInfo.Text.Trim(), false));
                // The relation value here is written Or rather than OR, as in the code.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, _BLLModel.QueryField_EmpName,
                    HTQueryOperator.Contains, htTextBoxEmpInfo.Text.Trim(), false));
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, _BLLModel.QueryField_WXEmpAlias,
                    HTQueryOperator.Contains, htTextBoxEmpInfo.Text.Trim(), true));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // Same grouping as the member criteria, over creator and modifier. This box's text
                // is passed without trimming.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.OR, true, _BLLModel.QueryField_CreateBy,
                    HTQueryOperator.Contains, htTextBoxOprt.Text, false));
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, _BLLModel.QueryField_ModifyBy,
                    HTQueryOperator.Contains, htTextBoxOprt.Text, true));
            }

            // Compares the trimmed text with an empty string rather than checking its length. For
            // the remark box this has the same effect as the other boxes' Length checks.
            if (textBoxTextRemark.Text.Trim() != "")
            {
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.OR, false, this._BLLModel.QueryField_Remark,
                    HTQueryOperator.Contains, textBoxTextRemark.Text.Trim(), false));
            }
            
            // Newest modification first. Paging depends on this order staying the same between
            // page fetches.
            _listSort.Add(new HTSortInfo(_BLLModel.SortField_ModifyDay, HTQuerySortType.Desc));

            // Must come after both lists are filled, because QueryPage counts with _listQuery and
            // ChgPage fetches with both lists.
            QueryPage();
        }

        /// <summary>
        /// 填充数据
        /// 方法：FillData
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit wrap the rebinding and column setup so the grid applies them
            // together.
            htDataGridView1.BeginInit();

            //第一次将放在列表里面的内容清空一次(不知道原因)
            List<TKTicketPackageInfo> l = new List<TKTicketPackageInfo>();
            // The grid is briefly bound to an empty list before the real page list is bound below.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<TKTicketPackageInfo>(l);

            //第二次添加数据到列表
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<TKTicketPackageInfo>(_listModel);
            // Set after binding, so the columns already generated from the bound type are kept and
            // later binds do not add more.
            htDataGridView1.AutoGenerateColumns = false;

            // Users can reorder and resize columns but cannot add or delete rows. The grid only
            // displays query results.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Cells wrap long text. Since row auto-sizing is turned off below, wrapped text is cut
            // off at the fixed row height.
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Columns keep the widths set below and rows keep a fixed height, even though cells
            // wrap text.
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // EnableResizing replaces the designer's AutoSize mode. With AutoSize still on, the
            // fixed header height of 28 set below would not hold.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // One whole row at a time, so CurrentRow in RefreshData always points to a single
            // record whose SysID can be read.
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dc in htDataGridView1.Columns)
                {
                    dc.Visible = false;
                }
            }
            // Each name here must be a property of TKTicketPackageInfo. The Columns indexer
            // returns null for an unknown name, and the next line would then throw.
            DataGridViewColumn dc0 = htDataGridView1.Columns["RecordNo"];
            dc0.HeaderText = "单据号";
            dc0.Width = 120;
            dc0.ReadOnly = true;
            dc0.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            dc0.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc1 = htDataGridView1.Columns["TicketShareRecordNo"];
            dc1.HeaderText = "分赠单据号";
            dc1.Width = 120;
            dc1.ReadOnly = true;
            dc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc2 = htDataGridView1.Columns["TicketTypeName"];
            dc2.HeaderText = "门票类型";
            dc2.Width = 100;
            dc2.ReadOnly = true;
            dc2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc3 = htDataGridView1.Columns["TicketName"];
            dc3.HeaderText = "门票";
            dc3.Width = 100;
            dc3.ReadOnly = true;
            dc3.HeaderCell.Style.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            dc3.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleLeft;

            // Quantity columns such as this one, ReceiveNum, ReShareNum, PosNum and the BillValue
            // amount all use the "0.00" format.
            DataGridViewColumn dc4 = htDataGridView1.Columns["CurrNum"];
            dc4.HeaderText = "当前数量";
            dc4.Width = 100;
            dc4.ReadOnly = true;
            // Quantities are shown with two decimals.
            dc4.DefaultCellStyle.Format = "0.00";
            dc4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc5 = htDataGridView1.Columns["UseNum"];
            dc5.HeaderText = "使用次数";
            dc5.Width = 100;
            dc5.ReadOnly = true;
            dc5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Shows only the date part, centred, like ReceiveTime below. The two audit time
            // columns show the time down to the second.
            DataGridViewColumn dc6 = htDataGridView1.Columns["EndDay"];
            dc6.HeaderText = "有效期";
            dc6.Width = 100;
            dc6.ReadOnly = true;
            dc6.DefaultCellStyle.Format = "yyyy-MM-dd";
            dc6.HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleCenter;
            dc6.DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dc15 = htDataGridView1.Columns["SourceTypeName"];
            dc15.HeaderText = "来源";
            dc15.Width = 100;
            dc15.ReadOnly = true;
            dc15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc7 = htDataGridView1.Columns["OwnerEmpTypeName"];
            dc7.HeaderText = "所有人类型";
            dc7.Width = 100;
            dc7.ReadOnly = true;
            dc7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc8 = htDataGridView1.Columns["OwnerEmpName"];
            dc8.HeaderText = "所有人";
            dc8.Width = 100;
            dc8.ReadOnly = true;
            dc8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Only the date part of the receive time is shown. This matches the day-level filter
            // that QueryData applies to the same field.
            DataGridViewColumn dc9 = htDataGridView1.Columns["ReceiveTime"];
            dc9.HeaderText = "获取时间";
            dc9.Width = 100;
            dc9.ReadOnly = true;
            dc9.DefaultCellStyle.Format = "yyyy-MM-dd";
            dc9.HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleCenter;
            dc9.DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dc10 = htDataGridView1.Columns["ReceiveNum"];
            dc10.HeaderText = "获取数量";
            dc10.Width = 100;
            dc10.ReadOnly = true;
            dc10.DefaultCellStyle.Format = "0.00";
            dc10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
           
            DataGridViewColumn dc11 = htDataGridView1.Columns["ReShareNum"];
            dc11.HeaderText = "再分赠数量";
            dc11.Width = 100;
            dc11.ReadOnly = true;
            dc11.DefaultCellStyle.Format = "0.00";
            dc11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc12 = htDataGridView1.Columns["PosNum"];
            dc12.HeaderText = "消费数量";
            dc12.Width = 100;
            dc12.ReadOnly = true;
            dc12.DefaultCellStyle.Format = "0.00";
            dc12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc13 = htDataGridView1.Columns["BillValue"];
            dc13.HeaderText = "营业额";
            dc13.Width = 100;
            dc13.ReadOnly = true;
            dc13.DefaultCellStyle.Format = "0.00";
            dc13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc14 = htDataGridView1.Columns["BillRecordNo"];
            dc14.HeaderText = "营业单";
            dc14.Width = 120;
            dc14.ReadOnly = true;
            dc14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc20 = this.htDataGridView1.Columns["PayRecordNo"];
            dc20.HeaderText = "付款单";
            dc20.Width = 120;
            dc20.ReadOnly = true;
            dc20.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

             // These columns are looked up by name on every property set. The same rule applies as
             // for the dcN variables: an unknown name gives null and the set throws.
             this.htDataGridView1.Columns["Computer"].HeaderText = "计算机";
             this.htDataGridView1.Columns["Computer"].Width = 120;
             this.htDataGridView1.Columns["Computer"].ReadOnly = true;
             this.htDataGridView1.Columns["Computer"].HeaderCell.Style.Alignment
                 = DataGridViewContentAlignment.MiddleLeft;
             this.htDataGridView1.Columns["Computer"].DefaultCellStyle.Alignment
                 = DataGridViewContentAlignment.MiddleLeft;

             this.htDataGridView1.Columns["ComputerIP"].HeaderText = "IP地址";
             this.htDataGridView1.Columns["ComputerIP"].Width = 120;
             this.htDataGridView1.Columns["ComputerIP"].ReadOnly = true;
             this.htDataGridView1.Columns["ComputerIP"].HeaderCell.Style.Alignment
                 = DataGridViewContentAlignment.MiddleLeft;
             this.htDataGridView1.Columns["ComputerIP"].DefaultCellStyle.Alignment
                 = DataGridViewContentAlignment.MiddleLeft;

            this.htDataGridView1.Columns["CreateBy"].HeaderText = "创建人";
            this.htDataGridView1.Columns["CreateBy"].Width = 140;
            this.htDataGridView1.Columns["CreateBy"].ReadOnly = true;
            this.htDataGridView1.Columns["CreateBy"].HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleLeft;
            this.htDataGridView1.Columns["CreateBy"].DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleLeft;

            // Creation time is shown to the second, centred, so it lines up with ModifyDay, which
            // is also the sort key.
            this.htDataGridView1.Columns["CreateDay"].HeaderText = "创建时间";
            this.htDataGridView1.Columns["CreateDay"].Width = 150;
            this.htDataGridView1.Columns["CreateDay"].ReadOnly = true;
            this.htDataGridView1.Columns["CreateDay"].DefaultCellStyle.Format
                = "yyyy-MM-dd HH:mm:ss";
            this.htDataGridView1.Columns["CreateDay"].HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleCenter;
            this.htDataGridView1.Columns["CreateDay"].DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleCenter;

            this.htDataGridView1.Columns["ModifyBy"].HeaderText = "修改人";
            this.htDataGridView1.Columns["ModifyBy"].Width = 140;
            this.htDataGridView1.Columns["ModifyBy"].ReadOnly = true;
            this.htDataGridView1.Columns["ModifyBy"].HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleLeft;
            this.htDataGridView1.Columns["ModifyBy"].DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dc16 = this.htDataGridView1.Columns["ModifyDay"];
            dc16.HeaderText = "修改时间";
            dc16.Width = 150;
            dc16.ReadOnly = true;
            dc16.DefaultCellStyle.Format
                = "yyyy-MM-dd HH:mm:ss";
            dc16.HeaderCell.Style.Alignment
                = DataGridViewContentAlignment.MiddleCenter;
            dc16.DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dc17 = this.htDataGridView1.Columns["Remark"];
            dc17.HeaderText = "备注";
            dc17.Width = 300;
            dc17.ReadOnly = true;
            dc17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //列的顺序
            List<string> lstFieldName = new List<string>();
            // Each name is a column to place. The list order is the display order from left to
            // right.
            lstFieldName.Add("RecordNo");
            lstFieldName.Add("TicketShareRecordNo");
            lstFieldName.Add("TicketTypeName");
            lstFieldName.Add("TicketName");
            lstFieldName.Add("CurrNum");
            lstFieldName.Add("UseNum");
            lstFieldName.Add("EndDay");
            lstFieldName.Add("ReceiveTime");
            lstFieldName.Add("SourceTypeName");
            lstFieldName.Add("OwnerEmpTypeName");
            lstFieldName.Add("OwnerEmpName");
            lstFieldName.Add("ReceiveNum");
            lstFieldName.Add("ReShareNum");
            lstFieldName.Add("PosNum");
            lstFieldName.Add("BillValue");
            lstFieldName.Add("BillRecordNo");
            lstFieldName.Add("PayRecordNo");
            lstFieldName.Add("Computer");
            lstFieldName.Add("ComputerIP");
            lstFieldName.Add("CreateBy");
            lstFieldName.Add("CreateDay");
            lstFieldName.Add("ModifyBy");
            lstFieldName.Add("ModifyDay");
            lstFieldName.Add("Remark");
            // Display positions are assigned from 0 upward in list order. With the 24 names above,
            // RecordNo gets 0 and Remark gets 23.
            int i = 0;
            foreach (string s in lstFieldName)
            {
                // Called once per name with the next position, so later calls can shift columns
                // that earlier calls have already placed.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, s, i++);
            }

            // Closes the BeginInit at the top of the method, after all binding, column settings
            // and ordering are done.
            htDataGridView1.EndInit();
        }

        #endregion

        #region ========导出========

        private void ExportData()
        {
            // Exports from the grid control itself, so the output follows the grid's bound rows
            // rather than rerunning the query.
            htDataGridView1.Export();
        }

        #endregion


        #region ========公共方法========

        /// <summary>
        /// Reruns the current filters, then tries to reselect the row that was selected before.
        /// </summary>
        public override void RefreshWin()
        {
            // The base form refreshes first, then this form requeries with the current filter
            // boxes and reselects the row.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// 方法：RefreshData
        /// <param name="strDataGridValue">filed值</param>
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // Stays empty when no SysID is passed in and no row is current. PointToDataGrid then
            // looks for an empty SysID.
            string strDataGrid = "";
            if (strDataGridValue != "")
            {
                // A SysID passed by the caller wins over the row that is currently selected.
                strDataGrid = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                // Reads SysID from the hidden column, so every bound row must carry a SysID value.
                strDataGrid = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            // The SysID is captured before QueryData because the requery rebinds the grid and
            // resets to page 1.
            QueryData();
            // The search covers only the rows of page 1 bound by the requery. A record that now
            // falls on a later page, or no longer matches, is not reselected, and the position
            // stays where the rebinding left it.
            PointToDataGrid(strDataGrid);
        }

        /// <summary>
        /// 定位DataGridView
        /// 方法：PointToDataGrid
        /// </summary>
        /// <param name="strSysID">系统号</param>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan over the bound rows. The first row whose SysID text equals the key is
            // selected, and break stops the search there.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value)
                    == strSysID)
                {
                    // Moves the position through the binding manager so the grid's current row
                    // follows the bound list.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region ========事件========

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Always starts a new query from the current filter boxes, which also resets the view
            // to page 1.
            QueryData(); 
        }
        /// <summary>
        /// Exports what the grid holds, which is bound to the current page only.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        #endregion

        #region ========设计器========

        /// <summary>
        /// The container that Dispose releases. It stays null unless designer components are added
        /// to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxReceiveTime;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketName;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketTypeName;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxModifyDay;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketShareRecordNo;
        private MIROVIA.Controls.HTLabel htLabel6;

        /// <summary>
        /// Disposes designer components, then lets the base form release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer, and only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form always gets to release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filter panel docked left, the grid filling the rest, and the paging
        /// bar docked at the bottom of the inherited htPanelMain, with the Export button in the
        /// inherited htPanelTop. Several values set here are replaced at runtime: the page box's
        /// limit of 1000 and the "1 / 100" label by InitPage, and the grid's AutoSize header mode
        /// by FillData.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxReceiveTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxTicketName = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTicketTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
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
            this.htTextBoxTicketShareRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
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
            this.htPanelMain.Size = new System.Drawing.Size(900, 584);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = 0;
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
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
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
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
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketShareRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxReceiveTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketName);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketTypeName);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = 0;
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 584);
            this.htPanelRpt01.TabIndex = 8;
            // 
            // htCheckBoxModifyDay
            // 
            this.htCheckBoxModifyDay.AutoSize = true;
            this.htCheckBoxModifyDay.Location = new System.Drawing.Point(118, 64);
            this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
            this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxModifyDay.TabIndex = 108;
            this.htCheckBoxModifyDay.Text = "生成时间";
            this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(79, 346);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxOprt.TabIndex = 106;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(32, 350);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 107;
            this.htLabel5.Text = "操作员";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(79, 168);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxRecordNo.TabIndex = 104;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(44, 172);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(29, 12);
            this.htLabel3.TabIndex = 105;
            this.htLabel3.Text = "单号";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(79, 389);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxReceiveTime
            // 
            this.htCheckBoxReceiveTime.AutoSize = true;
            this.htCheckBoxReceiveTime.Location = new System.Drawing.Point(22, 64);
            this.htCheckBoxReceiveTime.Name = "htCheckBoxReceiveTime";
            this.htCheckBoxReceiveTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxReceiveTime.TabIndex = 101;
            this.htCheckBoxReceiveTime.Text = "生成时间";
            this.htCheckBoxReceiveTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxTicketName
            // 
            this.htTextBoxTicketName.Location = new System.Drawing.Point(79, 269);
            this.htTextBoxTicketName.Name = "htTextBoxTicketName";
            this.htTextBoxTicketName.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxTicketName.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(44, 273);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(29, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "门票";
            // 
            // htTextBoxTicketTypeName
            // 
            this.htTextBoxTicketTypeName.Location = new System.Drawing.Point(79, 233);
            this.htTextBoxTicketTypeName.Name = "htTextBoxTicketTypeName";
            this.htTextBoxTicketTypeName.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxTicketTypeName.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(20, 237);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(53, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "门票类型";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(79, 307);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxEmpInfo.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(20, 310);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "会员信息";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 18);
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 124);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 128);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 92);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 96);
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
            this.htPanel1Page.HTBGAlpha = 0;
            this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new System.Drawing.Point(246, 546);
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
            this.htPanelPageLeft.HTBGAlpha = 0;
            this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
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
            this.htPanelPageRight.HTBGAlpha = 0;
            this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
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
            this.htNumericUpDownPageIndex.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            this.htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
            this.htNumericUpDownPageIndex.TabIndex = 4;
            this.htNumericUpDownPageIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 546);
            this.htDataGridView1.TabIndex = 10;
            // 
            // htTextBoxTicketShareRecordNo
            // 
            this.htTextBoxTicketShareRecordNo.Location = new System.Drawing.Point(79, 201);
            this.htTextBoxTicketShareRecordNo.Name = "htTextBoxTicketShareRecordNo";
            this.htTextBoxTicketShareRecordNo.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxTicketShareRecordNo.TabIndex = 109;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(20, 205);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(53, 12);
            this.htLabel6.TabIndex = 110;
            this.htLabel6.Text = "分赠单号";
            // 
            // HTFrmTKTicketPackageQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTKTicketPackageQuery";
            this.Size = new System.Drawing.Size(900, 622);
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

    }
}
