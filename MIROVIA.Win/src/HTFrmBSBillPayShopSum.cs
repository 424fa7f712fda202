/*
 * Builds a per-shop cashier summary for a chosen date range and shows it in three merge grids. The
 * constructor wires every button, InitWin sets default dates and merge columns, and OpenWin logs
 * entry and disables buttons the operator lacks rights for. Each query button sets the pickers,
 * then calls QueryData, which runs three aggregate SQL queries into the shared tables _dtData,
 * _dtDataEmpApp and _dtDataEmpTrain. SumMoney then appends a total row to each table, and FillData
 * rebinds each grid to its table and formats its columns. The export buttons pass work to each
 * grid's own Export.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmBSBillPayShopSum : HTBaseWin03
    {
        #region Member，SVR，BLL

        /// <summary>
        /// Payment summary grouped by shop and pay mode. It is replaced on every successful pay
        /// query and gets a total row from SumPay before FillDataPay binds it.
        /// </summary>
        DataTable _dtData;   // 付款统计数据表
        DataTable _dtDataEmpApp;   // 应用统计数据表
        DataTable _dtDataEmpTrain;   // 培训统计数据表

        /// <summary>
        /// Written into ShopName of each appended total row, so the total shows in the shop column
        /// while the other name columns of that row stay DBNull.
        /// </summary>
        readonly string _HJ = "合计";

        /// <summary>
        /// Service and BLL singletons are fetched once per form and reused by OpenWin (rights, log)
        /// and QueryData (SQL).
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        BLLDB _BLLDB = BLLDB.GetInstance();

        #endregion

        #region Construct

        /// <summary>
        /// InitializeComponent must run first because it creates the controls that the handlers
        /// below attach to. No query runs on open, so the grids stay empty until a query button is
        /// clicked.
        /// </summary>
        public HTFrmBSBillPayShopSum()
        {
            InitializeComponent();

            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalQueryCurrDay.Click += htButtonNormalQueryCurrDay_Click;
            htButtonNormalQueryYesterDay.Click += htButtonNormalQueryYesterDay_Click;
            htButtonNormalQueryCurrMonth.Click += htButtonNormalQueryCurrMonth_Click;
            htButtonNormalQueryCurrYear.Click += htButtonNormalQueryCurrYear_Click;
            htButtonNormalExportPay.Click += htButtonNormalExportPay_Click;
            htButtonNormalExportEmpApp.Click += htButtonNormalExportEmpApp_Click;
            htButtonNormalExportEmpTrain.Click += htButtonNormalExportEmpTrain_Click;

            // InitWin runs before OpenWin, so the pickers already hold today's range even when
            // OpenWin disables the query buttons.
            InitWin();
            OpenWin();
        }
        #endregion
        #region Init，Open

        /// <summary>
        /// The default range is today 00:00:00 to today 23:59:59. QueryData uses only the date
        /// part, so the end time has no effect on the SQL. Merge column names must match the SQL
        /// column aliases.
        /// </summary>
        private void InitWin()
        {
            // 初始化日期
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // 合并单元格的列
            htDataGridViewMergePay.MergeColumnNames.Add("ShopName");

            // The app grid merges only the shop column; AppName varies per row.
            htDataGridViewMergeEmpApp.MergeColumnNames.Add("ShopName");

            htDataGridViewMergeEmpTrain.MergeColumnNames.Add("ShopName");
            // The training grid merges both shop and course type. The training query orders by
            // shop, then course type, then course, so equal values end up in adjacent rows.
            htDataGridViewMergeEmpTrain.MergeColumnNames.Add("CourseTypeName");
        }

        /// <summary>
        /// Logs that the window was opened, then checks two rights keys for the current operator. A
        /// failed check only disables buttons: the query key covers all five query buttons and the
        /// export key covers all three export buttons.
        /// </summary>
        private void OpenWin()
        {
            // 日志
            String strLog = "进入窗口 ★分店收银统计";
            _BLLLog.Add(strLog, HTLogType.Other, "");

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillPayShopSum_Query"))
            {
                htButtonNormalQuery.Enabled = false;
                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillPayShopSum_Export"))
            {
                htButtonNormalExportPay.Enabled = false;
                htButtonNormalExportEmpApp.Enabled = false;
                htButtonNormalExportEmpTrain.Enabled = false;
            }
        }
        #endregion

        #region Query

        /// <summary>
        /// Runs the three queries in order: pay, app, then training. On the first failure it shows
        /// the error and returns before SumMoney and FillData. Tables already reassigned in that
        /// run keep the new data, but no grid is rebound, so the grids still show their previous
        /// contents.
        /// </summary>
        private void QueryData()
        {
            // 主面板：信息，隐藏
            WriteMsg("", false);

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            // Only the date parts are kept. For example, an end picker at today 23:59:59 becomes
            // today 00:00, and the string comparison in the SQL still takes in the whole of that
            // day.
            DateTime startDay = htDateTimePickerStartDay.Value.Date;
            DateTime endDay = htDateTimePickerEndDay.Value.Date;

            string strSQL = "";
            string strError = "";

            // The same DataSet variable is reused for all three queries. Each result is read from
            // Tables[0] right after its own query succeeds.
            DataSet ds = null;

            // 付款 Pay
            strSQL =
                " Select " +
                " Mng_Shop.ShopName " +
                " ,GL_PayMode.PayModeName " +
                " ,Count(*) As RecordCount " +
                " ,Sum(BS_BillPay.RealValue) As RealValue " +
                " ,Sum(BS_BillPay.PayValue) As PayValue " +
                " ,Sum(BS_BillPay.ChargeValue) As ChargeValue " +
                " ,Sum(BS_BillPay.CostValue) As CostValue " +
                " ,Sum(BS_BillPay.CashMoney) As CashMoney " +

                " From GL_PayMode ,Mng_Shop ,BS_BillPay " +

                " Where " +
                " BS_BillPay.RowStatus = " + Convert.ToInt32(HTRowStatus.UnDelete).ToString() +
                " And BS_BillPay.PayMode = GL_PayMode.SysID " +
                " And BS_BillPay.Shop = Mng_Shop.SysID " +
                " And BS_BillPay.PayMode <> '" + HTGlobalInfo.gsPayModeEmpCardSysID + "'" +
                " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) >= '" + startDay.ToString("yyyy-MM-dd") + "'" +
                " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) <= '" + endDay.ToString("yyyy-MM-dd") + "'" +

                " Group By Mng_Shop.ShopName ,Mng_Shop.ShowIndex ,GL_PayMode.PayModeName ,GL_PayMode.ShowIndex " +
                " Order By Mng_Shop.ShowIndex ,GL_PayMode.ShowIndex ";
            // The query above groups non-deleted BS_BillPay rows by shop and pay mode, leaving out
            // the employee-card pay mode. Convert with style 121 into varchar(10) keeps only the
            // 'yyyy-MM-dd' part of PayTime, which is compared as a string with inclusive bounds.
            // When start and end are the same day, every payment on that day matches. ShowIndex is
            // in the Group By so it can drive the Order By.
            try
            {
                ds = _BLLDB.GetDataBySQL(strSQL);
            }
            catch (Exception e)
            {
                // The exception text goes to the form's message area and the method stops, so
                // later queries, totals and grid refresh are skipped.
                strError = e.Message;
                this.WriteMsg(strError, true);
                return;
            }
            _dtData = ds.Tables[0];

            // 应用 EmpApp
            strSQL =
                " Select " +
                " Mng_Shop.ShopName " +
                " ,Mng_App.AppName " +
                " ,Count(*) As  RecordCount " +
                " ,Sum(BS_BillPay.RealValue) As RealValue " +
                " ,Sum(BS_BillPay.CashMoney) As CashMoney " +

                " From Mng_App ,Mng_Shop ,BS_BillPay " +

                " Where " +
                " BS_BillPay.RowStatus = " + Convert.ToInt32(HTRowStatus.UnDelete).ToString() +
                " And BS_BillPay.SysApp = Mng_App.SysID " +
                " And BS_BillPay.Shop = Mng_Shop.SysID " +
                " And BS_BillPay.PayMode = '" + HTGlobalInfo.gsPayModeEmpCardSysID + "'" +
                " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) >= '" + startDay.ToString("yyyy-MM-dd") + "'" +
                " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) <= '" + endDay.ToString("yyyy-MM-dd") + "'" +

                " Group By Mng_Shop.ShopName ,Mng_Shop.ShowIndex ,Mng_App.AppName ,Mng_App.ShowIndex " +
                " Order By Mng_Shop.ShowIndex ,Mng_App.ShowIndex ";
            // This query takes only the employee-card pay mode, grouped by shop and app, with the
            // same date rule. Because the pay query uses <> on the same id, each matching
            // BS_BillPay row falls into exactly one of these two tables.
            try
            {
                ds = _BLLDB.GetDataBySQL(strSQL);
            }
            catch (Exception e)
            {
                strError = e.Message;
                this.WriteMsg(strError, true);
                return;
            }
            _dtDataEmpApp = ds.Tables[0];

            // 培训 EmpTrain
            strSQL =
                " Select " +
                " Mng_Shop.ShopName " +
                " ,TR_CourseType.CourseTypeName " +
                " ,TR_Course.CourseName " +
                " ,Count(*) As  RecordCount " +
                " ,Sum(TR_TrainReg.RegNum) As RegNum " +
                " ,Sum(TR_TrainReg.CashMoney) As CashMoney " +

                " From TR_CourseType ,TR_Course ,TR_TrainSign ,Mng_Shop ,TR_TrainReg " +

                " Where " +
                " TR_TrainReg.RowStatus = " + Convert.ToInt32(HTRowStatus.UnDelete).ToString() +
                " And TR_Course.CourseType = TR_CourseType.SysID " +
                " And TR_TrainReg.TrainSign = TR_TrainSign.SysID " +
                " And TR_TrainSign.Course = TR_Course.SysID " +
                " And TR_TrainReg.Shop = Mng_Shop.SysID " +
                " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) >= '" + startDay.ToString("yyyy-MM-dd") + "'" +
                " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) <= '" + endDay.ToString("yyyy-MM-dd") + "'" +

                " Group By Mng_Shop.ShopName ,Mng_Shop.ShowIndex ,TR_CourseType.CourseTypeName ,TR_CourseType.ShowIndex" +
                " ,TR_Course.CourseName ,TR_Course.ShowIndex   Order By Mng_Shop.ShowIndex ,TR_CourseType.ShowIndex" +
                " ,TR_Course.ShowIndex ";
            // Training registrations are joined TrainReg → TrainSign → Course → CourseType and to
            // Mng_Shop. RowStatus is checked only on TR_TrainReg, and the date filter uses
            // RegTime, with the same inclusive day-string rule.
            try
            {
                ds = _BLLDB.GetDataBySQL(strSQL);
            }
            catch (Exception e)
            {
                strError = e.Message;
                this.WriteMsg(strError, true);
                return;
            }
            _dtDataEmpTrain = ds.Tables[0];

            // Totals must be added before FillData binds the tables, otherwise the grids would
            // show no total row.
            SumMoney();
            FillData();
        }

        /// <summary>
        /// Appends one total row to each of the three tables. Calling it twice on the same tables
        /// would add a second total row that also counts the first one.
        /// </summary>
        private void SumMoney()
        {
            SumPay();
            SumEmpApp();
            SumEmpTrain();
        }
        /// <summary>
        /// Adds up every row of the pay table, skipping DBNull cells. For example, PayValue cells
        /// 10.00, DBNull and 5.50 give 15.50. Since the total row is appended after the SQL
        /// ordering, it ends up last in the table.
        /// </summary>
        private void SumPay()
        {
            int iRecCount = 0;

            decimal curPayValue = 0;       // 付款额
            decimal curChargeValue = 0;       // 找零额
            decimal curRealValue = 0;       // 实付额
            decimal curCostValue = 0;       // 本位币
            decimal curCashMoney = 0;       // 兑现价值

            foreach (DataRow dr in _dtData.Rows)
            {
                // RecordCount comes from Count(*) and is summed as int. The money columns are
                // summed as decimal to avoid rounding.
                if (dr["RecordCount"] != System.DBNull.Value) iRecCount += Convert.ToInt32(dr["RecordCount"]);

                if (dr["PayValue"] != System.DBNull.Value) curPayValue += Convert.ToDecimal(dr["PayValue"]);

                if (dr["ChargeValue"] != System.DBNull.Value) curChargeValue += Convert.ToDecimal(dr["ChargeValue"]);

                if (dr["RealValue"] != System.DBNull.Value) curRealValue += Convert.ToDecimal(dr["RealValue"]);

                if (dr["CostValue"] != System.DBNull.Value) curCostValue += Convert.ToDecimal(dr["CostValue"]);

                if (dr["CashMoney"] != System.DBNull.Value) curCashMoney += Convert.ToDecimal(dr["CashMoney"]);
            }

            // 合计
            DataRow dr1 = _dtData.NewRow();
            // Only ShopName and the numeric columns are set; PayModeName stays DBNull. With an
            // empty result, the table holds just this row, with zero for every number.
            dr1["ShopName"] = _HJ;
            dr1["RecordCount"] = iRecCount;
            dr1["PayValue"] = curPayValue;
            dr1["ChargeValue"] = curChargeValue;
            dr1["RealValue"] = curRealValue;
            dr1["CostValue"] = curCostValue;
            dr1["CashMoney"] = curCashMoney;
            _dtData.Rows.Add(dr1);
            // AcceptChanges marks the new total row Unchanged, the same state as the rows loaded
            // by the query.
            _dtData.AcceptChanges();
        }
        /// <summary>
        /// Same pattern as SumPay over the app table's three numeric columns; AppName is left
        /// DBNull in the total row.
        /// </summary>
        private void SumEmpApp()
        {
            int iRecCount = 0;

            decimal curRealValue = 0;       // 扣值
            decimal curCashMoney = 0;       // 兑现价值

            foreach (DataRow dr in _dtDataEmpApp.Rows)
            {
                if (dr["RecordCount"] != System.DBNull.Value) iRecCount += Convert.ToInt32(dr["RecordCount"]);

                if (dr["RealValue"] != System.DBNull.Value) curRealValue += Convert.ToDecimal(dr["RealValue"]);

                if (dr["CashMoney"] != System.DBNull.Value) curCashMoney += Convert.ToDecimal(dr["CashMoney"]);
            }

            // 合计
            DataRow dr1 = _dtDataEmpApp.NewRow();
            dr1["ShopName"] = _HJ;
            dr1["RecordCount"] = iRecCount;
            dr1["RealValue"] = curRealValue;
            dr1["CashMoney"] = curCashMoney;
            _dtDataEmpApp.Rows.Add(dr1);
            _dtDataEmpApp.AcceptChanges();
        }
        /// <summary>
        /// Same pattern over the training table. Unlike SumPay and SumEmpApp, it does not call
        /// AcceptChanges, so its total row stays in the Added state.
        /// </summary>
        private void SumEmpTrain()
        {
            int iRecCount = 0;

            // RegNum is totalled as decimal, which is why the grid later formats it as "0.00".
            decimal curRegNum = 0;  // 上课数
            decimal curCashMoney = 0;       // 兑现价值

            foreach (DataRow dr in _dtDataEmpTrain.Rows)
            {
                if (dr["RecordCount"] != System.DBNull.Value) iRecCount += Convert.ToInt32(dr["RecordCount"]);

                if (dr["RegNum"] != System.DBNull.Value) curRegNum += Convert.ToDecimal(dr["RegNum"]);

                if (dr["CashMoney"] != System.DBNull.Value) curCashMoney += Convert.ToDecimal(dr["CashMoney"]);
            }

            // 合计
            DataRow dr1 = _dtDataEmpTrain.NewRow();
            dr1["ShopName"] = _HJ;
            dr1["RecordCount"] = iRecCount;
            dr1["RegNum"] = curRegNum;
            dr1["CashMoney"] = curCashMoney;
            _dtDataEmpTrain.Rows.Add(dr1);
        }

        #endregion

        #region FillData

        /// <summary>
        /// Rebinds all three grids; each one reads its table field as it stands after SumMoney.
        /// </summary>
        private void FillData()
        {
            FillDataPay();
            FillDataEmpApp();
            FillDataEmpTrain();
        }

        /// <summary>
        /// BeginInit/EndInit bracket the rebuild. Clearing DataSource and Columns first forces
        /// columns to be generated again from the new table. Columns are looked up by SQL alias: if
        /// an alias is renamed without updating this lookup, the indexer returns null and the next
        /// property set throws.
        /// </summary>
        private void FillDataPay()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewMergePay).BeginInit();
            htDataGridViewMergePay.DataSource = null;
            htDataGridViewMergePay.Columns.Clear();
            // Binding goes through DefaultView, so the grid shows the table's rows in their stored
            // order, with the total row last.
            htDataGridViewMergePay.DataSource = _dtData.DefaultView;

            htDataGridViewMergePay.AllowUserToAddRows = false;
            htDataGridViewMergePay.AllowUserToDeleteRows = false;
            htDataGridViewMergePay.AllowUserToOrderColumns = true;
            htDataGridViewMergePay.AllowUserToResizeColumns = true;
            htDataGridViewMergePay.AllowUserToResizeRows = false;
            htDataGridViewMergePay.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewMergePay.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewMergePay.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewMergePay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewMergePay.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewMergePay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewMergePay.MultiSelect = false;
            // A fixed 28-pixel header height works because the header size mode was just set to
            // EnableResizing rather than AutoSize.
            htDataGridViewMergePay.ColumnHeadersHeight = 28;

            DataGridViewColumn col = htDataGridViewMergePay.Columns["ShopName"];
            col.HeaderText = "分店";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergePay.Columns["PayModeName"];
            col.HeaderText = "付款方式";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Money columns use "0.00", so 12.5 shows as 12.50 and 3 shows as 3.00.
            col = htDataGridViewMergePay.Columns["PayValue"];
            col.HeaderText = "付款额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergePay.Columns["ChargeValue"];
            col.HeaderText = "找零额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergePay.Columns["RealValue"];
            col.HeaderText = "实付额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergePay.Columns["CostValue"];
            col.HeaderText = "本币额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergePay.Columns["CashMoney"];
            col.HeaderText = "现金价值";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The count column is centred and unformatted because it holds whole numbers.
            col = htDataGridViewMergePay.Columns["RecordCount"];
            col.HeaderText = "笔数";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)htDataGridViewMergePay).EndInit();
        }
        /// <summary>
        /// Same rebuild as FillDataPay for the app table. RealValue is shown under the deduction
        /// header, and PayValue, ChargeValue and CostValue are not part of this query.
        /// </summary>
        private void FillDataEmpApp()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewMergeEmpApp).BeginInit();
            htDataGridViewMergeEmpApp.DataSource = null;
            htDataGridViewMergeEmpApp.Columns.Clear();
            htDataGridViewMergeEmpApp.DataSource = _dtDataEmpApp.DefaultView;

            htDataGridViewMergeEmpApp.AllowUserToAddRows = false;
            htDataGridViewMergeEmpApp.AllowUserToDeleteRows = false;
            htDataGridViewMergeEmpApp.AllowUserToOrderColumns = true;
            htDataGridViewMergeEmpApp.AllowUserToResizeColumns = true;
            htDataGridViewMergeEmpApp.AllowUserToResizeRows = false;
            htDataGridViewMergeEmpApp.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewMergeEmpApp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewMergeEmpApp.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewMergeEmpApp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewMergeEmpApp.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewMergeEmpApp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewMergeEmpApp.MultiSelect = false;
            htDataGridViewMergeEmpApp.ColumnHeadersHeight = 28;

            DataGridViewColumn col = htDataGridViewMergeEmpApp.Columns["ShopName"];
            col.HeaderText = "分店";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpApp.Columns["AppName"];
            col.HeaderText = "系统应用";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpApp.Columns["RealValue"];
            col.HeaderText = "扣值";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpApp.Columns["CashMoney"];
            col.HeaderText = "现金价值";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpApp.Columns["RecordCount"];
            col.HeaderText = "笔数";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)htDataGridViewMergeEmpApp).EndInit();
        }
        /// <summary>
        /// Same rebuild for the training table, with two text columns (course type and course)
        /// ahead of the numbers.
        /// </summary>
        private void FillDataEmpTrain()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewMergeEmpTrain).BeginInit();
            htDataGridViewMergeEmpTrain.DataSource = null;
            htDataGridViewMergeEmpTrain.Columns.Clear();
            htDataGridViewMergeEmpTrain.DataSource = _dtDataEmpTrain.DefaultView;

            htDataGridViewMergeEmpTrain.AllowUserToAddRows = false;
            htDataGridViewMergeEmpTrain.AllowUserToDeleteRows = false;
            htDataGridViewMergeEmpTrain.AllowUserToOrderColumns = true;
            htDataGridViewMergeEmpTrain.AllowUserToResizeColumns = true;
            htDataGridViewMergeEmpTrain.AllowUserToResizeRows = false;
            htDataGridViewMergeEmpTrain.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewMergeEmpTrain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewMergeEmpTrain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewMergeEmpTrain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewMergeEmpTrain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewMergeEmpTrain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewMergeEmpTrain.MultiSelect = false;
            htDataGridViewMergeEmpTrain.ColumnHeadersHeight = 28;

            DataGridViewColumn col = htDataGridViewMergeEmpTrain.Columns["ShopName"];
            col.HeaderText = "分店";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpTrain.Columns["CourseTypeName"];
            col.HeaderText = "课程类型";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpTrain.Columns["CourseName"];
            col.HeaderText = "课程";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // RegNum is shown with two decimals to match its decimal total.
            col = htDataGridViewMergeEmpTrain.Columns["RegNum"];
            col.HeaderText = "上课数";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpTrain.Columns["CashMoney"];
            col.HeaderText = "现金价值";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergeEmpTrain.Columns["RecordCount"];
            col.HeaderText = "笔数";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)htDataGridViewMergeEmpTrain).EndInit();
        }
        #endregion

        #region Event（HTButton，Menu，Validating，KeyDown）

        /// <summary>
        /// Queries with whatever dates the pickers hold, so a start date later than the end date
        /// simply matches no rows and shows only zero totals.
        /// </summary>
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Sets today's full day, then DoEvents processes pending messages so the pickers repaint
        /// before QueryData blocks the UI thread.
        /// </summary>
        void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// The end is today 00:00 minus one second, which is yesterday 23:59:59. After QueryData
        /// takes the date parts, both bounds are yesterday.
        /// </summary>
        void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// Runs from the 1st of the current month to today. For example, on the 15th it covers the
        /// 1st through the 15th.
        /// </summary>
        void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// Runs from January 1 of the current year to today, with the same end rule as the day and
        /// month buttons.
        /// </summary>
        void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// Each export button calls Export on its own grid, so the output reflects the last
        /// FillData for that grid.
        /// </summary>
        private void htButtonNormalExportPay_Click(object sender, EventArgs e)
        {
            htDataGridViewMergePay.Export();
        }

        private void htButtonNormalExportEmpApp_Click(object sender, EventArgs e)
        {
            htDataGridViewMergeEmpApp.Export();
        }

        private void htButtonNormalExportEmpTrain_Click(object sender, EventArgs e)
        {
            htDataGridViewMergeEmpTrain.Export();
        }

        #endregion
    }
}
