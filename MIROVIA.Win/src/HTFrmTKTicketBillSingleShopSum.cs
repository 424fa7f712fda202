/*
 * Shows, for the current shop, how many tickets of each ticket type were sold and used within a
 * chosen range of days, with their money totals. The constructor wires the buttons, sets the
 * default range of today through InitWin, then logs the entry and disables buttons the operator
 * has no rights for through OpenWin. Each query button sets the two date pickers and calls
 * QueryData. QueryData builds one SQL statement and loads its result into _dtData. SumMoney then
 * appends a grand total row to that table, and FillData rebinds the merge grid to it. The export
 * button hands the grid's current contents to the grid's own Export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public class HTFrmTKTicketBillSingleShopSum : HTBaseWin03
    {
        /// <summary>
        /// Text placed in TicketTypeName of the grand total row appended by SumMoney; that row's
        /// TicketName stays null.
        /// </summary>
        private readonly string _HJ = "合计";
        /// <summary>
        /// Replaced on each successful query and shared by QueryData, SumMoney and FillData, so
        /// SumMoney must run after it is set and before FillData binds it.
        /// </summary>
        DataTable _dtData;//数据

        //服务器数据操作
        MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        //业务逻辑层数据库操作
        MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Runs the raw SQL text built in QueryData and returns it as a DataSet.
        /// </summary>
        MIROVIA.BLL.BLLDB _BLLDB = MIROVIA.BLL.BLLDB.GetInstance();

        public HTFrmTKTicketBillSingleShopSum()
        {
            // Must run first: the event wiring and InitWin below use controls created here, and it
            // loads MergeColumnNames from resources before InitWin appends TicketTypeName to that
            // list.
            InitializeComponent();

            // Handlers are attached before OpenWin runs, and OpenWin may then disable buttons; a
            // disabled button raises no Click, so the rights checks there are what keep
            // unpermitted queries and exports from running.
            this.htButtonNormalQuery.Click += new EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(this.htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(this.htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(this.htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(this.htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new EventHandler(this.htButtonNormalExport_Click);

            //初始化窗口
            InitWin();

            //窗口操作
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //当前分店
            this.htLabelVenueShop.Text = MIROVIA.Global.HTGlobalInfo.gsShopName;

            //开始时间:当天
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;

            //结束时间:当天
            DateTime curr = DateTime.Now.Date;
            // Midnight plus one day minus one second gives 23:59:59 of today (00:00, then next day
            // 00:00, then 23:59:59); QueryData keeps only .Date, so this time part affects only
            // what the picker holds.
            curr = curr.AddDays(1);
            curr = curr.AddSeconds(-1);
            this.htDateTimePickerEndDay.Value = curr;

            //合并
            htDataGridViewMerge1.MergeColumnNames.Add("TicketTypeName");
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //日志
            string sOprt = "进入窗口 ★单店门票统计";
            // Written before the rights checks, so the entry is logged even when every button ends
            // up disabled.
            this._BLLLog.Add(sOprt, HTLogType.Loigin, "");

            //权限检查
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillSingleShopSum_Query") == false)
            {
                //按钮
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;
            }
            // Export rights are checked apart from query rights, so an operator may be allowed to
            // query but not export, or the reverse; the query check above disables all five query
            // buttons together.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketBillSingleShopSum_Export") == false)
            {
                //按钮
                this.htButtonNormalExport.Enabled = false;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            //信息
            this.WriteMsg("", false);

            //鼠标放在按钮上，会让日期控件失去焦点，这样”dateTimePick.Value.Date”不会刷新，故需要强制失去焦点
            this.htDateTimePickerStartDay.Focus();
            // Focusing the start picker and then the end picker makes whichever one had focus lose
            // it, so a value still being typed is committed before Value is read below.
            this.htDateTimePickerEndDay.Focus();

            //开始时间
            DateTime startDay;
            // .Date drops the time, so the range always covers whole days, whatever end time the
            // preset buttons put in the picker.
            startDay = this.htDateTimePickerStartDay.Value.Date;

            //结束时间
            DateTime endDay;
            endDay = this.htDateTimePickerEndDay.Value.Date;

            //变量
            string sSQL = "";
            string sErr = "";
            DataSet ds = null;
            // Doubles every single quote so the shop id can sit inside the quoted SQL literals
            // below; a null id becomes an empty string.
            string sShopSysID = (HTGlobalInfo.gsShopSysID ?? "").Replace("'", "''");

            //取业务信息 TK_TicketType.TicketTypeName  ,TK_Ticket.TicketName  ,TabA.SellNum  ,TabA.SellMoney  ,TabB.UseNum  ,TabB.UseMoney
            sSQL = " Select" +
                   " TK_TicketType.TicketTypeName" +
                   " ,TK_Ticket.TicketName" +
                   " ,TabA.SellNum" +
                   " ,TabA.SellMoney" +
                   " ,TabB.UseNum" +
                   " ,TabB.UseMoney" +
                   " From TK_TicketType" +
                   " ,TK_Ticket" +
                   " Left Join" +
                   " (" +
                   " Select" +
                   " TK_TicketBill.Ticket" +
                   " ,Count(*) As SellNum" +
                   " ,Sum(BillValue) As SellMoney" +
                   " From TK_TicketBill" +
                   " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                   " And Convert(varchar(10) ,SellTime ,121) >= '" + startDay.ToString("yyyy-MM-dd") + "'" +
                   " And Convert(varchar(10) ,SellTime ,121) <= '" + endDay.ToString("yyyy-MM-dd") + "'" +
                   " And TK_TicketBill.Shop = '" + sShopSysID + "'" +
                   " Group By Ticket" +
                   " ) As TabA" +
                   " On TabA.Ticket = TK_Ticket.SysID" +
                   " Left Join" +
                   " (" +
                   " Select" +
                   " TK_TicketBill.Ticket" +
                   " ,Count(*) As UseNum" +
                   " ,Sum(BillValue) As UseMoney" +
                   " From TK_TicketBill" +
                   " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                   " And Convert(varchar(10) ,UseTime ,121) >= '" + startDay.ToString("yyyy-MM-dd") + "'" +
                   " And Convert(varchar(10) ,UseTime ,121) <= '" + endDay.ToString("yyyy-MM-dd") + "'" +
                   " And TK_TicketBill.Shop = '" + sShopSysID + "'" +
                   " Group By Ticket" +
                   " ) As TabB" +
                   " On TabB.Ticket = TK_Ticket.SysID" +
                   " Where TK_Ticket.TicketType = TK_TicketType.SysID" +
                   " And (TabA.SellNum is not null Or TabB.UseNum is not null)" +
                   " Order By TK_TicketType.ShowIndex ,TK_Ticket.ShowIndex ";

            //查询
            try
            {
                // The statement aggregates per ticket twice: TabA counts rows and sums BillValue
                // by SellTime, and TabB does the same by UseTime, both limited to normal rows of
                // this shop. Style 121 turns a datetime into yyyy-mm-dd text, so the string
                // comparisons include the first and last day in full. Tickets join their type and
                // left join both aggregates, and they are kept only if sold or used in the range.
                // A ticket that was only sold has null UseNum and UseMoney.
                ds = this._BLLDB.GetDataBySQL(sSQL, -1);
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the method returns before _dtData is
                // replaced, so the grid keeps showing the previous result.
                sErr = ex.Message;

                //信息
                this.WriteMsg(sErr, true);

                //退出
                return;
            }

            //复制数组
            _dtData = ds.Tables[0];

            //计算交易额
            SumMoney();

            //填充
            FillData();
        }

        /// <summary>
        /// 计算金额（合计行的计算）
        /// </summary>
        private void SumMoney()
        {
            // Running totals for the four numeric columns: counts are summed as int, money as
            // decimal.
            int iSellNum = 0;
            decimal dSellMoney = 0;
            int iUseNum = 0;
            decimal dUseMoney = 0;

            //汇总
            foreach (DataRow dr in this._dtData.Rows)
            {
                // Each check skips DBNull left by the left joins. For example, rows (sell 3, use
                // null) and (sell 2, use 4) give SellNum 5 and UseNum 4.
                if (dr["SellNum"] != DBNull.Value)
                { iSellNum = iSellNum + Convert.ToInt32(dr["SellNum"]); }
                if (dr["SellMoney"] != DBNull.Value)
                { dSellMoney = dSellMoney + Convert.ToDecimal(dr["SellMoney"]); }
                if (dr["UseNum"] != DBNull.Value)
                { iUseNum = iUseNum + Convert.ToInt32(dr["UseNum"]); }
                if (dr["UseMoney"] != DBNull.Value)
                { dUseMoney = dUseMoney + Convert.ToDecimal(dr["UseMoney"]); }
            }

            //增加一行数据
            DataRow drAdd = this._dtData.NewRow();
            // If the query returned no rows, the loop adds nothing and this total row holds zeros,
            // so the grid shows a single total line.
            drAdd["TicketTypeName"] = _HJ;
            drAdd["SellNum"] = iSellNum;
            drAdd["SellMoney"] = dSellMoney;
            drAdd["UseNum"] = iUseNum;
            drAdd["UseMoney"] = dUseMoney;
            // Added after the rows sorted by the query's ORDER BY, so it appears last as long as
            // the view is not re-sorted.
            this._dtData.Rows.Add(drAdd);
            // Marks every row, including the new total, as unchanged.
            this._dtData.AcceptChanges();
        }

        /// <summary>
        /// 将数据填充至表格
        /// </summary>
        private void FillData()
        {
            //暂停绘画
            ((ISupportInitialize)this.htDataGridViewMerge1).BeginInit();

            //清空数据及外观
            this.htDataGridViewMerge1.DataSource = null;
            // Detaching and clearing removes the previous query's columns, so the new binding
            // generates them again from _dtData's column names.
            this.htDataGridViewMerge1.Columns.Clear();

            //声明绑定数据集
            this.htDataGridViewMerge1.DataSource = this._dtData.DefaultView;

            //表格控件外观区
            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
            this.htDataGridViewMerge1.AllowUserToOrderColumns = true;

            //改变列的顺序
            this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeRows = false;
            this.htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            //列标题、行标题
            this.htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Replaces the AutoSize header mode set in InitializeComponent so that the fixed
            // header height of 28 below can take effect.
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMerge1.MultiSelect = false;
            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            //附加列
            DataGridViewColumn dgCol01 = this.htDataGridViewMerge1.Columns["TicketTypeName"];
            // The lookup by name above depends on the column aliases in the SQL; if an alias
            // changes, the lookup returns null and this line throws.
            dgCol01.HeaderText = "门票类型";
            dgCol01.Width = 130;
            dgCol01.ReadOnly = true;
            dgCol01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgCol01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgCol01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //附加列
            DataGridViewColumn dgCol02 = this.htDataGridViewMerge1.Columns["TicketName"];
            dgCol02.HeaderText = "门票";
            dgCol02.Width = 130;
            dgCol02.ReadOnly = true;
            dgCol02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgCol02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgCol02.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //附加列
            DataGridViewColumn dgCol03 = this.htDataGridViewMerge1.Columns["SellNum"];
            dgCol03.HeaderText = "售出数量";
            dgCol03.Width = 100;
            dgCol03.ReadOnly = true;
            // Format "0" shows counts as whole numbers; the money columns use "0.00" for two
            // decimals.
            dgCol03.DefaultCellStyle.Format = "0";
            dgCol03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol03.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //附加列
            DataGridViewColumn dgCol04 = this.htDataGridViewMerge1.Columns["SellMoney"];
            dgCol04.HeaderText = "售出金额";
            dgCol04.Width = 100;
            dgCol04.ReadOnly = true;
            dgCol04.DefaultCellStyle.Format = "0.00";
            dgCol04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol04.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //附加列
            DataGridViewColumn dgCol05 = this.htDataGridViewMerge1.Columns["UseNum"];
            dgCol05.HeaderText = "使用数量";
            dgCol05.Width = 100;
            dgCol05.ReadOnly = true;
            dgCol05.DefaultCellStyle.Format = "0";
            dgCol05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol05.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //附加列
            DataGridViewColumn dgCol06 = this.htDataGridViewMerge1.Columns["UseMoney"];
            dgCol06.HeaderText = "使用金额";
            dgCol06.Width = 100;
            dgCol06.ReadOnly = true;
            dgCol06.DefaultCellStyle.Format = "0.00";
            dgCol06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgCol06.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //恢复绘画
            ((ISupportInitialize)this.htDataGridViewMerge1).EndInit();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            //查询数据
            QueryData();
        }

        /// <summary>
        /// 统计本日
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            //开始时间:当天
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;

            //结束时间:当天
            DateTime curr = DateTime.Now.Date;
            // Same whole-day end as InitWin; DoEvents below lets pending messages, such as the
            // picker repaint, run before the query blocks the thread. The yesterday handler
            // instead ends at today's midnight minus one second, which is 23:59:59 of yesterday.
            curr = curr.AddDays(1);
            curr = curr.AddSeconds(-1);
            this.htDateTimePickerEndDay.Value = curr;

            //更新，确保按钮点击事件结束
            Application.DoEvents();

            //查询数据
            QueryData();
        }

        /// <summary>
        /// 统计昨日
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            //开始时间:昨天
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);

            //结束时间:昨天
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            //更新，确保按钮点击事件结束
            Application.DoEvents();

            //查询数据
            QueryData();
        }

        /// <summary>
        /// 统计本月
        /// </summary>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            //开始时间:本月1日
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            //结束时间:本月今天
            DateTime curr = DateTime.Now.Date;
            // The month range starts on day 1 of the current month at 00:00 and ends today at
            // 23:59:59, as in InitWin.
            curr = curr.AddDays(1);
            curr = curr.AddSeconds(-1);
            this.htDateTimePickerEndDay.Value = curr;

            //更新，确保按钮点击事件结束
            Application.DoEvents();

            //查询数据
            QueryData();
        }

        /// <summary>
        /// 统计本年
        /// </summary>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            //开始时间:本年
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);

            //结束时间:本月今天
            DateTime curr = DateTime.Now.Date;
            // The year range starts on January 1 of the current year and ends today, not at the
            // end of the year.
            curr = curr.AddDays(1);
            curr = curr.AddSeconds(-1);
            this.htDateTimePickerEndDay.Value = curr;

            //更新，确保按钮点击事件结束
            Application.DoEvents();

            //查询数据
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            //导出
            this.htDataGridViewMerge1.Export();
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrYear;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrMonth;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryYesterDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrDay;
        /// <summary>
        /// Runs QueryData with whatever range is in the pickers, while the four preset buttons
        /// overwrite the pickers first.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        /// <summary>
        /// Shows the shop name set in InitWin; the query filters on the shop id, not on this text.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabelVenueShop;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        /// <summary>
        /// Bound by FillData to the default view of _dtData; its Export method is what the export
        /// button calls.
        /// </summary>
        private MIROVIA.Controls.HTDataGridViewMerge htDataGridViewMerge1;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when disposing from code and only if one was
            // created, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmTKTicketBillSingleShopSum));
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htLabelVenueShop = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQueryCurrYear = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrMonth = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryYesterDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htDataGridViewMerge1 = new MIROVIA.Controls.HTDataGridViewMerge();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMerge1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridViewMerge1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htLabelVenueShop);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrYear);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrMonth);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryYesterDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(244, 371);
            this.htPanelRpt01.TabIndex = 1;
            // 
            // htLabelVenueShop
            // 
            this.htLabelVenueShop.AutoSize = true;
            this.htLabelVenueShop.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabelVenueShop.ForeColor = System.Drawing.Color.Blue;
            this.htLabelVenueShop.Location = new System.Drawing.Point(19, 25);
            this.htLabelVenueShop.Name = "htLabelVenueShop";
            this.htLabelVenueShop.Size = new System.Drawing.Size(147, 33);
            this.htLabelVenueShop.TabIndex = 176;
            this.htLabelVenueShop.Text = "当前分店";
            // 
            // htButtonNormalQueryCurrYear
            // 
            this.htButtonNormalQueryCurrYear.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrYear.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrYear.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrYear.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrYear.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrYear.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrYear.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrYear.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTImage = null;
            this.htButtonNormalQueryCurrYear.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrYear.HTShowFrame = true;
            this.htButtonNormalQueryCurrYear.HTShowImage = true;
            this.htButtonNormalQueryCurrYear.HTShowSelect = false;
            this.htButtonNormalQueryCurrYear.HTShowText = true;
            this.htButtonNormalQueryCurrYear.HTSysID = "";
            this.htButtonNormalQueryCurrYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrYear.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrYear.Location = new System.Drawing.Point(20, 289);
            this.htButtonNormalQueryCurrYear.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrYear.Name = "htButtonNormalQueryCurrYear";
            this.htButtonNormalQueryCurrYear.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrYear.TabIndex = 8;
            this.htButtonNormalQueryCurrYear.Text = "统计本年";
            // 
            // htButtonNormalQueryCurrMonth
            // 
            this.htButtonNormalQueryCurrMonth.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrMonth.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrMonth.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrMonth.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrMonth.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrMonth.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTImage = null;
            this.htButtonNormalQueryCurrMonth.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrMonth.HTShowFrame = true;
            this.htButtonNormalQueryCurrMonth.HTShowImage = true;
            this.htButtonNormalQueryCurrMonth.HTShowSelect = false;
            this.htButtonNormalQueryCurrMonth.HTShowText = true;
            this.htButtonNormalQueryCurrMonth.HTSysID = "";
            this.htButtonNormalQueryCurrMonth.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrMonth.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrMonth.Location = new System.Drawing.Point(20, 256);
            this.htButtonNormalQueryCurrMonth.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrMonth.Name = "htButtonNormalQueryCurrMonth";
            this.htButtonNormalQueryCurrMonth.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrMonth.TabIndex = 7;
            this.htButtonNormalQueryCurrMonth.Text = "统计本月";
            // 
            // htButtonNormalQueryYesterDay
            // 
            this.htButtonNormalQueryYesterDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryYesterDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryYesterDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryYesterDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryYesterDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryYesterDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryYesterDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryYesterDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTImage = null;
            this.htButtonNormalQueryYesterDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryYesterDay.HTShowFrame = true;
            this.htButtonNormalQueryYesterDay.HTShowImage = true;
            this.htButtonNormalQueryYesterDay.HTShowSelect = false;
            this.htButtonNormalQueryYesterDay.HTShowText = true;
            this.htButtonNormalQueryYesterDay.HTSysID = "";
            this.htButtonNormalQueryYesterDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryYesterDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryYesterDay.Location = new System.Drawing.Point(20, 223);
            this.htButtonNormalQueryYesterDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryYesterDay.Name = "htButtonNormalQueryYesterDay";
            this.htButtonNormalQueryYesterDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryYesterDay.TabIndex = 6;
            this.htButtonNormalQueryYesterDay.Text = "统计昨日";
            // 
            // htButtonNormalQueryCurrDay
            // 
            this.htButtonNormalQueryCurrDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTImage = null;
            this.htButtonNormalQueryCurrDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrDay.HTShowFrame = true;
            this.htButtonNormalQueryCurrDay.HTShowImage = true;
            this.htButtonNormalQueryCurrDay.HTShowSelect = false;
            this.htButtonNormalQueryCurrDay.HTShowText = true;
            this.htButtonNormalQueryCurrDay.HTSysID = "";
            this.htButtonNormalQueryCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrDay.Location = new System.Drawing.Point(20, 190);
            this.htButtonNormalQueryCurrDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrDay.Name = "htButtonNormalQueryCurrDay";
            this.htButtonNormalQueryCurrDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrDay.TabIndex = 5;
            this.htButtonNormalQueryCurrDay.Text = "统计本日";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 64;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 157);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "统计指定时间段";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(77, 119);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 3;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(18, 123);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "结束日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(77, 92);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 1;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(18, 96);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "开始日期";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 66;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 48;
            this.htButtonNormalExport.HTAlphaSelectMouse = 80;
            this.htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 2;
            this.htButtonNormalExport.Text = "导  出";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 65;
            // 
            // htDataGridViewMerge1
            // 
            this.htDataGridViewMerge1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewMerge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewMerge1.Location = new System.Drawing.Point(244, 0);
            this.htDataGridViewMerge1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.htDataGridViewMerge1.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("htDataGridViewMerge1.MergeColumnNames")));
            this.htDataGridViewMerge1.Name = "htDataGridViewMerge1";
            this.htDataGridViewMerge1.RowTemplate.Height = 23;
            this.htDataGridViewMerge1.Size = new System.Drawing.Size(656, 371);
            this.htDataGridViewMerge1.TabIndex = 9;
            // 
            // HTFrmTKTicketBillSingleShopSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTKTicketBillSingleShopSum";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMerge1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
