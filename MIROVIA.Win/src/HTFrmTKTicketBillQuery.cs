/*
 * Queries ticket bill records page by page and shows them in a grid. QueryData turns the filter
 * panel into a list of query conditions and one sort entry. QueryPage asks the business layer for
 * the row count and works out the page count. ChgPage then loads one page into _listModel, and
 * FillData binds that page to the grid and lays out its columns. The paging links, the page box
 * and RefreshWin all reuse the same stored conditions. The constructor order matters:
 * InitializeComponent, then the handler wiring, then InitWin, which resets the paging controls,
 * and then OpenWin, which logs entry, applies permissions and binds an empty grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 门票营业单查询窗口
    /// </summary>
    public partial class HTFrmTKTicketBillQuery : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Holds the rows of the page now shown. It starts empty, so the FillData call from OpenWin
        /// binds a grid with columns but no rows.
        /// </summary>
        private List<MIROVIA.Model.TKTicketBillInfo> _listModel = new List<MIROVIA.Model.TKTicketBillInfo>();
        private MIROVIA.BLL.BLLTKTicketBill _BLLModel = MIROVIA.BLL.BLLTKTicketBill.GetInstance();
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// QueryData fills these two lists and the paging methods then reuse them. Moving to
        /// another page keeps the conditions from the last query click, even if the panel fields
        /// have changed since then.
        /// </summary>
        private List<MIROVIA.Model.HTQueryInfo> _listQuery = new List<MIROVIA.Model.HTQueryInfo>();
        private List<MIROVIA.Model.HTSortInfo> _listSort = new List<MIROVIA.Model.HTSortInfo>();

        /// <summary>
        /// These four counters are set together by QueryPage and ChgPage. When there are rows,
        /// _nPageIndex stays within 1.._nPageCount.
        /// </summary>
        private int _nQueryTotal = 0;       // 查询的总行数 
        private int _nPageSize = 0;         // 每一页记录行数
        private int _nPageCount = 0;        // 总页数
        private int _nPageIndex = 0;        // 当前页码，从 1 开始计数

        public HTFrmTKTicketBillQuery()
        {
            // The designer controls must exist before the handlers below are attached and before
            // InitWin touches them.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(this.htButtonNormalExport_Click);

            // InitWin resets the filter fields and the paging controls first. OpenWin then binds
            // the grid, so the window opens with an empty, fully laid out grid and nothing is
            // queried until the user clicks the query button.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 分页相关变量初始化
        /// </summary>
        private void InitPage()
        {
            // The paging handlers are attached here and not in the constructor. InitPage must run
            // only once per window, or each click would fire ChgPage more than once.
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(this.htNumericUpDownPageIndex_KeyDown);

            // The paging links stay disabled until a query has counted rows; ChgPage turns them
            // back on.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set before Minimum and Maximum, so the box reads 1 with a range of 1..1
            // until QueryPage widens the range.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询分页
        /// </summary>
        private void QueryPage()
        {
            // 得到查询的总行数
            _nQueryTotal = this._BLLModel.GetModelCount(_listQuery);

            // 经验算总行数，设置分页变量数值
            _nPageSize = MIROVIA.Global.HTGlobalInfo.gnPageSize;
            // This is ceiling division done in integers. With 45 rows and a page size of 20, 45 /
            // 20 gives 2 and the remainder 5 adds a page, so there are 3 pages. With exactly 40
            // rows the remainder is 0 and there are 2 pages.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            // Minimum is set again before Maximum so the page box lets the user pick any page from
            // 1 to the new page count.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query starts on the first page, whatever page was shown before.
            ChgPage(1);
        }

        /// <summary>
        /// 根据指定页码加载查询
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The requested page is clamped first to 1 and then to _nPageCount, so any
            // out-of-range value from the handlers is pulled back into range. When a query finds
            // no rows, _nPageCount is 0, so the index first becomes 1 and then 0, and the label
            // reads "0 / 0".
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // Every link is disabled first and then only the ones that apply are enabled again, so
            // none keeps its state from an earlier page. On page 1 of 3, First and Prev stay off
            // while Next and Last come on. On page 3 of 3 it is the other way round.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto is only available once there is at least one page to jump to.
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
            // The label shows the total row count and "current / total" pages, for example "
            // 总行数：45 ... 2 / 3".
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // 分页取出数据，并填充到DataGridView中
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // 填充数据，显示第一页
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Prev and Next just step the counter and leave range checks to ChgPage. These links
            // are also disabled at the ends, so stepping past the first or last page does not
            // happen from the UI.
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
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // NumericUpDown returns a decimal, so it is converted to an int. The page box range is
            // already limited to 1.._nPageCount by QueryPage. When the chosen page equals the
            // current one, nothing is reloaded.
            int nIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nIndex != _nPageIndex)
            {
                ChgPage(nIndex);
            }
        }

        /// <summary>
        /// Only Enter pressed in the page box reloads, when its value differs from the current page.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // This check matches the Goto link, so both ways of jumping behave the same.
            int nIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nIndex != _nPageIndex)
            {
                ChgPage(nIndex);
            }
        }



        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            InitPage();

            // The default range covers today only. The start is today at 00:00:00. The end is
            // today plus one day minus one second, which is today at 23:59:59. QueryData sends
            // only the date part of both pickers.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            this.htCheckBoxSellTime.Checked = false;
            this.htTextBoxRecordNo.Text = "";
            this.htTextBoxTicketTypeName.Text = "";
            this.htTextBoxTicketName.Text = "";
            this.htTextBoxTicketNo.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Entering the window is written to the management log before the permission checks
            // run.
            string sLog = "进入窗口 ★门票营业查询";
            this._BLLLog.Add(sLog, MIROVIA.Model.HTLogType.其它);

            // 操作员权限设定按钮是否可用，当前窗口权限 HTFrmTKTicketBillQuery
            if (!_SVROprt.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillQuery_Query"))
            {
                // Each button is switched off on its own when the operator in
                // HTGlobalInfo.gsOprtSysID lacks the matching function key. A user may be able to
                // query but not export, or the other way round.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            // FillData runs here on the still-empty _listModel. It sets up the grid columns so the
            // window opens with its final column layout and no rows.
            FillData();
        }

        /// <summary>
        /// 按照相关条件，查询数据库数据，显示到 DataGridView
        /// </summary>
        private void QueryData()
        {
            // WriteMsg is called with empty text before each query. Both lists are then cleared,
            // so each query is built from the current panel values alone and nothing is kept from
            // the last run.
            WriteMsg("", false);
            this._listQuery.Clear();
            this._listSort.Clear();

            MIROVIA.Model.HTQueryField htQuery = null;
            MIROVIA.Model.HTSortField htSort = null;

            // 按售出时间段查询
            if (this.htCheckBoxSellTime.Checked == true)
            {
                // Each time range adds two AND conditions on the same field: greater than or equal
                // to the start date and less than or equal to the end date. Both are sent as
                // "yyyy-MM-dd" strings, so any time of day in the pickers is dropped.
                htQuery = this._BLLModel.GetQueryField("SellTime");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.GreaterOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.LessOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // 按使用时间段查询
            if (this.htCheckBoxUseTime.Checked == true)
            {
                // The use-time range reads the same two date pickers as the sell-time range. If
                // both boxes are checked, a row must fall within the range on both fields.
                htQuery = this._BLLModel.GetQueryField("UseTime");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.GreaterOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.LessOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // 查询指定营业单号
            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // The bill number is the only text filter that uses Equal. All the others below
                // use Like.
                htQuery = this._BLLModel.GetQueryField("BillRecordNo");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }
            // 查询指定门票类型
            if (this.htTextBoxTicketTypeName.Text.Trim().Length > 0)
            {
                htQuery = this._BLLModel.GetQueryField("TicketTypeName");
                // Text filters are added only when the trimmed input is not blank. A field left
                // empty adds no condition at all.
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.Like, this.htTextBoxTicketTypeName.Text.Trim(), false));
            }
            // 查询指定门票
            if (this.htTextBoxTicketName.Text.Trim().Length > 0)
            {
                htQuery = this._BLLModel.GetQueryField("TicketName");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.Like, this.htTextBoxTicketName.Text.Trim(), false));
            }
            // 查询指定票号
            if (this.htTextBoxTicketNo.Text.Trim().Length > 0)
            {
                htQuery = this._BLLModel.GetQueryField("TicketNo");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.Like, this.htTextBoxTicketNo.Text.Trim(), false));
            }
            // 查询指定企业
            if (this.htTextBoxCompanyName.Text.Trim().Length > 0)
            {
                htQuery = this._BLLModel.GetQueryField("CompanyName");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.Like, this.htTextBoxCompanyName.Text.Trim(), false));
            }
            // 查询指定操作员
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                htQuery = this._BLLModel.GetQueryField("CreateBy");
                // The operator filter adds two entries. The first uses AND and the second uses OR,
                // so a match on either CreateBy or ModifyBy counts. Unlike every other filter, the
                // first entry sets the second argument to true and the second entry sets the last
                // argument to true. Keep these two entries together and in this order.
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, true, htQuery,
                    MIROVIA.Model.HTQueryOperator.Like, this.htTextBoxOprt.Text, false));

                htQuery = this._BLLModel.GetQueryField("ModifyBy");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.OR, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.Like, this.htTextBoxOprt.Text, true));
            }
            // 查询指定备注
            if (textBoxTextRemark.Text.Trim() != "")
            {
                htQuery = this._BLLModel.GetQueryField("Remark");
                this._listQuery.Add(new MIROVIA.Model.HTQueryInfo(MIROVIA.Model.HTQueryOperatorRelation.AND, false, htQuery,
                    MIROVIA.Model.HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }

            // Results are always sorted by sell time, newest first. No panel control changes the
            // order.
            htSort = this._BLLModel.GetSortField("SellTime");
            _listSort.Add(new MIROVIA.Model.HTSortInfo(htSort, MIROVIA.Model.HTQuerySortType.DESC));

            // QueryPage counts the rows with the new condition list and then loads page 1.
            QueryPage();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();

            // The grid is bound to an empty collection first and only then to the current page, so
            // each call switches the data source twice in a row.
            List<MIROVIA.Model.TKTicketBillInfo> listEmpty = new List<MIROVIA.Model.TKTicketBillInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.TKTicketBillInfo>(listEmpty);
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.TKTicketBillInfo>(_listModel);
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

            // Every column is hidden only when SysID is still visible. After the first pass SysID
            // is hidden, so later calls skip this loop and leave the columns as they are.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {// 先隐藏所有列，在指定显示列
                    col.Visible = false;
                }
            }

            DataGridViewColumn dgvCol = null;

            // Columns are looked up by property name. The name indexer returns null for a name it
            // cannot find, so renaming or removing a property on TKTicketBillInfo makes the
            // following property assignment throw. Every name set up here must also appear in
            // listCol below.
            dgvCol = this.htDataGridView1.Columns["BillRecordNo"];
            dgvCol.HeaderText = "单据号";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["TicketStatusName"];
            dgvCol.HeaderText = "状态";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["TicketTypeName"];
            dgvCol.HeaderText = "门票类型";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["TicketName"];
            dgvCol.HeaderText = "门票";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["TicketNo"];
            dgvCol.HeaderText = "票号";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["EndDay"];
            dgvCol.HeaderText = "有效期";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = this.htDataGridView1.Columns["SellTime"];
            dgvCol.HeaderText = "生成时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = this.htDataGridView1.Columns["UseTime"];
            dgvCol.HeaderText = "使用时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = this.htDataGridView1.Columns["SourceTypeName"];
            dgvCol.HeaderText = "来源";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["CompanyName"];
            dgvCol.HeaderText = "企业";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = this.htDataGridView1.Columns["BillValue"];
            dgvCol.HeaderText = "金额";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvCol = this.htDataGridView1.Columns["OwnerTypeName"];
            dgvCol.HeaderText = "所有人类型";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["OwnerName"];
            dgvCol.HeaderText = "所有人";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["PayRecordNo"];
            dgvCol.HeaderText = "付款单号";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = this.htDataGridView1.Columns["Computer"];
            dgvCol.HeaderText = "计算机";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridView1.Columns["ComputerIP"];
            dgvCol.HeaderText = "IP地址";
            dgvCol.Width = 120;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridView1.Columns["CreateBy"];
            dgvCol.HeaderText = "创建人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridView1.Columns["CreateDay"];
            dgvCol.HeaderText = "创建时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol = this.htDataGridView1.Columns["ModifyBy"];
            dgvCol.HeaderText = "修改人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol = this.htDataGridView1.Columns["ModifyDay"];
            dgvCol.HeaderText = "修改时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = this.htDataGridView1.Columns["Remark"];
            dgvCol.HeaderText = "备注";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This list sets the left-to-right order of the columns. Its names must match the
            // columns set up above.
            List<string> listCol = new List<string>();
            listCol.Add("BillRecordNo");     // 单据号
            listCol.Add("TicketStatusName"); // 状态
            listCol.Add("TicketTypeName");   // 门票类型
            listCol.Add("TicketName");       // 门票
            listCol.Add("TicketNo");         // 票号
            listCol.Add("EndDay");           // 有效期
            listCol.Add("SellTime");         // 生成时间
            listCol.Add("UseTime");          // 使用时间
            listCol.Add("SourceTypeName");   // 来源
            listCol.Add("CompanyName");      // 企业
            listCol.Add("BillValue");        // 金额
            listCol.Add("OwnerTypeName");    // 所有人类型
            listCol.Add("OwnerName");        // 所有人
            listCol.Add("PayRecordNo");      // 付款单号
            listCol.Add("Computer");         // 计算机
            listCol.Add("ComputerIP");       // IP地址
            listCol.Add("CreateBy");         // 创建人
            listCol.Add("CreateDay");        // 创建时间
            listCol.Add("ModifyBy");         // 修改人
            listCol.Add("ModifyDay");        // 修改时间
            listCol.Add("Remark");           // 备注
            // Each column gets the next display index in list order, from 0 for BillRecordNo to 20
            // for Remark. Adding a column means adding it here at the place where it should
            // appear.
            int nDisplayIndex = 0;
            foreach (string sCol in listCol)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, sCol, nDisplayIndex++);
            }

            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
        }

        /// <summary>
        /// 输出数据到Excel
        /// </summary>
        private void ExportData()
        {
            // Export is handled entirely by the grid control; this window adds no filtering or
            // formatting of its own.
            this.htDataGridView1.Export();
        }


        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">指定定位的主键</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // An explicit SysID wins. If none is given, the SysID of the grid's current row is
            // remembered before the requery replaces the rows.
            string sDataGridValue = "";

            if (strDataGridValue != "")
            {
                sDataGridValue = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                sDataGridValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData rebuilds the conditions from the panel and always goes back to page 1. A
            // remembered row on a later page will not be found by PointToDataGrid.
            this.QueryData();
            
            this.PointToDataGrid(sDataGridValue);
        }

        /// <summary>
        /// 指定数据行
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // The scan covers only the rows of the loaded page and stops at the first SysID match.
            // If nothing matches, the selection stays where the new binding left it.
            for (int nRowIndex = 0; nRowIndex < htDataGridView1.Rows.Count; nRowIndex++)
            {
                if (System.Convert.ToString(htDataGridView1.Rows[nRowIndex].Cells["SysID"].Value) == strSysID)
                {
                    // The row is selected by moving the binding position for the grid's data
                    // source, not by setting the grid's CurrentCell, so the current row follows
                    // the bound list.
                    BindingContext[htDataGridView1.DataSource].Position = nRowIndex;
                    return;
                }
            }
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
    }
}
