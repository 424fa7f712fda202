/*
 * Runs a company-management screen. The user sets the filter controls, and QueryData turns them
 * into query and sort lists. QueryPage then counts the matching rows and works out the page count,
 * and ChgPage fetches one page into _listModel, which FillData binds to the grid. The paging links
 * and the page box call ChgPage again with the stored query and sort lists, so the filters stay in
 * force across page changes until the next query. The add, modify, delete, password-reset and code
 * actions all work on the grid's current row through the form's BindingContext, update the local
 * list or the store, and rebind through FillData.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Transactions;
using AForge.Video;
using AForge.Video.DirectShow;
using Microsoft.Reporting.WinForms;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmHRCompany : HTBaseWin03
    {
        /// <summary>
        /// Holds only the rows of the page on screen. ChgPage replaces it, NewData appends to it,
        /// DeleteData removes from it, and FillData binds whatever it holds at that moment.
        /// </summary>
        private List<HRCompanyInfo> _listModel = new List<HRCompanyInfo>();
        private BLLHRCompany _BLLModel = BLLHRCompany.GetInstance();
        /// <summary>
        /// Filled once in OpenWin and passed to the add and modify dialogs as their type list. It
        /// stays null if that load throws.
        /// </summary>
        private List<HRCompanyTypeInfo> _listCompanyType;
        private BLLHRCompanyType _BLLCompanyType = BLLHRCompanyType.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// QueryData rebuilds these two lists, and every page change reuses them. Paging therefore
        /// keeps the filter and sort from the last query, even if the controls have been edited
        /// since.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();
        /// <summary>
        /// Paging state. QueryPage sets the total, the size and the count. _nPageIndex is the page
        /// currently loaded, which the navigation handlers shift and ChgPage clamps.
        /// </summary>
        private int _nQueryTotal;
        private int _nPageSize;
        private int _nPageCount;
        private int _nPageIndex;

        public HTFrmHRCompany()
        {
            // Must run first, because every following line attaches handlers to controls it
            // creates.
            InitializeComponent();

            this.htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            this.htButtonNormalExport.Click += htButtonNormalExport_Click;

            this.htButtonNormalNew.Click += htButtonNormalNew_Click;
            this.htButtonNormalModify.Click += htButtonNormalModify_Click;
            this.htButtonNormalDelete.Click += htButtonNormalDelete_Click;
            this.htButtonNormalResetPWD.Click += htButtonNormalChgPWD_Click;
            this.htButtonNormalShowCode.Click += htButtonNormalShowCode_Click;

            // Double-click is a second route into ModifyData, gated by the Modify button's enabled
            // state.
            this.htDataGridView1.DoubleClick += htDataGridView1_DoubleClick;

            // InitWin resets the controls and paging state before OpenWin loads data and applies
            // permissions. OpenWin ends in FillData, which expects the paging fields and
            // _listModel to be ready.
            InitWin();
            OpenWin();
        }

        #region 分页
        /// <summary>
        /// Attaches the paging handlers and disables every navigation link. The page box is pinned
        /// to 1..1 until QueryPage sets a real range, so nothing can be navigated before the first
        /// query.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            this.htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            this.htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            this.htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            this.htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            this.htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts the matching rows with the current query list and works out the page count by
        /// ceiling division, then always loads page 1. Example: 45 rows with a page size of 20 give
        /// 45 / 20 = 2 with remainder 5, so the count becomes 3.
        /// </summary>
        private void QueryPage()
        {
            //查询条数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            //查询窗体设置参数
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            // Limits the page box to the valid pages, so the jump link and Enter handler can only
            // submit values inside that range.
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            //查询结果
            ChgPage(1);
        }

        /// <summary>
        /// Clamps the requested page to 1.._nPageCount, sets which navigation links are enabled,
        /// updates the info label, then fetches that page and rebinds. With three pages and page 3
        /// requested, First and Prev are enabled while Next and Last stay disabled.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            // The lower clamp runs before the upper one. With zero matching rows, the index is
            // first raised to 1 and then lowered to 0.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            //控制输入按钮状态
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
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

            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // The fetch uses the stored query and sort lists, so it returns rows for the last
            // query even if the filter controls have changed.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // May step outside the valid range, but ChgPage clamps it, and this link is disabled
            // on page 1 anyway.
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
            int nTempPageIndex;
            // The box value is bounded by the Minimum and Maximum set in QueryPage. The page is
            // reloaded only when it differs from the page already shown.
            nTempPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nTempPageIndex != _nPageIndex)
            {
                ChgPage(nTempPageIndex);
            }
        }

        /// <summary>
        /// This acts only on Enter in the page box and reloads whenever the box value differs
        /// from the current page.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nTempPageIndex;
            nTempPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nTempPageIndex != _nPageIndex)
            {
                ChgPage(nTempPageIndex);
            }
        }
        #endregion

        // 初始化参数
        private void InitWin()
        {
            // Paging is reset here, so no query runs during construction and the grid starts
            // without paging data.
            InitPage();

            //数据选择参数
            this.htCheckBoxCreateDay.Checked = false;
            this.htCheckBoxModifyDay.Checked = false;
            this.htCheckBoxStartDay.Checked = false;
            this.htCheckBoxEndDay.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Sets the end picker to one second before the next midnight, which is the last second
            // of today.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            this.htTextBoxCompanyName.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxCompanyType.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";
        }

        // 打开窗口时执行
        private void OpenWin()
        {
            //保存日志
            string strMsg = "";
            // Writes an important system-log entry every time the screen is opened, before the
            // permission checks run.
            strMsg = "进入窗口 ★公司管理";
            _BLLLog.Add(strMsg, HTLogType.系统重要日志, "");

            //权限控制
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompany_Query")) { this.htButtonNormalQuery.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompany_Export")) { this.htButtonNormalExport.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompany_New")) { this.htButtonNormalNew.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompany_Modify")) { this.htButtonNormalModify.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompany_Delete")) { this.htButtonNormalDelete.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompany_ResetPWD")) { this.htButtonNormalResetPWD.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompany_ShowCode")) { this.htButtonNormalShowCode.Enabled = false; }

            // If the company types cannot be loaded, the error is shown and the method returns
            // before FillData, so the grid is never bound on open.
            try
            {
                _listCompanyType = _BLLCompanyType.GetModelAll();
            }
            catch(Exception exp)
            {
                WriteMsg(exp.Message, true);
                return;
            }

            //数据
            FillData();
        }

        /// <summary>
        /// Clears any message, rebuilds the query and sort lists from the current control values,
        /// then hands off to QueryPage. Blank text boxes and unchecked date boxes add no condition.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            //查询条件参数
            _listQuery.Clear();
            _listSort.Clear();
            HTQueryField qField = null;
            HTSortField sField = null;

            //数据查询条件
            if (this.htCheckBoxCreateDay.Checked)
            {
                // Each checked date field gets a pair of AND conditions: on or after the start
                // picker's day, and before the day after the end picker's day. For example, an end
                // picker showing day D gives an exclusive bound of D+1, so every time on day D is
                // included.
                qField = _BLLModel.GetQueryField("CreateDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.大于等于,
                    this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.小于,
                    this.htDateTimePickerEndDay.Value.Date.AddDays(1).ToString("yyyy-MM-dd"), false));
            }
            // Checking several date boxes ANDs their ranges, and all of them use the same two
            // pickers.
            if (this.htCheckBoxModifyDay.Checked)
            {
                qField = _BLLModel.GetQueryField("ModifyDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.大于等于,
                    this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.小于,
                    this.htDateTimePickerEndDay.Value.Date.AddDays(1).ToString("yyyy-MM-dd"), false));
            }
            if (this.htCheckBoxStartDay.Checked)
            {
                qField = _BLLModel.GetQueryField("StartDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.大于等于,
                    this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.小于,
                    this.htDateTimePickerEndDay.Value.Date.AddDays(1).ToString("yyyy-MM-dd"), false));
            }
            if (this.htCheckBoxEndDay.Checked)
            {
                qField = _BLLModel.GetQueryField("EndDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.大于等于,
                    this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.小于,
                    this.htDateTimePickerEndDay.Value.Date.AddDays(1).ToString("yyyy-MM-dd"), false));
            }
            if (this.htTextBoxCompanyName.Text.Trim() != "")
            {
                qField = _BLLModel.GetQueryField("CompanyName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.包含,
                    this.htTextBoxCompanyName.Text.Trim(), false));
            }
            // The link text is matched against three fields. After the first condition they are
            // joined with 或. The second argument is true on the first of the three and the last
            // argument is true on the third, the same pattern the operator filter below uses for
            // its pair.
            if (this.htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                qField = _BLLModel.GetQueryField("Linker");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, true, qField, HTQueryOperator.包含,
                    this.htTextBoxLinkInfo.Text.Trim(), false));
                qField = _BLLModel.GetQueryField("LinkInfo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, qField, HTQueryOperator.包含,
                    this.htTextBoxLinkInfo.Text.Trim(), false));
                qField = _BLLModel.GetQueryField("Address");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, qField, HTQueryOperator.包含,
                    this.htTextBoxLinkInfo.Text.Trim(), true));
            }
            if (this.htTextBoxCompanyType.Text.Trim() != "")
            {
                qField = _BLLModel.GetQueryField("CompanyTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.包含,
                    this.htTextBoxCompanyType.Text.Trim(), false));
            }
            // The operator text matches either the creator or the last modifier, using the same
            // two-entry flag pattern as the link filter.
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                qField = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, true, qField, HTQueryOperator.包含,
                    this.htTextBoxOprt.Text.Trim(), false));
                qField = _BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, qField, HTQueryOperator.包含,
                    this.htTextBoxOprt.Text.Trim(), true));
            }
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                qField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.包含,
                    this.textBoxTextRemark.Text.Trim(), false));
            }

            //排序字段设置
            sField = _BLLModel.GetSortField("ModifyDay");
            // Results are always sorted by modification time, newest first. This is the only sort
            // key.
            _listSort.Add(new HTSortInfo(sField, HTQuerySortType.降序));

            //查询数据
            QueryPage();
        }

        /// <summary>
        /// Rebinds the grid to a new BindingCollection over _listModel and sets fixed grid
        /// behaviour. It then configures each known column by property name and sets their display
        /// order. Every callback that changes the list calls it afterwards.
        /// </summary>
        private void FillData()
        {
            //数据表格
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.AutoGenerateColumns = true;
            // The grid is bound first to an empty collection while AutoGenerateColumns is true,
            // and only then to the real list. Generation is switched off once the columns exist.
            List<HRCompanyInfo> list = new List<HRCompanyInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<HRCompanyInfo>(list);
            this.htDataGridView1.DataSource = new BindingCollection<HRCompanyInfo>(_listModel);
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; ;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            // 隐藏多余列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            DataGridViewColumn column;
            // 数据填充
            column = this.htDataGridView1.Columns["CompanyName"];
            // Each column below is read-only with a fixed width. Date-only fields use a yyyy-MM-dd
            // format, and the creation and modification times also show hours, minutes and
            // seconds.
            column.HeaderText = "公司名称";
            column.Width = 180;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["CompanyTypeName"];
            column.HeaderText = "公司类型";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["StartDay"];
            column.HeaderText = "生效日期";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["EndDay"];
            column.HeaderText = "失效日期";
            column.Width = 100;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["IsCheck"];
            column.HeaderText = "需审核？";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["IntervalLimit"];
            column.HeaderText = "生成间隔";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["DayLimit"];
            column.HeaderText = "日限制";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["WeekLimit"];
            column.HeaderText = "周限制";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["MonthLimit"];
            column.HeaderText = "月限制";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["Linker"];
            column.HeaderText = "联系人";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["LinkInfo"];
            column.HeaderText = "联系方式";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["Address"];
            column.HeaderText = "地址";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["CreateBy"];
            column.HeaderText = "创建人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["CreateDay"];
            column.HeaderText = "创建时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["ModifyBy"];
            column.HeaderText = "修改人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["ModifyDay"];
            column.HeaderText = "修改时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = this.htDataGridView1.Columns["Remark"];
            column.HeaderText = "备注";
            column.Width = 300;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 调整列的显示位置
            List<string> listCols = new List<string>();
            listCols.Add("CompanyTypeName");
            listCols.Add("CompanyName");
            listCols.Add("StartDay");
            listCols.Add("EndDay");
            listCols.Add("IsCheck");
            listCols.Add("IntervalLimit");
            listCols.Add("DayLimit");
            listCols.Add("WeekLimit");
            listCols.Add("MonthLimit");
            listCols.Add("Linker");
            listCols.Add("LinkInfo");
            listCols.Add("Address");
            listCols.Add("CreateBy");
            listCols.Add("CreateDay");
            listCols.Add("ModifyBy");
            listCols.Add("ModifyDay");
            listCols.Add("Remark");
            int ii = 0;
            foreach (string col in listCols)
            {
                // Gives consecutive display indexes 0 through 16 to the 17 names in the list.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, col, ii++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Opens the edit dialog in add mode with the company type list. On OK, the returned model
        /// is appended to the current page's list without requerying, so it appears even if it
        /// would not match the active filter. The row is then reselected by its SysID and other
        /// windows are notified.
        /// </summary>
        private void NewData()
        {
            HTFrmHRCompany01 frmNew = new HTFrmHRCompany01();
            frmNew._WinStatus = WinStatus.添加;
            frmNew._listType = _listCompanyType; 
            if (frmNew.ShowDialog() == DialogResult.OK)
            {
                _listModel.Add(frmNew._model);
                FillData();
                // 行定位
                PointToDataGrid(frmNew._model.SysID.ToString());

                // 通知刷新
                NoticeTo((int)HTUpdateCode.Win_HRCompany_Change, null, null);
            }
        }

        /// <summary>
        /// Edits the grid's current row. A null DataSource or an empty binding list returns early,
        /// which covers the state before any data is bound. The dialog receives the model taken
        /// from the binding manager.
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            HRCompanyInfo model = (HRCompanyInfo)bmb.Current;
            HTFrmHRCompany01 frmModify = new HTFrmHRCompany01();
            frmModify._WinStatus = WinStatus.修改;
            frmModify._listType = _listCompanyType;
            frmModify._model = model;
            if (frmModify.ShowDialog() == DialogResult.OK)
            {
                // After OK, the grid is rebound from _listModel and the edited row is reselected
                // by SysID. No requery runs.
                FillData();
                // 行定位
                PointToDataGrid(model.SysID.ToString());

                // 通知刷新
                NoticeTo((int)HTUpdateCode.Win_HRCompany_Change, null, null);
            }
        }

        /// <summary>
        /// Deletes the current row after an OK/Cancel confirmation. The local list and the grid
        /// change only after the store reports success, and other windows are notified only then.
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            HRCompanyInfo model = (HRCompanyInfo)bmb.Current;
            string strMsg = "";

            // 属性检测
            strMsg = "将要删除会员  " + model.CompanyName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // On a false result, strMsg still holds the confirmation text, and that text is
                // what gets shown as the error. An exception shows its own message instead. Either
                // way the local list is left as it was.
                if (!_BLLModel.Delete(model))
                {
                    WriteMsg(strMsg, true);
                    return;
                }
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // 本地列表删除
            _listModel.Remove(model);
            // 刷新数据
            FillData();
            WriteMsg("删除成功！", false);

            // 通知刷新
            NoticeTo((int)HTUpdateCode.Win_HRCompany_Change, null, null);
        }

        /// <summary>
        /// Resets the password of the current row's company with no confirmation prompt. Only an
        /// exception is treated as failure, and the grid is not rebound afterwards.
        /// </summary>
        private void ChgPWD()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            HRCompanyInfo model = (HRCompanyInfo)bmb.Current;
            string strMsg = "";

            try
            {
                _BLLModel.ResetPWD(model);
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }
            strMsg = "重置密码成功！";
            WriteMsg(strMsg, false);
        }

        /// <summary>
        /// Opens the code dialog modally for the current row and disposes it once the dialog is
        /// closed.
        /// </summary>
        private void ShowCode()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            HRCompanyInfo model = (HRCompanyInfo)bmb.Current;

            HTFrmHRCompany02 frm = new HTFrmHRCompany02();
            frm._model = model;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void ExportData()
        {
            this.htDataGridView1.Export();
        }

        /// <summary>
        /// Called from outside the form. It runs the base refresh first, then requeries while
        /// trying to keep the current selection.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// Uses the given SysID, or else the current row's SysID, then requeries from the current
        /// control values. Because QueryData always returns to page 1, a row that was on a later
        /// page is not found and the selection stays where the rebind left it.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    // Reads the SysID cell of the current row. The grid must have a SysID column
                    // for this to work.
                    strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            QueryData();
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// Searches the rows in order and sets the binding position to the first row whose SysID
        /// text matches. This moves the current row and returns; with no match, nothing changes.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int ii = 0; ii < this.htDataGridView1.Rows.Count; ii++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[ii].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = ii;
                    return;
                }
            }
        }

        #region 基本功能
        /// <summary>
        /// These handlers only forward to the action methods, so each action can also be called
        /// from code without an event.
        /// </summary>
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

        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void htButtonNormalChgPWD_Click(object sender, EventArgs e)
        {
            ChgPWD();
        }

        private void htButtonNormalShowCode_Click(object sender, EventArgs e)
        {
            ShowCode();
        }

        /// <summary>
        /// Double-click edits only when the operator has the Modify permission, matching the button
        /// disabled in OpenWin.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.htButtonNormalModify.Enabled)
            {
                ModifyData();
            }
        }

        #endregion

    }
}
