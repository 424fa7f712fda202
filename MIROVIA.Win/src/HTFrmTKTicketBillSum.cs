/*
 * Shows, for each ticket, how many bills were sold and used and their summed value within a chosen
 * day range, with a total row at the bottom. The constructor wires the buttons, sets both date
 * pickers to today and logs the window opening, then disables buttons the operator lacks rights
 * for. No query runs on open; every query button sets the pickers (except the plain query button)
 * and calls QueryData. QueryData loads the result into _dtData, SumMoney appends the total row to
 * it, and FillData then binds it to the grid, so those three must run in that order.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmTKTicketBillSum : HTBaseWin03
    {
        /// <summary>
        /// Label written into the TicketTypeName cell of the total row that SumMoney appends.
        /// </summary>
        private readonly string _HJ = "合计";
        /// <summary>
        /// Result of the last successful query plus its total row; replaced by each successful
        /// query and bound to the grid through its DefaultView. It stays null until a query
        /// succeeds.
        /// </summary>
        private DataTable _dtData;
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();

        #region =========加载========= 控件事件定义

        /// <summary>
        /// 加载
        /// </summary>
        public HTFrmTKTicketBillSum()
        {
            // Must run first: it creates the controls that the handlers below are attached to.
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // Neither step queries data, so the grid stays empty until a query button is clicked.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            #region 初始化窗口数据
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Today at 00:00, plus one day, minus one second, gives today at 23:59:59. QueryData
            // reads only the date part, so the time part does not change the query.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Adjacent rows with the same ticket type name are merged in the grid. The SQL orders
            // by the type's ShowIndex first, which keeps each type's rows next to each other.
            htDataGridViewMerge1.MergeColumnNames.Add("TicketTypeName");
            #endregion
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            #region 增加日志
            string _LogText = "进入窗口 ★门票营业统计";
            _BLLLog.Add(_LogText, HTLogType.浏览单据, "");
            #endregion

            #region 控制操作权限
            // One permission covers all five query buttons. Export is checked on its own below, so
            // an operator may be able to query but not export, or the reverse.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillSum_Query"))
            {
                htButtonNormalQuery.Enabled = false;
                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillSum_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            #endregion
        }

        #endregion

        #region =========常用方法========= 自定义函数

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            #region 验证参数
            WriteMsg("", false);
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            // Only the date part is kept, so both ends cover whole days. If the start is after the
            // end, no bill matches, every ticket is filtered out and only a total row of zeros is
            // shown.
            DateTime dtTime01 = htDateTimePickerStartDay.Value.Date;
            DateTime dtTime02 = htDateTimePickerEndDay.Value.Date;
            #endregion

            #region 参数定义
            string _Sql = "";
            string _Msg = "";
            DataSet _dsData = null;
            #endregion

            #region 加载表数据
            // TabA counts and sums BillValue of enabled bills per ticket by SellTime, and TabB
            // does the same by UseTime. Style 121 turns a datetime into yyyy-mm-dd hh:mi:ss.mmm,
            // and varchar(10) keeps yyyy-mm-dd, so the string comparison matches by day and
            // includes both ends. A bill sold at 23:30 on the end day is counted. A bill sold and
            // used inside the range counts in both subtables.
            _Sql = " " +
                "Select " +
                "    TK_TicketType.TicketTypeName " +
                "    ,TK_Ticket.TicketName " +
                "    ,TabA.SellNum " +
                "    ,TabA.SellMoney " +
                "    ,TabB.UseNum " +
                "    ,TabB.UseMoney " +
                "From " +
                "    TK_TicketType " +
                "    ,TK_Ticket " +
                "    Left Join ( " +
                "        Select " +
                "            TK_TicketBill.Ticket " +
                "            ,Count(*) As SellNum " +
                "            ,Sum(BillValue) As SellMoney " +
                "        From " +
                "            TK_TicketBill " +
                "        Where " +
                "            RowStatus = " + Convert.ToInt32(HTRowStatus.启用).ToString() + " " +
                "            And Convert(varchar(10) ,SellTime ,121) >= '" + dtTime01.ToString("yyyy-MM-dd") + "' " +
                "            And Convert(varchar(10) ,SellTime ,121) <= '" + dtTime02.ToString("yyyy-MM-dd") + "' " +
                "        Group By " +
                "            Ticket " +
                "    ) As TabA On TabA.Ticket = TK_Ticket.SysID " +
                "    Left Join ( " +
                "        Select " +
                "            TK_TicketBill.Ticket " +
                "            ,Count(*) As UseNum " +
                "            ,Sum(BillValue) As UseMoney " +
                "        From " +
                "            TK_TicketBill " +
                "        Where " +
                "            RowStatus = " + Convert.ToInt32(HTRowStatus.启用).ToString() + " " +
                "            And Convert(varchar(10) ,UseTime ,121) >= '" + dtTime01.ToString("yyyy-MM-dd") + "' " +
                "            And Convert(varchar(10) ,UseTime ,121) <= '" + dtTime02.ToString("yyyy-MM-dd") + "' " +
                "        Group By " +
                "            Ticket " +
                "    ) As TabB On TabB.Ticket = TK_Ticket.SysID " +
                "Where " +
                "    TK_Ticket.TicketType = TK_TicketType.SysID " +
                "    And (TabA.SellNum is not null Or TabB.UseNum is not null) " +
                "Order By " +
                "    TK_TicketType.ShowIndex " +
                "    ,TK_Ticket.ShowIndex ";
            // The outer WHERE drops tickets with neither sales nor uses. A ticket with only one
            // kind of activity keeps NULL in the other pair of columns. SumMoney relies on that.
            try
            {
                _dsData = _BLLDB.GetDataBySQL(_Sql, -1);
            }
            catch (Exception ex)
            {
                // On failure the method returns before touching _dtData, so the grid keeps showing
                // the previous result.
                _Msg = ex.Message;
                WriteMsg(_Msg, true);
                return;
            }
            // The first table of the returned set is taken as the query result.
            _dtData = _dsData.Tables[0];
            #endregion

            #region 计算金额总计
            // The total row is added before binding, so it appears as the last grid row.
            SumMoney();
            #endregion

            #region 填充数据表格
            FillData();
            #endregion
        }

        /// <summary>
        /// 计算金额总计
        /// </summary>
        private void SumMoney()
        {
            #region 变量定义
            // Counts are summed as int and money as decimal, matching the converters used in the
            // loop.
            int _SellNumSum = 0;
            decimal _SellMoneySum = 0;
            int _UseNumSum = 0;
            decimal _UseMoneySum = 0;
            #endregion

            #region 统计
            // NULL cells from the left joins are skipped rather than converted. For example, rows
            // with (SellNum 3, UseNum NULL) and (SellNum NULL, UseNum 2) give totals SellNum 3 and
            // UseNum 2.
            foreach (DataRow _Row in _dtData.Rows)
            {
                if (_Row["SellNum"] != DBNull.Value)
                {
                    _SellNumSum = _SellNumSum + Convert.ToInt32(_Row["SellNum"]);
                }
                if (_Row["SellMoney"] != DBNull.Value)
                {
                    _SellMoneySum = _SellMoneySum + Convert.ToDecimal(_Row["SellMoney"]);
                }
                if (_Row["UseNum"] != DBNull.Value)
                {
                    _UseNumSum = _UseNumSum + Convert.ToInt32(_Row["UseNum"]);
                }
                if (_Row["UseMoney"] != DBNull.Value)
                {
                    _UseMoneySum = _UseMoneySum + Convert.ToDecimal(_Row["UseMoney"]);
                }
            }
            // The total row leaves TicketName empty. AcceptChanges marks all rows, including this
            // one, as unchanged.
            DataRow _Row2 = _dtData.NewRow();
            _Row2["TicketTypeName"] = _HJ;
            _Row2["SellNum"] = _SellNumSum;
            _Row2["SellMoney"] = _SellMoneySum;
            _Row2["UseNum"] = _UseNumSum;
            _Row2["UseMoney"] = _UseMoneySum;
            _dtData.Rows.Add(_Row2);
            _dtData.AcceptChanges();
            #endregion
        }

        /// <summary>
        /// 填充数据表格
        /// </summary>
        private void FillData()
        {
            #region 设置表格样式
            // BeginInit and EndInit bracket the rebuild of the data source, columns and styles.
            htDataGridViewMerge1.BeginInit();

            // The data source is cleared and the columns removed so that the columns are generated
            // again from the new table. Each lookup by name below needs the matching SQL alias to
            // exist.
            htDataGridViewMerge1.DataSource = null;

            htDataGridViewMerge1.Columns.Clear();
            // Binding to the DefaultView means the grid follows the view's order and filter.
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
            // The fixed header height applies because the header size mode above is EnableResizing
            // rather than AutoSize.
            htDataGridViewMerge1.ColumnHeadersHeight = 28;

            DataGridViewColumn _TicketTypeName = htDataGridViewMerge1.Columns["TicketTypeName"];
            _TicketTypeName.HeaderText = "门票类型";
            _TicketTypeName.Width = 130;
            _TicketTypeName.ReadOnly = true;
            _TicketTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _TicketTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _TicketTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _TicketName = htDataGridViewMerge1.Columns["TicketName"];
            _TicketName.HeaderText = "门票";
            _TicketName.Width = 130;
            _TicketName.ReadOnly = true;
            _TicketName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _TicketName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _TicketName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _SellNum = htDataGridViewMerge1.Columns["SellNum"];
            _SellNum.HeaderText = "售出数量";
            _SellNum.Width = 100;
            _SellNum.ReadOnly = true;
            // "0" shows counts as whole numbers, while "0.00" on the money columns below shows two
            // decimals.
            _SellNum.DefaultCellStyle.Format = "0";
            _SellNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _SellNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _SellNum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _SellMoney = htDataGridViewMerge1.Columns["SellMoney"];
            _SellMoney.HeaderText = "售出金额";
            _SellMoney.Width = 100;
            _SellMoney.ReadOnly = true;
            _SellMoney.DefaultCellStyle.Format = "0.00";
            _SellMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _SellMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _SellMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _UseNum = htDataGridViewMerge1.Columns["UseNum"];
            _UseNum.HeaderText = "使用数量";
            _UseNum.Width = 100;
            _UseNum.ReadOnly = true;
            _UseNum.DefaultCellStyle.Format = "0";
            _UseNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _UseNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _UseNum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _UseMoney = htDataGridViewMerge1.Columns["UseMoney"];
            _UseMoney.HeaderText = "使用金额";
            _UseMoney.Width = 100;
            _UseMoney.ReadOnly = true;
            _UseMoney.DefaultCellStyle.Format = "0.00";
            _UseMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _UseMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _UseMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewMerge1.EndInit();
            #endregion
        }

        #endregion

        #region =========界面事件========= 控件事件处理

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses whatever dates are currently in the pickers.
            QueryData();
        }

        /// <summary>
        /// 查询本日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Processes pending window messages, so the pickers repaint with the new dates before
            // the query runs on the UI thread.
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查询昨日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Start is yesterday at 00:00 and end is today at 00:00 minus one second, which is
            // yesterday at 23:59:59. After QueryData takes the date part, both ends are yesterday.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查询本月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Runs from the first day of the current month through the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查询本年
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Runs from January 1 of the current year through the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            #region 导出
            // Exports what the grid currently holds, including the total row once a query has run.
            htDataGridViewMerge1.Export();
            #endregion
        }

        #endregion

    }
}
