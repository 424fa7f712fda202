/*
 * Builds a WinForms report of venue bill totals for the current shop over a chosen date range,
 * shown in a grid that merges cells. The constructor attaches the button handlers, then InitWin
 * sets the shop label, the default range and the merge column, and OpenWin logs entry and disables
 * the buttons the operator has no rights for. Each query button either sets the pickers or uses
 * them as they are, then calls QueryData. QueryData runs a stored procedure for the two dates and
 * the shop id, keeps the first result table in _dtData and hands it to FillData, which rebuilds
 * the grid columns. Export hands off to the grid's own Export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public class HTFrmSptVenueBillSingleShopSum : HTBaseWin03
    {
        /// <summary>
        /// Singleton used here only for the permission checks in OpenWin.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        //日志
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Runs the raw SQL text built in QueryData.
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();

        /// <summary>
        /// Result of the last successful query; it stays null until a query succeeds, and FillData
        /// reads it without a null check.
        /// </summary>
        private DataTable _dtData;

        /// <summary>
        /// Not assigned anywhere in this class, so the branch in Dispose that disposes it does not
        /// run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HTPanel htPanelRpt01;
        private HTButtonNormal htButtonNormalQueryCurrYear;
        private HTButtonNormal htButtonNormalQueryCurrMonth;
        private HTButtonNormal htButtonNormalQueryYesterDay;
        private HTButtonNormal htButtonNormalQueryCurrDay;
        private HTButtonNormal htButtonNormalQuery;
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTLabel htLabel2;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        private HTLabel htLabelVenueShop;
        private HTPanel htPanel5;
        private HTButtonNormal htButtonNormalExport;
        private HTPanel htPanel2;
        private HTDataGridViewMerge htDataGridViewMerge1;

        public HTFrmSptVenueBillSingleShopSum()
        {
            // Must run first: the handlers below and InitWin touch controls that only exist after
            // this call.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // No query runs during construction, so the grid stays empty until a button is
            // clicked.
            InitWin();
            //必须放在InitWin之后
            OpenWin();
        }

        private void InitWin()
        {
            // The same global shop scope supplies gsShopSysID to the query, so the label matches
            // the data shown.
            this.htLabelVenueShop.Text = HTGlobalInfo.gsShopName;

            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Gives the last second of today: midnight plus one day minus one second is 23:59:59.
            // QueryData keeps only the date part, so the time does not affect the query.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Marks VenueTypeName as the column whose equal adjacent cells are merged; FillData
            // must bind a column with this exact name.
            htDataGridViewMerge1.MergeColumnNames.Add("VenueTypeName");
        }

        private void OpenWin()
        {
            //登记日志
            string lsLogMsg = "进入窗口 ★单店场馆统计"; 
            // Records that the form was opened, logged as an operation.
            this._BLLLog.Add(lsLogMsg, HTLogType.OPER, "");

            //检查操作员权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBillSingleShopSum_Query"))
            {
                // Without the query right, all five query buttons are disabled, so this form can
                // never fill its grid.
                this.htButtonNormalQuery.Enabled = false;
                this.htButtonNormalQueryCurrDay.Enabled = false;
                this.htButtonNormalQueryYesterDay.Enabled = false;
                this.htButtonNormalQueryCurrMonth.Enabled = false;
                this.htButtonNormalQueryCurrYear.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBillSingleShopSum_Export"))
            {
                // Export is checked on its own. An operator with only this right can click it, but
                // the grid is empty until a query has run.
                this.htButtonNormalExport.Enabled = false;
            }
        }

        private void QueryData()
        {
            // Clears any earlier error before the new attempt.
            WriteMsg("", false);

            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            DateTime ldBeginTime = this.htDateTimePickerStartDay.Value.Date;
            // Both values are cut to midnight, so an end time of 23:59:59 becomes 00:00 of the
            // same day; the procedure receives day strings only.
            DateTime ldEndTime = this.htDateTimePickerEndDay.Value.Date;

            string lsSQL = "";
            string lsMsg = "";

            DataSet lds = null;

            // The dates are formatted as yyyy-MM-dd, so they contain only digits and dashes. A
            // null shop id becomes empty, and single quotes are doubled so the id stays inside its
            // quoted literal.
            lsSQL = " up_HTSptVenueBillSum  '" + ldBeginTime.ToString("yyyy-MM-dd") + "'  ,'" + ldEndTime.ToString("yyyy-MM-dd") + "'  ,'" + (HTGlobalInfo.gsShopSysID ?? "").Replace("'", "''") + "' ";
            try
            {
                lds = _BLLDB.GetDataBySQL(lsSQL, -1);
            }
            catch (Exception err)
            {
                // On failure the message is shown as an error and the method returns; _dtData and
                // the grid keep their previous contents.
                lsMsg = err.Message;
                WriteMsg(lsMsg, true);
                return;
            }
            // Only the first table of the result set is shown.
            _dtData = lds.Tables[0];

            FillData();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void FillData()
        {
            //必须
            this.htDataGridViewMerge1.BeginInit();
            // Unbinding and clearing the columns makes the grid regenerate its columns from the
            // new table instead of mixing them with the old ones.
            this.htDataGridViewMerge1.DataSource = null;
            this.htDataGridViewMerge1.Columns.Clear();

            //根据字段名称设置表格数据来源，尽量不要用绑定源设置。
            this.htDataGridViewMerge1.DataSource = _dtData.DefaultView;

            //表格设置
            this.htDataGridViewMerge1.AllowUserToAddRows = false;
            this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
            this.htDataGridViewMerge1.AllowUserToOrderColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
            this.htDataGridViewMerge1.AllowUserToResizeRows = false;
            //必须设置
            this.htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            //必须
            this.htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            // Switches off the AutoSize header mode set in the designer, so the fixed height of 28
            // below takes effect.
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewMerge1.MultiSelect = false;

            this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

            //设置列格式
            DataGridViewColumn dgvCol = null;
            //必须
            {
                // Each block looks up a column the procedure is expected to return. If it is
                // missing, dgvCol is null and the next property set throws a
                // NullReferenceException.
                dgvCol = this.htDataGridViewMerge1.Columns["VenueTypeName"];
                dgvCol.HeaderText = "场馆类型";
                dgvCol.Width = 150;
                dgvCol.ReadOnly = true;
                dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            {
                dgvCol = this.htDataGridViewMerge1.Columns["PayModeName"];
                dgvCol.HeaderText = "应用";
                dgvCol.Width = 150;
                dgvCol.ReadOnly = true;
                dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            {
                dgvCol = this.htDataGridViewMerge1.Columns["PayValue"];
                dgvCol.HeaderText = "单价";
                dgvCol.Width = 100;
                dgvCol.ReadOnly = true;
                // Shows two decimals, so 12.5 is displayed as 12.50.
                dgvCol.DefaultCellStyle.Format = "0.00";
                dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            {
                dgvCol = this.htDataGridViewMerge1.Columns["RecordCount"];
                dgvCol.HeaderText = "数量";
                dgvCol.Width = 100;
                dgvCol.ReadOnly = true;
                dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            {
                dgvCol = this.htDataGridViewMerge1.Columns["SumValue"];
                dgvCol.HeaderText = "营业额";
                dgvCol.Width = 100;
                dgvCol.ReadOnly = true;
                dgvCol.DefaultCellStyle.Format = "0.00";
                dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            //必须
            {
                // Closes the BeginInit at the top of this method, so the grid applies all the
                // column changes together.
                this.htDataGridViewMerge1.EndInit();
            }
        }

 
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses the pickers exactly as the user left them.
            QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Lets the pickers repaint their new values before the query blocks the UI thread.
            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // Today at midnight minus one second is 23:59:59 yesterday. After QueryData cuts both
            // values to dates, start and end are both yesterday.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Runs from the first day of the current month through today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }

        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Runs from January 1 of the current year through today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            System.Windows.Forms.Application.DoEvents();

            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports what the grid holds, which is nothing until a query has filled it.
            this.htDataGridViewMerge1.Export();
        } 

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during explicit disposal; the base form
            // handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.htPanelRpt01 = new HTPanel();
            this.htLabelVenueShop = new HTLabel();
            this.htButtonNormalQueryCurrYear = new HTButtonNormal();
            this.htButtonNormalQueryCurrMonth = new HTButtonNormal();
            this.htButtonNormalQueryYesterDay = new HTButtonNormal();
            this.htButtonNormalQueryCurrDay = new HTButtonNormal();
            this.htButtonNormalQuery = new HTButtonNormal();
            this.htDateTimePickerEndDay = new HTDateTimePicker();
            this.htLabel2 = new HTLabel();
            this.htDateTimePickerStartDay = new HTDateTimePicker();
            this.htLabel1 = new HTLabel();
            this.htPanel5 = new HTPanel();
            this.htButtonNormalExport = new HTButtonNormal();
            this.htPanel2 = new HTPanel();
            this.htDataGridViewMerge1 = new HTDataGridViewMerge();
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
            this.htPanelRpt01.Dock = DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new Padding(0);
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
            this.htButtonNormalQueryCurrYear.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryCurrYear.HTShowFrame = true;
            this.htButtonNormalQueryCurrYear.HTShowImage = true;
            this.htButtonNormalQueryCurrYear.HTShowSelect = false;
            this.htButtonNormalQueryCurrYear.HTShowText = true;
            this.htButtonNormalQueryCurrYear.HTSysID = "";
            this.htButtonNormalQueryCurrYear.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrYear.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrYear.Location = new System.Drawing.Point(20, 289);
            this.htButtonNormalQueryCurrYear.Margin = new Padding(10, 3, 3, 3);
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
            this.htButtonNormalQueryCurrMonth.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryCurrMonth.HTShowFrame = true;
            this.htButtonNormalQueryCurrMonth.HTShowImage = true;
            this.htButtonNormalQueryCurrMonth.HTShowSelect = false;
            this.htButtonNormalQueryCurrMonth.HTShowText = true;
            this.htButtonNormalQueryCurrMonth.HTSysID = "";
            this.htButtonNormalQueryCurrMonth.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrMonth.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrMonth.Location = new System.Drawing.Point(20, 256);
            this.htButtonNormalQueryCurrMonth.Margin = new Padding(10, 3, 3, 3);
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
            this.htButtonNormalQueryYesterDay.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryYesterDay.HTShowFrame = true;
            this.htButtonNormalQueryYesterDay.HTShowImage = true;
            this.htButtonNormalQueryYesterDay.HTShowSelect = false;
            this.htButtonNormalQueryYesterDay.HTShowText = true;
            this.htButtonNormalQueryYesterDay.HTSysID = "";
            this.htButtonNormalQueryYesterDay.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryYesterDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryYesterDay.Location = new System.Drawing.Point(20, 223);
            this.htButtonNormalQueryYesterDay.Margin = new Padding(10, 3, 3, 3);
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
            this.htButtonNormalQueryCurrDay.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryCurrDay.HTShowFrame = true;
            this.htButtonNormalQueryCurrDay.HTShowImage = true;
            this.htButtonNormalQueryCurrDay.HTShowSelect = false;
            this.htButtonNormalQueryCurrDay.HTShowText = true;
            this.htButtonNormalQueryCurrDay.HTSysID = "";
            this.htButtonNormalQueryCurrDay.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrDay.Location = new System.Drawing.Point(20, 190);
            this.htButtonNormalQueryCurrDay.Margin = new Padding(10, 3, 3, 3);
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
            this.htButtonNormalQuery.HTRegionPad = new Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 157);
            this.htButtonNormalQuery.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "统计指定时间段";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = DateTimePickerFormat.Custom;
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
            this.htDateTimePickerStartDay.Format = DateTimePickerFormat.Custom;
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
            this.htPanel5.Dock = DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new Padding(0);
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
            this.htButtonNormalExport.HTRegionPad = new Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 2;
            this.htButtonNormalExport.Text = "导  出";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 65;
            // 
            // htDataGridViewMerge1
            // 
            this.htDataGridViewMerge1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewMerge1.Dock = DockStyle.Fill;
            this.htDataGridViewMerge1.Location = new System.Drawing.Point(244, 0);
            this.htDataGridViewMerge1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.htDataGridViewMerge1.MergeColumnNames = new List<string>();
            this.htDataGridViewMerge1.Name = "htDataGridViewMerge1";
            this.htDataGridViewMerge1.RowTemplate.Height = 23;
            this.htDataGridViewMerge1.Size = new System.Drawing.Size(656, 371);
            this.htDataGridViewMerge1.TabIndex = 9;
            // 
            // HTFrmSptVenueBillSingleShopSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueBillSingleShopSum";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewMerge1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
