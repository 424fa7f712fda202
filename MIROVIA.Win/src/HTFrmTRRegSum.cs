/*
 * Builds a class-attendance summary screen. Each query button sets or reads a start and end date,
 * and QueryData runs one grouped SQL query over registration records joined to sign-in, course and
 * course-type tables. SumMoney appends a total row to the result table, and FillData binds that
 * table to the merge grid and styles each column by its SQL alias. When the form is built, the
 * query and export buttons are turned off if the current operator lacks the matching permission
 * codes. The result table is kept in a field so each query replaces the grid's content and the
 * export button can write out what is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 上课统计表
    /// </summary>
    public partial class HTFrmTRRegSum : HTBaseWin03  // Form
    {
        #region 变量
        /// <summary>
        /// 统计数据表
        /// </summary>
        private DataTable _dtData;            // 数据表                        

        /// <summary>
        /// 合计
        /// </summary>
        private readonly string _HJ = "合计";
        #endregion

        #region 初始化
        /// <summary>
        /// 操作类
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// 日志
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 数据库
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();


        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmTRRegSum()
        {
            // Controls must exist before the handlers are attached and before InitWin and OpenWin
            // touch the pickers and buttons.
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin only sets default values and OpenWin only logs and checks rights, so no
            // query runs when the window opens.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
            // Defaults to today: the start is midnight and the end is 23:59:59. QueryData later
            // keeps only the date part of both.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // These two names go into the grid's MergeColumnNames list. They must match the SQL
            // aliases CourseTypeName and CourseName.
            htDataGridViewMerge1.MergeColumnNames.Add("CourseTypeName");
            htDataGridViewMerge1.MergeColumnNames.Add("CourseName");

        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Writes a UI log entry every time the form is built, before any rights check.
            string strRemark = "进入窗口 ★上课统计";
            this._BLLLog.Add(strRemark, HTLogType.UI, "");

            // 查询权限
            if (this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegSum_Query") == false)
            {
                // Without the query right, all five query buttons are disabled. The grid then
                // stays empty, because nothing else fills it.
                htButtonNormalQuery.Enabled = false;
                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }

            // 导出
            if (this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegSum_Export") == false)
            {
                // The export right is checked on its own, so an operator may be able to query but
                // not export, or the other way round.
                htButtonNormalExport.Enabled = false;
            }
        }
        #endregion

        #region 工作方法
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // An empty message is written first, which replaces the text of any earlier error.
            string strErr = "";

            WriteMsg(strErr, false);

            // 显示区
            htDateTimePickerStartDay.Focus();
            // Focus goes to the start picker and then the end picker, so focus ends on the end
            // picker before their values are read.
            htDateTimePickerEndDay.Focus();

            // 日期
            DateTime tDateStart = htDateTimePickerStartDay.Value.Date;
            // The time part is dropped from both pickers. For example, the 23:59:59 end set by the
            // day buttons becomes that day's midnight, and the filter below compares dates only.
            DateTime tDateEnd = htDateTimePickerEndDay.Value.Date;

            // SQL
            string strSQL = "";
            // RegType 10 rows feed the normal-class columns and RegType 20 rows feed the make-up
            // columns. TotalNum sums every RegType, so it equals TotalRegNum plus TotalPatchNum
            // only when no other type occurs. A row whose IsInVenue is neither 'Y' nor 'N' counts
            // in its type total but in neither of that type's In or NotIn columns. Style 121 cut
            // to 10 characters gives a yyyy-mm-dd string. That string compares correctly against
            // the formatted bounds, and both bounds are inclusive, so equal start and end dates
            // cover that whole day. ShowIndex is in the GROUP BY so that ORDER BY can use it.
            strSQL = "" 
            + " Select "
            + " TR_CourseType.CourseTypeName "

            + " ,TR_Course.CourseName "

            // 总上课数
            + " ,Sum(TR_TrainReg.RegNum) As TotalNum "

            // 普通上课数
            + " ,Sum(Case When TR_TrainReg.RegType = 10 Then TR_TrainReg.RegNum Else 0 End) As TotalRegNum "
            + " ,Sum(Case When TR_TrainReg.RegType = 10 And IsInVenue = 'Y' Then TR_TrainReg.RegNum Else 0 End) As TotalRegNumIn "
            + " ,Sum(Case When TR_TrainReg.RegType = 10 And IsInVenue = 'N' Then TR_TrainReg.RegNum Else 0 End) As TotalRegNumNotIn "

            // 补课数
            + " ,Sum(Case When TR_TrainReg.RegType = 20 Then TR_TrainReg.RegNum Else 0 End) As TotalPatchNum "
            + " ,Sum(Case When TR_TrainReg.RegType = 20 And IsInVenue = 'Y' Then TR_TrainReg.RegNum Else 0 End) As TotalPatchNumIn "
            + " ,Sum(Case When TR_TrainReg.RegType = 20 And IsInVenue = 'N' Then TR_TrainReg.RegNum Else 0 End) As TotalPatchNumNotIn "

            + " From TR_CourseType "
            + " ,TR_Course "
            + " ,TR_TrainSign "
            + " ,TR_TrainReg "

            + " Where TR_TrainReg.RowStatus = " + ((int)HTRowStatus.NORMAL).ToString()
            + " And TR_Course.CourseType = TR_CourseType.SysID "

            + " And TR_TrainReg.TrainSign = TR_TrainSign.SysID "
            + " And TR_TrainSign.Course = TR_Course.SysID "

            + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) >= '" + tDateStart.ToString("yyyy-MM-dd") + "'"
            + " And Convert(varchar(10) ,TR_TrainReg.RegTime ,121) <= '" + tDateEnd.ToString("yyyy-MM-dd") + "'"
            + " Group By TR_CourseType.CourseTypeName "
            + " ,TR_CourseType.ShowIndex "
            + " ,TR_Course.CourseName "
            + " ,TR_Course.ShowIndex "
            + " Order By TR_CourseType.ShowIndex "
            + " ,TR_Course.ShowIndex "
            ;

            // The -1 passed to GetDataBySQL is used as it stands.
            DataSet dsData = null;
            try
            {
                // Any exception from the database layer is caught here.
                dsData = this._BLLDB.GetDataBySQL(strSQL, -1);
            }
            catch (Exception ex)
            {
                // On failure, the message is shown and the method returns before _dtData is
                // replaced, so the grid keeps the previous result.
                strErr = ex.Message ;

                WriteMsg(strErr, true);

                return;
            }

            // Only the first table of the returned set is used.
            _dtData = dsData.Tables[0];

            // 合计统计
            SumMoney();

            // 填充列表
            FillData();

        }

        #region 合计统计
        /// <summary>
        /// 列表合计统计
        /// </summary>
        private void SumMoney()
        {
            // i counts the data rows. After the loop it is written into the total row's CourseName
            // cell.
            int i = 0;
            decimal dlTotalNum = 0;
            decimal dlTotalRegNum = 0;
            decimal dlTotalRegNumIn = 0;
            decimal dlTotalRegNumNotIn = 0;
            decimal dlTotalPatchNum = 0;
            decimal dlTotalPatchNumIn = 0;
            decimal dlTotalPatchNumNotIn = 0;
            // Each column is summed on its own, and DBNull cells are skipped instead of being
            // treated as errors.
            foreach (DataRow row in _dtData.Rows)
            {
                i++;

                if (row["TotalNum"] != DBNull.Value)
                {
                    dlTotalNum = dlTotalNum + Convert.ToDecimal(row["TotalNum"]);
                }
                if (row["TotalRegNum"] != DBNull.Value)
                {
                    dlTotalRegNum = dlTotalRegNum + Convert.ToDecimal(row["TotalRegNum"]);
                }
                if (row["TotalRegNumIn"] != DBNull.Value)
                {
                    dlTotalRegNumIn = dlTotalRegNumIn + Convert.ToDecimal(row["TotalRegNumIn"]);
                }
                if (row["TotalRegNumNotIn"] != DBNull.Value)
                {
                    dlTotalRegNumNotIn = dlTotalRegNumNotIn + Convert.ToDecimal(row["TotalRegNumNotIn"]);
                }
                if (row["TotalPatchNum"] != DBNull.Value)
                {
                    dlTotalPatchNum = dlTotalPatchNum + Convert.ToDecimal(row["TotalPatchNum"]);
                }
                if (row["TotalPatchNumIn"] != DBNull.Value)
                {
                    dlTotalPatchNumIn = dlTotalPatchNumIn + Convert.ToDecimal(row["TotalPatchNumIn"]);
                }
                if (row["TotalPatchNumNotIn"] != DBNull.Value)
                {
                    dlTotalPatchNumNotIn = dlTotalPatchNumNotIn + Convert.ToDecimal(row["TotalPatchNumNotIn"]);
                }

            }
            // The total row goes at the end of the same table. For example, three course rows with
            // TotalNum 2, 5 and 3 give a row labelled 合计 with CourseName 3 and TotalNum 10. An
            // empty result still gets a total row, with a count of 0 and all sums 0.
            DataRow rowSum = _dtData.NewRow();
            rowSum["CourseTypeName"] = this._HJ;
            rowSum["CourseName"] = i;
            rowSum["TotalNum"] = dlTotalNum;
            rowSum["TotalRegNum"] = dlTotalRegNum;
            rowSum["TotalRegNumIn"] = dlTotalRegNumIn;
            rowSum["TotalRegNumNotIn"] = dlTotalRegNumNotIn;
            rowSum["TotalPatchNum"] = dlTotalPatchNum;
            rowSum["TotalPatchNumIn"] = dlTotalPatchNumIn;
            rowSum["TotalPatchNumNotIn"] = dlTotalPatchNumNotIn;
            _dtData.Rows.Add(rowSum);
            // AcceptChanges marks the added total row and the queried rows as unchanged.
            _dtData.AcceptChanges();
        }
        #endregion

        #region 填充列表
        /// <summary>
        /// 填充列表
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewMerge1).BeginInit();

            // 清空数据
            htDataGridViewMerge1.DataSource = null;
            // Clearing DataSource and the columns makes the grid rebuild its columns from the new
            // table, so no column of an earlier binding is left over.
            htDataGridViewMerge1.Columns.Clear();

            // 填充数据
            htDataGridViewMerge1.DataSource = this._dtData.DefaultView;

            // 列表格式
            htDataGridViewMerge1.AllowUserToAddRows = false;
            htDataGridViewMerge1.AllowUserToDeleteRows = false;
            // Users may reorder and resize columns but cannot add, delete or resize rows. Only one
            // full row can be selected at a time.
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
            htDataGridViewMerge1.ColumnHeadersHeight = 28;

            // 外观列
            DataGridViewColumn colCourseTypeName = htDataGridViewMerge1.Columns["CourseTypeName"];
            // Each column below is looked up by its SQL alias. If an alias in QueryData is
            // renamed, the lookup returns null and setting its properties fails.
            colCourseTypeName.HeaderText = "课程类型";
            colCourseTypeName.Width = 130;
            colCourseTypeName.ReadOnly = true;
            colCourseTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCourseTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCourseTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 外观列
            DataGridViewColumn colCourseName = htDataGridViewMerge1.Columns["CourseName"];
            colCourseName.HeaderText = "课程";
            colCourseName.Width = 130;
            colCourseName.ReadOnly = true;
            colCourseName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCourseName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCourseName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 外观列
            DataGridViewColumn colTotalNum = htDataGridViewMerge1.Columns["TotalNum"];
            colTotalNum.HeaderText = "总上课数";
            colTotalNum.Width = 100;
            colTotalNum.ReadOnly = true;
            // The count columns use the format 0.00, so each count is shown with two decimal
            // places.
            colTotalNum.DefaultCellStyle.Format = "0.00";
            colTotalNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalNum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 外观列
            DataGridViewColumn colTotalRegNum = htDataGridViewMerge1.Columns["TotalRegNum"];
            colTotalRegNum.HeaderText = "上课数";
            colTotalRegNum.Width = 100;
            colTotalRegNum.ReadOnly = true;
            colTotalRegNum.DefaultCellStyle.Format = "0.00";
            colTotalRegNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalRegNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalRegNum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colTotalRegNumIn = htDataGridViewMerge1.Columns["TotalRegNumIn"];
            colTotalRegNumIn.HeaderText = "已入场";
            colTotalRegNumIn.Width = 100;
            colTotalRegNumIn.ReadOnly = true;
            colTotalRegNumIn.DefaultCellStyle.Format = "0.00";
            colTotalRegNumIn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalRegNumIn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalRegNumIn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colTotalRegNumNotIn = htDataGridViewMerge1.Columns["TotalRegNumNotIn"];
            colTotalRegNumNotIn.HeaderText = "未入场";
            colTotalRegNumNotIn.Width = 100;
            colTotalRegNumNotIn.ReadOnly = true;
            colTotalRegNumNotIn.DefaultCellStyle.Format = "0.00";
            colTotalRegNumNotIn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalRegNumNotIn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalRegNumNotIn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 外观列
            DataGridViewColumn colTotalPatchNum = htDataGridViewMerge1.Columns["TotalPatchNum"];
            colTotalPatchNum.HeaderText = "补课数";
            colTotalPatchNum.Width = 100;
            colTotalPatchNum.ReadOnly = true;
            colTotalPatchNum.DefaultCellStyle.Format = "0.00";
            colTotalPatchNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalPatchNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalPatchNum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colTotalPatchNumIn = htDataGridViewMerge1.Columns["TotalPatchNumIn"];
            colTotalPatchNumIn.HeaderText = "已入场";
            colTotalPatchNumIn.Width = 100;
            colTotalPatchNumIn.ReadOnly = true;
            colTotalPatchNumIn.DefaultCellStyle.Format = "0.00";
            colTotalPatchNumIn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalPatchNumIn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalPatchNumIn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colTotalPatchNumNotIn = htDataGridViewMerge1.Columns["TotalPatchNumNotIn"];
            colTotalPatchNumNotIn.HeaderText = "未入场";
            colTotalPatchNumNotIn.Width = 100;
            colTotalPatchNumNotIn.ReadOnly = true;
            colTotalPatchNumNotIn.DefaultCellStyle.Format = "0.00";
            colTotalPatchNumNotIn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalPatchNumNotIn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTotalPatchNumNotIn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)htDataGridViewMerge1).EndInit();
        }
        #endregion
        #endregion

        #region 界面操作事件
        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // The custom-range button uses whatever dates the pickers currently hold, without
            // changing them.
            QueryData();
        }

        /// <summary>
        /// 查询本日
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // DoEvents lets the pickers show their new values before QueryData blocks the UI
            // thread with the database call.
            System.Windows.Forms.Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查询昨日
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Covers yesterday: start is yesterday at midnight and end is one second before
            // today's midnight, which is 23:59:59 yesterday.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();
            QueryData();

        }

        /// <summary>
        /// 统计本月
        /// </summary>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // The range runs from the first day of the current month to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查询本年
        /// </summary>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // The range runs from 1 January of the current year to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently holds, including the total row. If no query has run,
            // the grid is empty.
            this.htDataGridViewMerge1.Export();
        }
        #endregion
    }
}
