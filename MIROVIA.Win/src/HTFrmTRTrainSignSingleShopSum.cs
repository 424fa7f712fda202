/*
 * Shows the current shop's training sign-ups over a date range, grouped by course type and course,
 * with a count and a summed price per group and a total row at the end. The constructor wires the
 * buttons, sets default dates, writes a log entry and disables buttons the operator has no
 * permission for; no query runs until a button is clicked. Each query button sets the two pickers
 * and calls QueryData, which loads _dtData from SQL, then SumMoney appends the total row and
 * FillData rebinds the grid. _dtData is shared by these three, and SumMoney must run exactly once
 * per freshly loaded table and before FillData.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Win;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public partial class HTFrmTRTrainSignSingleShopSum : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Null until the first successful query; each successful query replaces it with the
        /// grouped rows plus one appended total row.
        /// </summary>
        private DataTable _dtData = null;     // 数据集
        /// <summary>
        /// Written into the CourseTypeName column of the total row that SumMoney appends.
        /// </summary>
        private readonly string _HJ = "合计";

        #region InstanceService
        /// <summary>
        /// Shared instances from GetInstance: _SVROprt checks operator permissions, _BLLLog writes
        /// the log, _BLLDB runs the report SQL.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        private MIROVIA.BLL.BLLDB _BLLDB = MIROVIA.BLL.BLLDB.GetInstance();
        #endregion
 
        #region 初始设置
        public HTFrmTRTrainSignSingleShopSum()
        {
            // Must come first, because the controls the handlers attach to are created here.
            InitializeComponent();

            // 注册菜单项点击事件
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new System.EventHandler(this.htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new System.EventHandler(this.htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new System.EventHandler(this.htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new System.EventHandler(this.htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);

            // InitWin fills defaults before OpenWin, which may then disable buttons by permission.
            InitWin();
            OpenWin();
        }

        private void InitWin()
        {
            // 场馆及分店名称
            this.htLabelVenueShop.Text = HTGlobalInfo.gsShopName;

            // 日期界面(只显示当日记录)
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Ends at 23:59:59 today, but QueryData reads only the .Date part, so the time has no
            // effect on the query.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // 设置需要合并的列
            this.htDataGridViewMerge1.MergeColumnNames.Add("CourseTypeName");
        }

        private void OpenWin()
        {
            // 写操作日志并检查操作权限
            string logtext = "进入窗口 ★单店报名统计";
            // Logged each time the form is built, before the permission checks.
            _BLLLog.Add(logtext, HTLogType.LoginForm, "");

            // The query and export permissions are checked separately, so an operator may be able
            // to export but not query, or the reverse.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainSignSingleShopSum_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainSignSingleShopSum_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
        }
        #endregion

        #region 查询数据
        private void QueryData()
        {
            this.WriteMsg("", false);
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            DateTime rq11;
            DateTime rq12;
            // Only the date parts are used, and both ends are inclusive; if the start is after the
            // end, no rows match and the grid shows only a zero total row.
            rq11 = htDateTimePickerStartDay.Value.Date;
            rq12 = htDateTimePickerEndDay.Value.Date;

            string sql = "";
            string msg = "";

            // Doubling single quotes keeps the shop ID inside its SQL literal; if gsShopSysID is
            // null, concatenation yields an empty string, giving Shop = ''.
            string shopSysID = HTGlobalInfo.gsShopSysID == null ? null : HTGlobalInfo.gsShopSysID.Replace("'", "''");

            // Style 121 formats SignTime as yyyy-mm-dd hh:mi:ss.mmm, so its first 10 characters
            // compare as strings like a date against 'yyyy-MM-dd'. ShowIndex columns are grouped
            // so Order By can sort on them; the aliases here are the column names SumMoney and
            // FillData look up.
            sql = " Select " +
                        " TR_CourseType.CourseTypeName " +
                        " ,TR_Course.CourseName " +
                        " ,Count(*) As  RecordCount " +
                        " ,Sum(TR_TrainSign.TrainPrice) As TrainPrice " +
                    " From " +
                        "TR_CourseType " +
                        ",TR_Course " +
                        ",TR_TrainSign " +
                    " Where " +
                        "TR_TrainSign.RowStatus = " + ((int)HTRowStatus.Normal).ToString() + " " +
                        "And TR_Course.CourseType = TR_CourseType.SysID " +
                        " And TR_TrainSign.Course = TR_Course.SysID " +
                        " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) >= '" + rq11.ToString("yyyy-MM-dd") + "' " +
                        " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) <= '" + rq12.ToString("yyyy-MM-dd") + "' " +
                        " And TR_TrainSign.Shop = '" + shopSysID + "' " +
                    " Group By " +
                        "TR_CourseType.CourseTypeName " +
                        ",TR_CourseType.ShowIndex " +
                        ",TR_Course.CourseName " +
                        ",TR_Course.ShowIndex " +
                    " Order By " +
                        "TR_CourseType.ShowIndex " +
                        ",TR_Course.ShowIndex ";

            DataSet ds = null;
            try
            {
                // On failure the error text is shown and the method returns, leaving the previous
                // _dtData and grid untouched.
                ds = _BLLDB.GetDataBySQL(sql, -1);
            }
            catch (Exception err)
            {
                msg = err.Message;
                this.WriteMsg(msg, true);
                return;
            }
            // Only the first result table is used.
            _dtData = ds.Tables[0];

            // 计算合计
            SumMoney();

            // 填充数据
            FillData();
        }
        #endregion

        #region 计算合计
        /// <summary>
        /// Totals every row of _dtData, skipping DBNull values. Example: rows with counts 3 and 2
        /// and prices 300.00 and DBNull give a total row of 5 and 300.00. Calling it twice on the
        /// same table would include the first total row and double the figures.
        /// </summary>
        private void SumMoney()
        {
            int RecordCount = 0;
            decimal TrainPrice = 0;
            foreach (DataRow dr in _dtData.Rows)
            {
                if (dr["RecordCount"] != System.DBNull.Value)
                {
                    RecordCount = RecordCount + Convert.ToInt32(dr["RecordCount"]);
                }
                if (dr["TrainPrice"] != System.DBNull.Value)
                {
                    TrainPrice = TrainPrice + Convert.ToDecimal(dr["TrainPrice"]);
                }
            }
            // CourseName is left unset, so the total row shows it as DBNull.
            DataRow drNew = _dtData.NewRow();
            drNew["CourseTypeName"] = _HJ;
            drNew["RecordCount"] = RecordCount;
            drNew["TrainPrice"] = TrainPrice;
            _dtData.Rows.Add(drNew);
            // Marks all rows, the total row included, as unchanged.
            _dtData.AcceptChanges();
        }
        #endregion

        #region 填充Grid
        /// <summary>
        /// Clearing DataSource and Columns before rebinding makes the grid regenerate its columns
        /// from the new table, so the settings below are applied to fresh columns each time.
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewMerge1).BeginInit();

            htDataGridViewMerge1.DataSource = null;
            htDataGridViewMerge1.Columns.Clear();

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
            htDataGridViewMerge1.ColumnHeadersHeight = 28;

            DataGridViewColumn dgvc = null;

            // Columns are found by the SQL alias names; if an alias changes, this lookup returns
            // null and the next line throws.
            dgvc = htDataGridViewMerge1.Columns["CourseTypeName"];
            dgvc.HeaderText = "课程类型";
            dgvc.Width = 130;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["CourseName"];
            dgvc.HeaderText = "课程";
            dgvc.Width = 130;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["RecordCount"];
            dgvc.HeaderText = "笔数";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["TrainPrice"];
            dgvc.HeaderText = "报名金额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            // Shows prices with two decimal places.
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)htDataGridViewMerge1).EndInit();
        }
        #endregion

        #region　查询按钮
        /// <summary>
        /// Queries whatever range the pickers currently hold, as picked by the user.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // 统计本日
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // DoEvents lets the pickers repaint with their new values before the synchronous query
            // runs.
            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // 统计昨日
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // Ends at 23:59:59 yesterday; after QueryData takes .Date, the range is yesterday
            // only.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // 统计本月
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }

        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // 统计本年
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }
        #endregion

        #region 导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Nothing here checks that a query has run; after a query, the grid being exported
            // contains the appended total row.
            htDataGridViewMerge1.Export();
        }
        #endregion

    } // end of class
} // end of namespace
