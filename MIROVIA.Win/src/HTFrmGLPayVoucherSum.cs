/*
 * Builds a payment-voucher summary report for a date range. The constructor wires the Query and
 * Export buttons, sets default dates and merge columns, logs the window opening and disables
 * either button when the operator lacks its function right. Query builds one grouped SQL statement
 * from the filter boxes and fetches it through the database service. It keeps the result in
 * _dtData, appends a total row, then rebinds and formats the grid. Export hands the grid as
 * currently shown to its own Export method.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 付款凭证统计表
    /// </summary>
    public partial class HTFrmGLPayVoucherSum : MIROVIA.Controls.HTBaseWin03
    {
        #region 成员变量
        /// <summary>
        /// Text placed in the PayModeName cell of the total row that SumMoney appends;
        /// PayVoucherName stays empty there.
        /// </summary>
        private readonly string _HJ = "合计";       //合计字符串

        //服务接口（用于权限控制）
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        //服务接口（用于操作登陆管理）
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        //私有变量
        private DataTable _dtData = null;
        //服务接口（用于访问数据库）
        private BLLDB _BLLDB = BLLDB.GetInstance();
        #endregion

        #region 构造方法
        //构造方法
        public HTFrmGLPayVoucherSum()
        {
            // Must run first: the controls used below do not exist until the designer code creates
            // them.
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // Defaults and merge columns are set before OpenWin applies the permission checks.
            this.InitWin();
            this.OpenWin();
        }
        #endregion

        #region 功能函数
        //初始化窗口
        private void InitWin()
        {
            //默认开始日期为今天，截止为今天结束
            htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            // End defaults to 23:59:59 today (midnight plus one day minus one second); QueryData
            // keeps only the date part, so only the day matters.
            htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1d).AddSeconds(-1d);
            //设置需要合的数据列名[若想任意合列，这里增加需要合的列名]
            htDataGridViewMerge1.MergeColumnNames.Add("PayModeName");
            // Only these two text columns are handed to the merge grid; the count and money
            // columns are not.
            htDataGridViewMerge1.MergeColumnNames.Add("PayVoucherName");
        }

        //打开窗口
        private void OpenWin()
        {
            // --记录操作日志
            string vOprtContent = "进入窗口 ★付款凭证统计";
            // The window-open log entry is written before the permission checks, so it is recorded
            // even when both buttons end up disabled.
            _BLLLog.Add(vOprtContent, HTLogType.窗口, "");

            //权限控制
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucherSum_Query"))
            {
                // Each right is checked separately, so an operator may be able to query but not
                // export, or the reverse.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPayVoucherSum_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
        }

        //查询数据
        private void QueryData()
        {
            //【1】消息重置
            WriteMsg("", false);

            //【2】离开所有输入格，以便计算所有值
            this.htDateTimePickerStartDay.Focus();
            // Moving focus through both pickers makes any date being typed be taken before Value
            // is read.
            this.htDateTimePickerEndDay.Focus();

            //【3】获取查询条件
            DateTime dtpStart = htDateTimePickerStartDay.Value.Date;
            // Both ends are whole days; the SQL below compares them inclusively.
            DateTime dtpEnd = htDateTimePickerEndDay.Value.Date;

            //【4】声明变量
            string vSQL = "";                       //SQL语句
            string vErr = "";
            DataSet ds = null;                      //数据集合 

            // Each detail row counts once and adds its voucher's MoneyValue, e.g. three active,
            // in-use detail rows on a voucher worth 50 give RecordCount 3 and SumMoney 150.
            vSQL = " Select " +
                    " GL_PayMode.PayModeName " +
                    " ,GL_PayVoucher.PayVoucherName " +
                    " ,Count(*) As  RecordCount " +
                    " ,Sum(GL_PayVoucher.MoneyValue) As SumMoney " +
                    " From GL_PayVoucherDetail" +
                    " ,GL_PayVoucher" +
                    " ,GL_PayMode " +
                    " Where GL_PayVoucherDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.激活).ToString() +
                    " And GL_PayVoucherDetail.PayVoucher = GL_PayVoucher.SysID " +
                    " And GL_PayVoucher.PayMode = GL_PayMode.SysID " +
                    " And GL_PayVoucherDetail.IsUse = 'Y' " +                                //启用状态
                    " And Convert(varchar(10) ,GL_PayVoucherDetail.ModifyDay ,121) >= '" + dtpStart.ToString("yyyy-MM-dd") + "' " +
                    " And Convert(varchar(10) ,GL_PayVoucherDetail.ModifyDay ,121) <= '" + dtpEnd.ToString("yyyy-MM-dd") + "' ";

            //付款方式名称
            if (this.htTextBoxPayModeName.Text.Trim().Length > 0)
            {
                // Each optional filter is added only when its box is not blank and does a contains
                // match; single quotes are doubled so the typed text stays inside the SQL string
                // literal.
                vSQL += " And GL_PayMode.PayModeName Like '%" + htTextBoxPayModeName.Text.Replace("'", "''") + "%' ";
            }

            //付款凭证名称名称
            if (this.htTextBoxPayVoucherName.Text.Trim().Length > 0)
            {
                vSQL += " And GL_PayVoucher.PayVoucherName Like '%" + htTextBoxPayVoucherName.Text.Replace("'", "''") + "%' ";
            }

            //付款凭证号
            if (htTextBoxVoucherNo.Text.Trim().Length > 0)
            {
                vSQL += " And GL_PayVoucherDetail.PayVoucherNo Like '%" + htTextBoxVoucherNo.Text.Replace("'", "''") + "%' ";
            }

            //操作人编码
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator box is matched against the detail row's ModifyBy column.
                vSQL += " And GL_PayVoucherDetail.ModifyBy Like '%" + htTextBoxOprt.Text.Replace("'", "''") + "%' ";
            }

            //备注
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                vSQL += " And GL_PayVoucherDetail.Remark Like '%" + this.textBoxTextRemark.Text.Replace("'", "''") + "%' ";
            }

            // Sorting by pay mode then voucher name keeps rows of one pay mode next to each other
            // in the grid, where that column is set for merging.
            vSQL += " Group By GL_PayMode.PayModeName ,GL_PayVoucher.PayVoucherName " +
                    " Order By GL_PayMode.PayModeName ,GL_PayVoucher.PayVoucherName ";

            // --查询数据
            try
            {
                // On failure the message is shown as an error and the method returns, leaving
                // _dtData and the grid as they were from the last successful query.
                ds = _BLLDB.GetDataBySQL(vSQL, -1);
            }
            catch (Exception err)
            {
                //   --记录异常消息
                vErr = err.Message;

                WriteMsg(vErr, true);

                return;
            }

            //--绑定数据
            _dtData = ds.Tables[0];

            //计算合计
            this.SumMoney();

            //填充数据
            this.FillData();
        }

        //计算合计
        private void SumMoney()
        {
            // Adds up every grouped row into one total row appended to _dtData; it must run before
            // FillData so that the bound view already holds the total.
            int vSumRecord = 0;
            decimal vSumPrice = 0;

            foreach (DataRow dr in this._dtData.Rows)
            {
                // DBNull values are skipped, so an empty result still gets a total row of 0
                // records and 0 money.
                if (dr["RecordCount"] != System.DBNull.Value) { vSumRecord += Convert.ToInt32(dr["RecordCount"]); }
                if (dr["SumMoney"] != System.DBNull.Value) { vSumPrice += Convert.ToDecimal(dr["SumMoney"]); }
            }

            //合计
            DataRow drNew = this._dtData.NewRow();
            drNew["PayModeName"] = _HJ;
            drNew["RecordCount"] = vSumRecord;
            // E.g. grouped rows (3, 150) and (2, 40.5) give a total row of 5 and 190.5.
            drNew["SumMoney"] = vSumPrice;
            this._dtData.Rows.Add(drNew);

            // Commits the added row so that the table carries no pending changes.
            this._dtData.AcceptChanges();
        }

        //填充数据
        private void FillData()
        {
            // Rebuilds the grid from _dtData on every query, inside one BeginInit/EndInit pair.
            this.htDataGridViewMerge1.BeginInit();

            //清除列
            this.htDataGridViewMerge1.DataSource = null;
            // Clearing the data source and columns makes the grid regenerate its columns from the
            // new table, named after its columns; the lookups by name below depend on that.
            this.htDataGridViewMerge1.Columns.Clear();
            //显示列
            this.htDataGridViewMerge1.DataSource = this._dtData.DefaultView;
            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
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
            // A fixed header height combined with the EnableResizing mode set just above.
            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            //【2.1】付款方式
            DataGridViewColumn dgvCol = this.htDataGridViewMerge1.Columns["PayModeName"];
            dgvCol.HeaderText = "付款方式";
            dgvCol.Width = 130;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //【2.2】付款凭证
            dgvCol = this.htDataGridViewMerge1.Columns["PayVoucherName"];
            dgvCol.HeaderText = "付款凭证";
            dgvCol.Width = 130;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //【2.4】明细笔数
            dgvCol = this.htDataGridViewMerge1.Columns["RecordCount"];
            dgvCol.HeaderText = "笔数";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //【2.5】金额
            dgvCol = this.htDataGridViewMerge1.Columns["SumMoney"];
            dgvCol.HeaderText = "金额";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            // Shows two decimals, e.g. 190.5 appears as 190.50.
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridViewMerge1.EndInit();
        }
        #endregion

        #region 事件处理

        //查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        //导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports from the grid control itself, so it reflects whatever the last query bound.
            this.htDataGridViewMerge1.Export();
        }
        #endregion
    }
}
