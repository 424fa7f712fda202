/*
 * Builds a report of one trainer's course registrations within a date range and shows it in a
 * merging grid that ends with a total row. The constructor attaches the handlers. InitWin then
 * sets today's dates and the merge columns, and OpenWin logs entry, disables buttons the operator
 * has no right to, and loads the trainer list. Each query button sets the pickers and calls
 * QueryData. QueryData resolves the trainer from the text box and runs SQL into _dtData; SumMoney
 * then appends totals, and FillData binds and styles the grid. CellFormatting swaps the numeric
 * RegType for its enum description at display time.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 教练上课佣金
    /// </summary>
    public partial class HTFrmTRTrainerSumByReg : MIROVIA.Controls.HTBaseWin03
    {
        #region 变量
        /// <summary>
        /// Result table shared by QueryData, SumMoney and FillData. After a successful query it
        /// holds the fetched rows followed by one total row, and the grid reads it through its
        /// DefaultView.
        /// </summary>
        private DataTable _dtData;
        /// <summary>
        /// Label written into the CourseTypeName cell of the total row that SumMoney appends.
        /// </summary>
        private readonly string _HJ = "合计";
        /// <summary>
        /// Loaded once in OpenWin. QueryData matches the text box against it and BrowTrainer hands
        /// it to the picker dialog, so a trainer added after the form opens is only found after
        /// reopening it.
        /// </summary>
        private List<HREmpInfo> _listTrainer = new List<HREmpInfo>();

        /// <summary>
        /// Instances obtained through GetInstance and used for the trainer list, permission checks,
        /// entry logging and running the report SQL.
        /// </summary>
        private BLLHREmp _BLLTrainer = BLLHREmp.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();
        #endregion

        #region 窗口
        public HTFrmTRTrainerSumByReg()
        {
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);

            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);

            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalBrowTrainer.Click += new EventHandler(htButtonNormalBrowTrainer_Click);

            this.htDataGridViewMerge1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridViewMerge1_CellFormatting);

            // No query runs here, so the grid stays empty until one of the query buttons is
            // pressed.
            InitWin();
            OpenWin();
        }
        private void InitWin()
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End is set to 23:59:59 of today, but QueryData keeps only the date part, so the
            // default range is today to today.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // These names equal the SQL aliases of the grouping columns, and the query's ORDER BY
            // sorts by course type, course, EmpNo and StartDay so equal values sit in adjacent
            // rows.
            htDataGridViewMerge1.MergeColumnNames.Add("CourseTypeName");
            htDataGridViewMerge1.MergeColumnNames.Add("CourseName");
            htDataGridViewMerge1.MergeColumnNames.Add("EmpNo");
            htDataGridViewMerge1.MergeColumnNames.Add("EmpName");
            htDataGridViewMerge1.MergeColumnNames.Add("StartDay");
        }
        private void OpenWin()
        {
            string strLog = "进入窗口 ★教练上课佣金";
            _BLLLog.Add(strLog, HTLogType.查询窗口, "");

            // Without the query right all five query buttons are disabled, which is the only way
            // QueryData is reached; export is checked separately below.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerSumByReg_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerSumByReg_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }

            // Loaded whatever the permission results, because the browse button stays enabled.
            _listTrainer = this._BLLTrainer.GetModelListByTrainer();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strErr = "";
            WriteMsg("", false);

            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // Only date parts are compared, so any time set on the pickers is ignored.
            DateTime dtStart = htDateTimePickerStartDay.Value.Date;
            DateTime dtEnd = htDateTimePickerEndDay.Value.Date;

            string strTrainer = this.htTextBoxTrainer.Text;
            // Matches an exact EmpNo or an exact EmpName and takes the first hit in list order; if
            // two trainers share a name, the one listed first is used.
            HREmpInfo modelTrainer = _listTrainer.Where(a => a.EmpNo == strTrainer || a.EmpName == strTrainer).FirstOrDefault();
            // On no match the message is shown and the earlier grid contents are left as they
            // were.
            if (modelTrainer == null)
            {
                strErr = "教练不存在！";
                WriteMsg(strErr, true);
                return;
            }

            string strSql = "";
            DataSet ds = null;
            
            #region 查询
            // Joins the five tables through WHERE conditions and keeps only registrations whose
            // RowStatus is Normal and whose Trainer is the chosen SysID. RegTime is cut to its
            // first ten characters in style 121 and compared as text to the yyyy-MM-dd bounds, so
            // both days are inclusive. For start day S and end day E, every registration from S
            // 00:00 to the last moment of E is returned.
            strSql = " Select "
                        + " TR_CourseType.CourseTypeName "
                        + " ,TR_Course.CourseName "
                        + " ,HR_Emp.EmpNo "
                        + " ,HR_Emp.EmpName "
                        + " ,Convert(varchar(10) ,TR_TrainSign.StartDay ,121) As StartDay "
                        + " ,TR_TrainReg.RegTime "
                        + " ,TR_TrainReg.RegType "
                        + " ,TR_TrainReg.RegNum "
                        + " ,TR_TrainReg.CashMoney "

                    + " From TR_CourseType "
                        + " ,TR_Course "
                        + " ,TR_TrainSign "
                        + " ,HR_Emp "
                        + " ,TR_TrainReg "

                    + " Where TR_TrainReg.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()

                        + " And TR_Course.CourseType = TR_CourseType.SysID "
                        + " And TR_TrainReg.TrainSign = TR_TrainSign.SysID "
                        + " And TR_TrainSign.Course = TR_Course.SysID "
                        + " And TR_TrainReg.Emp = HR_Emp.SysID "
                        + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "' "
                        + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "' "
                        + " And TR_TrainReg.Trainer = '" + modelTrainer.SysID.ToString() + "' "

                    + " Order By "
                        + " TR_CourseType.ShowIndex "
                        + " ,TR_Course.ShowIndex "
                        + " ,HR_Emp.EmpNo "
                        + " ,TR_TrainSign.StartDay "
                        + " ";

            // A failing query shows its message and returns before _dtData is replaced, so the
            // previous result stays on screen.
            try
            {
                ds = _BLLDB.GetDataBySQL(strSql, -1);
            }
            catch (Exception err)
            {
                strErr = err.Message;
                WriteMsg(strErr, true);
                return;
            }

            // The first table of the returned set replaces the previous results.
            _dtData = ds.Tables[0];

            // Must run before FillData so the total row is part of the table the grid binds to.
            SumMoney();
            
            FillData();
            #endregion
        }
        /// <summary>
        /// 浏览教练
        /// </summary>
        private void BrowTrainer()
        {
            // The dialog gets the same list QueryData searches, so any trainer picked here can be
            // resolved.
            HTFrmBrowTrainer frm = new HTFrmBrowTrainer();
            frm._listModel = this._listTrainer;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // EmpNo is written rather than the name, so QueryData's lookup compares it against
                // EmpNo.
                this.htTextBoxTrainer.Text = frm._model.EmpNo;
            }
        }
        /// <summary>
        /// 计算合计
        /// </summary>
        private void SumMoney()
        {
            int nRowCount = 0;
            decimal dmRegNumSum = 0;
            decimal dmCashMoneySum = 0;

            // Null cells are skipped rather than counted as zero. Example: three rows with RegNum
            // 1, 2 and null give a RegNum total of 3 and a row count of 3.
            foreach (DataRow dr in _dtData.Rows)
            {
                nRowCount++;

                if (dr["RegNum"] != DBNull.Value)
                {
                    dmRegNumSum = dmRegNumSum + Convert.ToDecimal(dr["RegNum"]);
                }

                if (dr["CashMoney"] != DBNull.Value)
                {
                    dmCashMoneySum = dmCashMoneySum + Convert.ToDecimal(dr["CashMoney"]);
                }
            }

            // Only four columns are set, so the other columns of the total row stay DBNull; an
            // empty result still gets a total row with count 0 and sums of 0.
            DataRow drSum = _dtData.NewRow();
            drSum["CourseTypeName"] = this._HJ;
            // The CourseName cell of the total row carries the count of data rows, taken before
            // this row is added.
            drSum["CourseName"] = nRowCount;

            drSum["RegNum"] = dmRegNumSum;
            drSum["CashMoney"] = dmCashMoneySum;

            _dtData.Rows.Add(drSum);
            // Marks every row, the total included, as unchanged.
            _dtData.AcceptChanges();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMerge1)).BeginInit();

            // Clearing the source and the columns drops those built for the previous result, so
            // binding regenerates them from the new table.
            this.htDataGridViewMerge1.DataSource = null;
            this.htDataGridViewMerge1.Columns.Clear();

            // Bound to a DataView because CellFormatting casts DataSource back to DataView to read
            // RegType.
            this.htDataGridViewMerge1.DataSource = _dtData.DefaultView;

            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
            this.htDataGridViewMerge1.AllowUserToOrderColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeRows = false;

            this.htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewMerge1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMerge1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMerge1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewMerge1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMerge1.MultiSelect = false;

            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            // Columns are looked up by SQL alias; renaming an alias in the query needs the same
            // change here, or the lookup returns null and setting its properties throws.
            DataGridViewColumn col0 = this.htDataGridViewMerge1.Columns["CourseTypeName"];
            col0.HeaderText = "课程类型";
            col0.Width = 130;
            col0.ReadOnly = true;

            col0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col0.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col1 = this.htDataGridViewMerge1.Columns["CourseName"];
            col1.HeaderText = "课程";
            col1.Width = 130;
            col1.ReadOnly = true;

            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col2 = this.htDataGridViewMerge1.Columns["EmpNo"];
            col2.HeaderText = "学员编号";
            col2.Width = 100;
            col2.ReadOnly = true;

            col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col3 = this.htDataGridViewMerge1.Columns["EmpName"];
            col3.HeaderText = "姓名";
            col3.Width = 100;
            col3.ReadOnly = true;

            col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col4 = this.htDataGridViewMerge1.Columns["StartDay"];
            col4.HeaderText = "开始日期";
            col4.Width = 100;
            col4.ReadOnly = true;
            col4.DefaultCellStyle.Format = "yyyy-MM-dd";

            col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col5 = this.htDataGridViewMerge1.Columns["RegTime"];
            col5.HeaderText = "上课时间";
            col5.Width = 150;
            col5.ReadOnly = true;
            col5.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

            col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col6 = this.htDataGridViewMerge1.Columns["RegType"];
            col6.HeaderText = "类型";
            col6.Width = 100;
            col6.ReadOnly = true;

            col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col6.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col7 = this.htDataGridViewMerge1.Columns["RegNum"];
            col7.HeaderText = "上课数";
            col7.Width = 100;
            col7.ReadOnly = true;
            col7.DefaultCellStyle.Format = "0.00";

            col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col7.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn col10 = this.htDataGridViewMerge1.Columns["CashMoney"];
            col10.HeaderText = "现金价值";
            col10.Width = 100;
            col10.ReadOnly = true;
            col10.DefaultCellStyle.Format = "0.00";

            col10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col10.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMerge1)).EndInit();
        }
        #endregion

        #region 控件
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Processes pending messages so the pickers repaint with their new dates before the
            // query runs.
            Application.DoEvents();
            QueryData();
        }
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // Start is yesterday 00:00:00 and end is today 00:00:00 minus one second, i.e.
            // yesterday 23:59:59, so QueryData queries yesterday alone.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // From the first of the current month to the end of today; the year button below does
            // the same from January 1.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.htDataGridViewMerge1.Export();
        }

        private void htButtonNormalBrowTrainer_Click(object sender, EventArgs e)
        {
            this.BrowTrainer();
        }

        private void htDataGridViewMerge1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Compared case-insensitively by DataPropertyName, so only the RegType column is
                // rewritten, wherever the user has moved it.
                if (this.htDataGridViewMerge1.Columns[e.ColumnIndex].DataPropertyName.ToUpper() == "RegType".ToUpper())
                {
                    // The total row has DBNull in RegType, so Convert.ToInt32 throws there and the
                    // empty catch leaves that cell's value unchanged.
                    int nEnumVal = Convert.ToInt32((this.htDataGridViewMerge1.DataSource as DataView)[e.RowIndex]["RegType"]);
                    e.Value = FunEnum.GetEnumFieldDescription(typeof(HTTrainRegType), nEnumVal);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
