/*
 * Shows membership cards in a paged grid, filtered by the inputs on the left panel, and lets an
 * operator change the state of the selected card. QueryData turns the inputs into query and sort
 * lists kept in fields. QueryPage counts the matches and works out the page count, and ChgPage
 * fetches one page through the card business object and hands it to FillData for binding and
 * column layout. Each card action reads the grid's current item, checks its status, calls a
 * service or dialog, and on success patches that item and redraws the grid without querying again.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpCard : MIROVIA.Controls.HTBaseWin03
    {
        #region 页面及数据表格的属性设置

        /// <summary>
        /// 总行数
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// 每页大小
        /// </summary>
        private int _nPageSize = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        private int _nPageCount = 0;
        /// <summary>
        /// 当前页
        /// </summary>
        private int _nPageIndex = 0;

        /// <summary>
        /// 列表信息
        /// </summary>
        private List<MIROVIA.Model.HREmpCardInfo> _listModel = new List<MIROVIA.Model.HREmpCardInfo>();

        #endregion

        #region  对象私有变量

        /// <summary>
        /// The card business object supplies the match count, the paged lists, each member's card
        /// list, the two multi-card settings and the row update used by ChgEndDay.
        /// </summary>
        private MIROVIA.BLL.BLLHREmpCard _BLLModel = MIROVIA.BLL.BLLHREmpCard.GetInstance();
        private MIROVIA.BLL.BLLHRCardType _BLLCardType = MIROVIA.BLL.BLLHRCardType.GetInstance();

        /// <summary>
        /// The service object performs the freeze, unfreeze, report-lost, cancel-lost and damage
        /// operations; each takes the card model and a reason string.
        /// </summary>
        private MIROVIA.Service.SVREmp _SVREmp = MIROVIA.Service.SVREmp.GetInstance();
        /// <summary>
        /// Used only by OpenWin, to record a Browse entry when the window is built.
        /// </summary>
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the permission checks in OpenWin for the operator held in
        /// HTGlobalInfo.gsOprtSysID.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// 查询条件信息
        /// </summary>
        private List<MIROVIA.Model.HTQueryInfo> _listQuery = new List<MIROVIA.Model.HTQueryInfo>();
        /// <summary>
        /// 排序条件信息
        /// </summary>
        private List<MIROVIA.Model.HTSortInfo> _listSort = new List<MIROVIA.Model.HTSortInfo>();

        #endregion

        #region  构造函数相关

        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before any handler is
        /// attached, and InitWin sets the defaults before OpenWin disables buttons by permission.
        /// No query runs during construction, so the grid stays unbound until Query is pressed or
        /// RefreshWin is called, and until then every card action returns at its DataSource null
        /// check.
        /// </summary>
        public HTFrmHREmpCard()
        {
            InitializeComponent();

            // Each toolbar button gets exactly one handler here; the paging links and the page
            // spinner are wired separately in InitPage.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            this.htButtonNormalGuaShi.Click += new EventHandler(htButtonNormalGuaShi_Click);
            this.htButtonNormalJieGua.Click += new EventHandler(htButtonNormalJieGua_Click);
            this.htButtonNormalDongJie.Click += new EventHandler(htButtonNormalDongJie_Click);
            this.htButtonNormalJieDong.Click += new EventHandler(htButtonNormalJieDong_Click);
            this.htButtonNormalTuiKa.Click += new EventHandler(htButtonNormalTuiKa_Click);
            this.htButtonNormalBaoSun.Click += new EventHandler(htButtonNormalBaoSun_Click);

            this.htButtonNormalSetEndDay.Click += new EventHandler(htButtonNormalSetEndDay_Click);

            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// Wires the paging handlers and puts the pager into its empty state: all links disabled,
        /// the spinner pinned to the range 1..1 and the info label blank. Only InitWin calls it,
        /// once per window, so the handlers are attached only once.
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

            // Value is set to 1 before the range is narrowed, so the value stays inside the range
            // at every step; the designer range was 1..1000.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;

            this.labelPageInfo.Text = "";
        }

        #endregion

        #region 查询分页显示

        /// <summary>
        /// 分页查询的首次查询
        /// </summary>
        private void QueryPage()
        {
            // The count uses the same _listQuery that ChgPage later passes to the page fetch, so
            // the total and the pages always describe the same filter.
            _nQueryTotal = this._BLLModel.GetModelCount(_listQuery);
            _nPageSize = MIROVIA.Global.HTGlobalInfo.gnPageSize;
            // Ceiling division. With 45 matches and a page size of 20, 45 / 20 gives 2 with
            // remainder 5, so the count goes up to 3. With zero matches the count stays 0.
            _nPageCount = _nQueryTotal / _nPageSize;
            if ((_nQueryTotal % _nPageSize) > 0)
            {
                _nPageCount++;
            }

            this.htNumericUpDownPageIndex.Minimum = 1;
            // The spinner's upper bound follows the page count, so Goto and Enter can only ask for
            // pages that exist.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;
            // Every new search starts on the first page.
            ChgPage(1);
        }

        /// <summary>
        /// 页面变更显示
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // Clamps the request into the range 1.._nPageCount. The lower clamp runs first, so
            // with zero pages a request for page 1 becomes 0, and the label then reads 0 / 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }

            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and re-enabled only by the checks below, so no state
            // carries over from the previous page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }

            // First and Prev need a page before this one; Next and Last need a page after it. On
            // page 3 of 3 only First, Prev and Goto are enabled; on page 1 of 1 only Goto is.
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

            // The result replaces _listModel, which FillData binds. Paging reuses the query and
            // sort lists from the last QueryData, so edits to the filter inputs take effect only
            // when Query is pressed again.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The field is set before calling ChgPage, which clamps it and stores it back, so the
            // field always matches the page shown.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The decrement cannot fall below 1 unchecked, because ChgPage clamps it; Prev is also
            // disabled on page 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage caps the increment at _nPageCount.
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
            // The spinner's decimal Value is converted to int. Nothing is fetched when it already
            // equals the page on screen.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Acts only on Enter. It reloads whenever the control's Value
        /// differs from the shown page.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same logic as the Goto link, so typing a page number and pressing Enter works like
            // clicking Goto.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            // InitPage runs first, so the pager handlers exist and the pager is blank before the
            // other defaults are set.
            this.InitPage();

            //默认条件
            this.htCheckBoxModifyDay.Checked = false;
            // Start is today at midnight; the end is one second before the next midnight, i.e.
            // today at 23:59:59. Both pickers display dates only.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            this.htTextBoxEmpInfo.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxCardInfo.Text = "";
            this.htTextBoxCardType.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";

            List<DictionaryEntry> listDict = null;
            // The status list is built from the descriptions and values of HTCardStatus. An empty
            // pair is put in front so the combo can stand for any status, and QueryData skips the
            // status filter while that blank entry is selected.
            listDict = MIROVIA.Model.FunEnum.GetEnumDictoryDescriptionValue(typeof(MIROVIA.Model.HTCardStatus));
            listDict.Insert(0, new DictionaryEntry("", ""));
            // DictionaryEntry exposes Key and Value. Key, the description, is displayed, and Value
            // becomes the SelectedValue used by the query. Both members are set before DataSource,
            // so the binding uses them immediately.
            this.htComboBoxCardStatus.DisplayMember = "Key";
            this.htComboBoxCardStatus.ValueMember = "Value";
            this.htComboBoxCardStatus.DataSource = listDict;
            // DropDownList blocks free typing, so Text is always one of the listed entries and an
            // empty Text means the blank entry.
            this.htComboBoxCardStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is the blank entry, i.e. no status filter; the Count check protects an empty
            // list.
            if (this.htComboBoxCardStatus.Items.Count > 0) this.htComboBoxCardStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// 窗口打开内容初始化
        /// </summary>
        private void OpenWin()
        {
            // A Browse log entry is written each time the window is constructed.
            string strLogInfo = "进入窗口 ★会员卡片";
            _BLLLog.Add(strLogInfo, HTLogType.Browse, "");

            // Each check asks whether the logged-in operator holds the named function. A missing
            // right only disables the matching button; the paging links are never restricted.
            // Nothing re-enables a button later, so rights are decided once per window.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_Query")) this.htButtonNormalQuery.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_Export")) this.htButtonNormalExport.Enabled = false;

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_DongJie")) this.htButtonNormalDongJie.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_JieDong")) this.htButtonNormalJieDong.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_GuaShi")) this.htButtonNormalGuaShi.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_JieGua")) this.htButtonNormalJieGua.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_BaoSun")) this.htButtonNormalBaoSun.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_TuiKa")) this.htButtonNormalTuiKa.Enabled = false;


            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpCard_ChgEndDay")) this.htButtonNormalSetEndDay.Enabled = false;
        }

        #endregion

        #region 查询、显示、导出

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears the status message so an earlier success or error text does not stay visible
            // over new results.
            this.WriteMsg("", false);

            // Both lists are rebuilt from scratch. ChgPage reuses them for every page, so they
            // always hold the filter of the most recent search.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField queryField = null;
            HTSortField sortField = null;

            //操作时间
            if (this.htCheckBoxModifyDay.Checked) 
            {
                // When the box is ticked, ModifyDay gets two And bounds: >= start and <= end. Only
                // the date part is sent, so the 23:59:59 on the end picker is lost in formatting,
                // and with the defaults both bounds are the same day string.
                queryField = this._BLLModel.GetQueryField("ModifyDay");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.MoreEqu, 
                    this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd")));
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessEqu,
                this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd")));
            }


            //会员
            if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // The member text is matched by Contain against number, name and EmpJX. The first
                // condition joins the earlier ones with And, and the other two join with Or. The
                // true flag on the first and the extra true on the last mark where that Or group
                // begins and ends, so the three fields act as one And term. The next two boxes use
                // the same pattern.
                queryField = this._BLLModel.GetQueryField("EmpNo");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Contain, this.htTextBoxEmpInfo.Text.Trim()));
                queryField = this._BLLModel.GetQueryField("EmpName");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Contain, this.htTextBoxEmpInfo.Text.Trim()));
                queryField = this._BLLModel.GetQueryField("EmpJX");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Contain, this.htTextBoxEmpInfo.Text.Trim(), true));
            }

            //通讯
            if (this.htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                // ID number, contact and address form one Or group, as for the member text above.
                queryField = this._BLLModel.GetQueryField("EmpIDNo");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Contain, this.htTextBoxLinkInfo.Text.Trim()));
                queryField = this._BLLModel.GetQueryField("LinkInfo");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Contain, this.htTextBoxLinkInfo.Text.Trim()));
                queryField = this._BLLModel.GetQueryField("Address");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Contain, this.htTextBoxLinkInfo.Text.Trim(), true));
            }

            //卡信息
            if (this.htTextBoxCardInfo.Text.Trim().Length > 0)
            {
                // Card number, shown number and CardSN form one Or group.
                queryField = this._BLLModel.GetQueryField("CardNo");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Contain, this.htTextBoxCardInfo.Text.Trim()));
                queryField = this._BLLModel.GetQueryField("CardShowNo");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Contain, this.htTextBoxCardInfo.Text.Trim()));
                queryField = this._BLLModel.GetQueryField("CardSN");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Contain, this.htTextBoxCardInfo.Text.Trim(), true));
            }

            //卡片状态
            if (this.htComboBoxCardStatus.Text.Trim().Length > 0)
            {
                // Text is empty only for the blank first entry. Otherwise the entry's enum value,
                // taken from SelectedValue, is sent as a string and compared with Equal.
                queryField = this._BLLModel.GetQueryField("CardStatus");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, 
                    Convert.ToString(this.htComboBoxCardStatus.SelectedValue)));
            }

            //卡片种类
            if (this.htTextBoxCardType.Text.Trim() != "")
            {
                // Card type is filtered by containment in the type's name, not by an id.
                queryField = this._BLLModel.GetQueryField("CardTypeName");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Contain, this.htTextBoxCardType.Text.Trim()));
            }          

            //操作员
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator text matches either the creator or the last modifier of the card.
                queryField = this._BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Contain, this.htTextBoxOprt.Text.Trim()));
                queryField = this._BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Contain, this.htTextBoxOprt.Text.Trim(), true));
            }

            //备注
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                // The remark filter is a single Contain condition; the text box allows several
                // lines, which are trimmed only at the ends.
                queryField = this._BLLModel.GetQueryField("Remark");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Contain, this.textBoxTextRemark.Text.Trim()));
            }     

            //排序
            sortField = this._BLLModel.GetSortField("ModifyDay");
            // Results are always ordered by ModifyDay descending, newest change first; no other
            // sort is offered.
            _listSort.Add(new MIROVIA.Model.HTSortInfo(sortField, HTQuerySortType.DESC));

            // QueryPage then counts the matches and shows page 1.
            QueryPage();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and all column changes, so the grid
            // applies them together.
            this.htDataGridView1.BeginInit();
            // Auto-generation stays on only for the two bindings below and is switched off right
            // after, so the column settings that follow are not replaced.
            this.htDataGridView1.AutoGenerateColumns = true;


            List<MIROVIA.Model.HREmpCardInfo> listModel = new List<HREmpCardInfo>();
            // The grid is bound first to an empty collection and then to _listModel, each wrapped
            // in BindingCollection. The second binding is the one the card actions read through
            // BindingContext.
            this.htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.HREmpCardInfo>(listModel);
            this.htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.HREmpCardInfo>(_listModel);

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

            // SysID serves as a marker. On a fresh column set it is visible, so every column,
            // SysID included, is hidden; once SysID is hidden the loop is skipped. A SysID column
            // must exist, because the indexer's result is dereferenced directly.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            DataGridViewColumn dgvcol;
            // Each block below looks up a column by property name and sets its header, width,
            // read-only flag and alignment. A name missing from the bound type would leave dgvcol
            // null.
            dgvcol = this.htDataGridView1.Columns["EmpNo"];
            dgvcol.HeaderText = "会员编号";
            dgvcol.Width = 100;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["EmpName"];
            dgvcol.HeaderText = "会员姓名";
            dgvcol.Width = 120;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["EmpTypeName"];
            dgvcol.HeaderText = "会员类型";
            dgvcol.Width = 100;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CardTypeName"];
            dgvcol.HeaderText = "卡片类型";
            dgvcol.Width = 100;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CardStatusName"];
            dgvcol.HeaderText = "卡片状态";
            dgvcol.Width = 120;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CardStatusChgDay"];
            dgvcol.HeaderText = "卡状态改变日";
            dgvcol.Width = 150;
            dgvcol.ReadOnly = true;
            // Timestamp columns show date and time; StartDay and EndDay below show the date only.
            dgvcol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CardNo"];
            dgvcol.HeaderText = "卡号";
            dgvcol.Width = 100;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CardShowNo"];
            dgvcol.HeaderText = "卡显示编号";
            dgvcol.Width = 120;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CardSN"];
            dgvcol.HeaderText = "卡标识";
            dgvcol.Width = 120;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["IsFollowEmpDay"];
            // ChgEndDay also checks this flag and refuses to extend a card that has it set.
            dgvcol.HeaderText = "使用会员有效期？";
            dgvcol.Width = 130;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["StartDay"];
            dgvcol.HeaderText = "生效日";
            dgvcol.Width = 120;
            dgvcol.ReadOnly = true;
            dgvcol.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["EndDay"];
            dgvcol.HeaderText = "失效日";
            dgvcol.Width = 120;
            dgvcol.ReadOnly = true;
            dgvcol.DefaultCellStyle.Format = "yyyy-MM-dd";
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CreateBy"];
            dgvcol.HeaderText = "创建人";
            dgvcol.Width = 140;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["CreateDay"];
            dgvcol.HeaderText = "创建时间";
            dgvcol.Width = 150;
            dgvcol.ReadOnly = true;
            dgvcol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["ModifyBy"];
            dgvcol.HeaderText = "修改人";
            dgvcol.Width = 140;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["ModifyDay"];
            dgvcol.HeaderText = "修改时间";
            dgvcol.Width = 150;
            dgvcol.ReadOnly = true;
            dgvcol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvcol = this.htDataGridView1.Columns["Remark"];
            dgvcol.HeaderText = "备注";
            dgvcol.Width = 300;
            dgvcol.ReadOnly = true;
            dgvcol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The order of this list sets the display order. Each name's position becomes its
            // display index, so EmpNo is 0 and Remark is 16. A new column needs a block above and
            // an entry here.
            List<string> listColumn = new List<string>();
            listColumn.Add("EmpNo");
            listColumn.Add("EmpName");
            listColumn.Add("EmpTypeName");
            listColumn.Add("CardTypeName");
            listColumn.Add("CardStatusName");
            listColumn.Add("CardStatusChgDay");
            listColumn.Add("CardNo");
            listColumn.Add("CardShowNo");
            listColumn.Add("CardSN");
            listColumn.Add("IsFollowEmpDay");
            listColumn.Add("StartDay");
            listColumn.Add("EndDay");
            listColumn.Add("CreateBy");
            listColumn.Add("CreateDay");
            listColumn.Add("ModifyBy");
            listColumn.Add("ModifyDay");
            listColumn.Add("Remark");

            int nIndex = 0;
            foreach (string item in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, item, nIndex);
                nIndex++;
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 冻结
        /// </summary>
        private void DongJie()
        {
            // Every card action follows the same shape: clear the message, stop when nothing is
            // bound or there are no rows, take the current item, check its status, get a reason,
            // call the service and patch the item.
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) return;
            // The binding manager for the grid's source tracks the selected row; its Current item,
            // cast to HREmpCardInfo, is the card acted on.
            System.Windows.Forms.BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            MIROVIA.Model.HREmpCardInfo modelCurr = (MIROVIA.Model.HREmpCardInfo)bm.Current;

            string strMsg = "";
            string strReason = "";

            // Only a card in the Normal state can be frozen; every other state stops here with an
            // error message.
            if (modelCurr.CardStatus != Convert.ToInt32(HTCardStatus.Normal))
            {
                strMsg = "卡片状态不正常，不能冻结！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSelectReason winSelect = new HTFrmSelectReason();
            // The reason dialog is opened with the CardDongjie reason type. Any result other than
            // OK aborts with no change.
            winSelect._ReasonType = Convert.ToInt32(MIROVIA.Model.HTReasonType.CardDongjie);
            if (winSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            strReason = winSelect._ReasonText;

            try
            {
                // If the service throws, its message is shown as an error and the local item keeps
                // its old status.
                _SVREmp.EmpCard_DongJie(modelCurr, strReason);
            }
            catch (System.Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }
            strMsg = "冻结成功！";

            WriteMsg(strMsg, false);
            // On success the item is marked DongJie with the current time instead of being queried
            // again, so the row stays in place even if it no longer matches the status filter.
            modelCurr.CardStatus = Convert.ToInt32(HTCardStatus.DongJie);
            modelCurr.CardStatusChgDay = DateTime.Now;


            this.htDataGridView1.Refresh();
        }

        /// <summary>
        /// 解冻
        /// </summary>
        private void JieDong()
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) return;
            System.Windows.Forms.BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            MIROVIA.Model.HREmpCardInfo modelCurr = (MIROVIA.Model.HREmpCardInfo)bm.Current;

            string strMsg = "";

            // Only a frozen card can be unfrozen.
            if (modelCurr.CardStatus != Convert.ToInt32(HTCardStatus.DongJie))
            {
                strMsg = "卡片状态不为冻结，不能解冻！";
                WriteMsg(strMsg, true);
                return;
            }

            //是否二张及以上正常的卡
            int nCnt = _BLLModel.GetModelByEmp(modelCurr.Emp).Where(b => b.CardStatus == Convert.ToInt32(HTCardStatus.Normal)).ToList().Count;
            // nCnt counts the member's cards that are Normal now. The card being unfrozen is
            // DongJie, so it is not counted. If the member has one other Normal card, nCnt is 1
            // and the multi-card rules below apply; with none, the card is unfrozen without
            // asking.
            if (nCnt >= 1)
            {
                // When the system forbids several Normal cards, the action stops with an error.
                // When several are allowed and the warning setting is on, the operator must
                // confirm with the count shown, and Cancel aborts.
                if (!_BLLModel.IsAllowEmpMoreCard()) 
                {
                    strMsg = "系统不允许同时拥有二张正常卡片";
                    WriteMsg(strMsg, true);
                    return;
                }

                if (_BLLModel.IsWarnEmpMoreCard())
                {
                    strMsg = "会员已拥有[" + nCnt.ToString() + "]张正常卡片，是否继续？";
                    if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle,
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            try
            {
                // Unfreezing passes an empty reason; no reason dialog is shown.
                _SVREmp.EmpCard_JieDong(modelCurr, "");
            }
            catch (System.Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }
            strMsg = "解冻成功！";

            WriteMsg(strMsg, false);
            // The item returns to Normal locally, with the current time as its status change time.
            modelCurr.CardStatus = Convert.ToInt32(HTCardStatus.Normal);
            modelCurr.CardStatusChgDay = DateTime.Now;

            this.htDataGridView1.Refresh();
        }

        /// <summary>
        /// 挂失
        /// </summary>
        private void GuaShi()
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) return;
            System.Windows.Forms.BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            MIROVIA.Model.HREmpCardInfo modelCurr = (MIROVIA.Model.HREmpCardInfo)bm.Current;

            string strMsg = "";
            string strReason = "";

            // Only a Normal card can be reported lost.
            if (modelCurr.CardStatus != Convert.ToInt32(HTCardStatus.Normal))
            {
                strMsg = "卡片状态不正常，不能挂失！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSelectReason winSelect = new HTFrmSelectReason();
            // The reason dialog is opened with the same reason type as DongJie.
            winSelect._ReasonType = Convert.ToInt32(MIROVIA.Model.HTReasonType.CardDongjie);
            if (winSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            strReason = winSelect._ReasonText;

            try
            {
                // If the service throws, the message is shown and the item keeps its status.
                _SVREmp.EmpCard_GuaShi(modelCurr, strReason);
            }
            catch (System.Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }
            strMsg = "挂失成功！";

            WriteMsg(strMsg, false);
            // The local item becomes GuaShi with the current time.
            modelCurr.CardStatus = Convert.ToInt32(HTCardStatus.GuaShi);
            modelCurr.CardStatusChgDay = DateTime.Now;

            this.htDataGridView1.Refresh();
        }

        /// <summary>
        /// 解挂
        /// </summary>
        private void JieGua()
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) return;
            System.Windows.Forms.BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            MIROVIA.Model.HREmpCardInfo modelCurr = (MIROVIA.Model.HREmpCardInfo)bm.Current;

            string strMsg = "";

            // Only a card in the GuaShi state can have the loss report cancelled.
            if (modelCurr.CardStatus != Convert.ToInt32(HTCardStatus.GuaShi))
            {
                strMsg = "卡片状态不为挂失，不能解挂！";
                WriteMsg(strMsg, true);
                return;
            }

            //是否二张及以上正常的卡
            int nCnt = _BLLModel.GetModelByEmp(modelCurr.Emp).Where(b => b.CardStatus == Convert.ToInt32(HTCardStatus.Normal)).ToList().Count;
            // Same multi-card check as JieDong. The card being restored is GuaShi and so is not
            // part of nCnt.
            if (nCnt >= 1)
            {
                if (!_BLLModel.IsAllowEmpMoreCard())
                {
                    strMsg = "系统不允许同时拥有二张正常卡片";
                    WriteMsg(strMsg, true);
                    return;
                }

                if (_BLLModel.IsWarnEmpMoreCard())
                {
                    strMsg = "会员已拥有[" + nCnt.ToString() + "]张正常卡片，是否继续？";
                    if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle,
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }


            try
            {
                // An empty reason is passed; no reason dialog is shown.
                _SVREmp.EmpCard_JieGua(modelCurr, "");
            }
            catch (System.Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }
            strMsg = "解挂成功！";

            WriteMsg(strMsg, false);
            // The item returns to Normal locally.
            modelCurr.CardStatus = Convert.ToInt32(HTCardStatus.Normal);
            modelCurr.CardStatusChgDay = DateTime.Now;

            this.htDataGridView1.Refresh();
        }

        /// <summary>
        /// 报损
        /// </summary>
        private void BoaSun()
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) return;
            System.Windows.Forms.BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            MIROVIA.Model.HREmpCardInfo modelCurr = (MIROVIA.Model.HREmpCardInfo)bm.Current;

            string strMsg = "";
            string strReason = "";

            // Only a Normal card can be reported damaged.
            if (modelCurr.CardStatus != Convert.ToInt32(HTCardStatus.Normal))
            {
                strMsg = "卡片状态不正常，不能报损！";
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSelectReason winSelect = new HTFrmSelectReason();
            winSelect._ReasonType = Convert.ToInt32(MIROVIA.Model.HTReasonType.CardDongjie);
            if (winSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            strReason = winSelect._ReasonText;

            try
            {
                // Service failure leaves the item unchanged and shows the message.
                _SVREmp.EmpCard_BaoSun(modelCurr, strReason);
            }
            catch (System.Exception exp)
            {
                strMsg = exp.Message;
                WriteMsg(strMsg, true);
                return;
            }
            strMsg = "报损成功！";

            WriteMsg(strMsg, false);
            // The local item becomes BaoSun with the current time.
            modelCurr.CardStatus = Convert.ToInt32 ( HTCardStatus.BaoSun );
            modelCurr.CardStatusChgDay = DateTime.Now;

            this.htDataGridView1.Refresh();
        }

        /// <summary>
        /// 退卡
        /// </summary>
        private void TuiKa()
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) return;
            System.Windows.Forms.BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            MIROVIA.Model.HREmpCardInfo modelCurr = (MIROVIA.Model.HREmpCardInfo)bm.Current;

            string strMsg = "";

            // Only a Normal card can be returned.
            if (modelCurr.CardStatus != Convert.ToInt32(HTCardStatus.Normal))
            {
                strMsg = "卡片状态不正常，不能退卡！";
                WriteMsg(strMsg, true);
                return;
            }

            // The return itself happens inside HTFrmHREmpCard01, which receives the card model.
            // This method only marks the row TuiKa when that dialog returns OK; any other result
            // leaves the row as it was.
            HTFrmHREmpCard01 winShow = new HTFrmHREmpCard01();
            winShow._modelEmpCard = modelCurr;
            if (winShow.ShowDialog() == DialogResult.OK)
            {
                strMsg = "退卡成功！";

                WriteMsg(strMsg, false);
                modelCurr.CardStatus = Convert.ToInt32(HTCardStatus.TuiKa);
                modelCurr.CardStatusChgDay = DateTime.Now;

                this.htDataGridView1.Refresh();
            }
        }
        
        /// <summary>
        /// 修改卡失效日
        /// </summary>
        private void ChgEndDay()
        {
            this.WriteMsg("", false);
            string strMsg = "";

            if (this.htDataGridView1.DataSource == null) return;
            System.Windows.Forms.BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) return;

            MIROVIA.Model.HREmpCardInfo modelCurr = (MIROVIA.Model.HREmpCardInfo)bm.Current;
            // Only a Normal card's end day can be extended.
            if (modelCurr.CardStatus != Convert.ToInt32(HTCardStatus.Normal))
            {
                strMsg = "卡片状态不正常，不可延期！";
                WriteMsg(strMsg, true);
                return;
            }

            //是否跟随会员有效期
            if (modelCurr.IsFollowEmpDay) 
            {
                // Cards with IsFollowEmpDay set are refused here.
                strMsg = "卡片跟随会员有效期，不可延期！"; 
                WriteMsg(strMsg, true);
                return;
            }

            HTFrmSelectDateOne winSelect = new HTFrmSelectDateOne();
            // The date dialog starts at the card's current EndDay. The cast requires EndDay to
            // hold a value.
            winSelect._CurrDay = (DateTime)modelCurr.EndDay;
            if (winSelect.ShowDialog() == DialogResult.OK)
            {
                // On OK the new date, the operator's name and the current time are written into
                // the item, and then the business object's Update stores it directly, not through
                // the service.
                modelCurr.EndDay = winSelect._CurrDay;
                modelCurr.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelCurr.ModifyDay = DateTime.Now;

                try
                {
                    _BLLModel.Update(modelCurr);
                }
                catch (System.Exception exp)
                {
                    strMsg = exp.Message;
                    WriteMsg(strMsg, true);
                    return;
                }

                // Redraws the grid so the new end day shows.
                this.htDataGridView1.Refresh();
            }
            // The date dialog is disposed after both OK and Cancel.
            winSelect.Dispose();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export is handled entirely by the grid control.
            this.htDataGridView1.Export();
        }

        #endregion

        #region 显示刷新

        /// <summary>
        /// 刷新显示内容
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is reloaded while keeping the selected
            // row where possible.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新并定位数据
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // Picks the row to reselect: an explicit SysID argument wins, otherwise the current
            // row's SysID, otherwise an empty string, which matches no row.
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            // QueryData rebuilds the filter from the current inputs and jumps to page 1, so the
            // remembered row is found only if it lies on page 1 of the new result.
            QueryData();

            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位数据行
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Scans the rows and compares SysID as strings. The first match sets the binding
            // Position, which moves the current row; if nothing matches, the position is left as
            // it is.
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

        #region 按钮事件

        /// <summary>
        /// The button handlers below only forward to the matching method, so each action can also
        /// be called without a click.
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

        /// <summary>
        /// Freezes the selected card after status and reason checks.
        /// </summary>
        private void htButtonNormalDongJie_Click(object sender, EventArgs e)
        {
            DongJie();
        }

        /// <summary>
        /// Unfreezes the selected card, subject to the multi-card rules.
        /// </summary>
        private void htButtonNormalJieDong_Click(object sender, EventArgs e)
        {
            JieDong();
        }

        /// <summary>
        /// Reports the selected card as damaged.
        /// </summary>
        private void htButtonNormalBaoSun_Click(object sender, EventArgs e)
        {
            BoaSun();
        }

        /// <summary>
        /// Opens the return dialog for the selected card.
        /// </summary>
        private void htButtonNormalTuiKa_Click(object sender, EventArgs e)
        {
            TuiKa();
        }

        /// <summary>
        /// Cancels the loss report on the selected card.
        /// </summary>
        private void htButtonNormalJieGua_Click(object sender, EventArgs e)
        {
            JieGua();
        }

        /// <summary>
        /// Reports the selected card as lost.
        /// </summary>
        private void htButtonNormalGuaShi_Click(object sender, EventArgs e)
        {
            GuaShi();
        }

        /// <summary>
        /// Extends the selected card's end day.
        /// </summary>
        private void htButtonNormalSetEndDay_Click(object sender, EventArgs e)
        {
            ChgEndDay();
        }
    }
}
