/*
 * Runs a paged, filtered query over member application records and shows each page in a grid with
 * fixed headers, formats and column order. The constructor wires the query and export buttons,
 * then InitWin resets paging and default dates, and OpenWin logs entry, applies operator rights,
 * loads the field lists and fills both drop-downs. OpenWin also creates the query and sort lists,
 * so it must run before any query. QueryData rebuilds those shared lists from the filter controls,
 * QueryPage counts rows and derives the page count, and ChgPage clamps the page, sets the links
 * and hands the fetched page to FillData. The paging links and RefreshData reuse whatever filters
 * the last QueryData stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Win;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员应用查询
    /// </summary>
    public partial class HTFrmHREmpAppQuery : HTBaseWin03
    {
        /// <summary>
        /// 数据列表
        /// </summary>
        private List<HREmpAppInfo> _listModel = null;
        /// <summary>
        /// 数据列表:会员类型
        /// </summary>
        private List<HREmpTypeInfo> _listEmpTypeInfo = null;
        /// <summary>
        /// 数据列表:系统应用
        /// </summary>
        private List<MngAppInfo> _listAppInfo = null;
        /// <summary>
        /// 数据查询列表
        /// </summary>
        private List<HTQueryInfo> _listQuery = null;
        /// <summary>
        /// 数据排序列表
        /// </summary>
        private List<HTSortInfo> _listSort = null;
        /// <summary>
        /// 业务类
        /// </summary>
        private BLLHREmpApp _MainBLL = BLLHREmpApp.GetInstance();
        /// <summary>
        /// 业务类：会员类型
        /// </summary>
        private BLLHREmpType _HREmpTypeBLL = BLLHREmpType.GetInstance();
        /// <summary>
        /// 业务类：系统应用
        /// </summary>
        private BLLMngApp _MngAppBLL = BLLMngApp.GetInstance();
        /// <summary>
        /// 业务类:会员
        /// </summary>
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        /// <summary>
        /// 日志业务类
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// 登录操作信息服务类
        /// </summary>
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 查询字段列表
        /// </summary>
        List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 排序字段列表
        /// </summary>
        List<HTSortField> _listSortField = null;

        /// <summary>
        /// 查询数据总行数
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// 每页行数
        /// </summary>
        private int _nPageSize = 0;
        /// <summary>
        /// 页数
        /// </summary>
        private int _nPageCount = 0;
        /// <summary>
        /// 当前页
        /// </summary>
        private int _nPageIndex = 0;

        public HTFrmHREmpAppQuery()
        {
            // InitializeComponent creates every control, so it must run before the handlers below
            // are attached and before InitWin touches the paging controls.
            InitializeComponent();

            // Only the query and export buttons are wired here; the paging links and the page box
            // get their handlers in InitPage, which InitWin calls.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // InitWin runs before OpenWin. OpenWin creates _listQuery and _listSort, which
            // QueryData clears and ChgPage reads, so no query or page change can run before it.
            InitWin();
            OpenWin();
        }

        #region 窗口事件
        /// <summary>
        /// 初始化分页
        /// </summary>
        private void InitPage()
        {
            // Handlers are added with +=, so InitPage must run only once. Each extra call would
            // add another copy, and one click would then run ChgPage once per copy.
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // Every link starts disabled because no query has run yet. From then on ChgPage
            // enables them from the page counts.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            // With Minimum and Maximum both 1, the box can hold only page 1 until QueryPage widens
            // the range to the real page count.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            // The page info starts empty; ChgPage writes the row total and page numbers after each
            // load.
            this.labelPageInfo.Text = "";
        }


        /// <summary>
        /// 查询分页
        /// </summary>
        private void QueryPage()
        {
            //查询总行数
            this._nQueryTotal = this._MainBLL.GetModelCount(this._listQuery);

            // The page size is read from the global setting on every query, so a change there
            // takes effect at the next QueryPage.
            this._nPageSize = HTGlobalInfo.gnPageSize;
            // Rounds up using integer division plus a remainder check. 45 rows at 20 per page
            // gives 45 / 20 = 2 with remainder 5, so 3 pages. 40 rows gives exactly 2 pages, and 0
            // rows gives 0 pages.
            this._nPageCount = this._nQueryTotal / this._nPageSize;
            if (this._nQueryTotal % this._nPageSize > 0)
                this._nPageCount++;

            // The box's range follows the page count, so Goto and Enter can only ask for an
            // existing page. For example, the range is 1 to 3 for 45 rows at 20 per page.
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;

            //默认第一页
            this.ChgPage(1);
        }

        /// <summary>
        /// 改变当前页
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // ChgPage is the one place that loads a page. Every link, Goto, Enter and QueryPage go
            // through it, and it stores the clamped index back into _nPageIndex for the next
            // relative move.
            this._nPageIndex = nPageIndex;
            // The lower clamp runs first, then the upper one. With 3 pages, 0 becomes 1 and 4
            // becomes 3. With 0 pages the index is raised to 1 and then lowered to 0, so an empty
            // result shows as page 0 of 0.
            if (this._nPageIndex < 1)
                this._nPageIndex = 1;
            if (this._nPageIndex > this._nPageCount)
                this._nPageIndex = this._nPageCount;

            // All five links are disabled first and then re-enabled by rule, so nothing from the
            // previous page's state carries over.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            // Goto is usable whenever the last query found at least one page.
            if (this._nPageCount > 0)
                this.htLinkLabelGotoPage.Enabled = true;
            // First and Prev need a page before this one, so they stay disabled on page 1.
            if (this._nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            // Next and Last need a page after this one. On page 2 of 3 both are on; on page 3 of 3
            // both are off.
            if (this._nPageCount > this._nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }
            // For 45 rows shown on page 2, this reads as total rows 45 and page 2 / 3.
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() + "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount.ToString();

            //填充列表
            this._listModel = this._MainBLL.GetModelList(this._nPageIndex, this._nPageSize, this._listQuery, this._listSort);
            // FillData rebinds the grid to the list fetched just above. The fetch uses the clamped
            // index, the page size and the filters and sort left by the last QueryData.
            this.FillData();
        }
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage clamps this, so on an empty result page 1 becomes page 0.
            this._nPageIndex = 1;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The decrement happens before the clamp. From page 1 this gives 0, which ChgPage
            // raises back to 1, although the Prev link is already disabled on page 1.
            this._nPageIndex--;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage caps the result at _nPageCount, so 3 + 1 becomes 3 when there are 3 pages.
            this._nPageIndex++;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the page count stored by the last QueryPage. The row count is not read again,
            // so rows added since then appear only after a new query.
            this._nPageIndex = this._nPageCount;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box holds a decimal limited to 1.._nPageCount by QueryPage. It is converted to
            // int, and ChgPage still clamps it.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // Asking for the page already shown does nothing, so no extra BLL call is made.
            if (nPageIndex != this._nPageIndex)
                this.ChgPage(nPageIndex);
        }

        /// <summary>
        /// 按下回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter. Like the Goto link, it reloads only when
            // the entered value differs from the current page.
            if (e.KeyCode != Keys.Enter)
                return;
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != this._nPageIndex)
                this.ChgPage(nPageIndex);
        }
        #endregion

        #region 窗口事件
        /// <summary>
        /// 窗口事件:初始化
        /// </summary>
        private void InitWin()
        {
            // InitPage runs first, so the paging controls are disabled and the page box is fixed
            // at 1 before OpenWin binds anything.
            this.InitPage();

            // The modify-date filter starts off, so a first query ignores the date range unless a
            // date box is ticked.
            this.htCheckBoxModifyDay.Checked = false;
            // The start is today at midnight.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end is the last second of today: today 00:00 plus one day minus one second is
            // 23:59:59 the same day. QueryData formats both pickers as yyyy-MM-dd, so the time
            // part never reaches the filter.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }
        /// <summary>
        /// 窗口事件:打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Entry is logged as a view before the rights checks, so it is recorded even if both
            // buttons end up disabled.
            string strLog = "进入窗口 ★会员应用";
            this._logBLL.Add(strLog, HTLogType.View, "");

            //检查操作员权限
            if (_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpAppQuery_Query") == false)
                this.htButtonNormalQuery.Enabled = false;
            // Each button is checked against its own function key for the current operator. A
            // missing right disables only that button; the form still opens and paging still
            // works.
            if (_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpAppQuery_Export") == false)
                this.htButtonNormalExport.Enabled = false;

            // These lists are created once for the life of the form. QueryData clears and refills
            // the same instances, and every page change reads them.
            this._listQuery = new List<HTQueryInfo>();
            this._listSort = new List<HTSortInfo>();

            // Both field lists come from the BLL; GetQueryField and GetSortField look keys up in
            // them, so these must load before any query.
            this._listQueryField = this._MainBLL.GetQueryField();
            this._listSortField = this._MainBLL.GetSortField();

            //绑定系统应用
            this._listAppInfo = this._MngAppBLL.GetModelAll();
            // A blank entry goes in first, so index 0 stands for "no application filter".
            List<DictionaryEntry> listCtrl = new List<DictionaryEntry>();
            listCtrl.Add(new DictionaryEntry("", ""));
            foreach (MngAppInfo model in this._listAppInfo)
            {
                // The app name is shown as Key and its SysID is kept as Value. QueryData filters
                // on the shown name, not on this id.
                listCtrl.Add(new DictionaryEntry(model.AppName, model.SysID));
            }
            if (listCtrl.Count > 0)
            {
                this.htComboBoxApp.DisplayMember = "Key";
                this.htComboBoxApp.ValueMember = "Value";
                this.htComboBoxApp.DataSource = listCtrl;
                // DropDownList stops free typing, so Text is always a listed name or the blank
                // entry. QueryData relies on that when it checks for empty text.
                this.htComboBoxApp.DropDownStyle = ComboBoxStyle.DropDownList;
                // Selecting the blank first entry leaves the application filter off by default.
                this.htComboBoxApp.SelectedIndex = 0;
            }

            //绑定会员类型
            this._listEmpTypeInfo = this._HREmpTypeBLL.GetModelAll();
            // Member types are bound the same way, with a blank first entry so that index 0 means
            // no type filter.
            List<DictionaryEntry> listCtrl2 = new List<DictionaryEntry>();
            listCtrl2.Add(new DictionaryEntry("", ""));
            foreach (HREmpTypeInfo model in this._listEmpTypeInfo)
            {
                // The type name is shown and the SysID is kept as the value. As with applications,
                // QueryData filters on the name text.
                listCtrl2.Add(new DictionaryEntry(model.EmpTypeName, model.SysID));
            }
            if (listCtrl2.Count > 0)
            {
                this.htComboBoxEmpType.DisplayMember = "Key";
                this.htComboBoxEmpType.ValueMember = "Value";
                this.htComboBoxEmpType.DataSource = listCtrl2;
                this.htComboBoxEmpType.DropDownStyle = ComboBoxStyle.DropDownList;
                // The blank entry is selected, so no type filter applies until the user picks one.
                this.htComboBoxEmpType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        private HTQueryField GetQueryField(string strKey)
        {
            // The Key match ignores case, so "modifyday" and "ModifyDay" find the same field.
            // First() throws InvalidOperationException when nothing matches, so every key
            // QueryData passes must exist in the BLL's query field list.
            return (from a in _listQueryField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        private HTSortField GetSortField(string strKey)
        {
            // The same rule applies to sort fields: the match ignores case, and an unknown key
            // throws from First(), so "EmpNo" and "AppShowIndex" must be in the BLL's sort list.
            return (from a in _listSortField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier status message before the new query runs.
            this.WriteMsg("", false);

            //清空列表
            this._listQuery.Clear();
            // Both lists are emptied so filters from the previous query do not pile up. These are
            // the same instances that later page changes read.
            this._listSort.Clear();

            HTQueryField model = null;
            HTSortField sort = null;

            // Each ticked date box adds a pair of conditions on its own field: greater than or
            // equal to the start and less than or equal to the end. Both boxes share the same two
            // pickers, so ticking both applies one range to ModifyDay and to EndDay together.
            if (this.htCheckBoxModifyDay.Checked == true)
            {
                model = this.GetQueryField("ModifyDay");
                // Dates are sent as yyyy-MM-dd text. With the default pickers, start and end both
                // become today's date, because the format drops 23:59:59.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.ThanOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.LessThanOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // This uses the same range on the EndDay field and is added after any ModifyDay pair.
            if (this.htCheckBoxEndDay.Checked == true)
            {
                model = this.GetQueryField("EndDay");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.ThanOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.LessThanOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // The trimmed text is matched with Like on member number, name and EmpJX, joined by
            // Or. Only the first entry passes true as the second argument, and only the last
            // passes true as the final argument. The link group below repeats this pattern, so
            // adding or removing a field must keep the flags on the first and last entries.
            if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                model = this.GetQueryField("EmpNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, true, model, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), false));

                model = this.GetQueryField("EmpName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, model, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), false));

                model = this.GetQueryField("EmpJX");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, model, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), true));
            }
            // This follows the same three-field Or pattern for ID number, contact info and
            // address, with the same first and last flags.
            if (this.htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                model = this.GetQueryField("EmpIDNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, true, model, HTQueryOperator.Like, this.htTextBoxLinkInfo.Text.Trim(), false));

                model = this.GetQueryField("LinkInfo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, model, HTQueryOperator.Like, this.htTextBoxLinkInfo.Text.Trim(), false));

                model = this.GetQueryField("Address");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, model, HTQueryOperator.Like, this.htTextBoxLinkInfo.Text.Trim(), true));
            }
            if (this.htTextBoxCardInfo.Text.Trim().Length > 0)
            {
                // The card text is not searched directly. It is resolved to a member, and that
                // member's EmpNo is then matched exactly.
                string strCardInfoValue = "@#";
                HREmpInfo emp = this._BLLEmp.GetModelByCardInfo(this.htTextBoxCardInfo.Text);
                // If no member is found, the Equal condition is still added, using the fixed value
                // assigned above instead of a member number.
                if (emp != null)
                    strCardInfoValue = emp.EmpNo;

                model = this.GetQueryField("EmpNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.Equal, strCardInfoValue, false));
            }
            // This filters by the shown application name, not the SysID held as the value. The
            // blank first entry gives empty Text and skips the filter.
            if (this.htComboBoxApp.Text.Trim().Length > 0)
            {
                model = this.GetQueryField("AppName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.Equal, this.htComboBoxApp.Text, false));
            }
            // This filters by the shown member type name. The blank first entry skips it.
            if (this.htComboBoxEmpType.Text.Trim().Length > 0)
            {
                model = this.GetQueryField("EmpTypeName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.Equal, this.htComboBoxEmpType.Text, false));
            }
            // The remark uses Like on the trimmed text, so surrounding spaces and line breaks in
            // the multi-line box are ignored.
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                model = this.GetQueryField("Remark");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Normal, false, model, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }

            // Rows are ordered by member number, then by the app's display index within each
            // member. The sort list is rebuilt here on every query.
            sort = this.GetSortField("EmpNo");
            this._listSort.Add(new HTSortInfo(sort, HTQuerySortType.ASC));

            sort = this.GetSortField("AppShowIndex");
            this._listSort.Add(new HTSortInfo(sort, HTQuerySortType.ASC));

            //查询分页
            this.QueryPage();
        }


        //填充数据
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).BeginInit();

            //设置数据列表
            List<HREmpAppInfo> list = new List<HREmpAppInfo>();
            // The grid is bound first to an empty collection, then to the current page's list. The
            // named columns looked up below are not created in this method. Each lookup assumes
            // its name exists, because Columns returns null for an unknown name and the property
            // set that follows would then fail.
            this.htDataGridView1.DataSource = new BindingCollection<HREmpAppInfo>(list);
            this.htDataGridView1.DataSource = new BindingCollection<HREmpAppInfo>(this._listModel);

            this.htDataGridView1.AutoGenerateColumns = false;
            // The grid is a read-only view: rows cannot be added, deleted or resized, but users
            // may reorder and resize columns.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            //样式
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Wrapping is on while rows keep a fixed height, so long text wraps inside the
            // template's row height instead of growing the row.
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Full-row single selection keeps one clear CurrentRow, which RefreshData reads to
            // remember the selected SysID.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            // The header height is fixed at 28, and users may still resize it because of
            // EnableResizing above.
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //设置缺省列显示信息
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                // Hides every column, SysID included, whenever SysID is visible. Once SysID is
                // hidden, later calls skip this pass.
                foreach (DataGridViewColumn column in this.htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // Each block below sets header text, width, read-only and alignment for one named
            // column. The same names appear in the order list at the end.
            DataGridViewColumn cEmpNoName = this.htDataGridView1.Columns["EmpNoName"];
            cEmpNoName.HeaderText = "会员";
            cEmpNoName.Width = 150;
            cEmpNoName.ReadOnly = true;
            //设置列标题样式
            cEmpNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cEmpNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cLinkInfo = this.htDataGridView1.Columns["LinkInfo"];
            cLinkInfo.HeaderText = "联系方式";
            cLinkInfo.Width = 100;
            cLinkInfo.ReadOnly = true;
            //设置列标题样式
            cLinkInfo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置列内容样式
            cLinkInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn cAppName = this.htDataGridView1.Columns["AppName"];
            cAppName.HeaderText = "系统应用";
            cAppName.Width = 100;
            cAppName.ReadOnly = true;
            //设置列标题样式
            cAppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cAppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cCurrValue = this.htDataGridView1.Columns["CurrValue"];
            cCurrValue.HeaderText = "当前值";
            cCurrValue.Width = 100;
            cCurrValue.ReadOnly = true;
            // The "0.00" format always shows two decimals, so 12.5 displays as 12.50.
            cCurrValue.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cCurrValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cCurrValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cEndDay = this.htDataGridView1.Columns["EndDay"];
            cEndDay.HeaderText = "有效期";
            cEndDay.Width = 100;
            cEndDay.ReadOnly = true;
            // Only the date is shown for the expiry, so 2 hours past midnight and 23:00 on the
            // same day look the same.
            cEndDay.DefaultCellStyle.Format = "yyyy-MM-dd";
            //设置列标题样式
            cEndDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置列内容样式
            cEndDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn cUseNum = this.htDataGridView1.Columns["UseNum"];
            cUseNum.HeaderText = "使用次数";
            cUseNum.Width = 100;
            cUseNum.ReadOnly = true;
            // The "0" format shows whole numbers, so a count of 3 displays as 3.
            cUseNum.DefaultCellStyle.Format = "0";
            //设置列标题样式
            cUseNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cUseNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cCashMoney = this.htDataGridView1.Columns["CashMoney"];
            cCashMoney.HeaderText = "现金价值";
            cCashMoney.Width = 100;
            cCashMoney.ReadOnly = true;
            cCashMoney.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cCashMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cCashMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cTotalInValue = this.htDataGridView1.Columns["TotalInValue"];
            cTotalInValue.HeaderText = "总充值";
            cTotalInValue.Width = 100;
            cTotalInValue.ReadOnly = true;
            cTotalInValue.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cTotalInValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cTotalInValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cTotalOutValue = this.htDataGridView1.Columns["TotalOutValue"];
            cTotalOutValue.HeaderText = "总支出";
            cTotalOutValue.Width = 100;
            cTotalOutValue.ReadOnly = true;
            cTotalOutValue.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cTotalOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cTotalOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This flag also decides, in CellFormatting, whether the four limit columns below are
            // blanked for a row.
            DataGridViewColumn cIsFollowEmpTypeLimit = this.htDataGridView1.Columns["IsFollowEmpTypeLimit"];
            cIsFollowEmpTypeLimit.HeaderText = "使用会员限制";
            cIsFollowEmpTypeLimit.Width = 110;
            cIsFollowEmpTypeLimit.ReadOnly = true;
            //设置列标题样式
            cIsFollowEmpTypeLimit.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置列内容样式
            cIsFollowEmpTypeLimit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // MaxValue, CreditValue, DayLimitValue and MonthLimitValue are the four columns that
            // CellFormatting blanks when IsFollowEmpTypeLimit is true.
            DataGridViewColumn cMaxValue = this.htDataGridView1.Columns["MaxValue"];
            cMaxValue.HeaderText = "最高限额";
            cMaxValue.Width = 100;
            cMaxValue.ReadOnly = true;
            cMaxValue.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cMaxValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cMaxValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cCreditValue = this.htDataGridView1.Columns["CreditValue"];
            cCreditValue.HeaderText = "可透支额";
            cCreditValue.Width = 100;
            cCreditValue.ReadOnly = true;
            cCreditValue.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cCreditValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cCreditValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cDayLimitValue = this.htDataGridView1.Columns["DayLimitValue"];
            cDayLimitValue.HeaderText = "日限额";
            cDayLimitValue.Width = 100;
            cDayLimitValue.ReadOnly = true;
            cDayLimitValue.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cDayLimitValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cDayLimitValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cMonthLimitValue = this.htDataGridView1.Columns["MonthLimitValue"];
            cMonthLimitValue.HeaderText = "月限额";
            cMonthLimitValue.Width = 100;
            cMonthLimitValue.ReadOnly = true;
            cMonthLimitValue.DefaultCellStyle.Format = "0.00";
            //设置列标题样式
            cMonthLimitValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cMonthLimitValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cComputer = this.htDataGridView1.Columns["Computer"];
            cComputer.HeaderText = "计算机";
            cComputer.Width = 120;
            cComputer.ReadOnly = true;
            //设置列标题样式
            cComputer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cComputer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cComputerIP = this.htDataGridView1.Columns["ComputerIP"];
            cComputerIP.HeaderText = "IP地址";
            cComputerIP.Width = 120;
            cComputerIP.ReadOnly = true;
            //设置列标题样式
            cComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cCreateBy = this.htDataGridView1.Columns["CreateBy"];
            cCreateBy.HeaderText = "创建人";
            cCreateBy.Width = 140;
            cCreateBy.ReadOnly = true;
            //设置列标题样式
            cCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cCreateDay = this.htDataGridView1.Columns["CreateDay"];
            cCreateDay.HeaderText = "创建时间";
            cCreateDay.Width = 150;
            cCreateDay.ReadOnly = true;
            // Creation and modification times show the full date and time to the second.
            cCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            //设置列标题样式
            cCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置列内容样式
            cCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn cModifyBy = this.htDataGridView1.Columns["ModifyBy"];
            cModifyBy.HeaderText = "修改人";
            cModifyBy.Width = 140;
            cModifyBy.ReadOnly = true;
            //设置列标题样式
            cModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cModifyDay = this.htDataGridView1.Columns["ModifyDay"];
            cModifyDay.HeaderText = "修改时间";
            cModifyDay.Width = 150;
            cModifyDay.ReadOnly = true;
            cModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            //设置列标题样式
            cModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置列内容样式
            cModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn cRemark = this.htDataGridView1.Columns["Remark"];
            cRemark.HeaderText = "备注";
            cRemark.Width = 300;
            cRemark.ReadOnly = true;
            //设置列标题样式
            cRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //设置列内容样式
            cRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列顺序
            List<string> list2 = new List<string>();

            // The 21 names are listed in the order they should appear on screen, from EmpNoName
            // first to Remark last.
            list2.Add("EmpNoName");
            list2.Add("LinkInfo");
            list2.Add("AppName");
            list2.Add("CurrValue");
            list2.Add("EndDay");
            list2.Add("UseNum");
            list2.Add("CashMoney");
            list2.Add("TotalInValue");
            list2.Add("TotalOutValue");
            list2.Add("IsFollowEmpTypeLimit");
            list2.Add("MaxValue");
            list2.Add("CreditValue");
            list2.Add("DayLimitValue");
            list2.Add("MonthLimitValue");
            list2.Add("Computer");
            list2.Add("ComputerIP");
            list2.Add("CreateBy");
            list2.Add("CreateDay");
            list2.Add("ModifyBy");
            list2.Add("ModifyDay");
            list2.Add("Remark");

            // The post-increment gives the first name position 0 and the 21st, Remark, position
            // 20.
            int i = 0;
            foreach (string strColHeadText in list2)
            {
                // The grid, a column name and its target position are passed to PelraRiaCommon for
                // each entry, one at a time in list order.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strColHeadText, i++);
            }

            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).EndInit();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void HighQueryData()
        {
            // Opens HTFrmQuery modally. Nothing from the dialog is read back, and _listQuery stays
            // unchanged.
            HTFrmQuery win = new HTFrmQuery();
            win.ShowDialog();
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export is handed to the grid's own Export method. The grid holds only the page
            // FillData bound, not every matching row.
            htDataGridView1.Export();
        }
        #endregion

        #region 基类窗口事件
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the query is rebuilt from the current filter
            // controls while the selected row is kept.
            base.RefreshWin();

            this.RefreshData();
        }

        /// <summary>
        /// 刷新数据表格数据
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // An explicit id takes priority. Otherwise the current row's SysID is read now, before
            // QueryData rebinds the grid and the current row is lost.
            string strSelectValue = "";
            if (strDataGridValue != "")
                strSelectValue = strDataGridValue;
            else
            {
                // CurrentRow is null when the grid has no rows; the remembered value then stays
                // empty.
                if (this.htDataGridView1.CurrentRow != null)
                    strSelectValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData reads the filter controls again and returns to page 1 through QueryPage. A
            // remembered row that now falls on a later page will not be found.
            this.QueryData();

            //设置数据列表
            this.PointToDataGrid(strSelectValue);
        }
        /// <summary>
        /// 定位数据表格
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            #region 定位
            // This scans only the rows of the loaded page, and the first matching SysID wins. If
            // nothing matches, the binding position is left unchanged.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString returns an empty string for a null cell value, so null SysID
                // cells are compared as empty text.
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the position on the DataSource's binding manager makes that row the
                    // grid's current row.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
            #endregion
        }
        #endregion

        #region 窗口监听
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Every click rebuilds all filters from the controls and starts again at page 1.
            this.QueryData();
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // This runs only when the export right check in OpenWin left the button enabled.
            this.ExportData();
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalHighQuery_Click(object sender, EventArgs e)
        {
            // Opens the advanced query dialog, which leaves the current filters and page as they
            // are.
            this.HighQueryData();
        }
        #endregion

        #region 数据表格
        /// <summary>
        /// 在将单元格格式化为要显示的值类型后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception is swallowed, such as a failed cast if the DataSource is not a
            // BindingCollection of HREmpAppInfo. The cell then keeps its normally formatted value.
            try
            {
                //字段名
                var strColName = this.htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                // The row object is taken from the bound collection by row index, which works
                // because the grid rows follow that collection one to one.
                var item = ((BindingCollection<HREmpAppInfo>)this.htDataGridView1.DataSource)[e.RowIndex];
                // DataPropertyName and the constants are both upper-cased, so the match ignores
                // case. Only these four columns change, and only on rows where
                // IsFollowEmpTypeLimit is true.
                if (strColName == "DayLimitValue".ToUpper())
                {
                    //默认显示为会员类型字段，这里把它设置为空。（因为，会员应用的会员限制字段，手机端不能设置，而是会员类型表统一设置的）
                    if (item.IsFollowEmpTypeLimit == true)
                    {
                        // Setting e.Value changes only the text shown in the cell. The bound
                        // HREmpAppInfo value stays as it was, so export and other code still see
                        // it.
                        e.Value = "";
                    }
                }
                else if (strColName == "MonthLimitValue".ToUpper())
                {
                    //默认显示为会员类型字段，这里把它设置为空。（因为，会员应用的会员限制字段，手机端不能设置，而是会员类型表统一设置的）
                    if (item.IsFollowEmpTypeLimit == true)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "MaxValue".ToUpper())
                {
                    //默认显示为会员类型字段，这里把它设置为空。（因为，会员应用的会员限制字段，手机端不能设置，而是会员类型表统一设置的）
                    if (item.IsFollowEmpTypeLimit == true)
                    {
                        e.Value = "";
                    }
                }
                else if (strColName == "CreditValue".ToUpper())
                {
                    //默认显示为会员类型字段，这里把它设置为空。（因为，会员应用的会员限制字段，手机端不能设置，而是会员类型表统一设置的）
                    if (item.IsFollowEmpTypeLimit == true)
                    {
                        e.Value = "";
                    }
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
