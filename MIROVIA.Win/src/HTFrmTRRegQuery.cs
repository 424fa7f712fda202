/*
 * Lets an operator search class-attendance records, page through them in a grid, and act on the
 * selected row: reprint its slip, change its trainer, or reverse it. The constructor first wires
 * the buttons and then calls InitWin and OpenWin. InitWin resets the pager and the filter
 * defaults. OpenWin logs the visit, disables buttons the operator may not use, and creates the
 * query and sort lists plus the field metadata. QueryData rebuilds those lists from the filter
 * inputs, QueryPage counts matches and sizes the pager, and ChgPage fetches one page into
 * _listModel before FillData binds and formats it. Row actions read the selected record through
 * the form's BindingContext for the grid's data source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
	/// <summary>
	/// 中文类名：上课查询窗口
	/// </summary>
	public partial class HTFrmTRRegQuery : HTBaseWin03
	{
		/// <summary>
		/// 当前页数据
		/// </summary>
		private List<TRTrainRegInfo> _listModel;
		/// <summary>
		/// BLL实体
		/// </summary>
		private BLLTRTrainReg _BLLModel = BLLTRTrainReg.GetInstance ();
        /// <summary>
        /// Data access and service singletons for members, operators, courses, the activity log,
        /// operator permissions and slip printing.
        /// </summary>
        private BLLHREmp _BLLHREmp = BLLHREmp.GetInstance();
        private BLLMngOprt _BLLOprt = BLLMngOprt.GetInstance();
        private BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Filter conditions, rebuilt by each QueryData and reused by every page fetch, so paging
        /// keeps the last query's filter even if the inputs have since been edited.
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        /// <summary>
        /// Sort list; after QueryData it holds only RegTime descending.
        /// </summary>
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// Query field metadata from the BLL, looked up by key in GetQueryField.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Sort field metadata from the BLL, looked up by key in GetSortField.
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// Row count from the last GetModelCount call; shown in the page label.
        /// </summary>
        private int _nQueryTotal;
        /// <summary>
        /// Copied from the global page size on each QueryPage, so a changed setting applies from
        /// the next query.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Ceiling of total divided by page size; 0 when nothing matches.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// Current 1-based page. It ends at 0 when the page count is 0, because ChgPage applies the
        /// upper clamp last.
        /// </summary>
        private int _nPageIndex;

        #region 构造函数
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public HTFrmTRRegQuery()
        {
            // The designer code creates the controls, so it must run before any handler is
            // attached below.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalRePrint.Click += new EventHandler(htButtonNormalRePrint_Click);
            this.htButtonNormalCounter.Click += new EventHandler(htButtonNormalCounter_Click);
            this.htButtonNormalChgTrainer.Click += new EventHandler(htButtonNormalChgTrainer_Click);

            // OpenWin creates _listQuery and _listSort, which QueryData only clears; no query can
            // run before this constructor returns.
            this.InitWin();
            this.OpenWin();
        }
        #endregion

        #region 翻页
        /// <summary>
        /// Attaches the pager handlers once and leaves every pager control disabled with an empty
        /// label until the first query.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;
            // Value is reset to 1 before Maximum is set to 1, so the value is already inside the
            // new range when the selector is locked to a single page.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts the matching rows with the current filter, derives the page count, and always
        /// lands on page 1.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            _nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division plus one extra page for any remainder: 45 rows at 20 per page gives
            // 2 and then 3; 40 rows gives exactly 2. The page size is taken to be positive here.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            this.htNumericUpDownPageIndex.Minimum = 1;
            // Keeps the jump selector from going past the last page.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            this.ChgPage(1);
        }

        /// <summary>
        /// Clamps the requested page, enables the pager links for that position, updates the label,
        /// and loads that page into the grid.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }

            // The upper clamp runs after the lower one. A request for 5 of 3 pages becomes 3, and
            // with 0 pages a request for 1 becomes 0.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // Everything is disabled first and then re-enabled by position. On page 2 of 3 all
            // four arrows are enabled; on page 1 of 1 only the jump link is enabled.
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

            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                                     + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Uses the same query and sort lists that produced the count, so the rows match the
            // totals shown in the label.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            this.FillData();
        }

        /// <summary>
        /// Each pager handler sets _nPageIndex and calls ChgPage. ChgPage assigns and clamps the
        /// index again, so the clamp is what keeps it in range.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            this.ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This link is disabled on page 1. If it ever fires there, index 0 is clamped back to
            // 1.
            _nPageIndex = _nPageIndex - 1;
            this.ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageIndex + 1;
            this.ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            this.ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The selector's Minimum and Maximum bound the value, and an unchanged page is not
            // reloaded.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                this.ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter in the selector jumps, and only when the value differs from the current
            // page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                this.ChgPage(nPageIndex);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Runs once from the constructor, before OpenWin, so no query or permission state exists
        /// yet.
        /// </summary>
        private void InitWin()
        {
            this.InitPage();

            // The date filter is off by default. When it is switched on, the range covers today
            // from 00:00:00 to 23:59:59.
            this.htCheckBoxRegTime.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // 类型 HTTrainRegType
            List<DictionaryEntry> listValue = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTTrainRegType));
            // The blank first entry stands for "any type". QueryData skips the type condition
            // while the combo shows empty text. Key holds the displayed description and Value
            // holds the enum value.
            listValue.Insert(0, new DictionaryEntry("", ""));
            this.htComboBoxRegType.DisplayMember = "Key";
            this.htComboBoxRegType.ValueMember = "Value";
            this.htComboBoxRegType.DataSource = listValue;
            // DropDownList allows only listed entries, so a typed value can never reach the
            // SelectedValue conversion in QueryData.
            this.htComboBoxRegType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (this.htComboBoxRegType.Items.Count > 0)
            {
                this.htComboBoxRegType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Records the visit in the log, disables buttons by permission, then prepares the query
        /// state that QueryData and paging depend on.
        /// </summary>
        private void OpenWin()
        {
            string strMsg = "进入窗口 ★上课查询";
            _logBLL.Add(strMsg, HTLogType.View_History, "");

            // Query, export, trainer change and reversal are each switched off when the operator
            // lacks the matching function.
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegQuery_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegQuery_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegQuery_ChgTrainer"))
            {
                this.htButtonNormalChgTrainer.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRRegQuery_Counter"))
            {
                this.htButtonNormalCounter.Enabled = false;
            }
            // The lists are created here and only cleared afterwards, so this must run before any
            // QueryData call.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        /// <summary>
        /// Matches the key without regard to case. First throws if no field has that key, so every
        /// key used in QueryData must exist in the BLL's query field list.
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            return (from a in _listQueryField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }

        /// <summary>
        /// Same case-insensitive lookup over the sort fields; a missing key throws in the same way.
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            return (from a in _listSortField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }

        /// <summary>
        /// Rebuilds the filter and sort from the inputs, then restarts paging at page 1 through
        /// QueryPage.
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("");
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // 依据条件 构建查询条件
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField p = null;
            HTSortField pSort = null;
                       
            // Both bounds are sent as yyyy-MM-dd strings, so the time parts are dropped. For
            // example, the default end of 23:59:59 today is sent as just today's date.
            if (this.htCheckBoxRegTime.Checked)
            {
                p = this.GetQueryField("RegTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, p, HTQueryOperator.GreaterEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, p, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (this.htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                p = this.GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, p, HTQueryOperator.Equal, this.htTextBoxRecordNo.Text.Trim(), false));
            }
            // The type condition uses the BLL's RegType field directly rather than a key lookup.
            // The selected enum value is sent as its integer text.
            if (this.htComboBoxRegType.Text.Trim().Length > 0)
            {
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, _BLLModel.QueryField_RegType, HTQueryOperator.Equal, Convert.ToInt32(this.htComboBoxRegType.SelectedValue).ToString(), false));
            }
            // Searches member number, name and short form in one block. The first condition is
            // joined by AND with its second argument true, the next two are joined by OR, and the
            // last has its final argument true. The contact and trainer blocks follow the same
            // pattern, so keep it intact when adding a field to a block.
            if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                p = this.GetQueryField("EmpNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, p, HTQueryOperator.LIKE, this.htTextBoxEmpInfo.Text.Trim(), false));
                p = this.GetQueryField("EmpName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, p, HTQueryOperator.LIKE, this.htTextBoxEmpInfo.Text.Trim(), false));
                p = this.GetQueryField("EmpJX");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, p, HTQueryOperator.LIKE, this.htTextBoxEmpInfo.Text.Trim(), true));
            }
            if (this.htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                p = this.GetQueryField("EmpIDNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, p, HTQueryOperator.LIKE, this.htTextBoxLinkInfo.Text.Trim(), false));
                p = this.GetQueryField("LinkInfo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, p, HTQueryOperator.LIKE, this.htTextBoxLinkInfo.Text.Trim(), false));
                p = this.GetQueryField("Address");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, p, HTQueryOperator.LIKE, this.htTextBoxLinkInfo.Text.Trim(), true));
            }
            // Resolves the card text to a member and filters by that member number. When no member
            // is found, the literal "@#" is used, so the condition is still applied instead of
            // being dropped. The lookup receives the untrimmed text.
            if (this.htTextBoxCardInfo.Text.Trim().Length > 0)
            {
                string strEmpNo = "@#";
                HREmpInfo empM = _BLLHREmp.GetModelByCardInfo(this.htTextBoxCardInfo.Text);
                if (empM != null)
                {
                    strEmpNo = empM.EmpNo;
                }
                p = this.GetQueryField("EmpNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, p, HTQueryOperator.Equal, strEmpNo, false));
            }
            if (this.htTextBoxTrainer.Text.Trim().Length > 0)
            {
                p = this.GetQueryField("TrainerNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, p, HTQueryOperator.LIKE, this.htTextBoxTrainer.Text.Trim(), false));
                p = this.GetQueryField("TrainerName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, p, HTQueryOperator.LIKE, this.htTextBoxTrainer.Text.Trim(), false));
                p = this.GetQueryField("TrainerJX");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, p, HTQueryOperator.LIKE, this.htTextBoxTrainer.Text.Trim(), true));
            }
            // The course and operator conditions pass the text as typed; only the emptiness check
            // trims it.
            if (this.htTextBoxCourse.Text.Trim().Length > 0)
            {
                p = this.GetQueryField("CourseName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, p, HTQueryOperator.LIKE, this.htTextBoxCourse.Text, false));
            }
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                p = this.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, p, HTQueryOperator.LIKE, this.htTextBoxOprt.Text, false));
            }
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                p = this.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, p, HTQueryOperator.LIKE, this.textBoxTextRemark.Text.Trim(), false));
            }
            // Results are always ordered by RegTime descending, newest first.
            pSort = this.GetSortField("RegTime");
            _listSort.Add(new HTSortInfo(pSort, HTQuerySortType.Desc));

            // 开始翻页
            this.QueryPage();
        }

        /// <summary>
        /// Binds _listModel to the grid and applies column titles, widths, formats, alignment and
        /// display order. Every page change and each reversal calls it again.
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();

            // 先空数据绑定 否则动态加载列 会出异常 非空绑定
            List<TRTrainRegInfo> listModel02 = new List<TRTrainRegInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<TRTrainRegInfo>(listModel02);

            // 显示
            this.htDataGridView1.DataSource = new BindingCollection<TRTrainRegInfo>(_listModel);

            // These settings are reapplied on every fill. The grid is read-only, single-row
            // selection, with fixed sizing and a 28-pixel header.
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
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // 隐藏
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn p in this.htDataGridView1.Columns)
                {
                    p.Visible = false;
                }
            }
                        
            // Each column is fetched by its property name, so every name used below must exist on
            // TRTrainRegInfo, or the indexer yields no column to configure.
            DataGridViewColumn _col = this.htDataGridView1.Columns["RecordNo"];
            _col.HeaderText = "上课单号";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            _col = this.htDataGridView1.Columns["RegTime"];
            _col.HeaderText = "上课时间";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["EmpNoName"];
            _col.HeaderText = "学员";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _col = this.htDataGridView1.Columns["CourseName"];
            _col.HeaderText = "课程";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            _col = this.htDataGridView1.Columns["TrainerNoName"];
            _col.HeaderText = "教练";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            _col = this.htDataGridView1.Columns["RegTypeName"];
            _col.HeaderText = "上课类型";
            _col.Width = 80;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _col = this.htDataGridView1.Columns["RegNum"];
            _col.HeaderText = "上课数";
            _col.Width = 60;
            _col.ReadOnly = true;
            // Two decimals are shown, so a count of 1.5 displays as 1.50.
            _col.DefaultCellStyle.Format = "0.00";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["TotalRegNum"];
            _col.HeaderText = "总上课数";
            _col.Width = 80;
            _col.ReadOnly = true;
            _col.DefaultCellStyle.Format = "0.00";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["BillRecordNo"];
            _col.HeaderText = "报名营业单";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _col = this.htDataGridView1.Columns["CashMoney"];
            _col.HeaderText = "现金价值";
            _col.Width = 80;
            _col.ReadOnly = true;
            _col.DefaultCellStyle.Format = "0.00";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["Computer"];
            _col.HeaderText = "计算机";
            _col.Width = 120;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["ComputerIP"];
            _col.HeaderText = "IP地址";
            _col.Width = 120;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["CreateBy"];
            _col.HeaderText = "创建人";
            _col.Width = 140;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["CreateDay"];
            _col.HeaderText = "创建时间";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            _col = this.htDataGridView1.Columns["ModifyBy"];
            _col.HeaderText = "修改人";
            _col.Width = 140;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _col = this.htDataGridView1.Columns["ModifyDay"];
            _col.HeaderText = "修改时间";
            _col.Width = 150;
            _col.ReadOnly = true;
            _col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _col = this.htDataGridView1.Columns["Remark"];
            _col.HeaderText = "备注";
            _col.Width = 300;
            _col.ReadOnly = true;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    
            // 修改列序
            List<string> listOrder = new List<string>();
            // Display order differs from the order the columns are configured above. Each name
            // receives the next index from 0, so Remark ends at 16.
            listOrder.Add("RecordNo");
            listOrder.Add("CourseName");
            listOrder.Add("RegTime");
            listOrder.Add("RegTypeName");
            listOrder.Add("EmpNoName");
            listOrder.Add("TrainerNoName");
            listOrder.Add("RegNum");
            listOrder.Add("TotalRegNum");
            listOrder.Add("CashMoney");
            listOrder.Add("BillRecordNo");
            listOrder.Add("Computer");
            listOrder.Add("ComputerIP");
            listOrder.Add("CreateBy");
            listOrder.Add("CreateDay");
            listOrder.Add("ModifyBy");
            listOrder.Add("ModifyDay");
            listOrder.Add("Remark");

            int nIndex = 0;
            foreach (string strKey in listOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strKey, nIndex++);
            }
                        
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
        }

        /// <summary>
        /// Reprints the slip of the selected row through the grid's binding manager. It does
        /// nothing when no data is bound or the page is empty.
        /// </summary>
        private void RePrint()
        {
            this.WriteMsg("");
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0)
            {
                return;
            }

            TRTrainRegInfo model = (TRTrainRegInfo)bm.Current;
            string strRecordType = "";
            // Regular classes print the class slip. Every other type prints the make-up slip.
            if (model.RegType == Convert.ToInt32(HTTrainRegType.Reg))
            {
                strRecordType = Convert.ToInt32(HTRecordPrint.TrainReg).ToString();
            }
            else
            {
                strRecordType = Convert.ToInt32(HTRecordPrint.TrainRegPatch).ToString();
            }

            // The print type is sent as the integer text of the HTRecordPrint value, along with
            // the record number.
            this._SVRRecordPrint.PrintRecord(strRecordType, model.RecordNo, true);
        }

        /// <summary>
        /// Offers only trainers whose type matches the selected record's course. On OK it writes
        /// the chosen trainer's SysID, number and name into the record, stamps the modifier and
        /// time, and saves.
        /// </summary>
        private void ChgTrainer()
        {
            this.WriteMsg("");
            string strMsg = "";

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0)
            {
                return;
            }
            TRTrainRegInfo model = (TRTrainRegInfo)bm.Current;
            TRCourseInfo modelCourse = this._BLLCourse.GetModel(model.Course);
            List<HREmpInfo> listM = this._BLLHREmp.GetModelByType(modelCourse.TrainerType);

            HTFrmBrowTrainer frm = new HTFrmBrowTrainer();
            frm._listModel = listM;
            // The dialog returns its choice in _model, which is read only after OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                model.Trainer = frm._model.SysID;
                model.TrainerNo = frm._model.EmpNo;
                model.TrainerName = frm._model.EmpName;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                try
                {
                    this._BLLModel.Update(model);
                }
                catch (Exception e)
                {
                    // On a save failure the message is shown and the method returns before the
                    // grid is refreshed.
                    strMsg = e.Message;
                    this.WriteMsg(strMsg, true);
                    return;
                }

                // Redraws the same bound objects to show the new trainer, with no re-query.
                this.htDataGridView1.Refresh();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Reverses the selected record after an OK/Cancel confirmation. Cancel leaves the record
        /// untouched.
        /// </summary>
        private void Counter()
        {
            this.WriteMsg("");
            string strMsg = "";

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0)
            {
                return;
            }
            TRTrainRegInfo model = (TRTrainRegInfo)bm.Current;
            strMsg = "将要反上课 " + model.RecordNo + "-" + model.EmpNoName + "-" + model.CourseName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                this._BLLModel.Counter(model.SysID);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                this.WriteMsg(strMsg, true);
                return;
            }
            
            // On success the record leaves only the current page's list. The total and the page
            // label keep their earlier values until the next query.
            _listModel.Remove(model);
            this.FillData();
            this.WriteMsg("反上课成功！");
        }

        /// <summary>
        /// Export is handled entirely by the grid control.
        /// </summary>
        private void ExportData()
        {
            this.htDataGridView1.Export();
        }
        #endregion

        #region 重写
        /// <summary>
        /// The base refresh runs first, then the query is rerun with the current selection kept
        /// where possible.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            this.RefreshData();
        }
        /// <summary>
        /// Remembers either the given SysID or the current row's SysID, reruns QueryData, which
        /// returns to page 1, and then reselects that row if it is on the new page.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strDataGridValue2 = "";
            if (strDataGridValue != "")
            {
                strDataGridValue2 = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                strDataGridValue2 = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            this.QueryData();

            this.PointToDataGrid(strDataGridValue2);
        }
        /// <summary>
        /// Scans the rows in order and moves the binding position to the first row whose SysID text
        /// matches. With no match the position is left as binding set it.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// The button handlers only forward to the methods above. Buttons disabled in OpenWin raise
        /// no clicks, which is how permissions are enforced on this form.
        /// </summary>
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.ExportData();
        }

        void htButtonNormalRePrint_Click(object sender, EventArgs e)
        {
            this.RePrint();
        }

        void htButtonNormalChgTrainer_Click(object sender, EventArgs e)
        {
            this.ChgTrainer();
        }

        void htButtonNormalCounter_Click(object sender, EventArgs e)
        {
            this.Counter();
        }
        #endregion
    }
}
