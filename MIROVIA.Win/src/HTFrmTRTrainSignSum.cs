/*
 * Shows a report of sign-up records for a date range: a count and a summed price per course,
 * grouped under course types, with a grand-total row at the bottom. The constructor wires the
 * button handlers, then InitWin sets a default range of today and OpenWin logs entry and disables
 * buttons the operator lacks rights for. Every query button ends in QueryData, which runs one SQL
 * statement, keeps the first table in _dtData, lets SumMoney append the total row and lets
 * FillData rebind the grid. Export writes out whatever the grid currently shows.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Service;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;


namespace MIROVIA.Win
{
    /// <summary>
    /// 报名统计
    /// </summary>
    public partial class HTFrmTRTrainSignSum : MIROVIA.Controls.HTBaseWin03
    {

        /// <summary>
        /// Latest query result and the grid's data source; null until the first successful query,
        /// replaced on each later one, and extended by SumMoney with one total row.
        /// </summary>
        System.Data.DataTable _dtData = null;

		//角色操作服务
        MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Used only by OpenWin to record that the form was opened.
        /// </summary>
        MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
		
		//定义数据库服务对象
        MIROVIA.BLL.BLLDB _BLLDB = MIROVIA.BLL.BLLDB.GetInstance();
        /// <summary>
        /// Text put in the CourseTypeName cell of the total row that SumMoney appends.
        /// </summary>
        readonly string _HJ = "合计";


        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmTRTrainSignSum()
        {
            // Must come first, because the handler wiring and InitWin below touch the controls it
            // creates.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new System.EventHandler(this.htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new System.EventHandler(this.htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new System.EventHandler(this.htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new System.EventHandler(this.htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);

            // No query runs here, so the grid stays empty until a query button is clicked.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitWin()
        {
            // For a day D, start is D 00:00:00 and end is D 23:59:59; QueryData keeps only the
            // date part, so the time parts have no effect on the query.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Registered once here, not in FillData, so rebinding the grid on each query does not
            // add the name again.
            htDataGridViewMerge1.MergeColumnNames.Add("CourseTypeName");
        }

        /// <summary>
        /// 开启窗口权限, 记录日志
        /// </summary>
        private void OpenWin()
        {
            string sDesc = "进入窗口 ★报名统计";
            _BLLLog.Add(sDesc, HTLogType.Query, "");

            // Rights are checked by the form's Name plus a suffix; without "_Query" all five query
            // buttons are disabled, and export is checked on its own below.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Query") == false)
            {
                htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;                
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;             
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any error left on screen by an earlier failed query.
            WriteMsg("", false);
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            // Time of day is dropped, so both bounds are whole days, e.g. a range ending at
            // 23:59:59 becomes that day's date.
            DateTime StartDateTime = htDateTimePickerStartDay.Value.Date;
            DateTime EndDateTime = htDateTimePickerEndDay.Value.Date;

            string sSQL = "";
            string sMsg = "";
            DataSet ds = null;

            // SignTime is cut to its first 10 characters with style 121, i.e. yyyy-mm-dd, and
            // compared as text, so both ends are inclusive whole days: start and end on the same
            // day return that full day. Only rows with the Normal status count. ShowIndex is
            // grouped on so it can drive the ordering. The aliases CourseTypeName, CourseName,
            // RecordCount and TrainPrice are the names SumMoney and FillData look up.
            sSQL = " Select " +
                   " TR_CourseType.CourseTypeName " +
                   " ,TR_Course.CourseName " +
                   " ,Count(*) As  RecordCount " +
                   " ,Sum(TR_TrainSign.TrainPrice) As TrainPrice " +                   
                   " From TR_CourseType " +
                   " ,TR_Course " +
                   " ,TR_TrainSign " +
                   " Where TR_TrainSign.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                   " And TR_Course.CourseType = TR_CourseType.SysID " +
                   " And TR_TrainSign.Course = TR_Course.SysID " +
                   " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) >= '" + StartDateTime.ToString("yyyy-MM-dd") + "' " +
                   " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) <= '" + EndDateTime.ToString("yyyy-MM-dd") + "' " +
                   " Group By TR_CourseType.CourseTypeName ,TR_CourseType.ShowIndex ,TR_Course.CourseName ,TR_Course.ShowIndex " +
                   " Order By TR_CourseType.ShowIndex ,TR_Course.ShowIndex ";

            try
            {
                // If the call throws, its message is shown and the method returns, so _dtData and
                // the grid keep the previous result.
                ds = _BLLDB.GetDataBySQL(sSQL, -1);
            }
            catch (System.Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }

            _dtData = ds.Tables[0];

            
            // Must run before FillData so the total row is part of the view the grid binds to.
            SumMoney();
                    
            FillData();
        }

        /// <summary>
		///  合计金额
		/// </summary>
        private void SumMoney()
        {
            // Running totals over all query rows; rows whose value is DBNull are skipped rather
            // than counted as zero.
            int iRecordCount = 0;
            decimal dcTrainPrice = 0;            

            foreach (System.Data.DataRow dr in _dtData.Rows)
            {
                if (dr["RecordCount"] != System.DBNull.Value)
                {
                    iRecordCount += Convert.ToInt32(dr["RecordCount"]);
                }
                if (dr["TrainPrice"] != System.DBNull.Value)
                {
                    dcTrainPrice += Convert.ToDecimal(dr["TrainPrice"]);
                }                
            }

            // Example: counts 3 and 2 with prices 100.00 and null give a total row of 5 and
            // 100.00; an empty result still gets a total row of 0 and 0. CourseName stays DBNull
            // on this row.
            System.Data.DataRow dr2 = _dtData.NewRow();
            dr2["CourseTypeName"] = _HJ;
            dr2["RecordCount"] = iRecordCount;
            dr2["TrainPrice"] = dcTrainPrice;            

            _dtData.Rows.Add(dr2);
            // Marks the added total row as unchanged, like the rows loaded from the query.
            _dtData.AcceptChanges();
        }
        
		
        /// <summary>
        /// 填充数据到网格列表
        /// </summary>
        private void FillData()
        {
            // Paired with EndInit at the end of the method, around the rebinding and column setup.
            this.htDataGridViewMerge1.BeginInit();

            // Clearing the source and the columns first lets the grid build its columns afresh
            // from the new table.
            this.htDataGridViewMerge1.DataSource = null;
            this.htDataGridViewMerge1.Columns.Clear();

            this.htDataGridViewMerge1.DataSource = _dtData.DefaultView;
            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
            this.htDataGridViewMerge1.AllowUserToOrderColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeRows = false;
            this.htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMerge1.MultiSelect = false;
            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            // 设置列
            DataGridViewColumn oCol01 = this.htDataGridViewMerge1.Columns["CourseTypeName"];
            oCol01.HeaderText = "课程类型"; oCol01.Width = 130;
            oCol01.ReadOnly = true;
            oCol01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn oCol02 = this.htDataGridViewMerge1.Columns["CourseName"];
            oCol02.HeaderText = "课程"; oCol02.Width = 130;
            oCol02.ReadOnly = true;
            oCol02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol02.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn oCol03 = this.htDataGridViewMerge1.Columns["RecordCount"];
            oCol03.HeaderText = "笔数"; oCol03.Width = 100;
            oCol03.ReadOnly = true;
            oCol03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oCol03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oCol03.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn oCol04 = this.htDataGridViewMerge1.Columns["TrainPrice"];
            oCol04.HeaderText = "报名金额"; oCol04.Width = 100;
            oCol04.ReadOnly = true;
            // Shows prices with two decimals, e.g. 1234.5 as 1234.50.
            oCol04.DefaultCellStyle.Format = "0.00";
            oCol04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oCol04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            oCol04.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            this.htDataGridViewMerge1.EndInit();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// 查看本日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Processes pending window messages so the pickers show their new values before the
            // query, which runs on this thread.
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查看昨日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Yesterday from 00:00:00 to one second before today's midnight; after QueryData drops
            // the times both bounds are yesterday's date.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查看当月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // From the first of the current month to the end of today.
            this.htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查看本年
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // From January 1 of the current year to the end of today.
            this.htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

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
            // Exports the grid as currently bound, including the total row once a query has run.
            htDataGridViewMerge1.Export();
        }
    }
}
