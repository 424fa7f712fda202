/*
 * Sums stock movements of the sell-transfer type and shows the totals in a grid that can be
 * exported. Each row covers one warehouse, goods type and goods, with quantity, cost, sales and
 * profit for the chosen date range and text filters. The constructor hooks the two buttons, fills
 * default filter values in InitWin, then in OpenWin logs the window opening and disables each
 * button the current operator has no right to use. A query click runs QueryData, which builds the
 * SQL, stores the first result table in _dtData and calls FillData to bind and format the grid.
 * Export works on whatever the grid currently shows.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 库存销售统计
    /// </summary>
    public partial class HTFrmInvStorageGoodsSellSum : HTBaseWin03
    {

        #region ==============  变量定义  ==============

        //数据库访问业务处理类
        BLLDB _BLLDB = BLLDB.GetInstance();

        //操作员业务逻辑处理类
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        //系统日志业务逻辑类
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Holds the result of the last successful query and stays null until the first one.
        /// FillData reads it, so it is only called after QueryData has assigned it.
        /// </summary>
        private DataTable _dtData = null;

        #endregion



        #region ==============  窗体体初始化  ==============

        /// <summary>
        /// 库存销售统计
        /// </summary>
        public HTFrmInvStorageGoodsSellSum()
        {
            // Creates the controls, so the handler wiring below must come after it.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            InitWin();

            OpenWin();
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            //日志
            string msg = "进入窗口 ★库存销售统计";
            _BLLLog.Add(msg, HTLogType.OpenWindow);


            //权限控制
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageGoodsSellSum_Query") == false)
            {
                // Rights are checked per operator through HTGlobalInfo.gsOprtSysID. A disabled
                // button raises no Click, so its handler never runs for that operator.
                this.htButtonNormalQuery.Enabled = false;
            }

            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageGoodsSellSum_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            //1. 加载控件值

            //默认查询时间
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // For day D this gives D 00:00:00 to D 23:59:59. QueryData keeps only the date part of
            // both pickers, so the time only shows in the defaults.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxStorageInfo.Text = "";
            this.htTextBoxGoodsInfo.Text = "";
            this.htTextBoxGoodsTypeName.Text = "";
        }




        #endregion



        #region ==============  私有方法  ==============

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private string EscapeSql(string value)
        {
            // Doubles each single quote so user text stays inside its quoted SQL literal: a'b
            // becomes a''b. The characters % and _ are left as they are, so they keep their LIKE
            // meaning.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message before the new query reports.
            this.WriteMsg("");

            //查询条件
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            // Both bounds are whole days, and the end day counts too. Convert with style 121 into
            // varchar(10) cuts InOutTime to a yyyy-mm-dd string. Any movement during the end day
            // therefore equals the end string and passes the <= test.
            DateTime dt01 = this.htDateTimePickerStartDay.Value.Date;
            DateTime dt02 = this.htDateTimePickerEndDay.Value.Date;
            string sqlWhere = "";

            string msg = "";
            // Only rows with normal status and the sell-transfer in/out type are summed, joined to
            // warehouse, goods and goods type. ProfitValue is the sum of sales minus cost per row:
            // sales of 120 and cost of 80 give 40.
            DataSet ds = null;

            //1. 查询当前时段的数据
            sqlWhere =
                " Select  " +
                " Inv_Storage.StorageName  " +
                " ,SL_GoodsType.GoodsTypeName  " +
                " ,SL_Goods.GoodsName + '[' + SL_Goods.GoodsNo As GoodsNoName  " +
                " ,Sum(Inv_StorageInOut.OutValue) As OutValue  " +
                " ,Sum(Inv_StorageInOut.OutMoney) As OutMoney  " +
                " ,Sum(Inv_StorageInOut.SellMoney) As SellMoney  " +
                " ,Sum(Inv_StorageInOut.SellMoney - Inv_StorageInOut.OutMoney) As ProfitValue  " +
                " From Inv_StorageInOut ,Inv_Storage ,SL_Goods ,SL_GoodsType  " +
                " Where Inv_StorageInOut.RowStatus = " + ((Int32)HTRowStatus.Normal).ToString() +
                " And Inv_StorageInOut.Goods = SL_Goods.SysID  " +
                " And Inv_StorageInOut.Storage = Inv_Storage.SysID  " +
                " And SL_Goods.GoodsType = SL_GoodsType.SysID  " +
                " And Inv_StorageInOut.InOutType = " + ((Int32)HTStorageInOutType.GoodsTransSellExcel).ToString() + " " +
                " And Convert(varchar(10) ,Inv_StorageInOut.InOutTime ,121) >= '" + dt01.ToString("yyyy-MM-dd") + "' " +
                " And Convert(varchar(10) ,Inv_StorageInOut.InOutTime ,121) <= '" + dt02.ToString("yyyy-MM-dd") + "' ";

            //查询条件
            if (this.htTextBoxStorageInfo.Text != "")
            {
                // Each filled box adds an AND condition with a substring match. An empty box adds
                // no condition.
                sqlWhere += " And Inv_Storage.StorageName Like '%" + EscapeSql(this.htTextBoxStorageInfo.Text) + "%'";
            }
            if (this.htTextBoxGoodsTypeName.Text != "")
            {
                sqlWhere += " And SL_GoodsType.GoodsTypeName Like '%" + EscapeSql(this.htTextBoxGoodsTypeName.Text) + "%' ";
            }
            if (this.htTextBoxGoodsInfo.Text != "")
            {
                // Goods text matches if it occurs in any one of the number, name, spell code or
                // scan code.
                sqlWhere +=
                    " And (SL_Goods.GoodsNo Like '%" + EscapeSql(this.htTextBoxGoodsInfo.Text) + "%' " +
                    " Or SL_Goods.GoodsName Like '%" + EscapeSql(this.htTextBoxGoodsInfo.Text) + "%' " +
                    " Or SL_Goods.SpellCode Like '%" + EscapeSql(this.htTextBoxGoodsInfo.Text) + "%' " +
                    " Or SL_Goods.ScanCode Like '%" + EscapeSql(this.htTextBoxGoodsInfo.Text) + "%' " +
                    ") ";
            }

            //查询条件
            sqlWhere += " Group By Inv_Storage.StorageName ,SL_GoodsType.GoodsTypeName ,SL_Goods.GoodsName + '[' + SL_Goods.GoodsNo ";

            // The Group By repeats the GoodsNoName expression exactly, as SQL Server needs for a
            // selected expression that is not aggregated. Goods with the same name and number are
            // grouped together.
            try
            {
                ds = _BLLDB.GetDataBySQL(sqlWhere); //查询所有记录
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the method returns, so _dtData and the grid
                // keep the previous result.
                msg = ex.Message;
                this.WriteMsg(msg, true);
                return;
            }

            // An empty result is still bound, so the grid shows headers with no rows.
            _dtData = ds.Tables[0];
            FillData();
        }

        /// <summary>
        /// 填充数据到网格控件
        /// </summary>
        private void FillData()
        {
            //1. 加载样式数据记录
            this.htDataGridView1.BeginInit();
            // Unbinding and clearing the columns lets the new binding generate fresh columns named
            // after the SQL aliases. The lookups below depend on those names; a renamed alias
            // makes its lookup return null and the property setters throw.
            this.htDataGridView1.DataSource = null;

            //2. 自定义样式列
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.DataSource = _dtData.DefaultView;

            //3. 数据网格设置
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //4. 用户列
            DataGridViewColumn col;

            //仓库
            col = this.htDataGridView1.Columns["StorageName"];
            col.HeaderText = "仓库";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //商品类型
            col = this.htDataGridView1.Columns["GoodsTypeName"];
            col.HeaderText = "商品类型";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //商品
            col = this.htDataGridView1.Columns["GoodsNoName"];
            col.HeaderText = "商品";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //数量
            col = this.htDataGridView1.Columns["OutValue"];
            col.HeaderText = "数量";
            col.Width = 100;
            col.ReadOnly = true;
            // Quantity shows four decimals; the money columns below show two.
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //成本额
            col = this.htDataGridView1.Columns["OutMoney"];
            col.HeaderText = "成本额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //销售额
            col = this.htDataGridView1.Columns["SellMoney"];
            col.HeaderText = "销售额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //利润额
            col = this.htDataGridView1.Columns["ProfitValue"];
            col.HeaderText = "利润额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;




            // Pairs with the BeginInit at the top of this method.
            this.htDataGridView1.EndInit();
        }



        #endregion


        #region ==============  页面事件  ==============

        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports the current grid contents. Before any query, or after a failed first query,
            // the grid is empty.
            this.htDataGridView1.Export();
        }




        #endregion
    }
}
