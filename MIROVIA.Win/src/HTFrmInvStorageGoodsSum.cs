/*
 * Runs an inventory summary query for a date range and shows the result in a grid, which can then
 * be exported. The constructor wires the Query and Export button clicks, sets default filter
 * values, writes an entry log, and disables each button the operator lacks permission for. A Query
 * click builds a call to the stored procedure up_HTInvStorageGoodsInOutSum from the two dates and
 * three filter texts, and runs it through the BLLDB singleton. The first result table is kept in
 * _dtData, and FillData rebinds the grid to it and restyles each known column.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Controls;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmInvStorageGoodsSum : HTBaseWin03
    {
        #region 构造函数

        /// <summary>
        /// InitializeComponent must run first because the handlers, InitWin and OpenWin all touch
        /// designer-created controls; OpenWin runs last so its permission checks act on buttons
        /// that are already wired.
        /// </summary>
        public HTFrmInvStorageGoodsSum()
        {

            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            InitWin();
            OpenWin();

        }

        #endregion

        //数据库接口
        private BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// Singleton services shared with the rest of the program: the operator-permission checker
        /// and the log writer used by OpenWin.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Holds the first table of the most recent successful query; null until then. FillData
        /// binds the grid to it, and a failed query leaves it unchanged.
        /// </summary>
        private DataTable _dtData = null;
        private void InitWin()
        {
            // Both pickers default to today: if today is day D, start is D 00:00:00 and end is D
            // 23:59:59. QueryData keeps only the date part, so the time portion never reaches the
            // query.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Empty filters are sent to the procedure as empty quoted strings ('').
            htTextBoxStorageInfo.Text = "";
            htTextBoxGoodsInfo.Text = "";
            htTextBoxGoodsTypeName.Text = "";
        }

        /// <summary>
        /// 打开窗口时调用的方法
        /// </summary>
        private void OpenWin()
        {
            // The entry is logged on every open, whatever permissions the operator has.
            string strNote = "进入窗口 ★库存统计";
            _BLLLog.Add(strNote, HTLogType.库存日志, "");

            // Each button is checked separately against its own function code, so an operator may
            // have Query without Export or the reverse; a disabled button raises no Click.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageGoodsSum_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageGoodsSum_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

        }

        
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any message left by the previous query before a new attempt.
            WriteMsg("", false);
            //焦点离开
            htDateTimePickerStartDay.Focus();
            // Moving focus onto each picker in turn takes it off whatever control was being edited
            // before Value is read below.
            htDateTimePickerEndDay.Focus();

            // Only the calendar day is used; both dates are sent as yyyy-MM-dd text.
            DateTime dtS = htDateTimePickerStartDay.Value.Date;
            DateTime dtE = htDateTimePickerEndDay.Value.Date;
            string strSQL = "";
            string strMsg = "";
            DataSet dsData = null;
            strSQL = " up_HTInvStorageGoodsInOutSum "
                + " '" + dtS.ToString("yyyy-MM-dd") + "' "
                + "," + "'" + htTextBoxStorageInfo.Text.Replace("'", "''") + "' "
                + "," + "'" + htTextBoxGoodsTypeName.Text.Replace("'", "''") + "' "
                + "," + "'" + htTextBoxGoodsInfo.Text.Replace("'", "''") + "' ";
            // The statement is the procedure name followed by five quoted positional arguments:
            // start date, end date, storage text, goods type text, goods text, and their order
            // must match the procedure's parameters. Each text has its single quotes doubled so it
            // stays inside its literal, e.g. a'b is sent as 'a''b'.
            strSQL = " up_HTInvStorageGoodsInOutSum "
                + " '" + dtS.ToString("yyyy-MM-dd") + "' "
                + "," + "'" + dtE.ToString("yyyy-MM-dd") + "' "
                + "," + "'" + htTextBoxStorageInfo.Text.Replace("'", "''") + "' "
                + "," + "'" + htTextBoxGoodsTypeName.Text.Replace("'", "''") + "' "
                + "," + "'" + htTextBoxGoodsInfo.Text.Replace("'", "''") + "' ";

            try
            {
                dsData = _BLLDB.GetDataBySQL(strSQL, -1);
            }
            catch (Exception exp)
            {
                // On any exception the message is shown with the error flag set and the method
                // returns, so the grid keeps showing the previous result.
                strMsg = exp.Message;
                this.WriteMsg(strMsg, true); return;
            }

            // Only Tables[0] of the returned set is used.
            _dtData = dsData.Tables[0];
            FillData();

        }

        /// <summary>
        /// 填充数据
        /// </summary>
        void FillData()
        {
            // Nulling DataSource and clearing Columns before rebinding makes the grid regenerate
            // its columns from the new table, so the lookups by name below see the current
            // result's columns.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            // Binding to the DefaultView lets column-header sorting act on the view without
            // reordering the table rows.
            htDataGridView1.DataSource = _dtData.DefaultView;

            //数据属性
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Auto-sizing is off because every column below gets an explicit width.
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // Overrides the designer's AutoSize header mode with a fixed 28-pixel header that the
            // user may still resize.
            htDataGridView1.ColumnHeadersHeight = 28;

            //列属性
            DataGridViewColumn dgvc;
            if (true)
            {
                // Thirteen result columns are styled by name, so the procedure's result must
                // contain each of them or the lookup yields no column to set. Text columns
                // (storage, goods type, goods) are left-aligned; count and value columns are
                // right-aligned.
                dgvc = htDataGridView1.Columns["StorageName"];
                dgvc.HeaderText = "仓库";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["GoodsTypeName"];
                dgvc.HeaderText = "商品类型";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["GoodsNoName"];
                dgvc.HeaderText = "商品";
                dgvc.Width = 120;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                // Count columns carry no format string and show the value as returned.
                dgvc = htDataGridView1.Columns["NumStart"];
                dgvc.HeaderText = "期初次";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["ValueStart"];
                dgvc.HeaderText = "期初值";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                // Value columns are shown with four decimals, e.g. 12.5 appears as 12.5000.
                dgvc.DefaultCellStyle.Format = "0.0000";
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["NumIn"];
                dgvc.HeaderText = "入库次";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["ValueIn"];
                dgvc.HeaderText = "入库值";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.DefaultCellStyle.Format = "0.0000";
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["NumOut"];
                dgvc.HeaderText = "出库次";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["ValueOut"];
                dgvc.HeaderText = "出库值";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.DefaultCellStyle.Format = "0.0000";
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["NumEnd"];
                dgvc.HeaderText = "期末次";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["ValueEnd"];
                dgvc.HeaderText = "期末值";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.DefaultCellStyle.Format = "0.0000";
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["NumCurr"];
                dgvc.HeaderText = "当前次";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                dgvc = htDataGridView1.Columns["ValueCurr"];
                dgvc.HeaderText = "当前值";
                dgvc.Width = 100;
                dgvc.ReadOnly = true;
                dgvc.DefaultCellStyle.Format = "0.0000";
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            }

            // Closes the BeginInit above so the grid applies the batched column changes at once.
            htDataGridView1.EndInit();

        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click reruns the full query with the current filter values; there is no caching
            // between clicks.
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export works on what the grid currently holds, so before any query it exports the
            // grid as it was built by the designer.
            htDataGridView1.Export();
        }
    }
}
