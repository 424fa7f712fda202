/*
 * Builds a per-shop report of top-up records: it sums HR_EmpInOut rows in SQL, grouped by shop,
 * application and action over a range of whole days, and shows them in a grid that merges cells.
 * The constructor creates the controls and wires the buttons, sets today as the default range,
 * logs that the window opened and disables buttons the operator lacks rights for. Each query
 * button sets the two pickers, then calls QueryData. QueryData replaces _dtData, lets SumMoney
 * append a grand-total row to that same table, and only then calls FillData to bind it and rebuild
 * the columns. Export writes whatever table is bound at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// Report window that totals top-up records per shop, application and action over a date range,
    /// with a grand total row.
    /// </summary>
    public class HTFrmHREmpInShopSum : Controls.HTBaseWin03
    {
        /// <summary>
        /// Holds the last query result plus its total row and is replaced on every query.
        /// </summary>
        DataTable _dtData = null;

        #region 参数
        private IContainer components;
        private Controls.HTPanel htPanelRpt01;
        private Controls.HTButtonNormal htButtonNormalQueryCurrYear;
        private Controls.HTButtonNormal htButtonNormalQueryCurrMonth;
        private Controls.HTButtonNormal htButtonNormalQueryYesterDay;
        private Controls.HTButtonNormal htButtonNormalQueryCurrDay;
        private Controls.HTButtonNormal htButtonNormalQuery;
        private Controls.HTDateTimePicker htDateTimePickerEndDay;
        private Controls.HTLabel htLabel2;
        private Controls.HTDateTimePicker htDateTimePickerStartDay;
        private Controls.HTLabel htLabel1;
        private Controls.HTDataGridViewMerge htDataGridViewMerge1;
        private Controls.HTPanel htPanel5;
        private Controls.HTButtonNormal htButtonNormalExport;
        private Controls.HTPanel htPanel2;
        /// <summary>
        /// Text put in the ShopName cell of the total row; AppName and ActName are left empty on
        /// that row.
        /// </summary>
        private readonly string _HJ = "合计";
        #endregion

        /// <summary>
        /// Singleton used by OpenWin to check the query and export rights for the current operator.
        /// </summary>
        Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Writes the log entry made each time the window opens.
        /// </summary>
        BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Runs the report SQL in QueryData and returns a DataSet.
        /// </summary>
        BLL.BLLDB _BLLDB = BLL.BLLDB.GetInstance();
        
        /// <summary>
        /// Order matters: InitializeComponent must create the controls before the handlers are
        /// attached and before InitWin sets the picker values. OpenWin runs last so it can disable
        /// buttons that already exist.
        /// </summary>
        public HTFrmHREmpInShopSum()
        {
            InitializeComponent();
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// Sets the default range to all of today and adds the merge columns to the list the
        /// designer loaded from resources.
        /// </summary>
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // One day minus one second gives today at 23:59:59; QueryData reads only the date part
            // of this value.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Equal adjacent cells in these columns are merged. The total row's '合计' differs from
            // any shop name unless a shop has that name.
            this.htDataGridViewMerge1.MergeColumnNames.Add("ShopName");
            // ActName is not in the merge list, so each action keeps its own cell even when
            // neighbouring rows repeat it.
            this.htDataGridViewMerge1.MergeColumnNames.Add("AppName");
        }

        private void OpenWin()
        {
            string gsObj = "进入窗口 ★分店充值统计";
            // The entry is written before any rights check, so opening is logged even for an
            // operator who may not query.
            _BLLLog.Add(gsObj, Model.HTLogType.打开, "");

            // Without the query permission all five query buttons stay disabled. The window opens
            // with an empty grid because nothing is queried on open.
            if (_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInShopSum_Query") == false)
            {
                htButtonNormalQuery.Enabled = false;
                htButtonNormalQueryCurrDay.Enabled = false;
                htButtonNormalQueryYesterDay.Enabled = false;
                htButtonNormalQueryCurrMonth.Enabled = false;
                htButtonNormalQueryCurrYear.Enabled = false;
            }

            // Export rights are checked on their own, so an operator with export rights but no
            // query rights sees an enabled export button over a grid that is still empty.
            if (_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInShopSum_Export") == false)
            {
                htButtonNormalExport.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the two picker dates, builds one grouped SQL query with the dates placed in it as
        /// text, runs it, and on success replaces the shared table, appends the total and rebinds
        /// the grid.
        /// </summary>
        private void QueryData()
        {
            // Called with empty text before the query runs; the failure path below calls it again
            // with the error text and true.
            WriteMsg("", false);
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            // The time part is dropped, so the range always starts at midnight of the start day.
            DateTime _StartDay = htDateTimePickerStartDay.Value.Date;
            // Only the day is kept, so the 23:59:59 set by the quick-range buttons and by InitWin
            // is dropped here and the end day still counts in full.
            DateTime _EndDay = htDateTimePickerEndDay.Value.Date;

            string _sSQL = "";
            string _ErrInfo = "";
            DataSet _DataSet = null;

            // Each result row is one shop, application and action combination, with its count and
            // three sums.
            _sSQL += " Select "; 
            _sSQL += "   Mng_Shop.ShopName ";
            _sSQL += "  ,Mng_App.AppName ";
            _sSQL += "  ,isnull(Mng_AppAct.ActName ,'其它') As ActName ";
            // Counts detail rows per group; the total row's RecordCount is the sum of these
            // counts.
            _sSQL += "  ,Count(*) As RecordCount ";
            _sSQL += "  ,Sum(HR_EmpInOut.InValue) As InValue ";
            _sSQL += "  ,Sum(HR_EmpInOut.InDay) As InDay ";
            _sSQL += "  ,Sum(HR_EmpInOut.CashMoney) As CashMoney ";
            // A Left Join binds only to HR_EmpInOut, the table just before it, so its On clause
            // may refer only to HR_EmpInOut. Mng_App and Mng_Shop are joined through the Where
            // clause instead.
            _sSQL += " From Mng_App ,Mng_Shop ,HR_EmpInOut ";
            // A left join keeps rows whose AppAct has no Mng_AppAct match; their ActName comes
            // back null and is shown as '其它'.
            _sSQL += " Left Join Mng_AppAct On HR_EmpInOut.AppAct = Mng_AppAct.SysID ";
            // The enum's integer value is written into the SQL as a literal, so only rows in that
            // status are counted.
            _sSQL += " Where HR_EmpInOut.RowStatus = " + Convert.ToInt32(Model.HTRowStatus.正常).ToString();
            // Inner matches written in Where: a record whose SysApp or Shop has no row in Mng_App
            // or Mng_Shop is dropped from both the detail rows and the total.
            _sSQL += " And HR_EmpInOut.SysApp = Mng_App.SysID ";
            // Only top-up rows are counted: a row needs a positive InValue or InDay, so a row
            // carrying only CashMoney is left out.
            _sSQL += " And (HR_EmpInOut.InValue > 0 Or HR_EmpInOut.InDay > 0) ";
            _sSQL += " And HR_EmpInOut.Shop = Mng_Shop.SysID ";
            // Dates are compared as text: style 121 cut to 10 characters gives 'yyyy-mm-dd', which
            // sorts like the date, so both ends are whole days and inclusive. A record at 23:30 on
            // the end day counts; the time on the end picker plays no part.
            _sSQL += " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) >= '" + _StartDay.Date.ToString("yyyy-MM-dd") + "' ";
            _sSQL += " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) <= '" + _EndDay.Date.ToString("yyyy-MM-dd") + "' ";
            // ShowIndex columns are grouped so Order By may use them; two actions with the same
            // name but different ShowIndex give two rows.
            _sSQL += " Group By Mng_Shop.ShopName ,Mng_Shop.ShowIndex ,Mng_App.AppName ,Mng_App.ShowIndex ,Mng_AppAct.ActName ,Mng_AppAct.ShowIndex ";
            // Rows with no action get index 10000, so they sort after named actions within each
            // shop and application as long as real ShowIndex values stay below 10000.
            _sSQL += " Order By Mng_Shop.ShowIndex ,Mng_App.ShowIndex ,isnull(Mng_AppAct.ShowIndex ,10000) ";

            try
            {
                _DataSet = _BLLDB.GetDataBySQL(_sSQL, -1);
            }
            catch (Exception ex)
            {
                // On failure only the message is shown; _dtData and the grid keep the previous
                // result.
                _ErrInfo = ex.Message;
                WriteMsg(_ErrInfo, true);
                return;
            }

            // Only the first table is used; the total row is added to this table, not to a copy.
            _dtData = _DataSet.Tables[0];
            // The total has to be added before FillData binds the table. It stays last because the
            // order comes from the SQL and the view is not sorted.
            SumMoney();
            // FillData rebuilds the columns from _dtData, so it must run after the table has its
            // final rows.
            FillData();
        }


        /// <summary>
        /// Adds up every detail row, skipping nulls. RecordCount and InDay are summed as int and
        /// money as decimal. The new total row is appended.
        /// </summary>
        private void SumMoney()
        {
            int _RecordCount = 0;
            decimal _InValue = 0;
            int _InDay = 0;
            decimal _CashMoney = 0;

            // Runs once on each fresh table from QueryData. Running it again on the same table
            // would also count the earlier total row. Example: detail InValue 100.00 and 50.50
            // with InDay 30 and null give a total of 150.50 and 30.
            foreach (DataRow _DataRow in _dtData.Rows)
            {
                if (_DataRow["RecordCount"] != DBNull.Value)
                {
                    _RecordCount += Convert.ToInt32(_DataRow["RecordCount"]);
                }
                if (_DataRow["InValue"] != DBNull.Value)
                {
                    _InValue += Convert.ToDecimal(_DataRow["InValue"]);
                }
                if (_DataRow["InDay"] != DBNull.Value)
                {
                    _InDay += Convert.ToInt32(_DataRow["InDay"]);
                }
                if (_DataRow["CashMoney"] != DBNull.Value)
                {
                    _CashMoney += Convert.ToDecimal(_DataRow["CashMoney"]);
                }
            }

            // The grand total row goes in the same table the grid binds to, so it is shown and
            // exported as the last row. AppName and ActName stay null. With no matching records it
            // still appears, with all totals zero.
            DataRow _DataRowNew = _dtData.NewRow();
            _DataRowNew["ShopName"] = _HJ;
            _DataRowNew["RecordCount"] = _RecordCount;
            _DataRowNew["InValue"] = _InValue;
            _DataRowNew["InDay"] = _InDay;
            _DataRowNew["CashMoney"] = _CashMoney;
            // The row is added after the loop, so it is not part of its own sum.
            _dtData.Rows.Add(_DataRowNew);
            // Marks the added total row unchanged, so the table holds no pending changes.
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// Binds _dtData to the grid and sets column titles, widths, alignment and formats.
        /// BeginInit and EndInit wrap the rebinding so it is done as one batch.
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)htDataGridViewMerge1).BeginInit();
            // Clearing the source first drops the old binding before the columns are removed and
            // the new view is bound.
            htDataGridViewMerge1.DataSource = null;
            // Columns are cleared so they are rebuilt from the new table. The lookups below need
            // the SQL aliases to match these names exactly, or the column comes back null.
            htDataGridViewMerge1.Columns.Clear();
            htDataGridViewMerge1.DataSource = _dtData.DefaultView;

            // Without a blank new-row line, the total row is the last row shown.
            htDataGridViewMerge1.AllowUserToAddRows = false;
            htDataGridViewMerge1.AllowUserToDeleteRows = false;
            // The user may reorder and resize columns, but every query rebuilds them, so those
            // changes do not last past the next query.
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
            // This fixed header height overrides the AutoSize mode set in the designer.
            htDataGridViewMerge1.ColumnHeadersHeight = 28;

            // Each column is then found by the name the SQL gives it and set to read only, with
            // its own header text and alignment.
            DataGridViewColumn _Column_ShopName = htDataGridViewMerge1.Columns["ShopName"];
            _Column_ShopName.HeaderText = "分店";
            _Column_ShopName.Width = 130;
            _Column_ShopName.ReadOnly = true;
            _Column_ShopName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _Column_ShopName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _Column_ShopName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _Column_AppName = htDataGridViewMerge1.Columns["AppName"];
            _Column_AppName.HeaderText = "系统应用";
            _Column_AppName.Width = 130;
            _Column_AppName.ReadOnly = true;
            _Column_AppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _Column_AppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _Column_AppName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _Column_ActName = htDataGridViewMerge1.Columns["ActName"];
            _Column_ActName.HeaderText = "操作";
            _Column_ActName.Width = 130;
            _Column_ActName.ReadOnly = true;
            _Column_ActName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _Column_ActName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _Column_ActName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Counts are centred; the value columns below are right-aligned.
            DataGridViewColumn _Column_RecordCount = htDataGridViewMerge1.Columns["RecordCount"];
            _Column_RecordCount.HeaderText = "笔数";
            _Column_RecordCount.Width = 100;
            _Column_RecordCount.ReadOnly = true;
            _Column_RecordCount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _Column_RecordCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _Column_RecordCount.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _Column_InValue = htDataGridViewMerge1.Columns["InValue"];
            _Column_InValue.HeaderText = "充值额";
            _Column_InValue.Width = 100;
            _Column_InValue.ReadOnly = true;
            // Two fixed decimals, e.g. 150.5 shows as 150.50. InDay below has no format and shows
            // as an integer.
            _Column_InValue.DefaultCellStyle.Format = "0.00";
            _Column_InValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Column_InValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Column_InValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _Column_InDay = htDataGridViewMerge1.Columns["InDay"];
            _Column_InDay.HeaderText = "充值天";
            _Column_InDay.Width = 100;
            _Column_InDay.ReadOnly = true;
            _Column_InDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Column_InDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Column_InDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn _Column_CashMoney = htDataGridViewMerge1.Columns["CashMoney"];
            _Column_CashMoney.HeaderText = "付款";
            _Column_CashMoney.Width = 100;
            _Column_CashMoney.ReadOnly = true;
            _Column_CashMoney.DefaultCellStyle.Format = "0.00";
            _Column_CashMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Column_CashMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Column_CashMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            ((ISupportInitialize)htDataGridViewMerge1).EndInit();
        }

        #region 流水账报表 ...
        /// <summary>
        /// Uses the pickers exactly as the user left them.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Same range as the default set in InitWin.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Lets the pickers repaint with the new range before the query blocks the UI thread.
            Application.DoEvents();
            QueryData();
        }
        
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // End is the last second of yesterday, so this range covers yesterday only.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            // Lets the pickers repaint before the query runs, as in the current-day handler.
            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Starts on day 1 of the current month and runs through today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Ends at the last second of today, like the other ranges.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Runs from January 1 of the current year through the end of today.
            this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            QueryData();
        }
        #endregion

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports the grid as bound, including the total row.
            htDataGridViewMerge1.Export();
        }

        /// <summary>
        /// Disposes the designer container only when it exists, then lets the base class dispose
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the date pickers and query buttons in a panel docked left, fills the rest with
        /// the grid and puts the export button in the top panel. It also loads the grid's starting
        /// merge list from resources before InitWin adds to it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HTFrmHREmpInShopSum));
            this.htPanelRpt01 = new Controls.HTPanel();
            this.htButtonNormalQueryCurrYear = new Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrMonth = new Controls.HTButtonNormal();
            this.htButtonNormalQueryYesterDay = new Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrDay = new Controls.HTButtonNormal();
            this.htButtonNormalQuery = new Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new Controls.HTDateTimePicker();
            this.htLabel2 = new Controls.HTLabel();
            this.htDateTimePickerStartDay = new Controls.HTDateTimePicker();
            this.htLabel1 = new Controls.HTLabel();
            this.htDataGridViewMerge1 = new Controls.HTDataGridViewMerge();
            this.htPanel5 = new Controls.HTPanel();
            this.htButtonNormalExport = new Controls.HTButtonNormal();
            this.htPanel2 = new Controls.HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            ((ISupportInitialize)(this.htDataGridViewMerge1)).BeginInit();
            this.htPanel5.SuspendLayout();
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
            this.htPanelRpt01.BackColor = Color.Transparent;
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
            this.htPanelRpt01.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new Size(244, 371);
            this.htPanelRpt01.TabIndex = 1;
            // 
            // htButtonNormalQueryCurrYear
            // 
            this.htButtonNormalQueryCurrYear.BackColor = Color.Transparent;
            this.htButtonNormalQueryCurrYear.ForeColor = Color.White;
            this.htButtonNormalQueryCurrYear.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrYear.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrYear.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrYear.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrYear.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalQueryCurrYear.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelect = Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelectMouse = Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTImage = null;
            this.htButtonNormalQueryCurrYear.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryCurrYear.HTShowFrame = true;
            this.htButtonNormalQueryCurrYear.HTShowImage = true;
            this.htButtonNormalQueryCurrYear.HTShowSelect = false;
            this.htButtonNormalQueryCurrYear.HTShowText = true;
            this.htButtonNormalQueryCurrYear.HTSysID = "";
            this.htButtonNormalQueryCurrYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrYear.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrYear.Location = new Point(22, 212);
            this.htButtonNormalQueryCurrYear.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrYear.Name = "htButtonNormalQueryCurrYear";
            this.htButtonNormalQueryCurrYear.Size = new Size(194, 27);
            this.htButtonNormalQueryCurrYear.TabIndex = 8;
            this.htButtonNormalQueryCurrYear.Text = "统计本年";
            // 
            // htButtonNormalQueryCurrMonth
            // 
            this.htButtonNormalQueryCurrMonth.BackColor = Color.Transparent;
            this.htButtonNormalQueryCurrMonth.ForeColor = Color.White;
            this.htButtonNormalQueryCurrMonth.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrMonth.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrMonth.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalQueryCurrMonth.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelect = Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelectMouse = Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTImage = null;
            this.htButtonNormalQueryCurrMonth.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryCurrMonth.HTShowFrame = true;
            this.htButtonNormalQueryCurrMonth.HTShowImage = true;
            this.htButtonNormalQueryCurrMonth.HTShowSelect = false;
            this.htButtonNormalQueryCurrMonth.HTShowText = true;
            this.htButtonNormalQueryCurrMonth.HTSysID = "";
            this.htButtonNormalQueryCurrMonth.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrMonth.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrMonth.Location = new Point(22, 179);
            this.htButtonNormalQueryCurrMonth.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrMonth.Name = "htButtonNormalQueryCurrMonth";
            this.htButtonNormalQueryCurrMonth.Size = new Size(194, 27);
            this.htButtonNormalQueryCurrMonth.TabIndex = 7;
            this.htButtonNormalQueryCurrMonth.Text = "统计本月";
            // 
            // htButtonNormalQueryYesterDay
            // 
            this.htButtonNormalQueryYesterDay.BackColor = Color.Transparent;
            this.htButtonNormalQueryYesterDay.ForeColor = Color.White;
            this.htButtonNormalQueryYesterDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryYesterDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryYesterDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryYesterDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryYesterDay.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalQueryYesterDay.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelect = Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelectMouse = Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTImage = null;
            this.htButtonNormalQueryYesterDay.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryYesterDay.HTShowFrame = true;
            this.htButtonNormalQueryYesterDay.HTShowImage = true;
            this.htButtonNormalQueryYesterDay.HTShowSelect = false;
            this.htButtonNormalQueryYesterDay.HTShowText = true;
            this.htButtonNormalQueryYesterDay.HTSysID = "";
            this.htButtonNormalQueryYesterDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryYesterDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryYesterDay.Location = new Point(22, 146);
            this.htButtonNormalQueryYesterDay.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQueryYesterDay.Name = "htButtonNormalQueryYesterDay";
            this.htButtonNormalQueryYesterDay.Size = new Size(194, 27);
            this.htButtonNormalQueryYesterDay.TabIndex = 6;
            this.htButtonNormalQueryYesterDay.Text = "统计昨日";
            // 
            // htButtonNormalQueryCurrDay
            // 
            this.htButtonNormalQueryCurrDay.BackColor = Color.Transparent;
            this.htButtonNormalQueryCurrDay.ForeColor = Color.White;
            this.htButtonNormalQueryCurrDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrDay.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalQueryCurrDay.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelect = Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelectMouse = Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTImage = null;
            this.htButtonNormalQueryCurrDay.HTRegionPad = new Padding(3);
            this.htButtonNormalQueryCurrDay.HTShowFrame = true;
            this.htButtonNormalQueryCurrDay.HTShowImage = true;
            this.htButtonNormalQueryCurrDay.HTShowSelect = false;
            this.htButtonNormalQueryCurrDay.HTShowText = true;
            this.htButtonNormalQueryCurrDay.HTSysID = "";
            this.htButtonNormalQueryCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrDay.Location = new Point(22, 113);
            this.htButtonNormalQueryCurrDay.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrDay.Name = "htButtonNormalQueryCurrDay";
            this.htButtonNormalQueryCurrDay.Size = new Size(194, 27);
            this.htButtonNormalQueryCurrDay.TabIndex = 5;
            this.htButtonNormalQueryCurrDay.Text = "统计本日";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = Color.Transparent;
            this.htButtonNormalQuery.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 64;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelectMouse = Color.ForestGreen;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new Point(22, 80);
            this.htButtonNormalQuery.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "统计指定时间段";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new Point(79, 42);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 3;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new Point(20, 46);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "结束日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new Point(79, 15);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 1;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new Point(20, 19);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "开始日期";
            // 
            // htDataGridViewMerge1
            // 
            this.htDataGridViewMerge1.BackgroundColor = SystemColors.Window;
            this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewMerge1.Dock = DockStyle.Fill;
            this.htDataGridViewMerge1.Location = new Point(244, 0);
            this.htDataGridViewMerge1.MergeColumnHeaderBackColor = SystemColors.Control;
            this.htDataGridViewMerge1.MergeColumnNames = ((List<string>)(resources.GetObject("htDataGridViewMerge1.MergeColumnNames")));
            this.htDataGridViewMerge1.Name = "htDataGridViewMerge1";
            this.htDataGridViewMerge1.RowTemplate.Height = 23;
            this.htDataGridViewMerge1.Size = new Size(656, 371);
            this.htDataGridViewMerge1.TabIndex = 9;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new Size(90, 37);
            this.htPanel5.TabIndex = 66;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = Color.Transparent;
            this.htButtonNormalExport.ForeColor = Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 48;
            this.htButtonNormalExport.HTAlphaSelectMouse = 80;
            this.htButtonNormalExport.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new Point(5, 6);
            this.htButtonNormalExport.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new Size(80, 27);
            this.htButtonNormalExport.TabIndex = 2;
            this.htButtonNormalExport.Text = "导  出";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = Color.Transparent;
            this.htPanel2.Dock = DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new Size(40, 37);
            this.htPanel2.TabIndex = 65;
            // 
            // HTFrmHREmpInShopSum
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Name = "HTFrmHREmpInShopSum";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            ((ISupportInitialize)(this.htDataGridViewMerge1)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
