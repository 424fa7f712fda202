/*
 * Builds a cashier summary window for a chosen range of days. It runs three SQL aggregations:
 * payments grouped by pay mode (excluding the employee-card pay mode), employee-card payments
 * grouped by app, and training registrations grouped by course type and course. Each result is
 * shown in its own grid. A query button sets or reads the date pickers, then QueryData fetches the
 * three tables into the form's DataTable fields, SumMoney appends a total row to each, and
 * FillData rebinds every grid and labels its columns. Those three tables are the only state shared
 * between the steps and are replaced on each successful query. Query and export buttons are
 * disabled at open when the operator lacks the matching function right, and nothing is queried
 * until a button is clicked.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmBSBillPaySum : HTBaseWin03
    {
        /// <summary>
        /// Caption written into the first text column of every total row (PayModeName, AppName or
        /// CourseTypeName). Because each total row is appended to the end of its table, it shows as
        /// the last row of the grid.
        /// </summary>
        private readonly String _HJ = "合计";

        /// <summary>
        /// Pay-mode summary from the first query in QueryData. It is replaced on each query and
        /// bound through its DefaultView to htDataGridViewMergePay after SumPay appends the total
        /// row.
        /// </summary>
        private DataTable _dtData;   // 数据表
        /// <summary>
        /// Employee-card summary grouped by app, bound to htDataGridViewMergeEmpApp. Like the other
        /// two tables, it is only assigned inside QueryData, so it is null until the first query.
        /// </summary>
        private DataTable _dtDataEmpApp;         // 数据表
        /// <summary>
        /// Training registration summary grouped by course type and course, bound to
        /// htDataGridViewMergeEmpTrain.
        /// </summary>
        private DataTable _dtDataEmpTrain;        // 数据表

        /// <summary>
        /// Shared instance used in OpenWin to check the current operator's function rights.
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();      // ★服务 - 登录操作
        /// <summary>
        /// Writes the window-entry log line in OpenWin.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();         // 业务逻辑 - 操作日志
        /// <summary>
        /// Runs the three SQL strings built in QueryData; only the first table of each returned
        /// DataSet is read.
        /// </summary>
        BLLDB _BLLDB = BLLDB.GetInstance();                  // 业务逻辑 - 数据库

        #region HTFrmBSBillPaySum(构造函数)

        public HTFrmBSBillPaySum()
        {
            // Must run first, because the event wiring below and InitWin use the controls it
            // creates.
            InitializeComponent();

            #region 事件

            // Every query button ends in QueryData. The four preset buttons first overwrite both
            // pickers, while htButtonNormalQuery uses them as they are.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);

            // Export buttons only delegate to their grid and do not depend on a query having run.
            htButtonNormalExportPay.Click += new EventHandler(htButtonNormalExportPay_Click);
            htButtonNormalExportEmpApp.Click += new EventHandler(htButtonNormalExportEmpApp_Click);
            htButtonNormalExportEmpTrain.Click += new EventHandler(htButtonNormalExportEmpTrain_Click);

            #endregion

            // InitWin sets the default range before OpenWin logs entry and applies rights. No
            // query runs here, so the grids stay empty until a query button is clicked.
            InitWin();
            OpenWin();
        }

        #endregion

        #region InitWin(初始化窗口)

        /// <summary>
        /// Called once from the constructor. It presets the pickers to today and registers the
        /// training grid's merge column.
        /// </summary>
        private void InitWin()
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End is set to 23:59:59 of today. QueryData keeps only the date part, so the end
            // bound actually used is still today's date; the preset buttons use the same
            // end-of-day form.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // CourseTypeName is the first column of the training query and its leading sort key,
            // so rows of one course type arrive next to each other. It is registered here, once,
            // so repeated queries do not add it again.
            htDataGridViewMergeEmpTrain.MergeColumnNames.Add("CourseTypeName");
        }

        #endregion

        #region OpenWin(打开窗口)

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //--------------------
            // 备注：
            //      1.写入日志
            //--------------------

            string strLog;
            // Entry is logged before the rights checks, so it is written even for operators whose
            // buttons all end up disabled.
            strLog = "进入窗口 ★收银统计";
            _BLLLog.Add(strLog, HTLogType.HTWen);

            // 检查操作人功能权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillPaySum_Query"))
            {
                // Without the HTFrmBSBillPaySum_Query right, all five query buttons are disabled,
                // leaving no path to QueryData from this window.
                htButtonNormalQuery.Enabled = false;
                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }
            // 检查操作人功能权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillPaySum_Export"))
            {
                // The HTFrmBSBillPaySum_Export right is checked separately, so an operator may be
                // allowed to query but not export, or the reverse.
                htButtonNormalExportPay.Enabled = false;
                htButtonNormalExportEmpApp.Enabled = false;
                htButtonNormalExportEmpTrain.Enabled = false;
            }
        }

        #endregion

        #region QueryData(查询数据)

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Called with an empty message at the start of every query. Each failure path below
            // calls it again with the exception text and true.
            WriteMsg("");

            // Both pickers receive focus in turn before their Value is read, so after each query
            // the focus rests on the end picker.
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            // Only the date part of each picker is used. The SQL compares Convert(varchar(10),
            // time, 121), which is the yyyy-mm-dd prefix, against these strings, so the range
            // covers whole days and includes both ends. For example, the Yesterday preset sets the
            // end to yesterday 23:59:59, whose Date is yesterday, so only that day's rows match.
            // If the end date is before the start date, no row matches and only the total rows
            // appear.
            DateTime dtStart = htDateTimePickerStartDay.Value.Date;
            DateTime dtEnd = htDateTimePickerEndDay.Value.Date;

            // 系统
            string strSQL;
            string strErr;

            // 查询 付款方式收款
            strSQL = " Select "
                   + "     GL_PayMode.PayModeName "
                   + "     ,Count(*) As RecordCount "
                   + "     ,Sum(BS_BillPay.RealValue) As RealValue "
                   + "     ,Sum(BS_BillPay.PayValue) As PayValue "
                   + "     ,Sum(BS_BillPay.ChargeValue) As ChargeValue "
                   + "     ,Sum(BS_BillPay.CostValue) As CostValue "
                   + "     ,Sum(BS_BillPay.CashMoney) As CashMoney "
                   + " From GL_PayMode "
                   + "     ,BS_BillPay "
                   + " Where BS_BillPay.RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                   + " And BS_BillPay.PayMode = GL_PayMode.SysID "
                   + " And BS_BillPay.PayMode <> '" + HTGlobalInfo.gsPayModeEmpCardSysID + "'"
                   + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "'"
                   + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "'"
                   + " Group By GL_PayMode.PayModeName ,GL_PayMode.ShowIndex "
                   + " Order By GL_PayMode.ShowIndex ";
            // The pay query keeps normal-status BS_BillPay rows whose PayMode is not the
            // employee-card pay mode, joins GL_PayMode on SysID and sums the five money columns
            // per pay mode. ShowIndex is in the Group By so it can be used in the Order By. As a
            // result, two pay modes that share a name but have different ShowIndex values stay as
            // separate rows. The column aliases must match the names SumPay and FillDataPay look
            // up.
            DataSet dsPay;
            try
            {
                dsPay = _BLLDB.GetDataBySQL(strSQL);
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the method returns before SumMoney and
                // FillData run, so the grids keep showing their previous binding.
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }
            // The field is replaced now, before the other two queries run. If a later query fails,
            // this new table stays in the field without a total row while the grid remains bound
            // to the previous table's view.
            _dtData = dsPay.Tables[0];

            // 弄 员工办卡
            strSQL = " Select  Mng_App.AppName "
                   + "     ,Count(*) As  RecordCount "
                   + "     ,Sum(BS_BillPay.RealValue) As RealValue "
                   + "     ,Sum(BS_BillPay.CashMoney) As CashMoney "
                   + " From Mng_App "
                   + "     ,BS_BillPay "
                   + " Where BS_BillPay.RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                   + " And BS_BillPay.SysApp = Mng_App.SysID "
                   + " And BS_BillPay.PayMode = '" + HTGlobalInfo.gsPayModeEmpCardSysID + "'"
                   + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "'"
                   + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "'"
                   + " Group By Mng_App.AppName ,Mng_App.ShowIndex "
                   + " Order By Mng_App.ShowIndex ";
            // The employee-card query is the complement of the pay query. It uses the same status
            // and day filter but keeps only rows with the employee-card pay mode, grouped by
            // Mng_App through SysApp. Together the two queries split the matching BS_BillPay rows
            // by pay mode, except rows whose PayMode or SysApp has no row in its lookup table,
            // which the inner joins drop.
            DataSet dsEmpApp;
            try
            {
                dsEmpApp = _BLLDB.GetDataBySQL(strSQL);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }
            _dtDataEmpApp = dsEmpApp.Tables[0];

            // 培训
            strSQL = " Select  TR_CourseType.CourseTypeName "
                   + "     ,TR_Course.CourseName "
                   + "     ,Count(*) As  RecordCount "
                   + "     ,Sum(TR_TrainReg.RegNum) As RegNum "
                   + "     ,Sum(TR_TrainReg.CashMoney) As CashMoney "
                   + " From TR_CourseType "
                   + "     ,TR_Course "
                   + "     ,TR_TrainSign "
                   + "     ,TR_TrainReg "
                   + " Where TR_TrainReg.RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                   + " And TR_Course.CourseType = TR_CourseType.SysID "
                   + " And TR_TrainReg.TrainSign = TR_TrainSign.SysID "
                   + " And TR_TrainSign.Course = TR_Course.SysID "
                   + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "'"
                   + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "'"
                   + " Group By TR_CourseType.CourseTypeName ,TR_CourseType.ShowIndex ,TR_Course.CourseName ,TR_Course.ShowIndex "
                   + " Order By TR_CourseType.ShowIndex ,TR_Course.ShowIndex ";
            // The training query counts normal-status TR_TrainReg rows by RegTime day, reaching
            // course and course type through TR_TrainSign and TR_Course. Each result row is one
            // course, ordered by course-type ShowIndex and then course ShowIndex, which keeps a
            // course type's rows together for the merged CourseTypeName column.
            DataSet dsEmpTrain;
            try
            {
                dsEmpTrain = _BLLDB.GetDataBySQL(strSQL);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }
            // Totals are appended only after all three queries have succeeded and before binding,
            // so each grid is rebuilt from a table that already ends with its total row.
            _dtDataEmpTrain = dsEmpTrain.Tables[0];

            // 合计
            SumMoney();

            // 填充数据
            FillData();
        }

        #endregion

        #region SumMoney(合计)

        /// <summary>
        /// 合计
        /// </summary>
        private void SumMoney()
        {
            // Each Sum method appends one total row to its table. Calling them twice on the same
            // tables would add a second total row that also counts the first, so QueryData calls
            // them once per freshly fetched set.
            SumPay();
            SumEmpApp();
            SumEmpTrain();
        }

        #endregion

        #region SumPay(合计付款方式统计)

        /// <summary>
        /// 合计付款方式统计
        /// </summary>
        private void SumPay()
        {
            // 数量
            int nRecordCount = 0;
            decimal nPayValue = 0;
            decimal nCashMoney = 0;
            decimal nChargeValue = 0;
            decimal nRealValue = 0;
            decimal nCostValue = 0;
            // DBNull cells are skipped; this happens when every value summed into a group is NULL,
            // while Count(*) itself is never NULL. For example, rows with RecordCount 3 and 2 and
            // PayValue 100.00 and 50.50 give a total row of 5 and 150.50.
            foreach (DataRow row in _dtData.Rows)
            {
                if (row["RecordCount"] != System.DBNull.Value)
                {
                    nRecordCount = nRecordCount + Convert.ToInt32(row["RecordCount"]);
                }
                if (row["PayValue"] != System.DBNull.Value)
                {
                    nPayValue = nPayValue + Convert.ToDecimal(row["PayValue"]);
                }
                if (row["ChargeValue"] != System.DBNull.Value)
                {
                    nChargeValue = nChargeValue + Convert.ToDecimal(row["ChargeValue"]);
                }
                if (row["RealValue"] != System.DBNull.Value)
                {
                    nRealValue = nRealValue + Convert.ToDecimal(row["RealValue"]);
                }
                if (row["CostValue"] != System.DBNull.Value)
                {
                    nCostValue = nCostValue + Convert.ToDecimal(row["CostValue"]);
                }
                if (row["CashMoney"] != System.DBNull.Value)
                {
                    nCashMoney = nCashMoney + Convert.ToDecimal(row["CashMoney"]);
                }
            }

            //增加合计行
            DataRow row2 = _dtData.NewRow();
            // With no result rows the loop does nothing, yet a total row of zeros is still added,
            // so the grid always shows at least this row.
            row2["PayModeName"] = _HJ;
            row2["RecordCount"] = nRecordCount;
            row2["PayValue"] = nPayValue;
            row2["ChargeValue"] = nChargeValue;
            row2["RealValue"] = nRealValue;
            row2["CostValue"] = nCostValue;
            row2["CashMoney"] = nCashMoney;
            _dtData.Rows.Add(row2);
            // AcceptChanges marks every row of the table, including the new total row, as
            // Unchanged.
            _dtData.AcceptChanges();
        }

        #endregion

        #region SumEmpApp(合计系统App统计)

        /// <summary>
        /// 合计系统App统计
        /// </summary>
        private void SumEmpApp()
        {
            // 数量
            int nRecordCount = 0;
            decimal nRealValue = 0;
            decimal nCashMoney = 0;
            // Uses the same DBNull-skipping accumulation as SumPay, over the three numeric columns
            // of the app query. The total row is appended even when the table is empty.
            foreach (DataRow row in _dtDataEmpApp.Rows)
            {
                if (row["RecordCount"] != System.DBNull.Value)
                {
                    nRecordCount = nRecordCount + Convert.ToInt32(row["RecordCount"]);
                }
                if (row["RealValue"] != System.DBNull.Value)
                {
                    nRealValue = nRealValue + Convert.ToDecimal(row["RealValue"]);
                }
                if (row["CashMoney"] != System.DBNull.Value)
                {
                    nCashMoney = nCashMoney + Convert.ToDecimal(row["CashMoney"]);
                }
            }

            //增加合计行
            DataRow row2 = _dtDataEmpApp.NewRow();
            // The total RealValue equals the sum of RealValue over all employee-card payment rows
            // in the range that survived the join and were not NULL, because it adds up the
            // per-app sums.
            row2["AppName"] = _HJ;
            row2["RecordCount"] = nRecordCount;
            row2["RealValue"] = nRealValue;
            row2["CashMoney"] = nCashMoney;
            _dtDataEmpApp.Rows.Add(row2);
            _dtDataEmpApp.AcceptChanges();
        }

        #endregion

        #region SumEmpTrain(合计员工培训统计)

        /// <summary>
        /// 合计员工培训统计
        /// </summary>
        private void SumEmpTrain()
        {
            // 数量
            int nRecordCount = 0;
            decimal nRegNum = 0;
            decimal nCashMoney = 0;
            // RegNum is summed as a decimal, matching the 0.00 format its column gets in
            // FillDataEmpTrain.
            foreach (DataRow row in _dtDataEmpTrain.Rows)
            {
                if (row["RecordCount"] != System.DBNull.Value)
                {
                    nRecordCount = nRecordCount + Convert.ToInt32(row["RecordCount"]);
                }
                if (row["RegNum"] != System.DBNull.Value)
                {
                    nRegNum = nRegNum + Convert.ToDecimal(row["RegNum"]);
                }
                if (row["CashMoney"] != System.DBNull.Value)
                {
                    nCashMoney = nCashMoney + Convert.ToDecimal(row["CashMoney"]);
                }
            }

            //增加合计行
            DataRow row2 = _dtDataEmpTrain.NewRow();
            // Only CourseTypeName is set for the total, so CourseName stays DBNull and the course
            // cell of the last row is empty.
            row2["CourseTypeName"] = _HJ;
            row2["RecordCount"] = nRecordCount;
            row2["RegNum"] = nRegNum;
            row2["CashMoney"] = nCashMoney;
            _dtDataEmpTrain.Rows.Add(row2);
        }

        #endregion

        #region FillData(填充数据)

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // Rebinds the three grids in the order the tables were summed; each Fill method reads
            // only its own table.
            FillDataPay();
            FillDataEmpApp();
            FillDataEmpTrain();
        }

        #endregion

        #region FillDataPay(填充付款方式统计数据)

        /// <summary>
        /// 填充付款方式统计数据
        /// </summary>
        private void FillDataPay()
        {
            // BeginInit and EndInit bracket the rebuild. Clearing DataSource and Columns first
            // drops the previous binding's columns, so the columns looked up below are the ones
            // generated from the new table's schema.
            htDataGridViewMergePay.BeginInit();
            htDataGridViewMergePay.DataSource = null;
            htDataGridViewMergePay.Columns.Clear();
            htDataGridViewMergePay.DataSource = _dtData.DefaultView;

            // 01.数据
            htDataGridViewMergePay.AllowUserToAddRows = false;
            htDataGridViewMergePay.AllowUserToDeleteRows = false;
            htDataGridViewMergePay.AllowUserToOrderColumns = true;
            htDataGridViewMergePay.AllowUserToResizeColumns = true;
            htDataGridViewMergePay.AllowUserToResizeRows = false;
            htDataGridViewMergePay.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewMergePay.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewMergePay.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // The designer set ColumnHeadersHeightSizeMode to AutoSize. It is switched to
            // EnableResizing here, before the fixed 28-pixel header height below is applied.
            htDataGridViewMergePay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewMergePay.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewMergePay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewMergePay.MultiSelect = false;

            htDataGridViewMergePay.ColumnHeadersHeight = 28;
            DataGridViewColumn col;

            // Columns are found by their SQL alias. If an alias in QueryData changes, this lookup
            // returns null and the next line throws a NullReferenceException.
            col = htDataGridViewMergePay.Columns["PayModeName"];
            col.HeaderText = "付款方式";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = htDataGridViewMergePay.Columns["PayValue"];
            col.HeaderText = "付款额";
            col.Width = 100;
            col.ReadOnly = true;
            // The 0.00 format applies to numeric cell values, including the decimal totals written
            // by SumPay.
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

            // RecordCount is centered and has no format, so counts show as whole numbers.
            col = htDataGridViewMergePay.Columns["RecordCount"];
            col.HeaderText = "笔数";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewMergePay.EndInit();
        }

        #endregion

        #region FillDataEmpApp(填充系统App统计数据)

        /// <summary>
        /// 填充系统App统计数据
        /// </summary>
        private void FillDataEmpApp()
        {
            // Follows the same rebuild sequence as FillDataPay for the employee-card table, whose
            // columns are AppName, RecordCount, RealValue and CashMoney.
            htDataGridViewMergeEmpApp.BeginInit();
            htDataGridViewMergeEmpApp.DataSource = null;
            htDataGridViewMergeEmpApp.Columns.Clear();
            htDataGridViewMergeEmpApp.DataSource = _dtDataEmpApp.DefaultView;

            // 01.数据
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
            DataGridViewColumn col;

            col = htDataGridViewMergeEmpApp.Columns["AppName"];
            col.HeaderText = "系统应用";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // In this grid RealValue is captioned as the deducted value (扣值), not as the paid
            // amount it is called in the pay grid.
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

            htDataGridViewMergeEmpApp.EndInit();
        }

        #endregion

        #region FillDataEmpTrain(填充员工培训统计数据)

        /// <summary>
        /// 填充员工培训统计数据
        /// </summary>
        private void FillDataEmpTrain()
        {
            // Follows the same rebuild for the training table, whose first column CourseTypeName
            // was registered as a merge column in InitWin.
            htDataGridViewMergeEmpTrain.BeginInit();
            htDataGridViewMergeEmpTrain.DataSource = null;
            htDataGridViewMergeEmpTrain.Columns.Clear();
            htDataGridViewMergeEmpTrain.DataSource = _dtDataEmpTrain.DefaultView;

            // 01.数据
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
            DataGridViewColumn col;

            col = htDataGridViewMergeEmpTrain.Columns["CourseTypeName"];
            col.HeaderText = "课程类型";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // CourseName is the second grouping key; it is empty on the total row.
            col = htDataGridViewMergeEmpTrain.Columns["CourseName"];
            col.HeaderText = "课程";
            col.Width = 130;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // RegNum gets the same 0.00 format as the money columns.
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

            htDataGridViewMergeEmpTrain.EndInit();
        }

        #endregion
        
        #region htButtonNormalQuery_Click(查询)

        /// <summary>
        /// Queries with the pickers exactly as the operator set them.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // 查询数据
            QueryData();
        }

        #endregion

        #region htButtonNormalQueryCurrDay_Click(统计本日)

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Sets the range from today at midnight to 23:59:59. QueryData reduces both to today's
            // date, so the range is the current day only.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // DoEvents processes pending messages so the pickers repaint with the new values
            // before QueryData runs its queries on this thread.
            Application.DoEvents();

            // 查询数据
            QueryData();
        }

        #endregion

        #region htButtonNormalQueryYesterDay_Click(统计昨日)

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Start is midnight of the previous day and end is one second before today's midnight.
            // The minus one second matters because QueryData keeps only the date part; an end of
            // today's midnight would widen the range to include today.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();

            // 查询数据
            QueryData();
        }

        #endregion

        #region htButtonNormalQueryCurrMonth_Click(统计本月)

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Start is the first day of the current month at midnight and end is the end of today,
            // so the range runs from the start of the month through today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();

            // 查询数据
            QueryData();
        }

        #endregion

        #region htButtonNormalQueryCurrYear_Click(统计本年)

        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Start is the first day of the current year; end is again the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();

            // 查询数据
            QueryData();
        }

        #endregion

        #region htButtonNormalExportPay_Click(导出付款)

        /// <summary>
        /// Exports the pay grid through the grid's own Export. The button is disabled in OpenWin
        /// when the operator lacks the export right.
        /// </summary>
        private void htButtonNormalExportPay_Click(object sender, EventArgs e)
        {
            htDataGridViewMergePay.Export();
        }

        #endregion

        #region htButtonNormalExportEmpApp_Click(导出应用)

        /// <summary>
        /// Exports the employee-card grid; it is governed by the same export right as the other two
        /// export buttons.
        /// </summary>
        private void htButtonNormalExportEmpApp_Click(object sender, EventArgs e)
        {
            htDataGridViewMergeEmpApp.Export();
        }

        #endregion

        #region htButtonNormalExportEmpTrain_Click(导出培训)

        /// <summary>
        /// Exports the training grid, including its merged course-type column and total row as
        /// bound.
        /// </summary>
        private void htButtonNormalExportEmpTrain_Click(object sender, EventArgs e)
        {
            htDataGridViewMergeEmpTrain.Export();
        }

        #endregion
    }
}
