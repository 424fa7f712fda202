/*
 * Lets a user filter ticket voucher detail records, page through them in a grid and export the
 * grid. The constructor wires the Query and Export buttons, InitWin resets the pager and filter
 * controls, and OpenWin writes a log entry, disables either button when CheckOprtFun returns false
 * for HTGlobalInfo.gsOprtSysID, and binds an empty grid, so no rows load until Query is clicked.
 * QueryData turns the filter controls into _listQuery and _listSort, QueryPage counts the matches
 * and sizes the pager, and ChgPage fetches one page into _listModel for FillData to bind and
 * format. Every page change reuses the stored conditions, so edited filters have no effect until
 * Query or RefreshWin runs QueryData again.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

#endregion

namespace MIROVIA.Win
{
    /// <summary>
    ///     门票凭证明细 - 窗口类
    /// </summary>
    public partial class HTFrmTKTicketVoucherDetail : HTBaseWin03
    {
        # region 变量定义

        /// <summary>
        /// Rows of the page on screen; ChgPage replaces it on each page move, and it starts empty
        /// so the first FillData from OpenWin binds zero rows.
        /// </summary>
        private List<TKTicketVoucherDetailInfo> _listModel = new List<TKTicketVoucherDetailInfo>(); //数据List对象
        /// <summary>
        /// Number of pages for the last query; zero when nothing matched.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// Current 1-based page, kept inside 1.._nPageCount by ChgPage except when there are no
        /// pages.
        /// </summary>
        private int _nPageIndex;
        private int _nPageSize;

        /// <summary>
        /// Row count that GetModelCount returned for the current _listQuery.
        /// </summary>
        private int _nQueryTotal;

        private readonly BLLTKTicketVoucherDetail _BLLModel = BLLTKTicketVoucherDetail.GetInstance(); //业务逻辑对象
        private readonly BLLMngLog _BLLLog = BLLMngLog.GetInstance(); //业务逻辑对象
        private readonly SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance(); //服务对象
        /// <summary>
        /// Filter conditions rebuilt only by QueryData and reused by every later page change and
        /// count.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>(); //显示列表查询条件
        /// <summary>
        /// Sort order built with _listQuery and passed with it to GetModelList on every page fetch.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>(); //显示列表查询条件

        #endregion

        #region 初始化窗口

        /// <summary>
        ///     门票凭证明细 - 窗口类
        /// </summary>
        public HTFrmTKTicketVoucherDetail()
        {
            // Must run first, because the handler wiring and InitWin below touch controls it
            // creates.
            InitializeComponent();

            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;

            // InitWin runs before OpenWin so the pager and filters are reset before the empty grid
            // is first bound.
            InitWin();
            OpenWin();
        }

        /// <summary>
        ///     初始化分页栏
        /// </summary>
        private void InitPage()
        {
            // InitPage runs once, from InitWin; calling it again would attach each handler a
            // second time and every click would then change page twice.
            htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;

            // All page links start disabled; ChgPage enables them only after a query has produced
            // a page count.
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
        ///     查询总入口 - 根据查询条件，获取总行数，分页处理
        /// </summary>
        private void QueryPage()
        {
            // Total rows matching the stored conditions, which drives the page count below.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division: 45 rows at page size 20 gives 45 / 20 = 2 with remainder 5, so 3
            // pages; 40 rows gives exactly 2; 0 rows gives 0 pages.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal%_nPageSize > 0)
            {
                _nPageCount++;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the page box to the real page count so the Goto link and Enter key cannot
            // request a page past the end.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // A new query always starts from the first page.
            ChgPage(1);
        }

        /// <summary>
        ///     跳转页 - 主功能
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            // Lower bound is applied before the upper one, so with 0 pages a request for 1 first
            // stays 1 and then drops to 0, and 0 is the index passed to GetModelList.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // Every link is disabled first and then re-enabled by state; on page 1 of 3, First and
            // Prev stay off while Next and Last turn on.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto is usable whenever at least one page exists, even when it is the only page.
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

            labelPageInfo.Text = " 总行数：" + _nQueryTotal + "      页数：" + _nPageIndex +
                                 " / " + _nPageCount;

            // The page is fetched with the clamped index and the conditions stored by the last
            // QueryData, not the current filter controls.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Prev is disabled on page 1, and ChgPage clamps anyway, so this decrement cannot leave
        /// the index below 1.
        /// </summary>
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

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box's Minimum and Maximum keep this within the page range; asking for the page
            // already shown is skipped to avoid a refetch.
            int nNewPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nNewPageIndex != _nPageIndex)
            {
                ChgPage(nNewPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter jumps when the box holds a value different from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nNewPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nNewPageIndex != _nPageIndex)
            {
                ChgPage(nNewPageIndex);
            }
        }

        #endregion

        #region 窗口级公共方法

        /// <summary>
        ///     初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Pager reset and handler wiring happen before the filter defaults.
            InitPage();
            htCheckBoxCreateDay.Checked = false;
            htCheckBoxUseTime.Checked = false;
            // Start is today at midnight and end is today at 23:59:59, but QueryData sends both as
            // yyyy-MM-dd, so by default both bounds are today's date.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxVoucherName.Text = "";
            htTextBoxTicketNo.Text = "";
            htTextBoxTicketName.Text = "";
            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";

            // Blank first entry means no filter; Key is the text shown and Value ("N" or "Y") is
            // what QueryData sends.
            List<DictionaryEntry> listEntry = new List<DictionaryEntry>();
            listEntry.Add(new DictionaryEntry("", ""));
            listEntry.Add(new DictionaryEntry("未使用", "N"));
            listEntry.Add(new DictionaryEntry("已使用", "Y"));
            htComboBoxIsUse.DisplayMember = "Key";
            htComboBoxIsUse.ValueMember = "Value";
            htComboBoxIsUse.DataSource = listEntry;
            // DropDownList blocks typed text, so the combo text is always one of the three keys.
            htComboBoxIsUse.DropDownStyle = ComboBoxStyle.DropDownList;
            // Selecting the blank entry leaves the IsUse filter off until the user picks a state.
            if (htComboBoxIsUse.Items.Count > 0) htComboBoxIsUse.SelectedIndex = 0;
        }

        /// <summary>
        ///     打开窗口初始处理
        /// </summary>
        private void OpenWin()
        {
            string strLogText = "进入窗口 ★门票凭证明细";
            _BLLLog.Add(strLogText, HTLogType.Query, "");

            // Nothing in this class re-enables these buttons, so a failed check keeps the button
            // off while the window stays open.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucherDetail_Query"))
                htButtonNormalQuery.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketVoucherDetail_Export"))
                htButtonNormalExport.Enabled = false;

            // Binds the empty _listModel so the grid columns are set up before any query.
            FillData(); //要第一次时显示数据
        }

        private void QueryData()
        {
            WriteMsg("", false);
            // Both lists are cleared so conditions from an earlier query do not pile up.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField field = null;
            HTSortField sortfield = null;

            // Both date checkboxes share the same start and end pickers; with both checked, create
            // day and use time must each fall in that one range because all four conditions are
            // joined by And.
            if (htCheckBoxCreateDay.Checked)
            {
                field = _BLLModel.QueryField_CreateDay;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                    HTQueryOperator.MoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessEqual,
                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            if (htCheckBoxUseTime.Checked)
            {
                field = _BLLModel.QueryField_UseTime;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field,
                    HTQueryOperator.MoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessEqual,
                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // Text filters use Include on trimmed input; blank or all-space boxes add no
            // condition.
            if (htTextBoxTicketName.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_TicketName;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Include,
                    htTextBoxTicketName.Text.Trim(), false));
            }

            if (htTextBoxVoucherName.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_VoucherName;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Include,
                    htTextBoxVoucherName.Text.Trim(), false));
            }

            if (htTextBoxTicketNo.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_TicketNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Include,
                    htTextBoxTicketNo.Text.Trim(), false));
            }

            // Tests the combo text, so the blank entry adds nothing; otherwise the bound value "N"
            // or "Y" is matched with Equal.
            if (htComboBoxIsUse.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_IsUse;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Equal,
                    Convert.ToString(htComboBoxIsUse.SelectedValue), false));
            }

            // Operator text is matched against creator and modifier, the pair being joined by Or;
            // these are the only conditions that set the second and last boolean arguments, the
            // first on CreateBy and the last on ModifyBy.
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                field = _BLLModel.QueryField_CreateBy;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field,
                    HTQueryOperator.Include, htTextBoxOprt.Text.Trim(), false));
                field = _BLLModel.QueryField_ModifyBy;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field,
                    HTQueryOperator.Include, htTextBoxOprt.Text.Trim(), true));
            }

            if (textBoxTextRemark.Text.Trim() != "")
            {
                field = _BLLModel.QueryField_Remark;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false,
                    field, HTQueryOperator.Include, textBoxTextRemark.Text.Trim(), false));
            }

            // Results are always sorted by modify day, newest first.
            sortfield = _BLLModel.SortField_ModifyDay;
            _listSort.Add(new HTSortInfo(sortfield, HTQuerySortType.DESC));

            // Counts, pages and shows page 1 with the conditions just built.
            QueryPage();
        }

        private void FillData()
        {
            htDataGridView1.BeginInit();
            htDataGridView1.AutoGenerateColumns = true;
            var listTemp = new List<TKTicketVoucherDetailInfo>();
            htDataGridView1.DataSource = new BindingCollection<TKTicketVoucherDetailInfo>(listTemp);
            // The grid shows the current page through a BindingCollection over _listModel;
            // PointToDataGrid later moves the BindingContext position of this same source.
            htDataGridView1.DataSource = new BindingCollection<TKTicketVoucherDetailInfo>(_listModel);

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

            //隐藏所有列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // SysID visibility is the test: all columns are hidden only while SysID is still
                // visible.
                foreach (DataGridViewColumn objColumn in htDataGridView1.Columns)
                {
                    objColumn.Visible = false;
                }
            }


            // Each column is looked up by property name of TKTicketVoucherDetailInfo, so renaming
            // a property requires renaming it here too; every shown column is read-only.
            DataGridViewColumn dgvc = htDataGridView1.Columns["TicketName"];
            dgvc.HeaderText = "门票";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["VoucherName"];
            dgvc.HeaderText = "凭证名称";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["TicketNo"];
            dgvc.HeaderText = "票号";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["IsUse"];
            dgvc.HeaderText = "使用？";
            dgvc.Width = 80;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["IsActive"];
            dgvc.HeaderText = "启用？";
            dgvc.Width = 80;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["CreateBy"];
            dgvc.HeaderText = "创建人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["CreateDay"];
            dgvc.HeaderText = "创建时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            // Create and modify times show date and time to the second.
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["ModifyBy"];
            dgvc.HeaderText = "修改人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["ModifyDay"];
            dgvc.HeaderText = "修改时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 300;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            // Display order follows list position: TicketName at 0 through Remark at 10;
            // PayRecordNo is placed here but gets no header or width setup above.
            var list = new List<string>();
            list.Add("TicketName");
            list.Add("VoucherName");
            list.Add("TicketNo");
            list.Add("IsActive");
            list.Add("IsUse");
            list.Add("PayRecordNo");
            list.Add("CreateBy");
            list.Add("CreateDay");
            list.Add("ModifyBy");
            list.Add("ModifyDay");
            list.Add("Remark");
            int nIndex = 0;
            foreach (string col in list)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, col, nIndex++);
            }


            // Closes the BeginInit started at the top of FillData.
            htDataGridView1.EndInit();
        }

        /// <summary>
        ///     导出数据
        /// </summary>
        private void ExportData()
        {
            htDataGridView1.Export();
        }

        /// <summary>
        ///     窗口刷新
        /// </summary>
        public override void RefreshWin()
        {
            // Base refresh runs first, then the data is re-queried and the previous row
            // re-selected.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        ///     业务处理 - 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // Row key to restore: an explicit value wins, else the current row's SysID, else an
            // empty string.
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // Key is captured before this call because re-querying rebinds the grid at page 1 and
            // loses the current row.
            QueryData();

            // If the remembered row is not on the new first page, no row matches and the position
            // is left as the rebinding set it.
            PointToDataGrid(strSysID);
        }

        /// <summary>
        ///     定位数据列表
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Linear scan over the rows of the current page; the first matching SysID becomes the
            // binding position, which moves the current row.
            for (int nRow = 0; nRow < htDataGridView1.Rows.Count; nRow++)
            {
                if (Convert.ToString(htDataGridView1.Rows[nRow].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[htDataGridView1.DataSource].Position = nRow;
                    return;
                }
            }
        }

        #endregion

        #region 系统自动生成事件处理方法

        /// <summary>
        /// Rebuilds the conditions from the filter controls and returns to page 1.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        #endregion
    }
}
