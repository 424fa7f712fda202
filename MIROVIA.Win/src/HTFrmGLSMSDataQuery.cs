/*
 * Shows SMS send records page by page in a grid, filtered by send date, record number, provider,
 * phone, operator and remark. The constructor attaches the button handlers, then InitWin sets up
 * the pager and resets the filters, and OpenWin logs entry, applies rights and binds an empty
 * grid. A query click runs QueryData, which calls UpdateActiveData, rebuilds the shared condition
 * and sort lists, and hands over to QueryPage for the row count and page range. ChgPage then
 * fetches one page with those stored lists, and FillData rebinds and lays out the grid. RefreshWin
 * re-queries and tries to reselect the earlier row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIROVIA.Win;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// Summary description for HTFrmGLSMSDataQuery.
    /// </summary>
    public class HTFrmGLSMSDataQuery : HTBaseWin03
    {
        public HTFrmGLSMSDataQuery()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // These handlers are attached here rather than in InitializeComponent. The paging link
            // handlers are attached in InitPage.
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);

            // InitWin must run before OpenWin: it attaches the paging handlers and resets the
            // filter boxes before the first FillData.
            InitWin();
            // By the time OpenWin runs, the grid has been bound once through FillData, so every
            // later FillData finds its named columns already in place.
            OpenWin();
        }

        /// <summary>
        /// Row count that GetModelCount returns for the last query. It appears in the page label
        /// and is the dividend for _nPageCount.
        /// </summary>
        private int _nQueryTotal = 0;                                                        //查询结果条目数，
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize on each query and passed to GetModelList as the page
        /// length. It stays 0 until the first query.
        /// </summary>
        private int _nPageSize = 0;                                                         //每页显示条数；
        /// <summary>
        /// Total pages, which is 0 when the query matched no rows. It is the upper clamp in
        /// ChgPage, the Maximum of the page box and the target of the Last link.
        /// </summary>
        private int _nPageCount = 0;                                                        //查询结果总页数；
        /// <summary>
        /// Page now bound to the grid. The Prev and Next handlers change it in place before ChgPage
        /// clamps it. It stays 0 until the first query.
        /// </summary>
        private int _nPageIndex = 0;                                                       //当前页码；

        /// <summary>
        /// Holds only the rows of the current page. GetModelList replaces it on each page change,
        /// and FillData rebinds the grid to it.
        /// </summary>
        private List<GLSMSDataInfo> _listModel = new List<GLSMSDataInfo>();

        /// <summary>
        /// Shared instances from GetInstance. The business object turns field names into query and
        /// sort fields and serves both the count and the page fetch.
        /// </summary>
        private BLLGLSMSData _BLLModel = BLLGLSMSData.GetInstance();
        /// <summary>
        /// _BLLLog records each window entry, and _SVROprt answers the function-rights checks in
        /// OpenWin.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();


        /// <summary>
        /// These lists are filled by QueryData and reused by every later page change until the next
        /// query.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();                   // 用于查询的字段名称；
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();                       // 用于排序的字段名称；

		#region 分页处理
        /// <summary>
        /// Attaches the paging handlers and puts the pager in its idle state. Each call adds the
        /// handlers again, and a handler attached twice runs twice per click. InitWin is the only
        /// caller, so this runs once per window.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.htLinkLabelLastPage_LinkClicked);

            this.htLinkLabelGotoPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htNumericUpDownPageIndex_KeyDown);

            // The page links stay disabled until the first query has a page count.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            this.htLinkLabelGotoPage.Enabled = false;

            // The designer range is 1 to 1000. Setting both bounds to 1 here leaves 1 as the only
            // value the box can hold until QueryPage widens the range.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;

            // Clears the "1 / 100" sample text that the designer puts on the label.
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts the rows that match the current _listQuery, derives the page count and the
        /// page-box range, and then shows page 1. QueryData must fill _listQuery and _listSort
        /// before this runs. A query therefore costs two data calls: the count here and the page
        /// fetch in ChgPage.
        /// </summary>
        private void QueryPage()                                                            //使用分页显示查询结果；
        {
            // The total is counted with the same conditions used for the page fetch.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;                                           // 每页显示条目数；由全局参数确定；
            // The page count rounds up, so 45 rows at 20 per page gives 2 full pages plus 1 for
            // the remainder, which is 3. With no rows it stays 0. HTGlobalInfo.gnPageSize is the
            // divisor here, so it has to be above zero.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)                                              //如果不能整除，增加一页；
            {
                _nPageCount++;
            }
            // The page box range follows the page count on each query.
            this.htNumericUpDownPageIndex.Minimum = 1;
            // When no rows match, Maximum becomes 0, which is below the Minimum of 1.
            // NumericUpDown then lowers Minimum to match, so the range is 0 to 0. The next query
            // sets Minimum back to 1 before it sets Maximum.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            ChgPage(1);
        }

        /// <summary>
        /// Every page move goes through this method. It clamps the index, resets the link states,
        /// writes the label, fetches the page with the stored conditions and rebinds the grid, so
        /// callers may pass out-of-range numbers. It never writes the page box's Value, so the box
        /// only feeds the Goto link and the Enter key.
        /// </summary>
        private void ChgPage(int nPageIndex) //分页数据变更；
        {
            _nPageIndex = nPageIndex;
            // Clamps to 1 first and to _nPageCount last. When the query returned nothing,
            // _nPageCount is 0, so the index ends at 0, the label reads "0 / 0", and page 0 is
            // requested.
            if (_nPageIndex < 1) _nPageIndex = 1;
            if (_nPageIndex > _nPageCount)  _nPageIndex = _nPageCount;

                // All links are switched off first and then turned back on only where they apply.
                // On a single page, all four move links stay off.
                this.htLinkLabelGotoPage.Enabled = false;
                this.htLinkLabelFirstPage.Enabled = false; 
                this.htLinkLabelPrevPage.Enabled = false; 
                this.htLinkLabelNextPage.Enabled = false; 
                this.htLinkLabelLastPage.Enabled = false;

            // Jumping by number needs at least one page to exist.
            if (_nPageCount > 0) this.htLinkLabelGotoPage.Enabled = true;
            // On page 2 of 3, both this test and the one below pass, so all four move links are
            // on.
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true; 
                this.htLinkLabelPrevPage.Enabled = true;
            }
            // On page 3 of 3 this test fails, which leaves Next and Last off while First and Prev
            // stay on. On page 1 of 3 only Next and Last come on.
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true; 
                this.htLinkLabelLastPage.Enabled = true;
            }

            // The label is set before the fetch, so it shows the new page number even while the
            // rows are loading.
            this.labelPageInfo.Text = " 总行数："+ _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // Reuses the conditions and sort built by the last QueryData call. Paging therefore
            // keeps the old filters even if the filter boxes have been edited since.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);  //查询条件和排序条件由窗口参数确定；
            FillData();
        }
        private void htLinkLabelFirstPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Sets the index directly instead of adjusting it. The link is off on page 1, so the
            // click always moves back from a later page.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // There is no bound check here. ChgPage clamps the value, and the link is disabled on
            // page 1 anyway.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage clamps past the last page, and the link is disabled there.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // With _nPageCount at 0 this asks for page 0, the same result ChgPage gives for an
            // empty query.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Entering the page already shown does not query again.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // A number outside 1.._nPageCount can't be held by the box once QueryPage has set its
            // range. ChgPage would clamp such a number anyway.
            if (nPageIndex != _nPageIndex) ChgPage(nPageIndex);
        }
        /// <summary>
        /// Only Enter jumps to the page in the box, when it differs from the
        /// current one.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // All other keys return at once. Enter behaves exactly like the Goto link, including
            // skipping the fetch for the page already shown.
            if (e.KeyCode != Keys.Enter) return;
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex) ChgPage(nPageIndex);
        }
        #endregion


        #region 窗口基本函数 初始化、打开、查询；
        /// <summary>
        /// Sets up the pager and returns every filter to its start state: date filter off, both
        /// pickers on today, and all text boxes empty. The end picker gets today plus one day minus
        /// one second, so a day starting at 00:00:00 ends at 23:59:59.
        /// </summary>
        private void InitWin()
        {
            InitPage();

            // While this box is unchecked, QueryData ignores both pickers whatever dates they
            // hold.
            this.htCheckBoxSendTime.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxRecordNo.Text = "";
            this.htTextBoxProvider.Text = "";
            this.htTextBoxPhone.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";
        }
        /// <summary>
        /// Logs the entry, applies the rights and binds the empty list. It neither reads the filter
        /// boxes nor queries, so the grid stays empty until the first query or refresh.
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★短信数据";
            // Every opening of this window is written to the management log.
            _BLLLog.Add(strLog, HTLogType.HTGL, "");

            // These rights checks only disable the buttons.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLSMSDataQuery_Query") == false)
                this.htButtonNormalQuery.Enabled = false;

            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLSMSDataQuery_Export") == false)
                this.htButtonNormalExport.Enabled = false;

            // Binds the still-empty list so the grid shows its headers before any query. OpenWin
            // itself never queries.
            FillData();  //填充数据到表格控件： htDataGridView1;
        }
        //--------------------------------------------------------------------
        // 查询：由查询按扭的单击事件方法进行调用
        //-------------------------------------------------------------------- 
        private void QueryData()
        {
            // Reads every filter box afresh on each call. The results replace the stored lists
            // that paging and export rely on, then control passes to QueryPage.
            WriteMsg("", false);

            // Runs before the count and page fetch, so both see the refreshed valid flags.
            _BLLModel.UpdateActiveData();//更新有效标志；

            // Both lists are rebuilt on every query. The page links read them later, so they must
            // hold only the current query's conditions.
            _listQuery.Clear();
            _listSort.Clear();

            //---------------------------------------------------  条件区查询；
            HTQueryField queryField = null;

            // When the box is checked, the dates add two conditions on the same SendTime field.
            // GreaterEqual and LessEqual make both ends inclusive, so start and end on the same
            // day ask for that one day.
            if(htCheckBoxSendTime.Checked==true)
            {
                queryField = _BLLModel.GetQueryField("SendTime");
                // Only the date part of each picker reaches the query. The 23:59:59 set on the end
                // picker in InitWin is not sent.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, queryField, HTQueryOperator.GreatEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, queryField, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Empty or blank boxes add no condition. With every box empty and the date box
            // unchecked, the query has no filter at all.
            if (htTextBoxRecordNo.Text.Trim() != "")
            {
                queryField = _BLLModel.GetQueryField("RecordNo");
                // The record number must match exactly, while the other text boxes use Like.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, queryField, HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }
            // The provider, phone and remark boxes are trimmed and matched with Like. The record
            // number, by contrast, needs Equal.
            if (htTextBoxProvider.Text.Trim() != "")
            {
                queryField = _BLLModel.GetQueryField("ProviderName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, queryField, HTQueryOperator.Like, this.htTextBoxProvider.Text.Trim(), false));
            }
            if (htTextBoxPhone.Text.Trim() != "")
            {
                queryField = _BLLModel.GetQueryField("Phone");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, queryField, HTQueryOperator.Like, this.htTextBoxPhone.Text.Trim(), false));
            }
            // The emptiness test uses the trimmed text, but both conditions below pass the
            // operator text untrimmed, so any spaces around it reach the Like match.
            if (htTextBoxOprt.Text.Trim() != "")
            {
                queryField = _BLLModel.GetQueryField("CreateBy");  //建立者；
                // The operator text is matched against the creator and then the modifier. The
                // second entry is joined with OR, and these two carry boolean flags that differ
                // from every other condition.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, queryField, HTQueryOperator.Like, this.htTextBoxOprt.Text, false));
                queryField = _BLLModel.GetQueryField("ModifyBy");  //修改者；
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, queryField, HTQueryOperator.Like, this.htTextBoxOprt.Text, true));
            }
            if (textBoxTextRemark.Text.Trim() != "")
            {
                queryField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, queryField, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }

            //---------------------------------------------------  指定排序字段；
            HTSortField sortField = null;

            // This is the only sort key: newest send time first.
            sortField = _BLLModel.GetSortField("SendTime");
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Descend));

            // Always starts again from page 1.
            QueryPage();
        }


 
        //--------------------------------------------------------------------
        // 填充数据到表格控件：htDataGridView1；
        //--------------------------------------------------------------------
        private void FillData()
        {
            // Rebinds the grid to _listModel on every call and reapplies the headers, widths,
            // formats, alignment and display order of the named columns, so the layout holds after
            // each page change. BeginInit here pairs with EndInit at the end.
            htDataGridView1.BeginInit();

            // The grid is bound to this fresh empty list and then straight away to _listModel.
            // Only the second binding remains.
            List<GLSMSDataInfo> _listModel1 = new List<GLSMSDataInfo>();

            // The grid is bound to the rows of one page only. _listModel is replaced on every page
            // change.
            htDataGridView1.DataSource = new BindingCollection<GLSMSDataInfo>(_listModel1);
            htDataGridView1.DataSource = new BindingCollection<GLSMSDataInfo>(_listModel);

            // Columns are configured by hand below, and rows cannot be added or deleted from the
            // grid.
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

            // A visible SysID column marks that the hide-all pass has not run yet. After the first
            // pass SysID is hidden, so the loop is skipped on later fills. SysID stays on the grid
            // for PointToDataGrid to read.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dc in htDataGridView1.Columns)
                {
                    dc.Visible = false;
                }
            }

            DataGridViewColumn gvc = null;
            // Every column is looked up by name, so GLSMSDataInfo must expose each name used. An
            // unknown name gives null and the next line throws.
            gvc = htDataGridView1.Columns["RecordNo"];
            // Each column block sets its header text, width, read-only flag and alignment.
            // Text-heavy columns align left, while codes, numbers and times are centred.
            gvc.HeaderText = "单据号"; gvc.Width = 120;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["ProviderName"];
            gvc.HeaderText = "短信服务商"; gvc.Width = 100;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["Phone"];
            gvc.HeaderText = "手机"; gvc.Width = 100;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["CheckCode"];
            gvc.HeaderText = "验证码"; gvc.Width = 80;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["SendTime"];
            gvc.HeaderText = "发送时间"; gvc.Width = 140;
            gvc.ReadOnly = true;
            // SendTime, EndTime, CheckTime, CreateDay and ModifyDay all use this pattern, so every
            // time column shows to the second.
            gvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["EndTime"];
            gvc.HeaderText = "有效时间"; gvc.Width = 140;
            gvc.ReadOnly = true;
            gvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["CheckTime"];
            gvc.HeaderText = "验证时间"; gvc.Width = 140;
            gvc.ReadOnly = true;
            gvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // IsActive gets no format string, so it shows whatever the bound value's default
            // display is.
            gvc = htDataGridView1.Columns["IsActive"];
            gvc.HeaderText = "有效？"; gvc.Width = 80;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["SendMsg"];
            gvc.HeaderText = "发送内容"; gvc.Width = 200;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gvc = htDataGridView1.Columns["ReturnMsg"];
            gvc.HeaderText = "返回结果"; gvc.Width = 120;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gvc = htDataGridView1.Columns["Computer"];
            gvc.HeaderText = "计算机"; gvc.Width = 120;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gvc = htDataGridView1.Columns["ComputerIP"];
            gvc.HeaderText = "IP地址"; gvc.Width = 120;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gvc = htDataGridView1.Columns["CreateBy"];
            gvc.HeaderText = "创建人"; gvc.Width = 140;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gvc = htDataGridView1.Columns["CreateDay"];
            gvc.HeaderText = "创建时间"; gvc.Width = 150;
            gvc.ReadOnly = true;
            gvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["ModifyBy"];
            gvc.HeaderText = "修改人"; gvc.Width = 140;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gvc = htDataGridView1.Columns["ModifyDay"];
            gvc.HeaderText = "修改时间"; gvc.Width = 150;
            gvc.ReadOnly = true;
            gvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gvc = htDataGridView1.Columns["Remark"];
            gvc.HeaderText = "备注"; gvc.Width = 300;
            gvc.ReadOnly = true;
            gvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Lists the same 17 names configured above, in left-to-right display order. A column
            // added above also needs an entry here to get a fixed position.
            List<string> listCol = new List<string>();

            listCol.Add("RecordNo");
            listCol.Add("ProviderName");
            listCol.Add("Phone");
            listCol.Add("CheckCode");
            listCol.Add("SendTime");
            listCol.Add("EndTime");
            listCol.Add("IsActive");
            listCol.Add("CheckTime");
            listCol.Add("SendMsg");
            listCol.Add("ReturnMsg");
            listCol.Add("Computer");
            listCol.Add("ComputerIP");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");

            // Display order comes from listCol, not from the setup order above. For example,
            // IsActive gets index 6, ahead of CheckTime at 7.
            int nn = 0;
            // Called with the grid, a column name and a running index that starts at 0 for
            // RecordNo and ends at 16 for Remark.
            foreach (string strCol in listCol)
            { PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strCol, nn++); }

            htDataGridView1.EndInit();
        }

        //--------------------------------------------------------------------
        // 导出数据
        //-------------------------------------------------------------------- 
        private void ExportData()
        {
            // The grid holds only the current page's rows at this point.
            this.htDataGridView1.Export();
        }

        /// <summary>
        /// The base refresh runs first, then the grid is re-queried from the current filter boxes,
        /// which may differ from the last query's conditions.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// A non-empty strDataGridValue takes precedence over the current row. Either value ends up
        /// compared with the SysID cells in PointToDataGrid. With no current row and no argument,
        /// strInfo stays empty.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strInfo = "";

            // Keeps the current row's SysID before re-querying so the same record can be selected
            // again afterwards.
            if (strDataGridValue != "")                        //用于其它窗口双击数据记入时指定定位值：AcRecordDay.ToString("yyyy-MM-dd");
            { strInfo = strDataGridValue; }                    //指定定位的值是供调用的指定位置方法使用的；
            else if (htDataGridView1.CurrentRow != null)
            { strInfo = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString(); }

            // QueryData goes back to page 1. A remembered row that sat on a later page is not
            // found, and the position stays where binding left it.
            QueryData();

            // Runs after the grid has been rebound to page 1, so only rows on that page can be
            // reselected.
            PointToDataGrid(strInfo);
        }

        /// <summary>
        /// Compares each row's SysID as text, so callers must pass the value in the same text form
        /// the cell gives. Convert.ToString turns a null cell into an empty string. When no row
        /// matches, the position is left unchanged.
        /// </summary>
        private void PointToDataGrid(string strSysID)           //判断指定行的SysID字段值是否相等；指向指定位置；
        {
            // Searches only the rows of the page now bound, and the first match wins.
            for (int nn = 0; nn < htDataGridView1.Rows.Count; nn++)
            {
                if (Convert.ToString(htDataGridView1.Rows[nn].Cells["SysID"].Value) == strSysID)
                {
                    // Moves the current row through the currency manager of the bound collection,
                    // so the grid selection follows.
                    this.BindingContext[htDataGridView1.DataSource].Position = nn;
                    break;
                }
            }
        }


        #endregion

        /// <summary>
        /// Disabling the button in OpenWin is the only rights gate on this path. The click handler
        /// itself does no check.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, System.EventArgs e)
        {
            this.QueryData();
        }

        /// <summary>
        /// Exports whatever the grid holds, so it reflects the page shown and the last completed
        /// query.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, System.EventArgs e)
        {
            this.ExportData();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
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
            this.htCheckBoxSendTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxPhone = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxProvider = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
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
            this.htPanelMain.Controls.Add(this.htDataGridView1);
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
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
            this.htPanelRpt01.Controls.Add(this.htCheckBoxSendTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxPhone);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxProvider);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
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
            this.htTextBoxOprt.Location = new System.Drawing.Point(77, 278);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxOprt.TabIndex = 106;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(32, 282);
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
            this.textBoxTextRemark.Location = new System.Drawing.Point(77, 317);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxSendTime
            // 
            this.htCheckBoxSendTime.AutoSize = true;
            this.htCheckBoxSendTime.Location = new System.Drawing.Point(22, 64);
            this.htCheckBoxSendTime.Name = "htCheckBoxSendTime";
            this.htCheckBoxSendTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxSendTime.TabIndex = 101;
            this.htCheckBoxSendTime.Text = "发送时间";
            this.htCheckBoxSendTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxPhone
            // 
            this.htTextBoxPhone.Location = new System.Drawing.Point(77, 240);
            this.htTextBoxPhone.Name = "htTextBoxPhone";
            this.htTextBoxPhone.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxPhone.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(44, 244);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(29, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "手机";
            // 
            // htTextBoxProvider
            // 
            this.htTextBoxProvider.Location = new System.Drawing.Point(79, 204);
            this.htTextBoxProvider.Name = "htTextBoxProvider";
            this.htTextBoxProvider.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxProvider.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(8, 208);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(65, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "短信服务商";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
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
            // HTFrmGLSMSDataQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmGLSMSDataQuery";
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
        #endregion

        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Gates both date pickers in QueryData. Only its Checked state is read.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxSendTime;
        private MIROVIA.Controls.HTTextBox htTextBoxPhone;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxProvider;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// Its designer range of 1 to 1000 is overridden in InitPage and again in QueryPage on
        /// every query.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Filled only through FillData. Its column names must match the GLSMSDataInfo names that
        /// FillData looks up, including SysID.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;

    }

}
