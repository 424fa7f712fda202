/*
 * Searches bill records page by page and shows them in a grid. QueryData turns the filter panel
 * into a list of conditions plus one sort. QueryPage counts the matches through the business-layer
 * singleton and sizes the pager, and ChgPage fetches one page with those same lists and passes it
 * to FillData, which rebinds and lays out the grid. The condition, sort and paging fields are
 * shared by all of these steps, so the page links keep using the filter from the last query. The
 * constructor runs InitializeComponent, then InitWin, then OpenWin, and RefreshWin reruns the
 * query and tries to reselect the previously current row by SysID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 手牌营业账单查询
    /// </summary>
    public class HTFrmSptHandCardBillQuery : MIROVIA.Controls.HTBaseWin03
    {
        #region 参数变量
        /// <summary>
        /// 要显示的数据
        /// </summary>
        private List<SptHandCardBillInfo> _listModel = new List<SptHandCardBillInfo>();
        /// <summary>
        /// Business-layer singleton that both counts and fetches rows. QueryPage and ChgPage pass
        /// it the same condition and sort lists, so the count and the page rows describe the same
        /// result.
        /// </summary>
        private BLL.BLLSptHandCardBill _BLLModel = BLL.BLLSptHandCardBill.GetInstance();
        /// <summary>
        /// Log writer, used here only by OpenWin, to record each opening of the window.
        /// </summary>
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        /// <summary>
        /// Permission checker. OpenWin asks it, for each of the two buttons, whether the operator
        /// ID held in HTGlobalInfo.gsOprtSysID has the query or the export right.
        /// </summary>
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Rebuilt from scratch by each QueryData call and then reused unchanged by every page
        /// change. Paging therefore keeps the filter that was current when the query ran, even if
        /// the filter controls are edited afterwards.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>(); //查询条件列表
        /// <summary>
        /// Holds a single ModifyDay ascending entry after each QueryData call. It is passed with
        /// every page fetch, so the row order stays the same across pages.
        /// </summary>
        private List<HTSortInfo> _listSort = new List<HTSortInfo>(); //排序方式列表
        #endregion

        #region 翻页
        /// <summary>
        /// All four paging fields start at 0. Only QueryPage sets the total, page size and page
        /// count, and ChgPage reads them for clamping, the link states and the status label.
        /// </summary>
        private int _nQueryTotal; //符合条件的记录数
        private int _nPageSize; //每页记录数
        private int _nPageCount; //总页数=符合条件的记录数/每页记录数
        private int _nPageIndex; //当前页码
        /// <summary>
        /// Called once, from InitWin, so each paging handler is attached only once. It leaves the
        /// pager inert until the first query runs.
        /// </summary>
        private void InitPage()
        {
            // Every navigation handler ends in ChgPage, which fetches again using the stored
            // filter and sort lists.
            htLinkLabelFirstPage.LinkClicked +=new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);            
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // All navigation stays disabled until a query sets the page count.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set while the designer range of 1 to 1000 still holds, and only then is the
            // range narrowed to 1..1, so the box always starts with a valid value.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            // Clears the designer's placeholder page text until the first query writes the real
            // totals.
            labelPageInfo.Text = "";
        }
        /// <summary>
        /// Runs after QueryData has rebuilt the lists. It recomputes the total and the page count
        /// and always returns to page 1, whatever page was shown before.
        /// </summary>
        private void QueryPage()
        {
            // The count and the page fetch both use _listQuery, so the total always matches the
            // filter applied to the rows.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery); //符合条件的记录数
            // Page size is read from the global setting on each query. A change takes effect on
            // the next query, not while paging through the current result.
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division. 45 matches at 20 per page gives 45 / 20 = 2, and the remainder of
            // 5 adds a third page. No matches gives 0 pages.
            _nPageCount = _nQueryTotal / _nPageSize; //总页数=符合条件的记录数/每页记录数
            if (_nQueryTotal % _nPageSize > 0) //如果不为整除，则总页数加1
            {
                _nPageCount += 1;
            }

            htNumericUpDownPageIndex.Minimum = 1;
            // With no matches the maximum becomes 0. NumericUpDown then lowers its minimum to 0 as
            // well, so the box can show 0.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Going through ChgPage also refreshes the link states and the status label for the
            // new result, not just the rows.
            ChgPage(1); //跳转到第一页
        }
        /// <summary>
        /// Shared page loader for the query and all navigation handlers. It clamps the requested
        /// index into the page range, resets the links, rewrites the label, then fetches that page
        /// and rebinds the grid. It never writes the page box value, so the box keeps whatever the
        /// user last chose.
        /// </summary>
        private void ChgPage(int nPageIndex) //跳转到指定页码
        {
            _nPageIndex = nPageIndex;

            //纠正页码
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // The upper clamp runs after the lower one. With zero pages the index therefore ends
            // at 0 rather than 1, and that 0 is the page passed to GetModelList.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            //翻页功能状态
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            // Goto needs at least one page. First/previous and next/last are enabled only when a
            // page exists on that side.
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            // Example with 3 pages: on page 1 only goto, next and last are on. On page 3 goto,
            // first and previous are on, while next and last stay off because 3 > 3 is false.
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

            // Example: 45 matches shown on page 2 of 3 reads " 总行数：45      页数：2 / 3".
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      " + "页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //填充数据
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // Rebinds the grid to the page just fetched into _listModel.
            FillData();
        }
        /// <summary>
        /// Returns to page 1 of the current result. The filter controls are not read again, so
        /// edits made since the last query do not apply.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) //首页
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) //上一页
        {
            // On page 1 this gives 0, which ChgPage clamps back to 1.
            _nPageIndex = _nPageIndex - 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) //下一页
        {
            // Past the last page, ChgPage clamps the index back to the page count.
            _nPageIndex = _nPageIndex + 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) //尾页
        {
            // Uses the page count from the last query. The count is not read again here, so rows
            // added since that query only change the page count after a new query.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) //跳转
        {
            // Reloads only when the chosen page differs from the current one. ChgPage clamps the
            // number again, so an out-of-range value lands on the first or last page.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter. The check stops an Enter that leaves the value unchanged
            // from reloading the page already shown.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // This handler is never disabled, unlike the goto link. Enter can therefore reach
            // ChgPage before any query has run or when the result has no pages.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// The designer controls are built first because the handler wiring below and InitWin both
        /// reach those controls.
        /// </summary>
        public HTFrmSptHandCardBillQuery()
        {
            InitializeComponent();

            // The button and grid-formatting handlers are wired here, while the paging handlers
            // are wired in InitPage.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

            // InitWin wires the paging links and fills the status list before OpenWin binds the
            // grid.
            InitWin();
            OpenWin();
        }
        #endregion

        #region 窗口操作
        /// <summary>
        /// Sets defaults for the modify-day checkbox, the date range, the card and locker boxes and
        /// the status list. The other filter controls keep their designer state.
        /// </summary>
        private void InitWin()
        {
            InitPage();

            htCheckBoxModifyDay.Checked = false;
            // The same two pickers serve all three date checkboxes in QueryData, so one range
            // applies to whichever date fields are ticked.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The last second of today, for example 23:59:59 on the current day, so the default
            // range covers the whole day.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxCardNo.Text = "";
            htTextBoxLocker.Text = "";

            // The list holds DictionaryEntry items, as the Insert below shows. Key becomes the
            // display text and Value becomes the selected value.
            var list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTHandCardBillStatus));
            // The blank entry with value 0 comes first, so the default selection applies no status
            // filter. The check in QueryData keys on its empty text.
            list.Insert(0, new DictionaryEntry("", 0));
            // DisplayMember and ValueMember are set before DataSource, so the binding picks them
            // up from its first use.
            htComboBoxBillStatus.DisplayMember = "Key";
            htComboBoxBillStatus.ValueMember = "Value";
            htComboBoxBillStatus.DataSource = list;
            // DropDownList stops free typing, so the Text checked in QueryData can only be the Key
            // of one of the entries.
            htComboBoxBillStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxBillStatus.Items.Count > 0)
                htComboBoxBillStatus.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs once, from the constructor, after InitWin has prepared the controls.
        /// </summary>
        private void OpenWin()
        {
            string strLogText = "进入窗口 ★手牌营业查询";
            // Every opening of the window writes an operation log entry, before any permission
            // check.
            _BLLLog.Add(strLogText, HTLogType.Oprt, "");

            // Missing rights only disable the buttons; the Click handlers wired in the constructor
            // stay attached.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardBillQuery_Query"))
            {
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardBillQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            // Binds the still-empty list so the grid's columns and layout exist before any query
            // has run.
            FillData();
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// Rebuilds the condition and sort lists from the current filter controls, then hands off
        /// to QueryPage. Every condition joins the earlier ones with And, except the Or links
        /// inside the card group and the operator group.
        /// </summary>
        private void QueryData() //检索数据
        {
            WriteMsg("", false);

            //增加查询条件
            _listQuery.Clear();
            _listSort.Clear();
            // qf and sf are reused for each field lookup. Reassigning them later does not change
            // the conditions already added, because each Add receives the field held at that
            // moment.
            HTQueryField qf = null;
            HTSortField sf = null;

            //日期范围
            if (htCheckBoxModifyDay.Checked)
            {
                // Each ticked date box adds a pair of conditions on its own field: MoreEqual for
                // the start and LessEqual for the end, both as date-only text. The format drops
                // the end picker's 23:59:59, so the end bound is sent as the bare day. Ticking two
                // boxes requires both fields to fall in the same range.
                qf = _BLLModel.GetQueryField("ModifyDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxStartTime.Checked)
            {
                qf = _BLLModel.GetQueryField("StartTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htCheckBoxEndTime.Checked)
            {
                qf = _BLLModel.GetQueryField("EndTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            //卡号
            if (htTextBoxCardNo.Text.Trim().Length > 0)
            {
                // The card text is matched against CardNo, CardSN or CardShowNo. The first entry
                // joins earlier conditions with And and the others with Or, and the true flags sit
                // on the first and last entries of the chain. Keep those flags on the ends when
                // adding or removing a field.
                qf = _BLLModel.GetQueryField("CardNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, qf, HTQueryOperator.equeal, htTextBoxCardNo.Text.Trim(), false));
                qf = _BLLModel.GetQueryField("CardSN");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.equeal, htTextBoxCardNo.Text.Trim(), false));
                qf = _BLLModel.GetQueryField("CardShowNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.equeal, htTextBoxCardNo.Text.Trim(), true));
            }
            //物柜号
            if (htTextBoxLocker.Text.Trim().Length > 0)
            {
                // Locker and CardTypeName each add a single equeal condition joined with And.
                qf = _BLLModel.GetQueryField("Locker");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.equeal, htTextBoxLocker.Text, false));
            }
            //手牌类型
            if (htTextBoxHandCardType.Text.Trim().Length > 0)
            {
                qf = _BLLModel.GetQueryField("CardTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.equeal, htTextBoxHandCardType.Text, false));
            }
            //状态
            if (htComboBoxBillStatus.Text != "")
            {
                // Sends the Value of the chosen entry as text. The blank entry is already excluded
                // by the Text check above.
                qf = _BLLModel.GetQueryField("BillStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.equeal, Convert.ToString(htComboBoxBillStatus.SelectedValue), false));
            }
            //操作员
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                // Same chain pattern as the card fields: the operator text matches either CreateBy
                // or ModifyBy, with the true flags on the two ends.
                qf = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, qf, HTQueryOperator.equeal, htTextBoxOprt.Text.Trim(), false));
                qf = _BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.equeal, htTextBoxOprt.Text.Trim(), true));
            }
            //备注
            if (textBoxRemark.Text.Trim() != "")
            {
                qf = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.equeal, textBoxRemark.Text.Trim(), false));
            }

            //排序方式
            sf = _BLLModel.GetSortField("ModifyDay");
            // Results are ordered by ModifyDay ascending, so the oldest change comes first.
            _listSort.Add(new HTSortInfo(sf, HTQuerySortType.Asc));

            // QueryPage reads the lists filled above, so they are complete before this call.
            QueryPage(); //刷新显示
        }
        /// <summary>
        /// Called from OpenWin and from every ChgPage. Each call rebinds the grid to _listModel and
        /// applies the whole column layout again.
        /// </summary>
        private void FillData() //填充数据
        {
            // BeginInit and EndInit enclose the rebind and the layout changes, so they are applied
            // as one batch.
            htDataGridView1.BeginInit();

            List<SptHandCardBillInfo> list = new List<SptHandCardBillInfo>();
            // Binding an empty collection first clears the previous rows before the collection
            // holding the new rows is bound.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardBillInfo>(list);
            // CellFormatting casts the DataSource back to this collection type, and
            // PointToDataGrid looks up its binding manager, so both depend on this exact type.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardBillInfo>(_listModel);

            // This runs after the first DataSource assignment, so the first bind has already
            // generated one column per model property. The name lookups below rely on those
            // columns and throw if a property is missing.
            htDataGridView1.AutoGenerateColumns = false;  //禁止生成列
            htDataGridView1.AllowUserToAddRows = false;   //禁止Grid最后一行空行
            htDataGridView1.AllowUserToDeleteRows = false; //禁止删除行
            htDataGridView1.AllowUserToOrderColumns = true; //允许移动列
            htDataGridView1.AllowUserToResizeColumns = true; //允许改变列的大小
            htDataGridView1.AllowUserToResizeRows = false;  //禁止改变行的大小
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28; //设置列标题高度

            // The loop runs only while SysID is visible. After it has run once, SysID stays hidden
            // unless something makes it visible again, so later calls skip the loop.
            if (htDataGridView1.Columns["SysID"].Visible) //初次显示，没有配置权限设置
            {
                //隐藏列
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }


            //定义显示格式
            DataGridViewColumn col01 = htDataGridView1.Columns["CardTypeName"];
            col01.HeaderText = "手牌类型";
            col01.Width = 110;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["CardShowNo"];
            col02.HeaderText = "卡显示编号";
            col02.Width = 100;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col03 = htDataGridView1.Columns["BillStatusName"];
            col03.HeaderText = "状态";
            col03.Width = 100;
            col03.ReadOnly = true;
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col04 = htDataGridView1.Columns["StartTime"];
            col04.HeaderText = "发放时间";
            col04.Width = 150;
            col04.ReadOnly = true;
            col04.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col05 = htDataGridView1.Columns["EndTime"];
            col05.HeaderText = "回收时间";
            col05.Width = 150;
            col05.ReadOnly = true;
            col05.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col06 = htDataGridView1.Columns["CardNo"];
            col06.HeaderText = "手牌编号";
            col06.Width = 150;
            col06.ReadOnly = true;
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The 0.00 format shows an amount of 12.5 as 12.50.
            DataGridViewColumn col07 = htDataGridView1.Columns["BillValue"];
            col07.HeaderText = "金额";
            col07.Width = 100;
            col07.ReadOnly = true;
            col07.DefaultCellStyle.Format = "0.00";
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col08 = htDataGridView1.Columns["BillRecordNo"];
            col08.HeaderText = "营业账单";
            col08.Width = 140;
            col08.ReadOnly = true;
            col08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col09 = htDataGridView1.Columns["Computer"];
            col09.HeaderText = "操作电脑";
            col09.Width = 140;
            col09.ReadOnly = true;
            col09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col10 = htDataGridView1.Columns["ComputerIP"];
            col10.HeaderText = "IP地址";
            col10.Width = 140;
            col10.ReadOnly = true;
            col10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col11 = htDataGridView1.Columns["CreateBy"];
            col11.HeaderText = "创建人";
            col11.Width = 140;
            col11.ReadOnly = true;
            col11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col12 = htDataGridView1.Columns["CreateDay"];
            col12.HeaderText = "创建时间";
            col12.Width = 150;
            col12.ReadOnly = true;
            col12.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

            col12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col13 = htDataGridView1.Columns["ModifyBy"];
            col13.HeaderText = "修改人";
            col13.Width = 140;
            col13.ReadOnly = true;
            col13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col14 = htDataGridView1.Columns["ModifyDay"];
            col14.HeaderText = "修改时间";
            col14.Width = 150;
            col14.ReadOnly = true;
            col14.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col15 = htDataGridView1.Columns["Remark"];
            col15.HeaderText = "备注";
            col15.Width = 200;
            col15.ReadOnly = true;
            col15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            //指定显示顺序
            List<string> listCol = new List<string>();
            // This list, not the order of the blocks above, sets the on-screen order. For example,
            // CardShowNo is set up second above but is placed fifth here.
            listCol.Add("CardTypeName");
            listCol.Add("BillStatusName");
            listCol.Add("StartTime");
            listCol.Add("EndTime");
            listCol.Add("CardShowNo");
            listCol.Add("CardNo");
            listCol.Add("BillValue");
            listCol.Add("BillRecordNo");
            listCol.Add("Computer");
            listCol.Add("ComputerIP");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");
            // Starts at 0, so the first listed column takes display index 0.
            int i = 0;
            foreach (string strCol in listCol)
            {
                // Display indexes follow the list order, from 0 for CardTypeName up to 14 for
                // Remark.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strCol, i++);
            }

            htDataGridView1.EndInit();
        }
        /// <summary>
        /// Hands the export to the grid control. No query runs here, so the export works from what
        /// the grid currently holds.
        /// </summary>
        private void ExportData()
        {
            htDataGridView1.Export();
        }
        #endregion

        #region 刷新看板
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first. RefreshData then queries again with the filter controls
            // as they stand now, which can differ from the last query.
            base.RefreshWin();

            RefreshData();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">数据行的新的数据，或者指定值</param>
        private void RefreshData(string strDataGridValue = "")
        {
            //记录的定位
            string strCurrentSysID = ""; //定位到指定数据行
            // RefreshWin passes no value, so the row to reselect comes from the current grid row.
            if (strDataGridValue != "") //指定值
            {
                strCurrentSysID = strDataGridValue;
            }
            else //参考已有的某数据行
            {
                // With no current row, for example after an empty result, the SysID stays empty.
                if (htDataGridView1.CurrentRow != null)
                {
                    // Reads SysID from the current row, so the SysID column must exist in the grid
                    // even when it is hidden.
                    strCurrentSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData returns to page 1 and replaces the rows, so the SysID is read before
            // calling it. If that record is not on the first page, no row matches and the grid
            // keeps its default position.
            QueryData(); //刷新界面
            PointToDataGrid(strCurrentSysID); //定位到指定数据行
        }
        /// <summary>
        /// Walks the rows by index and moves the bound data's current position to the first row
        /// whose SysID text equals the given value. If no row matches, the position is left alone.
        /// </summary>
        private void PointToDataGrid(string strSysID) //更新数据后定位到指定记录行
        {
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string instead of throwing.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the binding manager's Position makes that row the current row of the
                    // bound data, and the grid follows it.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Runs a full query from the current filter controls and returns to page 1. OpenWin
        /// disables this button when the operator lacks the query right.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        /// <summary>
        /// OpenWin disables this button when the operator lacks the export right.
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        #endregion

        #region 表格格式化
        /// <summary>
        /// Raised for each cell being formatted. Only the BillValue column has its value changed,
        /// and only when the amount is zero.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Compared in upper case, so the BillValue match does not depend on the case of
                // DataPropertyName.
                string strColName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                // The row is read from the bound collection by index. Any failure, such as a
                // different DataSource type, is swallowed and the cell keeps its default
                // formatting.
                SptHandCardBillInfo model = ((MIROVIA.Controls.BindingCollection<SptHandCardBillInfo>)htDataGridView1.DataSource)[e.RowIndex];

                //金额
                if (strColName == "BillValue".ToUpper())
                {
                    // A zero amount shows as an empty cell instead of the 0.00 the column format
                    // would give.
                    if (model.BillValue == 0)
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

        #region 清理资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose() and false from a finalizer. Only the
            // first case releases the designer container, and the base call then disposes the
            // window and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htCheckBoxEndTime = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxStartTime = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxHandCardType = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
            this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxLocker = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCardNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel22 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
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
            this.htComboBoxBillStatus = new MIROVIA.Controls.HTComboBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel22.SuspendLayout();
            this.htPanel1Page.SuspendLayout();
            this.htPanelPageLeft.SuspendLayout();
            this.htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel22);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel22, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1Page);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            this.htPanelMain.Size = new System.Drawing.Size(900, 619);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htComboBoxBillStatus);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxEndTime);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxStartTime);
            this.htPanelRpt01.Controls.Add(this.htTextBoxHandCardType);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxLocker);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardNo);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.textBoxRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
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
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 619);
            this.htPanelRpt01.TabIndex = 7;
            // 
            // htCheckBoxEndTime
            // 
            this.htCheckBoxEndTime.AutoSize = true;
            this.htCheckBoxEndTime.Location = new System.Drawing.Point(122, 107);
            this.htCheckBoxEndTime.Name = "htCheckBoxEndTime";
            this.htCheckBoxEndTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxEndTime.TabIndex = 115;
            this.htCheckBoxEndTime.Text = "回收时间";
            this.htCheckBoxEndTime.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxStartTime
            // 
            this.htCheckBoxStartTime.AutoSize = true;
            this.htCheckBoxStartTime.Location = new System.Drawing.Point(22, 107);
            this.htCheckBoxStartTime.Name = "htCheckBoxStartTime";
            this.htCheckBoxStartTime.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxStartTime.TabIndex = 114;
            this.htCheckBoxStartTime.Text = "发放时间";
            this.htCheckBoxStartTime.UseVisualStyleBackColor = true;
            // 
            // htTextBoxHandCardType
            // 
            this.htTextBoxHandCardType.Location = new System.Drawing.Point(79, 348);
            this.htTextBoxHandCardType.Name = "htTextBoxHandCardType";
            this.htTextBoxHandCardType.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxHandCardType.TabIndex = 113;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new System.Drawing.Point(79, 428);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new System.Drawing.Size(137, 21);
            this.htTextBoxOprt.TabIndex = 112;
            // 
            // htCheckBoxModifyDay
            // 
            this.htCheckBoxModifyDay.AutoSize = true;
            this.htCheckBoxModifyDay.Location = new System.Drawing.Point(22, 74);
            this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
            this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
            this.htCheckBoxModifyDay.TabIndex = 99;
            this.htCheckBoxModifyDay.Text = "操作时间";
            this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxLocker
            // 
            this.htTextBoxLocker.Location = new System.Drawing.Point(22, 307);
            this.htTextBoxLocker.Name = "htTextBoxLocker";
            this.htTextBoxLocker.Size = new System.Drawing.Size(194, 21);
            this.htTextBoxLocker.TabIndex = 97;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new System.Drawing.Point(20, 282);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(41, 12);
            this.htLabel4.TabIndex = 98;
            this.htLabel4.Text = "物柜号";
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.Location = new System.Drawing.Point(22, 243);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new System.Drawing.Size(194, 21);
            this.htTextBoxCardNo.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new System.Drawing.Point(20, 218);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(149, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "卡号、卡显示编号、卡标识";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new System.Drawing.Point(20, 351);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(53, 12);
            this.htLabel3.TabIndex = 92;
            this.htLabel3.Text = "手牌类型";
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Location = new System.Drawing.Point(79, 464);
            this.textBoxRemark.Multiline = true;
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new System.Drawing.Size(137, 58);
            this.textBoxRemark.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 467);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 63;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new System.Drawing.Point(32, 431);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(41, 12);
            this.htLabel5.TabIndex = 23;
            this.htLabel5.Text = "操作员";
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
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 24);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定数据";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 168);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 172);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 136);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 140);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始日期";
            // 
            // htPanel22
            // 
            this.htPanel22.AutoScroll = true;
            this.htPanel22.BackColor = System.Drawing.Color.Transparent;
            this.htPanel22.Controls.Add(this.htButtonNormalExport);
            this.htPanel22.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel22.HTBGAlpha = ((byte)(0));
            this.htPanel22.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTFrameWidth = 3;
            this.htPanel22.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel22.HTShowFrame = false;
            this.htPanel22.Location = new System.Drawing.Point(770, 0);
            this.htPanel22.Name = "htPanel22";
            this.htPanel22.Size = new System.Drawing.Size(90, 37);
            this.htPanel22.TabIndex = 84;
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
            this.htButtonNormalExport.TabIndex = 3;
            this.htButtonNormalExport.Text = "导  出";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(860, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(40, 37);
            this.htPanel3.TabIndex = 83;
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
            this.htPanel1Page.Location = new System.Drawing.Point(246, 581);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
            this.htPanel1Page.TabIndex = 8;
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
            this.htDataGridView1.Size = new System.Drawing.Size(654, 581);
            this.htDataGridView1.TabIndex = 10;
            // 
            // htComboBoxBillStatus
            // 
            this.htComboBoxBillStatus.FormattingEnabled = true;
            this.htComboBoxBillStatus.Location = new System.Drawing.Point(79, 389);
            this.htComboBoxBillStatus.Name = "htComboBoxBillStatus";
            this.htComboBoxBillStatus.Size = new System.Drawing.Size(137, 20);
            this.htComboBoxBillStatus.TabIndex = 116;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new System.Drawing.Point(20, 392);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(53, 12);
            this.htLabel6.TabIndex = 117;
            this.htLabel6.Text = "租赁状态";
            // 
            // HTFrmSptHandCardBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardBillQuery";
            this.Size = new System.Drawing.Size(900, 657);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel22.ResumeLayout(false);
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

        /// <summary>
        /// Panel docked to the left that holds every filter control and the query button.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCardType;
        private MIROVIA.Controls.HTTextBox htTextBoxOprt;
        private MIROVIA.Controls.HTCheckBox htCheckBoxModifyDay;
        private MIROVIA.Controls.HTTextBox htTextBoxLocker;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxCardNo;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabel3;
        private System.Windows.Forms.TextBox textBoxRemark;
        private System.Windows.Forms.Label label1;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        /// <summary>
        /// Both pickers show only the date through their custom format, while InitWin still gives
        /// the end picker a time of day.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel22;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPanel htPanel1Page;
        private MIROVIA.Controls.HTPanel htPanelPageLeft;
        private System.Windows.Forms.Label labelPageInfo;
        private MIROVIA.Controls.HTPanel htPanelPageRight;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// Its range is narrowed to 1..1 by InitPage and set to 1 up to the page count by each
        /// query.
        /// </summary>
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
        private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Docked to fill the main panel beside the filter panel and above the paging bar.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxEndTime;
        private MIROVIA.Controls.HTCheckBox htCheckBoxStartTime;
        /// <summary>
        /// Bound in InitWin to the status list, which starts with a blank entry. Its DropDownList
        /// style is also set there.
        /// </summary>
        private MIROVIA.Controls.HTComboBox htComboBoxBillStatus;
        private MIROVIA.Controls.HTLabel htLabel6;
    }
}
