/*
 * Lists ticket share records (门票分赠) one page at a time in a grid, filtered by the fields on the
 * left panel. QueryData turns the filled-in fields into criteria and a fixed sort, and stores both
 * on the form. QueryPage counts the matching rows and derives the page count. ChgPage clamps the
 * requested page, sets which pager links are enabled, fetches that page and calls FillData to bind
 * and lay out the grid. The paging handlers reuse the stored criteria, so only a new query reads
 * the fields again. Opening the window logs an entry, checks the operator's rights for the query
 * and export buttons, and binds an empty grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 门票分赠查询
    /// </summary>
    public class HTFrmTKTicketShareQuery : MIROVIA.Controls.HTBaseWin03
    {
        #region 变量
        /// <summary>
        /// Only Dispose reads this field, and it disposes it there when it is non-null on an
        /// explicit dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the rows of the page on display. It starts empty, so the FillData call in OpenWin
        /// binds an empty grid. Each ChgPage replaces it with the fetched page before FillData
        /// rebinds.
        /// </summary>
        private List<TKTicketShareInfo> _listModel = new List<TKTicketShareInfo>();
        /// <summary>
        /// Counts matching rows, fetches one page at a time and returns the field descriptors that
        /// QueryData looks up by property name for its criteria and its sort.
        /// </summary>
        private BLLTKTicketShare _BLLModel = BLLTKTicketShare.GetInstance();

        /// <summary>
        /// Used only by OpenWin, to record a browse entry when the window opens.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Checks the operator's function rights in OpenWin. Its answers decide whether the query
        /// and export buttons stay enabled.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        private int _nQueryTotal = 0;                     // 查询结果总行数
        private int _nPageSize = 0;                         // 每页的行数
        private int _nPageCount = 0;                       // 总页数
        /// <summary>
        /// The previous and next handlers step this value before ChgPage clamps it, so for a moment
        /// it can fall outside 1 to the page count.
        /// </summary>
        private int _nPageIndex = 0;                       // 当前显示的页码

        /// <summary>
        /// Built only in QueryData. Every page change reuses this list unchanged, so paging stays
        /// on the filters of the last query even if the text boxes have been edited since.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();     // 查询条件
        /// <summary>
        /// Has the same lifetime as the criteria list: filled in QueryData and passed unchanged to
        /// every page fetch.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();        // 排序条件
        #endregion

        /// <summary>
        /// The order here is designer controls, then button handlers, then the reset of controls
        /// and pager, then logging and rights checks.
        /// </summary>
        public HTFrmTKTicketShareQuery()
        {
            // Designer controls must exist before the handlers below are attached and before
            // InitWin touches them.
            InitializeComponent();

            // The query and export clicks are wired here rather than in the designer code. These
            // two buttons are the user's entry points into QueryData and ExportData.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin runs InitPage, which subscribes the paging handlers. It must run exactly
            // once, or each click would page more than once.
            InitWin();
            // OpenWin runs after the controls are reset, so the rights checks can disable buttons
            // on an initialised form.
            OpenWin();
        }

        #region 页面操作
        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            // These subscriptions are made only here, so this method must not be called again on
            // the same form.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            // Previous and next rely on ChgPage to clamp the stepped index, so these handlers do
            // no range check of their own.
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);

            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // Pressing Enter in the page box does the same as clicking the goto link.
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // The pager starts at 1 of 1 with every link disabled until the first query sets real
            // bounds.
            htNumericUpDownPageIndex.Value = 1;
            // Value is set to 1 before the bounds, so it already lies inside 1 to 1 when Maximum
            // drops from the designer's 1000.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            // Clears the designer's sample text, so no page info shows before the first query.
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询出所有数据，算出分页
        /// </summary>
        private void QueryPage()
        {
            // 查询出总行数，总页数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            // Page size is read again on every query, so a change to the global setting applies
            // from the next query.
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Page count is total rows divided by page size, rounded up. For example, 45 rows at
            // 20 per page gives 2 full pages plus 1 for the remaining 5, so 3 pages. With no rows
            // it stays 0.
            _nPageCount = _nQueryTotal / _nPageSize;
            // The remainder check adds the partial last page. With 40 rows at 20 per page the
            // remainder is 0, so the count stays 2.
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            // A query with 0 pages leaves both bounds at 0, because NumericUpDown lowers Minimum
            // when Maximum is set below it. Setting Minimum back to 1 first raises Maximum to
            // match. The new page count is then applied as the upper bound.
            htNumericUpDownPageIndex.Minimum = 1;
            // The box's upper bound follows the page count so the goto value cannot go past the
            // last page.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // 查询当前页数据
            ChgPage(1);
        }

        /// <summary>
        /// 移动到指定页面
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The index is clamped first to at least 1 and then to at most the page count. When
            // the page count is 0 the second clamp wins, so the index becomes 0 and the page fetch
            // below is asked for page 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then re-enabled from the clamped index.
            // First/previous are enabled only past page 1. Next/last are enabled only while later
            // pages exist. Goto is enabled only when there is at least one page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0) htLinkLabelGotoPage.Enabled = true;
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

            // Page info shows the clamped index, so it reads "0 / 0" when nothing matched.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // 页改变后才重新查询,并填充数据!
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // 填充数据
            FillData();
        }

        /// <summary>
        /// Always jumps to page 1. The link is enabled only when the current page is past 1.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This may step outside the valid range, for example to 0 from page 1. ChgPage clamps
            // it back before anything is fetched.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next can step past the last page. ChgPage clamps it to the page count.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Jumps to the page count, which is also the value ChgPage clamps to. The link is enabled
        /// only while later pages exist, so the count is at least 2 whenever this runs.
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        /// <summary>
        /// Loads the page typed or spun into the page box.
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The value is limited to 1..page count by the Minimum/Maximum set in QueryPage.
            // Choosing the page already shown does not re-run the fetch.
            int nPage = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPage == _nPageIndex)
            {
                return;
            }
            else
            {
                ChgPage(nPage);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter loads the page in the box once it differs from the current one.
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
            {
                return;
            }
            // QueryPage bounded the box to the page count, so this value is at most the last page.
            // ChgPage clamps it again regardless.
            int nPage = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPage == _nPageIndex)
            {
                return;
            }
            else
            {
                ChgPage(nPage);
            }
        }
        #endregion

        #region 窗口操作
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // 页面设置
            InitPage();

            // While the box is unchecked, QueryData adds no date criteria, so the first query
            // covers all share times.
            htCheckBoxShareTime.Checked = false;
            // The range starts at midnight today.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end of the range is the last second of today, 23:59:59. QueryData formats both
            // pickers as "yyyy-MM-dd", so this time of day is not sent with the criteria.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Empty text boxes add no criteria, because QueryData checks each trimmed value before
            // adding its field.
            htTextBoxRecordNo.Text = "";
            htTextBoxTicketTypeName.Text = "";
            htTextBoxTicketName.Text = "";
            htTextBoxEmpInfo.Text = "";
            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";

        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // 记录日志
            string strLogInfo = "进入窗口 ★门票分赠查询";
            // An entry is logged each time the window is opened, before the rights checks.
            _BLLLog.Add(strLogInfo, HTLogType.浏览, "");

            // 操作员权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketShareQuery_Query"))
            {
                // Only the button is disabled here. The grid stays bound to the empty list from
                // the FillData call below.
                htButtonNormalQuery.Enabled = false;
            }
            // Without export rights, the export button is disabled.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicketShareQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            // 填充显示
            FillData();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // An empty message is written through the base form before the criteria are rebuilt.
            base.WriteMsg("", false);
            // Criteria and sort are rebuilt from scratch each time, so earlier filters never carry
            // over.
            _listQuery.Clear();
            _listSort.Clear();

            // Both locals are reused for each descriptor looked up below. Each HTQueryInfo is
            // created with the descriptor current at that moment.
            HTQueryField fieldTemp = null;
            HTSortField sortTemp = null;
            // The date bounds come only from the two pickers. InitWin shows how the end picker is
            // first set.
            if (htCheckBoxShareTime.Checked)
            {
                // Both bounds use the same ShareTime field and send only the date part of each
                // picker.
                fieldTemp = _BLLModel.GetQueryField("ShareTime");

                // 注意是控件的双引号赋值法的时间格式转换!
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, fieldTemp, HTQueryOperator.大等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                // Both bounds are inclusive: greater-or-equal on the start day and less-or-equal
                // on the end day.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, fieldTemp, HTQueryOperator.小等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }
            // Whitespace-only input has a trimmed length of 0 and is skipped, the same as the
            // other text filters below.
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                fieldTemp = _BLLModel.GetQueryField("RecordNo");
                // The record number is matched with equals. The other text filters use contains.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, fieldTemp, HTQueryOperator.等于, htTextBoxRecordNo.Text.Trim()));
            }
            if (htTextBoxTicketTypeName.Text.Trim().Length > 0)
            {
                fieldTemp = _BLLModel.GetQueryField("TicketTypeName");
                // The ticket type name is a contains match joined with AND, so it narrows the
                // results along with every other filled-in field.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, fieldTemp, HTQueryOperator.包含, htTextBoxTicketTypeName.Text.Trim()));
            }
            if (htTextBoxTicketName.Text.Trim().Length > 0)
            {
                fieldTemp = _BLLModel.GetQueryField("TicketName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, fieldTemp, HTQueryOperator.包含, htTextBoxTicketName.Text.Trim()));
            }
            // A member search matches on number, name or alias. The first entry joins with AND and
            // carries the true flag. The next two join with OR, and only the last passes the extra
            // true argument. Keep those two markers on the first and last entries of the run if
            // fields are added or reordered.
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                fieldTemp = _BLLModel.GetQueryField("EmpNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, true, fieldTemp, HTQueryOperator.包含, htTextBoxEmpInfo.Text.Trim()));
                fieldTemp = _BLLModel.GetQueryField("EmpName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, fieldTemp, HTQueryOperator.包含, htTextBoxEmpInfo.Text.Trim()));
                fieldTemp = _BLLModel.GetQueryField("EmpAlias");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, fieldTemp, HTQueryOperator.包含, htTextBoxEmpInfo.Text.Trim(), true));
            }
            // The operator text matches either the creator or the last modifier. It uses the same
            // first/last flag pattern as the member search above.
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                fieldTemp = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, true, fieldTemp, HTQueryOperator.包含, htTextBoxOprt.Text));
                fieldTemp = _BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, fieldTemp, HTQueryOperator.包含, htTextBoxOprt.Text, true));
            }
            // Uses the same skip rule as the other text filters, written as a comparison after
            // Trim.
            if (textBoxTextRemark.Text.Trim() != "")
            {
                fieldTemp = _BLLModel.GetQueryField("Remark");
                // The remark text is trimmed and matched with contains, even though its box is
                // multiline.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, fieldTemp, HTQueryOperator.包含, textBoxTextRemark.Text.Trim()));
            }

            // Results are always sorted newest share time first.
            sortTemp = _BLLModel.GetSortField("ShareTime");
            _listSort.Add(new HTSortInfo(sortTemp, HTQuerySortType.递减));


            // 查询第一页数据
            QueryPage();
        }
        /// <summary>
        /// 填充显示
        /// </summary>
        private void FillData()
        {
            // Grid changes are wrapped in BeginInit/EndInit so the column setup below is applied
            // as one batch.
            htDataGridView1.BeginInit();

            // 清空原有数据
            List<TKTicketShareInfo> listTemp = new List<TKTicketShareInfo>();
            // Binding an empty collection first detaches the previous page's list before the new
            // page is bound.
            htDataGridView1.DataSource = new BindingCollection<TKTicketShareInfo>(listTemp);

            // Binds the page fetched by ChgPage. On the call from OpenWin this is still the
            // initial empty list.
            htDataGridView1.DataSource = new BindingCollection<TKTicketShareInfo>(_listModel);

            // This is set only after DataSource, so the columns already generated from
            // TKTicketShareInfo are kept. Every name looked up below must match a property of that
            // type, or the lookup returns null.
            htDataGridView1.AutoGenerateColumns = false;
            // Rows cannot be added or deleted, and selection is a single full row. Users may still
            // reorder and resize columns, but not rows.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            // The padding and wrap mode let long text wrap inside cells. Rows keep the template
            // height, because AutoSizeRowsMode is None.
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Replaces the designer's AutoSize header mode with EnableResizing before the fixed
            // 28-pixel header height below is set.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // 设置列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // 全部列都不要
                foreach (DataGridViewColumn itemTemp in htDataGridView1.Columns)
                {
                    itemTemp.Visible = false;
                }
            }

            // Each block below takes a column by property name and sets header text, width,
            // read-only and alignment. Record numbers, ticket names, the sharer, machine and
            // operator fields and the remark align left. Times, dates, the active flag and the
            // source and sharer type names are centred. Counts align right.
            DataGridViewColumn colTemp = null;


            colTemp = htDataGridView1.Columns["RecordNo"];
            colTemp.HeaderText = @"单据号";
            colTemp.Width = 120;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            colTemp = htDataGridView1.Columns["TicketTypeName"];
            colTemp.HeaderText = @"门票类型";
            colTemp.Width = 100;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            colTemp = htDataGridView1.Columns["TicketName"];
            colTemp.HeaderText = @"门票";
            colTemp.Width = 100;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            colTemp = htDataGridView1.Columns["SourceTypeName"];
            colTemp.HeaderText = @"来源类型";
            colTemp.Width = 100;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["ShareTime"];
            colTemp.HeaderText = @"分赠时间";
            colTemp.Width = 140;
            colTemp.ReadOnly = true;
            // Timestamps show to the second. EndDay below shows the date only.
            colTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["IsActive"];
            colTemp.HeaderText = @"有效？";
            colTemp.Width = 80;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["ReceiveNum"];
            colTemp.HeaderText = @"领取次数";
            colTemp.Width = 80;
            colTemp.ReadOnly = true;
            // Counts use a two-decimal format, so a value of 3 shows as "3.00".
            colTemp.DefaultCellStyle.Format = "0.00";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            colTemp = htDataGridView1.Columns["BackNum"];
            colTemp.HeaderText = @"退回次数";
            colTemp.Width = 80;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "0.00";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            colTemp = htDataGridView1.Columns["ShareQuantity"];
            colTemp.HeaderText = @"分赠数量";
            colTemp.Width = 80;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "0.00";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            colTemp = htDataGridView1.Columns["ShareNum"];
            colTemp.HeaderText = @"分赠次数";
            colTemp.Width = 80;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "0.00";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            colTemp = htDataGridView1.Columns["EndDay"];
            colTemp.HeaderText = @"票有效期";
            colTemp.Width = 100;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "yyyy-MM-dd";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["StartTime"];
            colTemp.HeaderText = @"活动开始时间";
            colTemp.Width = 140;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["EndTime"];
            colTemp.HeaderText = @"活动结束时间";
            colTemp.Width = 140;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["ShareEmpTypeName"];
            colTemp.HeaderText = @"分赠人类型";
            colTemp.Width = 100;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["ShareEmpNoName"];
            colTemp.HeaderText = @"分赠人";
            colTemp.Width = 100;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            colTemp = htDataGridView1.Columns["BackTime"];
            colTemp.HeaderText = @"退回时间";
            colTemp.Width = 140;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["Computer"];
            colTemp.HeaderText = @"计算机";
            colTemp.Width = 120;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            colTemp = htDataGridView1.Columns["ComputerIP"];
            colTemp.HeaderText = @"IP地址";
            colTemp.Width = 120;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // CreateBy and ModifyBy are the two fields that the operator filter in QueryData
            // searches.
            colTemp = htDataGridView1.Columns["CreateBy"];
            colTemp.HeaderText = @"创建人";
            colTemp.Width = 140;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            colTemp = htDataGridView1.Columns["CreateDay"];
            colTemp.HeaderText = @"创建时间";
            colTemp.Width = 150;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["ModifyBy"];
            colTemp.HeaderText = @"修改人";
            colTemp.Width = 140;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            colTemp = htDataGridView1.Columns["ModifyDay"];
            colTemp.HeaderText = @"修改时间";
            colTemp.Width = 150;
            colTemp.ReadOnly = true;
            colTemp.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colTemp = htDataGridView1.Columns["Remark"];
            colTemp.HeaderText = @"备注";
            // The remark gets the widest column, 300 pixels. With wrap mode on, long remarks wrap
            // inside it.
            colTemp.Width = 300;
            colTemp.ReadOnly = true;
            colTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTemp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // 调整显示顺序
            List<string> listTemp2 = new List<string>();
            // The display order differs from the setup order above. For example, EndDay and
            // IsActive move ahead of ShareTime. Each name must match a column configured above.
            listTemp2.Add("RecordNo");
            listTemp2.Add("TicketTypeName");
            listTemp2.Add("TicketName");
            listTemp2.Add("SourceTypeName");
            listTemp2.Add("EndDay");
            listTemp2.Add("IsActive");
            listTemp2.Add("ShareTime");
            listTemp2.Add("StartTime");
            listTemp2.Add("EndTime");
            listTemp2.Add("ShareQuantity");
            listTemp2.Add("ShareNum");
            listTemp2.Add("ReceiveNum");
            listTemp2.Add("BackNum");
            listTemp2.Add("BackTime");
            listTemp2.Add("ShareEmpTypeName");
            listTemp2.Add("ShareEmpNoName");
            listTemp2.Add("Computer");
            listTemp2.Add("ComputerIP");
            listTemp2.Add("CreateBy");
            listTemp2.Add("CreateDay");
            listTemp2.Add("ModifyBy");
            listTemp2.Add("ModifyDay");
            listTemp2.Add("Remark");
            // i++ passes the current index and then increments it. RecordNo gets display index 0,
            // TicketTypeName gets 1, and Remark, the 23rd name, gets 22.
            int i = 0;
            foreach (string sTemp in listTemp2)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, sTemp, i++);
            }

            // Pairs with the BeginInit at the top of this method.
            htDataGridView1.EndInit();

            return;
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export is delegated to the grid control and covers what it holds, which is the
            // current page.
            htDataGridView1.Export();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshWin()
        {
            // Refreshing re-runs the query with the current filter fields and returns to page 1.
            base.RefreshWin();
            // The empty argument makes RefreshData remember the current row's SysID instead of a
            // given value.
            RefreshData("");
        }

        /// <summary>
        /// 刷新数据，并定位在dataGridView的指定编号的行
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // 记住当前的id
            string strID = "";
            // A non-empty argument takes priority over the grid's current row.
            if (strDataGridValue != "")
            {
                strID = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // Remembers the SysID cell of the current row as text, for PointToDataGrid to
                // match after the requery.
                strID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData always loads page 1. A remembered record that now falls on a later page is
            // not found, and the selection is left where the new binding put it.
            QueryData();
            // Runs after QueryData has rebound the grid, so it searches the new first page.
            PointToDataGrid(strID);
        }


        /// <summary>
        /// 定位到指定编号的行
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // 判断是否能定位，且定位
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Both sides are compared as strings, so SysID values of any type can be matched.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Rows follow the bound list order, so the row index is also the binding
                    // position. Setting it moves the current row.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    // Stops at the first match. Later rows with the same SysID are not considered.
                    break;
                }
            }
        }

        #endregion

        #region 自定义按钮方法
        /// <summary>
        /// The query button's handler. OpenWin disables the button when the operator lacks query
        /// rights.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // The current filter fields are read again on every click, and the results restart at
            // page 1.
            QueryData();
        }
        /// <summary>
        /// Export keeps no paging state of its own and goes straight to ExportData.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both the disposing and non-disposing paths.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxShareTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxTicketName = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTicketTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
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
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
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
            this.htPanelMain.Controls.Add(htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 584);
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
            this.htPanel5.TabIndex = 60;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalExport.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalExport.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalExport.HTAlphaSelectMouse = ((byte)(80));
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalExport.HTTextDiffImage = ((short)(5));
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
            this.htPanel2.TabIndex = 59;
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxShareTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketName);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxTicketTypeName);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 584);
            this.htPanelRpt01.TabIndex = 8;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(77, 315);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxOprt.TabIndex = 106;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(32, 319);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 107;
            this.htLabel5.Text = "操作员";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(79, 168);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxRecordNo.TabIndex = 104;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(44, 172);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(29, 12);
            this.htLabel3.TabIndex = 105;
            this.htLabel3.Text = "单号";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(77, 358);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 361);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxShareTime
            // 
            this.htCheckBoxShareTime.AutoSize = true;
            this.htCheckBoxShareTime.Location = new System.Drawing.Point(22, 64);
            this.htCheckBoxShareTime.Name = "htCheckBoxShareTime";
            this.htCheckBoxShareTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxShareTime.TabIndex = 101;
            this.htCheckBoxShareTime.Text = "分赠时间";
            this.htCheckBoxShareTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxTicketName
            // 
            this.htTextBoxTicketName.Location = new System.Drawing.Point(77, 240);
            this.htTextBoxTicketName.Name = "htTextBoxTicketName";
            this.htTextBoxTicketName.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxTicketName.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(44, 244);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(29, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "门票";
            // 
            // htTextBoxTicketTypeName
            // 
            this.htTextBoxTicketTypeName.Location = new System.Drawing.Point(79, 204);
            this.htTextBoxTicketTypeName.Name = "htTextBoxTicketTypeName";
            this.htTextBoxTicketTypeName.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxTicketTypeName.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(20, 208);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(53, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "门票类型";
            // 
            // htTextBoxEmpInfo
            // 
            this.htTextBoxEmpInfo.Location = new System.Drawing.Point(77, 278);
            this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
            this.htTextBoxEmpInfo.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxEmpInfo.TabIndex = 2;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(20, 281);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(53, 12);
            this.htLabel4.TabIndex = 87;
            this.htLabel4.Text = "会员信息";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalQuery.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalQuery.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalQuery.HTAlphaSelectMouse = ((byte)(80));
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = ((short)(5));
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 18);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定时间段";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 124);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 128);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 92);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 96);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始日期";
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 546);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 9;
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
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(246, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(654, 546);
            this.htDataGridView1.TabIndex = 10;
            // 
            // HTFrmTKTicketShareQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTKTicketShareQuery";
            this.Size = new System.Drawing.Size(900, 622);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private MIROVIA.Controls.HTPanel htPanel5;
        /// <summary>
        /// Disabled in OpenWin when the operator lacks export rights.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        /// <summary>
        /// The remark filter is a plain WinForms TextBox, unlike the other filter boxes. QueryData
        /// reads its trimmed text.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Decides whether QueryData adds the two share-time bounds from the pickers.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxShareTime;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketName;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketTypeName;
        private MIROVIA.Controls.HTLabel htLabel8;
        /// <summary>
        /// QueryData matches this text against the member number, name and alias as one OR group.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel4;
        /// <summary>
        /// Disabled in OpenWin when the operator lacks query rights. Its click runs QueryData.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        /// <summary>
        /// The designer's "1 / 100" is cleared by InitPage and then set by every ChgPage call.
        /// </summary>
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// The designer range of 1 to 1000 is replaced by InitPage and then by each QueryPage.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Bound and laid out in FillData. It is also the source for ExportData.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        /// <summary>
        /// Matched exactly against RecordNo in QueryData.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        /// <summary>
        /// QueryData matches this text against CreateBy or ModifyBy.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;
        #endregion
    }
}
