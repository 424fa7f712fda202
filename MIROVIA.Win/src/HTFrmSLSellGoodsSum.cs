/*
 * Shows a sales summary for one date range, grouped by goods type and goods, with sold and
 * returned records counted separately. The constructor wires the button clicks, sets the date
 * pickers to today, logs that the window was opened and disables buttons the operator has no
 * permission for. Each query button sets the two pickers and then calls QueryData. QueryData runs
 * one grouped SQL query and stores its first table in _dtData, which is the state these methods
 * share. SumMoney then appends a totals row to that table, and FillData rebinds the grid and
 * formats every column; SumMoney must run before FillData so the totals row is part of the bound
 * view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 销售统计（按商品统计，支持跨月查询）
    /// </summary>
    public partial class HTFrmSLSellGoodsSum : HTBaseWin03
    {
        /// <summary>
        /// 合计显示文本
        /// </summary>
        private readonly string _HJ = "合计";

        /// <summary>
        /// 操作权限
        /// </summary>
        private Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// 日志业务层
        /// </summary>
        private BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();

        /// <summary>
        /// 数据库业务层
        /// </summary>
        private BLL.BLLDB _BLLDB = BLL.BLLDB.GetInstance();

        /// <summary>
        /// 数据
        /// </summary>
        private DataTable _dtData = null;

        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmSLSellGoodsSum()
        {
            /// 默认初始化
            this.InitializeComponent();
            // The controls are created inside InitializeComponent, so these subscriptions have to
            // come after it. InitWin and OpenWin come after them too, so the buttons are fully
            // wired before OpenWin disables any of them.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            /// 窗口初始化
            this.InitWin();

            /// 窗口打开
            this.OpenWin();
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            // The default range is today. If the form opens on day D at 14:30, start is D 00:00:00
            // and end is D 23:59:59. QueryData keeps only the date part of each picker, so both
            // values select the single day D.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            ///定义合并列
            htDataGridViewMerge1.MergeColumnNames.Add("GoodsTypeName");
        }

        /// <summary>
        /// 窗口打开
        /// </summary>
        private void OpenWin()
        {
            // A log entry is written each time the form is built, before any permission check, so
            // it is recorded even when every button ends up disabled.
            string strOprtContent = "进入窗口 ★销售统计";
            this._BLLLog.Add(strOprtContent, Model.HTLogType.System, "");

            /// 查询
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoodsSum_Query") == false)
            {
                // One permission key controls all five query buttons together. When the check
                // returns false, the form can still open, but no query can be started from it.
                htButtonNormalQuery.Enabled = false;
                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }

            /// 导出
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoodsSum_Export") == false)
            {
                // Export has its own permission key, so an operator may be able to query but not
                // export, or the reverse.
                htButtonNormalExport.Enabled = false;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Called with an empty text and false before each query. The catch block below calls
            // it with the error text and true, so a message left from an earlier run is replaced.
            this.WriteMsg("", false);

            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            // Only the date parts are used, so the 23:59:59 set on the end picker is dropped. For
            // example, start D 00:00:00 and end D 23:59:59 both become day D, and the SQL below
            // compares whole days.
            DateTime dToday = htDateTimePickerStartDay.Value.Date;
            DateTime dEndDay = htDateTimePickerEndDay.Value.Date;

            /// 条件
            string strSQL = "";
            string strMsg = "";
            DataSet ds = null;

            // The three tables are joined in the WHERE clause, and only rows whose RowStatus
            // equals the value of HTRowStatus.Normail are counted. Convert with style 121 turns
            // SellTime into a yyyy-mm-dd text, and that text is compared with the picker dates.
            // Both ends are inclusive, and if start is later than end, no rows match. Each record
            // is split by the sign of SellNum. For goods rows with SellNum 2, -1 and 0, the result
            // is RecordCount 3, RecordCount_Sell 1, RecordCount_Back 1, SellNum 1, SellNum_Sell 2
            // and SellNum_Back -1. Grouping also includes both ShowIndex columns, which lets the
            // ORDER BY use them.
            strSQL =
                " Select " +
                "  SL_GoodsType.GoodsTypeName " +
                " ,SL_Goods.GoodsName " +
                " , " +
                "  Count(*) As " + " RecordCount " + 
                " ,Sum(SL_SellGoods.SellNum) As SellNum " +
                " ,Sum(SL_SellGoods.CostValue) As CostValue " +
                " ,Sum(SL_SellGoods.RealValue) As RealValue " +
                " , " +
                " Sum(Case When SL_SellGoods.SellNum > 0 Then 1 Else 0 End) As RecordCount_Sell " +
                " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.SellNum Else 0 End) As SellNum_Sell " +
                " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.CostValue Else 0 End) As CostValue_Sell " +
                " ,Sum(Case When SL_SellGoods.SellNum > 0 Then SL_SellGoods.RealValue Else 0 End) As RealValue_Sell " +
                " , " +
                " Sum(Case When SL_SellGoods.SellNum < 0 Then 1 Else 0 End) As RecordCount_Back " +
                " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.SellNum Else 0 End) As SellNum_Back " +
                " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.CostValue Else 0 End) As CostValue_Back " +
                " ,Sum(Case When SL_SellGoods.SellNum < 0 Then SL_SellGoods.RealValue Else 0 End) As RealValue_Back " +
                " " +
                " From SL_GoodsType ,SL_Goods ,SL_SellGoods " +
                " Where SL_SellGoods.RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normail).ToString() +
                " And SL_Goods.GoodsType = SL_GoodsType.SysID " +
                " And SL_SellGoods.Goods = SL_Goods.SysID " +
                " And Convert(varchar(10) ,SL_SellGoods.SellTime ,121) >= '" + dToday.ToString("yyyy-MM-dd") + "' " +
                " And Convert(varchar(10) ,SL_SellGoods.SellTime ,121) <= '" + dEndDay.ToString("yyyy-MM-dd") + "' " +
                " Group By " +
                " SL_GoodsType.GoodsTypeName " +
                " ,SL_GoodsType.ShowIndex " +
                " ,SL_Goods.GoodsName  " +
                " ,SL_Goods.ShowIndex " +
                " Order By SL_GoodsType.ShowIndex ,SL_Goods.ShowIndex " +
                " ";

            // On an exception the method shows the message and returns before touching _dtData, so
            // the grid keeps the previous result.
            try
            {
                ds = _BLLDB.GetDataBySQL(strSQL, -1);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                this.WriteMsg(strMsg, true);
                return;
            }

            // Only the first table is used, and it replaces whatever table the previous query left
            // in _dtData.
            _dtData = ds.Tables[0];
            ///合计
            SumMoney();
            ///绑定数据
            FillData();
        }

        /// <summary>
        /// 合计金额
        /// </summary>
        private void SumMoney()
        {
            // Running totals for the appended row. There is one for each numeric column the SQL
            // returns: the three counts as int, and the nine quantities and amounts as decimal.
            int iRecordCount = 0;
            int iRecordCount_Sell = 0;
            int iRecordCount_Back = 0;

            decimal dSellNum = 0;
            decimal dCostValue = 0;
            decimal dRealValue = 0;

            decimal dSellNum_Sell = 0;
            decimal dCostValue_Sell = 0;
            decimal dRealValue_Sell = 0;

            decimal dSellNum_Back = 0;
            decimal dCostValue_Back = 0;
            decimal dRealValue_Back = 0;

            // If the query returned no rows, this loop does nothing, and the totals row added
            // below holds zeros for every column.
            foreach (DataRow dr in _dtData.Rows)
            {
                // Each column is checked for DBNull before it is converted, so a null sum in any
                // group adds nothing instead of making Convert throw.
                if (dr["RecordCount"] != DBNull.Value)
                {
                    iRecordCount = iRecordCount + Convert.ToInt32(dr["RecordCount"]);
                }
                if (dr["RecordCount_Sell"] != DBNull.Value)
                {
                    iRecordCount_Sell = iRecordCount_Sell + Convert.ToInt32(dr["RecordCount_Sell"]);
                }
                if (dr["RecordCount_Back"] != DBNull.Value)
                {
                    iRecordCount_Back = iRecordCount_Back + Convert.ToInt32(dr["RecordCount_Back"]);
                }

                // SellNum equals SellNum_Sell plus SellNum_Back, because zero-quantity records add
                // 0 to both sides. CostValue and RealValue can differ from their _Sell plus _Back
                // parts, because records with SellNum 0 are counted only in the overall columns.
                if (dr["SellNum"] != DBNull.Value)
                {
                    dSellNum = dSellNum + Convert.ToDecimal(dr["SellNum"]);
                }
                if (dr["CostValue"] != DBNull.Value)
                {
                    dCostValue = dCostValue + Convert.ToDecimal(dr["CostValue"]);
                }
                if (dr["RealValue"] != DBNull.Value)
                {
                    dRealValue = dRealValue + Convert.ToDecimal(dr["RealValue"]);
                }

                if (dr["SellNum_Sell"] != DBNull.Value)
                {
                    dSellNum_Sell = dSellNum_Sell + Convert.ToDecimal(dr["SellNum_Sell"]);
                }
                if (dr["CostValue_Sell"] != DBNull.Value)
                {
                    dCostValue_Sell = dCostValue_Sell + Convert.ToDecimal(dr["CostValue_Sell"]);
                }
                if (dr["RealValue_Sell"] != DBNull.Value)
                {
                    dRealValue_Sell = dRealValue_Sell + Convert.ToDecimal(dr["RealValue_Sell"]);
                }

                if (dr["SellNum_Back"] != DBNull.Value)
                {
                    dSellNum_Back = dSellNum_Back + Convert.ToDecimal(dr["SellNum_Back"]);
                }
                if (dr["CostValue_Back"] != DBNull.Value)
                {
                    dCostValue_Back = dCostValue_Back + Convert.ToDecimal(dr["CostValue_Back"]);
                }
                if (dr["RealValue_Back"] != DBNull.Value)
                {
                    dRealValue_Back = dRealValue_Back + Convert.ToDecimal(dr["RealValue_Back"]);
                }

            }

            // NewRow gives a row with the table's own schema, so every column name set below has
            // to match an alias in the SQL. GoodsName is left unset and stays DBNull.
            DataRow drHJ = _dtData.NewRow();
            // The label goes into GoodsTypeName, the column InitWin adds to the grid's
            // MergeColumnNames.
            drHJ["GoodsTypeName"] = _HJ;
            drHJ["RecordCount"] = iRecordCount;
            drHJ["RecordCount_Sell"] = iRecordCount_Sell;
            drHJ["RecordCount_Back"] = iRecordCount_Back;

            drHJ["SellNum"] = dSellNum;
            drHJ["CostValue"] = dCostValue;
            drHJ["RealValue"] = dRealValue;

            drHJ["SellNum_Sell"] = dSellNum_Sell;
            drHJ["CostValue_Sell"] = dCostValue_Sell;
            drHJ["RealValue_Sell"] = dRealValue_Sell;

            drHJ["SellNum_Back"] = dSellNum_Back;
            drHJ["CostValue_Back"] = dCostValue_Back;
            drHJ["RealValue_Back"] = dRealValue_Back;

            // The row is added after the SQL-ordered rows, so it appears last in the grid until
            // the user sorts a column.
            _dtData.Rows.Add(drHJ);
            // This marks every row in the table, including the new totals row, as unchanged.
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FillData()
        {
            #region 准备数据

            ((System.ComponentModel.ISupportInitialize)this.htDataGridViewMerge1).BeginInit();
            // Clearing DataSource and Columns before rebinding discards the columns of the
            // previous query, so they are generated again from _dtData. The lookups by name below
            // depend on those generated columns. If a SQL alias is renamed, Columns[name] returns
            // null and the next property set throws NullReferenceException.
            this.htDataGridViewMerge1.DataSource = null;
            this.htDataGridViewMerge1.Columns.Clear();
            // Binding to DefaultView means that sorting in the grid changes the view's order,
            // while _dtData keeps its own row order.
            this.htDataGridViewMerge1.DataSource = _dtData.DefaultView;
            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
            // Users may drag columns into a new order and change their widths, but the row heights
            // are fixed.
            this.htDataGridViewMerge1.AllowUserToOrderColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeRows = false;
            this.htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMerge1.MultiSelect = false;
            // ColumnHeadersHeightSizeMode is set to EnableResizing on the line above, so this
            // fixed height of 28 is used instead of the designer's AutoSize.
            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            /// 商品类型
            DataGridViewColumn columnGoodsTypeName = this.htDataGridViewMerge1.Columns["GoodsTypeName"];
            // Text columns are left-aligned and wrap. Their widths of 130 apply because
            // AutoSizeColumnsMode was set to None above.
            columnGoodsTypeName.HeaderText = "商品类型";
            columnGoodsTypeName.Width = 130;
            columnGoodsTypeName.ReadOnly = true;
            columnGoodsTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 商品
            DataGridViewColumn columnGoodsName = this.htDataGridViewMerge1.Columns["GoodsName"];
            columnGoodsName.HeaderText = "商品";
            columnGoodsName.Width = 130;
            columnGoodsName.ReadOnly = true;
            columnGoodsName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 总数量
            DataGridViewColumn columnSellNum = this.htDataGridViewMerge1.Columns["SellNum"];
            columnSellNum.HeaderText = "总数量";
            columnSellNum.Width = 100;
            columnSellNum.ReadOnly = true;
            // Numeric columns use the custom format "0.00". For example, 3 shows as 3.00 and -1.5
            // shows as -1.50.
            columnSellNum.DefaultCellStyle.Format = "0.00";
            columnSellNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSellNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSellNum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 总原价
            DataGridViewColumn columnCostValue = this.htDataGridViewMerge1.Columns["CostValue"];
            columnCostValue.HeaderText = "原价总额";
            columnCostValue.Width = 100;
            columnCostValue.ReadOnly = true;
            columnCostValue.DefaultCellStyle.Format = "0.00";
            columnCostValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnCostValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnCostValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 总实收
            DataGridViewColumn columnRealValue = this.htDataGridViewMerge1.Columns["RealValue"];
            columnRealValue.HeaderText = "实售总额";
            columnRealValue.Width = 100;
            columnRealValue.ReadOnly = true;
            columnRealValue.DefaultCellStyle.Format = "0.00";
            columnRealValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnRealValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnRealValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 销售数量
            DataGridViewColumn columnSellNum_Sell = this.htDataGridViewMerge1.Columns["SellNum_Sell"];
            columnSellNum_Sell.HeaderText = "销售数量";
            columnSellNum_Sell.Width = 100;
            columnSellNum_Sell.ReadOnly = true;
            columnSellNum_Sell.DefaultCellStyle.Format = "0.00";
            columnSellNum_Sell.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSellNum_Sell.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSellNum_Sell.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 销售原价
            DataGridViewColumn columnCostValue_Sell = this.htDataGridViewMerge1.Columns["CostValue_Sell"];
            // The Sell and Back cost columns share the header text 原价额, so the user can tell them
            // apart only by where they sit in the grid.
            columnCostValue_Sell.HeaderText = "原价额";
            columnCostValue_Sell.Width = 100;
            columnCostValue_Sell.ReadOnly = true;
            columnCostValue_Sell.DefaultCellStyle.Format = "0.00";
            columnCostValue_Sell.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnCostValue_Sell.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnCostValue_Sell.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 销售实收
            DataGridViewColumn columnRealValue_Sell = this.htDataGridViewMerge1.Columns["RealValue_Sell"];
            columnRealValue_Sell.HeaderText = "实售额";
            columnRealValue_Sell.Width = 100;
            columnRealValue_Sell.ReadOnly = true;
            columnRealValue_Sell.DefaultCellStyle.Format = "0.00";
            columnRealValue_Sell.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnRealValue_Sell.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnRealValue_Sell.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 退货数量
            DataGridViewColumn columnSellNum_Back = this.htDataGridViewMerge1.Columns["SellNum_Back"];
            // Returned quantities are sums of negative SellNum values, so they show with a minus
            // sign, for example -2.00.
            columnSellNum_Back.HeaderText = "退货数量";
            columnSellNum_Back.Width = 100;
            columnSellNum_Back.ReadOnly = true;
            columnSellNum_Back.DefaultCellStyle.Format = "0.00";
            columnSellNum_Back.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSellNum_Back.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnSellNum_Back.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 退货原价
            DataGridViewColumn columnCostValue_Back = this.htDataGridViewMerge1.Columns["CostValue_Back"];
            columnCostValue_Back.HeaderText = "原价额";
            columnCostValue_Back.Width = 100;
            columnCostValue_Back.ReadOnly = true;
            columnCostValue_Back.DefaultCellStyle.Format = "0.00";
            columnCostValue_Back.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnCostValue_Back.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnCostValue_Back.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 退货实收
            DataGridViewColumn columnRealValue_Back = this.htDataGridViewMerge1.Columns["RealValue_Back"];
            columnRealValue_Back.HeaderText = "实退额";
            columnRealValue_Back.Width = 100;
            columnRealValue_Back.ReadOnly = true;
            columnRealValue_Back.DefaultCellStyle.Format = "0.00";
            columnRealValue_Back.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnRealValue_Back.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnRealValue_Back.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 总笔数
            DataGridViewColumn columnRecordCount = this.htDataGridViewMerge1.Columns["RecordCount"];
            // The count columns have no Format and are centered. They show the integer counts from
            // the SQL and the int totals from SumMoney.
            columnRecordCount.HeaderText = "总笔数";
            columnRecordCount.Width = 100;
            columnRecordCount.ReadOnly = true;
            columnRecordCount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnRecordCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnRecordCount.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 销售笔数
            DataGridViewColumn columnRecordCount_Sell = this.htDataGridViewMerge1.Columns["RecordCount_Sell"];
            columnRecordCount_Sell.HeaderText = "销售笔数";
            columnRecordCount_Sell.Width = 100;
            columnRecordCount_Sell.ReadOnly = true;
            columnRecordCount_Sell.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnRecordCount_Sell.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnRecordCount_Sell.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            /// 退货笔数
            DataGridViewColumn columnRecordCount_Back = this.htDataGridViewMerge1.Columns["RecordCount_Back"];
            columnRecordCount_Back.HeaderText = "退货笔数";
            columnRecordCount_Back.Width = 100;
            columnRecordCount_Back.ReadOnly = true;
            columnRecordCount_Back.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnRecordCount_Back.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnRecordCount_Back.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)this.htDataGridViewMerge1).EndInit();
            #endregion
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Runs the query with whatever dates the pickers currently hold.
            this.QueryData();
        }

        /// <summary>
        /// 统计本日
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // This sets the same range as InitWin: today's midnight to 23:59:59.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // DoEvents processes pending window messages, so the pickers can repaint with their
            // new values before the query runs.
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 统计昨日
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Start is yesterday's midnight, and end is today's midnight minus one second. On day
            // D, this gives D-1 00:00:00 to D-1 23:59:59, and QueryData reduces both to day D-1.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 统计本月
        /// </summary>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // The range runs from the first of the current month through today. On the first day
            // of a month, start and end fall on the same day.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 统计本年
        /// </summary>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // The range runs from January 1 of the current year through today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            System.Windows.Forms.Application.DoEvents();

            this.QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export is called on the grid control, which holds the rows from the last FillData,
            // including the totals row.
            this.htDataGridViewMerge1.Export();
        }
    }
}
