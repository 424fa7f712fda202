/*
 * Queries stock-in detail rows using the filters in the left panel, splits the results into pages
 * and shows them in a grid. The constructor wires the query and export buttons. InitWin then sets
 * default filters and an empty pager, and OpenWin logs entry, applies the permission checks and
 * creates the query and sort lists; no query runs at open time. A query click runs QueryData,
 * which rebuilds the condition list; QueryPage then counts the matches, and ChgPage fetches one
 * page and passes it to FillData. The pager links and the page spinner call ChgPage again with the
 * same _listQuery, so paging keeps the filters of the last query until the next query rebuilds
 * them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Linq;

namespace MIROVIA.Win
{
    public partial class HTFrmInvStorageInQuery : HTBaseWin03
    {
        /// <summary>
        /// Holds only the rows of the page currently shown; ChgPage replaces it on every page
        /// change, and FillData binds it to the grid.
        /// </summary>
        private List<InvStorageInDetailInfo> _listModel;
        /// <summary>
        /// Filter conditions built by QueryData; they are cleared and rebuilt on each query, and
        /// reused unchanged by every page change until then.
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// Catalogues of queryable and sortable fields, loaded once in OpenWin; GetQueryField and
        /// GetSortField look keys up in them.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        private BLLInvStorageInDetail _BLLModel = BLLInvStorageInDetail.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Paging state: total matching rows, rows per page, number of pages and the 1-based page
        /// now shown, all recomputed by QueryPage and ChgPage.
        /// </summary>
        private int _nQueryTotal;
        private int _nPageSize;
        private int _nPageCount;
        private int _nPageIndex;

        //构造函数
        public HTFrmInvStorageInQuery()
        {
            // The designer controls must exist before handlers are attached and before InitWin
            // touches them. InitWin runs before OpenWin, and OpenWin must finish before any query,
            // because it creates _listQuery, _listSort and the field catalogues that QueryData
            // uses.
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            InitWin();
            OpenWin();
        }

        //分页初始化功能
        private void InitPage()
        {
            // Pager handlers are attached here, so InitPage must run exactly once, or each click
            // would fire ChgPage several times.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);
            // All pager links start disabled, and the spinner range shrinks to 1..1 (the designer
            // allowed up to 1000), so the user cannot page until a query sets real bounds.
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

        //分页查询功能
        private void QueryPage()
        {
            // The match count uses the same conditions as the later page fetch, so the totals
            // agree with the rows shown. Ceiling division gives the page count: for example, 45
            // rows with a page size of 20 give 45 / 20 = 2 with remainder 5, so there are 3 pages.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal%_nPageSize > 0)
            {
                _nPageCount++;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // The spinner is bounded by the page count, so the goto link and Enter key can only
            // request pages that exist. Every new query starts again at page 1.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            ChgPage(1);          
        }

        //分页改变功能
        private void ChgPage(int nPageIndex)
        {
            // The index is clamped into 1.._nPageCount, so the prev and next handlers may
            // overshoot freely. With zero matches, _nPageCount is 0: the first clamp gives 1 and
            // the second gives 0, so every link stays disabled and the label reads 0 / 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            // Everything is disabled first, and then only what applies is enabled. On page 1 of 3,
            // first and prev stay off while next and last turn on; on page 3 of 3 the reverse
            // holds.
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
            labelPageInfo.Text = " 总行数：" + _nQueryTotal + "      页数：" + _nPageIndex + " / " + _nPageCount;
            // The rows are fetched after the label and links are updated, using the clamped index,
            // the page size and the current conditions and sort order.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        //分页事件
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each pager handler only sets the wanted index; ChgPage does the clamping, so prev on
            // page 1 or next on the last page refetches the same page.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex -= 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex += 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spinner value is a decimal and is converted to int. A page equal to the current
            // one is skipped, which avoids refetching the page already shown.
            int nValue = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nValue != _nPageIndex)
            {
                ChgPage(nValue);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter pressed in the spinner and changes page whenever its value
            // differs from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The spinner is already bounded to 1.._nPageCount by QueryPage, and ChgPage clamps
            // again.
            int nValue = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nValue != _nPageIndex)
            {
                ChgPage(nValue);
            }
        }

        //初始化窗口
        private void InitWin()
        {
            // InitPage attaches the pager handlers and leaves the pager disabled.
            InitPage();

            // Both date checkboxes start unchecked, so by default no date condition is added.
            htCheckBoxMakeDay.Checked = false;
            htCheckBoxCheckDay.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Start is today at 00:00:00. End is one day later minus one second, which is today at
            // 23:59:59. QueryData formats both as yyyy-MM-dd, so only the date parts reach the
            // conditions.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";

            // The status choices come from the HTStorageRecordStatus enum. A blank entry is put
            // first so that the default selection means no status filter: QueryData adds a status
            // condition only when the combo text is non-empty.
            List<System.Collections.DictionaryEntry> _list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            _list.Insert(0, new System.Collections.DictionaryEntry("", ""));
            // The combo shows each DictionaryEntry's Key and yields its Value as SelectedValue,
            // which QueryData sends as the status condition. DropDownList stops the user from
            // typing text that is not in the list.
            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = _list;
            htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxStatus.Items.Count > 0)
            {
                htComboBoxStatus.SelectedIndex = 0;
            }
        }

        //打开窗口
        private void OpenWin()
        {
            // Entering the window is logged before the permission checks run.
            string strLog = "进入窗口 ★入库查询";
            _BLLLog.Add(strLog, HTLogType.DataBase, "");

            // Each button is disabled when the logged-in operator lacks the function key for that
            // action; the two checks are independent of each other.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageInQuery_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageInQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            // These lists are created here and never replaced, so QueryData can Clear and refill
            // them.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        //取得查询字段
        private HTQueryField GetQueryField(string strKey)
        {
            // Keys are compared case-insensitively by upper-casing both sides. First throws
            // InvalidOperationException when no field matches, so every key QueryData passes must
            // exist in the catalogue from GetQueryField; GetSortField follows the same rule.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        private HTSortField GetSortField(string strKey)
        {
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        //查询数据 
        private void QueryData()
        {
            // Clears any message left from before. Both lists are emptied so conditions from an
            // earlier query do not add up.
            WriteMsg("");

            _listQuery.Clear();
            _listSort.Clear();
            HTQueryField fieldQuery=null;
            HTSortField fieldSort=null;
            // The same start and end dates are used for the check-day and make-day filters. If
            // both boxes are checked, both ranges are ANDed, so a row must fall inside the range
            // on both dates.
            if (htCheckBoxCheckDay.Checked)
            {
                fieldQuery = GetQueryField("CheckDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.GreaterThanOrEquel, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.LessThanOrEquel, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxMakeDay.Checked)
            {
                fieldQuery = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.GreaterThanOrEquel, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.LessThanOrEquel, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Record number must match exactly, after trimming. Storage, supplier, goods, operator
            // and remark filters below use Like instead.
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                fieldQuery = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Equal, htTextBoxRecordNo.Text.Trim(), false));
            }
            // Text is tested rather than SelectedValue, so the blank first entry adds no
            // condition.
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                fieldQuery = GetQueryField("RecordStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Equal, htComboBoxStatus.SelectedValue.ToString(), false));
            }
            if (htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                fieldQuery = GetQueryField("StorageName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Like, htTextBoxStorageInfo.Text.Trim(), false));
            }
            if (htTextBoxSupplierInfo.Text.Trim().Length > 0)
            {
                fieldQuery = GetQueryField("SupplierName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Like, htTextBoxSupplierInfo.Text.Trim(), false));
            }
            // One goods text is matched against four fields. The first is joined with And and the
            // rest with Or. The first entry passes true as its second argument and the last passes
            // true as its final argument; every single-field condition passes false for both.
            if (htTextBoxGoodsInfo.Text.Trim().Length > 0)
            {
                fieldQuery = GetQueryField("GoodsNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, fieldQuery, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), false));
                fieldQuery = GetQueryField("GoodsName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, fieldQuery, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), false));
                fieldQuery = GetQueryField("SpellCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, fieldQuery, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), false));
                fieldQuery = GetQueryField("ScanCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, fieldQuery, HTQueryOperator.Like, htTextBoxGoodsInfo.Text.Trim(), true));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // Operator text is matched against both maker and checker. The And/Or joins and
                // the true flags on the first and last entries follow the same pattern as the
                // goods group.
                fieldQuery = GetQueryField("MakeBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, fieldQuery, HTQueryOperator.Like, htTextBoxOprt.Text, false));
                fieldQuery = GetQueryField("CheckBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, fieldQuery, HTQueryOperator.Like, htTextBoxOprt.Text, true));
            }
            if (textBoxTextRemark.Text.Trim() != "")
            {
                fieldQuery = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, fieldQuery, HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }

            // The sort order is fixed to make day, newest first, whatever filters are set.
            fieldSort = GetSortField("MakeDay");
            _listSort.Add(new HTSortInfo(fieldSort, HTQuerySortType.Desc));

            // QueryPage counts the matches, sets the page bounds and shows page 1.
            QueryPage();
        }

        //显示数据
        private void FillData()
        {
            
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();
            List<InvStorageInDetailInfo> listModel = new List<InvStorageInDetailInfo>();
            htDataGridView1.DataSource = new global::MIROVIA.Controls.BindingCollection<InvStorageInDetailInfo>(listModel);    
            htDataGridView1.DataSource = new global::MIROVIA.Controls.BindingCollection<InvStorageInDetailInfo>(_listModel);
            // The grid settings are applied again on every page change, so they hold even after
            // rebinding.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5,2,5,2);
            htDataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            // While SysID is visible, every column is hidden. SysID stays hidden after that, so
            // later calls skip this loop.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            DataGridViewColumn column = null;

            // Each named column below must exist as a bound property, because the string indexer
            // returns null for unknown names and the next line would then throw.
            column = htDataGridView1.Columns["RecordNo"];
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
            column.HeaderText = "供应商";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["GoodsNoName"];
            column.HeaderText = "商品";
            column.Width = 200;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["GoodsUnitName"];
            column.HeaderText = "单位";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["InValue"];
            column.HeaderText = "数量";
            column.Width = 100;
            column.ReadOnly = true;
            // Quantity and price show four decimals, so 12.5 is shown as 12.5000. Money shows two,
            // so 3.456 is shown as 3.46.
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = htDataGridView1.Columns["InPrice"];
            column.HeaderText = "单价";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.0000";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column = htDataGridView1.Columns["InMoney"];
            column.HeaderText = "金额";
            column.Width = 120;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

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

            // Time columns show the full timestamp, unlike the date-only query filters.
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
            
            // The display order is fixed by this list: each name is passed with positions 0
            // through 15 in list order, so RecordNo comes first and Remark last.
            List<string> listColumns = new List<string>();
            listColumns.Add("RecordNo");
            listColumns.Add("RecordStatusName");
            listColumns.Add("StorageName");
            listColumns.Add("SupplierName");
            listColumns.Add("GoodsNoName");
            listColumns.Add("GoodsUnitName");
            listColumns.Add("InValue");
            listColumns.Add("InPrice");
            listColumns.Add("InMoney");
            listColumns.Add("Computer");
            listColumns.Add("ComputerIP");
            listColumns.Add("CreateBy");
            listColumns.Add("CreateDay");
            listColumns.Add("ModifyBy");
            listColumns.Add("ModifyDay");
            listColumns.Add("Remark");
            int nColumIndex = 0;
            foreach (string item in listColumns)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, item, nColumIndex++);
            }
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }

        //导出数据
        private void ExportData()
        {
            // Export is delegated to the grid control, which holds only the current page's rows.
            htDataGridView1.Export();
        }

        //刷新窗口
        public override void RefreshWin()
        {
            // The base refresh runs first, and then the data is queried again with the current
            // filters.
            base.RefreshWin();
            RefreshData();
        }

        //刷新数据
        private void RefreshData(string strDataGridValue="")
        {
            // An explicit SysID takes precedence. Otherwise the current row's SysID is remembered,
            // and an empty string is kept when no row is current.
            string strPoint = "";
            if (strDataGridValue != "")
            {
                strPoint = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strPoint = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            // QueryData always returns to page 1, so the remembered row is found again only if it
            // is on that page.
            QueryData();
            PointToDataGrid(strPoint);
        }

        //让datagrid指向特定数据行
        private void PointToDataGrid(string strSysID)
        {
            // This is a linear scan of the bound rows. Convert.ToString turns a null cell into an
            // empty string. Setting the binding manager's Position moves the grid's current row,
            // and the loop stops at the first match; if nothing matches, the position is left as
            // it was.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        //查询按钮
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Runs a fresh query with the current filters, which rebuilds the conditions and
            // resets paging.
            QueryData();
        }

        //导出按钮
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

       
    }
}
