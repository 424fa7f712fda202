/*
 * Hand-card management window: the operator sets filters in the left panel, the window pages
 * through matching cards from BLLSptHandCard, and the grid shows one page at a time, with buttons
 * to add, batch-add, delete, export and change a card's status. A query runs QueryData → QueryPage
 * → ChgPage → FillData. QueryData fills the shared _listQuery and _listSort, QueryPage counts
 * matches and sets the page count, ChgPage fetches one page into _listModel, and FillData rebinds
 * and formats the grid. GuaShi and BaoSun are allowed only from Normal, and JieGua only from
 * GuaShi. OpenWin must run before any query, because it creates the condition lists and loads the
 * field definitions that the lookups search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmSptHandCard : HTBaseWin03
    {
        /// <summary>
        /// Records of the page now on screen and the grid's binding source. Add, delete and status
        /// actions change this list in place and redraw, rather than querying again.
        /// </summary>
        List<SptHandCardInfo> _listModel = new List<SptHandCardInfo>();

        /// <summary>
        /// Business-layer singletons: card data, card types for the add dialogs, window logging,
        /// and operator permission checks.
        /// </summary>
        BLLSptHandCard _BLLModel = BLLSptHandCard.GetInstance();
        BLLSptHandCardType _BLLHandCardType = BLLSptHandCardType.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Card types loaded once in OpenWin and handed to both add dialogs; the list is not
        /// refreshed while the window stays open.
        /// </summary>
        List<SptHandCardTypeInfo> _listHandCardType;

        /// <summary>
        /// Conditions and sort order rebuilt by every QueryData call. They are reused unchanged by
        /// every page change until the next query.
        /// </summary>
        List<HTQueryInfo> _listQuery;
        List<HTSortInfo> _listSort;
        /// <summary>
        /// Field definitions from the BLL that GetQueryField and GetSortField look up by key. They
        /// are null until OpenWin runs.
        /// </summary>
        List<HTQueryField> _listQueryField;
        List<HTSortField> _listSortField;

        /// <summary>
        /// Paging state. _nPageIndex is 1-based, and _nPageCount is 0 when nothing matches.
        /// </summary>
        int _nQueryTotal;
        int _nPageSize;
        int _nPageCount;
        int _nPageIndex;

        /// 必须的构造函数
        public HTFrmSptHandCard()
        {
            //加载控件
            InitializeComponent();
            //加载事件
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            // The eight main buttons are wired here; the paging links are wired separately in
            // InitPage, which InitWin calls.
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalBatchNew.Click += new EventHandler(htButtonNormalBatchNew_Click);
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            this.htButtonNormalGuaShi.Click += new EventHandler(htButtonNormalGuaShi_Click);
            this.htButtonNormalJieGua.Click += new EventHandler(htButtonNormalJieGua_Click);
            this.htButtonNormalBaoSun.Click += new EventHandler(htButtonNormalBaoSun_Click);
            //初始化
            this.InitWin();
            //打开窗口
            this.OpenWin();
        }

        #region "页码处理"

        //初始化页码信息
        private void InitPage()
        {
            // InitWin calls InitPage only once, from the constructor, so these handlers are
            // attached once. A second call would make each click load the page twice.
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // Until the first query there is nothing to page through, so every link starts
            // disabled and the spinner is locked to the single value 1.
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

        //查询表头页码信息
        private void QueryPage()
        {
            // The total comes from the same conditions that ChgPage later uses to fetch rows, so
            // the count and the pages stay consistent. This holds only while _listQuery is left
            // unchanged between the two steps.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division. With 45 matches and a page size of 20, 45 / 20 gives 2, the
            // remainder 5 is greater than 0, so the count becomes 3.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            this.htNumericUpDownPageIndex.Minimum = 1;
            // The spinner's upper bound follows the page count, so the Goto link and the Enter key
            // can only ask for an existing page.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            //默认到首页
            ChgPage(1);
        }

        //改变页码
        private void ChgPage(int nPageIndex)
        {
            // Every navigation path ends here. Prev and Next change _nPageIndex first and rely on
            // the clamping below to stay in range.
            _nPageIndex = nPageIndex;
            //页码溢出校验
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // The upper clamp runs after the lower one. With zero matches the index is first
            // raised to 1 and then lowered to 0, so the label reads 0 / 0 and the fetch is given
            // page 0.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            //跳转按钮状态
            this.htLinkLabelGotoPage.Enabled = false;
            // All links are disabled first and then re-enabled case by case, so no state from the
            // previous page carries over.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            //有记录，跳转可用
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
            // On page 1 of 3, only Next, Last and Goto are enabled. On page 3 of 3, only First,
            // Prev and Goto are enabled.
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
            // The label shows the total row count and "current / count". The total comes from
            // QueryPage and is not updated by later adds or deletes.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //查询数据
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            //显示数据
            FillData();
        }

        //首页
        void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The index is set before ChgPage, which stores it again after clamping.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        //上一页
        void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Prev link is disabled on page 1, so this decrement normally stays at 1 or above;
            // ChgPage clamps it in any case.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }
        //下一页
        void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }
        //末页
        void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With a page count of 0, this gives page 0 to ChgPage. The Last link is disabled in
            // that state, though.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        //跳转
        void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The spinner value is a decimal, so it is converted here. The range the spinner
            // enforces keeps the value between 1 and the page count.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Choosing the page already shown does nothing, which avoids a second round trip for
            // the same rows.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        //按键跳转
        void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter, and it uses the same guard against reloading the
            // current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The same conversion and guard as the Goto link, so Enter in the spinner acts exactly
            // like clicking Goto.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #region "处理"

        //初始化窗口
        private void InitWin()
        {
            // InitPage runs before the filter controls are reset, so the paging links are wired
            // and disabled before any query can happen.
            InitPage();

            // The date filter starts off, so the first query ignores the date pickers unless the
            // operator ticks the box.
            htCheckBoxModifyDay.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker is set to the last second of today. QueryData formats both pickers as
            // yyyy-MM-dd, though, so only the date parts reach the conditions.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxCardNo.Text = "";
            htTextBoxLocker.Text = "";
            // The combo lists HTHandCardStatus entries, with the description shown as Key and the
            // enum value stored as Value.
            List<DictionaryEntry> lis = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTHandCardStatus));
            // A blank first entry with value 0 lets the operator choose no status. Its empty Text
            // makes QueryData skip the status condition.
            lis.Insert(0, new DictionaryEntry("", 0));
            htComboBoxCardStatus.DisplayMember = "Key";
            htComboBoxCardStatus.ValueMember = "Value";
            htComboBoxCardStatus.DataSource = lis;
            // DropDownList stops free typing, so the combo's Text is always either blank or one of
            // the listed descriptions.
            htComboBoxCardStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxCardStatus.Items.Count > 0)
            {
                htComboBoxCardStatus.SelectedIndex = 0;
            }
        }

        //打开窗口
        private void OpenWin()
        {
            // The window entry is logged before the permission checks.
            _BLLLog.Add("进入窗口 ★手牌管理", HTLogType.窗口);

            //权限控制
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_Query")) { htButtonNormalQuery.Enabled = false; }
            // Each button is disabled when the current operator lacks the matching
            // "HTFrmSptHandCard_" permission key. The buttons are only disabled here and never
            // enabled, so whatever the designer set stays in place when a check passes.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_Export")) { htButtonNormalExport.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_New")) { htButtonNormalNew.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_BatchNew")) { htButtonNormalBatchNew.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_Delete")) { htButtonNormalDelete.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_GuaShi")) { htButtonNormalGuaShi.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_JieGua")) { htButtonNormalJieGua.Enabled = false; }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCard_BaoSun")) { htButtonNormalBaoSun.Enabled = false; }

            // These lists must exist before QueryData runs. QueryData clears and refills them
            // rather than creating them.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            // The field and sort definitions are fetched once per window. QueryData resolves every
            // key against these lists.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
            _listHandCardType = _BLLHandCardType.GetModelAll();
        }

        //获取查询字段
        HTQueryField GetQueryField(string strKey)
        {
            // Keys match without regard to case. First throws InvalidOperationException when no
            // definition has the key, so every key QueryData uses must be in the BLL's field list.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        //获取排序字段
        HTSortField GetSortField(string strKey)
        {
            // Same case-insensitive lookup as GetQueryField; an unknown key throws rather than
            // returning null.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        #endregion

        #region "查询"

        //查询
        private void QueryData()
        {
            //状态描述
            WriteMsg("", false);

            //组织查询条件

            _listQuery.Clear();
            // Both lists are cleared and rebuilt on every query, so a filter the operator empties
            // drops out of the next query.
            _listSort.Clear();

            //key
            HTQueryField field = null;
            // A single variable is reused for each lookup; each condition captures its own field
            // when it is built.
            HTSortField sortfield = null;

            //操作时间
            if (htCheckBoxModifyDay.Checked)
            {
                // Both date conditions use the ModifyDay field, each compared as an inclusive date
                // string with And.
                field = GetQueryField("ModifyDay");
                // The start bound is ModifyDay >= the start picker's date.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.GreaterThanOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                // The end bound is ModifyDay <= the end picker's date string.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.LessThanOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            //卡号、卡显示编号、卡标识
            if (htTextBoxCardNo.Text.Trim().Length > 0)
            {
                // The trimmed text is matched with Like against CardNo, CardSN and CardShowNo.
                field = GetQueryField("CardNo");
                // The first of the three card conditions is joined with And and carries true in
                // the second argument.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, field, HTQueryOperator.Like, htTextBoxCardNo.Text.Trim(), false));

                field = GetQueryField("CardSN");
                // The middle card condition is joined with Or and carries false in both flags.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, htTextBoxCardNo.Text.Trim(), false));

                field = GetQueryField("CardShowNo");
                // The last card condition is joined with Or and carries true in the final
                // argument. The three conditions form the only Or chain in the query.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, field, HTQueryOperator.Like, htTextBoxCardNo.Text.Trim(), true));
            }
            //物柜编号
            if (htTextBoxLocker.Text.Trim().Length > 0)
            {
                // The locker condition is an exact Equal match.
                field = GetQueryField("Locker");
                // The length test uses trimmed text, but the condition passes the untrimmed text,
                // so surrounding spaces reach the comparison.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Equal, htTextBoxLocker.Text, false));
            }
            //手牌状态
            if (htComboBoxCardStatus.Text.Trim().Length > 0)
            {
                // This runs only when a real status is selected, since the blank entry's Text is
                // empty.
                field = GetQueryField("CardStatus");
                // SelectedValue holds the enum value, which is converted to int and passed as its
                // decimal string.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Equal, Convert.ToInt32(htComboBoxCardStatus.SelectedValue).ToString(), false));
            }
            //手牌类型名称
            if (htTextBoxHandCardType.Text.Trim().Length > 0)
            {
                // The card type name condition is matched with Like and passes the untrimmed text.
                field = GetQueryField("CardTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, htTextBoxHandCardType.Text, false));
            }
            //备注
            if (this.textBoxRemark.Text.Trim() != "")
            {
                // The remark condition is matched with Like and uses the trimmed text, unlike the
                // locker and type filters.
                field = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, this.textBoxRemark.Text.Trim(), false));
            }

            //排序赋值
            sortfield = GetSortField("CardShowNo");
            // The sort list holds this one entry, because it was cleared above.
            _listSort.Add(new HTSortInfo(sortfield, HTQuerySortType.Asc));

            //查询数据
            QueryPage();
        }

        #endregion

        #region "显示"

        //填充数据
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).BeginInit();

            //从数据表到显示表
            htDataGridView1.DataSource = new BindingCollection<SptHandCardInfo>(new List<SptHandCardInfo>());
            // Binding an empty collection first replaces whatever source the grid had before the
            // current page's list is bound.
            htDataGridView1.DataSource = new BindingCollection<SptHandCardInfo>(_listModel);

            //显示格式
            htDataGridView1.AutoGenerateColumns = false;
            // Editing is locked at grid level, and each configured column is also set read-only
            // below.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            //行高度
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Text wrapping is on, but row auto-sizing is off, so wrapped text stays within the
            // fixed row template height.
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // One full row at a time. The action methods read the binding manager's Current
            // record, so a single selection keeps the target clear.
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏无需显示字段

            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            //“手牌类型名称”
            DataGridViewColumn CardTypeName = htDataGridView1.Columns["CardTypeName"];
            // Each of the 11 configured columns is looked up by property name. If a name is not
            // present on the bound type, the lookup yields null and the next statement throws.
            CardTypeName.HeaderText = "手牌类型名称";
            CardTypeName.Width = 150;
            CardTypeName.ReadOnly = true;
            CardTypeName.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            CardTypeName.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            //手牌状态
            DataGridViewColumn CardStatusName = htDataGridView1.Columns["CardStatusName"];
            CardStatusName.HeaderText = "状态";
            CardStatusName.Width = 80;
            CardStatusName.ReadOnly = true;
            CardStatusName.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            CardStatusName.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            //手牌状态时间
            DataGridViewColumn CardStatusChgDay = htDataGridView1.Columns["CardStatusChgDay"];
            CardStatusChgDay.HeaderText = "状态改变时间";
            CardStatusChgDay.Width = 150;
            CardStatusChgDay.ReadOnly = true;
            // Date columns show seconds, so the local times written by the status actions appear
            // in full.
            CardStatusChgDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            CardStatusChgDay.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            CardStatusChgDay.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            //使用中？
            DataGridViewColumn IsUse = htDataGridView1.Columns["IsUse"];
            IsUse.HeaderText = "使用中？";
            IsUse.Width = 80;
            IsUse.ReadOnly = true;
            IsUse.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            IsUse.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            //手牌编号
            DataGridViewColumn CardNo = htDataGridView1.Columns["CardNo"];
            CardNo.HeaderText = "手牌编号";
            CardNo.Width = 150;
            CardNo.ReadOnly = true;
            CardNo.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            CardNo.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            //手牌显示编号
            DataGridViewColumn CardShowNo = htDataGridView1.Columns["CardShowNo"];
            CardShowNo.HeaderText = "手牌显示编号";
            CardShowNo.Width = 150;
            CardShowNo.ReadOnly = true;
            CardShowNo.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            CardShowNo.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            //物柜编号
            DataGridViewColumn Locker = htDataGridView1.Columns["Locker"];
            Locker.HeaderText = "物柜编号";
            Locker.Width = 150;
            Locker.ReadOnly = true;
            Locker.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Locker.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            //创建人
            DataGridViewColumn CreateBy = htDataGridView1.Columns["CreateBy"];
            CreateBy.HeaderText = "创建人";
            CreateBy.Width = 140;
            CreateBy.ReadOnly = true;
            CreateBy.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            CreateBy.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            //创建时间
            DataGridViewColumn CreateDay = htDataGridView1.Columns["CreateDay"];
            CreateDay.HeaderText = "创建时间";
            CreateDay.Width = 150;
            CreateDay.ReadOnly = true;
            CreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            CreateDay.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            CreateDay.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            //修改人
            DataGridViewColumn ModifyBy = htDataGridView1.Columns["ModifyBy"];
            ModifyBy.HeaderText = "修改人";
            ModifyBy.Width = 140;
            ModifyBy.ReadOnly = true;
            ModifyBy.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            ModifyBy.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            //修改时间
            DataGridViewColumn ModifyDay = htDataGridView1.Columns["ModifyDay"];
            ModifyDay.HeaderText = "修改时间";
            ModifyDay.Width = 150;
            ModifyDay.ReadOnly = true;
            ModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            ModifyDay.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            ModifyDay.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            //调整显示顺序
            List<String> listColumnName = new List<string>();
            // Display order is set separately from configuration order; CardShowNo comes before
            // CardNo here.
            listColumnName.Add("CardTypeName");
            listColumnName.Add("CardStatusName");
            listColumnName.Add("CardStatusChgDay");
            listColumnName.Add("IsUse");
            listColumnName.Add("CardShowNo");
            listColumnName.Add("CardNo");
            listColumnName.Add("Locker");
            listColumnName.Add("CreateBy");
            listColumnName.Add("CreateDay");
            listColumnName.Add("ModifyBy");
            listColumnName.Add("ModifyDay");
            // Display indexes go from 0 to 10, one per name in the list.
            int i = 0;
            foreach (string strColumnName in listColumnName)
            {
                // The helper gets the column name and its target display index.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, i++);
            }


            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).EndInit();
        }

        #endregion

        #region "处理数据"

        //新建
        void NewData()
        {
            // The single-add dialog gets the cached card types. Its _model is read only when the
            // dialog returns OK.
            HTFrmSptHandCard01 win = new HTFrmSptHandCard01();
            win._listCardType = _listHandCardType;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // The new card is appended to the current page without a new query, so the page
                // label and the sort order stay as they were until the next query.
                _listModel.Add(win._model);
                FillData();
                // After rebinding, the new row is selected by its SysID.
                PointToDataGrid(win._model.SysID.ToString());

                //通知刷新
                this.NoticeTo((int)HTUpdateCode.SptHandCardUpdate);
            }
        }

        //批量新建
        void BatchNewData()
        {
            // The batch dialog's result is not checked. Whatever it left in _listModel is added,
            // so cards it saved before closing are still shown.
            HTFrmSptHandCard02 win = new HTFrmSptHandCard02();
            win._listCardType = _listHandCardType;
            win.ShowDialog();

            // An empty batch skips the redraw and the notice.
            if (win._listModel.Count > 0)
            {
                _listModel.AddRange(win._listModel);
                FillData();

                //通知刷新
                this.NoticeTo((int)HTUpdateCode.SptHandCardUpdate);
            }
        }

        //删除
        void DeleteData()
        {
            //状态描述
            WriteMsg("", false);

            // With nothing bound yet, which is the state before the first query, there is nothing
            // to delete.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            // The binding manager gives the record behind the selected row. Its Count is 0 when
            // the page is empty.
            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            //当前数据
            SptHandCardInfo mod = (SptHandCardInfo)bind.Current;

            string strInfo = "";
            // The confirmation names the card by its display number.
            strInfo = "将要删除手牌 " + mod.CardShowNo + " ，请确认！";
            // Only Cancel aborts; OK goes on to the delete.
            if (MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            //删除
            try
            {
                // Any exception from the BLL is shown in the status area, and the list is left as
                // it was, so the grid keeps matching what was stored.
                _BLLModel.Delete(mod);
            }
            catch (Exception exp)
            {
                strInfo = exp.Message;
                WriteMsg(strInfo, true);
                return;
            }

            //从表中删除
            _listModel.Remove(mod);
            FillData();

            //通知刷新
            this.NoticeTo((int)HTUpdateCode.SptHandCardUpdate);
        }

        //挂失
        void GuaShiData()
        {
            //状态描述
            WriteMsg("", false);

            // The same guards as DeleteData: a bound grid with at least one row.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            //当前数据
            SptHandCardInfo mod = (SptHandCardInfo)bind.Current;

            string strInfo = "";
            // GuaShi is allowed only from Normal. Any other status shows a message and stops
            // before the confirmation.
            if (mod.CardStatus != (int)HTHandCardStatus.Normal)
            {
                strInfo = "手牌不为正常状态，不可挂失";
                WriteMsg(strInfo, true);
                return;
            }
            strInfo = "将要挂失手牌 " + mod.CardShowNo + " ，请确认！";
            if (MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            //修改
            try
            {
                // A BLL failure leaves the in-memory record untouched.
                _BLLModel.GuaShi(mod);
            }
            catch (Exception exp)
            {
                strInfo = exp.Message;
                WriteMsg(strInfo, true);
                return;
            }

            //修改内存
            mod.CardStatus = (int)HTHandCardStatus.GuaShi;
            mod.CardStatusChgDay = System.DateTime.Now;
            mod.ModifyBy = HTGlobalInfo.gsOprtNoName;
            mod.ModifyDay = System.DateTime.Now;

            //显示
            FillData();
            // Rebinding loses the selection, so the changed row is selected again by SysID.
            PointToDataGrid(mod.SysID.ToString());
        }

        //解挂
        void JieGuaData()
        {
            //状态描述
            WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            //当前数据
            SptHandCardInfo mod = (SptHandCardInfo)bind.Current;

            string strInfo = "";
            // JieGua is the reverse step and is allowed only from GuaShi.
            if (mod.CardStatus != (int)HTHandCardStatus.GuaShi)
            {
                strInfo = "手牌不为挂失状态，不可解挂";
                WriteMsg(strInfo, true);
                return;
            }
            strInfo = "将要解挂手牌 " + mod.CardShowNo + " ，请确认！";
            if (MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            //修改
            try
            {
                // On failure the status stays GuaShi in memory.
                _BLLModel.JieGua(mod);
            }
            catch (Exception exp)
            {
                strInfo = exp.Message;
                WriteMsg(strInfo, true);
                return;
            }

            //修改内存
            mod.CardStatus = (int)HTHandCardStatus.Normal;
            mod.CardStatusChgDay = System.DateTime.Now;
            mod.ModifyBy = HTGlobalInfo.gsOprtNoName;
            mod.ModifyDay = System.DateTime.Now;

            //显示
            FillData();
            // The same row is selected again after the redraw.
            PointToDataGrid(mod.SysID.ToString());
        }

        //报损
        void BaoSunData()
        {
            //状态描述
            WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            //当前数据
            SptHandCardInfo mod = (SptHandCardInfo)bind.Current;

            string strInfo = "";
            // BaoSun, like GuaShi, is allowed only from Normal, so a card already in GuaShi cannot
            // be reported as BaoSun.
            if (mod.CardStatus != (int)HTHandCardStatus.Normal)
            {
                strInfo = "手牌不为正常状态，不可报损";
                WriteMsg(strInfo, true);
                return;
            }
            strInfo = "将要报损手牌 " + mod.CardShowNo + " ，请确认！";
            if (MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            //修改
            try
            {
                // On failure the record keeps its Normal status in memory.
                _BLLModel.BaoSun(mod);
            }
            catch (Exception exp)
            {
                strInfo = exp.Message;
                WriteMsg(strInfo, true);
                return;
            }

            //修改内存
            mod.CardStatus = (int)HTHandCardStatus.BaoSun;
            mod.CardStatusChgDay = System.DateTime.Now;
            mod.ModifyBy = HTGlobalInfo.gsOprtNoName;
            mod.ModifyDay = System.DateTime.Now;

            //显示
            FillData();
            PointToDataGrid(mod.SysID.ToString());
        }

        //导出
        void ExportData()
        {
            // Export is left to the grid control, so it covers what the grid holds, which is the
            // current page.
            this.htDataGridView1.Export();
        }

        #endregion

        #region "窗口互动"

        /// 
        /// 外部消息通知窗口的处理
        /// 
        public override void RefreshWin()
        {
            // The base handling runs first; then the data is queried again with the current
            // filters.
            base.RefreshWin();

            //刷新数据
            this.RefreshData();
        }

        //刷新数据
        void RefreshData(string strDataGridValue = "")
        {
            //定位字段值
            string strValue = "";

            //指定了定位字段
            if (strDataGridValue != "")
            {
                // A caller-supplied SysID takes priority over the grid's selection.
                strValue = strDataGridValue;
            }
            else
            {
                //未指定定位字段值时，以列表为准
                //标识列
                if (htDataGridView1.CurrentRow != null)
                {
                    // The selected row's SysID is read before QueryData rebinds the grid, because
                    // the rebind loses the selection.
                    strValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            //查询数据
            QueryData();

            //定位数据
            PointToDataGrid(strValue);
        }

        //定位数据
        void PointToDataGrid(string strSysID)
        {
            // A linear scan of the rows on the current page. If the SysID is not on this page, the
            // position is left where the rebind put it.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, so the comparison is
                // always string to string.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The position is set through the binding manager rather than the grid, which
                    // keeps Current, and so the action methods, in step with the highlighted row.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region "主功能处理"

        //查询
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each Query click rebuilds the conditions and returns to page 1.
            QueryData();
        }

        //导出
        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        //批量新建
        void htButtonNormalBatchNew_Click(object sender, EventArgs e)
        {
            BatchNewData();
        }

        //新建
        void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            // The handlers only delegate; permission has already decided in OpenWin whether each
            // button can be clicked.
            NewData();
        }

        //删除
        void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        //报损
        void htButtonNormalBaoSun_Click(object sender, EventArgs e)
        {
            BaoSunData();
        }

        //解挂
        void htButtonNormalJieGua_Click(object sender, EventArgs e)
        {
            JieGuaData();
        }

        //挂失
        void htButtonNormalGuaShi_Click(object sender, EventArgs e)
        {
            GuaShiData();
        }

        #endregion

    }
}
