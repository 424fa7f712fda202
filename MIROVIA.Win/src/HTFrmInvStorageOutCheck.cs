/*
 * Drives a window for reviewing outbound stock records. The user fills filters in the left panel,
 * Query turns them into a list of query conditions sorted by make day newest first, and the pager
 * loads one page at a time into the master grid. Moving the current row in the master grid loads
 * that record's lines into the detail grid. Check and Cancel act only on the current record while
 * its status is NORMAL, call the store service, then update the in-memory row and rebind instead
 * of re-querying. The paging fields and the condition lists are shared by all query and paging
 * methods, and OpenWin must run before QueryData because it creates those lists and the field
 * catalogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Model;
using System.Collections;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmInvStorageOutCheck : HTBaseWin03
    {
        /// <summary>
        /// Each business object comes from its GetInstance accessor once per window; _BLLModel
        /// serves the master records (count, paged list, field catalogs) and _BLLDetail the line
        /// items.
        /// </summary>
        BLL.BLLInvStorageOut _BLLModel = BLL.BLLInvStorageOut.GetInstance();
        BLL.BLLInvStorageOutDetail _BLLDetail = BLL.BLLInvStorageOutDetail.GetInstance();

        /// <summary>
        /// _SVRStore carries out the check and cancel operations, _BLLLog records entry to the
        /// window, _SVROprt answers the per-operator permission checks in OpenWin, and
        /// _SVRRecordPrint reprints a record.
        /// </summary>
        Service.SVRStore _SVRStore = Service.SVRStore.GetInstance();
        BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();
        Service.SVRRecordPrint _SVRRecordPrint = Service.SVRRecordPrint.GetInstance();
        
        /// <summary>
        /// Holds only the current page of master records as returned by GetModelList; CheckData and
        /// CancelData edit its items in place before rebinding.
        /// </summary>
        List<InvStorageOutInfo> _listModel ;
        /// <summary>
        /// Line items for the current master row, refilled by ChgMaster each time the master grid's
        /// current cell moves.
        /// </summary>
        List<InvStorageOutDetailInfo> _listDetail;

        /// <summary>
        /// Conditions and sort order of the last query; QueryData clears and rebuilds them, and
        /// every page change reuses them unchanged, so paging always stays within the last
        /// submitted filter.
        /// </summary>
        List<HTQueryInfo> _listQuery;
        List<HTSortInfo> _listSort;        
        /// <summary>
        /// Catalogs of queryable and sortable fields from the BLL, looked up by key in
        /// GetQueryField and GetSortField.
        /// </summary>
        List<HTQueryField> _listQueryField;
        List<HTSortField> _listSortField;
        /// <summary>
        /// _nQueryTotal is the row count for the current filter, _nPageSize comes from the global
        /// setting, _nPageCount is the rounded-up page count and _nPageIndex is the page on screen.
        /// </summary>
        int _nQueryTotal;
        int _nPageSize;
        int _nPageCount;
        int _nPageIndex;

        /// <summary>
        /// Wires the button and grid events, then runs InitWin before OpenWin; no query runs here,
        /// so both grids stay empty until Query is pressed or RefreshWin is called.
        /// </summary>
        public HTFrmInvStorageOutCheck()
        {
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);

            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalPrint.Click += new EventHandler(htButtonNormalPrint_Click);
            htButtonNormalCheck.Click += new EventHandler(htButtonNormalCheck_Click);
            htButtonNormalCancel.Click += new EventHandler(htButtonNormalCancel_Click);
            
            // Every change of current cell in the master grid, including the ones caused by
            // rebinding, reloads the detail grid through ChgMaster.
            htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);
            InitWin();
            OpenWin();
        }

        #region "分页处理"
        /// <summary>
        /// Subscribes the pager handlers and starts every pager link disabled, with the page
        /// selector pinned to 1..1, so nothing can be paged before the first query sets real
        /// bounds.
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts the matching rows, derives the page count by rounding up, and always shows page
        /// 1. For example, 45 rows with a page size of 20 gives 45 / 20 = 2 with remainder 5, so 3
        /// pages; 40 rows gives exactly 2.
        /// </summary>
        private void QueryPage()
        {
            // The count uses the same _listQuery that the page fetch uses, so the total and the
            // pages agree.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;

            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            // The selector's upper bound follows the page count, so the Goto link cannot ask for a
            // page past the last one; with no matching rows the page count is 0.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            ChgPage(1);
        }

        /// <summary>
        /// Clamps the requested page into 1.._nPageCount, enables only the links that lead
        /// somewhere, and fetches that page. The upper clamp runs last, so with no rows the index
        /// ends up 0 and every link stays disabled. With 3 pages, a request for 5 becomes 3: First
        /// and Prev are enabled, Next and Last are not.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are reset first so each branch below only has to switch on what applies to
            // the new position.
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

            // The label and the page fetch both use the clamped index, not the value passed in.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                               + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // GetModelList receives the page index and size with the same conditions and sort used
            // for the count, and FillData rebinds the master grid to the result.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Stepping below page 1 needs no guard here because ChgPage clamps the index back to 1;
        /// the link is also disabled on page 1.
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageIndex - 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Going past the last page is clamped back to _nPageCount by ChgPage in the same way.
        /// </summary>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageIndex + 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Reads the selector value, which stays within the Minimum and Maximum set in QueryPage,
        /// and reloads only when it differs from the page on screen.
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int index = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (index != _nPageIndex)
            {
                ChgPage(index);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter and reads Value as it stands. It reloads only when
            // Value differs from the page shown.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int index = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (index != _nPageIndex)
            {
                ChgPage(index);
            }
        }

        #endregion

        /// <summary>
        /// Resets the filter panel with both date checkboxes off and the range set to today. The
        /// end value is today plus one day minus one second, so on any day it reads 23:59:59 of
        /// that same day.
        /// </summary>
        private void InitWin()//打开窗体初始化
        {
            InitPage();
            htCheckBoxMakeDay.Checked = false;
            htCheckBoxCheckDay.Checked = false;

            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";

            // Status options come from the descriptions and values of HTStorageRecordStatus; a
            // blank entry goes first, so the default selection adds no status condition in
            // QueryData.
            List<DictionaryEntry> list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            list.Insert(0, new DictionaryEntry("", ""));

            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = list;
            // DropDownList keeps the user to the listed entries, so Text is either blank or one of
            // the listed descriptions.
            htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxStatus.Items.Count > 0)
            {
                htComboBoxStatus.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Logs entry to the window and disables each action button whose function key the current
        /// operator lacks. It also creates the empty condition lists and loads the field catalogs
        /// that QueryData needs.
        /// </summary>
        private void OpenWin()//打开窗体
        {
            string sLog = "进入窗口 ★出库单审核";
            _BLLLog.Add(sLog, HTLogType.Other, "");

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageOutCheck_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageOutCheck_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageOutCheck_Check"))
            {
                htButtonNormalCheck.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageOutCheck_Cancel"))
            {
                htButtonNormalCancel.Enabled = false;
            }

            // These must exist before QueryData runs, because QueryData clears these lists rather
            // than creating them.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        /// <summary>
        /// Finds a catalog field by key, ignoring case by upper-casing both sides. First throws
        /// InvalidOperationException when no key matches, so each key used in QueryData must be
        /// present in the BLL catalog.
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// Same case-insensitive lookup over the sort catalog, with the same exception when the key
        /// is absent.
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// Rebuilds the condition and sort lists from the panel, then QueryPage counts, paginates
        /// and shows page 1. Each filled control adds its conditions; empty controls add nothing,
        /// so an untouched panel queries all records.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            _listQuery.Clear();
            _listSort.Clear();
            
            HTQueryField queryField = null;
            HTSortField sortField = null;

            //查询条件-日期
            if (htCheckBoxCheckDay.Checked)
            {
                // Both date checkboxes use the same start and end pickers, so checking both
                // requires both dates to fall in one range. Only the date part is sent, formatted
                // yyyy-MM-dd, so the 23:59:59 time on the end picker is not part of the value.
                queryField = GetQueryField("CheckDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.GreaterThanOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.LessThanOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            if (htCheckBoxMakeDay.Checked)
            {
                queryField = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.GreaterThanOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.LessThanOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }

            //查询条件-单据号
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // Record number uses Equal, an exact match on the trimmed text, while storage,
                // customer, operator and remark below use Contain.
                queryField = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.Equal, htTextBoxRecordNo.Text.Trim()));
            }

            //查询条件-状态
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                // The condition sends SelectedValue, the enum value bound through ValueMember, not
                // the displayed description held in Text.
                queryField = GetQueryField("RecordStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.Equal, htComboBoxStatus.SelectedValue.ToString()));
            }

            //查询条件-仓库
            if (htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("StorageName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.Contain, htTextBoxStorageInfo.Text.Trim()));
            }
            //查询条件-客户
            if (htTextBoxSupplierInfo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("SupplierName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.Contain, htTextBoxSupplierInfo.Text.Trim()));
            }

            //查询条件-操作员
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // Operator text is matched against both the maker and the checker: the MakeBy
                // condition joins with And and the CheckBy condition joins with Or, each with its
                // own boolean arguments to HTQueryInfo. Both conditions get the text as typed, not
                // trimmed.
                queryField = GetQueryField("MakeBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField
                                                  , HTQueryOperator.Contain, htTextBoxOprt.Text));
                queryField = GetQueryField("CheckBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField
                                                  , HTQueryOperator.Contain, htTextBoxOprt.Text,true));
            }

            //备注
            if (textBoxTextRemark.Text.Trim() != "")
            {
                queryField = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField
                                                  , HTQueryOperator.Contain, textBoxTextRemark.Text.Trim()));
            }   

            //排序
            sortField = GetSortField("MakeDay");
            // Results always come newest first by make day, whatever filters are set.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.DESC));

            QueryPage();
        }

        /// <summary>
        /// Rebinds the master grid to _listModel and applies its layout: read-only columns with
        /// fixed widths, formats and alignment, then a fixed display order.
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            List<InvStorageOutInfo> list = new List<InvStorageOutInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageOutInfo>(list); //清空可能带入的表头筛选条件
            htDataGridView1.DataSource = new BindingCollection<InvStorageOutInfo>(_listModel); //绑定数据源
            // AutoGenerateColumns is turned off only after binding, so the columns generated by
            // the bindings above stay in place.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false; //禁止操作gridview删除行
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // DataGridView1Header
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // Freshly generated columns are visible, so a visible SysID triggers this pass that
            // hides every column. SysID stays in the grid as a hidden column that RefreshData and
            // PointToDataGrid read.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }

            // Columns are looked up by bound property name of InvStorageOutInfo, so each name here
            // must match a property for the indexer to return a column.
            DataGridViewColumn column = htDataGridView1.Columns["RecordNo"];
            column.HeaderText = "单据号";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["RecordStatusName"];
            column.HeaderText = "状态";
            column.Width = 60;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["StorageName"];
            column.HeaderText = "仓库";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["SupplierName"];
            column.HeaderText = "客户";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["SumMoney"];
            column.HeaderText = "总金额";
            column.Width = 100;
            column.ReadOnly = true;
            // Money shows two decimals, for example 1234.5 as 1234.50.
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = htDataGridView1.Columns["MakeBy"];
            column.HeaderText = "制单人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["MakeDay"];
            column.HeaderText = "制单时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["CheckBy"];
            column.HeaderText = "审核人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["CheckDay"];
            column.HeaderText = "审核时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["Computer"];
            column.HeaderText = "计算机";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["ComputerIP"];
            column.HeaderText = "IP地址";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["CreateBy"];
            column.HeaderText = "创建人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["CreateDay"];
            column.HeaderText = "创建时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["ModifyBy"];
            column.HeaderText = "修改人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["ModifyDay"];
            column.HeaderText = "修改时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["Remark"];
            column.HeaderText = "备注";
            column.Width = 300;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The order of this list sets the on-screen column order: each name's position becomes
            // its display index, from 0 for RecordNo up to 15 for Remark.
            List<string> listColumnName = new List<string>();
            listColumnName.Add("RecordNo");
            listColumnName.Add("RecordStatusName");
            listColumnName.Add("StorageName");
            listColumnName.Add("SupplierName");
            listColumnName.Add("SumMoney");
            listColumnName.Add("MakeBy");
            listColumnName.Add("MakeDay");
            listColumnName.Add("CheckBy");
            listColumnName.Add("CheckDay");
            listColumnName.Add("Computer");
            listColumnName.Add("ComputerIP");
            listColumnName.Add("CreateBy");
            listColumnName.Add("CreateDay");
            listColumnName.Add("ModifyBy");
            listColumnName.Add("ModifyDay");
            listColumnName.Add("Remark");

            int nDispaly = 0;
            foreach (string strName in listColumnName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strName, nDispaly++);
            }

            // Pairs with the BeginInit at the top so the grid finishes initialising after all
            // settings are applied.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Applies the same steps to the detail grid bound to _listDetail, with five item columns
        /// in a fixed order; unlike FillData, it leaves AutoGenerateColumns as it is.
        /// </summary>
        private void FillDataDetail()
        {
            htDataGridViewDetail.BeginInit();

            List<InvStorageOutDetailInfo> list = new List<InvStorageOutDetailInfo>();
            htDataGridViewDetail.DataSource = new BindingCollection<InvStorageOutDetailInfo>(list); //清空可能带入的表头筛选条件
            htDataGridViewDetail.DataSource = new BindingCollection<InvStorageOutDetailInfo>(_listDetail); //绑定数据源
            htDataGridViewDetail.AllowUserToAddRows = false;
            htDataGridViewDetail.AllowUserToDeleteRows = false; //禁止操作gridview删除行
            htDataGridViewDetail.AllowUserToOrderColumns = true;
            htDataGridViewDetail.AllowUserToResizeColumns = true;
            htDataGridViewDetail.AllowUserToResizeRows = false;
            htDataGridViewDetail.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewDetail.MultiSelect = false;
            htDataGridViewDetail.ColumnHeadersHeight = 28;

            if (htDataGridViewDetail.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridViewDetail.Columns)
                {
                    dgvc.Visible = false;
                }
            }

            DataGridViewColumn column = htDataGridViewDetail.Columns["GoodsNoName"];
            column.HeaderText = "商品";
            column.Width = 200;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridViewDetail.Columns["GoodsUnitName"];
            column.HeaderText = "单位";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Quantity and unit price show four decimals, for example 2.5 as 2.5000, while the
            // line amount shows two.
            column = htDataGridViewDetail.Columns["OutValue"];
            column.HeaderText = "数量";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = htDataGridViewDetail.Columns["OutPrice"];
            column.HeaderText = "单价";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = htDataGridViewDetail.Columns["OutMoney"];
            column.HeaderText = "金额";
            column.Width = 120;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            List<string> listColumnName = new List<string>();
            listColumnName.Add("GoodsNoName");
            listColumnName.Add("GoodsUnitName");
            listColumnName.Add("OutValue");
            listColumnName.Add("OutPrice");
            listColumnName.Add("OutMoney");

            int nDispaly = 0;
            foreach (string strName in listColumnName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewDetail, strName, nDispaly++);
            }

            htDataGridViewDetail.EndInit();
        }

        /// <summary>
        /// Finds the current master record and loads its lines by record number. It returns early
        /// when nothing is bound or the page is empty, leaving the detail grid as it was.
        /// </summary>
        private void ChgMaster()//切换目录
        {
            WriteMsg("", false);//清空消息
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            // The BindingContext keyed by the grid's data source gives the currency manager the
            // grid uses, so Current is the highlighted row.
            BindingManagerBase bindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return;
            }
            InvStorageOutInfo model = (InvStorageOutInfo)bindingManager.Current;

            //从表
            _listDetail = _BLLDetail.GetModelByRecordNo(model.RecordNo);
            FillDataDetail();
        }

        /// <summary>
        /// Reprints the current master record, passing the INVSTORAGEOUT print type as the decimal
        /// string of its enum value, together with the record number.
        /// </summary>
        private void PrintData()
        {
            WriteMsg("", false);//清空消息
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return;
            }
            InvStorageOutInfo model = (InvStorageOutInfo)bindingManager.Current;
            //打印

            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.INVSTORAGEOUT).ToString(), model.RecordNo, true);
        }

        /// <summary>
        /// Delegates to the master grid's Export; the grid holds only the current page of
        /// _listModel.
        /// </summary>
        private void ExportData()//导出数据
        {
            htDataGridView1.Export();
        }

        /// <summary>
        /// Checks the current record after a status guard and a confirmation. Only NORMAL records
        /// pass the guard; any other status shows a message and returns without calling the
        /// service.
        /// </summary>
        private void CheckData()
        {
            WriteMsg("", false);//清空消息
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return;
            }
            InvStorageOutInfo model = (InvStorageOutInfo)bindingManager.Current;
            string sReg = "";
            if (model.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.NORMAL))
            {
                sReg = "单据已审核或作废！";
                WriteMsg(sReg, true);
                return;
            }
            sReg = "将要审核出库单 " + model.RecordNo + " ，请确认！";
            if (MessageBox.Show(sReg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Any exception from the service is shown as the message and leaves the local record
            // untouched, so the grid keeps showing NORMAL.
            try
            {
                _SVRStore.CheckData(model);
            }
            catch (Exception err)
            {
                sReg = err.Message;
                WriteMsg(sReg, true);
                return;
            }

            // After success, the in-memory row is set to CHECK with the current operator and time,
            // and the grid is rebound from _listModel without re-querying. The shown status, names
            // and times are therefore set locally here, not read back.
            model.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.CHECK);

            model.CheckBy = HTGlobalInfo.gsOprtNoName;
            model.CheckDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            FillData();

            sReg = "审核成功！";
            WriteMsg(sReg, false);
            return;
        }

        /// <summary>
        /// Works like CheckData but calls the service's CancelData. The same NORMAL-only guard
        /// applies, and on success the row becomes CANCEL while CheckBy and CheckDay also receive
        /// the current operator and time.
        /// </summary>
        private void CancelData()
        {
            WriteMsg("", false);//清空消息
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return;
            }
            InvStorageOutInfo model = (InvStorageOutInfo)bindingManager.Current;
            string sReg = "";
            if (model.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.NORMAL))
            {
                sReg = "单据已审核或作废！";
                WriteMsg(sReg, true);
                return;
            }
            sReg = "将要作废出库单 " + model.RecordNo + " ，请确认！";
            if (MessageBox.Show(sReg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                _SVRStore.CancelData(model);
            }
            catch (Exception err)
            {
                sReg = err.Message;
                WriteMsg(sReg, true);
                return;
            }

            model.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.CANCEL);
            model.CheckBy = HTGlobalInfo.gsOprtNoName;
            model.CheckDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            FillData();

            sReg = "作废成功！";
            WriteMsg(sReg, false);
            return;
        }

        /// <summary>
        /// Runs the base refresh and then re-queries, trying to keep the same record selected.
        /// </summary>
        public override void RefreshWin()//刷新当前窗体的数据
        {
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// Picks the SysID to reselect: the given value if there is one, else the current row's
        /// SysID, else nothing. QueryData then resets to page 1, so the record is reselected only
        /// when it appears on that page; otherwise the grid's default position stands.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")//刷新DataGridView的数据
        {
            string sValue = "";
            if (strDataGridValue != "")
            {
                sValue = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    sValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            QueryData();

            PointToDataGrid(sValue);
        }

        /// <summary>
        /// Searches the loaded rows one by one, comparing SysID as text. Setting Position on the
        /// grid's binding manager moves the current row, and with it the detail grid through
        /// CurrentCellChanged. Nothing moves when no row matches.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
            return;
        }

        #region "界面事件"

        /// <summary>
        /// The button handlers below only forward to the matching action method.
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

        /// <summary>
        /// Fires during rebinding as well as on user navigation, which is why ChgMaster returns
        /// early for an unbound or empty grid.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgMaster();
        }

        #endregion

    }
}
