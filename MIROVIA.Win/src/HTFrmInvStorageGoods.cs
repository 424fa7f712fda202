/*
 * Shows stock records per storage and goods in a paged grid, filtered by the controls on the left
 * panel. The constructor wires the buttons. InitWin resets the filters and the pager. OpenWin logs
 * the entry, applies operator permissions and creates the query and sort lists. A query rebuilds
 * those lists from the filters, QueryPage counts the matches and sets the page count, and ChgPage
 * fetches one page through the BLL and hands it to FillData for binding and column layout. Every
 * page link reuses the last built _listQuery and _listSort, so paging follows the last query, not
 * filter edits made since.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.Fun;
using System.Linq;

namespace MIROVIA.Win
{
    public partial class HTFrmInvStorageGoods : HTBaseWin03
    {
        /// <summary>
        /// 业务逻辑层
        /// </summary>
        private BLL.BLLInvStorageGoods _MainBLL = BLL.BLLInvStorageGoods.GetInstance();
        /// <summary>
        /// Writes the window-entry log record in OpenWin.
        /// </summary>
        private BLL.BLLMngLog _logBLL = BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// 服务层
        /// </summary>
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        /// <summary>
        /// 实体类列表
        /// </summary>
        private List<InvStorageGoodsInfo> _listModel;

        /// <summary>
        /// 查询列表
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        /// <summary>
        /// 排序列表
        /// </summary>
        private List<HTSortInfo> _listSort;  
        /// <summary>
        /// 查询字段列表
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// 排序字段列表
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 查询结果总行数
        /// </summary>
        private int _nQueryTotal;
        /// <summary>
        /// 分类型显示，每页行数
        /// </summary>
        private int _nPageSize; 
        /// <summary>
        /// 页数
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// 当前页
        /// </summary>
        private int _nPageIndex;

        /// <summary>
        /// Order matters here. InitializeComponent must run first because every later step touches
        /// designer controls. OpenWin must run before any query because it creates _listQuery,
        /// _listSort and the field lists that QueryData uses. No data is loaded here; the grid
        /// stays empty until the query button or RefreshWin runs.
        /// </summary>
        public HTFrmInvStorageGoods()
        {
            this.InitializeComponent();

            // Only the Query and Export handlers are attached here; the pager handlers are
            // attached in InitPage.
            this.htButtonNormalQuery.Click += this.htButtonNormalQuery_Click;
            this.htButtonNormalExport.Click += this.htButtonNormalExport_Click;

            this.InitWin();
            this.OpenWin();
        }
        #region "翻页相关"
        /// <summary>
        /// 初始化翻页功能
        /// </summary>
        private void InitPage()
        {
            //绑定事件
            this.htLinkLabelFirstPage.LinkClicked += this.htLinkLabelFirstPage_LinkClicked;
            // Handlers are added with +=, so each further call of InitPage would add a second
            // handler and one click would then load the page twice; InitWin is its caller.
            this.htLinkLabelPrevPage.LinkClicked += this.htLinkLabelPrevPage_LinkClicked;
            this.htLinkLabelNextPage.LinkClicked += this.htLinkLabelNextPage_LinkClicked;
            this.htLinkLabelLastPage.LinkClicked += this.htLinkLabelLastPage_LinkClicked;
            this.htLinkLabelGotoPage.LinkClicked += this.htLinkLabelGotoPage_LinkClicked;
            this.htNumericUpDownPageIndex.KeyDown += this.htNumericUpDownPageIndex_KeyDown;

            // Every pager control starts disabled; ChgPage enables the ones that fit once a query
            // has produced a page count.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;
            // With Minimum and Maximum both 1, the box can only hold 1 until QueryPage widens the
            // range to the real page count.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;

            // Replaces the designer's sample "1 / 100" text so nothing shows before the first
            // query.
            this.labelPageInfo.Text = "";
        }
        /// <summary>
        /// 在多页显示，及分页查询情况下，刷新分页信息
        /// </summary>
        private void QueryPage()
        {
            //查询符合条件总行数
            this._nQueryTotal = this._MainBLL.GetModelCount(this._listQuery);

            //每页行数
            this._nPageSize = HTGlobalInfo.gnPageSize;
            
            //页数
            this._nPageCount = this._nQueryTotal / this._nPageSize;
            // Ceiling division: 45 matching rows at 20 per page give 45 / 20 = 2, plus 1 for the
            // remainder of 5, so 3 pages; exactly 40 rows give 2, and no rows give 0.
            // HTGlobalInfo.gnPageSize must be positive, since both the division and the remainder
            // use it.
            if (this._nQueryTotal % this._nPageSize > 0)
            {
                this._nPageCount++;
            }

            //设置当前页初始值
            this.htNumericUpDownPageIndex.Minimum = 1;
            // The box range follows the page count. With no matching rows the count is 0, and
            // NumericUpDown then lowers Minimum, and Value, to 0 so that Minimum stays no greater
            // than Maximum.
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;

            //翻到第一页
            this.ChgPage(1);
        }
        /// <summary>
        /// 在多页显示，及分页查询情况下，查询指定页数数据
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            // The requested page is clamped into 1.._nPageCount before anything loads: with 3
            // pages, 5 becomes 3 and 0 becomes 1. The low bound is checked first, so with 0 pages
            // a request of 1 ends at 0, and page 0 is what GetModelList receives.
            this._nPageIndex = nPageIndex;

            if (this._nPageIndex < 1)
            {
                this._nPageIndex = 1;
            }
            if (this._nPageIndex > this._nPageCount)
            {
                this._nPageIndex = this._nPageCount;
            }


            //使所有菜单都无效
            this.htLinkLabelGotoPage.Enabled = false;
            // Every link is switched off first, so each one ends enabled only when a test below
            // turns it back on for the clamped page.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            //有效则打开效
            if (this._nPageCount > 0)
            {
                // Goto needs only one page to exist. The first/previous pair needs a page before
                // the current one, and the next/last pair needs one after it. With 3 pages, page 1
                // enables Next and Last, page 3 enables First and Prev, and page 2 enables all
                // four; a single page leaves only Goto on. After these tests the label shows the
                // total and the page, the rows are fetched with the same query and sort lists, and
                // FillData redraws the grid.
                this.htLinkLabelGotoPage.Enabled = true;
            }
            if (this._nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (this._nPageCount > this._nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            //刷新页面信息
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() + "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount;
            //---查询数据库---
            this._listModel = this._MainBLL.GetModelList(this._nPageIndex, this._nPageSize, this._listQuery, this._listSort);

            //---刷新表格数据---
            this.FillData();
        }
        /// <summary>
        /// 首页按键处理
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets the field as well as passing it, although ChgPage stores and clamps the value
            // again itself.
            this._nPageIndex = 1;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 上一页按键处理
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The field is decremented before ChgPage clamps it, so a value below 1 is undone
            // there; the link is only enabled from page 2 on.
            this._nPageIndex--;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 下一页按键处理
        /// </summary>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same pattern upward; ChgPage clamps a value above _nPageCount back to the last page.
            this._nPageIndex++;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 末页按键处理
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Jumps straight to the page count that QueryPage computed for the current query.
            this._nPageIndex = this._nPageCount;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 跳页按键处理
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // QueryPage limits the box to 1.._nPageCount, so the converted value is already in
            // range. Choosing the current page does nothing, which avoids a repeated database
            // fetch.
            int nIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nIndex != this._nPageIndex)
            {
                this.ChgPage(nIndex);
            }
        }
        /// <summary>
        /// 当前页输入框，按键时刷新网格
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter, and the page reloads only when the box's value differs from
            // the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Shares the Goto link's conversion and same-page check, so pressing Enter and
            // clicking the link behave alike.
            int nIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nIndex != this._nPageIndex)
            {
                this.ChgPage(nIndex);
            }
        }
        #endregion
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //初始化出翻页功能
            this.InitPage();
            // The date filter starts off, so a first query is not limited by day even though the
            // pickers hold today.
            this.htCheckBoxModifyDay.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The start picker holds midnight and the end picker holds 23:59:59 of today.
            // QueryData formats both as yyyy-MM-dd, so for a day D both bounds become the same
            // string D and the time part never reaches the query.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxStorageInfo.Text = "";
            this.htTextBoxGoodsInfo.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";
        }
        /// <summary>
        /// 获取字段打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLogInfo = "进入窗口 ★库存查询";
            // One entry-type log record is written each time the window is built, since OpenWin
            // runs from the constructor.
            this._logBLL.Add(strLogInfo, HTLogType.LogType_01_进入窗口, "");
            // Each button is checked against its own function key for the logged-in operator; a
            // missing right disables only that button.
            if (!this._oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageGoods_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!this._oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageGoods_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
            // QueryData clears and refills these lists on each query, and ChgPage reads them on
            // every page change. The field lists are loaded from the BLL once and are what
            // GetQueryField and GetSortField search.
            this._listQuery = new List<HTQueryInfo>();
            this._listSort = new List<HTSortInfo>();
            this._listQueryField = this._MainBLL.GetQueryField();
            this._listSortField = this._MainBLL.GetSortField();
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            // Keys compare case-insensitively by upper-casing both sides, so "modifyday" matches
            // "ModifyDay". First throws InvalidOperationException when no field has the key, so
            // every key QueryData asks for must be in the BLL's list; with duplicate keys the
            // earliest entry wins.
            return this._listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            // Same lookup and the same rules on the sort field list: an unknown key throws, and
            // duplicates resolve to the earliest entry.
            return this._listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("", false);
            // Both lists are cleared and rebuilt because paging reuses them, and conditions from
            // an earlier query would otherwise stay in force.
            this._listQuery.Clear();
            this._listSort.Clear();
            HTQueryField field = null;
            HTSortField orderField = null;
            // The day range applies only while the checkbox is ticked. It adds a lower and an
            // upper bound on ModifyDay, both joined by And, using date-only strings from the
            // pickers.
            if (this.htCheckBoxModifyDay.Checked)
            {
                field = this.GetQueryField("ModifyDay");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_And, false, field, HTQueryOperator.Operator_Greater_EqualThan, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_And, false, field, HTQueryOperator.Operator_Less_EqualThan, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Each text filter is used only when its trimmed text is non-empty, and it matches its
            // field by Include with that trimmed text.
            if (this.htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                field = this.GetQueryField("StorageName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_And, false, field, HTQueryOperator.Operator_Include, this.htTextBoxStorageInfo.Text.Trim(), false));
            }

            if (this.htTextBoxGoodsInfo.Text.Trim().Length > 0)
            {
                // One entry per goods field, all matching the same trimmed text: GoodsNo joins the
                // earlier conditions with And, and the other three follow with Or. Only the
                // GoodsNo entry sets the flag after the relation, and only the ScanCode entry sets
                // the last flag. Adding or removing a goods field means moving those two flags
                // onto the new first and last entries.
                field = this.GetQueryField("GoodsNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_And, true, field, HTQueryOperator.Operator_Include, this.htTextBoxGoodsInfo.Text.Trim(), false));
                field = this.GetQueryField("GoodsName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_Or, false, field, HTQueryOperator.Operator_Include, this.htTextBoxGoodsInfo.Text.Trim(), false));
                field = this.GetQueryField("SpellCode");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_Or, false, field, HTQueryOperator.Operator_Include, this.htTextBoxGoodsInfo.Text.Trim(), false));
                field = this.GetQueryField("ScanCode");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_Or, false, field, HTQueryOperator.Operator_Include, this.htTextBoxGoodsInfo.Text.Trim(), true));
            }
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                field = this.GetQueryField("ModifyBy");
                // The emptiness test trims the text, but the value passed is the text as typed, so
                // leading or trailing spaces go into the Include condition.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_And, false, field, HTQueryOperator.Operator_Include, this.htTextBoxOprt.Text, false));
            }
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // Remark uses its trimmed text, as the storage and goods filters do.
                field = this.GetQueryField("Remark");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Relation_And, false, field, HTQueryOperator.Operator_Include, this.textBoxTextRemark.Text.Trim(), false));
            }

            // The sort is fixed and does not depend on the filters. It is ascending by storage
            // display order, then goods type display order, then goods display order, added in
            // that sequence.
            orderField = this.GetSortField("StorageShowIndex");
            this._listSort.Add(new HTSortInfo(orderField, HTQuerySortType.Sort_UP));
            orderField = this.GetSortField("GoodsTypeShowIndex");
            this._listSort.Add(new HTSortInfo(orderField, HTQuerySortType.Sort_UP));
            orderField = this.GetSortField("GoodsShowIndex");
            this._listSort.Add(new HTSortInfo(orderField, HTQuerySortType.Sort_UP));
            //查询，及刷新
            this.QueryPage();
  
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebind and the column setup below.
            this.htDataGridView1.BeginInit();
            //列表绑定

            List<InvStorageGoodsInfo> listShow = new List<InvStorageGoodsInfo>();
            // The grid is bound to an empty collection first and then to this page's rows, so each
            // call starts from a fresh binding.
            this.htDataGridView1.DataSource = new BindingCollection<InvStorageGoodsInfo>(listShow);

            // The designer adds no columns to this grid, so names looked up below, such as SysID
            // and StorageName, must exist once this binding is made. Columns[name] gives null for
            // an unknown name, and the first property set on it then throws.
            this.htDataGridView1.DataSource = new BindingCollection<InvStorageGoodsInfo>(this._listModel);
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
            // All columns are hidden only while SysID is still visible, as it is on newly created
            // columns; once it is hidden, later calls skip this loop.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }


            // Each field below gets a header, width, read-only flag and alignment: text columns
            // align left, amounts right, and counts and timestamps centre.
            DataGridViewColumn column;
            //设置数据列

            column = this.htDataGridView1.Columns["StorageName"];
            column.HeaderText = "仓库";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = this.htDataGridView1.Columns["GoodsNoName"];
            column.HeaderText = "商品";
            column.Width = 200;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            // Quantity shows four decimals, so 12.5 renders as 12.5000; the price, total-in and
            // total-out columns use the same pattern.
            column = this.htDataGridView1.Columns["CurrValue"];
            column.HeaderText = "库存数量";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = this.htDataGridView1.Columns["CurrPrice"];
            column.HeaderText = "库存价";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Money shows two decimals, so 7.5 renders as 7.50; only the display is formatted, and
            // the bound value is unchanged.
            column = this.htDataGridView1.Columns["CurrMoney"];
            column.HeaderText = "库存金额";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = this.htDataGridView1.Columns["InOutNum"];
            column.HeaderText = "出入库次数";
            column.Width = 100;
            column.ReadOnly = true;
            // Format 0 shows the count with no decimal places.
            column.DefaultCellStyle.Format = "0";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = this.htDataGridView1.Columns["TotalInValue"];
            column.HeaderText = "总入库";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = this.htDataGridView1.Columns["TotalOutValue"];
            column.HeaderText = "总出库";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = this.htDataGridView1.Columns["Computer"];
            column.HeaderText = "计算机";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = this.htDataGridView1.Columns["ComputerIP"];
            column.HeaderText = "IP地址";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = this.htDataGridView1.Columns["CreateBy"];
            column.HeaderText = "创建人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = this.htDataGridView1.Columns["CreateDay"];
            column.HeaderText = "创建时间";
            column.Width = 150;
            column.ReadOnly = true;
            // Timestamps show date and 24-hour time to the second, unlike the date-only strings
            // used for filtering.
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = this.htDataGridView1.Columns["ModifyBy"];
            column.HeaderText = "修改人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = this.htDataGridView1.Columns["ModifyDay"];
            column.HeaderText = "修改时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = this.htDataGridView1.Columns["Remark"];
            column.HeaderText = "备注";
            column.Width = 300;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The list fixes the left-to-right order. Each name gets the next display index
            // through the shared helper, from StorageName at 0 to Remark at 14; SysID is not in
            // the list.
            List<string> listName = new List<string>();
            listName.Add("StorageName");
            listName.Add("GoodsNoName");
            listName.Add("CurrValue");
            listName.Add("CurrPrice");
            listName.Add("CurrMoney");
            listName.Add("InOutNum");
            listName.Add("TotalInValue");
            listName.Add("TotalOutValue");
            listName.Add("Computer");
            listName.Add("ComputerIP");
            listName.Add("CreateBy");
            listName.Add("CreateDay");
            listName.Add("ModifyBy");
            listName.Add("ModifyDay");
            listName.Add("Remark");

            int ni = 0;
            foreach (string str in listName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, str, ni++);
            }

            // Closes the BeginInit started at the top, after the binding and every column change.
            this.htDataGridView1.EndInit();
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            this.htDataGridView1.Export();
        }
        /// <summary>
        /// “刷新”按钮 调用此方法刷新界面
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first; then the data is queried again with the current
            // filters.
            base.RefreshWin();

            this.RefreshData();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // Picks the row to reselect after the requery. An explicit SysID wins; otherwise the
            // current row's SysID is used; with no current row, the empty string is kept. The
            // current row's SysID cell must hold a value, because ToString is called on it
            // directly.
            string strDataGridValueToPoint = "";
            if (strDataGridValue != "")
            {
                strDataGridValueToPoint = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    strDataGridValueToPoint = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData starts again at page 1, so the remembered row is found only if it lands on
            // the first page of the new result.
            this.QueryData();

            this.PointToDataGrid(strDataGridValueToPoint);
        }
        /// <summary>
        /// 指定定位到某行
        /// </summary>
        /// <param name="strSysID">关键值字段的值</param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans the loaded page row by row. Convert.ToString turns a null cell into an empty
            // string, and the first row whose SysID equals the given text wins.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                string strCurKeyValue = Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value);
                if (strCurKeyValue == strSysID)
                {
                    int nPosition = i;
                    // Setting Position on the currency manager for the grid's data source moves
                    // the grid's current row to that index. If no row matches, the selection left
                    // by the rebind stays.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = nPosition;
                    return;
                }
            }
        }
        /// <summary>
        /// 按查询条件显示库存数据
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Builds the query from the current filters and shows page 1 of the result.
            this.QueryData();
        }
        /// <summary>
        /// 导出click
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.ExportData();
        }
    }
}
