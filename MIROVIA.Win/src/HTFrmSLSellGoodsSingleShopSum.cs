/*
 * Builds a sales summary for the current shop over a chosen day range. A query button sets the two
 * date pickers and calls QueryData, which sends one grouped SQL query per goods type and goods.
 * SumMoney then appends a totals row to the shared _dtData table, and FillData binds that table to
 * the merging grid and sets each column's header, width and format. The constructor must run
 * InitializeComponent before InitWin and OpenWin, because those read controls and this.Name that
 * the designer code sets up.
 */
using System;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 单店销售统计窗口
    /// </summary>
    public partial class HTFrmSLSellGoodsSingleShopSum : MIROVIA.Controls.HTBaseWin03
    {
        #region  - - - - -  属性定义 - - - - -

        /// <summary>
        /// Result table shared by QueryData, SumMoney and FillData; it stays null until the first
        /// successful query and is replaced whole by each later one.
        /// </summary>
        private System.Data.DataTable _dtData = null;
        /// <summary>
        /// Label written into the GoodsTypeName cell of the appended totals row, so that row
        /// differs from every real goods type in the merged first column.
        /// </summary>
        private readonly string _HJ = "合计";

        /// <summary>
        /// Both services and the data-access object come from GetInstance calls, so this form
        /// shares the instances those methods return rather than creating its own.
        /// </summary>
        MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();   //操作员服务对象
        BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        BLL.BLLDB _BLLDB = BLL.BLLDB.GetInstance();

        #endregion

        #region  - - - - -  初始化 - - - - -

        /// <summary>
        /// No query runs on open: the grid stays empty until one of the query buttons is clicked.
        /// </summary>
        public HTFrmSLSellGoodsSingleShopSum()
        {
            InitializeComponent();

            //按钮事件
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalQueryCurrDay.Click += htButtonNormalQueryCurrDay_Click;
            htButtonNormalQueryYesterDay.Click += htButtonNormalQueryYesterDay_Click;
            htButtonNormalQueryCurrMonth.Click += htButtonNormalQueryCurrMonth_Click;
            htButtonNormalQueryCurrYear.Click += htButtonNormalQueryCurrYear_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;

            //初始化窗口
            InitWin();
            //打开窗口
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Fills in the shop name, sets both pickers to today, and names GoodsTypeName as the
            // column whose cells the grid merges.
            htLabelVenueShop.Text = MIROVIA.Global.HTGlobalInfo.gsShopName;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Midnight tomorrow minus one second, i.e. 23:59:59 today; QueryData keeps only the
            // .Date part, so this still means today, inclusive.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Adds to whatever list the designer loaded from resources, so consecutive rows with
            // the same goods type are drawn as one merged cell.
            this.htDataGridViewMerge1.MergeColumnNames.Add("GoodsTypeName");
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Writes an entry to the log as the form opens, before any permission check.
            string sLogText = "进入窗口 ★单店销售统计";
            _BLLLog.Add(sLogText, MIROVIA.Model.HTLogType.Normal, "");

            // The permission key is the form Name set in the designer plus a suffix, e.g.
            // "HTFrmSLSellGoodsSingleShopSum_Query"; renaming the form changes the key that is
            // checked. A denied query right disables all five query buttons together.
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, this.Name + "_Query"))
            {
                htButtonNormalQuery.Enabled = false;

                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }

            // Export is checked on its own, so an operator may query without being able to export,
            // or the other way round.
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, this.Name + "_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
        }

        #endregion

        #region  - - - - -  查询相关 - - - - -

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Passes an empty message with false before the new query, so text from an earlier run
            // is replaced.
            WriteMsg("", false);

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            // Only the date part of each picker is used, so the range runs in whole days with both
            // ends inclusive whatever time the pickers hold.
            DateTime dt_SDay = htDateTimePickerStartDay.Value.Date;
            DateTime dt_EDay = htDateTimePickerEndDay.Value.Date;

            string sSQL = "";
            string sErr = "";

            System.Data.DataSet ds = null;

            #region  - - - - -  统计数据 - - - - -

            // Groups by type and goods name together with both ShowIndex columns, which the Order
            // By needs; two goods that share a name but differ in ShowIndex give two rows. Rows
            // split by the sign of SellNum: positive ones count as sales, negative ones as
            // returns, and zero ones only in the overall columns. With records of quantity 3, -1
            // and 0, RecordCount is 3, RecordCount_Sell 1 and RecordCount_Back 1. The date test
            // compares 10-character yyyy-mm-dd strings, which sort correctly because both are
            // fixed width and zero padded. A null shop id becomes an empty string, and single
            // quotes in it are doubled.
            sSQL = " Select "
                + " SL_GoodsType.GoodsTypeName "
                + " ,SL_Goods.GoodsName "
                + " ,Count(*) As  RecordCount "
                + " ,Sum(SL_SellGoods.SellNum) As SellNum "
                + " ,Sum(SL_SellGoods.CostValue) As CostValue "
                + " ,Sum(SL_SellGoods.RealValue) As RealValue "
                + " ,Sum(Case When SL_SellGoods.SellNum > 0 Then 1 Else 0 End) As RecordCount_Sell "
                + " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.SellNum Else 0 End) As SellNum_Sell "
                + " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.CostValue Else 0 End) As CostValue_Sell "
                + " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.RealValue Else 0 End) As RealValue_Sell "
                + " ,Sum(Case When SL_SellGoods.SellNum < 0 Then 1 Else 0 End) As RecordCount_Back "
                + " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.SellNum Else 0 End) As SellNum_Back "
                + " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.CostValue Else 0 End) As CostValue_Back "
                + " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.RealValue Else 0 End) As RealValue_Back "

                + " From SL_GoodsType "
                + " ,SL_Goods "
                + " ,SL_SellGoods "

                + " Where "
                + " SL_SellGoods.RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString()
                + " And SL_Goods.GoodsType = SL_GoodsType.SysID "
                + " And SL_SellGoods.Goods = SL_Goods.SysID "
                + " And Convert(varchar(10) ,SL_SellGoods.SellTime ,121) >= '" + dt_SDay.ToString("yyyy-MM-dd") + "' "
                + " And Convert(varchar(10) ,SL_SellGoods.SellTime ,121) <= '" + dt_EDay.ToString("yyyy-MM-dd") + "' "
                + " And SL_SellGoods.Shop = '" + (Global.HTGlobalInfo.gsShopSysID ?? "").Replace("'", "''") + "' "

                + " Group By SL_GoodsType.GoodsTypeName "
                + " ,SL_GoodsType.ShowIndex "
                + " ,SL_Goods.GoodsName "
                + " ,SL_Goods.ShowIndex "

                + " Order By "
                + " SL_GoodsType.ShowIndex "
                + " ,SL_Goods.ShowIndex "
                ;

            try
            {
                // Any exception is caught and its message shown; the method then returns before
                // _dtData and the grid are touched, so the previous result stays on screen.
                ds = _BLLDB.GetDataBySQL(sSQL, -1);
            }
            catch (Exception err)
            {
                sErr = err.Message;

                WriteMsg(sErr, true);
                return;
            }

            #endregion

            // The first table of the result set is taken as the whole report; its column names are
            // the SQL aliases that SumMoney and FillData look up by name.
            _dtData = ds.Tables[0];

            // The totals row must be added before FillData binds the table, otherwise it would not
            // be in the bound data.
            SumMoney();

            FillData();
        }

        /// <summary>
        /// 计算整体金额
        /// </summary>
        private void SumMoney()
        {
            // Sums every per-goods row into one totals row. A query that matched nothing still
            // yields a totals row with all values zero.
            int iCountAll = 0;
            int iCountSell = 0;
            int iCountBack = 0;

            decimal dSellNumAll = 0;
            decimal dCostValueAll = 0;
            decimal dRealValueAll = 0;
            decimal dSellNumSell = 0;
            decimal dCostValueSell = 0;
            decimal dRealValueSell = 0;
            decimal dSellNumBack = 0;
            decimal dCostValueBack = 0;
            decimal dRealValueBack = 0;

            // Runs only over the grouped rows from the query, because the totals row is created
            // after the loop ends.
            foreach (System.Data.DataRow oDR in _dtData.Rows)
            {
                // Each value is added only when it is not DBNull, so one empty aggregate cannot
                // make Convert throw and stop the whole sum.
                if (oDR["RecordCount"] != DBNull.Value)
                {
                    iCountAll += Convert.ToInt32(oDR["RecordCount"]);
                }
                if (oDR["RecordCount_Sell"] != DBNull.Value)
                {
                    iCountSell += Convert.ToInt32(oDR["RecordCount_Sell"]);
                }
                if (oDR["RecordCount_Back"] != DBNull.Value)
                {
                    iCountBack += Convert.ToInt32(oDR["RecordCount_Back"]);
                }

                if (oDR["SellNum"] != DBNull.Value)
                {
                    dSellNumAll += Convert.ToDecimal(oDR["SellNum"]);
                }
                if (oDR["CostValue"] != DBNull.Value)
                {
                    dCostValueAll += Convert.ToDecimal(oDR["CostValue"]);
                }
                if (oDR["RealValue"] != DBNull.Value)
                {
                    dRealValueAll += Convert.ToDecimal(oDR["RealValue"]);
                }

                // The sales and return sums are kept apart; return quantities and amounts come
                // from negative SellNum rows, so those totals are normally zero or below.
                if (oDR["SellNum_Sell"] != DBNull.Value)
                {
                    dSellNumSell += Convert.ToDecimal(oDR["SellNum_Sell"]);
                }
                if (oDR["CostValue_Sell"] != DBNull.Value)
                {
                    dCostValueSell += Convert.ToDecimal(oDR["CostValue_Sell"]);
                }
                if (oDR["RealValue_Sell"] != DBNull.Value)
                {
                    dRealValueSell += Convert.ToDecimal(oDR["RealValue_Sell"]);
                }
                if (oDR["SellNum_Back"] != DBNull.Value)
                {
                    dSellNumBack += Convert.ToDecimal(oDR["SellNum_Back"]);
                }
                if (oDR["CostValue_Back"] != DBNull.Value)
                {
                    dCostValueBack += Convert.ToDecimal(oDR["CostValue_Back"]);
                }
                if (oDR["RealValue_Back"] != DBNull.Value)
                {
                    dRealValueBack += Convert.ToDecimal(oDR["RealValue_Back"]);
                }
            }

            // GoodsName is left unset, so the totals row shows only the label in the type column
            // and blank in the goods column.
            System.Data.DataRow oDR2 = _dtData.NewRow();
            oDR2["GoodsTypeName"] = _HJ;

            oDR2["RecordCount"] = iCountAll;
            oDR2["RecordCount_Sell"] = iCountSell;
            oDR2["RecordCount_Back"] = iCountBack;

            oDR2["SellNum"] = dSellNumAll;
            oDR2["CostValue"] = dCostValueAll;
            oDR2["RealValue"] = dRealValueAll;
            oDR2["SellNum_Sell"] = dSellNumSell;
            oDR2["CostValue_Sell"] = dCostValueSell;
            oDR2["RealValue_Sell"] = dRealValueSell;
            oDR2["SellNum_Back"] = dSellNumBack;
            oDR2["CostValue_Back"] = dCostValueBack;
            oDR2["RealValue_Back"] = dRealValueBack;

            // Added after all sorted rows, so the totals row appears last in the grid.
            _dtData.Rows.Add(oDR2);
            // Marks every row, including the new totals row, as unchanged, so the table reports no
            // pending edits.
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// 填充数据至GRID
        /// </summary>
        private void FillData()
        {
            // Starts the ISupportInitialize pair that the EndInit call at the end of this method
            // closes.
            htDataGridViewMerge1.BeginInit();

            // Unbinding and clearing columns first makes the grid build its columns again from the
            // new table instead of keeping those from an earlier binding.
            htDataGridViewMerge1.DataSource = null;
            htDataGridViewMerge1.Columns.Clear();
            // Binds through DefaultView, so the grid shows the table's rows including the totals
            // row SumMoney added.
            htDataGridViewMerge1.DataSource = _dtData.DefaultView;

            // 禁止自动增加行
            htDataGridViewMerge1.AllowUserToAddRows = false;
            // 禁止用户动态增加、删除行
            htDataGridViewMerge1.AllowUserToDeleteRows = false;
            // 允许用户调整列的排列顺序
            htDataGridViewMerge1.AllowUserToOrderColumns = true;
            // 允许调整列宽
            htDataGridViewMerge1.AllowUserToResizeColumns = true;
            // 禁止调整行高
            htDataGridViewMerge1.AllowUserToResizeRows = false;

            // 单元格文字显示偏移量
            htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // 禁止自动调整列宽
            htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // 禁止自动调整行高
            htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // 启用列标题栏可调节高度
            htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // 启用行标题栏可调节宽度
            htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // 行是整体选择
            htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 禁止多行被同一时间选择
            htDataGridViewMerge1.MultiSelect = false;

            // 列标题高度
            htDataGridViewMerge1.ColumnHeadersHeight = 28;

            #region  - - - - -  列样式 - - - - -

            // Each column is found by its SQL alias; renaming an alias in QueryData without
            // changing it here leaves Columns[...] returning null and the next property set
            // throwing.
            DataGridViewColumn dgvc = null;

            // Widths, headers and alignment are set, but not display order, so columns appear in
            // the order the SELECT lists them.
            dgvc = htDataGridViewMerge1.Columns["GoodsTypeName"];
            dgvc.HeaderText = "商品类型";
            dgvc.Width = 130;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["GoodsName"];
            dgvc.HeaderText = "商品";
            dgvc.Width = 130;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Quantity and amount columns use the format "0.00", so 3 shows as 3.00; the three
            // count columns further down get no format and show as whole numbers.
            dgvc = htDataGridViewMerge1.Columns["SellNum"];
            dgvc.HeaderText = "总数量";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["CostValue"];
            dgvc.HeaderText = "原价总额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["RealValue"];
            dgvc.HeaderText = "实售总额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["SellNum_Sell"];
            dgvc.HeaderText = "销售数量";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["CostValue_Sell"];
            dgvc.HeaderText = "原价额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["RealValue_Sell"];
            dgvc.HeaderText = "实售额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["SellNum_Back"];
            dgvc.HeaderText = "退货数量";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["CostValue_Back"];
            dgvc.HeaderText = "原价额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["RealValue_Back"];
            dgvc.HeaderText = "实退额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The three count columns are centred, while quantity and amount columns are
            // right-aligned.
            dgvc = htDataGridViewMerge1.Columns["RecordCount"];
            dgvc.HeaderText = "总笔数";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["RecordCount_Sell"];
            dgvc.HeaderText = "销售笔数";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridViewMerge1.Columns["RecordCount_Back"];
            dgvc.HeaderText = "退货笔数";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion

            // Closes the BeginInit call made at the start, after all column settings are in place.
            htDataGridViewMerge1.EndInit();
        }

        #endregion

        #region  - - - - -  事件回调方法 - - - - -

        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Queries whatever range the user has put in the two pickers.
            QueryData();
        }
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // From midnight today to 23:59:59 today, the same range InitWin sets.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Handles pending window messages so the new picker values are drawn before QueryData
            // runs on the UI thread and blocks it.
            Application.DoEvents();
            QueryData();
        }
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Yesterday's midnight to today's midnight minus one second, i.e. yesterday 23:59:59;
            // after .Date both ends fall on yesterday, so exactly one day is counted.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // From the first day of the current month to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // From the first day of the current year to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Hands export to the grid control, which works on what it currently shows, including
            // the totals row after a query.
            htDataGridViewMerge1.Export();
        }

        #endregion

    }
}
