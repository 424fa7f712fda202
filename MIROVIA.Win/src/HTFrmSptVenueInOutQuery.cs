/*
 * Shows venue entry and exit records one page at a time, filtered by the controls on the left
 * panel and sorted newest first. InitializeComponent builds the controls, InitWin sets up the
 * paging links and the filter defaults, and OpenWin writes the entry log, checks permissions and
 * creates the condition lists. The constructor must call them in that order. A query then runs
 * from QueryData to QueryPage, then to ChgPage and FillData. QueryData rebuilds _listQuery and
 * _listSort from the controls, and QueryPage counts the matches and splits them into pages.
 * ChgPage fetches one page and FillData binds and styles the grid. The paging handlers reuse the
 * stored condition lists, so moving between pages keeps the filters of the last query even after
 * the filter controls change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// Inherits htPanelTop, htPanelMain, WriteMsg and the virtual RefreshWin from the base window.
    /// They are used here but not declared in this class.
    /// </summary>
    public class HTFrmSptVenueInOutQuery : Controls.HTBaseWin03
    {
        #region "变量定义"

        /// <summary>
        /// Business object that supplies the row count, each page of rows and the catalogs of query
        /// and sort fields. One instance is fetched when the field is initialised.
        /// </summary>
        BLL.BLLSptVenueInOut _BLLModel = MIROVIA.BLL.BLLSptVenueInOut.GetInstance();

        /// <summary>
        /// Used only once, in OpenWin, to record that the window was opened.
        /// </summary>
        BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();

        /// <summary>
        /// Answers the permission checks in OpenWin for the current operator.
        /// </summary>
        Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// Rows of the page now shown. ChgPage replaces the list on every page change, and FillData
        /// binds it to the grid.
        /// </summary>
        List<Model.SptVenueInOutInfo> _listModel = null;

        /// <summary>
        /// Conditions of the last query. The list stays null until OpenWin creates it, so QueryData
        /// and the paging handlers need OpenWin to have run first. QueryData clears and refills
        /// this same list, and every page request reuses it.
        /// </summary>
        List<Model.HTQueryInfo> _listQuery = null;

        /// <summary>
        /// Holds the single sort entry that QueryData adds. It is passed to each page fetch with
        /// the conditions.
        /// </summary>
        List<Model.HTSortInfo> _listSort = null;

        /// <summary>
        /// Catalog of the fields that conditions may use. GetQueryField searches it by key.
        /// </summary>
        List<Model.HTQueryField> _listQueryField = null;

        /// <summary>
        /// Catalog of the fields that sorts may use. GetSortField searches it by key.
        /// </summary>
        List<Model.HTSortField> _listSortField = null;

        /// <summary>
        /// Number of matching rows from the last count. It is shown in the page label.
        /// </summary>
        int _nQueryTotal = 0;

        /// <summary>
        /// Copied from the global setting on every query, so a change to that setting takes effect
        /// at the next query and not at the next page change.
        /// </summary>
        int _nPageSize = 0;

        /// <summary>
        /// Number of pages, rounded up. It is 0 when nothing matches.
        /// </summary>
        int _nPageCount = 0;

        /// <summary>
        /// One-based index of the page shown. It is 0 only when there are no pages.
        /// </summary>
        int _nPageIndex = 0;

        #endregion

        #region "构造函数"

        /// <summary>
        /// No query runs during construction. The grid stays empty until the Query button is
        /// clicked or RefreshWin is called.
        /// </summary>
        public HTFrmSptVenueInOutQuery()
        {
            // The designer code has to run first, because every line after it touches the controls
            // it creates.
            InitializeComponent();

            // The query and export buttons are wired here, and the paging links are wired in
            // InitPage. A button that OpenWin disables keeps its handler but cannot be clicked.
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;
            
            // InitWin has to come before OpenWin. OpenWin only adds permissions and state, while
            // InitWin sets the defaults of the controls.
            InitWin();

            // Creates _listQuery and _listSort, which every later query and page change depends
            // on.
            OpenWin();
        }

        #endregion

        #region "封装方法"

        /// <summary>
        /// Runs once, from InitWin. Each extra call would attach the handlers again, so one click
        /// would load the page twice.
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // The links stay disabled until a query has worked out the page count. ChgPage enables
            // them again.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set before Minimum and Maximum. The designer range is 1 to 1000, so the
            // value 1 is valid at every step.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            // Clears the designer placeholder text, so the label is blank before the first query.
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts the matches with the same conditions that ChgPage later uses for the rows, so the
        /// total and the pages agree for one query.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = Global.HTGlobalInfo.gnPageSize;
            // The page count rounds up: 45 rows at a page size of 20 gives 45 / 20 = 2, and the
            // remainder of 5 adds a third page. No rows gives 0 pages. gnPageSize must be
            // positive, because a zero size throws on this division.
            _nPageCount = _nQueryTotal / _nPageSize;
            if ((_nQueryTotal % _nPageSize) > 0) { _nPageCount++; }

            htNumericUpDownPageIndex.Minimum = 1;
            // Sets the upper limit of the page box to the new page count. For example, 3 pages let
            // the box go from 1 to 3.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Each new query starts at page 1, whatever page was shown before.
            ChgPage(1);
        }

        /// <summary>
        /// Every page move goes through this method: the link handlers, the page box and QueryPage.
        /// It clamps the index, sets which links are enabled, updates the label, loads the rows and
        /// fills the grid.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;

            // The lower clamp runs before the upper one. With zero pages the index first becomes 1
            // and then drops to 0, so the label reads "0 / 0" and every paging link stays
            // disabled.
            if (_nPageIndex < 1) { _nPageIndex = 1; }
            if (_nPageIndex > _nPageCount) { _nPageIndex = _nPageCount; }

            // All links are disabled first and then enabled case by case. On page 2 of 3, all four
            // move links are enabled. On page 3 of 3, only First and Prev are enabled. On page 1
            // of 1, only Goto is enabled.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0) { htLinkLabelGotoPage.Enabled = true; }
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
            // For 45 rows on page 2 of 3, the label reads " 总行数：45      页数：2 / 3".
            labelPageInfo.Text = " 总行数：" + _nQueryTotal + "      页数：" + _nPageIndex +
                " / " + _nPageCount;

            // This loads only one page of rows, with the conditions and sort order built by
            // QueryData. It must run after the index is clamped.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // Binding has to come after GetModelList has replaced _listModel, or the grid would
            // show the previous page.
            FillData();
        }

        //首页
        void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike Goto, this reloads page 1 even when page 1 is already shown.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        //上一页
        void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // There is no bounds check here. ChgPage clamps the decremented index, and the link is
            // disabled on page 1 anyway.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        //下一页
        void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage clamps this index to the page count, so going past the last page is not
            // possible.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        //末页
        void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With zero pages this sets the index to 0. ChgPage raises it to 1 and then lowers it
            // back to 0, but the link is disabled in that case.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        //跳转
        void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The value converts without loss, because the page box holds whole numbers within its
            // minimum and maximum. ChgPage clamps the value again all the same.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Nothing reloads when the requested page is already shown.
            if (nPageIndex != _nPageIndex) { ChgPage(nPageIndex); }
        }

        //回车
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a page change. Other keys return here and reach the page box as
            // usual.
            if (e.KeyCode != Keys.Enter) { return; }
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Enter works the same way as the Goto link.
            if (nPageIndex != _nPageIndex) { ChgPage(nPageIndex); }
        }

        /// <summary>
        /// Called once from the constructor. It sets up the paging controls and then the default
        /// value of every filter.
        /// </summary>
        private void InitWin()
        {
            //控制系统初始化
            {
                InitPage();
            }

            //资源
            {
                //筛选
                htCheckBoxInOutTime.Checked = false;
                // Midnight at the start of today.
                htDateTimePickerStartDay.Value = DateTime.Now.Date;
                // The end picker defaults to 23:59:59 today. For example, a start of 00:00:00 and
                // an end of 23:59:59 on the same day cover one whole day. QueryData sends only the
                // date part of both pickers.
                htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                // Empty text boxes add no condition, so the first query matches every record apart
                // from any direction filter.
                htTextBoxEntryName.Text = "";
                htTextBoxVenue.Text = "";
                htTextBoxOprt.Text = "";
                textBoxTextRemark.Text = "";

                // Each entry pairs an enum description with its enum value, and the combo box
                // binds to those two parts.
                List<DictionaryEntry> listDict = MIROVIA.Model.FunEnum.GetEnumDictoryDescriptionValue(typeof(MIROVIA.Model.HTVenueInOutType));
                // A blank entry at index 0 lets the user choose no direction. QueryData skips the
                // direction filter while the displayed text is blank.
                listDict.Insert(0, new DictionaryEntry("", ""));
                // The list shows each enum description ("Key") and passes the enum value ("Value")
                // to the filter.
                htComboBoxInOutType.DisplayMember = "Key";
                htComboBoxInOutType.ValueMember = "Value";
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them from the start.
                htComboBoxInOutType.DataSource = listDict;
                // With DropDownList the user can only pick listed entries. The Text that QueryData
                // checks is therefore always one of the descriptions or the blank entry.
                htComboBoxInOutType.DropDownStyle = ComboBoxStyle.DropDownList;
                // The inserted blank entry means the list always has at least one item. Selecting
                // index 0 starts the filter on the blank entry.
                if (htComboBoxInOutType.Items.Count > 0) { htComboBoxInOutType.SelectedIndex = 0; } 
            }
        }

        /// <summary>
        /// OpenWin方法
        /// </summary>
        private void OpenWin()
        {
            //添加系统工作日志
            string strLogInfo = "进入窗口 ★场馆出入";
            // Opening the screen is logged every time, before the permission checks.
            _BLLLog.Add(strLogInfo, Model.HTLogType.WinOprt, "");

            //操作权限控制
            {
                // Missing permissions only disable the buttons. They do not stop RefreshWin from
                // running a query.
                if (!_SVROprt.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueInOutQuery_Query"))
                {
                    // Only the button is disabled. RefreshWin and the paging links can still run
                    // queries.
                    htButtonNormalQuery.Enabled = false;
                }

                if (!_SVROprt.CheckOprtFun(MIROVIA.Global.HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueInOutQuery_Export"))
                {
                    // The Export button is disabled the same way when the export permission is
                    // missing.
                    htButtonNormalExport.Enabled = false;
                }
            }

            //实例化查询和排序条件集
            _listQuery = new List<MIROVIA.Model.HTQueryInfo>();
            // Both lists are created only here. QueryData clears them instead of replacing them,
            // so the references held in this form stay the same.
            _listSort = new List<MIROVIA.Model.HTSortInfo>();

            //实例化查询字段和排序字段
            _listQueryField = _BLLModel.GetQueryField();
            // The catalogs are loaded once, when the window opens. QueryData needs every key it
            // asks for to be in these lists.
            _listSortField = _BLLModel.GetSortField();
        }

        /// <summary>
        /// GetQueryField方法
        /// </summary>
        /// <param name="strKey">标识</param>
        private Model.HTQueryField GetQueryField(string strKey)
        {
            // The match ignores case. First throws InvalidOperationException when the key is
            // absent, so every key used in QueryData must exist in the list from GetQueryField of
            // the BLL.
            return _listQueryField.Where(item => item.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// GetSortField方法
        /// </summary>
        /// <param name="strKey">标识</param>
        private Model.HTSortField GetSortField(string strKey)
        {
            // The same rule applies here: an unknown sort key throws instead of returning null.
            return _listSortField.Where(item => item.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// QueryData方法
        /// </summary>
        private void QueryData()
        {
            //清空提示
            WriteMsg("", false);

            //清空条件
            _listQuery.Clear();
            // Clearing both lists first means each query depends only on the controls as they are
            // now, with nothing carried over from the last query.
            _listSort.Clear();

            //BEGIN 声明条件变量和排序变量
            MIROVIA.Model.HTQueryField queryField = null;
            // The two variables are reused for each condition that follows. Each block overwrites
            // them before adding its entry.
            MIROVIA.Model.HTSortField sortField = null;
            //END 声明条件变量和排序变量

            //BEGIN 添加筛选条件
            if (htCheckBoxInOutTime.Checked)
            {
                // Both date bounds are sent as "yyyy-MM-dd" strings with no time part.
                queryField = GetQueryField("InOutTime");

                // The date filter applies only when the check box is ticked. Both bounds use the
                // same field and are joined with And.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                    false, queryField, Model.HTQueryOperator.GreatThanEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));

                // The end bound compares with LessThanEqual. Its time of 23:59:59 is dropped by
                // the format, so only the date is sent.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                    false, queryField, Model.HTQueryOperator.LessThanEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
                
            }

            // Text that is only whitespace trims to nothing and adds no condition.
            if (htTextBoxEntryName.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("EntryName");
                // The trimmed text is sent with ContainIn, and all these conditions are joined
                // with And.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                  false, queryField, Model.HTQueryOperator.ContainIn, htTextBoxEntryName.Text.Trim(), false));
            }
            if (htTextBoxVenue.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("VenueName");
                // The venue filter follows the same rule: the trimmed text must be contained in
                // VenueName.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                  false, queryField, Model.HTQueryOperator.ContainIn, htTextBoxVenue.Text.Trim(), false));
            }

            // The check uses the displayed text, but the filter sends SelectedValue. Only the
            // blank first entry has empty text.
            if (htComboBoxInOutType.Text.Trim() != "")
            {
                // The key InOutType must be in the query field catalog, or GetQueryField throws.
                queryField = GetQueryField("InOutType");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                    false, queryField, Model.HTQueryOperator.Equal, htComboBoxInOutType.SelectedValue.ToString(), false));
            }

            if (htTextBoxDesp1.Text.Trim().Length > 0)
            {
                // The first description filter matches ItemDesp1 by containment.
                queryField = GetQueryField("ItemDesp1");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                  false, queryField, Model.HTQueryOperator.ContainIn, htTextBoxDesp1.Text.Trim(), false));
            }

            if (htTextBoxDesp2.Text.Trim().Length > 0)
            {
                // The second description filter matches ItemDesp2 by containment.
                queryField = GetQueryField("ItemDesp2");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                  false, queryField, Model.HTQueryOperator.ContainIn, htTextBoxDesp2.Text.Trim(), false));
            }

            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The check trims the text, but both conditions send the text as typed. Spaces
                // around the name become part of the search.
                queryField = GetQueryField("CreateBy");
                // The first condition sets the leading flag and the second sets the trailing flag,
                // with Or between them. Together the pair acts as one unit: a record matches when
                // the operator text is found in either the creator or the modifier.
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                    true, queryField, Model.HTQueryOperator.ContainIn, htTextBoxOprt.Text, false));

                queryField = GetQueryField("ModifyBy");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.Or,
                    false, queryField, Model.HTQueryOperator.ContainIn, htTextBoxOprt.Text, true));
            }

            if (textBoxTextRemark.Text.Trim() != "")
            {
                // The box is multiline, so the trimmed text can still hold line breaks, and those
                // are sent with ContainIn.
                queryField = GetQueryField("Remark");
                _listQuery.Add(new MIROVIA.Model.HTQueryInfo(Model.HTQueryOperatorRelation.And,
                    false, queryField, Model.HTQueryOperator.ContainIn, textBoxTextRemark.Text.Trim(), false));
            }
            //END 添加筛选条件

            //BEGIN 添加排序条件
            sortField = GetSortField("InOutTime");
            // The fixed sort puts the newest InOutTime first on every page. Reordering grid
            // columns does not change it.
            _listSort.Add(new MIROVIA.Model.HTSortInfo(sortField, Model.HTQuerySortType.DESC));

            //END 添加排序条件

            QueryPage();
        }

        /// <summary>
        /// FillData方法
        /// </summary>
        private void FillData()
        {
            // The grid stays in initialization mode until EndInit at the end of this method. Every
            // early exit would have to keep the two calls paired.
            htDataGridView1.BeginInit();

            //清空列表
            List<Model.SptVenueInOutInfo> list = new List<Model.SptVenueInOutInfo>();
            // Binding an empty collection first clears the previous page before the new page is
            // bound.
            htDataGridView1.DataSource = new Controls.BindingCollection<Model.SptVenueInOutInfo>(list);

            //填充列表
            htDataGridView1.DataSource = new Controls.BindingCollection<Model.SptVenueInOutInfo>(_listModel);

            //设置列表
            htDataGridView1.AutoGenerateColumns = false;                                        //自动生成列
            // The settings from here to the column layout are applied again on every fill, after
            // the new page has been bound.
            htDataGridView1.AllowUserToAddRows = false;                                         //禁止增行
            htDataGridView1.AllowUserToDeleteRows = false;                                      //禁止删行
            htDataGridView1.AllowUserToOrderColumns = true;                                     //允许列排序
            htDataGridView1.AllowUserToResizeColumns = true;                                    //允许列宽调整
            htDataGridView1.AllowUserToResizeRows = false;                                      //禁止行高调整
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);                 //设置外补丁
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;              //表格自动换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;         //禁止调整列宽
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;               //禁止调整行高
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //允许列标题行高调整
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; //允许行标题列宽调整
            // Selecting full rows, one at a time, gives RefreshData a single CurrentRow to read
            // the SysID from.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;            //整行选择
            htDataGridView1.MultiSelect = false;                                                //禁止多选
            // A fixed header height of 28 replaces the AutoSize mode set by the designer.
            // EnableResizing still lets the user drag the header.
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏所有列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // The visibility of SysID is the test. When it is visible, every column is hidden,
                // SysID included.
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                { item.Visible = false; }
            }

            //设置列样式
            DataGridViewColumn column = htDataGridView1.Columns["VenueName"];
            // The grid returns null for a column name it lacks. If the bound model has no such
            // property, the next line throws NullReferenceException.
            column.HeaderText = "场馆";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["EntryName"];
            column.HeaderText = "通道名称";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["InOutTime"];
            column.HeaderText = "操作时间";
            column.Width = 150;
            column.ReadOnly = true;
            // This pattern formats DateTime cell values with a 24-hour clock to the second.
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The grid shows the type name column here, while QueryData filters on the InOutType
            // field.
            column = htDataGridView1.Columns["InOutTypeName"];
            column.HeaderText = "出入类型";
            column.Width = 80;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["ItemTypeName"];
            column.HeaderText = "项目类型";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["ItemDesp1"];
            column.HeaderText = "标识一";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["ItemDesp2"];
            column.HeaderText = "标识二";
            column.Width = 100;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The bill column is styled like the others. It has no matching filter in QueryData.
            column = htDataGridView1.Columns["BillRecordNo"];
            column.HeaderText = "营业账单";
            column.Width = 120;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["CreateBy"];
            column.HeaderText = "创建人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["CreateDay"];
            column.HeaderText = "创建时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["ModifyBy"];
            column.HeaderText = "修改人";
            column.Width = 140;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["ModifyDay"];
            column.HeaderText = "修改时间";
            column.Width = 150;
            column.ReadOnly = true;
            column.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            column = htDataGridView1.Columns["Remark"];
            column.HeaderText = "备注";
            // The remark column is the widest. The wrap mode set above lets long remarks run onto
            // more lines.
            column.Width = 300;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This list sets the display order, not the styling order above: InOutTypeName comes
            // before InOutTime here. Any column left out of the list keeps its generated position.
            List<string> listColumnKey = new List<string>();
            listColumnKey.Add("VenueName");
            listColumnKey.Add("EntryName");
            listColumnKey.Add("InOutTypeName");
            listColumnKey.Add("InOutTime");
            listColumnKey.Add("ItemTypeName");
            listColumnKey.Add("ItemDesp1");
            listColumnKey.Add("ItemDesp2");
            listColumnKey.Add("BillRecordNo");
            listColumnKey.Add("CreateBy");
            listColumnKey.Add("CreateDay");
            listColumnKey.Add("ModifyBy");
            listColumnKey.Add("ModifyDay");
            listColumnKey.Add("Remark");

            //调整列顺序
            int nIndex = 0;
            foreach (string columnKey in listColumnKey)
            {
                // nIndex++ hands out 0, 1, 2 and so on in list order, so VenueName gets position 0
                // and Remark gets position 12.
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, columnKey, nIndex++);
            }

            // Closes the BeginInit at the top of this method. There is no early return between the
            // two calls.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// ExportData方法
        /// </summary>
        private void ExportData()
        {
            // The grid holds only the rows of the current page, so the export starts from those
            // rows.
            htDataGridView1.Export();
        }

        #endregion

        #region "覆盖方法"

        /// <summary>
        /// RefreshWin方法
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs before the data reload. The reload keeps the same row selected
            // by its SysID.
            base.RefreshWin();

            //刷新数据
            RefreshData();
        }

        #endregion

        #region "辅助方法"

        /// <summary>
        /// RefreshData方法
        /// </summary>
        /// <param name="strDataGridValue">表格选中行值</param>
        private void RefreshData(string strDataGridValue = "")
        {
            //获得列表选中行值
            string strSysID = "";
            // The selected SysID is captured before QueryData rebinds the grid, because the rebind
            // loses the current row.
            if (strDataGridValue != "") { strSysID = strDataGridValue; }
            else
            {
                // CurrentRow is null when the grid has no rows. The selection then stays empty and
                // no row is looked up afterwards.
                if (htDataGridView1.CurrentRow != null)
                { strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString(); }
            }

            //执行查询
            QueryData();

            //定位列表选中行
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// PointToDataGrid方法
        /// </summary>
        /// <param name="strSysID">系统编号</param>
        private void PointToDataGrid(string strSysID)
        {
            // Only the rows of the page just loaded are searched. If the old row has moved to
            // another page, nothing is selected.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string instead of throwing. The
                // loop stops at the first matching row.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                { this.BindingContext[htDataGridView1.DataSource].Position = i; return; }
            }
        }

        #endregion

        #region "事件方法"

        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the conditions from the controls and goes back to page 1.
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export does not run a query first. It uses whatever the last query put in the grid.
            ExportData();
        }

        #endregion

        #region "组件代码"
        /// <summary>
        /// Only the components container is disposed here. The child controls are released by
        /// base.Dispose, which Control.Dispose does for every child.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the container is disposed only if
            // something else sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the filter panel, the paging bar, the grid and the Export button.
        /// The page box range of 1 to 1000 set here is replaced by InitPage and QueryPage.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htComboBoxInOutType = new MIROVIA.Controls.HTComboBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxInOutTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxVenue = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEntryName = new MIROVIA.Controls.HTTextBox();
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
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxDesp1 = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDesp2 = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanel5.SuspendLayout();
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
            this.htPanelMain.Size = new System.Drawing.Size(900, 514);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxDesp2);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htTextBoxDesp1);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htComboBoxInOutType);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxInOutTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxVenue);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxEntryName);
            this.htPanelRpt01.Controls.Add(this.htLabel8);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = 0;
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 514);
            this.htPanelRpt01.TabIndex = 10;
            // 
            // htComboBoxInOutType
            // 
            this.htComboBoxInOutType.FormattingEnabled = true;
            this.htComboBoxInOutType.Location = new System.Drawing.Point(71, 264);
            this.htComboBoxInOutType.Name = "htComboBoxInOutType";
            this.htComboBoxInOutType.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxInOutType.TabIndex = 108;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(12, 267);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 109;
            this.htLabel3.Text = "出入类型";
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(71, 386);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxOprt.TabIndex = 106;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(24, 390);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 107;
            this.htLabel5.Text = "操作员";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(71, 429);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 432);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxInOutTime
            // 
            this.htCheckBoxInOutTime.AutoSize = true;
            this.htCheckBoxInOutTime.Location = new System.Drawing.Point(16, 78);
            this.htCheckBoxInOutTime.Name = "htCheckBoxInOutTime";
            this.htCheckBoxInOutTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxInOutTime.TabIndex = 101;
            this.htCheckBoxInOutTime.Text = "出入时间";
            this.htCheckBoxInOutTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxVenue
            // 
            this.htTextBoxVenue.Location = new System.Drawing.Point(71, 224);
            this.htTextBoxVenue.Name = "htTextBoxVenue";
            this.htTextBoxVenue.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxVenue.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(36, 228);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(29, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "场地";
            // 
            // htTextBoxEntryName
            // 
            this.htTextBoxEntryName.Location = new System.Drawing.Point(73, 188);
            this.htTextBoxEntryName.Name = "htTextBoxEntryName";
            this.htTextBoxEntryName.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxEntryName.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(36, 192);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(29, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "通道";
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
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(16, 24);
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(73, 138);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(14, 142);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(73, 106);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(14, 110);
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
            this.htPanel1Page.HTBGAlpha = 0;
            this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new System.Drawing.Point(246, 476);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 11;
            // 
            // htPanelPageLeft
            // 
            this.htPanelPageLeft.AutoScroll = true;
            this.htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
            this.htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelPageLeft.HTBGAlpha = 0;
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
            this.htPanelPageRight.HTBGAlpha = 0;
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 476);
            this.htDataGridView1.TabIndex = 12;
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = 0;
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 62;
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
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 61;
            // 
            // htTextBoxDesp1
            // 
            this.htTextBoxDesp1.Location = new System.Drawing.Point(73, 302);
            this.htTextBoxDesp1.Name = "htTextBoxDesp1";
            this.htTextBoxDesp1.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxDesp1.TabIndex = 110;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(24, 306);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(41, 12);
            this.htLabel4.TabIndex = 111;
            this.htLabel4.Text = "描述一";
            // 
            // htTextBoxDesp2
            // 
            this.htTextBoxDesp2.Location = new System.Drawing.Point(71, 342);
            this.htTextBoxDesp2.Name = "htTextBoxDesp2";
            this.htTextBoxDesp2.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxDesp2.TabIndex = 112;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(24, 346);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(41, 12);
            this.htLabel6.TabIndex = 113;
            this.htLabel6.Text = "描述二";
            // 
            // HTFrmSptVenueInOutQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueInOutQuery";
            this.Size = new System.Drawing.Size(900, 552);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel1Page.ResumeLayout(false);
            this.htPanelPageLeft.ResumeLayout(false);
            this.htPanelPageLeft.PerformLayout();
            this.htPanelPageRight.ResumeLayout(false);
            this.htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region "组件变量"
        /// <summary>
        /// Nothing in the code shown assigns this field. Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxInOutTime;
        private MIROVIA.Controls.HTTextBox htTextBoxVenue;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxEntryName;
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
        /// The page box. Its range follows the page count, and the Goto link and the Enter key read
        /// its value.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// The grid that FillData binds to one page of rows. RefreshData and PointToDataGrid use
        /// its SysID column.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTComboBox htComboBoxInOutType;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxDesp2;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxDesp1;
        private MIROVIA.Controls.HTLabel htLabel4;
        #endregion
    }
}
