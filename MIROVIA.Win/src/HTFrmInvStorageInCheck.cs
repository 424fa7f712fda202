/*
 * Lists inbound stock notes one page at a time, shows the lines of the selected note below them,
 * and lets the operator approve, void, reprint or export notes. The constructor builds the
 * controls. InitWin then sets the filter defaults and the paging links, and OpenWin logs the
 * entry, disables checked buttons the operator has no right to, creates the shared query and sort
 * lists and loads the field definitions; OpenWin must run before any query, since QueryData clears
 * those lists. A query runs from QueryData, which turns the filter controls into conditions,
 * through QueryPage, which counts rows and pages, to ChgPage, which fetches one page into
 * _listModel and binds it in FillData. Moving the main grid's current row calls ChgMaster, which
 * loads that note's lines and binds them in FillDataDetail, while approving and voiding go through
 * the store service and then edit the bound row in place instead of querying again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 入库单审核
    /// </summary>
    public partial class HTFrmInvStorageInCheck : Controls.HTBaseWin03
    {
        /// <summary>
        /// Supplies the query and sort field definitions, the filtered row count and each page of
        /// notes. QueryPage and ChgPage pass it the same condition list, so the count and the page
        /// rows always use the same filter.
        /// </summary>
        private BLL.BLLInvStorageIn _BLLModel = BLL.BLLInvStorageIn.GetInstance();
        /// <summary>
        /// Returns the lines of one note, looked up by its record number in ChgMaster.
        /// </summary>
        private BLL.BLLInvStorageInDetail _BLLDetail = BLL.BLLInvStorageInDetail.GetInstance();
        /// <summary>
        /// Carries out approval and voiding. Any exception it throws is caught by the caller, and
        /// its message is shown in place of the local row update.
        /// </summary>
        private SVRStore _SVRStore = SVRStore.GetInstance();
        /// <summary>
        /// Used once, in OpenWin, to record that the window was entered.
        /// </summary>
        private BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the per-button permission checks in OpenWin for the current operator.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Sends the reprint request for the selected note in PrintData.
        /// </summary>
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Holds the rows of the current page only and is replaced on every page change.
        /// </summary>
        private List<InvStorageInInfo> _listModel;
        /// <summary>
        /// Holds the lines of the note under the main grid's current row.
        /// </summary>
        private List<InvStorageInDetailInfo> _listDetail;

        /// <summary>
        /// Filled only by QueryData, and null until OpenWin creates it. It is read by both
        /// GetModelCount and GetModelList.
        /// </summary>
        private List<HTQueryInfo> _listQuery;//查询
        /// <summary>
        /// After a query it holds exactly one entry, make day descending.
        /// </summary>
        private List<HTSortInfo> _listSort;//排序

        /// <summary>
        /// Loaded once in OpenWin. GetQueryField searches it by key for each condition QueryData
        /// builds.
        /// </summary>
        private List<HTQueryField> _listQueryField;//查询条件字段
        /// <summary>
        /// Loaded once in OpenWin and searched by GetSortField.
        /// </summary>
        private List<HTSortField> _listSortField;//查询排序字段

        /// <summary>
        /// This is the row count of the whole query, not of the current page.
        /// </summary>
        private int _nQueryTotal;//总行数
        /// <summary>
        /// Read from the global setting on each QueryPage, so a changed setting takes effect at the
        /// next query and not on page moves.
        /// </summary>
        private int _nPageSize;//页大小
        /// <summary>
        /// Derived in QueryPage. It is also the spinner's Maximum and the upper bound ChgPage
        /// clamps to.
        /// </summary>
        private int _nPageCount;//总页数
        /// <summary>
        /// The page number is 1-based, and 0 when the last query found no rows.
        /// </summary>
        private int _nPageIndex;//当前页

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmInvStorageInCheck()
        {
            // Must come first, because the handler assignments below refer to controls created
            // here.
            this.InitializeComponent();
            // Each button forwards to one operation method. The Query, Export, Check and Cancel
            // buttons may be disabled afterwards by OpenWin.
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;
            htButtonNormalPrint.Click += htButtonNormalPrint_Click;
            htButtonNormalCheck.Click += htButtonNormalCheck_Click;
            htButtonNormalCancel.Click += htButtonNormalCancel_Click;

            // Changing the current cell of the main grid reloads the detail lines for that note.
            htDataGridView1.CurrentCellChanged += htDataGridView1_CurrentCellChanged;
            // InitWin runs before OpenWin, so the paging links are already disabled when the
            // permission checks run. No rows are loaded at this point.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化分页
        /// </summary>
        private void InitPage()
        {
            // Handlers are attached here and InitPage is called only from InitWin. Calling it a
            // second time would attach each handler twice.
            htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;
            // The links stay disabled until the first ChgPage, which enables them by the current
            // page and the page count.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            // Value is set to 1 while the designer limits are 1 to 1000, so it is in range before
            // both limits are narrowed to 1.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            // Clears the placeholder text the designer put in the page label.
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询记录数及总页数 (页码初始化,跳转到第一页)
        /// </summary>
        private void QueryPage()
        {
            // Counts over the whole filter, not over the page, so the total shown in the label
            // covers every page.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            // The page size is read again here on every query rather than cached.
            _nPageSize = Global.HTGlobalInfo.gnPageSize;
            // Page count is total divided by page size, rounded up: 45 rows at 20 per page gives
            // 45 / 20 = 2 with remainder 5, so 3 pages. The page size must be non-zero. A zero
            // total gives 0 pages.
            _nPageCount = _nQueryTotal / _nPageSize;
            if ((_nQueryTotal % _nPageSize) > 0)
            {
                _nPageCount++;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // Minimum is set before Maximum. When the page count is 0, the spinner lowers Minimum
            // to 0 to keep Minimum no greater than Maximum, and the next query raises it back to
            // 1.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            //最后查询第一页
            ChgPage(1);
        }

        /// <summary>
        /// 更改当前页面并刷新(会执行双向控制)
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The index is clamped at the low end first and the high end second. With 0 pages it
            // therefore ends at 0 rather than 1, and that 0 is what reaches the page label and
            // GetModelList.
            _nPageIndex = nPageIndex;
            // With 5 pages, a request for page 0, such as Prev from page 1, becomes 1, and a
            // request for page 7 becomes 5 at the next check.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // This upper clamp runs after the lower one, which is how an index of 1 drops to 0
            // when the count is 0.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            // All links are disabled first and then enabled by the checks below. First and Prev
            // are enabled only past page 1, Next and Last only before the last page, and Goto only
            // when at least one page exists.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            if (_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }
            // For 45 rows on the second of three pages the label reads the total 45 and "2 / 3".
            // The spinner's value is not set here; Goto and Enter compare whatever it holds with
            // _nPageIndex.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // The page index passed here is 1-based and already clamped.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);//获取数据列
            // FillData rebinds the main grid. The change of current cell that follows reaches
            // ChgMaster and refreshes the detail grid when the page has rows.
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A result outside 1 to the page count is brought back into range by ChgPage.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Going past the last page is brought back into range by ChgPage in the same way.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this passes 0, and ChgPage raises it to 1 and lowers it back to 0. The
            // link is disabled in that state.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spinner holds whole numbers between 1 and the page count, so the conversion
            // gives that page directly, and ChgPage clamps it again anyway.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // The page reloads only when the spinner shows a different page, so clicking again on
            // the current page does nothing.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter reads the spinner's Value again. Nothing reloads unless it differs
            // from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same comparison as the Goto link, so pressing Enter on the page already shown does
            // not query again.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #region 窗体处理

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            InitPage();//初始化分页
            // Both date boxes start unticked, so neither date range is filtered until the operator
            // ticks one.
            htCheckBoxMakeDay.Checked = false;
            htCheckBoxCheckDay.Checked = false;
            // The start picker shows today at midnight. The end picker below is set to the last
            // second of the same day.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker starts at 23:59:59 today (today plus 1 day minus 1 second). QueryData
            // sends only "yyyy-MM-dd", so the time part never reaches the filter.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";

            // Each entry pairs a shown text, held in Key, with the enum value, held in Value.
            List<DictionaryEntry> arrB = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            // The blank entry at index 0 stands for any status in QueryData. SelectedIndex 0 below
            // makes it the default.
            arrB.Insert(0, new DictionaryEntry("", ""));
            // Key is what the list displays and Value is what SelectedValue returns to QueryData
            // for the status condition.
            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = arrB;
            // The drop-down list style prevents typing, so the box's Text is always one of the
            // entries. QueryData relies on this when it treats empty text as "any status".
            htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // After the insert the list holds at least the blank entry, so this branch selects it.
            if (htComboBoxStatus.Items.Count > 0)
            {
                htComboBoxStatus.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Written to the operation log with the form type before any permission check.
            string strLogInfo = "进入窗口 ★入库单审核";
            _BLLLog.Add(strLogInfo, HTLogType.OprtForm, "");

            // Permission keys are the form Name plus a suffix, for example
            // "HTFrmInvStorageInCheck_Check", so renaming the form changes every key. A denied
            // right only disables its button.
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, this.Name.Trim() + "_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, this.Name.Trim() + "_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, this.Name.Trim() + "_Check"))
            {
                htButtonNormalCheck.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, this.Name.Trim() + "_Cancel"))
            {
                htButtonNormalCancel.Enabled = false;
            }
            // The query and sort lists are created here, and QueryData and QueryPage rely on them.
            // No query runs when the window opens, so both grids stay empty until Query is
            // clicked.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();

            // Loaded after the permission checks. The definitions are not reloaded later, so the
            // keys used in QueryData must be present when the window opens.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        private HTQueryField GetQueryField(String strKey)
        {
            // The key match ignores case. First throws InvalidOperationException when no field has
            // the key, so every key used in QueryData must be in the list loaded by OpenWin.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        private HTSortField GetSortField(String strKey)
        {
            // The same rule holds for sort keys: a key missing from the sort field list throws
            // from First.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier success or error text before the new query.
            WriteMsg("");

            // Both lists are rebuilt from scratch on every query, and QueryPage then always goes
            // back to page 1.
            _listQuery.Clear();
            _listSort.Clear();
            // One variable is reused for each condition, and every entry takes the field object
            // found just before it.
            HTQueryField queryField = null;
            HTSortField sortField = null;

            // The pickers count only when this box is ticked; otherwise the dates shown are
            // ignored. Both bounds are inclusive, GreaterEqual and LessEqual.
            if (htCheckBoxCheckDay.Checked)
            {
                queryField = GetQueryField("CheckDay");
                // Check day and make day share the same start and end pickers. With both boxes
                // ticked, both ranges must hold, since all four entries are joined with And.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            if (htCheckBoxMakeDay.Checked)
            {
                queryField = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            // The record number must match exactly after trimming, unlike the name fields below,
            // which use a contains match.
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, htTextBoxRecordNo.Text.Trim()));
            }
            // The blank first entry has empty text, so choosing it skips the status filter.
            // Otherwise the enum value from SelectedValue is sent, not the shown description.
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("RecordStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, htComboBoxStatus.SelectedValue.ToString()));
            }
            // Storage and supplier names are matched as substrings of the trimmed text.
            if (htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("StorageName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.IsContain, htTextBoxStorageInfo.Text.Trim()));
            }
            if (htTextBoxSupplierInfo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("SupplierName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.IsContain, htTextBoxSupplierInfo.Text.Trim()));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("MakeBy");
                // Maker and checker are tested against the same text, and the second entry is
                // joined with Or so a match in either column counts. The boolean arguments differ
                // from the other conditions and are passed to HTQueryInfo as they stand.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.IsContain, htTextBoxOprt.Text));
                queryField = GetQueryField("CheckBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.IsContain, htTextBoxOprt.Text, true));
            }
            // An empty remark box adds nothing. Otherwise the trimmed text is matched as a
            // substring.
            if (textBoxTextRemark.Text.Trim() != "")
            {
                queryField = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.IsContain, textBoxTextRemark.Text.Trim()));
            }
            // Results are always sorted by make day, newest first.
            sortField = GetSortField("MakeDay");
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));

            // Counts, sets the page limits and loads page 1 with the conditions just built.
            QueryPage();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // Paired with EndInit at the end of the method, so the rebinding and the column setup
            // are applied together.
            htDataGridView1.BeginInit();

            List<InvStorageInInfo> listModel = new List<InvStorageInInfo>();
            // The grid is bound to an empty collection first and then to the page list. Each new
            // data source puts the current row back on the first row, so after approving or
            // voiding, the selection returns to the top.
            htDataGridView1.DataSource = new Controls.BindingCollection<InvStorageInInfo>(listModel);

            // _listModel was just loaded by ChgPage, so the grid shows only the current page.
            htDataGridView1.DataSource = new Controls.BindingCollection<InvStorageInInfo>(_listModel);

            // This is set after binding, so columns made by the first binding are kept and later
            // rebinds reuse them.
            htDataGridView1.AutoGenerateColumns = false;        //禁止自动生成列
            // These settings are applied again on every call, including the rebinds after approve
            // and void.
            htDataGridView1.AllowUserToAddRows = false;         //禁止新增行
            htDataGridView1.AllowUserToDeleteRows = false;      //禁止删除行
            htDataGridView1.AllowUserToOrderColumns = true;     //允许自动排序                                              
            htDataGridView1.AllowUserToResizeColumns = true;    //允许自动调整列宽
            htDataGridView1.AllowUserToResizeRows = false;      //禁止自动调整行高
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // The header size mode was switched from the designer's AutoSize to EnableResizing
            // above, which lets this fixed height of 28 apply.
            htDataGridView1.ColumnHeadersHeight = 28;

            int i;
            //处理系统列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            //处理显示列
            DataGridViewColumn col;

            // Columns are looked up by model property name. If a name is missing the indexer
            // yields null, and the next line throws a NullReferenceException.
            col = htDataGridView1.Columns["RecordNo"];
            col.HeaderText = "单据号";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This shows the status as text, while QueryData, CheckData and CancelData work with
            // the numeric RecordStatus.
            col = htDataGridView1.Columns["RecordStatusName"];
            col.HeaderText = "状态";
            col.Width = 60;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["StorageName"];
            col.HeaderText = "仓库";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["SupplierName"];
            col.HeaderText = "供应商";
            col.Width = 100;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["SumMoney"];
            col.HeaderText = "总金额";
            col.Width = 100;
            col.ReadOnly = true;
            // Money shows two decimals, so 12.5 appears as 12.50.
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["MakeBy"];
            col.HeaderText = "制单人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Make day is shown to the second, while the filter sends only the day.
            col = htDataGridView1.Columns["MakeDay"];
            col.HeaderText = "制单时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            col = htDataGridView1.Columns["CheckBy"];
            col.HeaderText = "审核人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // After an approval or a void in this window, this column shows the client's local
            // time set by CheckData or CancelData until the next query.
            col = htDataGridView1.Columns["CheckDay"];
            col.HeaderText = "审核时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            col = htDataGridView1.Columns["Computer"];
            col.HeaderText = "计算机";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["ComputerIP"];
            col.HeaderText = "IP地址";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["CreateBy"];
            col.HeaderText = "创建人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["CreateDay"];
            col.HeaderText = "创建时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Modifier and modify time are also set locally by approve and void, with the same
            // operator name as the checker.
            col = htDataGridView1.Columns["ModifyBy"];
            col.HeaderText = "修改人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["ModifyDay"];
            col.HeaderText = "修改时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The widest column; wrapping is on, but rows keep their fixed height because row
            // auto-size is off.
            col = htDataGridView1.Columns["Remark"];
            col.HeaderText = "备注";
            col.Width = 300;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整显示列
            List<String> listShow = new List<string>();
            listShow.Add("RecordNo");
            listShow.Add("RecordStatusName");
            listShow.Add("StorageName");
            listShow.Add("SupplierName");
            listShow.Add("SumMoney");
            listShow.Add("MakeBy");
            listShow.Add("MakeDay");
            listShow.Add("CheckBy");
            listShow.Add("CheckDay");
            listShow.Add("Computer");
            listShow.Add("ComputerIP");
            listShow.Add("CreateBy");
            listShow.Add("CreateDay");
            listShow.Add("ModifyBy");
            listShow.Add("ModifyDay");
            listShow.Add("Remark");
            // The index starts at 0 so RecordNo becomes the leftmost column.
            i = 0;
            foreach (string strShow in listShow)
            {
                // Display order follows this list, from position 0 for RecordNo to 15 for Remark.
                Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strShow, i++);
            }
            // Ends the batch begun by BeginInit above.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillDataDetail()
        {
            // Paired with EndInit at the end, as in FillData.
            htDataGridViewDetail.BeginInit();

            List<InvStorageInDetailInfo> listModel = new List<InvStorageInDetailInfo>();
            htDataGridViewDetail.DataSource = new Controls.BindingCollection<InvStorageInDetailInfo>(listModel);

            // _listDetail was just filled by ChgMaster for the current note.
            htDataGridViewDetail.DataSource = new Controls.BindingCollection<InvStorageInDetailInfo>(_listDetail);

            htDataGridViewDetail.AllowUserToAddRows = false;         //禁止新增行
            htDataGridViewDetail.AllowUserToDeleteRows = false;      //禁止删除行
            htDataGridViewDetail.AllowUserToOrderColumns = true;     //允许自动排序                                              
            htDataGridViewDetail.AllowUserToResizeColumns = true;    //允许自动调整列宽
            htDataGridViewDetail.AllowUserToResizeRows = false;      //禁止自动调整行高
            htDataGridViewDetail.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewDetail.MultiSelect = false;
            htDataGridViewDetail.ColumnHeadersHeight = 28;

            int i;
            //处理系统列
            if (htDataGridViewDetail.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridViewDetail.Columns)
                {
                    item.Visible = false;
                }
            }

            //处理显示列
            DataGridViewColumn col;

            // Detail column names must match the detail model's properties, or the next line fails
            // on a null column.
            col = htDataGridViewDetail.Columns["GoodsNoName"];
            col.HeaderText = "商品";
            col.Width = 200;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridViewDetail.Columns["GoodsUnitName"];
            col.HeaderText = "单位";
            col.Width = 80;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Quantity, price and amount are right-aligned like the money column in the main grid.
            col = htDataGridViewDetail.Columns["InValue"];
            col.HeaderText = "数量";
            col.Width = 100;
            col.ReadOnly = true;
            // Quantity and price show four decimals, so 3 appears as 3.0000.
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridViewDetail.Columns["InPrice"];
            col.HeaderText = "单价";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridViewDetail.Columns["InMoney"];
            col.HeaderText = "金额";
            col.Width = 120;
            col.ReadOnly = true;
            // Line amount uses two decimals, like SumMoney in the main grid, while quantity and
            // price use four.
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //调整显示列
            List<String> listShow = new List<string>();
            listShow.Add("GoodsNoName");
            listShow.Add("GoodsUnitName");
            listShow.Add("InValue");
            listShow.Add("InPrice");
            listShow.Add("InMoney");
            // Restarts at 0 so the goods column is leftmost.
            i = 0;
            foreach (string strShow in listShow)
            {
                // Detail columns are ordered from position 0 for GoodsNoName to 4 for InMoney.
                Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewDetail, strShow, i++);
            }
            htDataGridViewDetail.EndInit();
        }
        #endregion

        #region 基本操作

        /// <summary>
        /// 切换到主表
        /// </summary>
        private void ChgMaster()
        {
            // Every move of the current row clears the message line, so any message must be
            // written after a rebind, not before.
            WriteMsg("");
            // The grid has no data source until the first query runs.
            if (htDataGridView1.DataSource == null) return;
            // Looking up the grid's own DataSource object yields the same binding manager the grid
            // uses, so Current follows the grid's selection.
            BindingManagerBase myBinding = this.BindingContext[htDataGridView1.DataSource];
            if (myBinding.Count == 0) return;

            // Current is the row at the grid's binding position. Because this runs on
            // CurrentCellChanged, moving between cells of the same row also reloads the lines.
            // With no rows the method returns early and the detail grid keeps what it showed
            // before.
            InvStorageInInfo mInfo = (InvStorageInInfo)myBinding.Current;
            // Lines are fetched by record number, not by SysID, and replace the previous list
            // entirely.
            _listDetail = _BLLDetail.GetModelByRecordNo(mInfo.RecordNo);
            FillDataDetail();
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        private void PrintData()
        {
            // Uses the same guard as the other row actions: no data source or no rows means
            // nothing happens.
            WriteMsg("");
            if (htDataGridView1.DataSource == null) return;
            BindingManagerBase myBinding = this.BindingContext[htDataGridView1.DataSource];
            if (myBinding.Count == 0) return;

            // No status check is made, so notes in any status can be reprinted.
            InvStorageInInfo mInfo = (InvStorageInInfo)myBinding.Current;
            // The record type is sent as the enum's integer value in string form, together with
            // the selected note's number.
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.InvStorageInCheck).ToString(), mInfo.RecordNo, true);
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // The grid holds only the rows of the current page, as loaded by ChgPage.
            htDataGridView1.Export();
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void CheckData()
        {
            // Returns quietly when there is no data or no rows, without any message.
            WriteMsg("");
            if (htDataGridView1.DataSource == null) return;
            BindingManagerBase myBinding = this.BindingContext[htDataGridView1.DataSource];
            if (myBinding.Count == 0) return;

            // The row object is the instance held in _listModel, so later edits to it change the
            // page list directly.
            InvStorageInInfo mInfo = (InvStorageInInfo)myBinding.Current;

            String strMess = "";
            // Only notes still in Make status can be approved. Approved or voided notes are
            // refused before the confirmation box is shown.
            if (mInfo.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.Make))
            {
                strMess = "单据已审核或作废！";
                WriteMsg(strMess, true);
                return;
            }
            strMess = "将要审核入库单 " + mInfo.RecordNo + " ，请确认！";
            // Any answer other than Cancel continues to the service call.
            if (MessageBox.Show(strMess, Global.HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                // If the service throws, its message is shown and the local row stays unchanged.
                _SVRStore.CheckData(mInfo);
            }
            catch (Exception ex)
            {
                // The service's own message is shown, and the row keeps its Make status.
                strMess = ex.Message;
                WriteMsg(strMess, true);
                return;
            }
            // On success the row in _listModel is updated in place with this client's clock and
            // operator name instead of being reloaded. FillData then rebinds so the new status
            // shows.
            mInfo.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.Check);
            mInfo.CheckBy = Global.HTGlobalInfo.gsOprtNoName;
            mInfo.CheckDay = DateTime.Now;
            mInfo.ModifyBy = Global.HTGlobalInfo.gsOprtNoName;
            mInfo.ModifyDay = DateTime.Now;
            // Rebinding makes the new status, checker and times visible.
            FillData();

            // Written after FillData because the rebind reaches ChgMaster, which begins by
            // clearing the message line.
            strMess = "审核成功！";
            WriteMsg(strMess);
        }

        /// <summary>
        /// 作废
        /// </summary>
        private void CancelData()
        {
            // Same guard and status rule as CheckData. Only the service call and the resulting
            // status differ.
            WriteMsg("");
            if (htDataGridView1.DataSource == null) return;
            BindingManagerBase myBinding = this.BindingContext[htDataGridView1.DataSource];
            if (myBinding.Count == 0) return;

            InvStorageInInfo mInfo = (InvStorageInInfo)myBinding.Current;

            String strMess = "";
            // Voiding follows the same rule as approving: only a note in Make status passes.
            if (mInfo.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.Make))
            {
                strMess = "单据已审核或作废！";
                WriteMsg(strMess, true);
                return;
            }
            strMess = "将要作废入库单 " + mInfo.RecordNo + " ，请确认！";
            if (MessageBox.Show(strMess, Global.HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // A failure here is reported the same way as in CheckData, and the row is left
                // unchanged.
                _SVRStore.CancelData(mInfo);
            }
            catch (Exception ex)
            {
                strMess = ex.Message;
                WriteMsg(strMess, true);
                return;
            }

            // Voiding also fills CheckBy and CheckDay, so for voided notes those columns hold the
            // operator and time of the void.
            mInfo.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.Cancel);
            mInfo.CheckBy = Global.HTGlobalInfo.gsOprtNoName;
            mInfo.CheckDay = DateTime.Now;
            mInfo.ModifyBy = Global.HTGlobalInfo.gsOprtNoName;
            mInfo.ModifyDay = DateTime.Now;
            FillData();

            // As with approval, the message follows FillData so the clear in ChgMaster does not
            // erase it.
            strMess = "作废成功！";
            WriteMsg(strMess);
        }

        /// <summary>
        /// 功能窗体更新数据方法要实现的方法
        /// </summary>
        public override void RefreshWin()
        {
            // Reruns the query with the filter fields as they stand now and tries to keep the same
            // note selected.
            base.RefreshWin();
            // Called without an argument, so the row to reselect is the current row's SysID.
            RefreshData();
        }

        /// <summary>
        /// 刷新当前页(会停留在指定的对象行)
        /// </summary>
        /// <param name="strDataGridValue">指定行的SysID值(为空时停留在当前行)</param>
        private void RefreshData(String strDataGridValue = "")
        {
            // Stays empty when there is no current row, which happens before the first query.
            string strValue = "";
            // A SysID passed by the caller takes precedence over the current row.
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // The current row's SysID is taken before QueryData because the requery rebinds
                // the grid and returns to page 1. The row is selected again only if it lies on
                // that first page.
                strValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            // QueryData resets the page to 1 and rebinds, which is why the SysID is read before
            // this call.
            QueryData();
            // Runs after the rebind so it searches the rows of the new first page.
            PointToDataGrid(strValue);
        }

        /// <summary>
        /// 指向指定的SysID值所在行
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(String strSysID)
        {
            // With no matching row, the position stays where the rebinding left it. Moving
            // Position changes the grid's current row, which reloads the detail grid through
            // CurrentCellChanged.
            for (int i = 0; i <= htDataGridView1.Rows.Count - 1; i++)
            {
                // Cells are compared by string form. Row indexes match binding positions because
                // the grid has no new-row line, since adding rows is disabled in FillData.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The first matching row wins, and the loop stops.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 查询指定条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Every Query click uses the filters as they stand and starts again at page 1.
            QueryData();
        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Exports the main grid as currently bound.
            ExportData();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalPrint_Click(object sender, EventArgs e)
        {
            // Reprints the note under the current row.
            PrintData();
        }

        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            // Voids the note under the current row after confirmation.
            CancelData();
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalCheck_Click(object sender, EventArgs e)
        {
            // Approves the note under the current row after confirmation.
            CheckData();
        }

        /// <summary>
        /// DataGrid切换时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // ChgMaster itself checks for a missing data source or an empty list, so this can run
            // at any time, including during rebinding.
            ChgMaster();
        }
        #endregion

        #region 页面变量自动生成(页面变量修改在此处修改，不要在InitializeComponent()方法修改)

        /// <summary>
        /// Holds designer components and is disposed in Dispose when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// Its limits are reset by InitPage and QueryPage, replacing the designer's 1 to 1000.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// The main grid of notes. Its current row drives the detail grid and every row action.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        /// <summary>
        /// The detail grid. It is rebound each time the main grid's current row changes.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridViewDetail;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxMakeDay;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxSupplierInfo;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxStorageInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCheckDay;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCancel;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCheck;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPrint;
        /// <summary>
        /// Filled in InitWin with a blank entry followed by the status values.
        /// </summary>
        private MIROVIA.Controls.HTComboBox htComboBoxStatus;
        private MIROVIA.Controls.HTLabel htLabel9;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, and only if one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base class can release its own resources whether or not the
            // container existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCheckDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxMakeDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSupplierInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxStorageInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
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
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalPrint = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCancel = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCheck = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htComboBoxStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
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
            this.htPanel5.SuspendLayout();
            this.htPanel8.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.htPanel1.SuspendLayout();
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
            this.htPanelRpt01.Controls.Add(this.htTextBoxSupplierInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxStorageInfo);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 544);
            this.htPanelRpt01.TabIndex = 9;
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
            this.textBoxTextRemark.Location = new System.Drawing.Point(20, 415);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(192, 63);
            this.textBoxTextRemark.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 385);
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
            this.htTextBoxOprt.Location = new System.Drawing.Point(65, 347);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(147, 21);
            this.htTextBoxOprt.TabIndex = 128;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(18, 347);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(41, 12);
            this.htLabel7.TabIndex = 129;
            this.htLabel7.Text = "操作员";
            // 
            // htTextBoxSupplierInfo
            // 
            this.htTextBoxSupplierInfo.Location = new System.Drawing.Point(67, 307);
            this.htTextBoxSupplierInfo.Name = "htTextBoxSupplierInfo";
            this.htTextBoxSupplierInfo.Size = new System.Drawing.Size(145, 21);
            this.htTextBoxSupplierInfo.TabIndex = 124;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(18, 312);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(41, 12);
            this.htLabel8.TabIndex = 127;
            this.htLabel8.Text = "供应商";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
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
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.Location = new System.Drawing.Point(246, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanel1Page);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridViewDetail);
            this.htSplitContainer1.Size = new System.Drawing.Size(654, 544);
            this.htSplitContainer1.SplitterDistance = 326;
            this.htSplitContainer1.TabIndex = 10;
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
            this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.htNumericUpDownPageIndex.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.htNumericUpDownPageIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            this.htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
            this.htNumericUpDownPageIndex.TabIndex = 4;
            this.htNumericUpDownPageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            this.htPanel5.TabIndex = 64;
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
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
            this.htPanel2.TabIndex = 63;
            // 
            // htPanel7
            // 
            this.htPanel7.AutoScroll = true;
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(750, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(20, 37);
            this.htPanel7.TabIndex = 69;
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalPrint);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(660, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(90, 37);
            this.htPanel8.TabIndex = 70;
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
            this.htButtonNormalPrint.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
            this.htButtonNormalPrint.HTTextDiffImage = 5;
            this.htButtonNormalPrint.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalPrint.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPrint.Name = "htButtonNormalPrint";
            this.htButtonNormalPrint.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalPrint.TabIndex = 0;
            this.htButtonNormalPrint.Text = "补打入库单";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htButtonNormalCancel);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(440, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(90, 37);
            this.htPanel4.TabIndex = 73;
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
            this.htButtonNormalCancel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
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
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(530, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(20, 37);
            this.htPanel6.TabIndex = 74;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalCheck);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(550, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(90, 37);
            this.htPanel1.TabIndex = 72;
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
            this.htButtonNormalCheck.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.中间;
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
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(640, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(20, 37);
            this.htPanel3.TabIndex = 71;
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
            // HTFrmInvStorageInCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmInvStorageInCheck";
            this.Size = new System.Drawing.Size(900, 582);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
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
            this.htPanel5.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            this.htPanel4.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
