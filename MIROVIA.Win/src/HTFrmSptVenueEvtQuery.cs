/*
 * Lets an operator filter venue event records by date range, venue type, venue, event type,
 * operator and remark, and view the matches one page at a time in a grid. The query button runs
 * QueryData, which rebuilds the condition and sort lists from the inputs and passes them on to
 * QueryPage. QueryPage counts the matching rows, works out the page count and calls ChgPage(1).
 * Every paging link and the page number box also lead into ChgPage, which fetches one page through
 * the business layer and hands it to FillData to bind and lay out the grid. Paging reuses the
 * conditions from the last query, and RefreshWin reruns that query and then reselects the
 * previously current record by SysID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// This is a paged query screen for venue events. The filter conditions and sort are kept in
    /// lists that are rebuilt on each query, and one page of results is bound to the grid at a
    /// time.
    /// </summary>
    public class HTFrmSptVenueEvtQuery : HTBaseWin03
    {
        //数据信息
        private BLLSptVenueEvt _BLLModel = BLLSptVenueEvt.GetInstance();
        /// <summary>
        /// Writes the single log entry recorded in OpenWin each time the form opens.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Checks the logged-in operator's function rights, which OpenWin uses to disable the query
        /// and export buttons.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Holds only the rows of the page on screen. ChgPage replaces it on every page change.
        /// </summary>
        private List<SptVenueEvtInfo> _listModel;
        /// <summary>
        /// Filled by QueryData and reused by every page change, so paging keeps the filter of the
        /// last query even if the inputs have been edited since.
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        /// <summary>
        /// Holds exactly one entry after each QueryData, the EvtTime descending sort.
        /// </summary>
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// Field metadata from the business layer, loaded once in OpenWin and searched by key in
        /// GetQueryField.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        //分页参数
        private int _nQueryTotal;
        /// <summary>
        /// Copied from the global setting at each QueryPage, so a change to that setting takes
        /// effect on the next query rather than on the next page change.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Ceiling of total rows over page size, and 0 when nothing matched.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// One-based index of the page on screen, or 0 when there are no pages.
        /// </summary>
        private int _nPageIndex;

        //IContainer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The query, export and formatting handlers are attached here, while the paging handlers
        /// are attached in InitPage.
        /// </summary>
        public HTFrmSptVenueEvtQuery()
        {
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // CellFormatting fires for each cell as it is painted, so the DevRecNo blanking is
            // applied to the displayed text row by row and never to the data.
            htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

            // InitWin wires the paging links and sets the inputs. OpenWin then logs the visit,
            // applies rights and creates the query lists. Nothing is queried on open, so the grid
            // stays empty until the query button is used.
            this.InitWin();
            this.OpenWin();
        }

        #region 分页模块

        /// <summary>
        /// Runs once, from InitWin. Each call adds another set of link and key handlers, so calling
        /// it twice would load every page twice per click.
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // All links start disabled until a query has produced a page count.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // The box is pinned to 1 until QueryPage widens its Maximum to the page count. The
            // value is set first, and 1 already lies inside the narrowed range.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            // Clears the placeholder text the designer puts in the label, so no page info shows
            // before the first query.
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Page count is the ceiling of total over size. For example, 45 rows with a size of 20
        /// gives 45 / 20 = 2 and a remainder of 5, so 3 pages. Exactly 40 rows gives 2 pages, and 0
        /// rows gives 0 pages. It always ends on page 1, so a new query never keeps the old page
        /// index.
        /// </summary>
        private void QueryPage()
        {
            //获取数据总行数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            // 获取每页行数
            _nPageSize = HTGlobalInfo.gnPageSize;

            //计算总页数
            _nPageCount = _nQueryTotal / _nPageSize;

            //是否还有不足 _nPageSize 行的页
            if (_nQueryTotal % _nPageSize > 0) { _nPageCount++; }

            // Keeps the box range tied to the new page count, so the box cannot offer a page past
            // the last.
            htNumericUpDownPageIndex.Minimum = 1;
            // Minimum is set first. With zero pages the Maximum drops to 0.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            //显示第一页
            ChgPage(1);
        }

        /// <summary>
        /// Every navigation path ends here. It fixes the index, sets the link states and label,
        /// then loads and binds one page. For example, with 3 pages, ChgPage(5) clamps to 3,
        /// enables first and previous, and disables next and last.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            // The requested index is stored before clamping, so callers may pass values that are
            // out of range.
            _nPageIndex = nPageIndex;

            //判断页数范围
            if (_nPageIndex < 1) { _nPageIndex = 1; }
            // The lower bound is applied first, so with no rows (_nPageCount of 0) the index ends
            // at 0, and the label then reads 0 / 0.
            if (_nPageIndex > _nPageCount) { _nPageIndex = _nPageCount; }

            //切换按钮状态
            htLinkLabelGotoPage.Enabled = false;

            // All four links are reset before the checks below turn the right ones back on. This
            // way no state from the previous page survives.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Jumping to a page is possible only when there is at least one page.
            if (_nPageCount > 0)
            {
                // With a single page the result is index 1: first, previous, next and last all
                // stay off, and only goto is on.
                htLinkLabelGotoPage.Enabled = true;
            }
            // Back links are offered only when the current page is past the first.
            if (_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            // Next and last are enabled only when pages remain after the current one.
            if (_nPageCount > _nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }

            // Shows the total row count and the current page over the page count. For example, 45
            // rows on page 2 gives 45 and 2 / 3.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() 
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //获取这一页的数据并填充
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // Binding happens after the label update, so the grid always shows the page the label
            // names.
            FillData();
        }

        /// <summary>
        /// Always reloads page 1, even when it is already shown.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stepping past the ends is caught by the clamp in ChgPage.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On page 3 of 3 this link is disabled. If it were reached anyway, 4 would be clamped
            // back to 3 and that page reloaded.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the page count from the last QueryPage. Rows added since then are not counted
            // until the next query.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box holds a decimal. Its Minimum and Maximum keep it within 1 to the page count,
            // and ChgPage clamps again in any case.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Only a change away from the current page triggers a reload, so repeated key presses
            // on the same number do not requery.
            if (nPageIndex != _nPageIndex)
            {
                // 按页码切换
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// Pressing Enter in the page box does the same as the goto link. Other keys pass through
        /// to the box unchanged.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key except Enter is ignored here, so typing digits alone never triggers a
            // load.
            if (e.KeyCode != Keys.Enter) { return; }
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            // Pressing Enter on the page already shown does nothing, matching the goto link.
            if (nPageIndex != _nPageIndex)
            {
                // 按页码切换
                ChgPage(nPageIndex);
            }
        }

        #endregion 分页模块

        #region 功能

        /// <summary>
        /// Called once from the constructor. It attaches the paging handlers, then resets every
        /// filter input to its empty or default state and fills the event type list.
        /// </summary>
        private void InitWin()
        {
            this.InitPage();

            // The date range filter is off on open, so the first query covers all dates.
            htCheckBoxStartTime.Checked = false;

            // Start is midnight today. With the box ticked and the dates untouched, the range
            // covers today only.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker is set to the last second of today, 23:59:59.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            this.htTextBoxVenueType.Text = "";
            this.htTextBoxVenue.Text = "";
            this.htTextBoxOprt.Text = "";
            this.textBoxTextRemark.Text = "";

            List< System.Collections.DictionaryEntry > listenum =
                FunEnum.GetEnumDictoryDescriptionValue(typeof(HTVenueEvtType));

            // This blank entry at index 0 stands for "any event type". QueryData skips the filter
            // when the combo text is empty.
            listenum.Insert(0, new System.Collections.DictionaryEntry("", ""));

            // Each DictionaryEntry pairs a Key, shown in the list, with a Value, which QueryData
            // reads through SelectedValue.
            htComboBoxEvtType.DisplayMember = "Key";
            htComboBoxEvtType.ValueMember = "Value";
            htComboBoxEvtType.DataSource = listenum;
            // DropDownList forbids typing, so the combo text is always one of the listed keys. It
            // is empty only when the blank entry is selected.
            htComboBoxEvtType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxEvtType.Items.Count > 0)
            {
                // Starts on the blank entry, which means no event type filter.
                htComboBoxEvtType.SelectedIndex = 0;
            }
        }

        private void OpenWin()
        {
            string strRemark = "进入窗口 ★场馆事件";
            // Each opening of the form writes one entry of type OprtFun with this remark.
            _BLLLog.Add(strRemark, HTLogType.OprtFun, "");

            //设置按钮权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueEvtQuery_Query"))
            {
                // Rights only disable the buttons. The click handlers do not check them again.
                htButtonNormalQuery.Enabled = false;
            }
            // Export rights are checked separately from query rights, so either button can be
            // disabled on its own.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueEvtQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            // QueryData clears these lists, so they must exist before the first query can run.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();

            // Field metadata is loaded once per form. The lookups in GetQueryField and
            // GetSortField search only these lists.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }

        #endregion 功能

        #region 数据处理

        /// <summary>
        /// Keys match case-insensitively by upper-casing both sides, so evttime finds the field
        /// keyed EvtTime.
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            // First() throws if the key is not among the fields from GetQueryField. Every key used
            // in QueryData must exist there, matched without regard to case.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        /// <summary>
        /// Same lookup against the sort field list.
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            // This throws in the same way when the sort key is absent from GetSortField.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// For example, with the date box unticked and only a venue typed in, the list holds one
        /// Like condition on VenueName with the trimmed text, plus the single EvtTime descending
        /// sort. All conditions are joined with AND.
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("", false);

            // Conditions are rebuilt from the inputs on every query, so filters from an earlier
            // search never stack up.
            _listQuery.Clear();
            _listSort.Clear();

            // Both variables are reassigned in each block before use, so no block relies on a
            // value left by another.
            HTQueryField oField = null;
            HTSortField oSort = null;

            // The date range applies only when the checkbox is ticked, and it is unticked on open.
            if (this.htCheckBoxStartTime.Checked)
            {
                // Both bounds use the EvtTime field, one Egt on the start and one Elt on the end.
                // Each bound is passed as yyyy-MM-dd text, so only the date part of each picker
                // goes into the condition.
                oField = GetQueryField("EvtTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oField,
                                               HTQueryOperator.Egt, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oField,
                                               HTQueryOperator.Elt, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Whitespace-only input adds no condition, and the trimmed text is what gets matched
            // with Like.
            if (this.htTextBoxVenueType.Text.Trim().Length > 0)
            {
                oField = GetQueryField("VenueTypeName");

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oField,
                                               HTQueryOperator.Like, this.htTextBoxVenueType.Text.Trim(), false));
            }

            // Same rule for the venue name: it is filtered only when the text is not empty after
            // trimming.
            if (this.htTextBoxVenue.Text.Trim().Length > 0)
            {
                oField = GetQueryField("VenueName");

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oField,
                                               HTQueryOperator.Like, this.htTextBoxVenue.Text.Trim(), false));
            }
            // The display text decides whether to filter, but the condition uses SelectedValue,
            // which is the enum value and not its description.
            if (this.htComboBoxEvtType.Text.Trim() != "")
            {
                // Equality on the event type field, compared against the selected enum value.
                oField = GetQueryField("EvtType");

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oField,
                                               HTQueryOperator.Eq, this.htComboBoxEvtType.SelectedValue.ToString(), false));
            }

            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                // Filters on CreateBy, the field FillData shows as the creator column.
                oField = GetQueryField("CreateBy");

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oField,
                                               HTQueryOperator.Like, this.htTextBoxOprt.Text, false));
            }
            // The remark box is multiline. Trimming drops leading and trailing line breaks as well
            // as spaces, both for the test and for the value.
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                oField = GetQueryField("Remark");


                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oField,
                                   HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }

            // Results are always sorted newest first by event time. The list was cleared above, so
            // only this one sort is applied.
            oSort = GetSortField("EvtTime");

            // Descending order puts the latest EvtTime on page 1.
            _listSort.Add(new HTSortInfo(oSort, HTQuerySortType.Desc));

            //查询分页数据并填充
            QueryPage();
        }

        /// <summary>
        /// Runs on every page change, so the binding and all column settings below are applied
        /// again each time.
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit wrap the whole rebinding and column setup, so the grid applies
            // these changes together.
            this.htDataGridView1.BeginInit();

            //因为第一次使用BindingSource时，即使DataSource为Nothing也会导致下面的DataGridView.AutoGenerateColumns=True
            //为了程序自动生成列时的次序，必须把下面的赋值语句执行两次
            List<SptVenueEvtInfo> listdummy = new List<SptVenueEvtInfo>();
            // The first binding goes to an empty list, per the note above, so that the generated
            // columns follow the property order before real rows arrive.
            htDataGridView1.DataSource = new BindingCollection<SptVenueEvtInfo>(listdummy);

            // A new BindingCollection wraps each page. CellFormatting casts DataSource back to
            // this exact type.
            htDataGridView1.DataSource = new BindingCollection<SptVenueEvtInfo>(_listModel);

            // This is turned off only after both bindings, so the columns already generated from
            // the SptVenueEvtInfo properties stay in place. The Columns["..."] lookups below
            // depend on those generated names.
            htDataGridView1.AutoGenerateColumns = false;
            // Adding, deleting and row resizing are off, so the grid only displays and selects
            // rows.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // With wrapping on and row autosize off, long text such as remarks wraps inside the
            // fixed row height.
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Column widths come only from the Width values set below, since autosize is off.
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            // Replaces the designer's AutoSize header mode so that the fixed height of 28 below
            // can apply and still be resized by hand.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // One full row at a time is selected, and RefreshData reads that current row's SysID.
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            // SysID serves as a marker here. All columns are hidden only while SysID is still
            // visible, so later fills skip this pass and keep the columns as they were left.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns) { col.Visible = false; }
            }

            // The Columns name indexer gives null when no generated column has this name, so
            // renaming a SptVenueEvtInfo property makes the next line throw.
            DataGridViewColumn cVenueTypeName = htDataGridView1.Columns["VenueTypeName"];
            cVenueTypeName.HeaderText = "场馆类型";
            cVenueTypeName.Width = 100;
            cVenueTypeName.ReadOnly = true;
            cVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cVenueName = htDataGridView1.Columns["VenueName"];
            cVenueName.HeaderText = "场馆";
            cVenueName.Width = 100;
            cVenueName.ReadOnly = true;
            cVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The date format applies to the bound value, showing the event time down to the
            // second, centred.
            DataGridViewColumn cEvtTime = htDataGridView1.Columns["EvtTime"];
            cEvtTime.HeaderText = "操作时间";
            cEvtTime.Width = 150;
            cEvtTime.ReadOnly = true;
            cEvtTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            cEvtTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cEvtTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn cEvtTypeName = htDataGridView1.Columns["EvtTypeName"];
            cEvtTypeName.HeaderText = "事件类型";
            cEvtTypeName.Width = 100;
            cEvtTypeName.ReadOnly = true;
            cEvtTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cEvtTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // CellFormatting reads this property on each row to decide whether DevRecNo is shown.
            DataGridViewColumn cDevMacAddr = htDataGridView1.Columns["DevMacAddr"];
            cDevMacAddr.HeaderText = "设备MAC";
            cDevMacAddr.Width = 100;
            cDevMacAddr.ReadOnly = true;
            cDevMacAddr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cDevMacAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The displayed value may be replaced with an empty string by CellFormatting when the
            // row has no MAC address.
            DataGridViewColumn cDevRecNo = htDataGridView1.Columns["DevRecNo"];
            cDevRecNo.HeaderText = "记录号";
            cDevRecNo.Width = 100;
            cDevRecNo.ReadOnly = true;
            cDevRecNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cDevRecNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Computer and ComputerIP are left-aligned and 120 pixels wide.
            DataGridViewColumn cComputer = htDataGridView1.Columns["Computer"];
            cComputer.HeaderText = "计算机";
            cComputer.Width = 120;
            cComputer.ReadOnly = true;
            cComputer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cComputer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn cComputerIP = htDataGridView1.Columns["ComputerIP"];
            cComputerIP.HeaderText = "IP地址";
            cComputerIP.Width = 120;
            cComputerIP.ReadOnly = true;
            cComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // This is the column that the operator filter in QueryData matches against.
            DataGridViewColumn cCreateBy = htDataGridView1.Columns["CreateBy"];
            cCreateBy.HeaderText = "创建人";
            cCreateBy.Width = 140;
            cCreateBy.ReadOnly = true;
            cCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Same date-time format as EvtTime, for the creation stamp.
            DataGridViewColumn cCreateDay = htDataGridView1.Columns["CreateDay"];
            cCreateDay.HeaderText = "创建时间";
            cCreateDay.Width = 150;
            cCreateDay.ReadOnly = true;
            cCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            cCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn cModifyBy = htDataGridView1.Columns["ModifyBy"];
            cModifyBy.HeaderText = "修改人";
            cModifyBy.Width = 140;
            cModifyBy.ReadOnly = true;
            cModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Same date-time format again, for the last modification stamp.
            DataGridViewColumn cModifyDay = htDataGridView1.Columns["ModifyDay"];
            cModifyDay.HeaderText = "修改时间";
            cModifyDay.Width = 150;
            cModifyDay.ReadOnly = true;
            cModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            cModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The widest column at 300 pixels, leaving room for wrapped remark text.
            DataGridViewColumn cRemark = htDataGridView1.Columns["Remark"];
            cRemark.HeaderText = "备注";
            cRemark.Width = 300;
            cRemark.ReadOnly = true;
            cRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // List position becomes the display index: VenueTypeName gets 0 and Remark, the
            // thirteenth entry, gets 12.
            List<string> listColNames = new List<string>();

            listColNames.Add("VenueTypeName");
            listColNames.Add("VenueName");
            listColNames.Add("EvtTypeName");
            listColNames.Add("EvtTime");
            listColNames.Add("DevMacAddr");
            listColNames.Add("DevRecNo");
            listColNames.Add("Computer");
            listColNames.Add("ComputerIP");
            listColNames.Add("CreateBy");
            listColNames.Add("CreateDay");
            listColNames.Add("ModifyBy");
            listColNames.Add("ModifyDay");
            listColNames.Add("Remark");
            

            // This sets the display order, in which the event type comes before the event time.
            // That differs from the order the columns are configured above.
            int nIndex = 0;
            foreach (string s in listColNames)
            {
                // Post-increment passes the current index and then advances it, so indices run 0,
                // 1, 2 in list order.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, s, nIndex++);
            }

            // Closes the BeginInit at the top of FillData, so the grid applies all the rebinding
            // and column changes together.
            this.htDataGridView1.EndInit();
        }

        private void ExportData()
        {
            // Export is left to the grid control; the form passes it no data or conditions.
            htDataGridView1.Export();
        }

        /// <summary>
        /// Base refresh runs first, then the data is queried again with the current inputs.
        /// </summary>
        public override void RefreshWin()
        {
            // A refresh reruns the current filters and keeps the selected record where it can be
            // found.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// An explicit SysID takes precedence. With the default empty argument, the current row's
        /// SysID is used instead.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";

            //从新打开，如果有带入的SysID值使用带入的值，否则填充后查找
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }   //其他情况：如果DataGridView当前有行，查找后使用当前行的值
            else
            {
                // An empty grid has no current row, so strSysID stays empty.
                if (htDataGridView1.CurrentRow != null)
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // The query resets the grid to page 1 and replaces its rows, which is why the SysID is
            // captured beforehand.
            QueryData();         //查询数据并填充     
            // This must run after QueryData, because it searches the rows of the freshly bound
            // page.
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// A linear scan comparing each row's SysID as text against the wanted value.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // 定位到指定数据行
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString returns an empty string for a null cell value instead of
                // throwing.
                string nValue = System.Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value);
                if (nValue == strSysID)
                {
                    // Moving the binding position moves the grid's current row. Only the first
                    // page is searched, so a record that has moved to another page is not
                    // selected.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    // The first matching row wins, and the scan stops there.
                    break;
                }
            }
        }

        #endregion 数据处理

        #region 表格事件

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // A query from the button always starts again at page 1 with conditions rebuilt from
            // the inputs.
            QueryData();
        }
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export runs without any query of its own, on whatever the grid holds at that moment.
            ExportData();
        }

        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception is swallowed, so a failing cell keeps its unformatted value and does
            // not interrupt painting.
            try
            {
                // Columns are matched by their bound property, upper-cased, so a change in header
                // text does not affect the check.
                string columnName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                // This cast holds only while FillData binds a BindingCollection<SptVenueEvtInfo>.
                // The row index maps straight into the current page's list.
                SptVenueEvtInfo o = ((BindingCollection<SptVenueEvtInfo>)htDataGridView1.DataSource)[e.RowIndex];

                // Both sides are upper-case, so only the DevRecNo column is handled. All other
                // cells keep the default formatting.
                if(columnName == "DevRecNo".ToUpper())
                {
                    // A record number is shown only for events that carry a device MAC address.
                    // Otherwise the cell is blanked.
                    if(o.DevMacAddr == "")
                    {
                        // Setting e.Value changes only the text shown, and the bound
                        // SptVenueEvtInfo keeps its record number.
                        e.Value = "";
                    }
                }
            }
            catch
            {

            }
        }
        #endregion 表格事件

        #region 自动生成的代码
        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal. Finalizer calls pass
            // false and skip it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the form's own controls, including everything created in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htComboBoxEvtType = new MIROVIA.Controls.HTComboBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.textBoxTextRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htCheckBoxStartTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxVenue = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxVenueType = new MIROVIA.Controls.HTTextBox();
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
            this.htPanelRpt01.Controls.Add(this.htComboBoxEvtType);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxStartTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxVenue);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htTextBoxVenueType);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 514);
            this.htPanelRpt01.TabIndex = 10;
            // 
            // htComboBoxEvtType
            // 
            this.htComboBoxEvtType.FormattingEnabled = true;
            this.htComboBoxEvtType.Location = new System.Drawing.Point(75, 202);
            this.htComboBoxEvtType.Name = "htComboBoxEvtType";
            this.htComboBoxEvtType.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxEvtType.TabIndex = 108;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(16, 205);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 109;
            this.htLabel3.Text = "事件类型";
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(75, 244);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxOprt.TabIndex = 106;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(28, 248);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 107;
            this.htLabel5.Text = "操作员";
            // 
            // textBoxTextRemark
            // 
            this.textBoxTextRemark.Location = new System.Drawing.Point(75, 287);
            this.textBoxTextRemark.Multiline = true;
            this.textBoxTextRemark.Name = "textBoxTextRemark";
            this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
            this.textBoxTextRemark.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 290);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htCheckBoxStartTime
            // 
            this.htCheckBoxStartTime.AutoSize = true;
            this.htCheckBoxStartTime.Location = new System.Drawing.Point(20, 16);
            this.htCheckBoxStartTime.Name = "htCheckBoxStartTime";
            this.htCheckBoxStartTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxStartTime.TabIndex = 101;
            this.htCheckBoxStartTime.Text = "开始时间";
            this.htCheckBoxStartTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxVenue
            // 
            this.htTextBoxVenue.Location = new System.Drawing.Point(75, 162);
            this.htTextBoxVenue.Name = "htTextBoxVenue";
            this.htTextBoxVenue.Size = new System.Drawing.Size(135, 21);
            this.htTextBoxVenue.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(42, 166);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(29, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "场地";
            // 
            // htTextBoxVenueType
            // 
            this.htTextBoxVenueType.Location = new System.Drawing.Point(77, 126);
            this.htTextBoxVenueType.Name = "htTextBoxVenueType";
            this.htTextBoxVenueType.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxVenueType.TabIndex = 3;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Location = new System.Drawing.Point(18, 130);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(53, 12);
            this.htLabel8.TabIndex = 89;
            this.htLabel8.Text = "场地类型";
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.ImageBeforeText;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 371);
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
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(77, 76);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(18, 80);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(77, 44);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(18, 48);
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 476);
            this.htDataGridView1.TabIndex = 12;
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
            this.htPanel5.TabIndex = 62;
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.ImageBeforeText;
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
            this.htPanel2.TabIndex = 61;
            // 
            // HTFrmSptVenueEvtQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueEvtQuery";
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

        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTLabel htLabel5;
        private System.Windows.Forms.TextBox textBoxTextRemark;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Gates the whole date range filter: the two pickers below are read only while this box is
        /// ticked.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxStartTime;
        private MIROVIA.Controls.HTTextBox htTextBoxVenue;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxVenueType;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        /// <summary>
        /// Its time part is set to the end of the day in InitWin, but QueryData passes on only the
        /// date.
        /// </summary>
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
        /// Its Maximum follows the page count set in QueryPage, and Enter here jumps to the typed
        /// page.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Bound anew to each page's BindingCollection in FillData and read by the formatting and
        /// row search code.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        /// <summary>
        /// Bound to event type description and value pairs, with a blank first entry meaning no
        /// filter.
        /// </summary>
        private MIROVIA.Controls.HTComboBox htComboBoxEvtType;
        private MIROVIA.Controls.HTLabel htLabel3;

        #endregion
    }
}
