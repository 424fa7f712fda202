/*
 * Shows ticket voucher records as a paged list. The filter boxes on the left build a list of query
 * conditions and one sort order. A count query sets up the pager, and each page is then fetched
 * and bound to the grid. The constructor wires the events, resets the filters and pager, disables
 * buttons the operator has no right to, loads all tickets for the edit dialogs and binds an empty
 * grid, so no records appear until a query or refresh runs. Only QueryData fills _listQuery and
 * _listSort, and every page change reuses them, so paging keeps the filters of the last query
 * rather than what the boxes hold now. Add, modify, verify, disable and validity-change actions
 * work on the grid's current record, rebind the grid from _listModel and send the
 * TKTicketVoucherUpdate code through NoticeTo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗口——门票凭据
    /// </summary>
    public partial class HTFrmTKTicketVoucher : HTBaseWin03
    {
        #region 列表

        /// <summary>
        /// Row count returned by the count query for the current conditions. It is shown in the
        /// pager label and, with the page size, gives the page count.
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize on each query, so a changed global value takes
        /// effect at the next query, not at the next page change.
        /// </summary>
        private int _nPageSize = 0;
        /// <summary>
        /// Total divided by page size, rounded up in QueryPage; zero when the query matches no
        /// rows.
        /// </summary>
        private int _nPageCount = 0;
        /// <summary>
        /// Page shown now, clamped by ChgPage. The first, previous, next and last links set or step
        /// this value before handing it to ChgPage.
        /// </summary>
        private int _nPageIndex = 0;

        #endregion

        #region 变量

        /// <summary>
        /// Records of the page on screen. ChgPage replaces it with each fetched page, NewData
        /// appends the dialog's new record to it, and FillData always binds the grid to it.
        /// </summary>
        private List<TKTicketVoucherInfo> _listModel = new List<TKTicketVoucherInfo>();
        /// <summary>
        /// Supplies the query and sort field descriptors, the count and page queries, and the
        /// verify and disable operations used below.
        /// </summary>
        private MIROVIA.BLL.BLLTKTicketVoucher _BLLModel = MIROVIA.BLL.BLLTKTicketVoucher.GetInstance();
        /// <summary>
        /// Used only to log the window opening in OpenWin.
        /// </summary>
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Checks the logged-in operator's function rights in OpenWin to decide which buttons stay
        /// enabled.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// All tickets, loaded once in OpenWin and handed to the add and modify dialogs; a refresh
        /// does not reload it.
        /// </summary>
        private List<TKTicketInfo> _listTicket = new List<TKTicketInfo>();
        /// <summary>
        /// Used only to fill _listTicket.
        /// </summary>
        private MIROVIA.BLL.BLLTKTicket _BLLTicket = MIROVIA.BLL.BLLTKTicket.GetInstance();


        /// <summary>
        /// Conditions built by QueryData from the filter controls; cleared and rebuilt on every
        /// query and passed unchanged to the count query and to every page fetch.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// Sort passed with every page fetch; QueryData always leaves exactly one entry here,
        /// descending on the modify day.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();


        #endregion

        #region 初始化

        /// <summary>
        /// Order matters here: InitializeComponent creates the controls before any event is
        /// attached, InitWin resets filters and pager before OpenWin binds the grid, and OpenWin
        /// loads the ticket list that the dialogs need.
        /// </summary>
        public HTFrmTKTicketVoucher()
        {
            InitializeComponent();

            //绑定
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;
            htButtonNormalNew.Click += htButtonNormalNew_Click;
            htButtonNormalModify.Click += htButtonNormalModify_Click;
            htButtonNormalVerify.Click += htButtonNormalVerify_Click;
            htButtonNormalDisable.Click += htButtonNormalDisable_Click;
            htButtonNormalChgDay.Click += HtButtonNormalChgDay_Click;
            htDataGridView1.DoubleClick += htDataGridView1_DoubleClick;

            InitWin();
            OpenWin();
        }
        /// <summary>
        /// Attaches the pager events and puts the pager in its empty state, with every link
        /// disabled, the page box fixed at 1 and a blank label. It runs once from InitWin, so each
        /// handler is attached only once.
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;

            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // The value is set to 1 before the range narrows to 1..1, so the box holds a valid
            // value when the new limits apply.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// Counts the rows matching the current _listQuery, derives the page count, sets the page
        /// box range and always loads page 1.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division, rounded up on the next line. For example, 45 rows with a page size
            // of 20 give 45 / 20 = 2 with remainder 5, so 3 pages, while exactly 40 rows give 2.
            _nPageCount = _nQueryTotal / _nPageSize;

            if ((_nQueryTotal % _nPageSize) > 0) { _nPageCount++; }

            // The page box range follows the page count, so a number typed for Goto stays within
            // the pages that exist.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            ChgPage(1);
        }
        /// <summary>
        /// Page loader used by the query and by every pager control. It clamps the index, decides
        /// which links are live, writes the label, fetches that single page and rebinds the grid.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;

            // With 3 pages, a request for 0 becomes 1 and a request for 5 becomes 3. The upper
            // clamp runs last, so when there are no pages the index ends at 0.
            if (_nPageIndex < 1) { _nPageIndex = 1; }
            if (_nPageIndex > _nPageCount) { _nPageIndex = _nPageCount; }

            // Every link is disabled first and then enabled case by case, so no link state carries
            // over from the previous page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            if (_nPageCount > 0) htLinkLabelGotoPage.Enabled = true;
            // With 3 pages, only next and last are live on page 1, all four are live on page 2,
            // and only first and previous are live on page 3.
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
            // On page 2 of 3 with 45 rows, the label reads the total 45 followed by 2 / 3.
            labelPageInfo.Text = "" + " 总行数：" + _nQueryTotal.ToString() + "      " + 
                "页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // The fetch uses the same conditions as the count and the sort built by the last
            // query, so page count and pages agree while the stored data does not change.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery,_listSort);

            FillData();
        }
        /// <summary>
        /// Each link handler sets or steps _nPageIndex and then calls ChgPage, which clamps it
        /// again. Because disabled links raise no click, these handlers cannot step past either
        /// end.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Reads the page box and converts the decimal value to int. A value equal to the page on
        /// screen does nothing; any other value is clamped and loaded by ChgPage.
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int nIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);

            if (nIndex != _nPageIndex)
            {
                ChgPage(nIndex);
            }
        }
        /// <summary>
        /// Keyboard route into the same page change as the Goto link.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);

            // Only Enter gets here. The page is reloaded only when the value
            // differs from the page on screen.
            if (nIndex != _nPageIndex)
            {
                ChgPage(nIndex);
            }
        }

        /// <summary>
        /// Resets every filter to its empty state, builds the audit-state drop-down and, through
        /// InitPage, sets up the pager.
        /// </summary>
        private void InitWin()
        {
            InitPage();
            // All four date boxes start unchecked, so the first query carries no date condition.
            htCheckBoxCreateDay.Checked = false;
            htCheckBoxModifyDay.Checked = false;
            htCheckBoxStartDay.Checked = false;
            htCheckBoxEndDay.Checked = false;

            // Defaults to today, from midnight to midnight plus one day minus one second, which is
            // 23:59:59 today. QueryData formats both values as yyyy-MM-dd, so only the date part
            // reaches the conditions.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htTextBoxVoucherName.Text = "";
            htTextBoxFix.Text = "";
            htTextBoxTicketName.Text = "";
            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";

            // Key/value pairs in which the shown text is the Key and the value used in the query
            // is the Value. The blank first item means no audit filter; 未审核 maps to N and 已审核 to
            // Y.
            List<DictionaryEntry> listIsVerify = new List<DictionaryEntry>();
            listIsVerify.Add(new DictionaryEntry("", ""));
            listIsVerify.Add(new DictionaryEntry("未审核", "N"));
            listIsVerify.Add(new DictionaryEntry("已审核", "Y"));

            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = listIsVerify;
            // DropDownList blocks free typing, so Text is always one of the three keys.
            htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxStatus.Items.Count > 0)
            {
                htComboBoxStatus.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Runs once at construction. It logs the opening, disables each button whose function
        /// right the operator lacks, loads the ticket list and binds the still-empty record list so
        /// that the grid columns exist.
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★门票凭证";
            _BLLLog.Add(strLog, HTLogType.OpenForm, "");

            // Each check passes the operator ID from HTGlobalInfo and a function key made of the
            // form name and an action. This method only ever disables a button and never enables
            // one again.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucher_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucher_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucher_New"))
            {
                htButtonNormalNew.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucher_Modify"))
            {
                htButtonNormalModify.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucher_Disable"))
            {
                htButtonNormalDisable.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucher_Verify"))
            {
                htButtonNormalVerify.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucher_ChgDay"))
            {
                htButtonNormalChgDay.Enabled = false;
            }

            // Loaded before any dialog can open, because NewData and ModifyData pass this list to
            // the edit form.
            _listTicket = _BLLTicket.GetModelAll();


            FillData();
        }

        #endregion

        #region 操作数据

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryData()
        {
            // Rebuilds every condition from the filter controls, adds the fixed sort and hands off
            // to QueryPage. Each single condition starts with And, so the filters narrow one
            // another.
            WriteMsg("");

            _listQuery.Clear();
            _listSort.Clear();

            // Reused for every condition. Each branch assigns it before use, so a value left from
            // an earlier branch has no effect.
            HTQueryField field = null;
            HTSortField sortField = null;

            //日期范围
            if (htCheckBoxCreateDay.Checked)
            {
                // Each checked date box adds a pair of bounds on one field: on or after the start
                // date and on or before the end date, both taken from the two shared pickers. If
                // several boxes are checked, every chosen field must fall in the same range. This
                // box uses QueryField_ModifyDay and the next one QueryField_VerifyDay.
                field = _BLLModel.QueryField_ModifyDay;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.GreaterThanOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.LessThanOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxModifyDay.Checked)
            {
                field = _BLLModel.QueryField_VerifyDay;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.GreaterThanOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.LessThanOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxStartDay.Checked)
            {
                field = _BLLModel.QueryField_StartDay;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.GreaterThanOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.LessThanOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxEndDay.Checked)
            {
                field = _BLLModel.QueryField_EndDay;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.GreaterThanOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.LessThanOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            //门票名称
            if (htTextBoxTicketName.Text.Trim().Length > 0)
            {
                // Text filters are trimmed and matched with Contain, so a box holding only spaces
                // adds no condition.
                field = _BLLModel.QueryField_TicketName;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.Contain, htTextBoxTicketName.Text.Trim()));
            }
            if (htTextBoxVoucherName.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_VoucherName;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.Contain, htTextBoxVoucherName.Text.Trim()));
            }

            if (htTextBoxFix.Text.Trim().Length > 0)
            {
                // One text matches either the prefix or the suffix. The prefix condition is joined
                // by And with true as its second argument, and the suffix condition is joined by
                // Or with true as its trailing argument. The operator filter below builds its pair
                // the same way.
                field = _BLLModel.QueryField_PreFix;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field,
                        HTQueryOperator.Contain, htTextBoxFix.Text.Trim()));


                field = _BLLModel.QueryField_SufFix;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field,
                        HTQueryOperator.Contain, htTextBoxFix.Text.Trim(), true));
            }

            // Tests the shown Text, so the blank first item adds nothing. For the other two items,
            // the condition compares the field with the SelectedValue, N or Y.
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_IsVerify;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.Equal, Convert.ToString(htComboBoxStatus.SelectedValue)));
            }

            //Oprt
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator text is matched against both the creator and the last modifier, as
                // a pair built the same way as the prefix/suffix pair.
                field = _BLLModel.QueryField_CreateBy;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field,
                        HTQueryOperator.Contain, htTextBoxOprt.Text.Trim()));

                field = _BLLModel.QueryField_ModifyBy;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field,
                        HTQueryOperator.Contain, htTextBoxOprt.Text.Trim(), true));

            }

            //备注
            if (textBoxTextRemark.Text.Trim() != "")
            {
                field = _BLLModel.QueryField_Remark;

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                        HTQueryOperator.Contain, textBoxTextRemark.Text.Trim()));
            }

            // Newest modification first. _listSort was cleared above, so this is its only entry.
            sortField = _BLLModel.SortField_ModifyDay;
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));

            // Counts, sizes the pager and loads page 1, so every query returns to the first page.
            QueryPage();
        }
        /// <summary>
        /// Rebinds the grid to _listModel and applies the column layout. It runs after every page
        /// load and after every data action, so any layout setting here applies each time.
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            // Columns are generated from the record type while AutoGenerateColumns is true, and
            // generation is switched off again right after the binding.
            htDataGridView1.AutoGenerateColumns = true;
            List<TKTicketVoucherInfo> list = new List<TKTicketVoucherInfo>();
            // The empty collection is replaced at once. The binding that stays wraps _listModel,
            // and the actions look up their current record through BindingContext on that data
            // source.
            htDataGridView1.DataSource = new BindingCollection<TKTicketVoucherInfo>(list);
            htDataGridView1.DataSource = new BindingCollection<TKTicketVoucherInfo>(_listModel);
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            #region 加载列表列

            // Hiding happens only when SysID is visible. PointToDataGrid and RefreshData still
            // read the SysID cells by name, whether or not the column is shown.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // Each block finds a column by property name, so a property missing from the record
            // type gives a null column and an exception on the next line. Date columns use
            // yyyy-MM-dd, time stamps yyyy-MM-dd HH:mm:ss, and numeric columns are right aligned.
            DataGridViewColumn column10 = htDataGridView1.Columns["VoucherName"];
            column10.HeaderText = "凭证名称";
            column10.Width = 150;
            column10.ReadOnly = true;
            column10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column10.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column20 = htDataGridView1.Columns["TicketName"];
            column20.HeaderText = "门票名称";
            column20.Width = 120;
            column20.ReadOnly = true;
            column20.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column20.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column120 = htDataGridView1.Columns["IsVerify"];
            column120.HeaderText = "审核？";
            column120.Width = 80;
            column120.ReadOnly = true;
            column120.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column120.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column120.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column130 = htDataGridView1.Columns["IsActive"];
            column130.HeaderText = "启用？";
            column130.Width = 80;
            column130.ReadOnly = true;
            column130.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column130.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column130.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column30 = htDataGridView1.Columns["StartDay"];
            column30.HeaderText = "启用日期";
            column30.Width = 120;
            column30.ReadOnly = true;
            column30.DefaultCellStyle.Format = "yyyy-MM-dd";
            column30.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column30.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column30.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column40 = htDataGridView1.Columns["EndDay"];
            column40.HeaderText = "停用日期";
            column40.Width = 120;
            column40.ReadOnly = true;
            column40.DefaultCellStyle.Format = "yyyy-MM-dd";
            column40.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column40.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column40.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column45 = htDataGridView1.Columns["RandNum"];
            column45.HeaderText = "随机码长度";
            column45.Width = 100;
            column45.ReadOnly = true;
            column45.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column45.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column45.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column46 = htDataGridView1.Columns["PreFix"];
            column46.HeaderText = "前缀";
            column46.Width = 100;
            column46.ReadOnly = true;
            column46.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column46.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column46.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column48 = htDataGridView1.Columns["SufFix"];
            column48.HeaderText = "后缀";
            column48.Width = 100;
            column48.ReadOnly = true;
            column48.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column48.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column48.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column50 = htDataGridView1.Columns["StartNo"];
            column50.HeaderText = "起始编号";
            column50.Width = 100;
            column50.ReadOnly = true;
            column50.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column50.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column50.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column60 = htDataGridView1.Columns["EndNo"];
            column60.HeaderText = "结束编号";
            column60.Width = 100;
            column60.ReadOnly = true;
            column60.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column60.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column60.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column65 = htDataGridView1.Columns["NoLen"];
            column65.HeaderText = "编号长度";
            column65.Width = 100;
            column65.ReadOnly = true;
            column65.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column65.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column65.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column66 = htDataGridView1.Columns["InvalidNo"];
            column66.HeaderText = "跳号列表";
            column66.Width = 100;
            column66.ReadOnly = true;
            column66.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column66.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column66.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column90 = htDataGridView1.Columns["CreateBy"];
            column90.HeaderText = "创建人";
            column90.Width = 140;
            column90.ReadOnly = true;
            column90.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column90.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column90.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column100 = htDataGridView1.Columns["CreateDay"];
            column100.HeaderText = "创建时间";
            column100.Width = 150;
            column100.ReadOnly = true;
            column100.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column100.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column100.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column100.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column110 = htDataGridView1.Columns["VerifyBy"];
            column110.HeaderText = "审核人";
            column110.Width = 140;
            column110.ReadOnly = true;
            column110.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column110.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column110.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column115 = htDataGridView1.Columns["VerifyDay"];
            column115.HeaderText = "审核时间";
            column115.Width = 150;
            column115.ReadOnly = true;
            column115.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column115.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column115.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column115.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column120A = htDataGridView1.Columns["ModifyBy"];
            column120A.HeaderText = "修改人";
            column120A.Width = 140;
            column120A.ReadOnly = true;
            column120A.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column120A.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column120A.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column120B = htDataGridView1.Columns["ModifyDay"];
            column120B.HeaderText = "修改时间";
            column120B.Width = 150;
            column120B.ReadOnly = true;
            column120B.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column120B.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column120B.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column120B.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column130A = htDataGridView1.Columns["Remark"];
            column130A.HeaderText = "备注";
            column130A.Width = 300;
            column130A.ReadOnly = true;
            column130A.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column130A.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column130A.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion

            //按照列的次序进行列首次显示排序
            List<string> listCol = new List<string>();
            // Display order runs from the ticket and voucher names, through state and validity and
            // then the numbering fields, to the audit trail and remark.
            listCol.Add("TicketName");
            listCol.Add("VoucherName");
            listCol.Add("IsVerify");
            listCol.Add("IsActive");
            listCol.Add("StartDay");
            listCol.Add("EndDay");
            listCol.Add("PreFix");
            listCol.Add("SufFix");
            listCol.Add("RandNum");
            listCol.Add("StartNo");
            listCol.Add("EndNo");
            listCol.Add("NoLen");
            listCol.Add("InvalidNo");

            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("VerifyBy");
            listCol.Add("VerifyDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");
            // n hands out positions from 0 in list order, so TicketName gets position 0 and
            // Remark, the twentieth name, gets 19.
            int n = 0;
            foreach (var col in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1,col, n++);
            }


            // Closes the BeginInit at the top of this method.
            htDataGridView1.EndInit();

        }

        /// <summary>
        /// 新建
        /// </summary>
        private void NewData()
        {
            // Opens the edit dialog in NewNext state with the shared ticket list. On OK, the
            // dialog's record is appended to the page list without a new query, so the total and
            // page count stay unchanged until the next query.
            HTFrmTKTicketVoucher01 win = new HTFrmTKTicketVoucher01();
            win._WinStatus = WinStatus.NewNext;
            win._listTicket = _listTicket;

            if (win.ShowDialog() == DialogResult.OK)
            {
                _listModel.Add(win._model);
                FillData();
                // Selects the new row by matching its SysID.
                PointToDataGrid(win._model.SysID.ToString());

                NoticeTo((int)HTUpdateCode.TKTicketVoucherUpdate, null, null);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("");

            // The current record comes from the form's BindingContext for the grid's data source,
            // which follows the selected row. An empty page returns without doing anything.
            if (htDataGridView1.DataSource == null) return;

            //获得数据源的当前
            BindingManagerBase crtCurso = this.BindingContext[htDataGridView1.DataSource];
            if (crtCurso.Count == 0) return;
            TKTicketVoucherInfo model = (TKTicketVoucherInfo)crtCurso.Current;

            string strMsg = "";
            // A verified record is refused before the dialog opens, and the message is written as
            // an error.
            if (model.IsVerify)
            {
                strMsg = "此凭证已审核，不可修改！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmTKTicketVoucher01 win = new HTFrmTKTicketVoucher01();
            win._WinStatus = WinStatus.Modify;
            win._listTicket = _listTicket;
            // The dialog receives the grid's own record object. After OK the grid is rebound from
            // _listModel without a new query, and the same row is selected again by SysID.
            win._model = model;

            if (win.ShowDialog() == DialogResult.OK)
            {
                FillData();
                PointToDataGrid(model.SysID.ToString());

                NoticeTo((int)HTUpdateCode.TKTicketVoucherUpdate, null, null);
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        private void VerifyData()
        {
            // Verifies the current record after a confirmation box. An already verified record is
            // refused and Cancel stops the action. If the business layer throws, its message is
            // shown, and the grid is neither rebound nor notified.
            WriteMsg("");

            if (htDataGridView1.DataSource == null) return;

            //获得数据源的当前
            BindingManagerBase crtCurso = this.BindingContext[htDataGridView1.DataSource];
            if (crtCurso.Count == 0) return;
            TKTicketVoucherInfo model = (TKTicketVoucherInfo)crtCurso.Current;

            string strMsg = "";
            if (model.IsVerify)
            {
                strMsg = "此凭据已审核！";
                WriteMsg(strMsg, true);
                return;
            }

            //请求确认
            strMsg = "将要审核付款凭证 " + " " + model.VoucherName + " " + "，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // Only after a successful call is the grid rebound from _listModel, without a new
                // query, and the success message and update notice follow.
                _BLLModel.VerifyData(model);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            FillData();
            WriteMsg("审核成功！");
            NoticeTo((int)HTUpdateCode.TKTicketVoucherUpdate,null,null);
        }
        /// <summary>
        /// 禁用
        /// </summary>
        private void DisableData()
        {
            // Disabling is allowed only for a record that is both verified and still active. Each
            // other case writes its own message and returns before the confirmation box.
            WriteMsg("");

            if (htDataGridView1.DataSource == null) return;

            //获得数据源的当前
            BindingManagerBase crtCurso = this.BindingContext[htDataGridView1.DataSource];
            if (crtCurso.Count == 0) return;
            TKTicketVoucherInfo model = (TKTicketVoucherInfo)crtCurso.Current;

            string strMsg = "";
            if (!model.IsVerify)
            {
                strMsg = "此凭据末审核！";
                WriteMsg(strMsg, true);
                return;
            }
            if (!model.IsActive)
            {
                strMsg = "此凭据已禁用！";
                WriteMsg(strMsg, true);
                return;
            }

            //请求确认
            strMsg = "将要禁用付款凭证 " + " " + model.VoucherName + " " + "，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) 
                == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // Same failure handling as verify: an exception shows its message and returns
                // before the rebind and the notice.
                _BLLModel.DisableData(model);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            FillData();
            WriteMsg("禁用成功！");
            NoticeTo((int)HTUpdateCode.TKTicketVoucherUpdate, null, null);
        }
        /// <summary>
        /// 修改有效期
        /// </summary>
        private void ChgDay()
        {
            // Opens the validity-change dialog for the current record. No verified or active check
            // is made here, unlike modify and disable.
            WriteMsg("");

            if (htDataGridView1.DataSource == null) return;

            //获得数据源的当前
            BindingManagerBase crtCurso = this.BindingContext[htDataGridView1.DataSource];
            if (crtCurso.Count == 0) return;
            TKTicketVoucherInfo model = (TKTicketVoucherInfo)crtCurso.Current;

            HTFrmTKTicketVoucher02 win = new HTFrmTKTicketVoucher02();
            win._model = model;

            if (win.ShowDialog() == DialogResult.OK)
            {
                FillData();
                PointToDataGrid(model.SysID.ToString());

                NoticeTo((int)HTUpdateCode.TKTicketVoucherUpdate, null, null);
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void ExportData()
        {
            // Hands the work to the grid control's own Export, and no query runs first.
            htDataGridView1.Export();
        }

        #endregion

        #region 刷新

        /// <summary>
        /// Runs the base refresh first, then queries again and reselects the remembered row.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }
        /// <summary>
        /// 刷新看板数据
        /// </summary>
        private void RefreshData(string strDataGridValue="")
        {
            //记录当前行
            string strSysID = "";
            // A SysID passed in is used as given. Otherwise the current row's SysID is kept, or an
            // empty string when there is no current row.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData goes back to page 1, so the saved row is found again only if it lands on
            // that page. If not, the selection stays where the new binding put it.
            QueryData();

            PointToDataGrid(strSysID);
        }
        /// <summary>
        /// 定位列表
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans the loaded rows and stops at the first one whose SysID text equals the given
            // value; when nothing matches, the position is left unchanged.
            for (int n = 0; n < htDataGridView1.Rows.Count; n++)
            {
                if (Convert.ToString(htDataGridView1.Rows[n].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the BindingContext position also moves the current record that
                    // ModifyData, VerifyData, DisableData and ChgDay read.
                    this.BindingContext[htDataGridView1.DataSource].Position = n;
                    break;
                }
            }
        }

        #endregion

        #region 界面事件

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }
        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        #endregion

        private void htButtonNormalVerify_Click(object sender, EventArgs e)
        {
            VerifyData();
        }

        private void htButtonNormalDisable_Click(object sender, EventArgs e)
        {
            DisableData();
        }

        private void HtButtonNormalChgDay_Click(object sender, EventArgs e)
        {
            ChgDay();
        }
        /// <summary>
        /// Double-click takes the modify path only while the Modify button is enabled, so it
        /// follows the same function right that OpenWin checked.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (htButtonNormalModify.Enabled)
            {
                ModifyData();
            }
        }
    }
}
