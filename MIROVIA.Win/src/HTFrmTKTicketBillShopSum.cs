/*
 * Builds a report of how many tickets each shop sold and used, and the money for each, grouped by
 * shop, ticket type and ticket, over a day range taken from two date pickers. The constructor
 * wires the buttons, sets the pickers to today and disables buttons the operator has no right to.
 * Each query button sets the range, or keeps the user's own, then calls QueryData. QueryData runs
 * one SQL statement and stores its first table in _dtData, SumMoney appends a total row to it, and
 * FillData binds it to the grid and formats the columns. _dtData is replaced on every successful
 * query, and the grid shows and exports it.
 */
namespace MIROVIA.Win
{
    #region 引用
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    using MIROVIA.BLL;
    using MIROVIA.Controls;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using MIROVIA.Service;
    #endregion

    /// <summary>
    /// 窗口 门票统计
    /// </summary>
    public partial class HTFrmTKTicketBillShopSum : HTBaseWin03
    {
        #region 属性
        /// <summary>
        /// Operator service; OpenWin asks it whether the current operator holds the query and
        /// export rights.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Holds the latest query result plus its appended total row. It stays null until the first
        /// successful query, so SumMoney and FillData may only run after QueryData assigns it.
        /// </summary>
        private DataTable _dtData = null;           // 数据
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// Text placed in the TicketTypeName cell of the appended total row. ShopName and
        /// TicketName stay empty in that row.
        /// </summary>
        private readonly string _HJ = "合计";
        #endregion

        #region 构造.析构
        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmTKTicketBillShopSum()
        {
            // Must come first, because the handler hookups and InitWin below use controls it
            // creates.
            InitializeComponent();

            // All five query buttons end in QueryData; four of them first overwrite the date
            // pickers, while the plain query button uses whatever range the user picked.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // Sets the default range, then OpenWin logs entry and applies permissions. No query
            // runs here, so the grid stays empty until a button is pressed.
            InitWin();
            OpenWin();
        }
        #endregion

        #region UI初始化
        /// <summary>
        /// UI初始化
        /// </summary>
        private void InitWin()
        {
            // Start is midnight today and end is one second before tomorrow, e.g. 00:00:00 to
            // 23:59:59 of the same day. QueryData keeps only the date part of both.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            
            // Runs once per form, from the constructor only, so the names are not added twice.
            // Rows come back ordered by shop and then ticket type, so equal values in these two
            // columns sit next to each other.
            htDataGridViewMerge1.MergeColumnNames.Add("ShopName");
            htDataGridViewMerge1.MergeColumnNames.Add("TicketTypeName");
        }
        #endregion
        #region 打开窗口
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Logged as a module-open entry each time the form is constructed.
            string sLogTitle = "进入窗口 ★分店门票统计";

            _BLLLog.Add(sLogTitle, HTLogType.ModuleOpen, "");

            // The condition is true when CheckOprtFun returns false, and then all five query
            // buttons are disabled together.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillShopSum_Query") == true)
            {
                htButtonNormalQuery.Enabled = false;
                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }
            // The export right is checked on its own, so an operator may be able to query but not
            // export, or the reverse.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillShopSum_Export") == true)
            {
                htButtonNormalExport.Enabled = false;
            }
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Resets the message area with an empty, non-error text, so an earlier error does not
            // stay beside new results.
            this.WriteMsg("", false);

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            // Only the day parts matter. Each bill's time is cut to 'yyyy-mm-dd' by Convert with
            // style 121 and varchar(10), then compared as text with these dates. So both end days
            // count in full: an end of 23:59:59 still includes that whole day. If the start is
            // after the end, nothing matches and only an all-zero total row is shown.
            DateTime dtStartDate = htDateTimePickerStartDay.Value.Date;
            DateTime dtEndDate = htDateTimePickerEndDay.Value.Date;

            string sSQL = "";
            string sErr = "";
            DataSet ds = null;

