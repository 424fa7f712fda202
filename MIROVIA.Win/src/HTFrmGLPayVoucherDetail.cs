/*
 * Shows payment voucher detail records in a grid that the user can filter and page through but not
 * edit. QueryData turns the filter panel's checkboxes, text boxes and combo into a list of
 * HTQueryInfo conditions plus a fixed sort. QueryPage asks _BLLModel for the match count to size
 * the pager. ChgPage fetches one page with those same lists and hands it to FillData, which binds
 * and lays out the grid. Every paging link and the page box route through ChgPage, so the filter
 * from the last query stays in force while paging. Opening the form writes a visit log and
 * disables Query or Export when the operator lacks that right.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Timers;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win  
{  
    public partial class HTFrmGLPayVoucherDetail : HTBaseWin03
    {  
        /// <summary>
        /// Rows of the page now shown; ChgPage replaces them and FillData binds them to the grid.
        /// The list is empty until the first query, so the grid opens with columns but no rows.
        /// </summary>
        private List<GLPayVoucherDetailInfo> _listModel = new List<GLPayVoucherDetailInfo>();
        private BLLGLPayVoucherDetail _BLLModel = BLLGLPayVoucherDetail.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Filter and sort are built by QueryData and reused unchanged by QueryPage and every
        /// ChgPage. Edits made to the filter panel therefore have no effect on paging until Query
        /// or RefreshWin runs again.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();
        /// <summary>
        /// Paging state: match count, rows per page, page count and 1-based current page. All stay
        /// 0 until the first query; after a query with no matches, the page count and current page
        /// are both 0.
        /// </summary>
        private int _nQueryTotal = 0;
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        private int _nPageIndex = 0;
  
        /// <summary>
        /// Order matters: controls must exist before handlers are attached and before InitWin sets
        /// their values. InitWin also calls InitPage, so the paging handlers are attached once,
        /// here. OpenWin runs last so the permission checks act on finished controls.
        /// </summary>
        public HTFrmGLPayVoucherDetail()
        {  
            InitializeComponent();

            //按钮事件
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
  
            //界面初始化
            InitWin();

            //打开窗口
            OpenWin();
        }
  
        //页面初始化
        private void InitPage()
        {  
            // Each link and the Enter key in the page box lead to ChgPage. Handlers are attached
            // only in InitPage, so it must run once per form or each click would reload twice.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            //页面链接有效性
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            //页码初始化
            htNumericUpDownPageIndex.Value = 1;
            // A range of 1 to 1 keeps the box valid before any count is known; QueryPage resets
            // both bounds after each query.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            //页面信息
            labelPageInfo.Text = "";
        }

        //总页数查询
        private void QueryPage()
        {            
            //总行数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            //每页行数
            _nPageSize = HTGlobalInfo.gnPageSize;
            //总页数
            _nPageCount = _nQueryTotal / _nPageSize;
            // Ceiling division. For example, 45 matches with page size 20 gives 45 / 20 = 2 with
            // remainder 5, so 3 pages, while 40 matches gives exactly 2. HTGlobalInfo.gnPageSize
            // must be above 0 for the division and the remainder.
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            // Minimum is set before Maximum because NumericUpDown raises Maximum when Minimum is
            // set above it; this recovers from a previous count of 0. With 0 pages, the new
            // Maximum of 0 pulls Minimum down to 0 as well. ChgPage(1) then starts every new query
            // on page 1.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            //刷新页面
            ChgPage(1);
        }
 
        //页面改变时
        private void ChgPage(int nPageIndex)
        {            
            // Clamps the request into 1.._nPageCount. The lower check runs first, so with 0 pages
            // a request for page 1 ends at 0, and 0 is the index GetModelList receives.
            _nPageIndex = nPageIndex;
            //检查页面范围
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            //禁用所有页面链接
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            //激活有效的页链接
            if (_nPageCount > 0)
            {
                // Goto needs at least one page, First and Prev need a page before this one, and
                // Next and Last need one after it. For example, page 3 of 3 enables Goto, First
                // and Prev only, and page 1 of 1 enables only Goto.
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

            //页面信息
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString()
                ;

            //根据指定页码，查找当前页需要显示的对象数据集合
            //有限查询条件，有限排序
            _listModel = _BLLModel.GetModelList(_nPageIndex,_nPageSize,_listQuery,_listSort);

            //刷新数据表显示
            FillData();
        }

        //首页
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        //上一页
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps back from the current page; ChgPage clamps, so a decrement below 1 lands on 1.
            // The link is enabled only when the page is above 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        //下一页
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Mirrors the previous-page link: ChgPage clamps an overshoot to _nPageCount, and the
            // link is enabled only when a later page exists.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        //末页
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Jumps to the count computed by the last QueryPage; that count is not refreshed until
            // a new query runs.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        //跳页
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // NumericUpDown keeps Value within Minimum..Maximum, so when pages exist the box
            // already holds a page from 1 to _nPageCount. Asking for the page already shown causes
            // no reload.
            int nPageIndexNew = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndexNew != _nPageIndex)
            {
                ChgPage(nPageIndexNew);
            }
        }

        //回车事件
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter runs this check. A reload happens only when the control's
            // Value differs from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Takes the same path as the Goto link, so both must change together.
            int nPageIndexNew = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndexNew != _nPageIndex)
            {
                ChgPage(nPageIndexNew);
            }
        }

        //界面初始化
        private void InitWin()
        {
            // InitPage wires and resets the pager; the remaining lines set the filter panel to
            // apply no filter.
            InitPage();

            // All date filters start unchecked, so a query on an untouched panel adds no date
            // condition.
            htCheckBoxCreateDay.Checked = false;
            htCheckBoxModifyDay.Checked = false;
            htCheckBoxStartDay.Checked = false;
            htCheckBoxEndDay.Checked = false;
            // The range defaults to today, starting at 00:00 and ending at 23:59:59, which is
            // midnight plus one day minus one second. Queries send only the date part, so both
            // bounds become today's date.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxPayVoucherName.Text = "";
            htTextBoxVoucherNo.Text = "";
            htTextBoxPayModeName.Text = "";
            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";

            //htComboQuery 绑定数据源
            List<DictionaryEntry> list = new List<DictionaryEntry>();
            // The blank first entry means no filter, because QueryData skips IsUse when the shown
            // text is empty. Picking 未使用 shows that text and yields N as SelectedValue.
            list.Add(new DictionaryEntry("", ""));
            list.Add(new DictionaryEntry("未使用", "N"));
            list.Add(new DictionaryEntry("已使用", "Y"));
            htComboBoxIsUse.DisplayMember = "Key";
            htComboBoxIsUse.ValueMember = "Value";
            htComboBoxIsUse.DataSource = list;
            // DropDownList blocks free typing, so the combo text is always one of the three keys.
            htComboBoxIsUse.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxIsUse.Items.Count > 0)
            {
                // Index 0 selects the blank entry.
                htComboBoxIsUse.SelectedIndex = 0;
            }
        }

        //打开窗口
        private void OpenWin()
        {
            //写访问日志
            string strLogText = "进入窗口 ★付款凭证明细";
            // Logs a visit each time the form is built, before the permission checks. FillData at
            // the end then binds the still-empty _listModel, so the grid shows its columns before
            // any query.
            _BLLLog.Add(strLogText, HTLogType.Visit, "");

            ////检查操作员是否有查询权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID,
                        "HTFrmGLPayVoucherDetail_Query"))
            {
                // Each right is checked by its own key for the logged-in operator; a missing right
                // only disables the matching button.
                htButtonNormalQuery.Enabled = false;
            }

            ////检查操作员是否有导出权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID,
                        "HTFrmGLPayVoucherDetail_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            //刷新数据表显示
            FillData();
        }
  
        //查询数据
        private void QueryData()
        {  
            WriteMsg("",false);

            // Both lists are rebuilt from scratch, so no condition from an earlier query carries
            // over.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField queryField = null;
            HTSortField sortField = null;

            //录入日期
            if (htCheckBoxCreateDay.Checked == true)
            {
                // The box held in htCheckBoxCreateDay filters the ModifyDay field. Each checked
                // date box adds an inclusive pair (>= start, <= end) on its own field, using the
                // same two pickers, joined with And. Checking two boxes therefore requires both
                // fields to fall within the range.
                queryField = _BLLModel.GetQueryField("ModifyDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.GreaterOrEqual
                    ,htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.LessOrEqual
                    ,htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }

            //审核日期
            if (htCheckBoxModifyDay.Checked == true)
            {
                // The box held in htCheckBoxModifyDay filters the VerifyDay field with the same
                // range pair.
                queryField = _BLLModel.GetQueryField("VerifyDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.GreaterOrEqual
                    ,htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.LessOrEqual
                    ,htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }

            //起始日期
            if (htCheckBoxStartDay.Checked == true)
            {
                queryField = _BLLModel.GetQueryField("StartDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.GreaterOrEqual
                    ,htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.LessOrEqual
                    ,htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }

            //截止日期
            if (htCheckBoxEndDay.Checked == true)
            {
                queryField = _BLLModel.GetQueryField("EndDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.GreaterOrEqual
                    ,htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.LessOrEqual
                    ,htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }

            //货运付款方式
            if (htTextBoxPayModeName.Text.Trim().Length > 0)
            {
                // Text filters are trimmed and skipped when blank; a non-blank value becomes a
                // Contain condition on the trimmed text.
                queryField = _BLLModel.GetQueryField("PayModeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.Contain
                    ,htTextBoxPayModeName.Text.Trim()));
            }

            //付款凭证名称
            if (htTextBoxPayVoucherName.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("PayVoucherName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.Contain
                    ,htTextBoxPayVoucherName.Text.Trim()));
            }

            //付款凭证号
            if (htTextBoxVoucherNo.Text.Trim().Length > 0)
            {
                queryField = _BLLModel.GetQueryField("PayVoucherNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.Contain
                    ,htTextBoxVoucherNo.Text.Trim()));
            }

            //是否使用
            if (htComboBoxIsUse.Text.Trim().Length > 0)
            {
                // Tests the shown text but sends SelectedValue, which is N or Y for the two real
                // entries.
                queryField = _BLLModel.GetQueryField("IsUse");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.Equal
                    ,Convert.ToString(htComboBoxIsUse.SelectedValue)));
            }

            //操作员
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // Operator text is matched against both CreateBy and ModifyBy. The second
                // condition is linked with Or, and the two carry different flag arguments, so they
                // are built as a pair and must be edited together.
                queryField = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,true
                    ,queryField,HTQueryOperator.Contain
                    ,htTextBoxOprt.Text.Trim()));

                queryField = _BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or,false
                    ,queryField,HTQueryOperator.Contain
                    ,htTextBoxOprt.Text.Trim(),true));
            }

            //备注
            if (textBoxTextRemark.Text.Trim() != "")
            {
                // Unlike the other text filters, Remark is tested with != "" instead of a length
                // check; both skip a blank or whitespace-only box.
                queryField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And,false
                    ,queryField,HTQueryOperator.Contain
                    ,textBoxTextRemark.Text.Trim()));
            }

            //排序
            sortField = _BLLModel.GetSortField("ModifyDay");
            // The sort is fixed at newest ModifyDay first whatever the filters are. QueryPage then
            // recounts and shows page 1.
            _listSort.Add(
                new HTSortInfo(sortField
                ,HTQuerySortType.Desc));
  
            //查询页数
            QueryPage();
        }
  
        //刷新数据表显示
        private void FillData()
        {  
            // BeginInit and EndInit bracket the whole rebind and column layout.
            htDataGridView1.BeginInit();
            htDataGridView1.AutoGenerateColumns = true;

            List<GLPayVoucherDetailInfo> vList = new List<GLPayVoucherDetailInfo>();

            // The grid is bound to an empty collection first and then to _listModel, with
            // AutoGenerateColumns on, so the columns come from the bound element type. Every name
            // looked up below must be a property of GLPayVoucherDetailInfo, since Columns[name]
            // returns null for a missing name.
            htDataGridView1.DataSource = new BindingCollection<GLPayVoucherDetailInfo>(vList);
            htDataGridView1.DataSource = new BindingCollection<GLPayVoucherDetailInfo>(_listModel);

            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            // Wrapping is on but rows are not auto-sized, so long text wraps only within the fixed
            // row height.
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5,2,5,2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Full-row single selection gives one CurrentRow, whose SysID RefreshData reads.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏数据表字段
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // Runs when SysID is visible and hides every column, SysID included. The blocks
                // below set header, width, format and alignment by name and do not change Visible.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            // Every column block below sets header, width, read-only and alignment: text columns
            // align left, flag and time columns are centred, and the amount aligns right.
            DataGridViewColumn column = htDataGridView1.Columns["PayModeName"];
            column.HeaderText = "付款方式";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["PayVoucherName"];
            column.HeaderText = "付款凭证";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["PayVoucherNo"];
            column.HeaderText = "凭证号";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["PayRecordNo"];
            column.HeaderText = "付款单";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["IsUse"];
            column.HeaderText = "使用？";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["IsActive"];
            column.HeaderText = "启用？";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["MoneyValue"];
            column.HeaderText = "面额";
            column.Width = 100;
            column.ReadOnly = true;
            // Shows two fixed decimals; for example, 12.5 shows as 12.50.
            column.DefaultCellStyle.Format = "0.00";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["CreateBy"];
            column.HeaderText = "创建人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["CreateDay"];
            column.HeaderText = "创建时间";
            column.Width = 150;
            column.ReadOnly = true;
            // Shows the full date and time to the second, while the query filters compare by date
            // only.
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["ModifyBy"];
            column.HeaderText = "修改人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["ModifyDay"];
            column.HeaderText = "修改时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            column = htDataGridView1.Columns["Remark"];
            column.HeaderText = "备注";
            column.Width = 300;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Sets the display order, which differs from the setup order above: MoneyValue goes to
            // position 3, PayRecordNo to 6, and Remark last at 11.
            List<string> columnList = new List<string>();
            columnList.Add("PayModeName");
            columnList.Add("PayVoucherName");
            columnList.Add("PayVoucherNo");
            columnList.Add("MoneyValue");
            columnList.Add("IsActive");
            columnList.Add("IsUse");
            columnList.Add("PayRecordNo");
            columnList.Add("CreateBy");
            columnList.Add("CreateDay");
            columnList.Add("ModifyBy");
            columnList.Add("ModifyDay");
            columnList.Add("Remark");
            int i = 0;
            foreach (string columnName in columnList)
            {
                // Passes each name with a running index starting at 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1,columnName,i++);
            }

            htDataGridView1.EndInit();
        }

        //导出Excel
        private void ExportData()
        {  
            // The grid control performs the export; this form adds no filtering or selection of
            // its own.
            htDataGridView1.Export();
        }

        //刷新数据表显示
        public override void RefreshWin()
        {
            // The base refresh runs first; the grid is then queried again, keeping the selected
            // row where it can.
            base.RefreshWin();

            RefreshData("");
        }

        //刷新数据表显示
        private void RefreshData(string strDataGridValue = "")
        {
            string sKeyValue = "";

            // An explicit key wins; otherwise the current row's SysID is kept; with no current
            // row, the key stays empty.
            if (strDataGridValue != "")
            {
                sKeyValue = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                sKeyValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            // QueryData reads the filter controls as they stand now and restarts at page 1. A row
            // that was on a later page is therefore not found, and the selection stays where
            // binding left it.
            QueryData();

            PointToDataGrid(sKeyValue);
        }

        //数据表定位
        private void PointToDataGrid(string strSysID)
        {
            // Scans the bound page for the first row whose SysID text equals the key;
            // Convert.ToString turns a null cell into an empty string. When no row matches, the
            // position is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position for the grid's data source makes that row the
                    // current one.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }

        //查询按钮
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {  
            // OpenWin disables this button when the operator lacks the query right.
            QueryData();
        }
        
        //导出按钮
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {  
            // OpenWin disables this button when the operator lacks the export right.
            ExportData();
        }
    }  
}
