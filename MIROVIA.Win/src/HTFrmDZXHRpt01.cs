/*
 * Runs a date-range summary report and shows it in the merge grid. QueryData sends the two picker
 * dates to a stored procedure and takes the first result table as the report rows. SetPayData then
 * pivots the second table's per-pay-mode amounts into extra decimal columns, one per distinct pay
 * mode name, and appends a total row. SumMoney recomputes every row's BillValue and fills the
 * total row, and FillData binds and formats the grid. The steps must run in that order, because
 * each relies on m_dtData and _dictColumn as left by the one before.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 代购销汇总表
    /// </summary>
    public partial class HTFrmDZXHRpt01 : HTBaseWin03
    {
        #region 全局变量
        private BLLDB _BLLDB = BLLDB.GetInstance();

        /// <summary>
        /// Report table for the current query. It references the first result table itself, is
        /// widened with one decimal column per pay mode, and its DefaultView is the grid's data
        /// source.
        /// </summary>
        private DataTable m_dtData;

        /// <summary>
        /// Maps each pay mode name to a generated column name in first-seen order, so the first
        /// distinct name gets Column0 and the second gets Column1; FillData uses the keys as column
        /// headers.
        /// </summary>
        private Dictionary<string, string> _dictColumn = new Dictionary<string, string>();

        /// <summary>
        /// Class value of the appended total row; SumMoney finds that row by filtering on this
        /// text.
        /// </summary>
        private readonly string ZHJ = "总合计";
        #endregion

        #region [构造函数]
        public HTFrmDZXHRpt01()
        {
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // Runs after InitializeComponent because it sets values on the designer-created
            // pickers and grid.
            InitWin();
        }
        #endregion

        #region [窗体_初始化]
        private void InitWin()
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Default range is today from midnight to one second before the next midnight, e.g.
            // 00:00:00 to 23:59:59.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Registers the Class column in the merge grid's MergeColumnNames list.
            htDataGridView1.MergeColumnNames.Add("Class");
        }
        #endregion

        #region [查询数据]
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            DateTime day1 = this.htDateTimePickerStartDay.Value.Date;
            // Only the date parts are used, so the 23:59:59 end time becomes midnight of that day;
            // whether the end day is included is up to the procedure.
            DateTime day2 = this.htDateTimePickerEndDay.Value.Date;
            string sql = "";
            string errMsg = "";

            // Text command made of the procedure name followed by two quoted yyyy-MM-dd dates.
            sql = " up_HTDZXHRpt01  '" + day1.ToString("yyyy-MM-dd") + "'  ,'" + day2.ToString("yyyy-MM-dd") + "' ";
            DataSet ds = _BLLDB.GetDataBySQL(sql, 0);
            // A null result shows a warning and leaves the grid and m_dtData as they were.
            if (ds == null)
            {
                System.Windows.Forms.MessageBox.Show(errMsg, HTGlobalInfo.gsPrjTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Needs at least two result tables: report rows first, then pay-mode amounts.
            SetBillData(ds.Tables[0]);
            SetPayData(ds.Tables[1]);
            SumMoney();

            // SetPayData and SumMoney leave a row filter on the shared default view; clearing it
            // makes every row visible again before binding.
            m_dtData.DefaultView.RowFilter = "";
            m_dtData.AcceptChanges();

            FillData();
        }

        /// <param name="dtQuery">数据源</param>
        private void SetBillData(DataTable dtQuery)
        {
            m_dtData = dtQuery;
        }

        /// <param name="dtQuery">数据源</param>
        private void SetPayData(DataTable dtQuery)
        {
            // Cleared on each query so column numbering restarts at Column0 for the new table.
            _dictColumn.Clear();

            DataView _dataView = m_dtData.DefaultView;
            DataRowView _drv = null;

            string strClass = "";
            string strItem = "";
            string strPayModeName = "";
            decimal payValue = 0;
            string strCol = "";
            foreach (DataRow dr in dtQuery.Rows)
            {
                strClass = Convert.ToString(dr["Class"]);
                strItem = Convert.ToString(dr["Item"]);
                strPayModeName=Convert.ToString(dr["PayModeName"]);
                payValue = Convert.ToDecimal(dr["PayValue"]);
                // A pay mode not seen before gets the next generated name and a new decimal
                // column; rows without that mode keep DBNull there.
                if (!_dictColumn.ContainsKey(strPayModeName))
                {
                    strCol = "Column" + _dictColumn.Count.ToString();
                    _dictColumn.Add(strPayModeName, strCol);
                    m_dtData.Columns.Add(strCol, typeof(decimal));
                }
                strCol = _dictColumn[strPayModeName];

                // Single quotes are doubled so values containing quotes stay valid inside the
                // filter literal.
                _dataView.RowFilter = "Class = '" + strClass.Replace("'", "''") + "' And Item = '" + strItem.Replace("'", "''") + "' ";
                // With no matching Class/Item row, a new row is started through the view;
                // otherwise the first match is updated. A repeated Class/Item/pay mode overwrites
                // the earlier amount instead of adding to it.
                if (_dataView.Count == 0)
                {
                    _drv = _dataView.AddNew();

                    _drv["Class"] = strClass;
                    _drv["Item"] = strItem;
                }
                else
                {
                    _drv = _dataView[0];
                }
                _drv[strCol] = payValue;
            }

            // Total row with only Class set; SumMoney fills its amounts.
            _drv = _dataView.AddNew();
            _drv["Class"] = ZHJ;
        }

        /// <summary>
        /// 结算时按付款方式统计合计
        /// </summary>
        private void SumMoney()
        {
            decimal d = 0;
            // BillValue of each row is rebuilt as the sum of its pay-mode cells, skipping DBNull;
            // e.g. 10, DBNull and 5.5 give 15.5.
            foreach (DataRow dr in m_dtData.Rows)
            {
                d = 0;
                foreach (string strCol in _dictColumn.Values)
                {
                    if (dr[strCol] != DBNull.Value)
                    {
                        d += Convert.ToDecimal(dr[strCol]);
                    }
                }
                dr["BillValue"] = d;
            }


            decimal d2 = 0;
            DataView _dataView = m_dtData.DefaultView;
            _dataView.RowFilter = "Class = '" + ZHJ + "' ";
            // Takes the first row matching the total filter; this indexer throws if no row
            // matches.
            DataRowView _drv = _dataView[0];
            d = 0;
            // Each pay column is summed before its total cell is written, so the total row does
            // not count itself. For example, cells of 10 and 20 in Column0 and 5 in Column1 give
            // totals of 30 and 5 and a BillValue of 35.
            foreach (string strCol in _dictColumn.Values)
            {
                d2 = 0;
                foreach (DataRow dr in m_dtData.Rows)
                {
                    if (dr[strCol] != DBNull.Value)
                    {
                        d2 += Convert.ToDecimal(dr[strCol]);
                    }
                }
                _drv[strCol] = d2;
                d += d2;
            }
            _drv["BillValue"] = d;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            // Unbinding and clearing first makes the grid regenerate its columns from the current
            // table, including pay-mode columns added by this query.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            htDataGridView1.DataSource = m_dtData.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn _col;
            // Columns are looked up by name, so the first result table must contain Class, Item,
            // RecordCount and BillValue, or _col is null.
            _col = htDataGridView1.Columns["Class"];
            _col.HeaderText = "大类";
            _col.Width = 130;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            _col = htDataGridView1.Columns["Item"];
            _col.HeaderText = "小类";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = htDataGridView1.Columns["RecordCount"];
            _col.HeaderText = "数量";
            _col.Width = 100;
            _col.ReadOnly = true;
            _col.DefaultCellStyle.Format = "0.00";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = htDataGridView1.Columns["BillValue"];
            _col.HeaderText = "金额";
            _col.Width = 100;
            _col.ReadOnly = true;
            _col.DefaultCellStyle.Format = "0.00";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Pay-mode columns take the pay mode name as header text, in dictionary order.
            foreach (string strName in _dictColumn.Keys)
            {
                _col = htDataGridView1.Columns[_dictColumn[strName]];
                _col.HeaderText = strName;
                _col.Width = 100;
                _col.ReadOnly = true;
                _col.DefaultCellStyle.Format = "0.00";
                _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            htDataGridView1.EndInit();
        }
        #endregion

        #region [事件处理]
        #region [根据时间段查询信息]
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Processes pending window messages, such as the pickers repainting with their new
            // values, before the query runs.
            System.Windows.Forms.Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Yesterday runs from its midnight to one second before today's midnight.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Month range starts on day 1 of the current month and ends at the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 统计本年
        /// </summary>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Year range starts on January 1 of the current year and ends at the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();
            QueryData();
        }
        #endregion

        #region [HTButtonNormalExport_Click]
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid is currently showing; the export itself is handled by the
            // grid control.
            this.htDataGridView1.Export();
        }
        #endregion

        #endregion
    }
}
