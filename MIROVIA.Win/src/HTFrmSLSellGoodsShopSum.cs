/*
 * Builds a per-shop sales summary for a chosen date range and shows it in a merging grid. The
 * constructor wires the buttons, sets today as the default range and checks permissions; no data
 * loads until a query button is pressed. Each preset button first rewrites both date pickers, then
 * calls QueryData. QueryData runs one grouped SQL query, stores the result in _dtData, has
 * SumMoney append a total row, and has FillData rebind and format the grid. Export hands the
 * displayed grid to the grid's own Export method.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Win;

namespace MIROVIA.Win
{
    /// <summary>
    /// 销售统计
    /// </summary>
    public partial class HTFrmSLSellGoodsShopSum : HTBaseWin03
    {

        /// <summary>
        /// Holds the latest query result plus the appended total row. It is replaced on every
        /// successful query and is the table the grid is bound to.
        /// </summary>
        private DataTable _dtData;

        /// <summary>
        /// Text written into ShopName of the total row, so that row can be told apart from data
        /// rows.
        /// </summary>
        private readonly string _HJ = "合计";

        /// <summary>
        /// Shared instances taken from GetInstance: _SVROprt checks operator permissions, _BLLLog
        /// writes the log entry on opening, and _BLLDB runs the report SQL.
        /// </summary>
        private Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();
        private BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        private BLL.BLLDB _BLLDB = BLL.BLLDB.GetInstance();

        /// <summary>
        /// InitializeComponent must run first because it creates every control field that the
        /// following lines subscribe to and configure.
        /// </summary>
        public HTFrmSLSellGoodsShopSum()
        {
            InitializeComponent();

            // All five query buttons end in QueryData. Only this one uses the picker values as
            // they stand; the other four overwrite them first.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);

            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
 
            // InitWin sets the defaults, then OpenWin logs and applies permissions. Neither runs a
            // query, so the grid starts empty.
            InitWin();
            OpenWin();
        }

        #region [ 窗口相关 ]

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {

            // The end value is the last second of today, such as 23:59:59. QueryData keeps only
            // .Date of both pickers, so the default range is today to today, inclusive.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Registers the shop and goods-type columns with the grid's MergeColumnNames list.
            // This runs once per window; calling InitWin again would add the names a second time.
            htDataGridViewMerge1.MergeColumnNames.Add("ShopName");
            htDataGridViewMerge1.MergeColumnNames.Add("GoodsTypeName");

        }

        /// <summary>
        /// 打开窗口时的处理
        /// </summary>
        private void OpenWin()
        {

            // Records that the window was opened, logged as HTLogType.Exec with an empty third
            // argument.
            string _Comment = "进入窗口 ★分店销售统计";
            _BLLLog.Add(_Comment, HTLogType.Exec, "");

            // Without the query permission, all five query buttons are disabled. QueryData then
            // cannot be reached from the UI and the grid stays empty.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoodsShopSum_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;
            }

            // Export is checked under its own function key, so an operator may be able to query
            // but not export, or the reverse.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoodsShopSum_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }


        }

        #endregion

        #region [ 查询数据 ]

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Resets the message area with empty text before each run. The error path below calls
            // WriteMsg with true instead.
            WriteMsg("", false);

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            // Only the calendar date of each picker is used, so time parts set by the preset
            // buttons have no effect on the result.
            DateTime _StarDay = htDateTimePickerStartDay.Value.Date;
            DateTime _EndDay = htDateTimePickerEndDay.Value.Date;

            string _SQL = "";
            string _Msg = "";

            System.Data.DataSet _DS = null;

            // Joins goods type, goods, shop and sale rows through the WHERE clause, and keeps only
            // sale rows whose RowStatus equals HTRowStatus.Normal. Each group gets totals over all
            // its rows, then the same totals split by the sign of SellNum. Example: rows with
            // SellNum 3, -1 and 0 give RecordCount 3, RecordCount_Sell 1, RecordCount_Back 1,
            // SellNum 2, SellNum_Sell 3 and SellNum_Back -1. A zero-quantity row counts only in
            // the overall columns. The date test compares SellTime formatted with style 121 and
            // cut to 10 characters (yyyy-mm-dd) against the picker dates as strings. Because this
            // fixed-width form sorts like the dates themselves, both end days are inclusive. If
            // the start is after the end, no rows match.
            _SQL = " Select " +
                           " Mng_Shop.ShopName " +
                           " ,SL_GoodsType.GoodsTypeName " +
                           " ,SL_Goods.GoodsName " +
                           " ,Count(*) As RecordCount " + 
                           " ,Sum(SL_SellGoods.SellNum) As SellNum " + 
                           " ,Sum(SL_SellGoods.CostValue) As CostValue " +
                           " ,Sum(SL_SellGoods.RealValue) As RealValue " +
                           " ,Sum(Case When SL_SellGoods.SellNum > 0 Then 1 Else 0 End) As RecordCount_Sell " +
                           " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.SellNum Else 0 End) As SellNum_Sell " +
                           " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.CostValue Else 0 End) As CostValue_Sell " +
                           " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.RealValue Else 0 End) As RealValue_Sell " +
                           " ,Sum(Case When SL_SellGoods.SellNum < 0 Then 1 Else 0 End) As RecordCount_Back " +
                           " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.SellNum Else 0 End) As SellNum_Back " +
                           " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.CostValue Else 0 End) As CostValue_Back " +
                           " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.RealValue Else 0 End) As RealValue_Back " +
                           " From SL_GoodsType " +
                           " ,SL_Goods " +
                           " ,Mng_Shop " +
                           " ,SL_SellGoods " +
                           " Where SL_SellGoods.RowStatus = " + ((byte)HTRowStatus.Normal).ToString() +
                           " And SL_Goods.GoodsType = SL_GoodsType.SysID " +
                           " And SL_SellGoods.Goods = SL_Goods.SysID " +
                           " And SL_SellGoods.Shop = Mng_Shop.SysID " +
                           " And Convert(varchar(10) ,SL_SellGoods.SellTime ,121) >= '" + _StarDay.ToString("yyyy-MM-dd") + "' " +
                           " And Convert(varchar(10) ,SL_SellGoods.SellTime ,121) <= '" + _EndDay.ToString("yyyy-MM-dd") + "' ";


            // ShowIndex columns are grouped so SQL Server accepts them in ORDER BY. As a result,
            // two goods with the same name but different ShowIndex come out as separate rows.
            _SQL +=  " Group By Mng_Shop.ShopName " +
                         " ,Mng_Shop.ShowIndex " +
                         " ,SL_GoodsType.GoodsTypeName  " +
                         " ,SL_GoodsType.ShowIndex  " +
                         " ,SL_Goods.GoodsName  " +
                         " ,SL_Goods.ShowIndex ";

            // Ordering by display index keeps all rows of one shop together, and within it all
            // rows of one goods type, so equal values in the merge columns sit in adjacent rows.
            _SQL +=  " Order By Mng_Shop.ShowIndex " +
                         " ,SL_GoodsType.ShowIndex  " +
                         " ,SL_Goods.ShowIndex ";

            // GetDataBySQL is passed -1 as its second argument. On any exception the message is
            // shown and the method returns, so _dtData and the grid keep the previous result.
            try {
                _DS = _BLLDB.GetDataBySQL(_SQL, -1);

            } catch(Exception _err) {

                _Msg = _err.Message;

                WriteMsg(_Msg, true);
                return;
            }            

            // Only the first table of the returned DataSet is used. SumMoney and FillData both
            // work on this table.
            _dtData = _DS.Tables[0];

            // SumMoney must run before FillData so the total row is already in the table when it
            // is bound.
            SumMoney();

            FillData();

        }

        /// <summary>
        /// 计算合计
        /// </summary>
        private void SumMoney()
        {
            // Adds up every numeric column over all rows currently in _dtData, skipping DBNull
            // cells, and appends one total row. Counts are summed as int and quantities and
            // amounts as decimal. On an empty result the total row is still added, with every sum
            // zero. The method assumes the table does not yet hold a total row; a second call on
            // the same table would count the first total as data.
            int _RecordCount = 0;
            int _RecordCount_Sell = 0;
            int _RecordCount_Back = 0;

            decimal _SellNum = 0;
            decimal _CostValue = 0;
            decimal _RealValue = 0;

            decimal _SellNum_Sell = 0;
            decimal _CostValue_Sell = 0;
            decimal _RealValue_Sell = 0;

            decimal _SellNum_Back = 0;
            decimal _CostValue_Back = 0;
            decimal _RealValue_Back = 0;

            foreach (DataRow _dr in _dtData.Rows)
            {

                // Each cell is tested for DBNull before conversion. The conditional SUM columns
                // can yield NULL, for example when SellNum itself is NULL.
                if (_dr["RecordCount"] != System.DBNull.Value)
                    _RecordCount += Convert.ToInt32(_dr["RecordCount"]);

                if (_dr["RecordCount_Sell"] != System.DBNull.Value)
                    _RecordCount_Sell += Convert.ToInt32(_dr["RecordCount_Sell"]);

                if (_dr["RecordCount_Back"] != System.DBNull.Value)
                    _RecordCount_Back += Convert.ToInt32(_dr["RecordCount_Back"]);

                if (_dr["SellNum"] != System.DBNull.Value)
                    _SellNum += Convert.ToDecimal(_dr["SellNum"]);

                if (_dr["CostValue"] != System.DBNull.Value)
                    _CostValue += Convert.ToDecimal(_dr["CostValue"]);

                if (_dr["RealValue"] != System.DBNull.Value)
                    _RealValue += Convert.ToDecimal(_dr["RealValue"]);

                if (_dr["SellNum_Sell"] != System.DBNull.Value)
                    _SellNum_Sell += Convert.ToDecimal(_dr["SellNum_Sell"]);

                if (_dr["CostValue_Sell"] != System.DBNull.Value)
                    _CostValue_Sell += Convert.ToDecimal(_dr["CostValue_Sell"]);

                if (_dr["RealValue_Sell"] != System.DBNull.Value)
                    _RealValue_Sell += Convert.ToDecimal(_dr["RealValue_Sell"]);

                if (_dr["SellNum_Back"] != System.DBNull.Value)
                    _SellNum_Back += Convert.ToDecimal(_dr["SellNum_Back"]);

                if (_dr["CostValue_Back"] != System.DBNull.Value)
                    _CostValue_Back += Convert.ToDecimal(_dr["CostValue_Back"]);

                if (_dr["RealValue_Back"] != System.DBNull.Value)
                    _RealValue_Back += Convert.ToDecimal(_dr["RealValue_Back"]);
            }

            // NewRow takes the query's schema. Columns not set below, GoodsTypeName and GoodsName,
            // stay DBNull in the total row.
            DataRow _drNew = _dtData.NewRow();

            _drNew["ShopName"] = this._HJ;

            _drNew["RecordCount"] = _RecordCount;
            _drNew["RecordCount_Sell"] = _RecordCount_Sell;
            _drNew["RecordCount_Back"] = _RecordCount_Back;

            _drNew["SellNum"] = _SellNum;
            _drNew["CostValue"] = _CostValue;
            _drNew["RealValue"] = _RealValue;

            _drNew["SellNum_Sell"] = _SellNum_Sell;
            _drNew["CostValue_Sell"] = _CostValue_Sell;
            _drNew["RealValue_Sell"] = _RealValue_Sell;

            _drNew["SellNum_Back"] = _SellNum_Back;
            _drNew["CostValue_Back"] = _CostValue_Back;
            _drNew["RealValue_Back"] = _RealValue_Back;

            // Rows.Add appends at the end, so in the unsorted DefaultView the total row appears
            // after the last data row.
            _dtData.Rows.Add(_drNew);

            // Marks every row, including the new total, as Unchanged, so the table holds no
            // pending Added state.
            _dtData.AcceptChanges();

        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {

            ((ISupportInitialize)htDataGridViewMerge1).BeginInit();

            htDataGridViewMerge1.DataSource = null;
            htDataGridViewMerge1.Columns.Clear();

            htDataGridViewMerge1.DataSource = _dtData.DefaultView;

            //设置用户是否可以向 DataGridView 控件中添加行
            htDataGridViewMerge1.AllowUserToAddRows = false;
            //设置用户是否可以在不需要时删除行
            htDataGridViewMerge1.AllowUserToDeleteRows = false;
            //指定用户是否可以使用鼠标重排列 Windows 窗体 DataGridView 控件的列
            htDataGridViewMerge1.AllowUserToOrderColumns = true;
            //设置用户对 Windows 窗体 DataGridView 控件中列大小和行大小进行调整的能力
            htDataGridViewMerge1.AllowUserToResizeColumns = true;
            // Rows keep their template height and cannot be resized by the user; columns can be
            // resized and reordered.
            htDataGridViewMerge1.AllowUserToResizeRows = false;
            //设置默认的 Padding 属性
            htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            //获取或设置一个值，该值指示列宽如何确定（它们自动确定或由用户确定）
            htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //获取或设置行高如何确定（它们自动确定或由用户确定）
            htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //获取或设置列标题的行高的度量
            htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            //获取或设置行标题的列宽的度量
            htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
 
            //获取或设置一个值，该值指示 DataGridView 控件中的单元格选择模式
            htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //设置是否可以多选
            htDataGridViewMerge1.MultiSelect = false;

            // A fixed header height is set after EnableResizing, so it is the starting height and
            // the user may still drag it.
            htDataGridViewMerge1.ColumnHeadersHeight = 28;

            // Each lookup name must match a SELECT alias exactly. A renamed alias makes the lookup
            // return null, and the next line throws.
            DataGridViewColumn _dgvCol01 = htDataGridViewMerge1.Columns["ShopName"];
            _dgvCol01.HeaderText = "分店";
            _dgvCol01.Width = 130;
            _dgvCol01.ReadOnly = true;
            _dgvCol01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _dgvCol01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _dgvCol01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol02 = htDataGridViewMerge1.Columns["GoodsTypeName"];
            _dgvCol02.HeaderText = "商品类型";
            _dgvCol02.Width = 130;
            _dgvCol02.ReadOnly = true;
            _dgvCol02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _dgvCol02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _dgvCol02.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol03 = htDataGridViewMerge1.Columns["GoodsName"];
            _dgvCol03.HeaderText = "商品";
            _dgvCol03.Width = 130;
            _dgvCol03.ReadOnly = true;
            _dgvCol03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _dgvCol03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _dgvCol03.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Quantity and amount columns use the format "0.00": 3 shows as 3.00 and -1.5 as
            // -1.50. The return quantity column therefore shows negative figures, because the
            // query sums negative SellNum values.
            DataGridViewColumn _dgvCol11 = htDataGridViewMerge1.Columns["SellNum"];
            _dgvCol11.HeaderText = "总数量";
            _dgvCol11.Width = 100;
            _dgvCol11.ReadOnly = true;
            _dgvCol11.DefaultCellStyle.Format = "0.00";
            _dgvCol11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol12 = htDataGridViewMerge1.Columns["CostValue"];
            _dgvCol12.HeaderText = "原价总额";
            _dgvCol12.Width = 100;
            _dgvCol12.ReadOnly = true;
            _dgvCol12.DefaultCellStyle.Format = "0.00";
            _dgvCol12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol13 = htDataGridViewMerge1.Columns["RealValue"];
            _dgvCol13.HeaderText = "实售总额";
            _dgvCol13.Width = 100;
            _dgvCol13.ReadOnly = true;
            _dgvCol13.DefaultCellStyle.Format = "0.00";
            _dgvCol13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol13.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol21 = htDataGridViewMerge1.Columns["SellNum_Sell"];
            _dgvCol21.HeaderText = "销售数量";
            _dgvCol21.Width = 100;
            _dgvCol21.ReadOnly = true;
            _dgvCol21.DefaultCellStyle.Format = "0.00";
            _dgvCol21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol21.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol21.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol22 = htDataGridViewMerge1.Columns["CostValue_Sell"];
            _dgvCol22.HeaderText = "原价额";
            _dgvCol22.Width = 100;
            _dgvCol22.ReadOnly = true;
            _dgvCol22.DefaultCellStyle.Format = "0.00";
            _dgvCol22.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol22.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol23 = htDataGridViewMerge1.Columns["RealValue_Sell"];
            _dgvCol23.HeaderText = "实售额";
            _dgvCol23.Width = 100;
            _dgvCol23.ReadOnly = true;
            _dgvCol23.DefaultCellStyle.Format = "0.00";
            _dgvCol23.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol23.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol23.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol31 = htDataGridViewMerge1.Columns["SellNum_Back"];
            _dgvCol31.HeaderText = "退货数量";
            _dgvCol31.Width = 100;
            _dgvCol31.ReadOnly = true;
            _dgvCol31.DefaultCellStyle.Format = "0.00";
            _dgvCol31.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol31.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol31.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol32 = htDataGridViewMerge1.Columns["CostValue_Back"];
            _dgvCol32.HeaderText = "原价额";
            _dgvCol32.Width = 100;
            _dgvCol32.ReadOnly = true;
            _dgvCol32.DefaultCellStyle.Format = "0.00";
            _dgvCol32.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol32.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol32.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol33 = htDataGridViewMerge1.Columns["RealValue_Back"];
            _dgvCol33.HeaderText = "实退额";
            _dgvCol33.Width = 100;
            _dgvCol33.ReadOnly = true;
            _dgvCol33.DefaultCellStyle.Format = "0.00";
            _dgvCol33.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol33.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _dgvCol33.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Count columns are whole numbers, so they get no format string and are centred.
            DataGridViewColumn _dgvCol41 = htDataGridViewMerge1.Columns["RecordCount"];
            _dgvCol41.HeaderText = "总笔数";
            _dgvCol41.Width = 100;
            _dgvCol41.ReadOnly = true;
            _dgvCol41.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _dgvCol41.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _dgvCol41.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol42 = htDataGridViewMerge1.Columns["RecordCount_Sell"];
            _dgvCol42.HeaderText = "销售笔数";
            _dgvCol42.Width = 100;
            _dgvCol42.ReadOnly = true;
            _dgvCol42.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _dgvCol42.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _dgvCol42.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _dgvCol43 = htDataGridViewMerge1.Columns["RecordCount_Back"];
            _dgvCol43.HeaderText = "退货笔数";
            _dgvCol43.Width = 100;
            _dgvCol43.ReadOnly = true;
            _dgvCol43.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _dgvCol43.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _dgvCol43.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((ISupportInitialize)htDataGridViewMerge1).EndInit();

        }

        #endregion

        #region [ 控件响应 ]

        /// <summary>
        /// Queries the range currently in the pickers, including dates the user typed or picked by
        /// hand.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }
        
        /// <summary>
        /// Sets today from 00:00:00 to 23:59:59. Application.DoEvents processes pending window
        /// messages, so the pickers repaint with the new values before QueryData runs on this same
        /// UI thread.
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();

            this.QueryData();

        }

        /// <summary>
        /// Start is yesterday at midnight. End is today's midnight minus one second, which is
        /// yesterday 23:59:59, so after .Date both bounds are yesterday.
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// Start is day 1 of the current month and end is today. Pressed on the 15th, the range
        /// covers days 1 through 15 inclusive.
        /// </summary>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// Start is January 1 of the current year and end is today, both inclusive after QueryData
        /// drops the time parts.
        /// </summary>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// No query is run here; the grid's own Export method is called. The button is disabled
        /// when the operator lacks the export permission.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.htDataGridViewMerge1.Export();
        }

        #endregion

    }

}
