/*
 * Lets an operator filter course sign-back records (the TRTrainSignBackInfo rows) and page through
 * them in a grid, with an export option. The constructor runs InitWin, which wires the paging
 * links and sets the default dates, then OpenWin, which logs entry, applies permissions and
 * creates the criteria lists. A query click runs QueryData, which rebuilds the criteria from the
 * left-hand panel and calls QueryPage. QueryPage counts matching rows and works out the page
 * count, then ChgPage fetches one page. FillData binds and formats that page. The criteria lists
 * and the four paging counters are shared by all of these, so QueryData must rebuild the criteria
 * before any page is fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Fun;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmTRSignBackQuery : HTBaseWin03
    {
        #region <Members>
        /// <summary>
        /// Rows of the page currently shown; ChgPage replaces it on every page change and FillData
        /// binds it to the grid.
        /// </summary>
        private List<TRTrainSignBackInfo> _listModel;
        /// <summary>
        /// Filter and sort criteria for the current query. They are cleared and rebuilt on each
        /// QueryData call, and the count and page fetches both read them.
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// Catalogs of the fields this BLL allows filtering and sorting on, loaded once in OpenWin.
        /// GetQueryField and GetSortField look keys up in them.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        /// <summary>
        /// Singleton business-logic and service handles, obtained once when the form is built and
        /// shared by every query.
        /// </summary>
        private BLLTRTrainSignBack _MainBLL = BLLTRTrainSignBack.GetInstance(); 
        private BLLHREmp _BLLHREmp = BLLHREmp.GetInstance();
        private BLLMngOprt _BLLOprt = BLLMngOprt.GetInstance();
        private BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();
        
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Paging state: total matching rows, rows per page, number of pages, and the 1-based page
        /// shown. QueryPage sets the first three and ChgPage sets the last.
        /// </summary>
        private Int32 _nQueryTotal;
        private Int32 _nPageSize;
        private Int32 _nPageCount;
        private Int32 _nPageIndex;
        #endregion</Members>

        #region <Construct>
        public HTFrmTRSignBackQuery()
            : base()
        {
            // Controls must exist before the handlers below can be attached and before InitWin
            // touches them.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin must run before OpenWin, and OpenWin must run before any query, because
            // OpenWin creates the lists that QueryData clears.
            InitWin();
            OpenWin();
        }
        #endregion</Construct>

        #region <Query Fun>
        /// <summary>
        /// Attaches the paging handlers once, then leaves every link disabled and the page box
        /// pinned to 1 until a query has produced a page count.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            // Value, Minimum and Maximum are all set to 1, so the page box cannot move before a
            // query runs.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts the rows matching the current criteria, works out how many pages they fill,
        /// bounds the page box to that range and then shows page 1.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _MainBLL.GetModelCount(_listQuery);
            _nPageSize = MIROVIA.Global.HTGlobalInfo.gnPageSize;

            // Integer division rounds down, and a partial last page adds one. For example, 45 rows
            // with a page size of 20 gives 45 / 20 = 2, and the remainder 5 makes it 3 pages.
            // Exactly 40 rows gives 2 pages with no extra.
            _nPageCount = _nQueryTotal / _nPageSize;
            if ((_nQueryTotal % _nPageSize) > 0)
            {
                _nPageCount += 1;
            }

            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // A new query always starts at the first page, whatever page was shown before.
            ChgPage(1);
        }

        /// <summary>
        /// Central page switch used by every navigation path. It clamps the requested index, sets
        /// which links are usable, updates the page label, fetches that page from the BLL and
        /// rebinds the grid.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            // The index is clamped first to at least 1, then to at most the page count. When the
            // count is 0 the second clamp leaves the index at 0, and that value is what goes to
            // GetModelList.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are switched off first, so each later check only has to turn on the links
            // that apply.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            // Jump is usable whenever at least one page exists.
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }

            // For example, on page 3 of 3 First and Prev are enabled while Next and Last stay off.
            // On page 1 of 3 it is the other way round.
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // The label shows the total row count and "current / total" pages. For example, 45
            // rows on page 2 gives "总行数：45 页数：2 / 3".
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // The page fetch uses the same criteria as the count in QueryPage, plus the sort list,
            // so the shown rows match the total.
            _listModel = _MainBLL.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The decrement is not range-checked here; ChgPage clamps it if it falls below 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The increment likewise relies on ChgPage's upper clamp to the page count.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This jumps to the page count that QueryPage computed for the current criteria.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the page box. A value equal to the page already shown is ignored, so no
            // refetch happens.
            Int32 nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Acts only on Enter. The same differs-from-current check keeps repeated presses from
        /// reloading the page already shown.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Every other key is passed over; only Enter triggers a page change.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            Int32 nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Sets up the paging controls and the default filter state. The date filter starts
        /// unticked, and the range covers today.
        /// </summary>
        private void InitWin()
        {
            InitPage();

            this.htCheckBoxBackTime.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Today's midnight plus one day minus one second gives 23:59:59 today. For example, a
            // start of today at 00:00:00 gives an end of today at 23:59:59.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Writes an entry log record, then disables the query and export buttons when the
        /// logged-in operator lacks the matching function key. Finally it creates the criteria
        /// lists and loads the field catalogs.
        /// </summary>
        private void OpenWin()
        {
            string strMsg = "进入窗口 ★退课查询";
            _logBLL.Add(strMsg, HTLogType.LOGTYPE_SOFT_NORMAL, "");
            // Permission is checked once, when the window opens. A button disabled here stays
            // disabled for the life of the form.
            if (!_oprtSVR.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmTRSignBackQuery_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmTRSignBackQuery_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }


            // These lists must exist before QueryData runs, because QueryData clears them rather
            // than creating them.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            _listQueryField = _MainBLL.GetQueryField();
            _listSortField = _MainBLL.GetSortField();
        }

        private HTQueryField GetQueryField(string strKey)
        {
            // Compares keys without regard to case by upper-casing both sides. First() throws
            // InvalidOperationException when no catalog entry matches, so every key passed in must
            // be in the BLL's field list.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        private HTSortField GetSortField(string strKey)
        {
            // Same lookup rule for sort fields, including the exception when the key is absent.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        #endregion</Query Fun>

        #region <Win Fun>
        /// <summary>
        /// Rebuilds the filter and sort lists from the panel controls and runs a fresh paged query.
        /// Each non-empty input adds its conditions, joined by AND to the others.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            // Focus passes through both date pickers and ends on the end-date picker before the
            // criteria are read.
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // The lists are cleared so that criteria from the previous query never carry over.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField query = null;
            // 退课时间
            if (this.htCheckBoxBackTime.Checked)
            {
                // Both bounds are formatted as "yyyy-MM-dd", so the time part is dropped. The
                // default end of 23:59:59 today becomes today's date string. The range is applied
                // only when the box is ticked.
                query = GetQueryField("BackTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, query,
                    HTQueryOperator.GreaterOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, query,
                    HTQueryOperator.LessOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // The bill number matches by containment, so a partial number finds every bill that
            // includes it.
            if (this.htTextBoxBillRecordNo.Text.Trim().Length > 0)
            {
                query = GetQueryField("BillRecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, query,
                    HTQueryOperator.Contain, this.htTextBoxBillRecordNo.Text.Trim(), false));
            }
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // The member text is tried against number, name and short form joined by OR. The
                // first entry passes true in the second argument and the last passes true in the
                // final one, the pattern used for every OR group here. The three entries must stay
                // adjacent and in this order.
                query = GetQueryField("EmpNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true,
                    query, HTQueryOperator.Eq, this.htTextBoxEmpInfo.Text.Trim(), false));
                query = GetQueryField("EmpName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false,
                    query, HTQueryOperator.Eq, this.htTextBoxEmpInfo.Text.Trim(), false));
                query = GetQueryField("EmpJX");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false,
                    query, HTQueryOperator.Eq, this.htTextBoxEmpInfo.Text.Trim(), true));
            }
            if (htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                // Same three-way OR pattern for ID number, contact info and address, all matched
                // exactly.
                query = GetQueryField("EmpIDNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true,
                    query, HTQueryOperator.Eq, this.htTextBoxLinkInfo.Text.Trim(), false));
                query = GetQueryField("LinkInfo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false,
                    query, HTQueryOperator.Eq, this.htTextBoxLinkInfo.Text.Trim(), false));
                query = GetQueryField("Address");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false,
                    query, HTQueryOperator.Eq, this.htTextBoxLinkInfo.Text.Trim(), true));
            }
            if (this.htTextBoxCardInfo.Text.Trim().Length > 0)
            {
                // When no member is found for the card text, this placeholder value is kept, so
                // the card condition is still added rather than skipped.
                string strValue = "@#";
                HREmpInfo emp = _BLLHREmp.GetModelByCardInfo(htTextBoxCardInfo.Text);
                if (emp != null)
                {
                    strValue = emp.EmpNo;
                }

                // The resolved member number is matched by containment against EmpNo and is joined
                // by AND with any member-text group above.
                query = GetQueryField("EmpNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false,
                   query, HTQueryOperator.Contain, strValue, false));
            }
            if (htTextBoxTrainer.Text.Trim().Length > 0)
            {
                // Same three-way OR pattern for trainer number, name and short form.
                query = GetQueryField("TrainerNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true,
                    query, HTQueryOperator.Eq, this.htTextBoxTrainer.Text.Trim(), false));
                query = GetQueryField("TrainerName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false,
                    query, HTQueryOperator.Eq, this.htTextBoxTrainer.Text.Trim(), false));
                query = GetQueryField("TrainerJX");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false,
                    query, HTQueryOperator.Eq, this.htTextBoxTrainer.Text.Trim(), true));
            }
            if (htTextBoxCourse.Text.Trim().Length > 0)
            {
                query = GetQueryField("CourseName");
                // Course name must match exactly; there is no partial matching for this field.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false,
                    query, HTQueryOperator.Eq, this.htTextBoxCourse.Text, false));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                query = GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false,
                    query, HTQueryOperator.Eq, this.htTextBoxOprt.Text, false));
            }
            // 备注
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // Remark must equal the trimmed text exactly.
                query = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false,
                    query, HTQueryOperator.Eq, this.textBoxTextRemark.Text.Trim(), false));
            }
            // 排序
            HTSortField sort;
            // Results are always ordered by BackTime descending, so the newest sign-backs come
            // first.
            sort = GetSortField("BackTime");
            _listSort.Add(new HTSortInfo(sort, HTQuerySortType.DESC));

            // Counting and fetching happen only after every criterion has been added.
            QueryPage();
        }
        #endregion</Win Fun>

        #region <DataGrid Fun>
        /// <summary>
        /// Binds the current page to the grid and applies column captions, widths, formats,
        /// alignment and display order. Every column name used must exist on the bound model.
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).BeginInit();

            List<TRTrainSignBackInfo> list = new List<TRTrainSignBackInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<TRTrainSignBackInfo>(list);//为了防止绑定DataSource不成功

            // The real page list is bound second, after the binding to the empty list.
            this.htDataGridView1.DataSource = new BindingCollection<TRTrainSignBackInfo>(_listModel);

            // Columns already exist from the bindings above. The settings below then configure the
            // grid as read-only, single full-row selection.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;

            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            // 列设定
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            // 营业单号
            DataGridViewColumn col0 = htDataGridView1.Columns["BillRecordNo"];
            col0.HeaderText = "营业单号";
            col0.Width = 150;
            col0.ReadOnly = true;
            col0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 付款单号
            DataGridViewColumn col1 = htDataGridView1.Columns["PayRecordNo"];
            col1.HeaderText = "付款单号";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 退课时间
            DataGridViewColumn col2 = htDataGridView1.Columns["BackTime"];
            col2.HeaderText = "退课时间";
            col2.Width = 150;
            col2.ReadOnly = true;
            // Times show to the second, for example 2024-01-05 14:30:00.
            col2.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 会员类型
            DataGridViewColumn col3 = htDataGridView1.Columns["EmpTypeName"];
            col3.HeaderText = "会员类型";
            col3.Width = 100;
            col3.ReadOnly = true;
            col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 会员
            DataGridViewColumn col4 = htDataGridView1.Columns["EmpNoName"];
            col4.HeaderText = "会员";
            col4.Width = 150;
            col4.ReadOnly = true;
            col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 课程
            DataGridViewColumn col5 = htDataGridView1.Columns["CourseName"];
            col5.HeaderText = "课程";
            col5.Width = 120;
            col5.ReadOnly = true;
            col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 教练
            DataGridViewColumn col6 = htDataGridView1.Columns["TrainerName"];
            col6.HeaderText = "教练";
            col6.Width = 100;
            col6.ReadOnly = true;
            col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 总课数
            DataGridViewColumn col13 = htDataGridView1.Columns["TrainNum"];
            col13.HeaderText = "总课数";
            col13.Width = 80;
            col13.ReadOnly = true;
            // "0.00" always shows two decimals, so 12 displays as 12.00 and 3.5 as 3.50.
            col13.DefaultCellStyle.Format = "0.00";
            col13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col13.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 上课数
            DataGridViewColumn col14 = htDataGridView1.Columns["RegNum"];
            col14.HeaderText = "上课数";
            col14.Width = 80;
            col14.ReadOnly = true;
            col14.DefaultCellStyle.Format = "0.00";
            col14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col14.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 已退课数
            DataGridViewColumn col15 = htDataGridView1.Columns["BackedNum"];
            col15.HeaderText = "已退课数";
            col15.Width = 80;
            col15.ReadOnly = true;
            col15.DefaultCellStyle.Format = "0.00";
            col15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col15.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 退课数
            DataGridViewColumn col16 = htDataGridView1.Columns["BackNum"];
            col16.HeaderText = "退课数";
            col16.Width = 80;
            col16.ReadOnly = true;
            col16.DefaultCellStyle.Format = "0.00";
            col16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col16.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 现金价值
            DataGridViewColumn col7 = htDataGridView1.Columns["CashMoney"];
            col7.HeaderText = "现金价值";
            col7.Width = 100;
            col7.ReadOnly = true;
            col7.DefaultCellStyle.Format = "0.00";
            col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col7.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 计算机
            DataGridViewColumn col8 = htDataGridView1.Columns["Computer"];
            col8.HeaderText = "计算机";
            col8.Width = 120;
            col8.ReadOnly = true;
            col8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col8.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // IP地址
            DataGridViewColumn col9 = htDataGridView1.Columns["ComputerIP"];
            col9.HeaderText = "IP地址";
            col9.Width = 120;
            col9.ReadOnly = true;
            col9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col9.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 创建人
            DataGridViewColumn col10 = htDataGridView1.Columns["CreateBy"];
            col10.HeaderText = "创建人";
            col10.Width = 140;
            col10.ReadOnly = true;
            col10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col10.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 创建时间
            DataGridViewColumn col11 = htDataGridView1.Columns["CreateDay"];
            col11.HeaderText = "创建时间";
            col11.Width = 150;
            col11.ReadOnly = true;
            col11.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 修改人
            DataGridViewColumn col17 = htDataGridView1.Columns["ModifyBy"];
            col17.HeaderText = "修改人";
            col17.Width = 140;
            col17.ReadOnly = true;
            col17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // 修改时间
            DataGridViewColumn col18 = htDataGridView1.Columns["ModifyDay"];
            col18.HeaderText = "修改时间";
            col18.Width = 150;
            col18.ReadOnly = true;
            col18.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 备注
            DataGridViewColumn col12 = htDataGridView1.Columns["Remark"];
            col12.HeaderText = "备注";
            col12.Width = 300;
            col12.ReadOnly = true;
            col12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // 自定义列位置
            List<string> columnOrdinal = new List<string>();
            columnOrdinal.Add("BillRecordNo");
            columnOrdinal.Add("PayRecordNo");
            columnOrdinal.Add("BackTime");
            columnOrdinal.Add("EmpTypeName");
            columnOrdinal.Add("EmpNoName");
            columnOrdinal.Add("CourseName");
            columnOrdinal.Add("TrainerName");
            columnOrdinal.Add("BackNum");
            columnOrdinal.Add("TrainNum");
            columnOrdinal.Add("RegNum");
            columnOrdinal.Add("BackedNum");
            columnOrdinal.Add("CashMoney");
            columnOrdinal.Add("Computer");
            columnOrdinal.Add("ComputerIP");
            columnOrdinal.Add("CreateBy");
            columnOrdinal.Add("CreateDay");
            columnOrdinal.Add("ModifyBy");
            columnOrdinal.Add("ModifyDay");
            columnOrdinal.Add("Remark");
            Int32 nDisplayIndex = 0;
            foreach (string columnName in columnOrdinal)
            {
                // Display indexes run from 0 to 18 in list order, one for each of the 19 names.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, columnName, nDisplayIndex++);
            }

            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).EndInit();
        }

        #endregion</DataGrid Fun>

        #region <Win Fun>
        private void ExportData()
        {
            // The work is left entirely to the grid control. The button is disabled in OpenWin
            // when the operator lacks the export key.
            htDataGridView1.Export();
        }

        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is queried again with whatever the panel
            // currently holds.
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// Re-runs the query and tries to put the cursor back on a row. The row is the one named by
        /// the argument, or else the one that was current before the reload.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    // The SysID is captured before QueryData replaces the grid's rows, because the
                    // current row is lost after rebinding.
                    strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            QueryData();
            // Reselection runs after the reload, so it only finds the row if it is still on the
            // page just fetched.
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// Scans the bound rows for the first one whose SysID text equals the given value. When
        /// none matches, the grid position is left unchanged.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (Int32 i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the BindingContext position moves the grid's current row to row i.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion</Win Fun>

        #region <ControlEvent>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the criteria from the controls and restarts at page 1.
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Runs the export only; no query runs first.
            ExportData();
        }
        #endregion</ControlEvent>

    }
}
