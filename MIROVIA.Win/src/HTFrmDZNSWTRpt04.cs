/*
 * Shows a date-range report in a grid with text filters on top. The time buttons set the start and
 * end pickers and call QueryData. QueryData runs a stored procedure through BLLDB and stores the
 * first result table in _dtData. FilterData builds a RowFilter on that table's DefaultView from
 * six text boxes, and FillData binds the view to the merge grid and sets up its named columns. The
 * filter button reuses _dtData without querying again, so the data flows one way: query, then
 * filter, then fill.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmDZNSWTRpt04 : HTBaseWin03
    {
        /// <summary>
        /// InitializeComponent must run first, because the handlers and InitWin below use the
        /// controls it creates.
        /// </summary>
        public HTFrmDZNSWTRpt04()
        {
            InitializeComponent();

            this.htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            this.htButtonNormalQueryCurrDay.Click += htButtonNormalQueryCurrDay_Click;
            this.htButtonNormalQueryYesterDay.Click += htButtonNormalQueryYesterDay_Click;
            this.htButtonNormalQueryCurrMonth.Click += htButtonNormalQueryCurrMonth_Click;
            this.htButtonNormalQueryCurrYear.Click += htButtonNormalQueryCurrYear_Click;
            this.htButtonNormalFilter.Click += HtButtonNormalFilter_Click;
            this.htButtonNormalExport.Click += htButtonNormalExport_Click;

            // Only the default range is set here. No query runs, so the grid stays empty until a
            // button is clicked.
            InitWin();
            OpenWin();
        }

        private void InitWin()
        {
            // Default range is today: midnight to 23:59:59, since tomorrow's midnight minus one
            // second is the last second of today.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        private void OpenWin()
        {
        }
        /// <summary>
        /// Holds the last query result. It is null until the first query succeeds, and FilterData
        /// and FillData both read it.
        /// </summary>
        private DataTable _dtData = null;
        private BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// The picker values go into the SQL text as quoted strings in yyyy-MM-dd HH:mm:ss form,
        /// followed by a literal 'Y' argument.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            DateTime dateTimeStart = htDateTimePickerStartDay.Value;
            DateTime dateTimeEnd = htDateTimePickerEndDay.Value;

            string sql = "";
            string strErr = "";

            //现金流量统计报表
            sql = "Exec up_HTDZNSWTRpt01 " + "'" + dateTimeStart.ToString("yyyy-MM-dd HH:mm:ss") + "'" + "  " + ",'" + dateTimeEnd.ToString("yyyy-MM-dd HH:mm:ss") + "'" + "  " + ",'Y' ";
            // A null DataSet means the query failed. The method then returns before replacing
            // _dtData, so the grid keeps showing the previous result.
            DataSet ds = _BLLDB.GetDataBySQL(sql, 0);
            if (ds == null)
            {
                MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the first table is used. Filtering right away means a new result still respects
            // whatever is typed in the filter boxes.
            _dtData = ds.Tables[0];
            FilterData();
        }
        /// <summary>
        /// Escapes text for a DataView LIKE pattern inside a single-quoted literal. Wildcard
        /// characters and brackets are wrapped in brackets so they match literally, and quotes are
        /// doubled. For example, 50% becomes 50[%] and O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        private void FilterData()
        {
            // Guards the case where the filter button is clicked before any query has loaded data.
            if (_dtData == null)
            {
                return;
            }
            // The always-true seed lets every condition be appended with " And ". Each non-empty
            // box adds a contains match, and all of them must hold. Shop A and class B give " 1 =1
            // And ShopName Like '%A%' And Class Like '%B%'".
            _dtData.DefaultView.RowFilter = " 1 =1 ";
            if (htTextBoxShopName.Text != "")
            {
                _dtData.DefaultView.RowFilter = _dtData.DefaultView.RowFilter + " And ShopName Like '%" + EscapeLikeValue(htTextBoxShopName.Text) + "%'";
            }
            if (htTextBoxClass.Text != "")
            {
                _dtData.DefaultView.RowFilter = _dtData.DefaultView.RowFilter + " And Class Like '%" + EscapeLikeValue(htTextBoxClass.Text) + "%'";
            }
            if (htTextBoxType.Text != "")
            {
                // The text box labelled 小类 filters the Item column, not a column named Type.
                _dtData.DefaultView.RowFilter = _dtData.DefaultView.RowFilter + " And Item Like '%" + EscapeLikeValue(htTextBoxType.Text) + "%'";
            }
            if (htTextBoxPayModeName.Text != "")
            {
                _dtData.DefaultView.RowFilter = _dtData.DefaultView.RowFilter + " And PayModeName Like '%" + EscapeLikeValue(htTextBoxPayModeName.Text) + "%'";
            }
            if (htTextBoxBillRecordNo.Text != "")
            {
                _dtData.DefaultView.RowFilter = _dtData.DefaultView.RowFilter + " And BillRecordNo Like '%" + EscapeLikeValue(htTextBoxBillRecordNo.Text) + "%'";
            }
            if (htTextBoxPayRecordNo.Text != "")
            {
                _dtData.DefaultView.RowFilter = _dtData.DefaultView.RowFilter + " And PayRecordNo Like '%" + EscapeLikeValue(htTextBoxPayRecordNo.Text) + "%'";
            }
            // The grid is rebuilt on every filter change, not just refreshed.
            FillData();
        }
        /// <summary>
        /// Clearing DataSource and Columns first makes the grid regenerate its columns from the
        /// view's schema. The lookups below then expect ShopName, Class, Item, PayModeName,
        /// PayValue, BillRecordNo and PayRecordNo to exist. A missing name returns null from
        /// Columns, and the next property set throws. Any other result columns keep the grid's
        /// default settings.
        /// </summary>
        private void FillData()
        {
            // Brackets the rebinding and column setup as one ISupportInitialize batch, closed by
            // EndInit at the end.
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

            DataGridViewColumn column = htDataGridViewMerge1.Columns["ShopName"];
            column.HeaderText = "分店";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewMerge1.Columns["Class"];
            column.HeaderText = "大类";
            column.Width = 130;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewMerge1.Columns["Item"];
            column.HeaderText = "小类";
            column.Width = 130;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewMerge1.Columns["PayModeName"];
            column.HeaderText = "付款方式";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewMerge1.Columns["PayValue"];
            column.HeaderText = "付款额";
            column.Width = 100;
            column.ReadOnly = true;
            // Shows amounts with two decimals; for example, 12.5 is displayed as 12.50.
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewMerge1.Columns["BillRecordNo"];
            column.HeaderText = "营业单号";
            column.Width = 180;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridViewMerge1.Columns["PayRecordNo"];
            column.HeaderText = "付款单号";
            column.Width = 180;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewMerge1.EndInit();
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// DoEvents lets the pickers repaint with the new range before the query runs on the UI
        /// thread.
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Yesterday runs from its midnight to 23:59:59, which is today's midnight minus one
            // second.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // The month range starts at 00:00 on the 1st and runs to the end of today, not the end
            // of the month.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // The year range starts at 00:00 on January 1 and also ends at the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// Reapplies the filter boxes to the cached result without running the stored procedure
        /// again.
        /// </summary>
        private void HtButtonNormalFilter_Click(object sender, EventArgs e)
        {
            FilterData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export is left entirely to the grid control; this form passes it nothing.
            htDataGridViewMerge1.Export();
        }
    }
}
