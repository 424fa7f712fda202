/*
 * Builds a spending report for a date range and shows it as a pivot table. QueryData runs a stored
 * procedure, then calls InitData, SetData, SumMoney and FillData in that order, all working on the
 * shared _dtData table and _dictColumn map. SetData turns each source row (Class, Item,
 * PayModeName, PayValue) into one row per Class/Item pair with one decimal column per distinct pay
 * mode, then appends a grand-total row. SumMoney fills the per-row and per-column totals, and
 * FillData binds the table's default view to the merging grid. Preset buttons reset both date
 * pickers and rerun the query; Export hands off to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 消费统计
    /// </summary>
    public partial class HTFrmRpt02 : HTBaseWin03
    {
        public HTFrmRpt02()
        {
            InitializeComponent();

            //事件
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);

            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // OpenWin has an empty body, so the grid stays empty until one of the query buttons is
            // clicked.
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// Marks the grand-total row. SumMoney finds that row by filtering Class on this text, so
        /// it must differ from every Class the query returns.
        /// </summary>
        private readonly string ZHJ = "总合计";

        BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// Rebuilt on every query by InitData, then reshaped by SetData. FillData binds its
        /// DefaultView.
        /// </summary>
        DataTable _dtData = null;
        /// <summary>
        /// Maps each pay mode name to its generated column name, such as "Column0". FillData uses
        /// the keys as column headers.
        /// </summary>
        Dictionary<string, string> _dictColumn = new Dictionary<string, string>();

        #region 窗体接口
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End of today: midnight of the next day minus one second, so a day D gives D 00:00:00
            // to D 23:59:59.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Class is added to the merge list once, here, because FillData rebinds the grid on
            // every query without touching this list.
            htDataGridViewMerge1.MergeColumnNames.Add("Class");
        }
        /// <summary>
        /// 打开
        /// </summary>
        private void OpenWin()
        {
        }
        #endregion

        #region 查询
        private void QueryData()
        {
            WriteMsg("", false);

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            DateTime dtStart = htDateTimePickerStartDay.Value;
            DateTime dtEnd = htDateTimePickerEndDay.Value;

            String strSQL = "";
            String strErrTitle = "ERR";

            // Only the date part of each picker is sent. An end value of D 23:59:59 is passed as
            // 'D', and the time is dropped.
            strSQL = "Exec up_HTRpt01 " +
                "'" + dtStart.ToString("yyyy-MM-dd") + "'  " +
                ",'" + dtEnd.ToString("yyyy-MM-dd") + "'  " +
                ",'N' ";

            DataSet dsData = _BLLDB.GetDataBySQL(strSQL);
            // On a null result the method warns and returns early, leaving the previous table and
            // grid unchanged.
            if (dsData == null)
            {
                MessageBox.Show(strErrTitle, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //数据
            InitData();
            // The first result table must have Class, Item, PayModeName and PayValue columns, and
            // PayValue must convert to decimal.
            SetData(dsData.Tables[0]);
            SumMoney();

            //清除过滤
            _dtData.DefaultView.RowFilter = "";
            _dtData.AcceptChanges();

            //填充
            FillData();
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// 初始化数据表
        /// </summary>
        private void InitData()
        {
            // A new table is built each time, so pay mode columns from an earlier date range do
            // not carry over.
            _dtData = new DataTable();

            DataColumn dc = null;
            dc = new DataColumn("Class", Type.GetType("System.String"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("Item", Type.GetType("System.String"));
            _dtData.Columns.Add(dc);
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="dtQuery"></param>
        private void SetData(DataTable dtQuery)
        {
            // Clearing the map restarts column numbering at Column0, in step with the new table
            // from InitData.
            _dictColumn.Clear();

            DataView dv = _dtData.DefaultView;

            string strClass = "";
            string strItem = "";
            string strPayModeName = "";
            decimal decPayValue = 0;
            string strColName = "";

            //数据行
            foreach (DataRow dr in dtQuery.Rows)
            {
                strClass = Convert.ToString(dr["Class"]);
                strItem = Convert.ToString(dr["Item"]);
                strPayModeName = Convert.ToString(dr["PayModeName"]);
                decPayValue = Convert.ToDecimal(dr["PayValue"]);

                //列
                if (!_dictColumn.ContainsKey(strPayModeName))
                {
                    // Column names come from the map's current count: the first pay mode seen
                    // becomes "Column0", the next new one "Column1", and so on.
                    strColName = "Column" + _dictColumn.Count.ToString();
                    _dictColumn.Add(strPayModeName, strColName);

                    _dtData.Columns.Add(strColName, Type.GetType("System.Decimal"));
                }
                strColName = _dictColumn[strPayModeName];

                //过滤
                dv.RowFilter = "Class = '" + strClass.Replace("'", "''") + "' And Item = '" + strItem.Replace("'", "''") + "' ";

                //行
                if (dv.Count == 0)
                {
                    DataRow drNew = _dtData.NewRow();

                    drNew["Class"] = strClass;
                    drNew["Item"] = strItem;

                    _dtData.Rows.Add(drNew);

                    _dtData.AcceptChanges();
                }

                //数据
                dv[0][strColName] = decPayValue;
            }

            //合计
            strColName = "SumMoney";
            // SumMoney is added after every pay mode column, so it comes last.
            _dtData.Columns.Add(strColName, Type.GetType("System.Decimal"));

            // The total row gets only Class = ZHJ here; SumMoney fills its amounts.
            DataRowView drv = dv.AddNew();
            drv["Class"] = ZHJ;
        }
        /// <summary>
        /// 合计金额
        /// </summary>
        private void SumMoney()
        {
            string strColName = "";
            decimal decValue = 0;

            // Per-row total over every column except Class and Item. SumMoney itself is still
            // DBNull when its own row is visited, so it adds nothing. Example: Column0 = 10,
            // Column1 = DBNull, Column2 = 5.5 gives 15.5.
            foreach (DataRow dr in _dtData.Rows)
            {
                decValue = 0;

                //每行合计
                foreach (DataColumn dc in _dtData.Columns)
                {
                    strColName = dc.ColumnName;

                    if (strColName.ToUpper() != "Class".ToUpper() &&
                        strColName.ToUpper() != "Item".ToUpper() &&
                        dr[strColName] != DBNull.Value)
                    {
                        decValue = decValue + Convert.ToDecimal(dr[strColName]);
                    }
                }

                dr["SumMoney"] = decValue;
            }

            DataView dv = _dtData.DefaultView;
            // ZHJ contains no quote, so it can go into the filter without escaping.
            dv.RowFilter = "Class = '" + ZHJ + "' ";
            DataRowView drv = dv[0];

            //每列合计
            foreach (DataColumn dc in _dtData.Columns)
            {
                strColName = dc.ColumnName;

                if (strColName.ToUpper() != "Class".ToUpper() &&
                    strColName.ToUpper() != "Item".ToUpper())
                {
                    decValue = 0;

                    foreach (DataRow dr in _dtData.Rows)
                    {
                        if (dr[strColName] != DBNull.Value)
                        {
                            decValue = decValue + Convert.ToDecimal(dr[strColName]);
                        }
                    }

                    drv[strColName] = decValue;
                }
            }
        }
        /// <summary>
        /// 填充Grid
        /// </summary>
        private void FillData()
        {
            htDataGridViewMerge1.BeginInit();

            // Clearing the DataSource and the columns removes the previous query's columns, so
            // columns are regenerated from the new table. The name lookups below depend on that.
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

            //大类
            DataGridViewColumn dgvColClass = htDataGridViewMerge1.Columns["Class"];
            dgvColClass.HeaderText = "大类";
            dgvColClass.Width = 150;
            dgvColClass.ReadOnly = true;
            dgvColClass.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColClass.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColClass.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //小类
            DataGridViewColumn dgvColItem = htDataGridViewMerge1.Columns["Item"];
            dgvColItem.HeaderText = "小类";
            dgvColItem.Width = 150;
            dgvColItem.ReadOnly = true;
            dgvColItem.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColItem.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColItem.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //合计
            DataGridViewColumn dgvColSumMoney = htDataGridViewMerge1.Columns["SumMoney"];
            dgvColSumMoney.HeaderText = "合计";
            dgvColSumMoney.Width = 100;
            dgvColSumMoney.ReadOnly = true;
            dgvColSumMoney.DefaultCellStyle.Format = "0.00";
            dgvColSumMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColSumMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvColSumMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //数据
            foreach (var item in _dictColumn.Keys)
            {
                DataGridViewColumn dgvColMoney = htDataGridViewMerge1.Columns[_dictColumn[item]];
                dgvColMoney.HeaderText = item;
                dgvColMoney.Width = 100;
                dgvColMoney.ReadOnly = true;
                dgvColMoney.DefaultCellStyle.Format = "0.00";
                dgvColMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvColMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvColMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            htDataGridViewMerge1.EndInit();
        }
        #endregion

        #region 工具条及菜单事件
        /// <summary>
        /// 统计
        /// </summary>
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        /// <summary>
        /// 统计今日
        /// </summary>
        void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Processes pending window messages, so the pickers show the new range before the
            // query runs.
            Application.DoEvents();

            QueryData();
        }
        /// <summary>
        /// 统计昨日
        /// </summary>
        void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Yesterday runs from D-1 00:00:00 to today's midnight minus one second, which is D-1
            // 23:59:59.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// 统计本月
        /// </summary>
        void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // From the first day of the current month up to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();

            QueryData();
        }
        /// <summary>
        /// 统计本年
        /// </summary>
        void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // From January 1 of the current year up to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export is implemented by the grid itself and uses whatever it currently shows.
            htDataGridViewMerge1.Export();
        }
        #endregion
    }
}
