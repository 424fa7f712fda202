/*
 * Builds a per-trainer commission report. The query button calls a stored procedure with a date
 * range and three text filters. Its two result sets are pivoted into one in-memory table, shown in
 * the merged-header grid. QueryData runs a fixed chain: InitData makes one row per employee SysID
 * with a four-column group per distinct course, InOutData adds each employee's adjustment,
 * SumMoney appends a row-total column and a grand-total row, and FillData rebinds the grid. These
 * steps share _dtData, _listCourse and _nFiledIndex, so they only work in that order; permission
 * checks at open can disable both buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.BLL;
using MIROVIA.Controls;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace MIROVIA.Win
{
    public partial class HTFrmTRTrainerFee : HTBaseWin03
    {
        /// <summary>
        /// Maps each distinct course name to its 1-based column-group index, so a course lands in
        /// the same CourseN/TotalMoneyN/FeeValueN/FeeMoneyN columns on every employee row. It is
        /// cleared at the start of each InitData.
        /// </summary>
        private Dictionary<string, int> _listCourse = new Dictionary<string, int>();
        private List<HREmpInfo> _listTrainer = new List<HREmpInfo>();

        private BLLHREmp _BLLTrainer = BLLHREmp.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();

        /// <summary>
        /// Pivoted result table, rebuilt on every query and bound to the grid through its
        /// DefaultView. After a failed query the previous table stays bound.
        /// </summary>
        private DataTable _dtData;
        /// <summary>
        /// Highest course-group index created so far, equal to the number of course groups;
        /// SumMoney loops from 1 up to this value.
        /// </summary>
        private int _nFiledIndex;

        public HTFrmTRTrainerFee()
        {
            InitializeComponent();
            // Handlers are wired before OpenWin runs, so a button that OpenWin disables keeps its
            // handler but can no longer be clicked.
            this.htButtonNormalQuery.Click += (htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += (htButtonNormalExport_Click);

            InitWin();
            OpenWin();
        }

        #region 业务操作
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
           
            // The default range is today: start at 00:00:00 and end at 23:59:59 (midnight of
            // tomorrow minus one second).
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string sErr = "";
            // The open event is logged before the permission checks, so it is recorded even for
            // operators with neither right.
            sErr = "进入窗口 ★教练佣金";
            _BLLLog.Add(sErr, HTLogType.OpenWin, "");
            // Each of the two permission keys is checked separately for the logged-in operator, so
            // an operator may be able to query but not export, or the reverse.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerFee_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerFee_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string sErr = "";
            WriteMsg("", false);
            //加载数据
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            DateTime dStartDay = htDateTimePickerStartDay.Value.Date;
            DateTime dEndDay = htDateTimePickerEndDay.Value.Date;
            string sSQL = "";
            // Only the date part of each picker is sent, so the end picker's 23:59:59 time does
            // not reach the procedure. Each text filter is trimmed, has single quotes doubled, and
            // is wrapped in % signs; an empty box sends '%%'.
            sSQL = " up_HTTRTrainFee  '" + htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "'  " +
                "   ,'" + htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "'  " +
                "   ,'%" + htTextBoxTrainerType.Text.Trim().Replace("'", "''") + "%'  " +
                "   ,'%" + htTextBoxTrainer.Text.Trim().Replace("'", "''") + "%'  " +
                "   ,'%" + htTextBoxCourse.Text.Trim().Replace("'", "''") + "%' ";
            DataSet dsData = null;
            try
            {
                // Any failure from the call is shown through WriteMsg and ends the query early,
                // leaving the grid bound to the last successful result.
                dsData = _BLLDB.GetDataBySQL(sSQL);
            }
            catch (Exception ex)
            {
                sErr = ex.Message;
                WriteMsg(sErr, true);
                return;
            }
            // The procedure must return at least two tables: per-employee course rows first, then
            // adjustment rows. InOutData and SumMoney index into columns made by the earlier
            // steps, so this order is needed.
            InitData(dsData.Tables[0]);
            InOutData(dsData.Tables[1]);
            SumMoney();
            FillData();
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData(DataTable dtData)
        {
            //初始化变量
            _dtData = new DataTable();
            DataColumn columnSysID = null;
            // The table starts with only the key and name columns; course columns are added as new
            // course names appear in the source rows.
            columnSysID = new DataColumn("SysID", System.Type.GetType("System.String"));
            _dtData.Columns.Add(columnSysID);
            DataColumn columnName = null;
            columnName = new DataColumn("EmpName", System.Type.GetType("System.String"));
            _dtData.Columns.Add(columnName);
            _listCourse.Clear();
            _nFiledIndex = 0;
            // One DataView is reused for lookups: setting RowFilter to a SysID narrows it to that
            // employee's row, if one already exists.
            DataView dvRet = _dtData.DefaultView;
            DataRowView drvRet = null;
            string sySysID = "";
            string sName = "";
            string sCourseName = "";
            decimal dTotalMoney = 0;
            decimal dFeeValue = 0;
            decimal dFeeMoney = 0;
            int nIndex = 0;
            foreach (DataRow aRow in dtData.Rows)
            {
                sySysID = Convert.ToString(aRow["SysID"]);
                sName = Convert.ToString(aRow["EmpName"]);
                sCourseName = Convert.ToString(aRow["CourseName"]);
                dTotalMoney = Convert.ToDecimal(aRow["TotalMoney"]);
                dFeeValue = Convert.ToDecimal(aRow["FeeValue"]);
                dFeeMoney = Convert.ToDecimal(aRow["FeeMoney"]);
                // Rows of one employee are grouped by SysID, not by name. A second source row for
                // the same SysID and course overwrites the first row's four values.
                dvRet.RowFilter = "SysID = '" + sySysID + "' ";
                if (dvRet.Count > 0)
                {
                    drvRet = dvRet[0];
                }
                else
                {
                    // AddNew adds a pending row to the view; EndEdit at the end of the iteration
                    // commits it before the filter changes for the next source row.
                    drvRet = dvRet.AddNew();
                    drvRet["SysID"] = sySysID;
                    drvRet["EmpName"] = sName;
                }
                //课程
                if (_listCourse.ContainsKey(sCourseName))
                {
                    nIndex = _listCourse[sCourseName];
                }
                else
                {
                    // Example: rows (E1, Yoga), (E1, Swim), (E2, Yoga) give Yoga index 1 and Swim
                    // index 2. The result is two output rows, and E2's Course2..FeeMoney2 cells
                    // stay DBNull.
                    _nFiledIndex++;
                    _listCourse.Add(sCourseName, _nFiledIndex);
                    nIndex = _nFiledIndex;
                    // Columns added after rows exist give those earlier rows DBNull in the new
                    // group, which SumMoney skips when adding.
                    columnSysID = new DataColumn("Course" + _nFiledIndex.ToString(), System.Type.GetType("System.String"));
                    _dtData.Columns.Add(columnSysID);
                    columnSysID = new DataColumn("TotalMoney" + _nFiledIndex.ToString(), System.Type.GetType("System.Decimal"));
                    _dtData.Columns.Add(columnSysID);
                    columnSysID = new DataColumn("FeeValue" + _nFiledIndex.ToString(), System.Type.GetType("System.Decimal"));
                    _dtData.Columns.Add(columnSysID);
                    columnSysID = new DataColumn("FeeMoney" + _nFiledIndex.ToString(), System.Type.GetType("System.Decimal"));
                    _dtData.Columns.Add(columnSysID);
                }
                drvRet["Course" +nIndex.ToString()] = sCourseName;
                drvRet["TotalMoney" + nIndex.ToString()] = dTotalMoney;
                drvRet["FeeValue" + nIndex.ToString()] = dFeeValue;
                drvRet["FeeMoney" + nIndex.ToString()] = dFeeMoney;
                drvRet.EndEdit();
            }
            // The filter is cleared so the shared DefaultView shows every row again for the later
            // steps and for the grid binding.
            dvRet.RowFilter = "";
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// 调整金额
        /// </summary>
        /// <param name="dtData"></param>
        private void InOutData(DataTable dtData)
        {
            DataColumn columnSysID = null;
            // The InOutMoney column is added even when the adjustment table is empty, because
            // SumMoney reads it on every row.
            columnSysID = new DataColumn("InOutMoney", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(columnSysID);
            string sySysID = "";
            decimal dInOutMoney = 0;
            DataView dvRet = _dtData.DefaultView;
            foreach (DataRow aRow in dtData.Rows)
            {
                sySysID = Convert.ToString(aRow["SysID"]);
                dInOutMoney = Convert.ToDecimal(aRow["InOutMoney"]);
               
                // An adjustment whose SysID has no course row is dropped. If several adjustment
                // rows share a SysID, the last one wins.
                dvRet.RowFilter = "SysID = '" + sySysID + "' ";
                if (dvRet.Count > 0)
                {
                    DataRowView drvRet = dvRet[0];
                    drvRet["InOutMoney"] = dInOutMoney;
                    drvRet.EndEdit();
                }
            }
            dvRet.RowFilter = "";
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// 汇总金额
        /// </summary>
        private void SumMoney()
        {
            //行
            DataColumn columnNew = null;
            // HJ holds each employee's total: all FeeMoneyN cells plus InOutMoney, with DBNull
            // cells skipped. Example: FeeMoney1 = 30, FeeMoney2 empty, InOutMoney = -5 gives HJ =
            // 25.
            columnNew = new DataColumn("HJ", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(columnNew);
            decimal dRowSum = 0;
            foreach (DataRow aRow in _dtData.Rows)
            {
                dRowSum = 0;
                foreach (DataColumn aColumn in _dtData.Columns)
                {
                    // Only FeeMoneyN column names contain "FeeMoney", so TotalMoneyN and FeeValueN
                    // do not enter the row total.
                    if ((aColumn.ColumnName.Contains("FeeMoney")) || (aColumn.ColumnName == "InOutMoney"))
                    {
                       
                        if (aRow[aColumn] != DBNull.Value)
                        {
                            dRowSum += Convert.ToDecimal(aRow[aColumn]);
                        }
                    }
                }
                aRow["HJ"] = dRowSum;
            }
            //合计
            DataRow rowSum = _dtData.NewRow();
            rowSum["EmpName"] = "合计";
            string sValueColumn = "";
            string sName = "";
            decimal dNumber = 0;
            decimal dMoney = 0;
            decimal dHJMoney = 0;
            decimal dInOutMoney = 0;
            // For each course group the total row sums TotalMoneyN and FeeMoneyN over all employee
            // rows. FeeValueN is left DBNull in that row.
            for (int nIndex = 1; nIndex <= _nFiledIndex; nIndex++)
            {
                sName = "";
                dNumber = 0;
                dMoney = 0;
                foreach (DataRow aRow in _dtData.Rows)
                {
                    // The course name comes from the first row whose CourseN cell is not empty. A
                    // DBNull cell converts to "", so the search continues past employees without
                    // that course.
                    if(sName=="")
                    {
                        sName = Convert.ToString(aRow["Course" + nIndex.ToString()]);
                    }
                    sValueColumn = "TotalMoney" + nIndex.ToString();
                    if (aRow[sValueColumn] != DBNull.Value)
                    {
                        dNumber += Convert.ToDecimal(aRow[sValueColumn]);
                    }
                    sValueColumn = "FeeMoney"+ nIndex.ToString();
                    if (aRow[sValueColumn] != DBNull.Value)
                    {
                        dMoney += Convert.ToDecimal(aRow[sValueColumn]);
                    }
                }
                rowSum["Course" + nIndex.ToString()] = sName;
                rowSum["TotalMoney" + nIndex.ToString()] = dNumber;
                rowSum["FeeMoney" + nIndex.ToString()] = dMoney;
            }
            dInOutMoney = 0;
            dHJMoney = 0;
            // The grand InOutMoney and HJ are summed before the total row is added, so the total
            // row is never counted in its own sums.
            foreach (DataRow aRow in _dtData.Rows)
            {
                
                sValueColumn = "InOutMoney";
                if (aRow[sValueColumn] != DBNull.Value)
                {
                    dInOutMoney += Convert.ToDecimal(aRow[sValueColumn]);
                }
                sValueColumn = "HJ";
                if (aRow[sValueColumn] != DBNull.Value)
                {
                    dHJMoney += Convert.ToDecimal(aRow[sValueColumn]);
                }
            }
            rowSum["InOutMoney"] = dInOutMoney;
            rowSum["HJ"] = dHJMoney;
            // The total row is appended last, after all employee rows, and carries the total label
            // in EmpName and no SysID.
            _dtData.Rows.Add(rowSum);
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// 加载列表
        /// </summary>
        private void FillData()
        {
            htDataGridViewMerge1.BeginInit();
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
            // SysID is kept in the table for row lookups but hidden in the grid.
            htDataGridViewMerge1.Columns["SysID"].Visible = false;
            // Exact names are tested first, then substring matches. Every CourseN, TotalMoneyN,
            // FeeValueN and FeeMoneyN column gets the same header for its kind, whatever its
            // index.
            foreach (DataGridViewColumn aCol in htDataGridViewMerge1.Columns)
            {
                if (aCol.Name == "EmpName")
                {
                    aCol.HeaderText = "教练";
                    aCol.Width = 100;
                    aCol.ReadOnly = true;
                    aCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    aCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    aCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else if (aCol.Name == "InOutMoney")
                {
                    aCol.HeaderText = "调整";
                    aCol.Width = 100;
                    aCol.ReadOnly = true;
                    aCol.DefaultCellStyle.Format = "0.00";
                    aCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else if (aCol.Name == "HJ")
                {
                    aCol.HeaderText = "合计";
                    aCol.Width = 100;
                    aCol.ReadOnly = true;
                    aCol.DefaultCellStyle.Format = "0.00";
                    aCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else if (aCol.Name.Contains("Course"))
                {
                    aCol.HeaderText = "课程";
                    aCol.Width = 100;
                    aCol.ReadOnly = true;
                    aCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    aCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    aCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else if (aCol.Name.Contains("TotalMoney"))
                {
                    aCol.HeaderText = "数量/金额";
                    aCol.Width = 100;
                    aCol.ReadOnly = true;
                    aCol.DefaultCellStyle.Format = "0.00";
                    aCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else if(aCol.Name.Contains("FeeValue"))
                {
                    aCol.HeaderText = "提成/比例";
                    aCol.Width = 100;
                    aCol.ReadOnly = true;
                    aCol.DefaultCellStyle.Format = "0.00";
                    aCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else if (aCol.Name.Contains("FeeMoney"))
                {
                    aCol.HeaderText = "提成金额";
                    aCol.Width = 100;
                    aCol.ReadOnly = true;
                    aCol.DefaultCellStyle.Format = "0.00";
                    aCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    aCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
            }
            htDataGridViewMerge1.EndInit();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export is delegated entirely to the grid control, so it uses whatever the grid
            // currently holds, including the total row.
            htDataGridViewMerge1.Export();
        }
        #endregion

        #region 窗口事件

        /// <summary>
        /// 查看数据
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // The Query button re-runs the whole chain from the stored procedure onward; nothing
            // from the previous result is reused.
            QueryData();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        #endregion
    }
}
