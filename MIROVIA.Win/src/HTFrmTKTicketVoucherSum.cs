/*
 * Builds a summary of used ticket vouchers for a date range, counted per ticket name and voucher
 * name, and shows it in a merging grid that can be exported. The constructor wires the two
 * buttons, sets today as the default range and the columns to merge, then logs entry and disables
 * buttons the operator lacks rights for. A query runs QueryData, which assembles SQL from the
 * filter boxes, loads the result into _dtData, appends a total row in SumMoney and binds it in
 * FillData. _dtData is shared state: SumMoney and FillData both expect QueryData to have just
 * replaced it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;
using MIROVIA.BLL;
using MIROVIA.Controls;
namespace MIROVIA.Win
{
    public partial class HTFrmTKTicketVoucherSum : HTBaseWin03
    {
        /// <summary>
        /// 数据集
        /// </summary>
        private DataTable _dtData;
        /// <summary>
        /// 合计
        /// </summary>
        private readonly string _HJ = "合计";
        /// <summary>
        /// 登录操作员服务
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// 日志管理业务类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 数据库管理业务类
        /// </summary>
        BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmTKTicketVoucherSum()
        {
            // InitializeComponent must run first, because every later line touches controls it
            // creates.
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            // InitWin runs before OpenWin, so the default dates and merge columns are in place
            // before buttons are enabled or disabled by permission.
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// 窗口变量初始化
        /// </summary>
        private void InitWin()
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // One second before the next midnight, so the end picker shows the end of today; only
            // its Date part is used by the query.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // These names must match the SQL aliases in QueryData, so rows sharing a ticket or
            // voucher name can be merged visually in the grid.
            htDataGridViewMerge1.MergeColumnNames.Add("TicketName");
            htDataGridViewMerge1.MergeColumnNames.Add("VoucherName");
        }
        /// <summary>
        /// 打开窗口执行权限判断控制操作
        /// </summary>
        private void OpenWin()
        {
            #region 日志

            string sLogRemark = "进入窗口 ★门票凭证统计";
            // Each opening of the window writes one log entry before any permission check.
            _BLLLog.Add(sLogRemark, HTLogType.系统操作员, "");

            #endregion
            //权限控制
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucherSum_Query"))
            {
                //设置不可用
                htButtonNormalQuery.Enabled = false;
            }
            // The two permission checks are independent, so an operator may be able to query but
            // not export, or the reverse.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucherSum_Export"))
            {
                //设置不可用
                htButtonNormalExport.Enabled = false;
            }
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        private static string SqlEscape(string sValue)
        {
            // Doubling each quote keeps the user text inside its SQL string literal, so O'Neil
            // becomes O''Neil; null becomes an empty string.
            return sValue == null ? "" : sValue.Replace("'", "''");
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            // Only the calendar day of each picker is kept, so the time part set in InitWin has no
            // effect on the filter.
            DateTime dtB = htDateTimePickerStartDay.Value.Date;
            DateTime dtE = htDateTimePickerEndDay.Value.Date;
            #region 生成查询语句

            string sSql = "";
            string sError = "";
            DataSet ds = null;
            // UseTime is converted with style 121 and cut to ten characters, giving a yyyy-MM-dd
            // string that is compared as text. Both ends are inclusive, so a range with the same
            // start and end day returns that whole day. Only detail rows with normal status and
            // IsUse set to Y are counted.
            sSql = " Select " + " TK_Ticket.TicketName " + " ,TK_TicketVoucher.VoucherName " + " ,Count(*) As " +
                   "RecordCount " + " From TK_TicketVoucherDetail " + " ,TK_TicketVoucher " + " ,TK_Ticket " +
                   " Where TK_TicketVoucherDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString() +
                   " And TK_TicketVoucherDetail.TicketVoucher = TK_TicketVoucher.SysID " +
                   " And TK_TicketVoucher.Ticket = TK_Ticket.SysID " + " And TK_TicketVoucherDetail.IsUse = " + "'" +
                   "Y" + "'" + " And Convert(varchar(10) ," + "TK_TicketVoucherDetail.UseTime" + " ,121) >= " + "'" +
                   dtB.ToString("yyyy-MM-dd") + "'" + " And Convert(varchar(10) ," + "TK_TicketVoucherDetail.UseTime" +
                   " ,121) <= " + "'" + dtE.ToString("yyyy-MM-dd") + "'" + " ";

            // Blank or whitespace-only boxes add no filter; otherwise the untrimmed text is
            // matched anywhere in the column through surrounding percent signs.
            if (htTextBoxTicketName.Text.Trim().Length > 0)
            {
                sSql = sSql + " And TK_Ticket.TicketName Like " + "'%" + SqlEscape(htTextBoxTicketName.Text) + "%'" + " ";
            }
            if (htTextBoxVoucherName.Text.Trim().Length > 0)
            {
                sSql = sSql + " And TK_TicketVoucher.VoucherName Like " + "'%" + SqlEscape(htTextBoxVoucherName.Text) + "%'" + " ";
            }
            if (htTextBoxTicketNo.Text.Trim().Length > 0)
            {
                sSql = sSql + " And TK_TicketVoucherDetail.TicketNo Like " + "'%" + SqlEscape(htTextBoxTicketNo.Text) + "%'" +
                       " ";
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                sSql = sSql + " And TK_TicketVoucherDetail.ModifyBy Like " + "'%" + SqlEscape(htTextBoxOprt.Text) + "%'" + " ";
            }
            if (textBoxTextRemark.Text.Trim() != "")
            {
                sSql = sSql + " And TK_TicketVoucherDetail.Remark Like " + "'%" + SqlEscape(textBoxTextRemark.Text) + "%'" + " ";
            }

            // Grouping and ordering use the same two columns, so the grid lists one row per ticket
            // and voucher pair, sorted by ticket and then by voucher.
            sSql = sSql + " Group By TK_Ticket.TicketName " + ",TK_TicketVoucher.VoucherName " + " ";
            sSql = sSql + " Order By TK_Ticket.TicketName " + ",TK_TicketVoucher.VoucherName " + " ";
            #endregion
            try
            {
                ds = _BLLDB.GetDataBySQL(sSql, -1);
            }
            catch (Exception ex)
            {
                // On a failed query the message is shown and the method returns, leaving _dtData
                // and the grid with their earlier contents.
                sError = ex.Message;
                WriteMsg(sError, true);
                return;
            }
            _dtData = ds.Tables[0];
            SumMoney();
            FillData();
        }
        /// <summary>
        /// 处理汇总
        /// </summary>
        private void SumMoney()
        {
            // Sums RecordCount over all rows and skips null values; with no result rows the total
            // row still appears with a count of 0.
            int iGs = 0;
            foreach (DataRow dr in _dtData.Rows)
            {
                if (dr["RecordCount"] != DBNull.Value)
                {
                    iGs = iGs + Convert.ToInt32(dr["RecordCount"]);
                }
            }

            // The total row gets the label in TicketName and leaves VoucherName empty. It is added
            // after the query, so it always sits last regardless of the SQL ordering.
            DataRow dr1 = _dtData.NewRow();
            dr1["TicketName"] = _HJ; //"合计"
            dr1["RecordCount"] = iGs;
            _dtData.Rows.Add(dr1);

            // Marks the added total row as unchanged, so the table holds no pending changes after
            // binding.
            _dtData.AcceptChanges();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            htDataGridViewMerge1.BeginInit();
            // Clearing the source and the columns first makes the grid regenerate its columns from
            // the new table instead of keeping ones from an earlier query.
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
            // Columns are looked up by the SQL alias names; renaming a column in the query would
            // make this lookup return null and the settings below would fail.
            DataGridViewColumn cDGTicketName = htDataGridViewMerge1.Columns["TicketName"];
            cDGTicketName.HeaderText = "门票";
            cDGTicketName.Width = 120;
            cDGTicketName.ReadOnly = true;
            cDGTicketName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cDGTicketName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cDGTicketName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cDGVoucherName = htDataGridViewMerge1.Columns["VoucherName"];
            cDGVoucherName.HeaderText = "凭证名称";
            cDGVoucherName.Width = 150;
            cDGVoucherName.ReadOnly = true;
            cDGVoucherName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cDGVoucherName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cDGVoucherName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn cDGRecordCount = htDataGridViewMerge1.Columns["RecordCount"];
            cDGRecordCount.HeaderText = "笔数";
            cDGRecordCount.Width = 100;
            cDGRecordCount.ReadOnly = true;
            cDGRecordCount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cDGRecordCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cDGRecordCount.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewMerge1.EndInit();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently holds, including the total row; before any query has
            // run, the grid is empty.
            htDataGridViewMerge1.Export();
        }
    }
}
