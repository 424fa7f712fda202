/*
 * Runs a paged query screen over member in/out records. The constructor wires events, InitWin
 * resets paging and dates, and OpenWin logs the entry, checks two operator rights and fills four
 * filter combo boxes. A query runs through QueryData, which turns the filter controls into a fresh
 * list of HTQueryInfo conditions plus one descending sort on InOutTime. QueryPage then counts the
 * matches, and ChgPage fetches one page and hands it to FillData for binding and column layout.
 * Every paging control goes through ChgPage and reuses the stored _listQuery and _listSort, so
 * those lists must exist before any paging. The CellFormatting handler rewrites value and day
 * cells per row, based on the app type and the record's direction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpInOutQuery : HTBaseWin03
    {
        /// <summary>
        /// Business-layer instance for in/out records; it supplies the row count, the rows of one
        /// page, and the query and sort field definitions that QueryData looks up.
        /// </summary>
        private BLLHREmpInOut _MainBLL = BLLHREmpInOut.GetInstance();
        /// <summary>
        /// Supplies all member types for the member-type combo box filled in OpenWin.
        /// </summary>
        private BLLHREmpType _HREmpTypeBLL = BLLHREmpType.GetInstance();
        /// <summary>
        /// Supplies all apps for the app combo box; each entry shows AppName.
        /// </summary>
        private BLLMngApp _MngAppBLL = BLLMngApp.GetInstance();

        /// <summary>
        /// Supplies all operators; the operator combo shows OprtNoName, and QueryData filters
        /// CreateBy by that displayed text.
        /// </summary>
        private BLLMngOprt _BLLOprt = BLLMngOprt.GetInstance();
        /// <summary>
        /// Used once, in OpenWin, to write the window-entry log record.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// Checks the current operator's rights by function key in OpenWin; a failed check disables
        /// the matching button.
        /// </summary>
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Rows of the page now shown. ChgPage replaces it on every page change and FillData binds
        /// it, so CellFormatting reads these same rows back through the grid's data source.
        /// </summary>
        private List<HREmpInOutInfo> _listModel = null;
        /// <summary>
        /// Loaded in OpenWin and read only there, to build the member-type combo entries.
        /// </summary>
        private List<HREmpTypeInfo> _listEmpTypeInfo = null;
        /// <summary>
        /// App list loaded in OpenWin; each SysID becomes a combo entry's Value, though QueryData
        /// filters on the displayed AppName.
        /// </summary>
        private List<MngAppInfo> _listAppInfo = null;
        /// <summary>
        /// Operator list loaded in OpenWin; each entry pairs OprtNoName with SysID.
        /// </summary>
        private List<MngOprtInfo> _listOprtInfo = null;

        /// <summary>
        /// Created empty in OpenWin, then cleared and refilled in QueryData. Both the count and the
        /// page fetch use it, so paging keeps the filters of the last query even if the controls
        /// have changed since.
        /// </summary>
        private List<HTQueryInfo> _listQuery = null; // 保存本次检索的对象 
        /// <summary>
        /// Same lifetime as _listQuery; QueryData always leaves exactly one entry in it, InOutTime
        /// descending.
        /// </summary>
        private List<HTSortInfo> _listSort = null; // 保存本次排序的对象
        /// <summary>
        /// Loaded once from the BLL in OpenWin; GetQueryField looks keys up here, ignoring case.
        /// </summary>
        private List<HTQueryField> _listQueryField = null; // 所有查询字段(UI上用)
        /// <summary>
        /// Looked up by GetSortField; QueryData asks only for InOutTime.
        /// </summary>
        private List<HTSortField> _listSortField = null; // 所有排序字段(UI上用)

        /// <summary>
        /// Set only in QueryPage; page changes reuse it without counting again.
        /// </summary>
        private int _nQueryTotal; // 查询总行数
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize on every QueryPage, so a changed global size takes
        /// effect at the next query.
        /// </summary>
        private int _nPageSize; // 每页行数
        /// <summary>
        /// Ceiling of total over page size, worked out in QueryPage; zero when nothing matches.
        /// </summary>
        private int _nPageCount; // 总页数
        /// <summary>
        /// 1-based. ChgPage clamps it into 1.._nPageCount, and because the upper clamp runs last it
        /// ends at 0 when _nPageCount is 0.
        /// </summary>
        private int _nPageIndex; // 当前页


        /// <summary>
        /// Order matters here. InitializeComponent creates the controls, then handlers are
        /// attached, then InitWin attaches the paging handlers and resets paging, then OpenWin
        /// builds the query lists and combo data. No query runs in the constructor, so the grid
        /// stays empty until the query button or RefreshWin.
        /// </summary>
        public HTFrmHREmpInOutQuery()
        {
            InitializeComponent();

            // 关联事件
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            // OpenWin may later disable the export button through its permission check; the
            // handler stays attached either way.
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            // Every cell paint passes through this handler, which rewrites value, day and type
            // cells per row.
            this.htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);
            
            // 页面初始化
            this.InitWin();

            // Runs after InitWin, so the paging controls are already reset when the combo boxes
            // are filled and _listQuery and _listSort are created.
            OpenWin();
        }

        #region "分页显示"
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitPage()
        {
            // All paging links and the page box route to ChgPage. They are attached here once,
            // since only InitWin calls InitPage.
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // Enter in the page box jumps to that page without clicking the goto link.
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // All links start disabled because no page count exists before the first query;
            // ChgPage enables them later.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;
            // Value, Minimum and Maximum are all 1, so the box is pinned to page 1 until QueryPage
            // sets Maximum to the page count.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            // Clears the "1 / 100" text set in InitializeComponent until ChgPage writes the
            // totals.
            this.labelPageInfo.Text = "";

        }
        /// <summary>
        /// 查询分页
        /// </summary>
        private void QueryPage()
        {
            // Counts with the same _listQuery that ChgPage later passes to GetModelList, so the
            // total and the fetched pages agree.
            this._nQueryTotal = this._MainBLL.GetModelCount(this._listQuery);
            this._nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division plus one for any remainder gives the ceiling. 45 rows at size 20
            // give 2 with remainder 5, so 3 pages. 40 rows give exactly 2, and 0 rows give 0.
            this._nPageCount = this._nQueryTotal / this._nPageSize;
            if ((this._nQueryTotal % this._nPageSize) > 0)
            {
                this._nPageCount++;
            }
            this.htNumericUpDownPageIndex.Minimum = 1;
            // The page box range follows the page count, so its Value cannot go past the last
            // page.
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;

            // Every new query starts at page 1 and fetches its rows through ChgPage.
            this.ChgPage(1);

        }
        /// <summary>
        /// 修改分页
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // Shared by every paging path. It clamps the index, resets the link states, rewrites
            // the info label, fetches the page from the BLL and rebinds the grid. It does not set
            // the page box's Value, so after a link click the box may show a different number than
            // the current page.
            this._nPageIndex = nPageIndex;

            // Lower clamp, then upper clamp. Asking for page 5 of 3 gives 3, and page 0 gives 1;
            // with 0 pages the upper clamp wins and the index ends at 0.
            if (this._nPageIndex < 1)
                this._nPageIndex = 1;
            if (this._nPageIndex > this._nPageCount)
                this._nPageIndex = this._nPageCount;

            // All links are disabled first and then turned on case by case, so no state from the
            // previous page lingers.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            // Jumping needs at least one page to exist.
            if (this._nPageCount > 0)
                this.htLinkLabelGotoPage.Enabled = true;

            // Example: on page 1 of 3, First and Prev stay off while Next and Last turn on. On
            // page 3 of 3 it is the reverse, and on page 2 all four are on.
            if (this._nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }

            if (this._nPageCount > this._nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // Shows the total rows, then current / count; for example, 45 rows on page 2 at size
            // 20 shows 2 / 3.
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() + "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount.ToString();

            // Fetches only the rows of the clamped page, sorted by _listSort; each page change
            // goes back to the BLL rather than slicing a cached list.
            this._listModel = this._MainBLL.GetModelList(this._nPageIndex, this._nPageSize, this._listQuery, this._listSort);

            // 显示数据
            FillData();
        }
        /// <summary>
        /// 页面――首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets the field and passes it on; ChgPage clamps and stores it again.
            this._nPageIndex = 1;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 页面――上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Prev is enabled only while the index is above 1, so the decrement stays in range;
            // ChgPage would clamp 0 to 1 anyway.
            this._nPageIndex--;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 页面――下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next is enabled only while _nPageCount > _nPageIndex; ChgPage clamps any overshoot
            // to the last page.
            this._nPageIndex++;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 页面――末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this passes 0, which ChgPage keeps at 0; the link is disabled in that
            // case.
            this._nPageIndex = this._nPageCount;
            this.ChgPage(this._nPageIndex);
        }
        /// <summary>
        /// 页面――跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A NumericUpDown Value always lies between its Minimum and Maximum, so nPage falls in
            // 1..page count. Asking for the page already shown does nothing, which avoids a
            // refetch.
            int nPage = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPage != this._nPageIndex)
            {
                this.ChgPage(nPage);
            }
        }

        /// <summary>
        /// Gives Enter in the page box the same effect as the goto link.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter and uses whatever Value the box holds at that moment.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // Same check as the goto link, so pressing Enter on the current page fetches nothing.
            if (nPageIndex != this._nPageIndex)
            {
                this.ChgPage(nPageIndex);
            }
        }
        #endregion "分页显示"

        #region "自定义方法"
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            // 初始化分页
            this.InitPage();

            // 初始化查询
            this.htCheckBoxBookDay.Checked = false;
            // The date filter starts unticked; the start date defaults to today at midnight.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end is today at 23:59:59, that is midnight plus one day minus one second. The
            // pickers show only yyyy-MM-dd and QueryData sends only the date part, so the time
            // does not reach the query.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // 记录
            string strMemo = "进入窗口 ★会员收支";
            // Writes an entry log record each time the window opens, before the permission checks.
            this._logBLL.Add(strMemo, HTLogType.进入窗口, "");

            // 检查操作权限
            if (!this._oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInOutQuery_Query"))
            {
                // Lacking the query function right disables the query button; the check uses the
                // operator id held in HTGlobalInfo.gsOprtSysID.
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!this._oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpInOutQuery_Export"))
            {
                // Same check for export, keyed by a different function name.
                this.htButtonNormalExport.Enabled = false;
            }

            // 初始化检索列表
            this._listQuery = new List<HTQueryInfo>();
            // 初始化排序列表
            this._listSort = new List<HTSortInfo>();
            // 获得模块查询字段定义
            this._listQueryField = this._MainBLL.GetQueryField();
            // 获得模块查询排序定义
            this._listSortField = this._MainBLL.GetSortField();

            // 获得类别
            this._listAppInfo = this._MngAppBLL.GetModelAll();
            // Each combo list gets a blank first entry with empty Key and Value. With that entry
            // selected the combo's Text is empty, and QueryData adds no condition for it.
            List<DictionaryEntry> listTypeCombo = new List<DictionaryEntry>();
            listTypeCombo.Add(new DictionaryEntry("", ""));
            foreach (MngAppInfo info in this._listAppInfo)
            {
                listTypeCombo.Add(new DictionaryEntry(info.AppName, info.SysID));
            }
            // DisplayMember and ValueMember name the Key and Value properties of DictionaryEntry,
            // and are set before DataSource is assigned.
            this.htComboBoxApp.DisplayMember = "Key";
            this.htComboBoxApp.ValueMember = "Value";
            this.htComboBoxApp.DataSource = listTypeCombo;
            // DropDownList blocks free typing, so Text is always one of the listed names or the
            // blank entry.
            this.htComboBoxApp.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list always holds at least the blank entry, so this selects it and leaves the
            // filter empty.
            if (listTypeCombo.Count > 0)
            {
                this.htComboBoxApp.SelectedIndex = 0;
            }

            // 获得会员类型
            this._listEmpTypeInfo = this._HREmpTypeBLL.GetModelAll();
            // Same pattern for member types: EmpTypeName is shown and SysID is the value.
            List<DictionaryEntry> listEmpTypeInfoCombo = new List<DictionaryEntry>();
            listEmpTypeInfoCombo.Add(new DictionaryEntry("", ""));
            foreach (HREmpTypeInfo info in this._listEmpTypeInfo)
            {
                listEmpTypeInfoCombo.Add(new DictionaryEntry(info.EmpTypeName, info.SysID));
            }
            this.htComboBoxEmpType.DisplayMember = "Key";
            this.htComboBoxEmpType.ValueMember = "Value";
            this.htComboBoxEmpType.DataSource = listEmpTypeInfoCombo;
            this.htComboBoxEmpType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (listEmpTypeInfoCombo.Count > 0)
            {
                this.htComboBoxEmpType.SelectedIndex = 0;
            }

            // 操作类型
            List<DictionaryEntry> objType = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTEmpInOutType));
            // FunEnum builds the enum entries, and a blank entry is put at index 0 afterwards,
            // matching the other combos; QueryData reads this combo's SelectedValue.
            objType.Insert(0, new DictionaryEntry("", ""));
            this.htComboBoxInOutType.DisplayMember = "Key";
            this.htComboBoxInOutType.ValueMember = "Value";
            this.htComboBoxInOutType.DataSource = objType;
            this.htComboBoxInOutType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (objType.Count > 0)
            {
                this.htComboBoxInOutType.SelectedIndex = 0;
            }

            // 获得操作员
            this._listOprtInfo = this._BLLOprt.GetModelAll();
            // Operators follow the same pattern: OprtNoName is shown and SysID is the value.
            List<DictionaryEntry> listOprtInfoCombo = new List<DictionaryEntry>();
            listOprtInfoCombo.Add(new DictionaryEntry("", ""));
            foreach (MngOprtInfo info in this._listOprtInfo)
            {
                listOprtInfoCombo.Add(new DictionaryEntry(info.OprtNoName, info.SysID));
            }
            this.htComboBoxOprt.DisplayMember = "Key";
            this.htComboBoxOprt.ValueMember = "Value";
            this.htComboBoxOprt.DataSource = listOprtInfoCombo;
            this.htComboBoxOprt.DropDownStyle = ComboBoxStyle.DropDownList;
            // Unlike the others, this tests the combo's Items after binding; with the blank entry
            // it holds at least one item either way.
            if (this.htComboBoxOprt.Items.Count > 0)
            {
                this.htComboBoxOprt.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// 获得查询字段权限
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        private HTQueryField GetQueryField(string strKey)
        {
            // Matches Key ignoring case by upper-casing both sides. First throws
            // InvalidOperationException when no field has that key, so every key QueryData passes
            // must exist in the BLL's query field list.
            return (from a in this._listQueryField where a.Key.ToUpper() == (strKey.ToUpper()) select a).First<HTQueryField>();
        }
        /// <summary>
        /// 获得排序字段权限
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        private HTSortField GetSortField(string strKey)
        {
            // Same lookup over sort fields, with the same exception when the key is missing.
            return (from a in this._listSortField where a.Key.ToUpper() == (strKey.ToUpper()) select a).First<HTSortField>();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // 清空信息
            WriteMsg("", false);

            // Focus passes through both date pickers before their Values are read below.
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // Both lists are emptied and rebuilt from the controls on every query, so no condition
            // survives from the previous one.
            this._listQuery.Clear();
            this._listSort.Clear();

            HTQueryField f = null;
            HTSortField sort = null;


            // The dates filter only when the checkbox is ticked. Both bounds go in as yyyy-MM-dd
            // strings with 大于或等于 and 小于或等于, so a start and end on the same day give two conditions
            // with the same date string.
            if (this.htCheckBoxBookDay.Checked)
            {
                f = GetQueryField("InOutTime");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, f, HTQueryOperator.大于或等于, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, f, HTQueryOperator.小于或等于, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // Text from one box is matched with 模糊查询包含 against three fields. The first
                // condition is joined with 并且 and passes true as its second argument, the next two
                // are joined with 或者, and the last passes a trailing true. The contact and card
                // boxes below use the same three-entry shape.
                f = GetQueryField("EmpNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, true, f, HTQueryOperator.模糊查询包含, this.htTextBoxEmpInfo.Text.Trim()));
                f = GetQueryField("EmpName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, f, HTQueryOperator.模糊查询包含, this.htTextBoxEmpInfo.Text.Trim()));
                f = GetQueryField("EmpJX");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, f, HTQueryOperator.模糊查询包含, this.htTextBoxEmpInfo.Text.Trim(), true));
            }

            if (this.htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                // Contact box: the same three-entry shape over EmpIDNo, LinkInfo and Address.
                f = GetQueryField("EmpIDNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, true, f, HTQueryOperator.模糊查询包含, this.htTextBoxLinkInfo.Text.Trim()));
                f = GetQueryField("LinkInfo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, f, HTQueryOperator.模糊查询包含, this.htTextBoxLinkInfo.Text.Trim()));
                f = GetQueryField("Address");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, f, HTQueryOperator.模糊查询包含, this.htTextBoxLinkInfo.Text.Trim(), true));
            }
            if (this.htTextBoxCardInfo.Text.Trim().Length > 0)
            {
                // Card box: the same shape over CardNo, CardShowNo and CardSN.
                f = GetQueryField("CardNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, true, f, HTQueryOperator.模糊查询包含, this.htTextBoxCardInfo.Text.Trim()));
                f = GetQueryField("CardShowNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, f, HTQueryOperator.模糊查询包含, this.htTextBoxCardInfo.Text.Trim()));
                f = GetQueryField("CardSN");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, f, HTQueryOperator.模糊查询包含, this.htTextBoxCardInfo.Text.Trim(), true));
            }

            // The app filter compares AppName by equality with the combo's displayed text, not its
            // SysID value; the blank entry gives empty Text and no condition.
            if (this.htComboBoxApp.Text.Trim().Length > 0)
            {
                f = GetQueryField("AppName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, f, HTQueryOperator.等于, this.htComboBoxApp.Text));
            }

            // Member type also filters by displayed name, against EmpTypeName.
            if (this.htComboBoxEmpType.Text.Trim().Length > 0)
            {
                f = GetQueryField("EmpTypeName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, f, HTQueryOperator.等于, this.htComboBoxEmpType.Text));
            }
            if (this.htComboBoxInOutType.Text.Trim().Length > 0)
            {
                f = GetQueryField("InOutType");
                // Operation type is the one combo filtered by SelectedValue, the enum value
                // FunEnum put in the entry, rather than by its description text.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, f, HTQueryOperator.等于, this.htComboBoxInOutType.SelectedValue.ToString()));
            }
            if (this.htComboBoxOprt.Text.Trim().Length > 0)
            {
                f = GetQueryField("CreateBy");
                // CreateBy is matched against the operator's OprtNoName text.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, f, HTQueryOperator.等于, this.htComboBoxOprt.Text));
            }

            // Remark uses contains matching but stands alone, with no 或者 partners, unlike the
            // three text groups.
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                f = GetQueryField("Remark");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, f, HTQueryOperator.模糊查询包含, this.textBoxTextRemark.Text.Trim()));
            }

            // 排序设置
            sort = GetSortField("InOutTime");
            // Newest first: a single descending sort on InOutTime.
            this._listSort.Add(new HTSortInfo(sort, HTQuerySortType.降序));


            // 分页查询
            this.QueryPage();
        }
        /// <summary>
        /// 显示数据集
        /// </summary>
        private void FillData()
        {
            // BeginInit here and EndInit at the end bracket all the binding and column changes.
            this.htDataGridView1.BeginInit();
            // 先清空数据
            List<HREmpInOutInfo> list = new List<HREmpInOutInfo>();
            // Binding an empty collection first, then the page, replaces whatever the grid showed
            // before. The second assignment is what CellFormatting later casts back to
            // BindingCollection<HREmpInOutInfo>.
            this.htDataGridView1.DataSource = new BindingCollection<HREmpInOutInfo>(list);

            this.htDataGridView1.DataSource = new BindingCollection<HREmpInOutInfo>(this._listModel);


            // Set after binding has made the columns. The columns configured below are looked up
            // by property name and must exist: the string indexer returns null for a missing name,
            // and the property sets would then throw.
            this.htDataGridView1.AutoGenerateColumns = false;

            // 禁止用户添加行
            this.htDataGridView1.AllowUserToAddRows = false;
            // 禁止用户删除一行
            this.htDataGridView1.AllowUserToDeleteRows = false;
            //设置用户是否可以更改DataGridView控件中列的位置。
            this.htDataGridView1.AllowUserToOrderColumns = true;
            //允许设置列宽
            this.htDataGridView1.AllowUserToResizeColumns = true;
            //禁止设置行高
            this.htDataGridView1.AllowUserToResizeRows = false;

            // Padding and wrapping apply to every cell; several columns set WrapMode again below.
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行

            //自动调整列宽模式
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //自动调整每行大小的模式
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //列标题大小是否可调整
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            //行标题大小是否可调整
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            //选择模式--整行选择
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //禁止多行选择
            this.htDataGridView1.MultiSelect = false;
            //列标题高度
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // 不显示某列
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                // The SysID column's visibility is the test: while it is visible, every column,
                // SysID included, is hidden.
                foreach (DataGridViewColumn c in this.htDataGridView1.Columns)
                {
                    c.Visible = false;
                }
            }

            //---------单号-----------
            DataGridViewColumn columnBillRecordNo = this.htDataGridView1.Columns["BillRecordNo"];
            // Each block below looks up a column by its bound property name and sets header text,
            // width, read-only and alignment; the pattern repeats for every shown field.
            columnBillRecordNo.HeaderText = "单号";
            columnBillRecordNo.Width = 150;
            columnBillRecordNo.ReadOnly = true;
            columnBillRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnBillRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //---------会员-----------
            DataGridViewColumn columnEmpNoName = this.htDataGridView1.Columns["EmpNoName"];
            columnEmpNoName.HeaderText = "会员";
            columnEmpNoName.Width = 150;
            columnEmpNoName.ReadOnly = true;
            columnEmpNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnEmpNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //---------系统应用-----------
            DataGridViewColumn columnAppName = this.htDataGridView1.Columns["AppName"];
            columnAppName.HeaderText = "系统应用";
            columnAppName.Width = 100;
            columnAppName.ReadOnly = true;
            columnAppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnAppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //---------现金价值-----------
            DataGridViewColumn columnCashMoney = this.htDataGridView1.Columns["CashMoney"];
            columnCashMoney.HeaderText = "现金价值";
            columnCashMoney.Width = 100;
            columnCashMoney.ReadOnly = true;
            // Format 0.00 shows two decimals, so 12.5 appears as 12.50.
            columnCashMoney.DefaultCellStyle.Format = "0.00";
            columnCashMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnCashMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnCashMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------会员类型-----------
            DataGridViewColumn columnEmpTypeName = this.htDataGridView1.Columns["EmpTypeName"];
            columnEmpTypeName.HeaderText = "会员类型";
            columnEmpTypeName.Width = 100;
            columnEmpTypeName.ReadOnly = true;
            columnEmpTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnEmpTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnEmpTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作时间-----------
            DataGridViewColumn columnInOutTime = this.htDataGridView1.Columns["InOutTime"];
            columnInOutTime.HeaderText = "操作时间";
            columnInOutTime.Width = 150;
            columnInOutTime.ReadOnly = true;
            // Times keep their seconds; the date-only columns below use yyyy-MM-dd.
            columnInOutTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            columnInOutTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnInOutTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnInOutTime.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作类型-----------
            DataGridViewColumn columnInOutType = this.htDataGridView1.Columns["InOutType"];
            // CellFormatting replaces this column's cell text with the enum's description.
            columnInOutType.HeaderText = "操作类型";
            columnInOutType.Width = 100;
            columnInOutType.ReadOnly = true;
            columnInOutType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnInOutType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnInOutType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------充值-----------
            DataGridViewColumn columnInValue = this.htDataGridView1.Columns["InValue"];
            // CellFormatting rewrites the text of InValue, InDay, OutValue, OutDay, ValueBefore
            // and ValueAfter per row. Whenever that handler assigns a string, the settings here no
            // longer shape the shown text.
            columnInValue.HeaderText = "充值";
            columnInValue.Width = 80;
            columnInValue.ReadOnly = true;
            columnInValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnInValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnInValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------充有效期-----------
            DataGridViewColumn columnInDay = this.htDataGridView1.Columns["InDay"];
            columnInDay.HeaderText = "充有效期";
            columnInDay.Width = 80;
            columnInDay.ReadOnly = true;
            columnInDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnInDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnInDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------扣值-----------
            DataGridViewColumn columnOutValue = this.htDataGridView1.Columns["OutValue"];
            columnOutValue.HeaderText = "扣值";
            columnOutValue.Width = 80;
            columnOutValue.ReadOnly = true;
            columnOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnOutValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------扣有效期-----------
            DataGridViewColumn columnOutDay = this.htDataGridView1.Columns["OutDay"];
            columnOutDay.HeaderText = "扣有效期";
            columnOutDay.Width = 80;
            columnOutDay.ReadOnly = true;
            columnOutDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnOutDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnOutDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作前余值-----------
            DataGridViewColumn columnValueBefore = this.htDataGridView1.Columns["ValueBefore"];
            columnValueBefore.HeaderText = "操作前余值";
            columnValueBefore.Width = 100;
            columnValueBefore.ReadOnly = true;
            columnValueBefore.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnValueBefore.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnValueBefore.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作前有效期-----------
            DataGridViewColumn columnEndDayBefore = this.htDataGridView1.Columns["EndDayBefore"];
            columnEndDayBefore.HeaderText = "操作前有效期";
            columnEndDayBefore.Width = 100;
            columnEndDayBefore.ReadOnly = true;
            // Date-only format for the validity date before the operation.
            columnEndDayBefore.DefaultCellStyle.Format = "yyyy-MM-dd";
            columnEndDayBefore.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnEndDayBefore.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnEndDayBefore.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作前使用次数-----------
            DataGridViewColumn columnUseNumBefore = this.htDataGridView1.Columns["UseNumBefore"];
            // CellFormatting shows UseNumBefore and UseNumAfter as whole numbers.
            columnUseNumBefore.HeaderText = "操作前使用次数";
            columnUseNumBefore.Width = 110;
            columnUseNumBefore.ReadOnly = true;
            columnUseNumBefore.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnUseNumBefore.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnUseNumBefore.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作后余值-----------
            DataGridViewColumn columnValueAfter = this.htDataGridView1.Columns["ValueAfter"];
            columnValueAfter.HeaderText = "操作后余值";
            columnValueAfter.Width = 100;
            columnValueAfter.ReadOnly = true;
            columnValueAfter.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnValueAfter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnValueAfter.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作后有效期-----------
            DataGridViewColumn columnEndDayAfter = this.htDataGridView1.Columns["EndDayAfter"];
            columnEndDayAfter.HeaderText = "操作后有效期";
            columnEndDayAfter.Width = 100;
            columnEndDayAfter.ReadOnly = true;
            columnEndDayAfter.DefaultCellStyle.Format = "yyyy-MM-dd";
            columnEndDayAfter.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnEndDayAfter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnEndDayAfter.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------操作后使用次数-----------
            DataGridViewColumn columnUseNumAfter = this.htDataGridView1.Columns["UseNumAfter"];
            columnUseNumAfter.HeaderText = "操作后使用次数";
            columnUseNumAfter.Width = 110;
            columnUseNumAfter.ReadOnly = true;
            columnUseNumAfter.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnUseNumAfter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnUseNumAfter.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------计算机-----------
            DataGridViewColumn columnComputer = this.htDataGridView1.Columns["Computer"];
            columnComputer.HeaderText = "计算机";
            columnComputer.Width = 120;
            columnComputer.ReadOnly = true;
            columnComputer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnComputer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnComputer.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------IP地址-----------
            DataGridViewColumn columnComputerIP = this.htDataGridView1.Columns["ComputerIP"];
            columnComputerIP.HeaderText = "IP地址";
            columnComputerIP.Width = 120;
            columnComputerIP.ReadOnly = true;
            columnComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnComputerIP.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------创建人-----------
            DataGridViewColumn columnCreateBy = this.htDataGridView1.Columns["CreateBy"];
            columnCreateBy.HeaderText = "创建人";
            columnCreateBy.Width = 140;
            columnCreateBy.ReadOnly = true;
            columnCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------创建时间-----------
            DataGridViewColumn columnCreateDay = this.htDataGridView1.Columns["CreateDay"];
            columnCreateDay.HeaderText = "创建时间";
            columnCreateDay.Width = 150;
            columnCreateDay.ReadOnly = true;
            columnCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            columnCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行
            //---------备注-----------
            DataGridViewColumn columnRemark = this.htDataGridView1.Columns["Remark"];
            columnRemark.HeaderText = "备注";
            columnRemark.Width = 300;
            columnRemark.ReadOnly = true;
            columnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnRemark.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// 单元格自动换行

            // 变革列显示顺序
            List<string> listColumnOrder = new List<string>();
            // Names here must match the configured column names. The list gives the display order
            // from left to right, which differs from the order the blocks above configure the
            // columns.
            listColumnOrder.Add("BillRecordNo");//单号
            listColumnOrder.Add("EmpTypeName");//类型
            listColumnOrder.Add("EmpNoName");//会员
            listColumnOrder.Add("AppName");//系统应用
            listColumnOrder.Add("InOutTime");//操作时间
            listColumnOrder.Add("InOutType");//操作类型
            listColumnOrder.Add("InValue");//充值
            listColumnOrder.Add("InDay");//充有效期
            listColumnOrder.Add("OutValue");//扣值
            listColumnOrder.Add("OutDay");//扣有效期
            listColumnOrder.Add("CashMoney");//现金价值
            listColumnOrder.Add("ValueBefore");//操作前余值
            listColumnOrder.Add("EndDayBefore");//操作前有效期
            listColumnOrder.Add("UseNumBefore");//操作前使用次数
            listColumnOrder.Add("ValueAfter");//操作后余值
            listColumnOrder.Add("EndDayAfter");//操作后有效期
            listColumnOrder.Add("UseNumAfter");//操作后使用次数
            listColumnOrder.Add("Computer");//计算机
            listColumnOrder.Add("ComputerIP");//IP地址
            listColumnOrder.Add("CreateBy");//创建人
            listColumnOrder.Add("CreateDay");//创建时间
            listColumnOrder.Add("Remark");//备注

            // index++ hands 0 to BillRecordNo, 1 to EmpTypeName, and so on up to 21 for Remark,
            // giving 22 positions.
            int index = 0;
            foreach (string strName in listColumnOrder)
            {
                // Called once per name with the grid, the column name and its target position.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strName, index++);
            }

            // Closes the BeginInit at the top of the method.
            this.htDataGridView1.EndInit();
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        private void HighQueryData()
        {
            // Opens the generic query dialog modally; its result is not read back into _listQuery
            // here.
            HTFrmQuery frm = new HTFrmQuery();
            frm.ShowDialog();
        }
        /// <summary>
        /// 导出    
        /// </summary>
        private void ExportData()
        {
            // Export is delegated entirely to the grid control.
            this.htDataGridView1.Export();
        }
        #endregion


        /// <summary>
        /// Runs the base refresh first, then queries again while keeping the selected row.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            this.RefreshData("");
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // An explicit id wins. Otherwise the current row's SysID is captured before QueryData
            // rebinds the grid and the current row changes.
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                // With no current row, as in an empty grid, strSysID stays empty.
                if (this.htDataGridView1.CurrentRow != null)
                {
                    strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // 刷新查询数据
            this.QueryData();

            // 定位修改或新增的行
            this.PointToDataGrid(strSysID);
        }
        /// <summary>
        /// Scans the bound rows in order for the first SysID match. Moving the BindingContext
        /// position of the data source makes that row current; with no match, the position set by
        /// the new binding stays.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int n = 0; n < this.htDataGridView1.Rows.Count; n++)
            {
                // Convert.ToString turns a null cell value into an empty string, so the comparison
                // still runs on rows whose SysID is null.
                if (Convert.ToString(this.htDataGridView1.Rows[n].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = n;
                    return;
                }
            }
        }

        #region 普通事件--------------

        /// <summary>
        /// 检索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // The query button and RefreshData both run the full QueryData path.
            this.QueryData();
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.ExportData();
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalHighQuery_Click(object sender, EventArgs e)
        {
            // Opens the generic query dialog through HighQueryData.
            this.HighQueryData();
        }
        #endregion

        /// <summary>
        /// Rewrites the display text of each cell from the row object, chosen by the column's
        /// DataPropertyName; columns not named here keep the grid's own formatting.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The empty catch below swallows any exception in the lookup or formatting, which
            // leaves the cell with whatever e.Value held. That covers cases such as a RowIndex
            // with no matching item or a data source that is not the expected collection.
            try
            {
                // The property name is upper-cased and compared with upper-cased literals, so
                // matching ignores case.
                string sColumnName = this.htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();


                // Reads the row from the bound collection by RowIndex rather than from the cell,
                // so the formatter sees every field of the record.
                HREmpInOutInfo rowInfo = ((BindingCollection<HREmpInOutInfo>)this.htDataGridView1.DataSource)[e.RowIndex];

                // Shows the description of the HTEmpInOutType value instead of the raw number.
                if (sColumnName == "InOutType".ToUpper())
                {
                    e.Value = FunEnum.GetEnumFieldDescription(typeof(HTEmpInOutType), rowInfo.InOutType);
                }
                else if (sColumnName == "InValue".ToUpper())
                {
                    // For in-type rows the text depends on the app type: 计次 gives two decimals, 储值
                    // a whole number, and 期限 nothing. InValue 5 shows as " 5.00" under 计次 and " 5"
                    // under 储值. Out-type rows show blank.
                    int nAppType = rowInfo.AppType;

                    if (HTEnumInfo.IsHREmpIn(rowInfo.InOutType))
                    {
                        if (nAppType == Convert.ToInt32(HTAppType.计次))
                        {
                            // The format strings start with a space, so the text keeps a leading
                            // blank.
                            e.Value = rowInfo.InValue.ToString(" 0.00");
                        }
                        else if (nAppType == Convert.ToInt32(HTAppType.储值))
                        {
                            e.Value = rowInfo.InValue.ToString(" 0");
                        }
                        else if (nAppType == Convert.ToInt32(HTAppType.期限))
                        {
                            e.Value = "";
                        }
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
                else if (sColumnName == "OutValue".ToUpper())
                {
                    // OutValue mirrors InValue: blank for in-type rows, then formatted by app
                    // type; an app type outside the three leaves the grid's own value.
                    int nAppType = rowInfo.AppType;
                    if (HTEnumInfo.IsHREmpIn(rowInfo.InOutType))
                    {
                        e.Value = "";
                    }
                    else if (nAppType == Convert.ToInt32(HTAppType.计次))
                    {
                        e.Value = rowInfo.OutValue.ToString(" 0.00");
                    }
                    else if (nAppType == Convert.ToInt32(HTAppType.储值))
                    {
                        e.Value = rowInfo.OutValue.ToString(" 0");
                    }
                    else if (nAppType == Convert.ToInt32(HTAppType.期限))
                    {
                        e.Value = "";
                    }
                }
                else if (sColumnName == "ValueBefore".ToUpper())
                {
                    // Before and after balances follow the app type, whatever the direction of the
                    // record.
                    int nAppType = rowInfo.AppType;
                    if (nAppType == Convert.ToInt32(HTAppType.计次))
                    {
                        e.Value = rowInfo.ValueBefore.ToString(" 0.00");
                    }
                    else if (nAppType == Convert.ToInt32(HTAppType.储值))
                    {
                        e.Value = rowInfo.ValueBefore.ToString(" 0");
                    }
                    else if (nAppType == Convert.ToInt32(HTAppType.期限))
                    {
                        e.Value = "";
                    }
                }
                else if (sColumnName == "ValueAfter".ToUpper())
                {
                    int nAppType = rowInfo.AppType;
                    if (nAppType == Convert.ToInt32(HTAppType.计次))
                    {
                        e.Value = rowInfo.ValueAfter.ToString(" 0.00");
                    }
                    else if (nAppType == Convert.ToInt32(HTAppType.储值))
                    {
                        e.Value = rowInfo.ValueAfter.ToString(" 0");
                    }
                    else if (nAppType == Convert.ToInt32(HTAppType.期限))
                    {
                        e.Value = "";
                    }
                }
                else if (sColumnName == "InDay".ToUpper())
                {
                    // Days show only on the side that matches the direction: InDay for in-type
                    // rows, OutDay for the rest. Converting to decimal lets " 0" print whole days.
                    int nAppType = rowInfo.AppType;
                    if (HTEnumInfo.IsHREmpIn(rowInfo.InOutType))
                    {
                        e.Value = Convert.ToDecimal(rowInfo.InDay).ToString(" 0");
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
                else if (sColumnName == "OutDay".ToUpper())
                {
                    int nAppType = rowInfo.AppType;
                    if (HTEnumInfo.IsHREmpIn(rowInfo.InOutType))
                    {
                        e.Value = "";
                    }
                    else
                    {
                        e.Value = Convert.ToDecimal(rowInfo.OutDay).ToString(" 0");
                    }
                }
                else if (sColumnName == "UseNumBefore".ToUpper())
                {
                    // Use counts always print as whole numbers with a leading space.
                    e.Value = Convert.ToDecimal(rowInfo.UseNumBefore).ToString(" 0");
                }
                else if (sColumnName == "UseNumAfter".ToUpper())
                {
                    e.Value = Convert.ToDecimal(rowInfo.UseNumAfter).ToString(" 0");
                }

            }
            catch
            {
            }
        }

    }
}
