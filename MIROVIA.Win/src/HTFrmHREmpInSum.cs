/*
 * Builds a report from HR_EmpInOut rows that fall in a chosen day range, grouped by application
 * name and action name, with a count and three sums per group and one grand-total row added at the
 * end. The constructor wires the buttons, InitWin sets the default range to today, and OpenWin
 * writes an entry log and disables buttons the operator has no right to use. Each query button
 * sets the two date pickers and then calls QueryData. QueryData fills _dtData, SumMoney appends
 * the total row to it, and FillData rebinds the grid and lays out its columns, so these three must
 * run in that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Fun;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Service;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpInSum : HTBaseWin03
    {
        /// <summary>
        /// Text placed in the AppName cell of the total row that SumMoney appends, which sets that
        /// row apart from the application rows.
        /// </summary>
        private readonly string _HJ = "合计";

        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();

        /// <summary>
        /// Result of the last successful query, including its appended total row; it is null until
        /// the first query and is replaced by each new query.
        /// </summary>
        private DataTable _dtData = null;
        /// <summary>
        /// InitializeComponent has to run first because it creates the buttons the handlers attach
        /// to; InitWin then sets default dates before OpenWin applies permissions.
        /// </summary>
        public HTFrmHREmpInSum()
        {
            InitializeComponent();

            //查询
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new System.EventHandler(this.htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new System.EventHandler(this.htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new System.EventHandler(this.htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new System.EventHandler(this.htButtonNormalQueryCurrYear_Click);
            

            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);

            InitWin();

            OpenWin();
        }

        //************************************************
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Only the day of each picker is used later, because QueryData reads .Date. If the
            // time is 14:30 on day D, start becomes D 00:00:00 and end becomes D 23:59:59.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // AppName goes into the grid's MergeColumnNames list. The query orders by application,
            // so rows of one application sit next to each other.
            this.htDataGridViewMerge1.MergeColumnNames.Add("AppName");
            

        }
        private void OpenWin()
        {
            string tLogMessage = "";
            tLogMessage = "进入窗口 ★充值统计";
            // Writes a log entry each time the form is constructed, before any permission check.
            _BLLLog.Add(tLogMessage, HTLogType.HTLog_DataBase_Open, "");


            //权限
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInSum_Query") == false)
            {
                // One permission controls all five query buttons. Export is checked on its own, so
                // an operator may have export but no query right.
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;
            }

            //导出
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInSum_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }
        }
        private void QueryData()
        {
            // Clears any earlier message so that a failure below shows only its own text.
            this.WriteMsg("", false);
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            // .Date removes the time. An end value of D 23:59:59 becomes D 00:00:00, and the
            // inclusive text comparison in the SQL still covers all of day D.
            DateTime tDate_S = this.htDateTimePickerStartDay.Value.Date;
            DateTime tDate_E = this.htDateTimePickerEndDay.Value.Date;


            string tSQL = "";
            string tError = "";

            // Only HR_EmpInOut rows with the ReadOnly row status and a positive InValue or InDay
            // are counted. The left join puts rows with no matching action into one fallback
            // ActName group. Convert style 121 with length 10 gives 'yyyy-mm-dd', so both date
            // bounds are inclusive whole days. Within each application, actions are sorted by
            // ShowIndex, and a null index sorts as 10000, which moves the fallback group last.
            DataSet tDataSet = null;
            //***********************************************
            tSQL = " Select "
                   + " Mng_App.AppName "
                   + " ,isnull(Mng_AppAct.ActName ,'其它') As ActName "
                   + " ,Count(*) As  RecordCount "
                   + " ,Sum(HR_EmpInOut.InValue) As InValue "
                   + " ,Sum(HR_EmpInOut.InDay) As InDay "
                   + " ,Sum(HR_EmpInOut.CashMoney) As CashMoney "

                   + " From Mng_App "
                   + " ,HR_EmpInOut "
                   + " Left Join Mng_AppAct On HR_EmpInOut.AppAct = Mng_AppAct.SysID "

                   + " Where HR_EmpInOut.RowStatus = " + ((int)HTRowStatus.ReadOnly).ToString()
                   + " And HR_EmpInOut.SysApp = Mng_App.SysID "
                   + " And (HR_EmpInOut.InValue > 0 Or HR_EmpInOut.InDay > 0) "
                   + " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) >= '" + tDate_S.ToString("yyyy-MM-dd") + "' "
                   + " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) <= '" + tDate_E.ToString("yyyy-MM-dd") + "' "

                   + " Group By Mng_App.AppName ,Mng_App.ShowIndex ,Mng_AppAct.ActName ,Mng_AppAct.ShowIndex "
                   + " Order By Mng_App.ShowIndex ,isnull(Mng_AppAct.ShowIndex ,10000) ";

            // If the query fails, the message is shown and the method returns, so _dtData and the
            // grid keep their previous contents.
            try
            {
                tDataSet = _BLLDB.GetDataBySQL(tSQL, -1);

            }
            catch (Exception excep)
            {
                tError += excep.Message;
                this.WriteMsg(tError, true);
                return;
            }

            // Only the first result table is used, and it replaces any earlier result.
            _dtData = tDataSet.Tables[0];


            // The total row has to exist before FillData binds the table; otherwise the grid would
            // show no total.
            this.SumMoney();

            this.FillData();
        }

        /// <summary>
        /// Adds up the four numeric columns over every row, skipping DBNull cells, and appends one
        /// row with AppName set to _HJ and ActName left null. Rows with counts 3 and 2 and InValue
        /// 10.50 and 4.00 give a total row of 5 and 14.50. When the query returns no rows, the
        /// total row holds zeros.
        /// </summary>
        private void SumMoney()
        {
            int tIntRecordCount = 0;
            decimal tDecInValue = 0M;
            int tTDInDay = 0;
            decimal tDecCashMoney = 0M;

            foreach (DataRow tRow in _dtData.Rows)
            {
                if (tRow["RecordCount"] != DBNull.Value)
                {
                    tIntRecordCount += Convert.ToInt32(tRow["RecordCount"]);
                }

                if (tRow["InValue"] != DBNull.Value)
                {
                    tDecInValue += Convert.ToDecimal(tRow["InValue"]);
                }

                if (tRow["InDay"] != DBNull.Value)
                {
                    tTDInDay += Convert.ToInt32(tRow["InDay"]);
                }

                if (tRow["CashMoney"] != DBNull.Value)
                {
                    tDecCashMoney += Convert.ToDecimal(tRow["CashMoney"]);
                }
            }

            DataRow tRowTotal = _dtData.NewRow();
            tRowTotal["AppName"] = _HJ;
            tRowTotal["RecordCount"] = tIntRecordCount;
            tRowTotal["InValue"] = tDecInValue;
            tRowTotal["InDay"] = tTDInDay;
            tRowTotal["CashMoney"] = tDecCashMoney;

            _dtData.Rows.Add(tRowTotal);
            // Marks every row unchanged so the table holds no pending changes, including the
            // appended total row.
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// Clears DataSource and Columns first so the columns generated from the new table replace
        /// the old ones. The name lookups below depend on the SQL column aliases: if an alias is
        /// renamed, Columns[...] returns null and the property assignments throw.
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)this.htDataGridViewMerge1).BeginInit();

            this.htDataGridViewMerge1.DataSource = null;
            this.htDataGridViewMerge1.Columns.Clear();

            this.htDataGridViewMerge1.DataSource = _dtData.DefaultView;
            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
            this.htDataGridViewMerge1.AllowUserToOrderColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeRows = false;

            this.htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);


            // Autosizing is turned off so the fixed widths set below for each column take effect.
            this.htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.htDataGridViewMerge1.MultiSelect = false;
            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            DataGridViewColumn tCol_AppName = this.htDataGridViewMerge1.Columns["AppName"];
            tCol_AppName.HeaderText = "系统应用";
            tCol_AppName.Width = 130;
            tCol_AppName.ReadOnly = true;
            tCol_AppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tCol_AppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tCol_AppName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn tCol_ActName = this.htDataGridViewMerge1.Columns["ActName"];
            tCol_ActName.HeaderText = "操作";
            tCol_ActName.Width = 130;
            tCol_ActName.ReadOnly = true;
            tCol_ActName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tCol_ActName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tCol_ActName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn tCol_RecordCount = this.htDataGridViewMerge1.Columns["RecordCount"];
            tCol_RecordCount.HeaderText = "笔数";
            tCol_RecordCount.Width = 100;
            tCol_RecordCount.ReadOnly = true;
            tCol_RecordCount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tCol_RecordCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tCol_RecordCount.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn tCol_InValue = this.htDataGridViewMerge1.Columns["InValue"];
            tCol_InValue.HeaderText = "充值额";
            tCol_InValue.Width = 100;
            tCol_InValue.ReadOnly = true;
            // Amount columns show two decimals; InDay and RecordCount have no format string.
            tCol_InValue.DefaultCellStyle.Format = "0.00";
            tCol_InValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            tCol_InValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            tCol_InValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn tCol_InDay = this.htDataGridViewMerge1.Columns["InDay"];
            tCol_InDay.HeaderText = "充值天";
            tCol_InDay.Width = 100;
            tCol_InDay.ReadOnly = true;
            tCol_InDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            tCol_InDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            tCol_InDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn tCol_CashMoney = this.htDataGridViewMerge1.Columns["CashMoney"];
            tCol_CashMoney.HeaderText = "付款";
            tCol_CashMoney.Width = 100;
            tCol_CashMoney.ReadOnly = true;
            tCol_CashMoney.DefaultCellStyle.Format = "0.00";
            tCol_CashMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            tCol_CashMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            tCol_CashMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((ISupportInitialize)this.htDataGridViewMerge1).EndInit();
        }


        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // DoEvents handles pending window messages so the pickers redraw their new values
            // before the query runs and holds the UI thread.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            this.QueryData();
        }
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Yesterday runs from D-1 00:00:00 to one second before today's midnight, so after
            // .Date both bounds are day D-1.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            Application.DoEvents();

            this.QueryData();
        }
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Month to date runs from the first day of the current month through the end of today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            this.QueryData();
        }
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Year to date runs from the first of January of the current year through the end of
            // today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();

            this.QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports through the grid's own Export method. No check here confirms that a query
            // has already filled the grid.
            this.htDataGridViewMerge1.Export();
        }

    }
}