            // Each ticket is paired with every shop, and two day-level aggregates are left-joined
            // on: sales by SellTime and uses by UseTime. Both count only bills whose RowStatus is
            // Normal. A row is kept only when it was sold or used in the range, so either half
            // may come back null.
            sSQL = " Select  Mng_Shop.ShopName " +
                   "        ,TK_TicketType.TicketTypeName " +
                   "        ,TK_Ticket.TicketName " +
                   "        ,TabA.SellNum " +
                   "        ,TabA.SellMoney " +
                   "        ,TabB.UseNum " +
                   "        ,TabB.UseMoney " +
                   " From TK_TicketType ,TK_Ticket  Join Mng_Shop On 1 = 1 " +
                   " Left Join ( " +
                   "           Select  TK_TicketBill.Shop " +
                   "                  ,TK_TicketBill.Ticket " +
                   "                  ,Count(*) As SellNum " +
                   "                  ,Sum(BillValue) As SellMoney  " +
                   "           From TK_TicketBill " +
                   "           Where RowStatus = " + ((int)HTRowStatus.Normal).ToString()+ 
                                 " And Convert(varchar(10) ,SellTime ,121) >= '" + dtStartDate.ToString("yyyy-MM-dd") + "' " +
                                 " And Convert(varchar(10) ,SellTime ,121) <= '" + dtEndDate.ToString("yyyy-MM-dd") + "' " +
                   "           Group By Shop ,Ticket " + 
                   "         )  As TabA On TabA.Shop = Mng_Shop.SysID And TabA.Ticket = TK_Ticket.SysID " +
                   " Left Join ( " +
                   "           Select  TK_TicketBill.Shop " +
                   "                  ,TK_TicketBill.Ticket " +
                   "                  ,Count(*) As UseNum " +
                   "                  ,Sum(BillValue) As UseMoney  " +
                   "           From TK_TicketBill " +
                   "           Where RowStatus = " + ((int)HTRowStatus.Normal).ToString()+ 
                                 " And Convert(varchar(10) ,UseTime ,121) >= '" + dtStartDate.ToString("yyyy-MM-dd") +"' " +
                                 " And Convert(varchar(10) ,UseTime ,121) <= '" + dtEndDate.ToString("yyyy-MM-dd") +"' " +
                   "           Group By Shop ,Ticket " + 
                   "         )  As TabB On TabB.Shop = Mng_Shop.SysID And  TabB.Ticket = TK_Ticket.SysID " +
                   " Where TK_Ticket.TicketType = TK_TicketType.SysID  " +
                   "   And (TabA.SellNum is not null Or TabB.UseNum is not null) " +
                   " Order By Mng_Shop.ShowIndex ,TK_TicketType.ShowIndex ,TK_Ticket.ShowIndex " ;

            // On any exception the error text is shown and the method returns, leaving _dtData and
            // the grid as they were.
            try
            {
                ds = _BLLDB.GetDataBySQL(sSQL, -1);
            }
            catch (Exception ex)
            {
                sErr = ex.Message;
                this.WriteMsg(sErr, true);
                return;
            }

            // The total row must be appended before binding so that it shows as the grid's last
            // row.
            _dtData = ds.Tables[0];
            SumMoney();
            FillData();
        }
        #endregion

