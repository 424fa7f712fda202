/*
 * Runs a paged query screen for venue bookings. The operator fills the filter boxes, and QueryData
 * turns each non-empty one into a condition, adds a fixed ascending sort on StartTime and calls
 * QueryPage. QueryPage counts the matches, derives the page count and loads page 1 through
 * ChgPage. ChgPage clamps the page number, sets which paging links are enabled, fetches that
 * page's rows and passes them to FillData, which binds them to the grid and sets headers, widths,
 * formats and column order. The condition and sort lists live in fields, so the paging links keep
 * using the last query until QueryData rebuilds them. No query runs when the window opens; the
 * grid stays empty until Query is clicked or RefreshWin is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueBookQuery : HTBaseWin03
    {
        /// <summary>
        /// Data access for the bookings: the row count, the page of rows and the lists of queryable
        /// and sortable fields all come from this instance.
        /// </summary>
        private BLLSptVenueBook _BLLModel = BLLSptVenueBook.GetInstance();
        /// <summary>
        /// Used once, in OpenWin, to log that the window was entered.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Checks the current operator's rights; OpenWin uses it to disable the Query and Export
        /// buttons.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Rows of the page currently shown. ChgPage replaces this list and FillData binds it to
        /// the grid.
        /// </summary>
        private List<SptVenueBookInfo> _listModel;
        /// <summary>
        /// Conditions from the last QueryData call. ChgPage reuses them on every page change, so
        /// paging stays inside the same result set.
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// Loaded once in OpenWin. GetQueryField and GetSortField look keys up in these two lists.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        /// <summary>
        /// After ChgPage, _nPageIndex lies between 1 and _nPageCount while there are results. An
        /// empty result leaves both values at 0.
        /// </summary>
        private int _nQueryTotal;    // 查询结果总行数
        private int _nPageSize;      // 页面大小，每页行数
        private int _nPageCount;     //查询结果总页数
        private int _nPageIndex;     // 当前页号
        #region 构造函数
        public HTFrmSptVenueBookQuery() : base()
        {
            // Handlers are attached after the designer has created the controls. The paging-link
            // handlers are attached in InitPage, which runs once from InitWin here.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

            // InitWin resets the controls and paging state, then OpenWin logs the visit, applies
            // permissions and creates the lists that QueryData needs.
            InitWin();
            OpenWin();
        }
        #endregion

        #region 页
        /// <summary>
        /// Puts the pager into its no-results state: every link is disabled and the page box is
        /// pinned to 1..1 until QueryPage sets a real range.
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
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }
        //重新查询分页
        private void QueryPage()
        {
            //查询结果总行数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            //页面大小，每页行数
            _nPageSize = HTGlobalInfo.gnPageSize;
            //查询结果总页数
            _nPageCount = _nQueryTotal / _nPageSize;
            // Rounds the page count up. For example, 45 matching rows with a page size of 20 give
            // 45 / 20 = 2 with remainder 5, so there are 3 pages. 40 rows give exactly 2 pages.
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount += 1;
            }

            // The page box range follows the new page count, so the Goto link and the Enter key
            // can only ask for existing pages.
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;
            //查询首页
            ChgPage(1);
        }
        //查询指定页号的数据
        private void ChgPage(int nPageIndex)
        {
            //当前页号
            _nPageIndex = nPageIndex;
            // The lower clamp runs first and the upper clamp second. With zero pages, the index is
            // raised to 1 and then lowered to 0, so an empty result asks GetModelList for page 0.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then enabled case by case. For example, page 3 of 3
            // enables Goto, First and Prev but leaves Next and Last off; page 1 of 1 enables only
            // Goto.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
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
            // Shows the total row count and the current page out of the total pages, for example "
            // 总行数：45      页数：2 / 3".
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches only the rows of this page, using the stored conditions and sort order, and
            // then rebinds the grid.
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
            // The decrement is not bounds-checked here. ChgPage clamps the result, and the Prev
            // link is enabled only when the index is above 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Next link is enabled only when more pages follow. ChgPage would also clamp any
            // overshoot back to _nPageCount.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The page box value is a decimal limited to the range QueryPage set. Reloading is
            // skipped when it names the page already shown.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// This acts only on Enter. The comparison below avoids a reload when the value is
        /// unchanged.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The page box range set in QueryPage limits this value, so ChgPage normally receives
            // an existing page.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        #endregion

        #region 窗口初始化
        private void InitWin()
        {
            InitPage();

            // With the box unchecked, QueryData adds no date condition, so the two pickers have no
            // effect until the box is checked.
            this.htCheckBoxStartTime.Checked = false;

            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker gets the last second of today. QueryData sends only the yyyy-MM-dd
            // part of both pickers, so the time of day is not passed to the query.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);//23:59:59

            this.htTextBoxRecordNo.Text = "";
            this.htTextBoxVenueType.Text = "";
            this.htTextBoxVenue.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";
        }
        #endregion

        #region 窗口打开时对数据的初始化
        /// <summary>
        /// Must run before any query: it creates _listQuery and _listSort and loads the field lists
        /// that GetQueryField and GetSortField search.
        /// </summary>
        private void OpenWin()
        {
            // 窗口打开日志
            string strText = "进入窗口 ★预订查询";
            // Writes a window-entry entry to the operation log, typed as a form operation.
            _BLLLog.Add(strText, HTLogType.窗体操作, "");

            #region 设置窗口功能权限
            //查询功能
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBookQuery_Query"))//没有
            {
                // A button disabled here stays disabled for the life of the window, because
                // nothing in this class enables it again.
                this.htButtonNormalQuery.Enabled = false;
            }
            //导出功能
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBookQuery_Export"))//没有
            {
                this.htButtonNormalExport.Enabled = false;
            }
            #endregion

            // Both lists start empty here and are cleared and refilled on each QueryData call.
            _listQuery = new List<HTQueryInfo>();//查询条件全部情况
            _listSort = new List<HTSortInfo>();//排序条件全部情况
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }
        #region 查询指定字段的实体
        private HTQueryField GetQueryField(string strKey)
        {
            // The key match ignores case, so "starttime" finds a field keyed "StartTime". First
            // throws InvalidOperationException when no field matches, so every key passed in must
            // exist in _listQueryField.
            return ((from a in _listQueryField where a.Key.ToUpper() == strKey.ToUpper() select a).First());
        }
        private HTSortField GetSortField(string strKey)
        {
            // Same lookup over the sortable fields; a key that is missing throws in the same way.
            return ((from a in _listSortField where a.Key.ToUpper() == strKey.ToUpper() select a).First());
        }
        #endregion
        #endregion

        #region 查询
        private void QueryData()
        {
            WriteMsg("", false);
            // Both lists are rebuilt from scratch, so conditions from the previous query never
            // carry over.
            _listQuery.Clear();
            _listSort.Clear();//排序条件全部情况

            HTQueryField item = null;
            HTSortField queryField = null;

            #region 0. 日期
            //起始日期
            if (htCheckBoxStartTime.Checked)
            {
                // Two conditions on the same StartTime field, greater-or-equal to the start date
                // and less-or-equal to the end date, both as yyyy-MM-dd strings. For example, 2
                // and 5 of a month give a range from the 2nd to the 5th.
                item = GetQueryField("StartTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, item, HTQueryOperator.大于等于, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, item, HTQueryOperator.小于等于, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            #endregion

            #region 1
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // The booking number uses the 包含 operator, while every other text filter here uses
                // 全等.
                item = GetQueryField("BookRecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, item, HTQueryOperator.包含, htTextBoxRecordNo.Text.Trim(), false));
            }
            #endregion

            #region 2
            if (htTextBoxVenueType.Text.Trim().Length > 0)
            {
                item = GetQueryField("VenueTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, item, HTQueryOperator.全等, htTextBoxVenueType.Text.Trim(), false));
            }
            #endregion

            #region 2
            if (htTextBoxVenue.Text.Trim().Length > 0)
            {
                item = GetQueryField("VenueName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, item, HTQueryOperator.全等, htTextBoxVenue.Text.Trim(), false));
            }
            #endregion

            #region 3
            //联系方式
            if (htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                // The same contact text is compared for equality with both Linker and LinkInfo.
                // The second entry is joined with 或, and the true flags sit on the first entry's
                // second argument and the second entry's last argument.
                item = GetQueryField("Linker");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, true, item, HTQueryOperator.全等, htTextBoxLinkInfo.Text.Trim(), false));
                item = GetQueryField("LinkInfo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, item, HTQueryOperator.全等, htTextBoxLinkInfo.Text.Trim(), true));
            }
            #endregion

            #region 4
            //录入者
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // Same pairing as the contact filter: the operator text is compared with CreateBy
                // and with ModifyBy, the second joined with 或.
                item = GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, true, item, HTQueryOperator.全等, htTextBoxOprt.Text, false));
                item = GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, item, HTQueryOperator.全等, htTextBoxOprt.Text, true));
            }

            #endregion

            #region 5
            // Every condition added so far is joined with 与, so each filled box narrows the result
            // further.
            if (textBoxTextRemark.Text.Trim() != "")
            {
                item = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, item, HTQueryOperator.全等, textBoxTextRemark.Text.Trim(), false));
            }
            #endregion
            #region 排序
            // The sort does not depend on the filters: results are always ordered by StartTime
            // ascending.
            queryField = GetSortField("StartTime");
            _listSort.Add(new HTSortInfo(queryField, HTQuerySortType.升序));
            #endregion
            // Counting and loading start over at page 1, whatever page was shown before.
            QueryPage();
        }
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            // Binds an empty collection before binding the real page rows.
            List<SptVenueBookInfo> listModel = new List<SptVenueBookInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<SptVenueBookInfo>(listModel);

            // The grid shows a BindingCollection wrapper around _listModel. The CellFormatting
            // handler casts DataSource back to that type to read the row's item.
            this.htDataGridView1.DataSource = new BindingCollection<SptVenueBookInfo>(_listModel);
            // Automatic column generation is turned off after this binding, so the columns built
            // from earlier bindings are reused on later fills.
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
            // Full-row selection with a single selected row gives one current row, which
            // RefreshData reads SysID from.
            this.htDataGridView1.MultiSelect = false;

            this.htDataGridView1.ColumnHeadersHeight = 28;
            // All columns are hidden only while the SysID column is still visible. After this has
            // run once, SysID stays hidden and later fills skip the loop.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn c in this.htDataGridView1.Columns)
                {
                    c.Visible = false;
                }
            }

            // Every column named below must exist in the grid. The Columns indexer returns null
            // for an unknown name, and the next property set would then throw.
            DataGridViewColumn item = null;

            //BookRecordNo
            item = this.htDataGridView1.Columns["BookRecordNo"];
            item.HeaderText = "单据号";
            item.Width = 130;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //BookTypeName
            item = this.htDataGridView1.Columns["BookTypeName"];
            item.HeaderText = "类型";
            item.Width = 80;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //VenueTypeName
            item = this.htDataGridView1.Columns["VenueTypeName"];
            item.HeaderText = "场馆类型";
            item.Width = 100;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //VenueName
            item = this.htDataGridView1.Columns["VenueName"];
            item.HeaderText = "场馆";
            item.Width = 100;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //开始时间
            item = this.htDataGridView1.Columns["StartTime"];
            item.HeaderText = "开始时间";
            item.Width = 150;
            item.ReadOnly = true;
            // Start and end times are shown to the minute, for example 2024-03-01 09:30; the
            // creation and modification times further down include seconds.
            item.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //结束时间
            item = this.htDataGridView1.Columns["EndTime"];
            item.HeaderText = "结束时间";
            item.Width = 150;
            item.ReadOnly = true;
            item.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //Linker
            item = this.htDataGridView1.Columns["Linker"];
            item.HeaderText = "联系人";
            item.Width = 100;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //LinkInfo
            item = this.htDataGridView1.Columns["LinkInfo"];
            item.HeaderText = "联系方式";
            item.Width = 100;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //LinkAddress
            item = this.htDataGridView1.Columns["LinkAddress"];
            item.HeaderText = "地址";
            item.Width = 120;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //BookPWD
            item = this.htDataGridView1.Columns["BookPWD"];
            item.HeaderText = "订场密码";
            item.Width = 100;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //MemberNum
            item = this.htDataGridView1.Columns["MemberNum"];
            item.HeaderText = "人数";
            item.Width = 70;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //BookIsDiscount
            item = this.htDataGridView1.Columns["BookIsDiscount"];
            item.HeaderText = "折扣?";
            item.Width = 80;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //BookMoney
            item = this.htDataGridView1.Columns["BookMoney"];
            item.HeaderText = "金额";
            item.Width = 100;
            item.ReadOnly = true;
            // Shows amounts with two decimals, for example 12.5 as 12.50.
            item.DefaultCellStyle.Format = "0.00";
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //BookDiscount
            item = this.htDataGridView1.Columns["BookDiscount"];
            item.HeaderText = "折扣";
            item.Width = 80;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //BillRecordNo
            item = this.htDataGridView1.Columns["BillRecordNo"];
            item.HeaderText = "营业单号";
            item.Width = 120;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //Computer
            item = this.htDataGridView1.Columns["Computer"];
            item.HeaderText = "计算机";
            item.Width = 120;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //ComputerIP
            item = this.htDataGridView1.Columns["ComputerIP"];
            item.HeaderText = "IP地址";
            item.Width = 120;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //CreateBy
            item = this.htDataGridView1.Columns["CreateBy"];
            item.HeaderText = "创建人";
            item.Width = 140;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //CreateDay
            item = this.htDataGridView1.Columns["CreateDay"];
            item.HeaderText = "创建时间";
            item.Width = 150;
            item.ReadOnly = true;
            item.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //ModifyBy
            item = this.htDataGridView1.Columns["ModifyBy"];
            item.HeaderText = "修改人";
            item.Width = 140;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //ModifyDay
            item = this.htDataGridView1.Columns["ModifyDay"];
            item.HeaderText = "修改时间";
            item.Width = 150;
            item.ReadOnly = true;
            item.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //Remark
            item = this.htDataGridView1.Columns["Remark"];
            item.HeaderText = "备注";
            item.Width = 300;
            item.ReadOnly = true;
            item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This list, not the order in which the columns are configured above, sets the
            // left-to-right order. For example, BookMoney is configured before BookDiscount but
            // appears after it.
            List<string> lFieldOrder = new List<string>();
            lFieldOrder.Add("BookRecordNo");
            lFieldOrder.Add("BookTypeName");
            lFieldOrder.Add("VenueTypeName");
            lFieldOrder.Add("VenueName");
            lFieldOrder.Add("StartTime");
            lFieldOrder.Add("EndTime");
            lFieldOrder.Add("Linker");
            lFieldOrder.Add("LinkInfo");
            lFieldOrder.Add("LinkAddress");
            lFieldOrder.Add("BookPWD");
            lFieldOrder.Add("BookIsDiscount");
            lFieldOrder.Add("BookDiscount");
            lFieldOrder.Add("BookMoney");
            lFieldOrder.Add("MemberNum");
            lFieldOrder.Add("BillRecordNo");
            lFieldOrder.Add("Computer");
            lFieldOrder.Add("ComputerIP");
            lFieldOrder.Add("CreateBy");
            lFieldOrder.Add("CreateDay");
            lFieldOrder.Add("ModifyBy");
            lFieldOrder.Add("ModifyDay");
            lFieldOrder.Add("Remark");

            int i = 0;
            foreach (string s in lFieldOrder)
            {
                // Each name is passed with a running index from 0 upward, so BookRecordNo gets 0
                // and Remark gets 21.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, s, i++);
            }

            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
        }
        #endregion

        #region 导出
        private void ExportData()
        {
            // Export is handled entirely by the grid control, so it covers whatever the grid
            // currently holds, which is only the current page.
            htDataGridView1.Export();
        }
        #endregion

        #region 重写消息处理方法
        public override void RefreshWin()
        {
            // The base refresh runs first, then the query is run again and the previously selected
            // row is restored.
            base.RefreshWin();

            //刷新数据
            RefreshData();
        }
        #endregion

        #region 重查
        /// <summary>
        /// The row to reselect is the caller's SysID if one is given; otherwise it is the SysID of
        /// the grid's current row, read before QueryData replaces the rows.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            //记录当前行value
            string strValue = "";
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                    strValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            //查询
            QueryData();

            //设置当前行为某value对应的行
            PointToDataGrid(strValue);
        }
        #endregion

        #region 定位到dataGridView的指定行
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell value into an empty string instead of
                // throwing. The first matching row wins.
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moves the binding position, not the grid selection directly; the grid
                    // follows the currency manager of its DataSource.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region 事件
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The column's bound property name is uppercased and compared with uppercased
                // literals, so the match ignores case.
                string strDataPropertyName = this.htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();//DataGridView的列中绑定数据 的名称,类似实体的属性
                // The row index maps straight onto the bound collection, which holds exactly the
                // current page's rows.
                SptVenueBookInfo item = ((BindingCollection<SptVenueBookInfo>)this.htDataGridView1.DataSource)[e.RowIndex];

                //处理折扣
                if (strDataPropertyName == "Discount".ToUpper())
                {
                    // A column bound to Discount shows blank when the booking has no discount. A
                    // column bound to BillMoney shows blank when it has one.
                    if (item.BookIsDiscount == false)
                    {
                        e.Value = "";//隐藏折扣率
                    }
                }
                else if (strDataPropertyName == "BillMoney".ToUpper())
                {
                    if (item.BookIsDiscount == true)
                    {
                        e.Value = "";//有折扣情况下 隐藏金额
                    }
                }

            }
            catch
            {
            }
        }
        #endregion
    }
}
