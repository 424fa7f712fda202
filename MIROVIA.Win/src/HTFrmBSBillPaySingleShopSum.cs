/*
 * Shows one shop's takings over a chosen date range in three grids: sums per payment mode
 * excluding the employee-card mode, employee-card sums per system application, and training
 * registrations per course type and course. The constructor wires the buttons, sets the pickers to
 * today in InitWin, and logs entry and applies permissions in OpenWin; it does not run a query.
 * Each query button sets or reads the pickers and calls QueryData, which runs three SQL statements
 * in order and replaces the three DataTable fields. SumMoney then appends a totals row to each
 * table, and FillData rebinds each grid, so the totals appear as the last row of every grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// 单店收银统计
    /// </summary>
    public partial class HTFrmBSBillPaySingleShopSum : MIROVIA.Controls.HTBaseWin03
    {
        #region 变量

        /// <summary>
        /// Payment-mode summary from the first query; it is replaced on every successful query,
        /// gets its totals row from SumPay, and its DefaultView is what the payment grid binds to.
        /// </summary>
        DataTable _dtData        = null;
        /// <summary>
        /// Employee-card summary per application from the second query; SumEmpApp appends its
        /// totals row and FillDataEmpApp binds it.
        /// </summary>
        DataTable _dtDataEmpApp  = null;
        /// <summary>
        /// Training registration summary from the third query, one row per course type and course
        /// pair; SumEmpTrain appends its totals row and FillDataEmpTrain binds it.
        /// </summary>
        DataTable _dtDataEmpTrain = null;

        /// <summary>
        /// Text written into the first text column of each appended totals row, so that row is told
        /// apart from the grouped rows by this value.
        /// </summary>
        readonly string            _HJ               = "合计";
        /// <summary>
        /// Used only by OpenWin to check the current operator's query and export rights.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt         _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Runs the three SQL statements in QueryData; any exception it throws is caught there and
        /// shown through WriteMsg.
        /// </summary>
        private MIROVIA.BLL.BLLDB     _BLLDB  = MIROVIA.BLL.BLLDB.GetInstance();

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public HTFrmBSBillPaySingleShopSum()
        {
            // 初始化设计器
            InitializeComponent();

            // 初始化事件
            this.htButtonNormalQuery.Click          += new EventHandler(htButtonNormalQuery_Click);
            // All five query buttons end in QueryData and the three export buttons each export one
            // grid; InitWin and OpenWin run after this wiring.
            this.htButtonNormalQueryCurrDay.Click   += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click  += new EventHandler(htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExportPay.Click      += new EventHandler(htButtonNormalExportPay_Click);
            this.htButtonNormalExportEmpApp.Click   += new EventHandler(htButtonNormalExportEmpApp_Click);
            this.htButtonNormalExportEmpTrain.Click += new EventHandler(htButtonNormalExportEmpTrain_Click);

            // 初始化窗口
            InitWin();

            // 打开窗口
            OpenWin();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // 场馆分店
            this.htLabelVenueShop.Text                = Global.HTGlobalInfo.gsShopName;

            // The default range is the whole of today, from midnight to one second before the next
            // midnight, the same range the 统计本日 button sets.
            this.htDateTimePickerStartDay.Value       = DateTime.Now.Date;
            // Only the date part of this value is used by QueryData, so the end second matters for
            // display alone.
            this.htDateTimePickerEndDay.Value         = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        
            // 设置合并
            this.htDataGridViewMergeEmpTrain.MergeColumnNames.Add("CourseTypeName");
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // 记录日志
            string lvLogInfo = "进入窗口 ★单店收银统计";
            // Records a read-type log entry each time the window is opened, before permissions are
            // checked.
            _BLLLog.Add(lvLogInfo, HTLogType.Read, "");

            // 刷新权限
            if (!this._SVROprt.CheckOprtFun( Global.HTGlobalInfo.gsOprtSysID,  "HTFrmBSBillPaySingleShopSum_Query"))
            {
                // Without the query right all five query buttons are disabled, so QueryData can
                // never be reached from the UI and the grids stay empty.
                this.htButtonNormalQuery.Enabled          = false;
                this.htButtonNormalQueryCurrDay.Enabled   = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled  = false;
            }
            // The export right is checked separately, so an operator may query without being able
            // to export, or the reverse.
            if (!this._SVROprt.CheckOprtFun( Global.HTGlobalInfo.gsOprtSysID,  "HTFrmBSBillPaySingleShopSum_Export"))
            {
                this.htButtonNormalExportPay.Enabled      = false;
                this.htButtonNormalExportEmpApp.Enabled   = false;
                this.htButtonNormalExportEmpTrain.Enabled = false;
            }
       }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Called with false before querying; on any of the three query failures it is called
            // again with the exception message and true.
            WriteMsg("", false);

            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // 开始日期/结束日期
            DateTime lvDateTimeStart = this.htDateTimePickerStartDay.Value.Date;
            // Both values drop their time part; a range set by 统计本日 on day D gives start D and end
            // D, and the SQL compares inclusively, so the whole end day is counted.
            DateTime lvDateTimeEnd   = this.htDateTimePickerEndDay.Value.Date;

            // 查询数据表
            string  lvSqlText  = "";
            string  lvErrorMsg = "";
            // One DataSet variable is reused for all three queries; only its first table is kept
            // each time, into the matching field.
            DataSet lvDataSet  = null;

            // 响应用户操作，执行业务逻辑
            //----------------------------------------------------------
            // Step01. 查询数据源
            //----------------------------------------------------------
            lvSqlText = " Select " 
                      + "   GL_PayMode.PayModeName "
                      + "   ,Count(*) As RecordCount "
                      + "   ,Sum(BS_BillPay.RealValue) As RealValue "
                      + "   ,Sum(BS_BillPay.PayValue) As PayValue "
                      + "   ,Sum(BS_BillPay.ChargeValue) As ChargeValue "
                      + "   ,Sum(BS_BillPay.CostValue) As CostValue "
                      + "   ,Sum(BS_BillPay.CashMoney) As CashMoney "
                      + " From GL_PayMode "
                      + "   ,BS_BillPay "
                      + " Where BS_BillPay.RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                      + " And BS_BillPay.PayMode = GL_PayMode.SysID "
                      + " And BS_BillPay.PayMode <> '" + Global.HTGlobalInfo.gsPayModeEmpCardSysID + "'"
                      + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) >= '" + lvDateTimeStart.ToString("yyyy-MM-dd") + "'"
                      + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) <= '" + lvDateTimeEnd.ToString("yyyy-MM-dd")   + "'"
                      + " And BS_BillPay.Shop = '" + Global.HTGlobalInfo.gsShopSysID + "'"
                      + " Group By GL_PayMode.PayModeName "
                      +        " ,GL_PayMode.ShowIndex "
                      + " Order By GL_PayMode.ShowIndex "
                      ;
            // The statement above groups normal-status payment rows of the current shop by pay
            // mode, leaving out the employee-card mode; SQL Server's Convert with style 121 cut to
            // varchar(10) yields a yyyy-mm-dd string, so PayTime is compared by day against the
            // picker dates. ShowIndex is in the Group By so the Order By on it is allowed in a
            // grouped query.
            try
            {
                // The column aliases in the statement become the DataTable column names that
                // SumPay and FillDataPay look up by name, so renaming one alias means changing
                // both methods.
                lvDataSet  = this._BLLDB.GetDataBySQL(lvSqlText, -1);
            }
            catch (Exception errMsg)
            {
                // On failure the message is shown and the method returns before SumMoney and
                // FillData, so none of the grids is rebound by this call.
                lvErrorMsg = errMsg.Message;
                WriteMsg(lvErrorMsg, true);
                return;
            }
            // The new table replaces the previous one; any totals row added to the old table is
            // not carried over.
            this._dtData = lvDataSet.Tables[0];

            //----------------------------------------------------------
            // Step02. 查询数据源 - 员工卡
            //----------------------------------------------------------
            lvSqlText = " Select " 
                      + "   Mng_App.AppName "
                      + "   ,Count(*) As  RecordCount "
                      + "   ,Sum(BS_BillPay.RealValue) As RealValue "
                      + "   ,Sum(BS_BillPay.CashMoney) As CashMoney "
                      + " From Mng_App "
                      + "   ,BS_BillPay "
                      + " Where BS_BillPay.RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                      + " And BS_BillPay.SysApp = Mng_App.SysID "
                      + " And BS_BillPay.PayMode = '" + Global.HTGlobalInfo.gsPayModeEmpCardSysID + "'"
                      + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) >= '" + lvDateTimeStart.ToString("yyyy-MM-dd") + "'"
                      + " And Convert(varchar(10) ,BS_BillPay.PayTime ,121) <= '" + lvDateTimeEnd.ToString("yyyy-MM-dd")   + "'"
                      + " And BS_BillPay.Shop = '" + Global.HTGlobalInfo.gsShopSysID + "'"
                      + " Group By Mng_App.AppName "
                      +        " ,Mng_App.ShowIndex "
                      + " Order By Mng_App.ShowIndex "
                      ;
            // This statement takes only payments made with the employee-card mode, grouped by the
            // system application each payment belongs to, with the same status, day and shop
            // filters as the first statement.
            try
            {
                lvDataSet  = this._BLLDB.GetDataBySQL(lvSqlText, -1);
            }
            catch (Exception errMsg)
            {
                lvErrorMsg = errMsg.Message;
                WriteMsg(lvErrorMsg, true);
                return;
            }
            // AppName, RecordCount, RealValue and CashMoney are the only columns, matching what
            // SumEmpApp and FillDataEmpApp read.
            this._dtDataEmpApp  = lvDataSet.Tables[0];

            //----------------------------------------------------------
            // Step03. 查询数据源 - 培训报名
            //----------------------------------------------------------
            lvSqlText = " Select "
                      + "   TR_CourseType.CourseTypeName "
                      + "   ,TR_Course.CourseName "
                      + "   ,Count(*) As  RecordCount "
                      + "   ,Sum(TR_TrainReg.RegNum) As RegNum "
                      + "   ,Sum(TR_TrainReg.CashMoney) As CashMoney "
                      + " From TR_CourseType "
                      + "   ,TR_Course "
                      + "   ,TR_TrainSign "
                      + "   ,TR_TrainReg "
                      + " Where TR_TrainReg.RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                      + " And TR_Course.CourseType = TR_CourseType.SysID "
                      + " And TR_TrainReg.TrainSign = TR_TrainSign.SysID "
                      + " And TR_TrainSign.Course = TR_Course.SysID "
                      + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) >= '" + lvDateTimeStart.ToString("yyyy-MM-dd") + "'"
                      + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) <= '" + lvDateTimeEnd.ToString("yyyy-MM-dd")   + "'"
                      + " And TR_TrainReg.Shop = '" + Global.HTGlobalInfo.gsShopSysID + "'"
                      + " Group By TR_CourseType.CourseTypeName"
                      +        " ,TR_CourseType.ShowIndex"
                      +        " ,TR_Course.CourseName"
                      +        " ,TR_Course.ShowIndex"
                      + " Order By TR_CourseType.ShowIndex"
                      +        " ,TR_Course.ShowIndex"
                      ;
            // This statement joins course type, course, sign-up and registration rows and groups
            // by course type and course, filtering registrations by status, RegTime day and shop;
            // it has no pay-mode condition.
            try
            {
                lvDataSet  = this._BLLDB.GetDataBySQL(lvSqlText, -1);
            }
            catch (Exception errMsg)
            {
                lvErrorMsg = errMsg.Message;
                WriteMsg(lvErrorMsg, true);
                return;
            }
            // Rows arrive ordered by course type then course, so rows of one course type sit next
            // to each other in the grid.
            this._dtDataEmpTrain = lvDataSet.Tables[0];

            //----------------------------------------------------------
            // Step04. 统计数据
            //----------------------------------------------------------
            SumMoney();

            // SumMoney must run before FillData, because the totals rows are part of the tables
            // the grids bind to.
            FillData();
        }

        /// <summary>
        /// 统计金额
        /// </summary>
        private void SumMoney()
        {
            // Each table is totalled on its own; the three methods share no state beyond the
            // fields.
            this.SumPay();
            this.SumEmpApp();
            this.SumEmpTrain();
        }

        /// <summary>
        /// 统计付款
        /// </summary>
        private void SumPay()
        {
            int     lvCount     = 0;

            decimal lvPayValue  = 0;
            decimal lvChgValue  = 0;
            decimal lvRealValue = 0;
            decimal lvCost      = 0;
            decimal lvCashMoney = 0;

            // 计算合计值
            foreach (DataRow lvRow in this._dtData.Rows)
            {
                // A column sum in SQL can be NULL when every value in the group is NULL, so DBNull
                // cells are skipped and add nothing to the total.
                if (lvRow["RecordCount"] != System.DBNull.Value)
                {
                    lvCount   += Convert.ToInt32(lvRow["RecordCount"]);
                }
                if (lvRow["PayValue"] != System.DBNull.Value)
                {
                    lvPayValue   += Convert.ToDecimal(lvRow["PayValue"]);
                }
                if (lvRow["ChargeValue"] != System.DBNull.Value)
                {
                    lvChgValue   += Convert.ToDecimal(lvRow["ChargeValue"]);
                }
                if (lvRow["RealValue"] != System.DBNull.Value)
                {
                    lvRealValue  += Convert.ToDecimal(lvRow["RealValue"]);
                }
                if (lvRow["CostValue"] != System.DBNull.Value)
                {
                    lvCost       += Convert.ToDecimal(lvRow["CostValue"]);
                }
                if (lvRow["CashMoney"] != System.DBNull.Value)
                {
                    lvCashMoney  += Convert.ToDecimal(lvRow["CashMoney"]);
                }
            }

            // 添加合计行
            DataRow lvNewRow = this._dtData.NewRow();
            // For two pay-mode rows with RecordCount 3 and 5 and CashMoney 10.50 and 20.00, the
            // totals row holds 8 and 30.50; an empty table still gets a totals row of zeros.
            lvNewRow["PayModeName"] = this._HJ;
            lvNewRow["RecordCount"] = lvCount;
            lvNewRow["PayValue"]    = lvPayValue;
            lvNewRow["ChargeValue"] = lvChgValue;
            lvNewRow["RealValue"]   = lvRealValue;
            lvNewRow["CostValue"]   = lvCost;
            lvNewRow["CashMoney"]   = lvCashMoney;
            // The totals row is added after the loop, so it is never counted into itself.
            this._dtData.Rows.Add(lvNewRow);
            // Marks every row, the totals row included, as unchanged in the table's change
            // tracking.
            this._dtData.AcceptChanges();
        }

        /// <summary>
        /// 统计员工卡 - 第三方应用收费
        /// </summary>
        private void SumEmpApp()
        {
            // Sums only RecordCount, RealValue and CashMoney, the numeric columns the second query
            // returns.
            int     lvCount     = 0;

            decimal lvRealValue = 0;
            decimal lvCashMoney = 0;

            // 计算合计值
            foreach (DataRow lvRow in this._dtDataEmpApp.Rows)
            {
                if (lvRow["RecordCount"] != System.DBNull.Value)
                {
                    lvCount   += Convert.ToInt32(lvRow["RecordCount"]);
                }
                if (lvRow["RealValue"] != System.DBNull.Value)
                {
                    lvRealValue  += Convert.ToDecimal(lvRow["RealValue"]);
                }
                if (lvRow["CashMoney"] != System.DBNull.Value)
                {
                    lvCashMoney  += Convert.ToDecimal(lvRow["CashMoney"]);
                }
            }

            // 添加合计行
            DataRow lvNewRow = this._dtDataEmpApp.NewRow();
            // The totals label goes into AppName, the column shown first in the application grid.
            lvNewRow["AppName"]     = this._HJ;
            lvNewRow["RecordCount"] = lvCount;
            lvNewRow["RealValue"]   = lvRealValue;
            lvNewRow["CashMoney"]   = lvCashMoney;
            this._dtDataEmpApp.Rows.Add(lvNewRow);
            this._dtDataEmpApp.AcceptChanges();
        }

        /// <summary>
        /// 统计员工卡 - 培训报名
        /// </summary>
        private void SumEmpTrain()
        {
            int     lvCount     = 0;

            // RegNum is summed as decimal and later shown with two decimals, like the money
            // columns.
            decimal lvRegNum    = 0;
            decimal lvCashMoney = 0;

            // 计算合计值
            foreach (DataRow lvRow in this._dtDataEmpTrain.Rows)
            {
                if (lvRow["RecordCount"] != System.DBNull.Value)
                {
                    lvCount   += Convert.ToInt32(lvRow["RecordCount"]);
                }
                if (lvRow["RegNum"] != System.DBNull.Value)
                {
                    lvRegNum  += Convert.ToDecimal(lvRow["RegNum"]);
                }
                if (lvRow["CashMoney"] != System.DBNull.Value)
                {
                    lvCashMoney  += Convert.ToDecimal(lvRow["CashMoney"]);
                }
            }

            // 添加合计行
            DataRow lvNewRow = this._dtDataEmpTrain.NewRow();
            // The totals label goes into CourseTypeName, the column InitWin registered with the
            // grid's merge column list; CourseName stays DBNull in this row.
            lvNewRow["CourseTypeName"] = this._HJ;
            lvNewRow["RecordCount"]    = lvCount;
            lvNewRow["RegNum"]         = lvRegNum;
            lvNewRow["CashMoney"]      = lvCashMoney;
            // The totals row is the last row, following the grouped rows in their query order.
            this._dtDataEmpTrain.Rows.Add(lvNewRow);
        }
        
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // Each grid is rebuilt from its own field, in the same order the tables were totalled.
            this.FillDataPay();
            this.FillDataEmpApp();
            this.FillDataEmpTrain();
        }

        /// <summary>
        /// 填充数据 - 付款
        /// </summary>
        private void FillDataPay()
        {
            // 设置表格
            this.htDataGridViewMergePay.BeginInit();
            // Unbinding and clearing the columns first makes the grid generate a fresh column set
            // from the new table rather than keep the previous one.
            this.htDataGridViewMergePay.DataSource = null;
            this.htDataGridViewMergePay.Columns.Clear();

            // Binding to the DefaultView auto-creates one column per table column, named after the
            // SQL aliases, which the lookups below rely on.
            this.htDataGridViewMergePay.DataSource = this._dtData.DefaultView;

            // Users cannot add, delete or resize rows, but may reorder and resize columns.
            this.htDataGridViewMergePay.AllowUserToAddRows     = false;
            this.htDataGridViewMergePay.AllowUserToDeleteRows  = false;
            this.htDataGridViewMergePay.AllowUserToOrderColumns = true;
            this.htDataGridViewMergePay.AllowUserToResizeColumns = true;
            this.htDataGridViewMergePay.AllowUserToResizeRows  = false;

            // Column widths and row heights are fixed by the settings below rather than sized to
            // content.
            this.htDataGridViewMergePay.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewMergePay.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMergePay.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMergePay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMergePay.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridViewMergePay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMergePay.MultiSelect   = false;
            // Whole-row single selection with a 28-pixel header row; the same block is repeated
            // for the other two grids.
            this.htDataGridViewMergePay.ColumnHeadersHeight = 28;

            // 设置付款方式
            DataGridViewColumn lvColumn = this.htDataGridViewMergePay.Columns["PayModeName"];
            // Columns are found by name; if the query alias ever changes, the lookup returns null
            // and setting these properties throws.
            lvColumn.HeaderText          = "付款方式";
            lvColumn.Width               = 130;
            lvColumn.ReadOnly            = true;
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置付款额
            lvColumn                         = this.htDataGridViewMergePay.Columns["PayValue"];
            lvColumn.HeaderText              = "付款额";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            // Money columns use two decimals, so 30.5 shows as 30.50.
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置找零额
            lvColumn                         = this.htDataGridViewMergePay.Columns["ChargeValue"];
            lvColumn.HeaderText              = "找零额";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置实付额
            lvColumn                         = this.htDataGridViewMergePay.Columns["RealValue"];
            lvColumn.HeaderText              = "实付额";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置本币额
            lvColumn                         = this.htDataGridViewMergePay.Columns["CostValue"];
            lvColumn.HeaderText              = "本币额";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置现金价值
            lvColumn                         = this.htDataGridViewMergePay.Columns["CashMoney"];
            lvColumn.HeaderText              = "现金价值";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置笔数
            lvColumn = this.htDataGridViewMergePay.Columns["RecordCount"];
            // RecordCount is centred and has no number format, since it is a whole count.
            lvColumn.HeaderText          = "笔数";
            lvColumn.Width               = 100;
            lvColumn.ReadOnly            = true;
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置完毕
            this.htDataGridViewMergePay.EndInit();
        }

        /// <summary>
        /// 填充数据 - 员工卡 - 第三方应用收费
        /// </summary>
        private void FillDataEmpApp()
        {
            // 设置表格
            this.htDataGridViewMergeEmpApp.BeginInit();
            // Same unbind-and-clear step as the payment grid, so the new application table defines
            // the columns.
            this.htDataGridViewMergeEmpApp.DataSource = null;
            this.htDataGridViewMergeEmpApp.Columns.Clear();

            // The table already holds its totals row from SumEmpApp when it is bound.
            this.htDataGridViewMergeEmpApp.DataSource = this._dtDataEmpApp.DefaultView;

            this.htDataGridViewMergeEmpApp.AllowUserToAddRows     = false;
            this.htDataGridViewMergeEmpApp.AllowUserToDeleteRows  = false;
            this.htDataGridViewMergeEmpApp.AllowUserToOrderColumns = true;
            this.htDataGridViewMergeEmpApp.AllowUserToResizeColumns = true;
            this.htDataGridViewMergeEmpApp.AllowUserToResizeRows  = false;

            this.htDataGridViewMergeEmpApp.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewMergeEmpApp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMergeEmpApp.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMergeEmpApp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMergeEmpApp.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridViewMergeEmpApp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMergeEmpApp.MultiSelect   = false;
            this.htDataGridViewMergeEmpApp.ColumnHeadersHeight = 28;

            // 设置付款方式
            DataGridViewColumn lvColumn = this.htDataGridViewMergeEmpApp.Columns["AppName"];
            // AppName is the first column the second query returns, so it leads the grid.
            lvColumn.HeaderText          = "系统应用";
            lvColumn.Width               = 130;
            lvColumn.ReadOnly            = true;
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置实付额
            lvColumn                         = this.htDataGridViewMergeEmpApp.Columns["RealValue"];
            // RealValue of employee-card payments is headed 扣值 here, unlike the 实付额 header used in
            // the payment grid.
            lvColumn.HeaderText              = "扣值";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置现金价值
            lvColumn                         = this.htDataGridViewMergeEmpApp.Columns["CashMoney"];
            lvColumn.HeaderText              = "现金价值";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置笔数
            lvColumn = this.htDataGridViewMergeEmpApp.Columns["RecordCount"];
            lvColumn.HeaderText          = "笔数";
            lvColumn.Width               = 100;
            lvColumn.ReadOnly            = true;
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置完毕
            this.htDataGridViewMergeEmpApp.EndInit();
        }

        /// <summary>
        /// 填充数据 - 员工卡 - 培训报名
        /// </summary>
        private void FillDataEmpTrain()
        {
            // 设置表格
            this.htDataGridViewMergeEmpTrain.BeginInit();
            // Same unbind-and-clear step, so the training table's columns replace the previous
            // ones.
            this.htDataGridViewMergeEmpTrain.DataSource = null;
            this.htDataGridViewMergeEmpTrain.Columns.Clear();

            this.htDataGridViewMergeEmpTrain.DataSource = this._dtDataEmpTrain.DefaultView;

            this.htDataGridViewMergeEmpTrain.AllowUserToAddRows     = false;
            this.htDataGridViewMergeEmpTrain.AllowUserToDeleteRows  = false;
            this.htDataGridViewMergeEmpTrain.AllowUserToOrderColumns = true;
            this.htDataGridViewMergeEmpTrain.AllowUserToResizeColumns = true;
            this.htDataGridViewMergeEmpTrain.AllowUserToResizeRows  = false;

            this.htDataGridViewMergeEmpTrain.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewMergeEmpTrain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMergeEmpTrain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMergeEmpTrain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMergeEmpTrain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridViewMergeEmpTrain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMergeEmpTrain.MultiSelect   = false;
            this.htDataGridViewMergeEmpTrain.ColumnHeadersHeight = 28;

            // 设置课程类型
            DataGridViewColumn lvColumn = this.htDataGridViewMergeEmpTrain.Columns["CourseTypeName"];
            // This is the column registered for merging in InitWin; the totals row carries the
            // totals label here.
            lvColumn.HeaderText          = "课程类型";
            lvColumn.Width               = 130;
            lvColumn.ReadOnly            = true;
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置课程
            lvColumn = this.htDataGridViewMergeEmpTrain.Columns["CourseName"];
            // Holds one course per row; it is empty in the totals row.
            lvColumn.HeaderText          = "课程";
            lvColumn.Width               = 130;
            lvColumn.ReadOnly            = true;
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置上课数
            lvColumn                         = this.htDataGridViewMergeEmpTrain.Columns["RegNum"];
            // RegNum is summed registration counts but uses the same two-decimal format as money,
            // so 12 shows as 12.00.
            lvColumn.HeaderText              = "上课数";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置现金价值
            lvColumn                         = this.htDataGridViewMergeEmpTrain.Columns["CashMoney"];
            lvColumn.HeaderText              = "现金价值";
            lvColumn.Width    = 100;
            lvColumn.ReadOnly = true;
            lvColumn.DefaultCellStyle.Format = "0.00";
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置笔数
            lvColumn = this.htDataGridViewMergeEmpTrain.Columns["RecordCount"];
            lvColumn.HeaderText          = "笔数";
            lvColumn.Width               = 100;
            lvColumn.ReadOnly            = true;
            lvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lvColumn.DefaultCellStyle.WrapMode  = DataGridViewTriState.True;

            // 设置完毕
            this.htDataGridViewMergeEmpTrain.EndInit();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Queries with whatever dates the pickers currently show; only their date parts are
            // used.
            this.QueryData();
        }

        /// <summary>
        /// 统计本日
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Start is today at midnight and end is one second before tomorrow, so QueryData
            // queries from today to today.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value   = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Lets the pickers repaint with the new range before the query runs on the UI thread.
            Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 统计昨天
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Start is yesterday at midnight and end is today's midnight minus one second, so both
            // resolve to yesterday and only that day is queried.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value   = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 统计本月
        /// </summary>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Start is the first of the current month, end is the end of today, so the range runs
            // from day 1 of this month through today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value   = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 统计本年
        /// </summary>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Start is the first day of the current year, end is the end of today, so the range
            // covers the year so far.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value   = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 导出 - 付款
        /// </summary>
        private void htButtonNormalExportPay_Click(object sender, EventArgs e)
        {
            // Exports the payment grid as currently bound, totals row included; the grid's Export
            // method does the work.
            this.htDataGridViewMergePay.Export();
        }

        /// <summary>
        /// 导出 - 员工卡 - 第三方应用收费
        /// </summary>
        private void htButtonNormalExportEmpApp_Click(object sender, EventArgs e)
        {
            // Exports the employee-card application grid in the same way.
            this.htDataGridViewMergeEmpApp.Export();
        }

        /// <summary>
        /// 导出 - 员工卡 - 培训报名
        /// </summary>
        private void htButtonNormalExportEmpTrain_Click(object sender, EventArgs e)
        {
            // Exports the training registration grid in the same way.
            this.htDataGridViewMergeEmpTrain.Export();
        }
        #endregion
    }
}
