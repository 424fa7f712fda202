/*
 * Shows company employee records in a paged grid, filtered by the left-hand panel and acted on by
 * the toolbar buttons. The constructor wires the buttons and resets filters and paging through
 * InitWin. OpenWin then logs entry, disables buttons the operator lacks rights for, and binds the
 * still-empty list. QueryData builds _listQuery and _listSort from the filter controls. QueryPage
 * counts the matches and sizes the pager, and ChgPage fetches one page into _listModel and hands
 * it to FillData, which binds and lays out the grid. Each row action reads the current binding
 * position, checks the row's state, calls the BLL and rebinds _listModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmHRCompanyEmp : HTBaseWin03
    {
        //设置查询条件
        private List<HRCompanyEmpInfo> _listModel = new List<HRCompanyEmpInfo>();
        /// <summary>
        /// Single shared BLL instance used for counting, paging, query and sort field lookup, and
        /// for every row action in this form.
        /// </summary>
        private BLLHRCompanyEmp _BLLModel = BLLHRCompanyEmp.GetInstance();

        /// <summary>
        /// Writes the entry log line in OpenWin.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the per-function permission checks in OpenWin.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Filter conditions from the last QueryData. ChgPage reuses them on every page change, so
        /// paging keeps the last query's filter even after the filter controls are edited, until
        /// the query runs again.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        /// <summary>
        /// Sort order from the last QueryData, which is always EmpNo ascending.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();

        /// <summary>
        /// Matching row count from the last QueryPage.
        /// </summary>
        private int _nQueryTotal;
        /// <summary>
        /// Rows per page, reread from HTGlobalInfo.gnPageSize on each QueryPage. It is the divisor
        /// there, so a zero value would throw.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Page count rounded up, and 0 when nothing matches.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// Current page after ChgPage clamps it. The link handlers step it before calling ChgPage.
        /// </summary>
        private int _nPageIndex;

        /// <summary>
        /// 装载函数
        /// </summary>
        public HTFrmHRCompanyEmp()
        {
            // Must run before the wiring below, because it creates the controls being subscribed
            // to.
            InitializeComponent();

            //按钮的事件处理
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);
            this.htButtonNormalSetManager.Click += new System.EventHandler(this.htButtonNormalSetManager_Click);
            this.htButtonNormalSetNotManager.Click += new System.EventHandler(this.htButtonNormalNotManager_Click);
            this.htButtonNormalCheck.Click += new System.EventHandler(this.htButtonNormalCheck_Click);
            this.htButtonNormalDongJie.Click += new System.EventHandler(this.htButtonNormalDongJie_Click);
            this.htButtonNormalJieDong.Click += new System.EventHandler(this.htButtonNormalJieDong_Click);

            //初始化窗口
            InitWin();

            //打开窗口
            OpenWin();
        }

        /// <summary>
        /// 初始化页
        /// </summary>
        private void InitPage()
        {
            //页事件处理
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelFirstPage_LinkClicked);
            // These subscriptions live in InitPage, which InitWin calls once. Calling it again
            // would subscribe each handler twice and load every page twice per click.
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(this.htNumericUpDownPageIndex_KeyDown);

            //首页
            this.htLinkLabelFirstPage.Enabled = false;
            // Every link starts disabled. ChgPage later enables them from the page count.
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            // Maximum 1 holds the box at 1 until QueryPage sets the real page count.
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询总页数
        /// </summary>
        private void QueryPage()
        {
            //取记录数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            // Page size is taken fresh on each query, so a changed global setting applies from the
            // next query on.
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division rounds down and the remainder check rounds up. For example, 45 rows
            // at 20 per page give 45 / 20 = 2 with remainder 5, so 3 pages, while 40 rows give
            // exactly 2.
            _nPageCount = _nQueryTotal / _nPageSize;
            if ((_nQueryTotal % _nPageSize) > 0)
            {
                _nPageCount++;
            }

            //页码
            this.htNumericUpDownPageIndex.Minimum = 1;
            // With no matches _nPageCount is 0, below the Minimum of 1 just set; NumericUpDown
            // then lowers Minimum to the new Maximum.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            //选择第一页
            ChgPage(1);
        }

        /// <summary>
        /// 页转换
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // ChgPage is the single place that loads a page. It clamps the requested index, sets
            // the link states and the page label, fetches the page with the stored query and sort
            // lists, and rebinds the grid.
            _nPageIndex = nPageIndex;

            // The lower bound is applied before the upper one, so with 0 pages the index ends at
            // 0, not 1. A request for page 1 stays 1, is then cut to _nPageCount = 0, and the
            // label reads 0 / 0.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are reset to disabled, then re-enabled only where the conditions below
            // hold, so no state carries over from the previous page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            // Jumping needs at least one page to go to.
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }

            // On page 1, or page 0 with no results, first and previous stay disabled.
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }

            // For example, page 3 of 3 disables next and last, while page 2 of 3 enables all four
            // links.
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            //页信息
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //取当前页显示内容
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            
            // The grid is rebound only after _listModel has been replaced by the fetch above.
            FillData();
        }
        /// <summary>
        /// The four link handlers only set or step _nPageIndex and leave the range check to
        /// ChgPage. The links are also disabled at the ends, so a step past a bound can only reach
        /// ChgPage through its clamp.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reachable only while the link is enabled, that is, when _nPageIndex is above 1.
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
            // Uses the page count from the last QueryPage; it does not recount.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box is bounded by the Minimum and Maximum that QueryPage set, and ChgPage clamps
            // the value again anyway.
            int nPageIndexInput = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // Asking for the page already shown does nothing, so no fetch is made.
            if (nPageIndexInput != _nPageIndex)
            {
                this.ChgPage(nPageIndexInput);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter, and reloads only when Value differs
            // from the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndexInput = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndexInput != _nPageIndex)
            {
                this.ChgPage(nPageIndexInput);
            }
        }

        #region 数据处理

        #region 加载和关闭

        //加载
        private void InitWin()
        {
            //初始化页
            InitPage();

            //创建时间
            this.htCheckBoxCreateDay.Checked = false;
            // Both date filters start unticked, so QueryData ignores the pickers until a box is
            // ticked.
            this.htCheckBoxModifyDay.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker starts at today 23:59:59, which is midnight tomorrow minus one
            // second. QueryData formats both pickers as yyyy-MM-dd, so only the date part reaches
            // the query.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxCompany.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";

            //状态
            List<DictionaryEntry> listDic = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTCompanyEmpStatus));
            // A blank first entry lets the user choose no status. QueryData then sees empty Text
            // and adds no status condition.
            listDic.Insert(0, new DictionaryEntry("", ""));
            // The list shows each entry's Key, and SelectedValue returns its Value, which is the
            // value the status filter compares against.
            this.htComboBoxEmpStatus.DisplayMember = "Key";
            this.htComboBoxEmpStatus.ValueMember = "Value";
            this.htComboBoxEmpStatus.DataSource = listDic;
            // DropDownList blocks free typing, so Text is always one of the listed keys or the
            // blank entry.
            this.htComboBoxEmpStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is the blank entry, meaning no status filter.
            if (this.htComboBoxEmpStatus.Items.Count > 0)
            {
                this.htComboBoxEmpStatus.SelectedIndex = 0;
            }
        }

        //打开
        private void OpenWin()
        {
            //打开日志
            String strLog = "进入窗口 ★企业员工管理";
            // Entry into the window is logged before any permission check, so it is recorded even
            // for an operator with no rights here.
            _BLLLog.Add(strLog, HTLogType.M, "");

            //查询权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompanyEmp_Query"))
            {
                // Each function code is checked for the logged-in operator's id. A missing right
                // only disables the matching button, and nothing in this class enables one again.
                this.htButtonNormalQuery.Enabled = false;
            }
            //导出权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompanyEmp_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }

            //设置管理员权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompanyEmp_SetManager"))
            {
                this.htButtonNormalSetManager.Enabled = false;
            }

            //撤消管理员权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompanyEmp_SetNotManager"))
            {
                this.htButtonNormalSetNotManager.Enabled = false;
            }

            //审核权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompanyEmp_Check"))
            {
                this.htButtonNormalCheck.Enabled = false;
            }

            //冻结权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompanyEmp_DongJie"))
            {
                this.htButtonNormalDongJie.Enabled = false;
            }

            //解冻权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCompanyEmp_JieDong"))
            {
                this.htButtonNormalJieDong.Enabled = false;
            }

            //填充数据
            FillData();
        }

        #endregion

        //查询数据
        //查询时，把每种参数都代入
        private void QueryData()
        {
            // Clears any message left by a previous action.
            WriteMsg("");

            // Both lists are rebuilt from scratch, so conditions from the previous query never
            // carry over. Page changes reuse what is built here.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField HTQueryField = null;

            // The create-day box filters on the RegTime field. If both date boxes are ticked, both
            // ranges are added and joined with AND, using the same start and end dates.
            if (this.htCheckBoxCreateDay.Checked)
            {
                HTQueryField = _BLLModel.GetQueryField("RegTime");
                // Dates go in as yyyy-MM-dd strings, so the time set on the end picker is dropped.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.GreaterThanOrEqualTo, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.LessThanOrEqualTo, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (this.htCheckBoxModifyDay.Checked)
            {
                HTQueryField = _BLLModel.GetQueryField("ModifyDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.GreaterThanOrEqualTo, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.LessThanOrEqualTo, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // One text box searches employee number, name and department. The three Contain
            // conditions are chained with OR. The first is flagged true in its second argument and
            // the last true in its final argument, and the first joins the earlier conditions with
            // AND.
            if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                HTQueryField = _BLLModel.GetQueryField("EmpNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, HTQueryField, HTQueryOperator.Contain, this.htTextBoxEmpInfo.Text.Trim(), false));
                HTQueryField = _BLLModel.GetQueryField("EmpName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, HTQueryField, HTQueryOperator.Contain, this.htTextBoxEmpInfo.Text.Trim(), false));
                HTQueryField = _BLLModel.GetQueryField("Department");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, HTQueryField, HTQueryOperator.Contain, this.htTextBoxEmpInfo.Text.Trim(), true));
            }
            // Link info, company and remark each add one Contain match on the trimmed text, joined
            // with AND.
            if (this.htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                HTQueryField = _BLLModel.GetQueryField("LinkInfo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.Contain, this.htTextBoxLinkInfo.Text.Trim(), false));
            }
            // This tests the displayed Text, so the blank entry adds nothing. Otherwise the
            // selected entry's Value is compared for equality, converted to a string.
            if (this.htComboBoxEmpStatus.Text.Trim().Length > 0)
            {
                HTQueryField = _BLLModel.GetQueryField("EmpStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.EqualTo, Convert.ToString(this.htComboBoxEmpStatus.SelectedValue), false));
            }
            if (this.htTextBoxCompany.Text.Trim() != "")
            {
                HTQueryField = _BLLModel.GetQueryField("CompanyName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.Contain, this.htTextBoxCompany.Text.Trim(), false));
            }

            // Operator text matches either the creator or the last modifier, using the same
            // flagged OR pairing as the employee search.
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                HTQueryField = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, HTQueryField, HTQueryOperator.Contain, this.htTextBoxOprt.Text.Trim(), false));
                HTQueryField = _BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, HTQueryField, HTQueryOperator.Contain, this.htTextBoxOprt.Text.Trim(), true));
            }

            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                HTQueryField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, HTQueryField, HTQueryOperator.Contain, this.textBoxTextRemark.Text.Trim(), false));
            }

            // Sort is fixed to employee number ascending.
            HTSortField hTSortField = _BLLModel.GetSortField("EmpNo");
            _listSort.Add(new HTSortInfo(hTSortField, HTQuerySortType.ASC));

            // QueryPage recounts the matches and always returns to page 1.
            QueryPage();
        }

        //填充数据
        private void FillData()
        {
            // The rebind and all column setup sit between BeginInit and EndInit on the grid.
            this.htDataGridView1.BeginInit();

            // Columns are generated from HRCompanyEmpInfo during binding. Generation is switched
            // off again below so the configured columns stay as set.
            this.htDataGridView1.AutoGenerateColumns = true;

            List<HRCompanyEmpInfo> listHRCompanyEmpInfo = new List<HRCompanyEmpInfo>();
            // An empty collection is bound first and then the page list, so the grid always
            // rebinds from a new BindingCollection, even when _listModel is the same list as
            // before.
            this.htDataGridView1.DataSource = new BindingCollection<HRCompanyEmpInfo>(listHRCompanyEmpInfo);

            // _listModel is empty until the first query, so the grid opened from OpenWin shows no
            // rows.
            this.htDataGridView1.DataSource = new BindingCollection<HRCompanyEmpInfo>(_listModel);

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
            this.htDataGridView1.MultiSelect = false; //不允许多选
            this.htDataGridView1.ColumnHeadersHeight = 28;


            // A visible SysID column triggers hiding every column, SysID included. Each name
            // looked up below must match a generated column, because the indexer returns null for
            // an unknown name and the next property access would throw.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn dgvc in this.htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }

            DataGridViewColumn dgvField;

            // Every listed column gets a fixed width, is read-only and wraps its text. Text
            // columns are left-aligned; status, flag and timestamp columns are centred.
            dgvField = this.htDataGridView1.Columns["EmpNo"];
            dgvField.HeaderText = "工号";
            dgvField.Width = 100;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["EmpName"];
            dgvField.HeaderText = "姓名";
            dgvField.Width = 120;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["CompanyName"];
            dgvField.HeaderText = "公司";
            dgvField.Width = 180;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["EmpStatusName"];
            dgvField.HeaderText = "状态";
            dgvField.Width = 80;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // IsManager and EmpSex show the generated cell as is, under a header phrased as a yes
            // or no question.
            dgvField = this.htDataGridView1.Columns["IsManager"];
            dgvField.HeaderText = "管理员？";
            dgvField.Width = 80;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["Department"];
            dgvField.HeaderText = "部门";
            dgvField.Width = 120;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["EmpSex"];
            dgvField.HeaderText = "男？";
            dgvField.Width = 60;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["EmpIDNo"];
            dgvField.HeaderText = "身份证号";
            dgvField.Width = 120;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["LinkInfo"];
            dgvField.HeaderText = "联系方式";
            dgvField.Width = 120;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            dgvField = this.htDataGridView1.Columns["CreateBy"];
            dgvField.HeaderText = "创建人";
            dgvField.Width = 140;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["CreateDay"];
            dgvField.HeaderText = "创建时间";
            dgvField.Width = 150;
            dgvField.ReadOnly = true;
            // Creation and modification times are shown to the second.
            dgvField.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["ModifyBy"];
            dgvField.HeaderText = "修改人";
            dgvField.Width = 140;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["ModifyDay"];
            dgvField.HeaderText = "修改时间";
            dgvField.Width = 150;
            dgvField.ReadOnly = true;
            dgvField.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvField = this.htDataGridView1.Columns["Remark"];
            dgvField.HeaderText = "备注";
            dgvField.Width = 300;
            dgvField.ReadOnly = true;
            dgvField.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvField.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //列序
            List<string> listColName = new List<string>();
            // The order of this list is the display order. Each name's index becomes its column's
            // DisplayIndex, so CompanyName gets 0 and Remark gets 13.
            listColName.Add("CompanyName");
            listColName.Add("Department");
            listColName.Add("EmpNo");
            listColName.Add("EmpName");
            listColName.Add("EmpStatusName");
            listColName.Add("IsManager");
            listColName.Add("EmpSex");
            listColName.Add("EmpIDNo");
            listColName.Add("LinkInfo");

            listColName.Add("CreateBy");
            listColName.Add("CreateDay");
            listColName.Add("ModifyBy");
            listColName.Add("ModifyDay");
            listColName.Add("Remark");

            int i = 0;
            foreach (string sFieldName in listColName)
            {
                // i++ passes the current index, then advances it for the next name.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, sFieldName, i++);
            }

            this.htDataGridView1.EndInit();
        }

        //置为管理员
        private void SetManager()
        {
            // The five row actions share one pattern. Each clears the message and stops if nothing
            // is bound or the page is empty. It then takes the current row from the
            // BindingContext, rejects it if its state does not fit, calls the BLL and reports the
            // result.
            WriteMsg("");

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            // BindingContext hands back the manager the grid itself uses, so Current is the row
            // the user selected.
            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];

            // On an empty page there is no current item, so nothing is done and no message is
            // shown.
            if (bindingManagerBase.Count == 0)
            {
                return;
            }

            HRCompanyEmpInfo hRCompanyEmpInfo = (HRCompanyEmpInfo)bindingManagerBase.Current;

            string strResult = "";

            // A row that is already a manager is reported as an error, and the BLL is not called.
            if (hRCompanyEmpInfo.IsManager)
            {
                strResult = "已是管理员！";

                WriteMsg(strResult, true);

                return;
            }

            // Any exception from the BLL becomes the message text, and the grid is left untouched.
            try
            {
                _BLLModel.SetManager(hRCompanyEmpInfo);
            }
            catch (Exception ex)
            {
                strResult = ex.Message;

                WriteMsg(strResult, true);

                return;
            }

            strResult = "置为管理员成功！";

            WriteMsg(strResult);

            // FillData rebinds the existing _listModel without a new query, so the grid shows the
            // same row objects that were passed to the BLL.
            FillData();
        }

        //撤消管理员
        private void NotManager()
        {
            WriteMsg("");

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];

            if (bindingManagerBase.Count == 0)
            {
                return;
            }

            HRCompanyEmpInfo hRCompanyEmpInfo = (HRCompanyEmpInfo)bindingManagerBase.Current;

            string strResult = "";

            // Mirrors SetManager: only a current manager can be demoted.
            if (!hRCompanyEmpInfo.IsManager)
            {
                strResult = "不是管理员！";

                WriteMsg(strResult, true);

                return;
            }

            try
            {
                _BLLModel.SetNotManager(hRCompanyEmpInfo);
            }
            catch (Exception ex)
            {
                strResult = ex.Message;

                WriteMsg(strResult, true);

                return;
            }

            strResult = "撤消管理员成功！";

            WriteMsg(strResult);

            // Same rebind as in SetManager, with no new query.
            FillData();
        }

        //审核数据
        private void CheckData()
        {
            WriteMsg("");

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];

            if (bindingManagerBase.Count == 0)
            {
                return;
            }

            HRCompanyEmpInfo hRCompanyEmpInfo = (HRCompanyEmpInfo)bindingManagerBase.Current;

            string strResult = "";

            // Only a row whose EmpStatus equals HTCompanyEmpStatus.TJSH can be checked. Every
            // other status is reported as already checked.
            if (hRCompanyEmpInfo.EmpStatus != Convert.ToInt32(HTCompanyEmpStatus.TJSH))
            {
                strResult = "已审核！";

                WriteMsg(strResult, true);

                return;
            }

            try
            {
                _BLLModel.Check(hRCompanyEmpInfo);
            }
            catch (Exception ex)
            {
                strResult = ex.Message;

                WriteMsg(strResult, true);

                return;
            }

            strResult = "审核成功！";

            WriteMsg(strResult);

            FillData();
        }

        //冻结数据
        private void DongJieData()
        {
            WriteMsg("");

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];

            if (bindingManagerBase.Count == 0)
            {
                return;
            }

            HRCompanyEmpInfo hRCompanyEmpInfo = (HRCompanyEmpInfo)bindingManagerBase.Current;

            string strResult = "";

            // Only a row in the ZC status can be frozen; any other status is rejected with a
            // message.
            if (hRCompanyEmpInfo.EmpStatus != Convert.ToInt32(HTCompanyEmpStatus.ZC))
            {
                strResult = "员工状态不为正常，不可冻结！";

                WriteMsg(strResult, true);

                return;
            }

            try
            {
                _BLLModel.DongJie(hRCompanyEmpInfo);
            }
            catch (Exception ex)
            {
                strResult = ex.Message;

                WriteMsg(strResult, true);

                return;
            }

            strResult = "冻结成功！";

            WriteMsg(strResult);

            FillData();
        }

        //解冻数据
        private void JieDongData()
        {
            WriteMsg("");

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];

            if (bindingManagerBase.Count == 0)
            {
                return;
            }

            HRCompanyEmpInfo hRCompanyEmpInfo = (HRCompanyEmpInfo)bindingManagerBase.Current;

            string strResult = "";

            // Only a row in the DJ status can be unfrozen; any other status is rejected with a
            // message.
            if (hRCompanyEmpInfo.EmpStatus != Convert.ToInt32(HTCompanyEmpStatus.DJ))
            {
                strResult = "员工状态不为冻结，不可解冻！";

                WriteMsg(strResult, true);

                return;
            }

            try
            {
                _BLLModel.JieDong(hRCompanyEmpInfo);
            }
            catch (Exception ex)
            {
                strResult = ex.Message;

                WriteMsg(strResult, true);

                return;
            }

            strResult = "解冻成功！";

            WriteMsg(strResult);

            FillData();
        }

        //导出数据
        private void ExportData()
        {
            // The grid does the export itself, over whatever it currently holds.
            htDataGridView1.Export();
        }

        //刷新
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is queried again with the current filter
            // controls.
            base.RefreshWin();

            RefreshData();
        }

        //刷新数据
        private void RefreshData(string strDataGridValue = "")
        {
            // The row to reselect is the one passed in or, failing that, the grid's current row.
            // It is remembered by SysID because the query replaces the data.
            string strSysID = "";

            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                // Read before QueryData, because the requery rebinds the grid and discards the
                // current row.
                strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // The requery restarts at page 1, using the filter as the controls show it now.
            QueryData();

            // Reselects the remembered row if it appears on that first page.
            PointToDataGrid(strSysID);
        }

        //定位
        private void PointToDataGrid(string strSysID)
        {
            // A linear search over the rows of the current page only. If no row matches, the
            // position stays where the rebind left it.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position also moves the grid's current row, so the next
                    // row action acts on it.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    // The first matching row wins.
                    break;
                }
            }
        }

        #endregion

        #region 按钮事件

        //查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each button handler only delegates. A button disabled in OpenWin cannot be clicked,
            // so its handler never runs.
            QueryData();
        }

        //导出
        private void htButtonNormalExport_Click(object sender, System.EventArgs e)
        {
            ExportData();
        }

        //冻结
        private void htButtonNormalDongJie_Click(object sender, System.EventArgs e)
        {
            DongJieData();
        }

        //解冻
        private void htButtonNormalJieDong_Click(object sender, System.EventArgs e)
        {
            JieDongData();
        }

        //审核
        private void htButtonNormalCheck_Click(object sender, System.EventArgs e)
        {
            CheckData();
        }

        //撤消管理员
        private void htButtonNormalNotManager_Click(object sender, EventArgs e)
        {
            NotManager();
        }

        //设置管理员
        private void htButtonNormalSetManager_Click(object sender, EventArgs e)
        {
            SetManager();
        }

        #endregion
    }
}
