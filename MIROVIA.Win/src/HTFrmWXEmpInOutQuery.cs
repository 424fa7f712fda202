/*
 * A WinForms query screen that lists WXEmpInOutInfo records one page at a time, with filters,
 * paging links and export. The constructor subscribes the two buttons, calls InitWin to reset
 * filters and paging controls, then calls OpenWin to log entry, apply permissions and bind an
 * empty grid. A query runs QueryData, which rebuilds _listQuery and _listSort from the filter
 * controls. QueryPage then counts rows and derives the page count, and ChgPage fetches a single
 * page into _listModel for FillData to bind and lay out. The stored query and sort lists persist
 * between calls, so the paging links and the spinner reload pages of the last query run rather
 * than rereading the filters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员储值查询窗口类 HTFrmWXEmpInOutQuery
    /// </summary>
    public partial class HTFrmWXEmpInOutQuery : Controls.HTBaseWin03
    {
        /// <summary>
        /// Row count of the last query, from GetModelCount; shown in the page label and used to
        /// derive _nPageCount.
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// Rows per page, copied from Global.HTGlobalInfo.gnPageSize each time QueryPage runs.
        /// </summary>
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        /// <summary>
        /// One-based page currently shown; ChgPage clamps it into 1.._nPageCount, which leaves it
        /// at 0 when there are no pages.
        /// </summary>
        private int _nPageIndex = 0;

        /// <summary>
        /// Holds only the rows of the current page; ChgPage replaces it and FillData binds it to
        /// the grid.
        /// </summary>
        private List<Model.WXEmpInOutInfo> _listModel = new List<Model.WXEmpInOutInfo>();
        private BLL.BLLWXEmpInOut _BLLModel = BLL.BLLWXEmpInOut.GetInstance();

        private BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        private Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Conditions and sort order of the last query, kept so that every page change reuses them.
        /// </summary>
        private List<Model.HTQueryInfo> _listQuery = new List<Model.HTQueryInfo>();
        private List<Model.HTSortInfo> _listSort = new List<Model.HTSortInfo>();

        #region "构造函数"

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmWXEmpInOutQuery()
        {
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            // InitWin must run before OpenWin: it subscribes the paging handlers and disables the
            // links before OpenWin's first FillData.
            InitWin();
            OpenWin();
        }

        #endregion

        #region "分页功能实现"

        /// <summary>
        /// 初始化分页控件状态
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // Paging stays disabled until a query has computed a page count.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set to 1 before the range shrinks to 1..1, so it stays inside the range.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询本次查询总行数和页数，并初始化分页控件
        /// </summary>
        private void QueryPage()
        {
            // Page count is the ceiling of rows over page size, e.g. 45 rows at 20 per page gives
            // 2 whole pages plus 1 for the remaining 5, so 3; 40 rows gives exactly 2.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = Global.HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            //跳转页的最大和最小值
            htNumericUpDownPageIndex.Minimum = 1;
            // With zero rows this sets Maximum to 0, below Minimum; NumericUpDown then lowers
            // Minimum to match, so the spinner range collapses to 0.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            //读取数据第1页
            ChgPage(1);
        }

        /// <summary>
        /// 切换数据页
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        private void ChgPage(int nPageIndex)
        {
            // The requested page is clamped, e.g. 5 with 3 pages becomes 3 and 0 becomes 1; with 0
            // pages the upper clamp runs last, so the index ends at 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are reset first, then enabled by position: on page 1 of 3 only Goto, Next
            // and Last are on; on page 3 of 3 only Goto, First and Prev.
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

            // Renders the total and the position, e.g. 45 rows on page 2 of 3 reads "总行数：45 页数：2 /
            // 3".
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                               + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches just this page from the business layer with the stored conditions and sort;
            // FillData then rebinds the grid to it.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            //明细数据
            FillData();
        }

        #region "分页：首页 上一页 下一页 末 页 转到第几页"

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Prev and Next change the index by one and leave range checks to ChgPage's clamp and to
        /// the links being disabled at either end.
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
            // The spinner is bounded by the range QueryPage set, so the typed page lies inside
            // 1.._nPageCount; choosing the page already shown does not reload.
            int nPageIndex = System.Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter in the spinner. It reloads only when the spinner's current
            // value differs from the page shown.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = System.Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            InitPage();
            // The date filter starts off, so a default query has no time bound.
            htCheckBoxBillTime.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End picker is set to 23:59:59 today, but QueryData formats both pickers as
            // yyyy-MM-dd, so only the date part reaches the query.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";
            htTextBoxEmpInfo.Text = "";
            htTextBoxAppName.Text = "";
            htTextBoxWXEmp.Text = "";
            textBoxTextRemark.Text = "";
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Writes a log entry each time the window is constructed, before permissions are
            // checked.
            string strRemark = "进入窗口 ★微信充值查询";
            _BLLLog.Add(strRemark, Model.HTLogType.BaseData, "");

            //权限判断
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmWXEmpInOutQuery_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmWXEmpInOutQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            //显示空模型
            FillData();
        }

        /// <summary>
        /// 查询按钮被按下
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("");
            // Both lists are cleared so conditions from an earlier query do not pile up.
            _listQuery.Clear();
            _listSort.Clear();
            Model.HTQueryField queryField = null;
            Model.HTSortField sortField = null;

            //查询条件
            if (htCheckBoxBillTime.Checked)
            {
                // Both bounds use the same bill-time field joined with And, giving an inclusive
                // date range.
                queryField = _BLLModel.QueryField_BillTime;
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.And, false, queryField, Model.HTQueryOperator.GreaterEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.And, false, queryField, Model.HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // Record number is an exact character match on the trimmed text.
                queryField = _BLLModel.QueryField_WXBillRecordNo;
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.And, false, queryField, Model.HTQueryOperator.EqualChar, htTextBoxRecordNo.Text.Trim(), false));
            }
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // Member text is matched with Like against EmpNo or EmpName; this pair alone sets
                // the second argument on its first entry and the last argument on the Or entry, so
                // keep those flags together when editing. The untrimmed text is passed here and
                // for the WeChat member alias.
                queryField = _BLLModel.QueryField_EmpNo;
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.And, true, queryField, Model.HTQueryOperator.Like, htTextBoxEmpInfo.Text, false));
                queryField = _BLLModel.QueryField_EmpName;
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.Or, false, queryField, Model.HTQueryOperator.Like, htTextBoxEmpInfo.Text, true));
            }
            if (htTextBoxAppName.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.QueryField_AppName;
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.And, false, queryField, Model.HTQueryOperator.Like, htTextBoxAppName.Text.Trim(), false));
            }
            if (htTextBoxWXEmp.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.QueryField_WXEmpAlias;
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.And, false, queryField, Model.HTQueryOperator.Like, htTextBoxWXEmp.Text, false));
            }
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // Remark is looked up by field name through GetQueryField, unlike the other
                // filters, which use named properties.
                queryField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new Model.HTQueryInfo(Model.HTQueryOperatorRelation.And, false, queryField, Model.HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }

            //排序条件
            sortField = _BLLModel.SortField_BillTime;
            // Results always come newest bill time first.
            _listSort.Add(new Model.HTSortInfo(sortField, Model.HTQuerySortType.Desc));

            //读取总行数及总页数
            QueryPage();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void FillData()
        {
            // BeginInit here is paired with EndInit at the end of this method, around rebinding
            // and column setup.
            htDataGridView1.BeginInit();
            List<Model.WXEmpInOutInfo> list = new List<Model.WXEmpInOutInfo>();
            htDataGridView1.DataSource = new Controls.BindingCollection<Model.WXEmpInOutInfo>(list);
            // The grid ends up bound to a BindingCollection wrapping _listModel; PointToDataGrid
            // later finds this object through BindingContext.
            htDataGridView1.DataSource = new Controls.BindingCollection<Model.WXEmpInOutInfo>(_listModel);

            // AutoGenerateColumns is switched off only after the DataSource assignments above.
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
            // SysID's visibility serves as a marker: while it is visible, every column is hidden.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            DataGridViewColumn oCol;
            // Columns are fetched by bound property name; the name indexer returns null for an
            // unknown name, so the next line would throw if a property is renamed.
            oCol = htDataGridView1.Columns["WXBillRecordNo"];
            oCol.HeaderText = "单据号";
            oCol.Width = 120;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oCol = htDataGridView1.Columns["BillTime"];
            oCol.HeaderText = "营业时间";
            oCol.Width = 150;
            oCol.ReadOnly = true;
            // Date columns use a fixed 24-hour format, e.g. 2:05 PM shows as 14:05:00.
            oCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            oCol = htDataGridView1.Columns["EmpNoName"];
            oCol.HeaderText = "会员信息";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oCol = htDataGridView1.Columns["AppName"];
            oCol.HeaderText = "应用";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oCol = htDataGridView1.Columns["InValue"];
            oCol.HeaderText = "充值额";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            // Amounts show two decimals, e.g. 12.5 displays as 12.50.
            oCol.DefaultCellStyle.Format = "0.00";
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            oCol = htDataGridView1.Columns["InDay"];
            oCol.HeaderText = "充有效期";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            oCol = htDataGridView1.Columns["BillValue"];
            oCol.HeaderText = "付款额";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            oCol.DefaultCellStyle.Format = "0.00";
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            oCol = htDataGridView1.Columns["WXEmpAlias"];
            oCol.HeaderText = "微会员";
            oCol.Width = 100;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oCol = htDataGridView1.Columns["CreateBy"];
            oCol.HeaderText = "创建人";
            oCol.Width = 140;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oCol = htDataGridView1.Columns["CreateDay"];
            oCol.HeaderText = "创建时间";
            oCol.Width = 150;
            oCol.ReadOnly = true;
            oCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            oCol = htDataGridView1.Columns["ModifyBy"];
            oCol.HeaderText = "修改人";
            oCol.Width = 140;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            oCol = htDataGridView1.Columns["ModifyDay"];
            oCol.HeaderText = "修改时间";
            oCol.Width = 150;
            oCol.ReadOnly = true;
            oCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            oCol = htDataGridView1.Columns["Remark"];
            oCol.HeaderText = "备注";
            oCol.Width = 300;
            oCol.ReadOnly = true;
            oCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列显示顺序
            List<String> lCol = new List<String>();
            lCol.Add("WXBillRecordNo");//单据号
            lCol.Add("BillTime");//营业时间
            lCol.Add("EmpNoName");//会员名称
            lCol.Add("AppName");//应用
            lCol.Add("InValue");//充值
            lCol.Add("InDay");//充有效期
            lCol.Add("BillValue");//付款
            lCol.Add("WXEmpAlias");//微会员
            lCol.Add("CreateBy");
            lCol.Add("CreateDay");
            lCol.Add("ModifyBy");
            lCol.Add("ModifyDay");
            lCol.Add("Remark");
            // Display positions run from 0 for WXBillRecordNo to 12 for Remark, following the
            // order of the list.
            int n = 0;
            foreach (String strCol in lCol)
            {
                Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strCol, n++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export is delegated entirely to the grid control.
            htDataGridView1.Export();
        }

        /// <summary>
        /// Calls the base refresh first, then re-queries and restores the selection.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // An explicit key wins; otherwise the SysID of the current grid row is saved, so the
            // same record can be selected again after reloading.
            string strSavePosValue = "";
            if (strDataGridValue != "")
            {
                strSavePosValue = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strSavePosValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();;
            }
            //重新查询数据库
            QueryData();
            //重新定位到指定位置
            PointToDataGrid(strSavePosValue);
        }

        private void PointToDataGrid(string strSysID)
        {
            // Scans only the rows of the reloaded page; if the saved SysID is not on it, the
            // selection is left as it is.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    Controls.HTDataGridView oDataView = htDataGridView1;
                    // Moving the currency manager's Position for the bound collection makes that
                    // row the grid's current row.
                    this.BindingContext[oDataView.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Query and export are reachable only when OpenWin left their buttons enabled.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

    }
}
