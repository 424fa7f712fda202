/*
 * Builds a per-trainer summary of sign-up records, grouped by course type, course and the person
 * in each record, for a date range picked on the form. The constructor wires the button handlers,
 * then runs InitWin (defaults and merge columns) and OpenWin (logging, permission checks, loading
 * the trainer list) in that order. Each query button sets the date pickers and calls QueryData,
 * which looks the trainer up in the cached list, runs one grouped SQL query, replaces _dtData,
 * appends a total row in SumMoney and rebinds the grid in FillData. The browse button fills the
 * trainer box from a picker dialog; export hands off to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmTRTrainerSumBySign : HTBaseWin03
    {
        /// <summary>
        /// Business and service singletons shared with the rest of the program; this form only
        /// calls into them and does not own them.
        /// </summary>
        private readonly BLLHREmp _BLLTrainer = BLLHREmp.GetInstance();
        private readonly SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private readonly BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private readonly BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// Label written into CourseTypeName of the total row that SumMoney appends after each
        /// query.
        /// </summary>
        private readonly string _HJ = "合计";
        /// <summary>
        /// Trainer list loaded once in OpenWin and reused by both QueryData (to resolve the typed
        /// trainer) and BrowTrainer (as the dialog's list). It stays empty until OpenWin runs.
        /// </summary>
        private List<HREmpInfo> _listTrainer = new List<HREmpInfo>();
        /// <summary>
        /// Holds the latest query result plus its total row; each successful query replaces it, and
        /// a failed query leaves the previous one in place.
        /// </summary>
        private DataTable _dtData = null;
		public HTFrmTRTrainerSumBySign()
		{
			// The designer controls must exist before handlers are attached and before InitWin and
			// OpenWin touch them.
			InitializeComponent();
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalBrowTrainer.Click += new EventHandler(htButtonNormalBrowTrainer_Click); 
			
			// InitWin runs first so the defaults are set before OpenWin may disable the query
			// buttons.
			InitWin();
            OpenWin();
		}
        #region 私有函数

        //初始化界面
        private void InitWin()
        {
            // Filtering by sign-up time is the default; the other radio button switches QueryData
            // to the start-day column.
            this.htRadioButtonSignTime.Checked = true;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End is 23:59:59 of today; QueryData keeps only the date part, so the default range
            // is today to today.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            //融合行
            this.htDataGridViewMerge1.MergeColumnNames.Add("CourseTypeName");
            // These are the text columns FillData shows on the left; the names must match the SQL
            // aliases in QueryData.
            this.htDataGridViewMerge1.MergeColumnNames.Add("CourseName");
            this.htDataGridViewMerge1.MergeColumnNames.Add("EmpNo");
            this.htDataGridViewMerge1.MergeColumnNames.Add("EmpName");
        }
        //模块打开时
        private void OpenWin()
        {
            // Entering the window is logged before any permission check, so it is recorded even
            // for users who cannot query.
            string strOprt = "进入窗口 ★教练报名佣金";
            _BLLLog.Add(strOprt, HTLogType.进入, "");
            // Without the query permission all five query buttons are disabled; the browse button
            // stays usable.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerSumBySign_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;
            }
            // The export permission is checked separately, so a user may be able to query but not
            // export.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerSumBySign_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
            // Loaded after the permission checks and regardless of their result.
            _listTrainer = _BLLTrainer.GetModelListByTrainer();
        }
        //查询数据
        private void QueryData()
        {
            string strErrMsg = "";
            // Clears any earlier message before this run may report a new one.
            WriteMsg("", false);
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            // Only the date parts are used, e.g. an end value of 23:59:59 on day D becomes D, and
            // the SQL compares whole days.
            DateTime dtStart = this.htDateTimePickerStartDay.Value.Date;
            DateTime dtEnd = this.htDateTimePickerEndDay.Value.Date;
            string strTrainer = this.htTextBoxTrainer.Text;
            // The text may hold either an employee number or a name; the first exact match in the
            // cached list wins, so a name shared by two trainers resolves to whichever comes
            // first.
            HREmpInfo modelHREmp = _listTrainer.FirstOrDefault(a => a.EmpNo == strTrainer || a.EmpName == strTrainer);
            if (modelHREmp == null)
            {
                strErrMsg = "教练不存在！";
                WriteMsg(strErrMsg, true);
                return;
            }
            string strSQL = "";
            DataSet ds = null;
            // Counts and sums the active sign-up rows per course type, course and person for the
            // chosen trainer; the condition TrainNum > BackNum leaves out rows whose whole amount
            // has been returned. The aliases here are the column names that SumMoney and FillData
            // read.
            strSQL = " Select  TR_CourseType.CourseTypeName "+
                " ,TR_Course.CourseName " +
                " ,HR_Emp.EmpNo " +
                " ,HR_Emp.EmpName" +
                "  ,Count(*) As RecordCount " +
                " ,Sum(TR_TrainSign.TrainPrice) As TrainPrice " +
                " ,Sum(TR_TrainSign.TrainNum) As TrainNum" +
                " ,Sum(TR_TrainSign.RegNum) As RegNum " +
                " ,Sum(TR_TrainSign.BackNum) As BackNum " +
                " From TR_CourseType" +
                "  ,TR_Course" +
                " ,TR_TrainSign" +
                " ,HR_Emp" +
                "  Where TR_TrainSign.RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString() +
                " And TR_Course.CourseType = TR_CourseType.SysID " +
                "  And TR_TrainSign.Course = TR_Course.SysID" +
                "  And TR_TrainSign.Emp = HR_Emp.SysID " +
                "  And TR_TrainSign.TrainNum > TR_TrainSign.BackNum" +
                "  And TR_TrainSign.Trainer = '" + modelHREmp.SysID + "' ";
            // Style 121 turns a datetime into text starting yyyy-mm-dd, so the first 10 characters
            // compare as strings in date order and both bounds include whole days: start D1, end
            // D2 keeps every record from D1 00:00 to D2 23:59:59.
            if (this.htRadioButtonSignTime.Checked)
            {
                strSQL = strSQL +
                     " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "' " +
                     " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "' ";
            }
            else
            {
                strSQL = strSQL +
                    " And Convert(varchar(10) ,TR_TrainSign.StartDay ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "' " +
                    " And Convert(varchar(10) ,TR_TrainSign.StartDay ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "' ";                
            }
            // ShowIndex columns are grouped on only so the result can be ordered by the display
            // order of course types and courses rather than by name.
            strSQL = strSQL + "Group By TR_CourseType.CourseTypeName ,TR_CourseType.ShowIndex" +
                "  ,TR_Course.CourseName ,TR_Course.ShowIndex" +
                "  ,HR_Emp.EmpNo ,HR_Emp.EmpName" +
                "  Order By TR_CourseType.ShowIndex ,TR_Course.ShowIndex" +
                "  ,HR_Emp.EmpNo ";
            try
            {
                // Any database error is shown as the message and ends the query, before _dtData is
                // touched.
                ds = _BLLDB.GetDataBySQL(strSQL, -1);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                WriteMsg(strErrMsg, true);
                return;
            }
            // The result is taken from the first table of the returned set.
            _dtData = ds.Tables[0];
            // The total row must be added before FillData binds the table, or the grid would not
            // show it.
            SumMoney();
            FillData();
        }
        //选择教练
        private void BrowTrainer()
        {
            // The dialog receives the same cached list QueryData searches, so any chosen trainer
            // will be found there by number.
            HTFrmBrowTrainer frm = new HTFrmBrowTrainer();
            frm._listModel = this._listTrainer;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The employee number is written rather than the name, avoiding the first-match
                // ambiguity when names repeat; cancelling leaves the box unchanged.
                this.htTextBoxTrainer.Text = frm._model.EmpNo;
            }
        }
        //统计
        private void SumMoney()
        {
            // i counts data rows before the total row is added; it ends up in the CourseName
            // column of the total row.
            int i = 0;
            decimal dShouldNum = 0, dPrice = 0;
            foreach (DataRow dr in _dtData.Rows)
            {
                i++;
                // Null sums are skipped instead of treated as errors, e.g. TrainNum values 10, 8
                // and null give 18.
                if (dr["TrainNum"] != DBNull.Value)
                {
                    dShouldNum = dShouldNum + Convert.ToDecimal(dr["TrainNum"]);
                }
                if (dr["TrainPrice"] != DBNull.Value)
                {
                    dPrice = dPrice + Convert.ToDecimal(dr["TrainPrice"]);
                }
            }
            // The total row fills only CourseTypeName, CourseName, TrainNum and TrainPrice;
            // RecordCount, RegNum, BackNum and the person columns stay null. With no data rows it
            // still appears, showing 0 rows and zero sums.
            DataRow drNew = _dtData.NewRow();
            drNew["CourseTypeName"] = _HJ;
            drNew["CourseName"] = i;
            drNew["TrainNum"] = dShouldNum;
            drNew["TrainPrice"] = dPrice;
            _dtData.Rows.Add(drNew);
            // Marks every row, including the total, as unchanged, so the table carries no pending
            // additions.
            _dtData.AcceptChanges();
        }
        //填充数据
        private void FillData()
        {
            this.htDataGridViewMerge1.BeginInit();
            // Clearing the source and columns first makes the grid regenerate columns from the new
            // table, so stale columns or settings from an earlier result do not linger.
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

            // Each lookup by name depends on the SQL alias existing in _dtData; renaming an alias
            // without changing it here leaves column null and the next line throws.
            DataGridViewColumn column = this.htDataGridViewMerge1.Columns["CourseTypeName"];
            column.HeaderText = "课程类型";
            column.Width = 130;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                        
            column = this.htDataGridViewMerge1.Columns["CourseName"];
            column.HeaderText = "课程";
            column.Width = 130;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                        
            column = this.htDataGridViewMerge1.Columns["EmpNo"];
            column.HeaderText = "学员编号";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                        
            column = this.htDataGridViewMerge1.Columns["EmpName"];
            column.HeaderText = "姓名";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            column = this.htDataGridViewMerge1.Columns["RecordCount"];
            column.HeaderText = "周数";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            // The "0.00" format applies to the numeric sums, including the totals in the appended
            // row.
            column = this.htDataGridViewMerge1.Columns["TrainNum"];
            column.HeaderText = "应上课数";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            column = this.htDataGridViewMerge1.Columns["RegNum"];
            column.HeaderText = "已上课数";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            column = this.htDataGridViewMerge1.Columns["BackNum"];
            column.HeaderText = "已退课数";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            column = this.htDataGridViewMerge1.Columns["TrainPrice"];
            column.HeaderText = "报名金额";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            this.htDataGridViewMerge1.EndInit();
        }
        #endregion

        #region 事件
        //查询
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses whatever range is in the pickers, unlike the preset buttons below.
            QueryData();
        }
        //统计本日
        void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Same as the default in InitWin: today to today once QueryData drops the time part.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Lets pending window messages run so the pickers show the new dates before the query
            // blocks the UI thread.
            Application.DoEvents();
            QueryData();
        }
        //统计昨日
        void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // End is 23:59:59 of the previous day, which QueryData truncates to that day, so the
            // range covers yesterday only.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();            
            QueryData();
        }
        //统计本月
        void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Runs from the first of the current month through today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();            
            QueryData();
        }
        //统计本年
        void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Runs from January 1 of the current year through today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();            
            QueryData();
        }
        //导出
        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export is handled entirely by the grid control and works on what it currently holds.
            this.htDataGridViewMerge1.Export();
        }
        //选择教练
        void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            // Only fills the trainer box; the user still has to click a query button to run the
            // summary.
            BrowTrainer();
        }
        #endregion

    }
}
