/*
 * Runs a paged, filtered query over card event records and lets the operator reverse a selected
 * card issue or card return. QueryData turns the filter panel into the shared _listQuery and
 * _listSort lists. QueryPage then counts matches and works out the page count, and ChgPage fetches
 * one page into _listModel and hands it to FillData, which binds and lays out the grid. The paging
 * links reuse the same lists and counters, so QueryData must run before any page change fetches
 * meaningful rows. CounterFaKa and CounterTuiKa act on the grid's current row and, on success,
 * drop it from the current page only.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmHRCardEvtQuery : HTBaseWin03
    {
        #region 变量定义

        /// <summary>
        /// Business object for card events; it supplies the query and sort field descriptors, the
        /// row count, the page fetch and the event-level Counter call.
        /// </summary>
        BLLHRCardEvt _BLLModel = BLLHRCardEvt.GetInstance();

        /// <summary>
        /// Used only in OpenWin, to record that the window was opened; _SVROprt answers the
        /// per-button permission checks there.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Filter conditions and sort order built by QueryData; they are kept between calls so
        /// every later page change runs the same query until the next QueryData clears and rebuilds
        /// them.
        /// </summary>
        List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        List<HTSortInfo> _listSort = new List<HTSortInfo>();

        /// <summary>
        /// Rows of the page currently shown; null until ChgPage first runs, and trimmed in place by
        /// the counter actions without a re-query.
        /// </summary>
        List<HRCardEvtInfo> _listModel = null;

        /// <summary>
        /// Paging state: total matching rows, rows per page, page count and the 1-based current
        /// page; ChgPage keeps _nPageIndex between 1 and _nPageCount, or 0 when nothing matched.
        /// </summary>
        int _nQueryTotal = 0;
        int _nPageSize = 0;
        int _nPageCount = 0;
        int _nPageIndex = 0;

        #endregion

        #region 系统方法

        /// <summary>
        /// Wires the four buttons, then InitWin resets paging and the filter defaults before
        /// OpenWin applies permissions and fills the event-type list; no query runs here, so the
        /// grid stays empty until the first query or refresh.
        /// </summary>
        public HTFrmHRCardEvtQuery()
        {
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalCounterFaKa.Click += new EventHandler(htButtonNormalCounterFaKa_Click);
            htButtonNormalCounterTuiKa.Click += new EventHandler(htButtonNormalCounterTuiKa_Click);

            InitWin();
            OpenWin();
        }

        #endregion

        #region 分页控制方法

        /// <summary>
        /// Subscribes the paging handlers, so it must run once only; a second call would make every
        /// link click run ChgPage twice. It then disables every paging link and pins the spinner to
        /// page 1 until a query sets the real range.
        /// </summary>
        private void InitPage()
        {
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Value is set first and then both bounds to 1, so the value stays inside the range at
            // every step.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            labelPageInfo.Text = "";
        }

        /// <summary>
        /// Counts with the same _listQuery that ChgPage uses to fetch, so the count and the pages
        /// agree, then always starts at page 1.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division done by hand: 45 rows at 20 per page gives 45 / 20 = 2 with
            // remainder 5, so one more page is added for 3 pages; 40 rows gives exactly 2.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            htNumericUpDownPageIndex.Minimum = 1;
            // The spinner's upper bound follows the page count so the goto value cannot pass the
            // last page.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            ChgPage(1);
        }

        /// <summary>
        /// Central page switch used by every paging handler. It clamps the requested index,
        /// recomputes which links are usable, updates the page label, fetches that page and refills
        /// the grid.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }

            // Run after the lower clamp, so with zero matches a request for page 1 ends at 0,
            // giving a label of 0 / 0 and leaving every link disabled.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then re-enabled by rule, so no link keeps a stale
            // state from the previous page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }

            // Example with 3 pages: on page 1 only Next, Last and Goto are enabled; on page 2 all
            // five are; on page 3 First, Prev and Goto are.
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

            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches one page by 1-based index and page size, with the stored conditions and
            // sort, replacing the previous page's list.
            _listModel = _BLLModel.GetModelList(
                _nPageIndex,
                _nPageSize,
                _listQuery,
                _listSort);

            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clicks on First, Prev, Next and Last only change _nPageIndex and rely on ChgPage to
            // clamp it, so Prev on page 1 or Next on the last page would still end on a valid
            // page.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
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
            // The decimal spinner value is truncated to int; it is already bounded by the Minimum
            // and Maximum that QueryPage set.
            int nPageIndex = (int)(htNumericUpDownPageIndex.Value);
            // Going to the page already shown is skipped, so no fetch or grid rebuild happens.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter, and it reloads only when the value differs from the
            // current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same page read and same-page check as the goto link, so Enter and the link behave
            // alike.
            int nPageIndex = (int)(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #region 自定义方法

        // 初始化窗体
        private void InitWin()
        {
            // Paging must be reset before the date defaults are set; the date filter starts
            // switched off so the first query is not limited by time.
            this.InitPage();

            htCheckBoxEvtTime.Checked = false;
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end picker is set to the last second of today, but QueryData formats both
            // pickers as yyyy-MM-dd, so only the dates reach the query conditions.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        // 打开窗体
        private void OpenWin()
        {
            // Writes an entry to the management log each time the window opens, before the
            // permission checks.
            string strLog = "进入窗口 ★卡事件查询";
            _BLLLog.Add(strLog, HTLogType.打开数据维护功能, "");

            // 判断操作员权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardEvtQuery_Query"))
            {
                // Each operator function code is checked separately, and a denied function only
                // disables its button; the rest of the form stays usable.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardEvtQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardEvtQuery_CounterFaKa"))
            {
                htButtonNormalCounterFaKa.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardEvtQuery_CounterTuiKa"))
            {
                htButtonNormalCounterTuiKa.Enabled = false;
            }

            // Event-type options come from the descriptions of HTCardEvtType; a blank entry is
            // inserted at the front so the default selection shows no text, which QueryData reads
            // as no event-type filter.
            List<DictionaryEntry> list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTCardEvtType));
            list.Insert(0, new DictionaryEntry("", ""));

            htComboBoxEvtType.DisplayMember = "Key";
            htComboBoxEvtType.ValueMember = "Value";
            htComboBoxEvtType.DataSource = list;
            // DropDownList stops free typing, so the text always comes from a list entry and
            // SelectedValue matches it.
            htComboBoxEvtType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (list.Count > 0)
            {
                htComboBoxEvtType.SelectedIndex = 0;
            }
        }

        // 生成查询语句
        private void QueryData()
        {
            // Any earlier status message is cleared so a result or error from a previous action
            // does not linger next to new results.
            WriteMsg("", false);

            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            // Both shared lists are rebuilt from scratch; conditions from earlier queries would
            // otherwise pile up.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField FQueryField = null;
            HTSortField FSortField = null;

            // 日期查询
            if (htCheckBoxEvtTime.Checked)
            {
                FQueryField = _BLLModel.GetQueryField("EvtTime");
                // Two conditions on EvtTime give an inclusive range from the start date to the end
                // date, added only when the time checkbox is ticked.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, false, FQueryField,
                    HTQueryOperator.GreaterOrEquals,
                    htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false
                    ));
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, false, FQueryField,
                    HTQueryOperator.LessOrEquals,
                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false
                    ));
            }

            // 会员信息
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                FQueryField = _BLLModel.GetQueryField("EmpNo");
                // The filter text is matched against member number, name and short name: the first
                // condition joins with And and sets the first flag, the next two join with Or, and
                // the last sets the final flag, so the three form one block against the rest of
                // the filters.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, true, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxEmpInfo.Text.Trim(), false
                    ));

                FQueryField = _BLLModel.GetQueryField("EmpName");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxEmpInfo.Text.Trim(), false
                    ));

                FQueryField = _BLLModel.GetQueryField("EmpJX");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxEmpInfo.Text.Trim(), true
                    ));
            }

            // 联系方式
            if (htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                FQueryField = _BLLModel.GetQueryField("EmpIDNo");
                // Same three-condition block for ID number, contact info and address, using the
                // trimmed text from the second filter box.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, true, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxLinkInfo.Text.Trim(), false
                    ));

                FQueryField = _BLLModel.GetQueryField("LinkInfo");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxLinkInfo.Text.Trim(), false
                    ));

                FQueryField = _BLLModel.GetQueryField("Address");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxLinkInfo.Text.Trim(), true
                    ));
            }

            // 卡片信息
            if (htTextBoxCardInfo.Text.Trim().Length > 0)
            {
                FQueryField = _BLLModel.GetQueryField("CardNo");
                // Same block for card number, display number and card serial, driven by the card
                // filter box.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, true, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxCardInfo.Text.Trim(), false
                    ));

                FQueryField = _BLLModel.GetQueryField("CardShowNo");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxCardInfo.Text.Trim(), false
                    ));

                FQueryField = _BLLModel.GetQueryField("CardSN");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.Or, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxCardInfo.Text.Trim(), true
                    ));
            }

            // 会员类型
            if (htTextBoxEmpType.Text.Trim().Length > 0)
            {
                FQueryField = _BLLModel.GetQueryField("EmpTypeName");
                // Only emptiness is tested on the trimmed text, but the value passed into the
                // condition is the raw text.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxEmpType.Text, false
                    ));
            }

            // 卡片类型
            if (htTextBoxCardType.Text.Trim().Length > 0)
            {
                FQueryField = _BLLModel.GetQueryField("CardTypeName");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxCardType.Text, false
                    ));
            }

            // 操作类型
            if (htComboBoxEvtType.Text.Trim().Length > 0)
            {
                FQueryField = _BLLModel.GetQueryField("EvtType");
                // Filters on the selected enum value, not the displayed description, though it is
                // still passed with the Like operator.
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, false, FQueryField,
                    HTQueryOperator.Like,
                    htComboBoxEvtType.SelectedValue.ToString(), false
                    ));
            }

            // 创建人
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                FQueryField = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, false, FQueryField,
                    HTQueryOperator.Like,
                    htTextBoxOprt.Text, false
                    ));
            }

            // 备注
            if (textBoxTextRemark.Text.Trim() != "")
            {
                FQueryField = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(
                    HTQueryOperatorRelation.And, false, FQueryField,
                    HTQueryOperator.Like,
                    textBoxTextRemark.Text.Trim(), false
                    ));
            }

            // 排序
            FSortField = _BLLModel.GetSortField("EvtTime");
            // Results are ordered newest event first; this sort is reused by every page fetch
            // until the next query.
            _listSort.Add(new HTSortInfo(FSortField, HTQuerySortType.Desc));

            // Starts paging from page 1 with the conditions just built.
            this.QueryPage();
        }

        // 显示数据
        private void FillData()
        {
            // Layout changes inside BeginInit and EndInit are applied together when the grid's
            // init ends.
            htDataGridView1.BeginInit();

            List<HRCardEvtInfo> list = new List<HRCardEvtInfo>();
            // The grid is bound to an empty collection first and then to the current page's rows,
            // so it always ends bound to _listModel.
            htDataGridView1.DataSource = new BindingCollection<HRCardEvtInfo>(list);

            // Columns are found by name below, so every property name used there must exist on
            // HRCardEvtInfo; the name indexer returns null for an unknown name and the next
            // property set would throw.
            htDataGridView1.DataSource = new BindingCollection<HRCardEvtInfo>(_listModel);

            htDataGridView1.AutoGenerateColumns = false;                            // 自动创建列
            htDataGridView1.AllowUserToAddRows = false;                             // 允许添加行
            htDataGridView1.AllowUserToDeleteRows = false;                          // 允许删除行
            htDataGridView1.AllowUserToOrderColumns = true;                         // 允许重新排列列
            htDataGridView1.AllowUserToResizeColumns = true;                        // 允许用户调整列宽
            htDataGridView1.AllowUserToResizeRows = false;                          // 允许用户调整行高
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);     // 设置表格框内边距
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  // 允许多行显示（即：自动换行）
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;        // 列宽不自动调整
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;              // 行高不自动调整
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; // 单列头行高允许调整
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;         // 行头列宽允许调整
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;       // 允许整行选中
            htDataGridView1.MultiSelect = false;           // 是否可多选（按ctrl键或shift键==>多选）
            htDataGridView1.ColumnHeadersHeight = 28;      // 列头高度

            // The SysID column's visibility decides whether the hiding pass runs at all; SysID is
            // not in the display list below, yet RefreshData and PointToDataGrid still read it by
            // name.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // 避免重复绑定时导致异常
                foreach (DataGridViewColumn c in htDataGridView1.Columns)
                {
                    c.Visible = false;
                }
            }

            DataGridViewColumn dgvc = null;

            // 设置列属性
            // 会员类型
            dgvc = htDataGridView1.Columns["EmpTypeName"];
            dgvc.HeaderText = "会员类型";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 会员
            dgvc = htDataGridView1.Columns["EmpNoName"];
            dgvc.HeaderText = "会员";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // 卡片类型
            dgvc = htDataGridView1.Columns["CardTypeName"];
            dgvc.HeaderText = "卡片类型";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 卡号
            dgvc = htDataGridView1.Columns["CardNo"];
            dgvc.HeaderText = "卡号";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 卡显示编号
            dgvc = htDataGridView1.Columns["CardShowNo"];
            dgvc.HeaderText = "卡显示编号";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 卡标识
            dgvc = htDataGridView1.Columns["CardSN"];
            dgvc.HeaderText = "卡标识";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 操作类型
            dgvc = htDataGridView1.Columns["EvtTypeName"];
            dgvc.HeaderText = "操作类型";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 设备MAC
            dgvc = htDataGridView1.Columns["DevMacAddr"];
            dgvc.HeaderText = "设备MAC";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 记录号
            dgvc = htDataGridView1.Columns["DevRecNo"];
            dgvc.HeaderText = "记录号";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 操作时间
            dgvc = htDataGridView1.Columns["EvtTime"];
            dgvc.HeaderText = "操作时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            // Event time is shown with seconds, although the date filter above only compares whole
            // dates.
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 计算机
            dgvc = htDataGridView1.Columns["Computer"];
            dgvc.HeaderText = "计算机";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // IP地址
            dgvc = htDataGridView1.Columns["ComputerIP"];
            dgvc.HeaderText = "IP地址";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 创建人
            dgvc = htDataGridView1.Columns["CreateBy"];
            dgvc.HeaderText = "创建人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 创建时间
            dgvc = htDataGridView1.Columns["CreateDay"];
            dgvc.HeaderText = "创建时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 备注
            dgvc = htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 300;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            int nIndex;

            // 设置列显示顺序
            List<string> listColumn = new List<string>();

            // The order of this list becomes the left-to-right display order: EvtTime gets index 0
            // and Remark index 14. Any column added to the grid setup needs an entry here to get a
            // defined position.
            listColumn.Add("EvtTime");
            listColumn.Add("EvtTypeName");
            listColumn.Add("EmpTypeName");
            listColumn.Add("EmpNoName");
            listColumn.Add("CardTypeName");
            listColumn.Add("CardNo");
            listColumn.Add("CardShowNo");
            listColumn.Add("CardSN");
            listColumn.Add("DevMacAddr");
            listColumn.Add("DevRecNo");
            listColumn.Add("Computer");
            listColumn.Add("ComputerIP");
            listColumn.Add("CreateBy");
            listColumn.Add("CreateDay");
            listColumn.Add("Remark");

            nIndex = 0;
            foreach (string sName in listColumn)
            {
                // Each name is passed with the next index in sequence, so the indices run 0 to 14
                // in list order.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, sName, nIndex++);
            }

            htDataGridView1.EndInit();
        }

        // 反发卡
        private void CounterFaKa()
        {
            // Reverses a card issue: it checks the selected event is the issue-with-deposit type,
            // then either counters the bill behind its deposit record or counters the event
            // itself.
            WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            // The binding manager's current item follows the selected row because the grid selects
            // one full row at a time.
            BindingManagerBase FBindingManagerBase = BindingContext[htDataGridView1.DataSource];
            // An empty page returns with no message.
            if (FBindingManagerBase.Count == 0)
            {
                return;
            }

            HRCardEvtInfo hrCardEvtInfo = (HRCardEvtInfo)FBindingManagerBase.Current;

            string sMsg = "";

            // Any other event type is refused with a message, and nothing is changed.
            if (hrCardEvtInfo.EvtType != Convert.ToInt32(HTCardEvtType.发卡收取押金))
            {
                sMsg = "不是发卡记录，不可反发卡！";
                WriteMsg(sMsg, true);
                return;
            }

            // 反发卡
            try
            {
                // A non-empty CardDeposit value routes through the deposit record: its
                // BillRecordNo locates the bill, and the bill is countered only if CanCounter
                // allows it; otherwise the event's own Counter is called with its SysID.
                if (hrCardEvtInfo.CardDeposit.ToString() != "")
                {
                    // 有押金记录则反冲对应单据
                    BLLHRCardDeposit bllCardDeposit = BLLHRCardDeposit.GetInstance();
                    BLLBSBillMaster bllBillMaster = BLLBSBillMaster.GetInstance();
                    HRCardDepositInfo cardDepositInfo = bllCardDeposit.GetModel(hrCardEvtInfo.CardDeposit);
                    BSBillMasterInfo billMasterInfo = bllBillMaster.GetModel(cardDepositInfo.BillRecordNo);
                    if (bllBillMaster.CanCounter(billMasterInfo))
                    {
                        bllBillMaster.Counter(billMasterInfo);
                    }
                    else
                    {
                        sMsg = "对应单据不可反冲，不可反发卡！";
                        WriteMsg(sMsg, true);
                        return;
                    }
                }
                else
                {
                    _BLLModel.Counter(hrCardEvtInfo.SysID);
                }
            }
            catch (Exception e)
            {
                // Any exception from the lookups or the counter call is shown as the message, and
                // the row stays in the list.
                sMsg = e.Message;
                WriteMsg(sMsg, true);
                return;
            }

            // Only the in-memory page is updated; the total and page count in the label keep their
            // old values until the next query.
            _listModel.Remove(hrCardEvtInfo);
            FillData();

            sMsg = "反发卡成功！";
            WriteMsg(sMsg, false);
        }

        // 反退卡
        private void CounterTuiKa()
        {
            // Mirrors CounterFaKa, but accepts only the card-return-with-deposit event type and
            // reports with its own messages.
            WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase FBindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (FBindingManagerBase.Count == 0)
            {
                return;
            }

            HRCardEvtInfo hrCardEvtInfo = (HRCardEvtInfo)FBindingManagerBase.Current;

            string sMsg = "";

            if (hrCardEvtInfo.EvtType != Convert.ToInt32(HTCardEvtType.会员卡片退卡返还押金))
            {
                sMsg = "不是退卡记录，不可反退卡！";
                WriteMsg(sMsg, true);
                return;
            }

            // 反退卡
            try
            {
                // Same deposit-or-event choice as in CounterFaKa, including the CanCounter gate on
                // the linked bill.
                if (hrCardEvtInfo.CardDeposit.ToString() != "")
                {
                    // 有押金记录则反冲对应单据
                    BLLHRCardDeposit bllCardDeposit = BLLHRCardDeposit.GetInstance();
                    BLLBSBillMaster bllBillMaster = BLLBSBillMaster.GetInstance();
                    HRCardDepositInfo cardDepositInfo = bllCardDeposit.GetModel(hrCardEvtInfo.CardDeposit);
                    BSBillMasterInfo billMasterInfo = bllBillMaster.GetModel(cardDepositInfo.BillRecordNo);
                    if (bllBillMaster.CanCounter(billMasterInfo))
                    {
                        bllBillMaster.Counter(billMasterInfo);
                    }
                    else
                    {
                        sMsg = "对应单据不可反冲，不可反退卡！";
                        WriteMsg(sMsg, true);
                        return;
                    }
                }
                else
                {
                    _BLLModel.Counter(hrCardEvtInfo.SysID);
                }
            }
            catch (Exception e)
            {
                sMsg = e.Message;
                WriteMsg(sMsg, true);
                return;
            }

            // The reversed row leaves the current page in memory; the counters in the label are
            // not recalculated here.
            _listModel.Remove(hrCardEvtInfo);
            FillData();

            sMsg = "反退卡成功！";
            WriteMsg(sMsg, false);
        }

        // 导出
        private void ExportData()
        {
            // Export is handled by the grid control and covers whatever it holds at that moment.
            htDataGridView1.Export();
        }

        #endregion

        #region 重载

        /// <summary>
        /// Refresh from the base window re-runs the query and then tries to reselect the row that
        /// was current before.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            this.RefreshData();
        }

        // 刷新明细表
        private void RefreshData(string strDataGridValue = "")
        {
            // Stays empty when no value is given and no row is current, in which case nothing is
            // reselected after the query.
            string sSysID = "";

            if (strDataGridValue != "")
            {
                // 有值则用它来刷新
                // 如果执行完函数返回查询之前的值则无法刷新查询结果。
                sSysID = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // The SysID is read before QueryData rebinds the grid, because rebinding replaces
                // the rows and the current row with them.
                sSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // Uses the filter panel's current values and always returns to page 1, so a row that
            // was on a later page is not found and the grid keeps its default position.
            QueryData();

            PointToDataGrid(sSysID);
        }

        // 定位到明细表
        private void PointToDataGrid(string strSysID)
        {
            // Linear scan over the rows of the current page only; the first row whose SysID text
            // equals the target becomes current, and with no match the position is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Position is set on the binding manager, not on the grid, so the current item
                    // used by the counter actions moves too.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region 事件处理

        // 查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Runs a fresh query from the filter panel; the button is disabled in OpenWin when the
            // operator lacks the query permission.
            this.QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export button; disabled in OpenWin when the operator lacks the export permission.
            this.ExportData();
        }

        private void htButtonNormalCounterTuiKa_Click(object sender, EventArgs e)
        {
            // The reverse-return and reverse-issue buttons call straight into the actions, which
            // do their own checks on the current row.
            CounterTuiKa();
        }

        private void htButtonNormalCounterFaKa_Click(object sender, EventArgs e)
        {
            CounterFaKa();
        }

        #endregion
    }
}
