/*
 * Lets an operator review stock-loss records: filter them, page through the results, see a chosen
 * record's line items, and approve, void, reprint or export. The constructor builds the controls,
 * wires the events, resets the filter panel in InitWin, and then runs OpenWin. OpenWin applies
 * permissions and loads the query and sort field metadata that QueryData needs. A query runs
 * QueryData, then QueryPage, then ChgPage, then FillData. _listQuery and _listSort are shared by
 * the count and the page fetch, and the paging fields track where the operator is. Moving the
 * current row calls ChgMaster, which reloads the detail grid. Approve and void call the store
 * service, then update the selected row in memory and rebind it rather than querying again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// Review screen for stock-loss records. It has a filter panel, a paged master grid and a
    /// detail grid of the selected record's line items. Approve, void and export are gated by
    /// operator permissions.
    /// </summary>
    public class HTFrmInvStorageLossCheck : HTBaseWin03
    {
        /// <summary>
        /// Singleton business object for the master records. It supplies the query and sort field
        /// metadata, the matching-row count and each page of records.
        /// </summary>
        private MIROVIA.BLL.BLLInvStorageLoss _BLLModel = MIROVIA.BLL.BLLInvStorageLoss.GetInstance();
        /// <summary>
        /// Singleton business object for line items, used only by ChgMaster to load the lines that
        /// share the selected record's number.
        /// </summary>
        private MIROVIA.BLL.BLLInvStorageLossDetail _BLLDetail = MIROVIA.BLL.BLLInvStorageLossDetail.GetInstance();

        /// <summary>
        /// Store service that carries out approve and void. CheckData and CancelData show any
        /// exception it throws as an error message.
        /// </summary>
        private MIROVIA.Service.SVRStore _SVRStore = MIROVIA.Service.SVRStore.GetInstance();
        /// <summary>
        /// Log writer, used once by OpenWin to record that the screen was opened.
        /// </summary>
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Permission service. OpenWin asks it whether the logged-in operator holds each function
        /// key.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Print service, used by PrintData to reprint the selected record.
        /// </summary>
        private MIROVIA.Service.SVRRecordPrint _SVRRecordPrint = MIROVIA.Service.SVRRecordPrint.GetInstance();

        /// <summary>
        /// _listModel holds only the current page of records. _listDetail holds the line items of
        /// the selected record.
        /// </summary>
        private List<MIROVIA.Model.InvStorageLossInfo> _listModel = new List<MIROVIA.Model.InvStorageLossInfo>();
        private List<MIROVIA.Model.InvStorageLossDetailInfo> _listDetail = new List<MIROVIA.Model.InvStorageLossDetailInfo>();
        /// <summary>
        /// Filter conditions. QueryData rebuilds this list, and QueryPage and ChgPage both read it,
        /// so the count and every page fetch use the same filters.
        /// </summary>
        private List<MIROVIA.Model.HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// Sort order, rebuilt by QueryData and passed only to the page fetch, because the count
        /// does not need it.
        /// </summary>
        private List<MIROVIA.Model.HTSortInfo> _listSort = new List<HTSortInfo>();
        /// <summary>
        /// Field metadata loaded in OpenWin. GetQueryField searches it for each filter that
        /// QueryData adds.
        /// </summary>
        private List<MIROVIA.Model.HTQueryField> _listQueryField = new List<HTQueryField>();
        /// <summary>
        /// Sort field metadata loaded in OpenWin and searched by GetSortField.
        /// </summary>
        private List<MIROVIA.Model.HTSortField> _listSortField = new List<HTSortField>();

        /// <summary>
        /// Paging state: total rows matching _listQuery, rows per page, page count, and the 1-based
        /// current page, which is 0 when nothing matched.
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// Copied from the global page size in QueryPage. It must be positive, since QueryPage
        /// divides the total by it.
        /// </summary>
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        private int _nPageIndex = 0;

        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTComboBox htComboBoxStatus;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCheckDay;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel6;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxMakeDay;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxStorageInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCancel;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCheck;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPrint;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        private MIROVIA.Controls.HTDataGridView htDataGridViewDetail;

        /// <summary>
        /// Called once from InitWin. Each call attaches every paging handler again, so calling it a
        /// second time would make each link click fetch twice.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // All five links start disabled. Only ChgPage enables them, based on the page count
            // and the current page.
            this.htLinkLabelFirstPage.Enabled=false;
            this.htLinkLabelPrevPage.Enabled=false;
            this.htLinkLabelNextPage.Enabled=false;
            this.htLinkLabelLastPage.Enabled=false;
            this.htLinkLabelGotoPage.Enabled=false;

            // The designer range is 1 to 1000, so a Value of 1 is valid when it is assigned here,
            // before Maximum is narrowed to 1.
            this.htNumericUpDownPageIndex.Value =1;
            // The page box range is 1 to 1 until a query sets Maximum to the page count.
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            // The pager label stays blank until the first query fills it in ChgPage.
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Recomputes the total and the page count from the current _listQuery and then shows page
        /// 1. QueryData calls it after it has rebuilt the filter and sort lists.
        /// </summary>
        private void QueryPage()
        {
            // Counts every matching row, not just one page. The page count and the pager label
            // both come from this value.
            this._nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            this._nPageSize = MIROVIA.Global.HTGlobalInfo.gnPageSize;
            // The page count is the ceiling of total over page size. For example, 45 records at 20
            // per page give 45 / 20 = 2, plus 1 for the remainder of 5, so 3 pages. 40 records
            // give exactly 2.
            this._nPageCount = _nQueryTotal / _nPageSize;
            if (this._nQueryTotal % this._nPageSize > 0) 
            {
                this._nPageCount += 1;
            }

            // Setting Minimum first undoes the 0 left by an earlier empty result. If Maximum is
            // still 0 at that point, NumericUpDown raises it to 1 before the next line assigns the
            // real page count.
            this.htNumericUpDownPageIndex.Minimum = 1;
            // The page box range follows the page count. With zero results Maximum becomes 0, and
            // NumericUpDown then lowers Minimum to 0 to match.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query restarts on page 1 with the freshly computed page count.
            ChgPage(1);
        }

        /// <summary>
        /// The single page switch, used by QueryPage, by every paging link and by the page box.
        /// With 3 pages, a request for 5 becomes 3 and a request for 0 becomes 1.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            this._nPageIndex = nPageIndex;
            // Prev from page 1 would ask for page 0. This raises the index back to 1.
            if (this._nPageIndex < 1) { this._nPageIndex = 1; }
            // The upper clamp runs after the lower one, so with zero pages the index ends at 0,
            // not 1. The Goto link then stays disabled and GetModelList is asked for page 0.
            if (this._nPageIndex > this._nPageCount) { this._nPageIndex = this._nPageCount; }

            // Every link is disabled first and then re-enabled by the rules below, so no link
            // keeps its state from the previous page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            // Goto is usable whenever there is at least one page.
            if (this._nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }

            // First and previous are offered only past page 1. Next and last are offered only
            // while pages remain after the current one.
            if (this._nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }

            // On page 2 of 3, Next and Last are enabled. On page 3 of 3, both stay disabled.
            if (this._nPageCount > this._nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // Shows the total row count, then the current page over the page count. For 45 rows on
            // the second page, it shows 45 and 2 / 3.
            this.labelPageInfo.Text = " 总行数："+this._nQueryTotal.ToString()
                +"      页数："+this._nPageIndex.ToString()+" / "+this._nPageCount.ToString();

            // The page is fetched after the index is clamped, using the same query and sort lists
            // that produced the total.
            _listModel = _BLLModel.GetModelList(this._nPageIndex, this._nPageSize, _listQuery, _listSort);

            // Rebinds the master grid to the page just fetched into _listModel.
            FillData();
        }

        /// <summary>
        /// Always requests page 1. The link is enabled only when the current page is past 1.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = 1;
            ChgPage(this._nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The index may step outside the valid range here. ChgPage clamps it before anything
            // is fetched.
            this._nPageIndex -= 1;
            ChgPage(this._nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // As with the previous-page link, ChgPage clamps the index before fetching.
            this._nPageIndex += 1;
            ChgPage(this._nPageIndex);
        }

        /// <summary>
        /// Requests the last page. The link is enabled only while pages remain after the current
        /// one, so _nPageCount is at least 1 here.
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = this._nPageCount;
            ChgPage(this._nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Re-queries only when the chosen page differs from the current one. ChgPage clamps
            // any out-of-range value.
            int n = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter in the page box. The same unchanged-page check avoids a
            // re-query when the value equals the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int n = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before any handler is
        /// attached or any default is set, and InitWin runs before OpenWin.
        /// </summary>
        public HTFrmInvStorageLossCheck()
            : base()
        {
            InitializeComponent();

            // Of these three buttons, only Query and Export are gated in OpenWin. Nothing here
            // disables Print.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalPrint.Click += new EventHandler(htButtonNormalPrint_Click);

            this.htButtonNormalCheck.Click += new EventHandler(htButtonNormalCheck_Click);
            this.htButtonNormalCancel.Click += new EventHandler(htButtonNormalCancel_Click);

            // Moving the current row in the main grid reloads the detail grid for that record.
            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            // InitWin wires the paging links and leaves them disabled until a query sets the page
            // count.
            InitWin();
            // By now InitializeComponent has set Name to HTFrmInvStorageLossCheck. The keys
            // OpenWin checks are therefore HTFrmInvStorageLossCheck_Query, _Export, _Check and
            // _Cancel.
            OpenWin();
        }

        /// <summary>
        /// Puts the filter panel into its default state: both date filters off, the range set to
        /// today, record number empty and status blank.
        /// </summary>
        private void InitWin()
        {
            InitPage();
            // The date boxes start unticked, so a query run without ticking either one ignores the
            // date range.
            this.htCheckBoxMakeDay.Checked = false;
            this.htCheckBoxCheckDay.Checked = false;
            // The start value is midnight of today.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end time is the last second of today, midnight plus one day minus one second.
            // Only its date part is used when filtering.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxRecordNo.Text = "";

            // Each entry pairs a display text (Key) with a HTStorageRecordStatus value (Value).
            // This matches the DisplayMember and ValueMember set below.
            var listDictory = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            // The blank entry at index 0 lets the user clear the status filter. DataSource is
            // assigned after DisplayMember and ValueMember so the list binds with both already
            // set.
            listDictory.Insert(0, new DictionaryEntry("", ""));
            this.htComboBoxStatus.DisplayMember = "Key";
            this.htComboBoxStatus.ValueMember = "Value";
            this.htComboBoxStatus.DataSource = listDictory;
            // DropDownList stops typing into the box, so Text is always the text of one entry.
            // QueryData relies on this when it tests Text for blank.
            this.htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list always holds at least the blank entry, so this selects it and the status
            // filter starts off.
            if (this.htComboBoxStatus.Items.Count > 0)
            {
                this.htComboBoxStatus.SelectedIndex = 0;
            }


        }

        /// <summary>
        /// Runs once from the constructor. It writes an entry log, disables buttons the operator
        /// may not use, resets the filter and sort lists, and loads the field metadata.
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★损耗单审核";
            // Records the screen opening with the DbVisit log type.
            this._BLLLog.Add(strLog, HTLogType.DbVisit, "");

            // Permission names are the form's Name plus a suffix, so renaming the form changes
            // which permissions apply. Nothing here re-enables a button once it is disabled.
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }

            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Check"))
            {
                this.htButtonNormalCheck.Enabled = false;
            }
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Cancel"))
            {
                this.htButtonNormalCancel.Enabled = false;
            }

            // The query and sort lists start empty. Nothing is queried on open, so the grid stays
            // empty until Query is clicked or RefreshWin runs.
            this._listQuery = new List<HTQueryInfo>();
            this._listSort = new List<HTSortInfo>();

            // These field lists must be loaded before QueryData, which looks every filter and sort
            // key up in them.
            this._listQueryField = this._BLLModel.GetQueryField();
            this._listSortField = this._BLLModel.GetSortField();
        }

        private HTQueryField GetQueryField(string strKey)
        {
            // The key match ignores case. First throws InvalidOperationException if the key is not
            // among the fields loaded in OpenWin, so every key used in QueryData must exist there.
            return this._listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        private HTSortField GetSortField(string strKey)
        {
            // Same rule as GetQueryField: a sort key missing from the loaded sort fields throws.
            return this._listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// Builds the filter and sort lists from the panel and then calls QueryPage. Each filled-in
        /// control adds conditions joined with And. For example, a ticked check-day box plus a
        /// record number gives three conditions: check day at or after the start date, check day at
        /// or before the end date, and record number equal to the trimmed text.
        /// </summary>
        private void QueryData()
        {
            // Clears the message line so an earlier error does not linger over the new results.
            WriteMsg("", false);
            // Both lists are rebuilt from the current panel state on every query, so filters and
            // sorts never carry over or accumulate.
            this._listQuery.Clear();
            this._listSort.Clear();

            // qf is reused for each filter in turn and holds the metadata of the field being
            // added.
            HTQueryField qf = null;
            HTSortField sf = null;

            // Both bounds use GreaterEqual and LessEqual, so records on the start date and on the
            // end date are included.
            if (this.htCheckBoxCheckDay.Checked)
            {
                qf = GetQueryField("CheckDay");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.GreaterEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                // Only the date part of each picker goes into the filter as "yyyy-MM-dd". The
                // 23:59:59 end time set in InitWin never reaches the query.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            if (this.htCheckBoxMakeDay.Checked)
            {
                qf = GetQueryField("MakeDay");
                // The make-day filter reuses the same start and end pickers. Ticking both boxes
                // requires both dates to fall in that one range.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.GreaterEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // Blank or space-only input adds no filter. Otherwise the trimmed text must equal the
            // record number exactly, because the operator is Equal rather than TextIn.
            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                qf = GetQueryField("RecordNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }

            // The blank first entry gives an empty Text, which means no status filter. Any other
            // entry filters on its enum value taken from SelectedValue.
            if (this.htComboBoxStatus.Text.Trim().Length > 0)
            {
                qf = GetQueryField("RecordStatus");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, this.htComboBoxStatus.SelectedValue.ToString(), false));
            }

            // Warehouse name filter, using TextIn on the trimmed text.
            if (this.htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                qf = GetQueryField("StorageName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.TextIn, this.htTextBoxStorageInfo.Text.Trim(), false));
            }

            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                qf = GetQueryField("MakeBy");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, qf, HTQueryOperator.TextIn, this.htTextBoxOprt.Text, false));
                qf = GetQueryField("CheckBy");
                // Joined with Or so the operator text can match either the maker or the approver
                // of a record.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.TextIn, this.htTextBoxOprt.Text, true));
            }

            // Remark filter, using TextIn on the trimmed text. The remark box is multi-line, so
            // the text may contain line breaks.
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                qf = GetQueryField("Remark");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,
                    false, qf, HTQueryOperator.TextIn, this.textBoxTextRemark.Text.Trim(), false));
            }

            //按制单时间倒序
            sf = GetSortField("MakeDay");
            // Results are always sorted with the most recently made record first.
            this._listSort.Add(new HTSortInfo(sf, HTQuerySortType.Desc));

            // Only after both lists are complete does QueryPage count and fetch page 1.
            QueryPage();
        }

        /// <summary>
        /// Binds _listModel to the master grid and applies the fixed layout: read-only cells,
        /// single full-row selection, and a header, width, alignment and format for fifteen named
        /// columns. CheckData and CancelData also call it to show edited rows.
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and the column changes.
            this.htDataGridView1.BeginInit();
            System.Collections.Generic.List<MIROVIA.Model.InvStorageLossInfo> list = new System.Collections.Generic.List<MIROVIA.Model.InvStorageLossInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.InvStorageLossInfo>(list);

            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.InvStorageLossInfo>(_listModel);
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Full-row single selection gives the binding manager one Current record for approve,
            // void, print and the detail grid.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // The SysID column's visibility is the test. When it is visible, every column is
            // hidden before the named columns are configured. The bound model must have a SysID
            // column, or this lookup returns null and the Visible read throws.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in this.htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }


            // RecordNo

            DataGridViewColumn dgvc1 = this.htDataGridView1.Columns["RecordNo"];
            // The column lookups by name return null for an unknown name, so each name here must
            // match a property of the bound model or these assignments throw.
            dgvc1.HeaderText = "单据号";
            dgvc1.Width = 120;
            dgvc1.ReadOnly = true;
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

           
            // RecordStatusName
            DataGridViewColumn dgvc2 = this.htDataGridView1.Columns["RecordStatusName"];
            dgvc2.HeaderText = "状态";
            dgvc2.Width = 60;
            dgvc2.ReadOnly = true;
            dgvc2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

          
            // StorageName
            DataGridViewColumn dgvc3 = this.htDataGridView1.Columns["StorageName"];
            dgvc3.HeaderText = "仓库";
            dgvc3.Width = 100;
            dgvc3.ReadOnly = true;
            dgvc3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            
            // SumMoney
            DataGridViewColumn dgvc4 = this.htDataGridView1.Columns["SumMoney"];
            dgvc4.HeaderText = "总金额";
            dgvc4.Width = 100;
            dgvc4.ReadOnly = true;
            // Two decimals, so a total of 12.5 shows as 12.50.
            dgvc4.DefaultCellStyle.Format = "0.00";
            dgvc4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // MakeBy
            DataGridViewColumn dgvc5 = this.htDataGridView1.Columns["MakeBy"];
            dgvc5.HeaderText = "制单人";
            dgvc5.Width = 140;
            dgvc5.ReadOnly = true;
            dgvc5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            
            // MakeDay
            DataGridViewColumn dgvc6 = this.htDataGridView1.Columns["MakeDay"];
            dgvc6.HeaderText = "制单时间";
            dgvc6.Width = 150;
            dgvc6.ReadOnly = true;
            // The date columns show 24-hour time to the second, for example 2024-03-05 14:07:09.
            dgvc6.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

           
            // CheckBy
            DataGridViewColumn dgvc7 = this.htDataGridView1.Columns["CheckBy"];
            dgvc7.HeaderText = "审核人";
            dgvc7.Width = 140;
            dgvc7.ReadOnly = true;
            dgvc7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            
            // CheckDay
            DataGridViewColumn dgvc8 = this.htDataGridView1.Columns["CheckDay"];
            dgvc8.HeaderText = "审核时间";
            dgvc8.Width = 150;
            dgvc8.ReadOnly = true;
            dgvc8.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

          
            // Computer
            DataGridViewColumn dgvc9 = this.htDataGridView1.Columns["Computer"];
            dgvc9.HeaderText = "计算机";
            dgvc9.Width = 120;
            dgvc9.ReadOnly = true;
            dgvc9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        

            
            // ComputerIP
            DataGridViewColumn dgvc10 = this.htDataGridView1.Columns["ComputerIP"];
            dgvc10.HeaderText = "IP地址";
            dgvc10.Width = 120;
            dgvc10.ReadOnly = true;
            dgvc10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            
            // CreateBy
            DataGridViewColumn dgvc11 = this.htDataGridView1.Columns["CreateBy"];
            dgvc11.HeaderText = "创建人";
            dgvc11.Width = 140;
            dgvc11.ReadOnly = true;
            dgvc11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            
            // CreateDay
            DataGridViewColumn dgvc12 = this.htDataGridView1.Columns["CreateDay"];
            dgvc12.HeaderText = "创建时间";
            dgvc12.Width = 150;
            dgvc12.ReadOnly = true;
            dgvc12.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

           
            // ModifyBy
            DataGridViewColumn dgvc13 = this.htDataGridView1.Columns["ModifyBy"];
            dgvc13.HeaderText = "修改人";
            dgvc13.Width = 140;
            dgvc13.ReadOnly = true;
            dgvc13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            
            // ModifyDay
            DataGridViewColumn dgvc14 = this.htDataGridView1.Columns["ModifyDay"];
            dgvc14.HeaderText = "修改时间";
            dgvc14.Width = 150;
            dgvc14.ReadOnly = true;
            dgvc14.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

         
            // Remark
            DataGridViewColumn dgvc15 = this.htDataGridView1.Columns["Remark"];
            dgvc15.HeaderText = "备注";
            dgvc15.Width = 300;
            dgvc15.ReadOnly = true;
            dgvc15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



            // Fifteen names, with RecordNo first and Remark last, in the same order as the column
            // settings above.
            System.Collections.Generic.List<string> listColName = new System.Collections.Generic.List<string>();
            listColName.Add("RecordNo");
            listColName.Add("RecordStatusName");
            listColName.Add("StorageName");
            
            listColName.Add("SumMoney");
            listColName.Add("MakeBy");
            listColName.Add("MakeDay");
            listColName.Add("CheckBy");
            listColName.Add("CheckDay");
            listColName.Add("Computer");
            listColName.Add("ComputerIP");
            listColName.Add("CreateBy");
            listColName.Add("CreateDay");
            listColName.Add("ModifyBy");
            listColName.Add("ModifyDay");
            listColName.Add("Remark");
            
            // Display order follows listColName: each name gets the next display index, starting at 0.
            int i = 0;
            foreach (string sKey in listColName)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, sKey, i++);
            }

            // Ends the batch update started by BeginInit.
            this.htDataGridView1.EndInit();
        }
        /// <summary>
        /// Rebinds the detail grid to _listDetail with the same grid settings as the master. It
        /// configures five columns: goods, unit, quantity, price and amount. ChgMaster calls it
        /// after each detail load.
        /// </summary>
        private void FillDataDetail()
        {
            this.htDataGridViewDetail.BeginInit();
            System.Collections.Generic.List<MIROVIA.Model.InvStorageLossDetailInfo> list = new System.Collections.Generic.List<MIROVIA.Model.InvStorageLossDetailInfo>();
            this.htDataGridViewDetail.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.InvStorageLossDetailInfo>(list);
            this.htDataGridViewDetail.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.InvStorageLossDetailInfo>(_listDetail);
            this.htDataGridViewDetail.AllowUserToAddRows = false;
            this.htDataGridViewDetail.AllowUserToDeleteRows = false;
            this.htDataGridViewDetail.AllowUserToOrderColumns = true;
            this.htDataGridViewDetail.AllowUserToResizeColumns = true;
            this.htDataGridViewDetail.AllowUserToResizeRows = false;

            this.htDataGridViewDetail.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewDetail.MultiSelect = false;
            this.htDataGridViewDetail.ColumnHeadersHeight = 28;

            // Same SysID rule as the master grid, so the line-item model must also have a SysID
            // column.
            if (this.htDataGridViewDetail.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in this.htDataGridViewDetail.Columns)
                {
                    dgvc.Visible = false;
                }
            }


            // GoodsNoName
            DataGridViewColumn dgvc0 = this.htDataGridViewDetail.Columns["GoodsNoName"];
            dgvc0.HeaderText = "商品";
            dgvc0.Width = 200;
            dgvc0.ReadOnly = true;
            dgvc0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // GoodsUnitName
            DataGridViewColumn dgvc1 = this.htDataGridViewDetail.Columns["GoodsUnitName"];
            dgvc1.HeaderText = "单位";
            dgvc1.Width = 80;
            dgvc1.ReadOnly = true;
            dgvc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // OutValue
            DataGridViewColumn dgvc2 = this.htDataGridViewDetail.Columns["OutValue"];
            dgvc2.HeaderText = "数量";
            dgvc2.Width = 100;
            dgvc2.ReadOnly = true;
            // Quantity and unit price show four decimals, so 2.5 shows as 2.5000. The amount
            // column below uses two.
            dgvc2.DefaultCellStyle.Format = "0.0000";
            dgvc2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // OutPrice
            DataGridViewColumn dgvc3 = this.htDataGridViewDetail.Columns["OutPrice"];
            dgvc3.HeaderText = "单价";
            dgvc3.Width = 100;
            dgvc3.ReadOnly = true;
            dgvc3.DefaultCellStyle.Format = "0.0000";
            dgvc3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // OutMoney
            DataGridViewColumn dgvc4 = this.htDataGridViewDetail.Columns["OutMoney"];
            dgvc4.HeaderText = "金额";
            dgvc4.Width = 120;
            dgvc4.ReadOnly = true;
            dgvc4.DefaultCellStyle.Format = "0.00";
            dgvc4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



            // Display order is goods, unit, quantity, price, amount, starting at index 0.
            System.Collections.Generic.List<string> listColName = new System.Collections.Generic.List<string>();
            listColName.Add("GoodsNoName");
            listColName.Add("GoodsUnitName");
            listColName.Add("OutValue");
            listColName.Add("OutPrice");
            listColName.Add("OutMoney");

            int i = 0;
            foreach (string sKey in listColName)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewDetail, sKey, i++);
            }

            this.htDataGridViewDetail.EndInit();

        }

        /// <summary>
        /// Loads the line items of the record that is current in the master grid. It runs on every
        /// CurrentCellChanged, so even moving between cells of the same row fetches the lines
        /// again.
        /// </summary>
        private void ChgMaster()
        {

            WriteMsg("", false);
            // Before the first query the grid has no DataSource, and there is nothing to load.
            if (this.htDataGridView1.DataSource == null) { return; }
            System.Windows.Forms.BindingManagerBase oBindingManagerBase =
                BindingContext[this.htDataGridView1.DataSource];
            // With no binding or an empty page this returns early, and the detail grid keeps
            // whatever rows it showed last.
            if (oBindingManagerBase.Count == 0) { return; }
            // The cast holds because FillData always binds a BindingCollection of
            // InvStorageLossInfo.
            MIROVIA.Model.InvStorageLossInfo oInfo = (MIROVIA.Model.InvStorageLossInfo)oBindingManagerBase.Current;

            // Line items are looked up by record number, not by SysID.
            this._listDetail = this._BLLDetail.GetModelByRecordNo( oInfo.RecordNo);
            FillDataDetail();


        }

        /// <summary>
        /// Reprints the selected record through the print service. It uses the same guards as the
        /// approve and void methods and does no status check.
        /// </summary>
        private void PrintData()
        {
            WriteMsg("", false);
            // Does nothing before the first query or when the current page is empty.
            if (this.htDataGridView1.DataSource == null) { return; }
            System.Windows.Forms.BindingManagerBase oBindingManagerBase =
                BindingContext[this.htDataGridView1.DataSource];
            if (oBindingManagerBase.Count == 0) { return; }

            MIROVIA.Model.InvStorageLossInfo oInfo = (MIROVIA.Model.InvStorageLossInfo)oBindingManagerBase.Current;

            // The print type is passed as the enum's integer value converted to a string.
            this._SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.INV_StorageLoss).ToString(), oInfo.RecordNo, true);

        }

        /// <summary>
        /// Delegates to the grid's own Export. The grid holds only the current page's records.
        /// </summary>
        private void ExportData()
        {
            this.htDataGridView1.Export();
        }

        /// <summary>
        /// Approves the selected record. The steps are: guard, draft check, confirmation, store
        /// service call, then local update and rebind. The displayed row changes only after the
        /// service call returns without an exception.
        /// </summary>
        private void CheckData()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null) { return; }
            System.Windows.Forms.BindingManagerBase oBindingManagerBase =
                BindingContext[this.htDataGridView1.DataSource];
            if (oBindingManagerBase.Count == 0) { return; }
            MIROVIA.Model.InvStorageLossInfo oInfo = (MIROVIA.Model.InvStorageLossInfo)oBindingManagerBase.Current;

            string strMsg = "";
            // Only draft records can be approved. Checked and voided records both get the same
            // message, which does not say which of the two applies.
            if (oInfo.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.DRAFT))
            {
                strMsg = "单据已审核或作废！";
                WriteMsg(strMsg, true);
                return;
            }

            strMsg = "将要审核损耗单 " +
                oInfo.RecordNo + " ，请确认！";
            // Clicking Cancel, or closing the dialog so that it returns Cancel, ends the method
            // with nothing changed.
            if (MessageBox.Show(strMsg, MIROVIA.Global.HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // The service receives oInfo before its status is changed here, so it sees the
                // record as a draft.
                this._SVRStore.CheckData(oInfo);
            }
            catch (Exception e)
            {
                // A failing service call leaves oInfo untouched, so the row still shows as a draft
                // and no grid refresh happens.
                strMsg = e.Message;
                WriteMsg(strMsg, true);
                return;
            }

            //更新单据
            oInfo.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.CHECKED);
            // The approver fields come from the global operator name and the local clock. Nothing
            // is read back from storage.
            oInfo.CheckBy = HTGlobalInfo.gsOprtNoName;
            oInfo.CheckDay = DateTime.Now;

            oInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
            oInfo.ModifyDay = DateTime.Now;
            // Rebinds the current page list so the changed status and approval fields appear in
            // the grid.
            FillData();
            strMsg = "审核成功！";
            WriteMsg(strMsg, false);
        }

        /// <summary>
        /// Voids the selected record. It follows the same sequence as CheckData but calls
        /// CancelData on the service and sets the CANCEL status.
        /// </summary>
        private void CancelData()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null) { return; }
            System.Windows.Forms.BindingManagerBase oBindingManagerBase =
                BindingContext[this.htDataGridView1.DataSource];
            if (oBindingManagerBase.Count == 0) { return; }
            MIROVIA.Model.InvStorageLossInfo oInfo = (MIROVIA.Model.InvStorageLossInfo)oBindingManagerBase.Current;

            string strMsg = "";
            // Only drafts can be voided, the same rule as approval.
            if (oInfo.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.DRAFT))
            {
                strMsg = "单据已审核或作废！";
                WriteMsg(strMsg, true);
                return;
            }

            strMsg = "将要作废损耗单 " +
                oInfo.RecordNo + " ，请确认！";
            if (MessageBox.Show(strMsg, MIROVIA.Global.HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                // As with approval, the service receives the record while it is still marked as a
                // draft.
                this._SVRStore.CancelData(oInfo);
            }
            catch (Exception e)
            {
                // On failure the row keeps its draft status and the exception text is shown as an
                // error.
                strMsg = e.Message;
                WriteMsg(strMsg, true);
                return;
            }

            //更新单据
            oInfo.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.CANCEL);
            // Voiding also stamps CheckBy and CheckDay, so those columns show who voided a record
            // and when, not only who approved it.
            oInfo.CheckBy = HTGlobalInfo.gsOprtNoName;
            oInfo.CheckDay = DateTime.Now;


            oInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
            oInfo.ModifyDay = DateTime.Now;
            // Rebinds so the voided status shows without a re-query.
            FillData();
            strMsg = "作废成功！";
            WriteMsg(strMsg, false);
        }

        /// <summary>
        /// Re-runs the current filters and tries to keep the selected record selected.
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first. The empty argument makes RefreshData use the grid's
            // current row.
            base.RefreshWin();

            RefreshData("");
        }

        /// <summary>
        /// An optional SysID picks the record to reselect after the re-query. When it is empty, the
        /// current row's SysID is used, and with no current row the id stays empty.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strID = "";
            if (strDataGridValue != "")
            {
                strID = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    // Remembers the selected record's SysID so the same record can be reselected
                    // after the re-query.
                    strID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData returns to page 1, so a record that was on a later page is not found and
            // the selection stays where the new binding puts it.
            QueryData();

            // Runs after QueryData has rebound the grid, so it searches the new rows.
            PointToDataGrid(strID);
        }

        /// <summary>
        /// Compares each row's SysID as a string and selects the first match. When no row matches,
        /// the position stays where the rebinding left it.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Position is set on the binding manager, whose Current is what the approve,
                    // void, print and detail methods read.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Each button handler only forwards to its method. The enabled states set in OpenWin are
        /// what limit access.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }


        private void htButtonNormalPrint_Click(object sender, EventArgs e)
        {
            PrintData();
        }

        private void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            CancelData();
        }

        private void htButtonNormalCheck_Click(object sender, EventArgs e)
        {
            CheckData();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgMaster();
        }

        /// <summary>
        /// components is disposed only when it has been set, and the base class handles the rest of
        /// disposal.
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
        /// Designer layout. The filter panel is docked left. The top bar holds the void, approve,
        /// reprint and export buttons in right-docked panels separated by spacer panels. A
        /// horizontal split container places the master grid and its pager above the detail grid.
        /// htPanelTop and htPanelMain are not declared here and are used as inherited members.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htComboBoxStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCheckDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxMakeDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxStorageInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCancel = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCheck = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalPrint = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel1Page = new MIROVIA.Controls.HTPanel();
            this.htPanelPageLeft = new MIROVIA.Controls.HTPanel();
            this.labelPageInfo = new System.Windows.Forms.Label();
            this.htPanelPageRight = new MIROVIA.Controls.HTPanel();
            this.htLinkLabelGotoPage = new MIROVIA.Controls.HTLinkLabel();
            this.htNumericUpDownPageIndex = new MIROVIA.Controls.HTNumericUpDown();
            this.htLinkLabelLastPage = new MIROVIA.Controls.HTLinkLabel();
            this.htLinkLabelNextPage = new MIROVIA.Controls.HTLinkLabel();
            this.htLinkLabelPrevPage = new MIROVIA.Controls.HTLinkLabel();
            this.htLinkLabelFirstPage = new MIROVIA.Controls.HTLinkLabel();
            this.htDataGridViewDetail = new MIROVIA.Controls.HTDataGridView();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel8.SuspendLayout();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 544);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htComboBoxStatus);
            this.htPanelRpt01.Controls.Add(this.htLabel9);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxCheckDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxMakeDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxStorageInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 544);
            this.htPanelRpt01.TabIndex = 10;
            // 
            // htComboBoxStatus
            // 
            this.htComboBoxStatus.FormattingEnabled = true;
            this.htComboBoxStatus.Location = new System.Drawing.Point(77, 229);
            this.htComboBoxStatus.Name = "htComboBoxStatus";
            this.htComboBoxStatus.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxStatus.TabIndex = 141;
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Location = new System.Drawing.Point(18, 232);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(53, 12);
            this.htLabel9.TabIndex = 142;
            this.htLabel9.Text = "单据状态";
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel5.Location = new System.Drawing.Point(245, 0);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(1, 544);
            this.htLabel5.TabIndex = 140;
            // 
            // htCheckBoxCheckDay
            // 
            this.htCheckBoxCheckDay.AutoSize = true;
            this.htCheckBoxCheckDay.Location = new System.Drawing.Point(115, 85);
            this.htCheckBoxCheckDay.Name = "htCheckBoxCheckDay";
            this.htCheckBoxCheckDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxCheckDay.TabIndex = 139;
            this.htCheckBoxCheckDay.Text = "审核时间";
            this.htCheckBoxCheckDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(65, 190);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(147, 21);
            this.htTextBoxRecordNo.TabIndex = 135;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(18, 193);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(41, 12);
            this.htLabel6.TabIndex = 133;
            this.htLabel6.Text = "单据号";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(20, 378);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(192, 63);
            this.textBoxTextRemark.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 348);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 132;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxMakeDay
            // 
            this.htCheckBoxMakeDay.AutoSize = true;
            this.htCheckBoxMakeDay.Location = new System.Drawing.Point(20, 85);
            this.htCheckBoxMakeDay.Name = "htCheckBoxMakeDay";
            this.htCheckBoxMakeDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxMakeDay.TabIndex = 130;
            this.htCheckBoxMakeDay.Text = "制单时间";
            this.htCheckBoxMakeDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(65, 310);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(147, 21);
            this.htTextBoxOprt.TabIndex = 128;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(18, 310);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(41, 12);
            this.htLabel7.TabIndex = 129;
            this.htLabel7.Text = "操作员";
            // 
            // htTextBoxStorageInfo
            // 
            this.htTextBoxStorageInfo.Location = new System.Drawing.Point(77, 267);
            this.htTextBoxStorageInfo.Name = "htTextBoxStorageInfo";
            this.htTextBoxStorageInfo.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxStorageInfo.TabIndex = 122;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(18, 270);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 126;
            this.htLabel4.Text = "仓库名称";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 27);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 125;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定条件";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(77, 145);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 121;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(18, 149);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 123;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(77, 113);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 119;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(18, 117);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 120;
            this.htLabel1.Text = "起始日期";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalCancel);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(440, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(90, 37);
            this.htPanel4.TabIndex = 81;
            // 
            // htButtonNormalCancel
            // 
            this.htButtonNormalCancel.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCancel.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTAlphaMouse = 140;
            this.htButtonNormalCancel.HTAlphaNormal = 180;
            this.htButtonNormalCancel.HTAlphaSelect = 48;
            this.htButtonNormalCancel.HTAlphaSelectMouse = 80;
            this.htButtonNormalCancel.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCancel.HTColorMouse = System.Drawing.Color.MediumSlateBlue;
            this.htButtonNormalCancel.HTColorNormal = System.Drawing.Color.MediumSlateBlue;
            this.htButtonNormalCancel.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTImage = null;
            this.htButtonNormalCancel.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCancel.HTShowFrame = true;
            this.htButtonNormalCancel.HTShowImage = true;
            this.htButtonNormalCancel.HTShowSelect = false;
            this.htButtonNormalCancel.HTShowText = true;
            this.htButtonNormalCancel.HTSysID = "";
            this.htButtonNormalCancel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalCancel.HTTextDiffImage = 5;
            this.htButtonNormalCancel.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalCancel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCancel.Name = "htButtonNormalCancel";
            this.htButtonNormalCancel.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalCancel.TabIndex = 2;
            this.htButtonNormalCancel.Text = "作  废";
            // 
            // htPanel6
            // 
            this.htPanel6.AutoScroll = true;
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(530, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(20, 37);
            this.htPanel6.TabIndex = 82;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalCheck);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(550, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 80;
            // 
            // htButtonNormalCheck
            // 
            this.htButtonNormalCheck.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCheck.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCheck.HTAlphaMouse = 140;
            this.htButtonNormalCheck.HTAlphaNormal = 180;
            this.htButtonNormalCheck.HTAlphaSelect = 48;
            this.htButtonNormalCheck.HTAlphaSelectMouse = 80;
            this.htButtonNormalCheck.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCheck.HTColorMouse = System.Drawing.Color.DarkOrchid;
            this.htButtonNormalCheck.HTColorNormal = System.Drawing.Color.DarkOrchid;
            this.htButtonNormalCheck.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCheck.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCheck.HTImage = null;
            this.htButtonNormalCheck.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCheck.HTShowFrame = true;
            this.htButtonNormalCheck.HTShowImage = true;
            this.htButtonNormalCheck.HTShowSelect = false;
            this.htButtonNormalCheck.HTShowText = true;
            this.htButtonNormalCheck.HTSysID = "";
            this.htButtonNormalCheck.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalCheck.HTTextDiffImage = 5;
            this.htButtonNormalCheck.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalCheck.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCheck.Name = "htButtonNormalCheck";
            this.htButtonNormalCheck.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalCheck.TabIndex = 2;
            this.htButtonNormalCheck.Text = "审  核";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(640, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(20, 37);
            this.htPanel3.TabIndex = 79;
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalPrint);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(660, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(90, 37);
            this.htPanel8.TabIndex = 78;
            // 
            // htButtonNormalPrint
            // 
            this.htButtonNormalPrint.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPrint.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTAlphaMouse = 140;
            this.htButtonNormalPrint.HTAlphaNormal = 180;
            this.htButtonNormalPrint.HTAlphaSelect = 48;
            this.htButtonNormalPrint.HTAlphaSelectMouse = 80;
            this.htButtonNormalPrint.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPrint.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalPrint.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            this.htButtonNormalPrint.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPrint.HTImage = null;
            this.htButtonNormalPrint.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPrint.HTShowFrame = true;
            this.htButtonNormalPrint.HTShowImage = true;
            this.htButtonNormalPrint.HTShowSelect = false;
            this.htButtonNormalPrint.HTShowText = true;
            this.htButtonNormalPrint.HTSysID = "";
            this.htButtonNormalPrint.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalPrint.HTTextDiffImage = 5;
            this.htButtonNormalPrint.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalPrint.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPrint.Name = "htButtonNormalPrint";
            this.htButtonNormalPrint.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalPrint.TabIndex = 0;
            this.htButtonNormalPrint.Text = "补打损耗单";
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(750, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(20, 37);
            this.htPanel7.TabIndex = 77;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 76;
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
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
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 75;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.Location = new System.Drawing.Point(246, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanel1Page);
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridViewDetail);
            this.htSplitContainer1.Size = new System.Drawing.Size(654, 544);
            this.htSplitContainer1.SplitterDistance = 326;
            this.htSplitContainer1.TabIndex = 11;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(654, 288);
            this.htDataGridView1.TabIndex = 11;
            // 
            // htPanel1Page
            // 
            this.htPanel1Page.AutoScroll = true;
            this.htPanel1Page.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1Page.Controls.Add(this.htPanelPageLeft);
            this.htPanel1Page.Controls.Add(this.htPanelPageRight);
            this.htPanel1Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel1Page.HTBGAlpha = ((byte)(0));
            this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new System.Drawing.Point(0, 288);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 10;
            // 
            // htPanelPageLeft
            // 
            this.htPanelPageLeft.AutoScroll = true;
            this.htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
            this.htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelPageLeft.HTBGAlpha = ((byte)(0));
            this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelPageLeft.HTFrameWidth = 3;
            this.htPanelPageLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPageLeft.HTShowFrame = false;
            this.htPanelPageLeft.Location = new System.Drawing.Point(0, 0);
            this.htPanelPageLeft.Name = "htPanelPageLeft";
            this.htPanelPageLeft.Size = new System.Drawing.Size(324, 38);
            this.htPanelPageLeft.TabIndex = 3;
            // 
            // labelPageInfo
            // 
            this.labelPageInfo.AutoSize = true;
            this.labelPageInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPageInfo.Location = new System.Drawing.Point(23, 14);
            this.labelPageInfo.Name = "labelPageInfo";
            this.labelPageInfo.Size = new System.Drawing.Size(47, 12);
            this.labelPageInfo.TabIndex = 88;
            this.labelPageInfo.Text = "1 / 100";
            this.labelPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPanelPageRight
            // 
            this.htPanelPageRight.AutoScroll = true;
            this.htPanelPageRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageRight.Controls.Add(this.htLinkLabelGotoPage);
            this.htPanelPageRight.Controls.Add(this.htNumericUpDownPageIndex);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelLastPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelNextPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelPrevPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelFirstPage);
            this.htPanelPageRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelPageRight.HTBGAlpha = ((byte)(0));
            this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelPageRight.HTFrameWidth = 3;
            this.htPanelPageRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPageRight.HTShowFrame = false;
            this.htPanelPageRight.Location = new System.Drawing.Point(324, 0);
            this.htPanelPageRight.Name = "htPanelPageRight";
            this.htPanelPageRight.Size = new System.Drawing.Size(330, 38);
            this.htPanelPageRight.TabIndex = 2;
            // 
            // htLinkLabelGotoPage
            // 
            this.htLinkLabelGotoPage.AutoSize = true;
            this.htLinkLabelGotoPage.Location = new System.Drawing.Point(260, 14);
            this.htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
            this.htLinkLabelGotoPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelGotoPage.TabIndex = 5;
            this.htLinkLabelGotoPage.TabStop = true;
            this.htLinkLabelGotoPage.Text = "跳转";
            // 
            // htNumericUpDownPageIndex
            // 
            this.htNumericUpDownPageIndex.Location = new System.Drawing.Point(200, 10);
            this.htNumericUpDownPageIndex.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            this.htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
            this.htNumericUpDownPageIndex.TabIndex = 4;
            this.htNumericUpDownPageIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // htLinkLabelLastPage
            // 
            this.htLinkLabelLastPage.AutoSize = true;
            this.htLinkLabelLastPage.Location = new System.Drawing.Point(158, 14);
            this.htLinkLabelLastPage.Name = "htLinkLabelLastPage";
            this.htLinkLabelLastPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelLastPage.TabIndex = 3;
            this.htLinkLabelLastPage.TabStop = true;
            this.htLinkLabelLastPage.Text = "末页";
            // 
            // htLinkLabelNextPage
            // 
            this.htLinkLabelNextPage.AutoSize = true;
            this.htLinkLabelNextPage.Location = new System.Drawing.Point(111, 14);
            this.htLinkLabelNextPage.Name = "htLinkLabelNextPage";
            this.htLinkLabelNextPage.Size = new System.Drawing.Size(41, 12);
            this.htLinkLabelNextPage.TabIndex = 2;
            this.htLinkLabelNextPage.TabStop = true;
            this.htLinkLabelNextPage.Text = "下一页";
            // 
            // htLinkLabelPrevPage
            // 
            this.htLinkLabelPrevPage.AutoSize = true;
            this.htLinkLabelPrevPage.Location = new System.Drawing.Point(64, 14);
            this.htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
            this.htLinkLabelPrevPage.Size = new System.Drawing.Size(41, 12);
            this.htLinkLabelPrevPage.TabIndex = 1;
            this.htLinkLabelPrevPage.TabStop = true;
            this.htLinkLabelPrevPage.Text = "上一页";
            // 
            // htLinkLabelFirstPage
            // 
            this.htLinkLabelFirstPage.AutoSize = true;
            this.htLinkLabelFirstPage.Location = new System.Drawing.Point(29, 14);
            this.htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
            this.htLinkLabelFirstPage.Size = new System.Drawing.Size(29, 12);
            this.htLinkLabelFirstPage.TabIndex = 0;
            this.htLinkLabelFirstPage.TabStop = true;
            this.htLinkLabelFirstPage.Text = "首页";
            // 
            // htDataGridViewDetail
            // 
            this.htDataGridViewDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewDetail.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewDetail.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewDetail.Name = "htDataGridViewDetail";
            this.htDataGridViewDetail.RowTemplate.Height = 23;
            this.htDataGridViewDetail.Size = new System.Drawing.Size(654, 214);
            this.htDataGridViewDetail.TabIndex = 10;
            // 
            // HTFrmInvStorageLossCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmInvStorageLossCheck";
            this.Size = new System.Drawing.Size(900, 582);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel4.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewDetail)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