        #region 汇总金额
        /// <summary>
        /// 汇总金额
        /// </summary>
        private void SumMoney()
        {
            // Counts sum as Int32 and money as decimal. Because either left-joined half may be
            // null, each cell is checked on its own. E.g. rows (SellNum 3, UseNum null) and
            // (SellNum null, UseNum 2) total 3 sold and 2 used.
            Int32 lSellNum = 0;
            decimal dSellMoney = 0;
            Int32 lUseNum = 0;
            decimal dUseMoney = 0;
            foreach (DataRow dw in _dtData.Rows)
            {
                if (dw["SellNum"] != DBNull.Value)
                {
                    lSellNum += Convert.ToInt32(dw["SellNum"]);
                }
                if (dw["SellMoney"] != DBNull.Value)
                {
                    dSellMoney += Convert.ToDecimal(dw["SellMoney"]);
                }
                if (dw["UseNum"] != DBNull.Value)
                {
                    lUseNum += Convert.ToInt32(dw["UseNum"]);
                }
                if (dw["UseMoney"] != DBNull.Value)
                {
                    dUseMoney += Convert.ToDecimal(dw["UseMoney"]);
                }
            }
            // An empty result still gets this row, with every total 0.
            DataRow dwLast = _dtData.NewRow();
            dwLast["TicketTypeName"] = _HJ;
            dwLast["SellNum"] = lSellNum;
            dwLast["SellMoney"] = dSellMoney;
            dwLast["UseNum"] = lUseNum;
            dwLast["UseMoney"] = dUseMoney;
            _dtData.Rows.Add(dwLast);
            // Marks the appended row as Unchanged, so the table holds no pending edits.
            _dtData.AcceptChanges();
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FillData()
        {
            // DataSource is cleared and the columns are removed before rebinding, so the columns
            // are generated again from _dtData. The name lookups below rely on those generated
            // columns matching the SQL aliases; a missing name makes Columns[...] return null and
            // the next line throw.
            htDataGridViewMerge1.BeginInit();
            htDataGridViewMerge1.DataSource = null;
            htDataGridViewMerge1.Columns.Clear();
            htDataGridViewMerge1.DataSource = _dtData.DefaultView;
            htDataGridViewMerge1.AllowUserToAddRows = false;
            htDataGridViewMerge1.AllowUserToDeleteRows = false;
            htDataGridViewMerge1.AllowUserToOrderColumns = true;
            htDataGridViewMerge1.AllowUserToResizeColumns = true;
            htDataGridViewMerge1.AllowUserToResizeRows = false;
            htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewMerge1.MultiSelect = false;
            // Fixed header height; EnableResizing above lets the user change it afterwards.
            htDataGridViewMerge1.ColumnHeadersHeight = 28;
            

            DataGridViewColumn col = null;

            // The three text columns are centred and wrap their text at 130 pixels.
            col = htDataGridViewMerge1.Columns["ShopName"];
            col.HeaderText = "分店";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMerge1.Columns["TicketTypeName"];
            col.HeaderText = "门票类型";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMerge1.Columns["TicketName"];
            col.HeaderText = "门票";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Counts are formatted "0" and money "0.00", so a sum of 12.5 shows as 12.50.
            col = htDataGridViewMerge1.Columns["SellNum"];
            col.HeaderText = "售出数量";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMerge1.Columns["SellMoney"];
            col.HeaderText = "售出金额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMerge1.Columns["UseNum"];
            col.HeaderText = "使用数量";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMerge1.Columns["UseMoney"];
            col.HeaderText = "使用金额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Pairs with BeginInit at the top of the method.
            htDataGridViewMerge1.EndInit();
        }
        #endregion

        #region 按钮事件.查询
        /// <summary>
        /// 按钮事件.查询
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">参数</param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Queries with the pickers' current values, with no preset range.
            QueryData();
        }
        #endregion
        #region 按钮事件.查询本日
        /// <summary>
        /// 按钮事件.查询本日
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">参数</param>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Same range as InitWin: the whole of today.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Processes pending window messages so the pickers show the new dates before the query
            // runs on the UI thread.
            Application.DoEvents();

            QueryData();
        }
        #endregion
        #region 按钮事件.查询昨日
        /// <summary>
        /// 按钮事件.查询昨日
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">参数</param>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Midnight yesterday to one second before midnight today, which is the whole of
            // yesterday.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            Application.DoEvents();

            QueryData();
        }
        #endregion
        #region 按钮事件.查询本月
        /// <summary>
        /// 按钮事件.查询本月
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">参数</param>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // From the first of this month to the end of today, e.g. on the 17th it covers days 1
            // to 17.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year,DateTime.Now.Month,1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            QueryData();
        }
        #endregion
        #region 按钮事件.查询本年
        /// <summary>
        /// 按钮事件.查询本年
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">参数</param>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // From the first of January of this year to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year,1,1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            QueryData();
        }
        #endregion
        #region 按钮事件.导出
        /// <summary>
        /// 按钮事件.导出
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">参数</param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid holds, including the total row; before any query the grid
            // is empty.
            htDataGridViewMerge1.Export();
        }
        #endregion
    }
}
