/*
 * Lets a user filter storage transfer detail rows by date, record number, status, storages, goods,
 * operator and remark, and shows the matches one page at a time in a grid that can be exported.
 * The constructor builds the controls and wires the buttons. InitWin then resets the inputs and
 * paging links, and OpenWin logs the entry, applies permissions and loads the field lists that
 * conditions are built from. A query click runs QueryData, which turns the filled inputs into
 * _listQuery and _listSort; QueryPage then counts the rows, ChgPage fetches one page and FillData
 * binds it. The paging links reuse the stored condition lists, so they page through the last
 * query, not through whatever the inputs hold now.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// 仓库调拨记录查询-查询
    /// </summary>
    public partial class HTFrmInvStorageTransferQuery : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Business object for transfer details. It supplies the row count, one page of rows, and
        /// the query and sort field definitions this form builds conditions from.
        /// </summary>
        private BLLInvStorageTransferDetail _BLLModel = BLLInvStorageTransferDetail.GetInstance();
        /// <summary>
        /// Used only in OpenWin, to write the entry log record.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Checks per-function permissions for the logged-in operator in OpenWin.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Rows of the page currently bound to the grid. Each ChgPage call replaces it.
        /// </summary>
        private List<InvStorageTransferDetailInfo> _listModel = null;
        /// <summary>
        /// Conditions and sort order of the last query. QueryData clears and refills them, and
        /// ChgPage passes them again for every page, so paging keeps the same filter. Both stay
        /// null until OpenWin creates them.
        /// </summary>
        private List<HTQueryInfo> _listQuery = null;
        private List<HTSortInfo> _listSort = null;
        /// <summary>
        /// Field definitions loaded once in OpenWin. GetQueryField and GetSortField look keys up in
        /// these lists.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;
        /// <summary>
        /// Paging state set by QueryPage and ChgPage: total matching rows, rows per page, page
        /// count and the 1-based current page.
        /// </summary>
        private int _nQueryTotal = 0;
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        private int _nPageIndex = 0;

        public HTFrmInvStorageTransferQuery()
        {
            
            InitializeComponent();

            // The buttons only exist after InitializeComponent, so their handlers are attached
            // after it.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);


            // InitWin resets the inputs and paging controls, and OpenWin creates the condition
            // lists and loads the field definitions. No query runs here, so the grid stays empty
            // until the query button is clicked or RefreshWin runs.
            InitWin();
            OpenWin();
        }

        #region 表格数据分页

        /// <summary>
        /// 初始化分页
        /// </summary>
        private void InitPage()
        {
            // 页滚事件
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            // Every move handler only changes _nPageIndex and leaves the bounds checking to
            // ChgPage.
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // The page box jumps on Enter as well as through the goto link. Both paths compare the
            // box value with _nPageIndex before reloading.
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // 页滚界面
            this.htLinkLabelFirstPage.Enabled = false;
            // All paging links start disabled because there is no page count yet. ChgPage enables
            // them once a query has run.
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            // The value is set to 1 before the range is narrowed to 1..1, so it already lies
            // inside the range. QueryPage widens Maximum to the page count later.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;

            // The page label stays blank until ChgPage writes the totals.
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// 表格数据分页
        /// </summary>
        private void QueryPage()
        {
            // 统计行数
            this._nQueryTotal = this._BLLModel.GetModelCount(this._listQuery);
            // Rows per page come from the global setting, so every page request uses the same
            // size.
            this._nPageSize = HTGlobalInfo.gnPageSize;

            // 计算页数
            this._nPageCount = this._nQueryTotal / this._nPageSize;
            // Rounds the page count up. For example, 45 rows at 20 per page gives 45 / 20 = 2
            // whole pages plus a remainder of 5, so 3 pages; 40 rows give exactly 2.
            if (this._nQueryTotal % this._nPageSize > 0) this._nPageCount++;

            this.htNumericUpDownPageIndex.Minimum = 1;
            // The page box range follows the page count, so the goto path can only ask for pages
            // that exist.
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;

            // 显示返回的数据
            ChgPage(1);
        }

        /// <summary>
        /// 表格数据分页
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;

            // The lower bound is applied first, then the upper bound. A request for page 0 becomes
            // 1, and page 5 with 3 pages becomes 3. When the page count is 0, the upper bound wins
            // and the index ends at 0.
            if (this._nPageIndex < 1) this._nPageIndex = 1;
            if (this._nPageIndex > this._nPageCount) this._nPageIndex = this._nPageCount;

            // Every link is switched off and then turned back on from the current position. Page 2
            // of 3 enables all four move links, page 3 of 3 leaves next and last off, and page 1
            // of 1 leaves only goto on.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            if (_nPageCount > 0) this.htLinkLabelGotoPage.Enabled = true;
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // With 45 rows on page 2 of 3, this reads " 总行数：45      页数：2 / 3".
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString()
                + "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount.ToString();


            // 获取数据，返回数据表
            this._listModel = this._BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // 填充数据表
            FillData();
        }

        /// <summary>
        /// 表格数据分页事件处理
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Jumps straight to page 1; ChgPage redraws the links and reloads that page.
            this._nPageIndex = 1;
            ChgPage(this._nPageIndex);
        }

        /// <summary>
        /// 表格数据分页事件处理
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On page 1 this gives 0, which ChgPage clamps back to 1. The link is disabled there
            // in any case.
            this._nPageIndex--;
            ChgPage(this._nPageIndex);
        }

        /// <summary>
        /// 表格数据分页事件处理
        /// </summary>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Going past the last page is clamped back to _nPageCount by ChgPage.
            this._nPageIndex++;
            ChgPage(this._nPageIndex);
        }

        /// <summary>
        /// 表格数据分页事件处理
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the count computed by the last QueryPage, so it reaches the last page of the
            // stored query.
            this._nPageIndex = this._nPageCount;
            ChgPage(this._nPageIndex);
        }

        /// <summary>
        /// 表格数据分页事件处理
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box value is a decimal and is converted to int. If the chosen page is already
            // shown, nothing is reloaded.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex) ChgPage(nPageIndex);
        }

        /// <summary>
        /// 表格数据分页事件处理
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter pressed in the box jumps to the page it shows.
            if (e.KeyCode != Keys.Enter) return;
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex) ChgPage(nPageIndex);
        }

        #endregion

        #region 界面初始化

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitWin()
        {
            // 表格数据分页
            InitPage();

            // Both date checkboxes start unticked, so the date range filters nothing until one is
            // ticked.
            this.htCheckBoxMakeDay.Checked = false;
            this.htCheckBoxCheckDay.Checked = false;
            // The range defaults to today: the start is midnight and the end is midnight of the
            // next day minus one second, which is 23:59:59 today. QueryData formats both as
            // yyyy-MM-dd, so only the date part reaches the conditions.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            this.htTextBoxRecordNo.Text = "";

            // 选项
            List<System.Collections.DictionaryEntry> items = MIROVIA.Model.FunEnum.GetEnumDictoryDescriptionValue(typeof(MIROVIA.Model.HTStorageRecordStatus));
            // A blank entry is put first so that index 0 means no status filter. QueryData skips
            // the status condition when the combo text is empty.
            items.Insert(0, new System.Collections.DictionaryEntry("", ""));
            // Key holds the description the user sees, and Value holds the value that is sent as
            // the condition.
            this.htComboBoxStatus.DisplayMember = "Key";
            this.htComboBoxStatus.ValueMember = "Value";
            this.htComboBoxStatus.DataSource = items;
            // DropDownList stops free typing, so the combo text is always one of the listed
            // entries.
            this.htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // Selects the blank entry, so the form opens with no status filter.
            if (this.htComboBoxStatus.Items.Count > 0) this.htComboBoxStatus.SelectedIndex = 0;

        }

        /// <summary>
        /// 打开界面
        /// </summary>
        private void OpenWin()
        {
            // 日志
            string strDesc = "进入窗口 ★" + "调拨查询";
            // Writes an entry log record each time the form is constructed.
            _BLLLog.Add(strDesc, MIROVIA.Model.HTLogType.主窗体ListClick, "");

            // 操作权限
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageTransferQuery_Query")) 
                this.htButtonNormalQuery.Enabled = false;
            // Each button is disabled when the operator lacks its function key. The click handlers
            // do not check the permission again.
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageTransferQuery_Export")) 
                this.htButtonNormalExport.Enabled = false;

            // 数组初始化
            _listQuery = new List<HTQueryInfo>();
            // These lists must exist before any query, because QueryData calls Clear on them and
            // ChgPage passes them to the business object.
            _listSort = new List<HTSortInfo>();

            // 查询列表
            _listQueryField = this._BLLModel.GetQueryField();
            // Field definitions are fetched once for each form instance and reused by every query.
            _listSortField = this._BLLModel.GetSortField();
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            // Matches case-insensitively by upper-casing both sides. First throws
            // InvalidOperationException when no field has the key, so every key passed in
            // QueryData must exist in the business object's list.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 排序列表
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            // Same case-insensitive lookup for sort fields; First throws InvalidOperationException
            // when the key is missing.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        #endregion

        #region 数据处理

        /// <summary>
        /// 获取数据
        /// </summary>
        private void QueryData()
        {
            // 清除错误信息
            base.WriteMsg("", false);


            // 组织查询条件
            _listQuery.Clear();
            // The conditions are rebuilt from scratch on every query, so inputs that are now empty
            // drop their old filters.
            _listSort.Clear();
            HTQueryField queryField = null;
            HTSortField sortField = null;

            // 审核日期
            if (htCheckBoxCheckDay.Checked)
            {
                // Both date checkboxes share the same start and end pickers. Ticking both adds
                // four conditions, covering two fields with the same range, and each condition
                // starts a new AND group.
                queryField = GetQueryField("CheckDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.GreaterThanOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.LessThanOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // 制单日期
            if (htCheckBoxMakeDay.Checked)
            {
                // Make-day bounds, built the same way as the check-day bounds and also formatted
                // to the date only.
                queryField = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.GreaterThanOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.LessThanOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // 自动组织 单据号
            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // The record number is matched exactly after trimming.
                queryField = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }

            // 状态
            if (this.htComboBoxStatus.Text.Trim().Length > 0)
            {
                // The text check excludes the blank first entry. SelectedValue carries the enum
                // value bound as ValueMember, not the description shown.
                queryField = GetQueryField("RecordStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.Equal, this.htComboBoxStatus.SelectedValue.ToString(), false));
            }

            // 调出库
            if (this.htTextBoxStorageSrc.Text.Trim().Length > 0)
            {
                // Storage names use Like, so a partial name is enough to match.
                queryField = GetQueryField("StorageNameSrc");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.Like, this.htTextBoxStorageSrc.Text.Trim(), false));
            }

            // 调入库
            if (this.htTextBoxStorageTar.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("StorageNameTar");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.Like, this.htTextBoxStorageTar.Text.Trim(), false));
            }


            // 自动组织 商品信息
            if (this.htTextBoxGoodsInfo.Text.Trim().Length > 0)
            {
                // The goods text yields four Like conditions, on number, name, spell code and scan
                // code. The first entry has its second argument set to true and the last has its
                // final argument set to true, which is the same pattern the operator pair below
                // uses.
                queryField = GetQueryField("GoodsNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, true, queryField,
                    HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), false));

                queryField = GetQueryField("GoodsName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndBothBrackets, false, queryField,
                    HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), false));

                queryField = GetQueryField("SpellCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndBothBrackets, false, queryField,
                    HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), false));

                queryField = GetQueryField("ScanCode");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndBothBrackets, false, queryField,
                    HTQueryOperator.Like, this.htTextBoxGoodsInfo.Text.Trim(), true));
            }

            // 操作员
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator text is tested against both MakeBy and CheckBy, with the same
                // first-and-last flag pattern as the goods conditions.
                queryField = GetQueryField("MakeBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, true, queryField,
                    HTQueryOperator.Like, this.htTextBoxOprt.Text, false));

                queryField = GetQueryField("CheckBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndBothBrackets, false, queryField,
                    HTQueryOperator.Like, this.htTextBoxOprt.Text, true));
            }

            // 备注
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // The remark is matched with Like on the trimmed text.
                queryField = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AndNewGroup, false, queryField,
                    HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }



            // 排序
            sortField = GetSortField("MakeDay");
            // The sort is fixed to MakeDay descending whatever the filters are, so the newest rows
            // come first.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.DESC));


            // 分页显示
            QueryPage();
        }

        /// <summary>
        /// 数据填充
        /// </summary>
        private void FillData()
        {
            // Paired with the EndInit at the end of this method, so the grid is configured in one
            // batch.
            this.htDataGridView1.BeginInit();

            // 清空表
            List<InvStorageTransferDetailInfo> listTrans = new List<InvStorageTransferDetailInfo>();
            // An empty collection is bound first; the page list then replaces it as the data
            // source.
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<InvStorageTransferDetailInfo>(listTrans);

            // 绑定数据
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<InvStorageTransferDetailInfo>(_listModel);

            // The grid is set up as a read-only view: no added or deleted rows, columns can be
            // reordered and resized, one full row is selected at a time, and the header is 28
            // pixels high.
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
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;


            // 隐藏所有列
            if (this.htDataGridView1.Columns["SysID"].Visible) foreach (DataGridViewColumn dc in this.htDataGridView1.Columns) dc.Visible = false;


            // 单据号
            DataGridViewColumn dcRecordNo = this.htDataGridView1.Columns["RecordNo"];
            // The Columns indexer returns null when no column has that name, so each name here
            // must match a property of the bound model, or the next property access throws.
            dcRecordNo.HeaderText = "单据号";
            dcRecordNo.Width = 120;
            dcRecordNo.ReadOnly = true;
            dcRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 单据状态
            DataGridViewColumn dcRecordStatus = this.htDataGridView1.Columns["RecordStatusName"];
            dcRecordStatus.HeaderText = "状态";
            dcRecordStatus.Width = 60;
            dcRecordStatus.ReadOnly = true;
            dcRecordStatus.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcRecordStatus.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 调出仓库
            DataGridViewColumn dcStorageNameSrc = this.htDataGridView1.Columns["StorageNameSrc"];
            dcStorageNameSrc.HeaderText = "调出仓库";
            dcStorageNameSrc.Width = 100;
            dcStorageNameSrc.ReadOnly = true;
            dcStorageNameSrc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcStorageNameSrc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 调入仓库
            DataGridViewColumn dcStorageNameTar = this.htDataGridView1.Columns["StorageNameTar"];
            dcStorageNameTar.HeaderText = "调入仓库";
            dcStorageNameTar.Width = 100;
            dcStorageNameTar.ReadOnly = true;
            dcStorageNameTar.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcStorageNameTar.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // 商品编号
            DataGridViewColumn dcGoodsNo = this.htDataGridView1.Columns["GoodsNoName"];
            dcGoodsNo.HeaderText = "商品";
            dcGoodsNo.Width = 200;
            dcGoodsNo.ReadOnly = true;
            dcGoodsNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcGoodsNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 商品单位
            DataGridViewColumn dcGoodsUnitName = this.htDataGridView1.Columns["GoodsUnitName"];
            dcGoodsUnitName.HeaderText = "单位";
            dcGoodsUnitName.Width = 80;
            dcGoodsUnitName.ReadOnly = true;
            dcGoodsUnitName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dcGoodsUnitName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // 出库数量
            DataGridViewColumn dcOutValue = this.htDataGridView1.Columns["OutValue"];
            dcOutValue.HeaderText = "数量";
            dcOutValue.Width = 100;
            dcOutValue.ReadOnly = true;
            // Four decimal places, so 12.5 shows as 12.5000.
            dcOutValue.DefaultCellStyle.Format = "0.0000";
            dcOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dcOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // 出库单价
            DataGridViewColumn dcOutPrice = this.htDataGridView1.Columns["OutPrice"];
            dcOutPrice.HeaderText = "单价";
            dcOutPrice.Width = 100;
            dcOutPrice.ReadOnly = true;
            dcOutPrice.DefaultCellStyle.Format = "0.0000";
            dcOutPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dcOutPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // 出库金额
            DataGridViewColumn dcOutMoney = this.htDataGridView1.Columns["OutMoney"];
            dcOutMoney.HeaderText = "金额";
            dcOutMoney.Width = 120;
            dcOutMoney.ReadOnly = true;
            // Two decimal places, so 3.456 shows as 3.46.
            dcOutMoney.DefaultCellStyle.Format = "0.00";
            dcOutMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dcOutMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // 计算机名称
            DataGridViewColumn dcComputerName = this.htDataGridView1.Columns["Computer"];
            dcComputerName.HeaderText = "计算机";
            dcComputerName.Width = 120;
            dcComputerName.ReadOnly = true;
            dcComputerName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcComputerName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 计算机地址
            DataGridViewColumn dcComputerIP = this.htDataGridView1.Columns["ComputerIP"];
            dcComputerIP.HeaderText = "IP地址";
            dcComputerIP.Width = 120;
            dcComputerIP.ReadOnly = true;
            dcComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 创建人
            DataGridViewColumn dcCreateBy = this.htDataGridView1.Columns["CreateBy"];
            dcCreateBy.HeaderText = "创建人";
            dcCreateBy.Width = 140;
            dcCreateBy.ReadOnly = true;
            dcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 创建时间
            DataGridViewColumn dcCreateDay = this.htDataGridView1.Columns["CreateDay"];
            dcCreateDay.HeaderText = "创建时间";
            dcCreateDay.Width = 150;
            dcCreateDay.ReadOnly = true;
            // Full date and time, in 24-hour form.
            dcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // 修改人
            DataGridViewColumn dcModifyBy = this.htDataGridView1.Columns["ModifyBy"];
            dcModifyBy.HeaderText = "修改人";
            dcModifyBy.Width = 140;
            dcModifyBy.ReadOnly = true;
            dcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 修改时间
            DataGridViewColumn dcModifyDay = this.htDataGridView1.Columns["ModifyDay"];
            dcModifyDay.HeaderText = "修改时间";
            dcModifyDay.Width = 150;
            dcModifyDay.ReadOnly = true;
            dcModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dcModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dcModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // 备注
            DataGridViewColumn dcTextRemark = this.htDataGridView1.Columns["Remark"];
            dcTextRemark.HeaderText = "备注";
            dcTextRemark.Width = 300;
            dcTextRemark.ReadOnly = true;
            dcTextRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dcTextRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // 设置列的显示顺序
            List<string> strList = new List<string>();
            // The 16 names are listed in the order the columns should appear from left to right.
            strList.Add("RecordNo");
            strList.Add("RecordStatusName");
            strList.Add("StorageNameSrc");
            strList.Add("StorageNameTar");
            strList.Add("GoodsNoName");
            strList.Add("GoodsUnitName");
            strList.Add("OutValue");
            strList.Add("OutPrice");
            strList.Add("OutMoney");
            strList.Add("Computer");
            strList.Add("ComputerIP");
            strList.Add("CreateBy");
            strList.Add("CreateDay");
            strList.Add("ModifyBy");
            strList.Add("ModifyDay");
            strList.Add("Remark");

            int i = 0;
            // The counter gives display positions 0 to 15, so RecordNo goes to 0 and Remark to 15.
            foreach (string s in strList) MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, s, i++);


            // Ends the batch opened by BeginInit at the top of FillData.
            this.htDataGridView1.EndInit();
        }


        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // No query is rerun here; the grid's own Export method is called.
            htDataGridView1.Export();
        }


        #endregion

        #region 刷新显示

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is reloaded and the previously selected
            // row is located again.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // The row to reselect after the reload: the given SysID, or else the SysID of the
            // current row.
            string strSysID = "";

            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                // The SysID is read before QueryData because the query rebinds the grid and resets
                // the current row.
                if (this.htDataGridView1.CurrentRow != null) strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // 获取数据
            QueryData();

            // 表格定位
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 表格定位
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Only the rows of the page just loaded are searched, and QueryData always loads page
            // 1. A row that now falls on a later page is not found, and the position stays
            // unchanged.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting Position on the data source's CurrencyManager moves the grid's
                    // current row. The loop stops at the first row with a matching SysID.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // 获取数据
            QueryData();
        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // 导出数据
            ExportData();
        }

        #endregion        
        
    }
}
