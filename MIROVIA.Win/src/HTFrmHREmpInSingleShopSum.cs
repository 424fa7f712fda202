/*
 * Sums the current shop's top-up records over a chosen date range, grouped by application and
 * action, and shows them in a grid with a grand-total row. The constructor wires the buttons, then
 * InitWin sets the shop label and defaults both pickers to today, and OpenWin logs entry and
 * disables buttons the operator lacks rights for. Every query button ends in QueryData, which
 * loads fresh rows into _dtData, then calls SumMoney to append the total row, then FillData to
 * rebind and style the grid. The quick-range buttons only reset the pickers before calling
 * QueryData, and Export hands the grid to the control's own export.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;


namespace MIROVIA.Win
{
    /// <summary>
    /// 单店员工充值统计
    /// </summary>
    public partial class HTFrmHREmpInSingleShopSum : MIROVIA.Controls.HTBaseWin03
    {
        #region 预定义

        /// <summary>
        /// Holds the most recent query result plus the appended total row, and is the grid's data
        /// source; it is replaced on each successful query.
        /// </summary>
        private DataTable _dtData = null;               // 明细数据表

        /// <summary>
        /// Written into the AppName column of the appended total row, so the total shows under the
        /// application column.
        /// </summary>
        private readonly string _HJ = "合计";           // 合计

        /// <summary>
        /// Used only in OpenWin to check the operator's rights to query and export.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Runs the report SQL in QueryData.
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();

        #endregion
        #region 基本方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmHREmpInSingleShopSum()
        {
            // Must run first so the buttons exist before their Click handlers are attached below.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin runs before OpenWin, so the pickers and label are set even when OpenWin
            // later disables the query buttons.
            this.InitWin();

            this.OpenWin();
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            // Shows the shop name from global state; the query filters on the matching global shop
            // ID.
            this.htLabelVenueShop.Text = HTGlobalInfo.gsShopName;

            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Today's date plus one day minus one second, i.e. 23:59:59 today; QueryData drops the
            // time part, so only the date matters.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Registers AppName with the merge grid's list; it is added once here, not in
            // FillData, so repeated queries do not add it again.
            this.htDataGridViewMerge1.MergeColumnNames.Add("AppName");
        }

        /// <summary>
        /// 窗口打开处理
        /// </summary>
        private void OpenWin()
        {
            string sMsg = "进入窗口 ★单店充值统计";
            // Logs each opening of the form as a general log entry.
            this._BLLLog.Add(sMsg, HTLogType.一般日志, "");

            // Without the query right all five query buttons are disabled, though the date pickers
            // stay editable.
            if (this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInSingleShopSum_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;

            }
            // The export right is checked independently of the query right.
            if (this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInSingleShopSum_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }
        }
        #endregion
        #region 功能处理
        /// <summary>
        /// 查询信息
        /// </summary>
        private void QueryData()
        {

            // 消除消息
            WriteMsg("", false);

            // 检测输入信息
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            // Only the calendar date of each picker is used; with start on day D at 00:00 and end
            // on day D at 23:59:59, both become D and the query covers exactly day D.
            DateTime dtStart = this.htDateTimePickerStartDay.Value.Date;
            DateTime dtEnd = this.htDateTimePickerEndDay.Value.Date;

            // ****************
            // 查询单据
            // ****************
            string sSQL = "";
            string sRStr = "";
            DataSet ds = null;

            // Only rows with status Normal, a positive InValue or InDay, the current shop and an
            // InOutTime date within the range are counted. Style 121 truncated to 10 characters
            // gives yyyy-mm-dd, so the string comparison is inclusive on both ends. A record with
            // no matching action gets a fixed fallback label and sorts after actions whose
            // ShowIndex is below 10000.
            sSQL = " Select " +
                   " Mng_App.AppName " +
                   " ,isnull(Mng_AppAct.ActName ,'其它') As ActName " +
                   " ,Count(*) As  RecordCount " +
                   " ,Sum(HR_EmpInOut.InValue) As InValue " +
                   " ,Sum(HR_EmpInOut.InDay) As InDay " +
                   " ,Sum(HR_EmpInOut.CashMoney) As CashMoney " +
                   " From Mng_App ,HR_EmpInOut  " +
                   " Left Join Mng_AppAct On HR_EmpInOut.AppAct = Mng_AppAct.SysID  " +
                   " Where HR_EmpInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                   " And HR_EmpInOut.SysApp = Mng_App.SysID  " +
                   " And (HR_EmpInOut.InValue > 0 Or HR_EmpInOut.InDay > 0)  " +    // 充值类型
                   " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "'" +
                   " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "'" +
                   " And HR_EmpInOut.Shop = '" + (HTGlobalInfo.gsShopSysID ?? "").Replace("'", "''") + "'" +    // 指定分店
                   " Group By Mng_App.AppName ,Mng_App.ShowIndex ,Mng_AppAct.ActName ,Mng_AppAct.ShowIndex " +
                   " Order By Mng_App.ShowIndex ,isnull(Mng_AppAct.ShowIndex ,10000) ";

            try
            {
                // On any exception the message is shown and the method returns, leaving _dtData
                // and the grid as they were.
                ds = this._BLLDB.GetDataBySQL(sSQL, -1);
            }
            catch (Exception ex)
            {
                sRStr = ex.Message;
                WriteMsg(sRStr, true);
                return;
            }
            // Takes the first table of the result, so the column aliases in the SQL become the
            // column names SumMoney and FillData look up.
            this._dtData = ds.Tables[0];

            // **********************
            // 处理数据
            // **********************
            this.SumMoney();


            // **********************
            // 显示数据
            // **********************
            this.FillData();


        }


        /// <summary>
        /// 汇总
        /// </summary>
        private void SumMoney()
        {

            // Counters for the total row; each column is summed separately, skipping DBNull cells.
            int iRecordCount_Sum = 0;
            decimal dInValue_Sum = 0;
            int iInDay_Sum = 0;
            decimal dCashMoney_Sum = 0;

            // Example: rows with RecordCount 3 and 5, InValue 100.00 and DBNull give a total of 8
            // and 100.00. With no rows, a total row of zeros is still added.
            foreach (DataRow dr in this._dtData.Rows)
            {
                if (dr["RecordCount"] != DBNull.Value)
                {
                    iRecordCount_Sum += Convert.ToInt32(dr["RecordCount"]);
                }
                if (dr["InValue"] != DBNull.Value)
                {
                    dInValue_Sum += Convert.ToDecimal(dr["InValue"]);
                }
                if (dr["InDay"] != DBNull.Value)
                {
                    iInDay_Sum += Convert.ToInt32(dr["InDay"]);
                }
                if (dr["CashMoney"] != DBNull.Value)
                {
                    dCashMoney_Sum += Convert.ToDecimal(dr["CashMoney"]);
                }
            }

            // 合计
            DataRow drNew = this._dtData.NewRow();
            // ActName is left unset, so the total row's action cell stays empty.
            drNew["AppName"] = this._HJ;
            drNew["RecordCount"] = iRecordCount_Sum;
            drNew["InValue"] = dInValue_Sum;
            drNew["InDay"] = iInDay_Sum;
            drNew["CashMoney"] = dCashMoney_Sum;
            // SumMoney must run exactly once per freshly loaded table; a second call would also
            // add the first total into a second one.
            this._dtData.Rows.Add(drNew);

            // 全部已经改变
            this._dtData.AcceptChanges();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // DataGridView implements ISupportInitialize; BeginInit here pairs with EndInit at the
            // end of the method.
            this.htDataGridViewMerge1.BeginInit();

            // 设置表格数据源
            this.htDataGridViewMerge1.DataSource = null;
            // Clearing the source and columns first makes the grid regenerate its columns from the
            // new table instead of keeping those of an earlier result.
            this.htDataGridViewMerge1.Columns.Clear();
            // Binds through the table's default view, so the total row added by SumMoney is shown
            // as the last row.
            this.htDataGridViewMerge1.DataSource = this._dtData.DefaultView;

            // ****************
            // 控制显示模式
            // ****************
            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
            this.htDataGridViewMerge1.AllowUserToOrderColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeRows = false;
            this.htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Widths are set per column below, so automatic sizing is turned off.
            this.htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMerge1.MultiSelect = false;
            // Set after ColumnHeadersHeightSizeMode becomes EnableResizing; under the designer's
            // AutoSize mode a fixed height would not hold.
            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            // ****************
            // 设置标题样式
            // ****************

            // ----------------
            // 系统应用
            DataGridViewColumn dgvc01 = this.htDataGridViewMerge1.Columns["AppName"];
            dgvc01.HeaderText = "系统应用";            // 列表头标签
            dgvc01.Width = 130;                           // 列的宽度
            dgvc01.ReadOnly = true;                         // 是否只读

            dgvc01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvc01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;   // 表格是否换行（如果不换行，显示多行时，将看不到。）

            // ----------------
            // 操作方式
            DataGridViewColumn dgvc04 = this.htDataGridViewMerge1.Columns["ActName"];
            dgvc04.HeaderText = "操作";            // 列表头标签
            dgvc04.Width = 130;                           // 列的宽度
            dgvc04.ReadOnly = true;                         // 是否只读

            dgvc04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvc04.DefaultCellStyle.WrapMode = DataGridViewTriState.True;   // 表格是否换行（如果不换行，显示多行时，将看不到。）

            // ----------------
            // 笔数
            DataGridViewColumn dgvc08a = this.htDataGridViewMerge1.Columns["RecordCount"];
            dgvc08a.HeaderText = "笔数";            // 列表头标签
            dgvc08a.Width = 100;                           // 列的宽度
            dgvc08a.ReadOnly = true;                         // 是否只读

            dgvc08a.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc08a.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc08a.DefaultCellStyle.WrapMode = DataGridViewTriState.True;   // 表格是否换行（如果不换行，显示多行时，将看不到。）

            // ----------------
            // 充值额
            DataGridViewColumn dgvc10 = this.htDataGridViewMerge1.Columns["InValue"];
            dgvc10.HeaderText = "充值额";              // 列表头标签
            dgvc10.Width = 100;                           // 列的宽度
            dgvc10.ReadOnly = true;                         // 是否只读
            // Money columns are shown with two decimals, e.g. 100 appears as 100.00.
            dgvc10.DefaultCellStyle.Format = "0.00";
            dgvc10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvc10.DefaultCellStyle.WrapMode = DataGridViewTriState.True;   // 表格是否换行（如果不换行，显示多行时，将看不到。）

            // ----------------
            // 充值天
            DataGridViewColumn dgvc11 = this.htDataGridViewMerge1.Columns["InDay"];
            dgvc11.HeaderText = "充值天";              // 列表头标签
            dgvc11.Width = 100;                           // 列的宽度
            dgvc11.ReadOnly = true;                         // 是否只读

            dgvc11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvc11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;   // 表格是否换行（如果不换行，显示多行时，将看不到。）

            // ----------------
            // 付款
            DataGridViewColumn dgvc17 = this.htDataGridViewMerge1.Columns["CashMoney"];
            dgvc17.HeaderText = "付款";              // 列表头标签
            dgvc17.Width = 100;                           // 列的宽度
            dgvc17.ReadOnly = true;                         // 是否只读
            dgvc17.DefaultCellStyle.Format = "0.00";
            dgvc17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvc17.DefaultCellStyle.WrapMode = DataGridViewTriState.True;   // 表格是否换行（如果不换行，显示多行时，将看不到。）

            // Closes the BeginInit at the start of the method.
            this.htDataGridViewMerge1.EndInit();

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses whatever dates the pickers hold, including any typed by the user.
            this.QueryData();
        }

        /// <summary>
        /// 查询本日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {

            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Start is today at 00:00 and end is today at 23:59:59.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Processes pending window messages so the pickers show their new values before the
            // synchronous query runs.
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 查询昨日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {

            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // Midnight today minus one second is 23:59:59 yesterday, so start and end both fall on
            // yesterday.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 查询本月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {

            // From the first day of the current month through the end of today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 查询本年
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {

            // From 1 January of the current year through the end of today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently shows, including the total row from the last
            // successful query.
            this.htDataGridViewMerge1.Export();
        }
        #endregion

    }
}
