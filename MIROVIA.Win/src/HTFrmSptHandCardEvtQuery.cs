/*
 * Lets an operator filter hand-card event records, page through the matches and export the grid.
 * The constructor builds the controls and wires the Query and Export buttons. InitWin then resets
 * paging and the filter inputs, and OpenWin logs the open, disables buttons the operator has no
 * right to, creates the condition and sort lists and loads the field definitions; QueryData uses
 * those lists, so this order is needed. A query turns the filled-in inputs into conditions and a
 * descending event-time sort, QueryPage counts matches and derives the page count, and ChgPage
 * clamps the page, sets the links, fetches that page and passes it to FillData. Page links reuse
 * the stored conditions, and RefreshWin requeries, then tries to reselect the previous current row
 * by SysID.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗口类  手牌事件查询
    /// </summary>
    public class HTFrmSptHandCardEvtQuery : HTBaseWin03
    {
        #region 自定义变量-------------------------------------------------------
        /// <summary>
        /// Supplies the match count, one page of rows, and the query and sort field definitions; it
        /// is fetched through GetInstance when the form is constructed.
        /// </summary>
        private BLLSptHandCardEvt _BLLModel = BLLSptHandCardEvt.GetInstance();       //业务逻辑层对象-模块
        /// <summary>
        /// Used only by OpenWin to record that the window was opened.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();                         //业务逻辑层对象-日志
        /// <summary>
        /// Answers the per-function permission checks in OpenWin for the operator whose ID is in
        /// HTGlobalInfo.gsOprtSysID.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();                  //服务层对象-操作员
        /// <summary>
        /// Holds only the rows of the page now shown; ChgPage replaces it on every page change and
        /// FillData binds it.
        /// </summary>
        private List<SptHandCardEvtInfo> _listModel;                                 //列表数据
        //窗体查询
        private List<HTQueryInfo> _listQuery;          //查询条件对象列表
        /// <summary>
        /// Both lists are cleared and refilled in place by QueryData and then kept, so the page
        /// links fetch with the conditions of the last query rather than with whatever the filter
        /// inputs hold now.
        /// </summary>
        private List<HTSortInfo> _listSort;            //排序对象列表
        //对象扩展定义
        private List<HTQueryField> _listQueryField;    //查询定义对象列表
        /// <summary>
        /// Loaded once in OpenWin and searched by key through GetQueryField and GetSortField.
        /// </summary>
        private List<HTSortField> _listSortField;      //排序定义对象列表
        //分页
        private int _nQueryTotal;            //查询总行数
        private int _nPageSize;              //每页数量
        /// <summary>
        /// Can be 0 when nothing matches, and the paging code is written to cope with that.
        /// </summary>
        private int _nPageCount;             //总页数量
        /// <summary>
        /// Current page, kept between 1 and _nPageCount by ChgPage, or 0 when there are no pages.
        /// </summary>
        private int _nPageIndex;             //页数
        #endregion

        #region 构造函数---------------------------------------------------------
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSptHandCardEvtQuery()
        {
            // Must run before the handlers are attached below, since it creates the buttons and
            // every other control used here.
            InitializeComponent();

            //注册按钮事件
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;

            //窗口初始化
            InitWin();

            //窗口进入处理
            OpenWin();
        }
        #endregion

        #region 页处理-----------------------------------------------------------
        //页，首页按钮，跳转
        private void InitPage()
        {
            // InitWin calls this once, from the constructor; calling it again would attach each
            // handler a second time and every click would load the page twice.
            htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;
            // Nothing is queried when the window opens, so paging starts disabled with a single
            // page.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            // Value is set to 1 before the range is narrowed to 1..1, so it already lies inside
            // the new range.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }

        //页，查询
        private void QueryPage()
        {
            // The total is counted with the same conditions as the page fetch, so the count and
            // the pages agree.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            // The size is reread on each query, so a change to the global setting takes effect
            // from the next query.
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division: 45 rows with a page size of 20 gives 2 full pages plus a remainder
            // of 5, so 3 pages. Zero rows gives 0 pages.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            // NumericUpDown raises Maximum when Minimum is set above it and lowers Minimum when
            // Maximum is set below it. Minimum is set first so that a 0 left over from an empty
            // result is put back to 1 before the new Maximum applies.
            htNumericUpDownPageIndex.Minimum = 1;
            // Setting Maximum also pulls Value down when it is above the new limit, e.g. a 7 typed
            // for an older result becomes 3 on a 3-page result. ChgPage never writes the page back
            // into this control, so it shows only what was typed or clamped here.
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // Each new query starts at page 1, whatever page was shown before.
            ChgPage(1);
        }

        //页，换页
        private void ChgPage(int nPageIndex)
        {
            // ChgPage is the only path that fetches rows; the first, previous, next, last and goto
            // actions all end here.
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // The upper clamp runs after the lower one, so with 0 pages the index ends at 0 and
            // the label reads 0 / 0.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // Every link is disabled first and then re-enabled from the clamped index, so the
            // links always match the current page. Goto needs at least one page.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            // Worked case: on page 1 of 3, Goto, Next and Last are enabled and First and Prev stay
            // off; on page 3 of 3 it is the reverse; with 1 page only Goto is on.
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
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

            // Shows the total row count, then the current page over the page count, e.g. 45 rows
            // on page 2 gives 45 and 2 / 3.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // The clamped index is the one passed to the data layer, together with the page size
            // and the stored conditions and sort.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            // FillData rebinds the grid and reapplies the column layout on every page change, not
            // only after a query.
            FillData();
        }

        //页，首页
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The field write is redundant with ChgPage's own assignment; the call is what
            // reloads.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        //页，上一页
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Prev is enabled only above page 1, and ChgPage clamps again in any case.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        //页，下一页
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next is enabled only while pages remain beyond the current one; if it were reached
            // on the last page, ChgPage would clamp the index back down.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        //页，末页
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With 0 pages this passes 0, which ChgPage keeps at 0, but the Last link is disabled
            // in that state.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        //页，跳转
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The control keeps Value within its Minimum and Maximum, which QueryPage sets to 1
            // and the page count.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // A reload happens only when the requested page differs from the one shown.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        //页，跳转，键盘事件
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter, and uses whatever value the control holds at that moment.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same path as the Goto link, so both routes clamp and reload identically.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        #endregion

        #region 窗口操作---------------------------------------------------------
        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            // Runs first so the paging links are disabled before any query has set a page count.
            InitPage();

            htCheckBoxModifyDay.Checked = false;
            // Filtering by date is off until the checkbox is ticked, so these defaults alone do
            // not limit a query.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end defaults to the last second of today, and the start to midnight.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxCardNo.Text = "";
            htTextBoxLocker.Text = "";

            List<DictionaryEntry> listDic = new List<DictionaryEntry>();
            // Each entry pairs an HTHandCardEvtType description, used as Key, with its value, used
            // as Value.
            listDic = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTHandCardEvtType));
            // The blank first entry, with value 0, stands for "any type". Its empty Text makes
            // QueryData skip the event-type condition.
            listDic.Insert(0, new DictionaryEntry("", 0));
            // DisplayMember and ValueMember are set before DataSource, so the binding uses Key for
            // display and Value for SelectedValue from the start.
            htComboBoxEvtType.DisplayMember = "Key";
            htComboBoxEvtType.ValueMember = "Value";
            htComboBoxEvtType.DataSource = listDic;
            // DropDownList means Text can only be one of the listed entries, never free input.
            htComboBoxEvtType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list always holds at least the blank entry, so index 0 exists.
            if (htComboBoxEvtType.Items.Count > 0)
            {
                // Starts on the blank entry, so a fresh window adds no event-type condition.
                htComboBoxEvtType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 窗口进入处理
        /// </summary>
        private void OpenWin()
        {
            //日志
            String strLog = "进入窗口 ★手牌事件";
            // The open is logged before the permission checks, whatever they decide.
            _BLLLog.Add(strLog, HTLogType.Open, "");

            //权限
            //查询权限，设置窗口控件可用性
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardEvtQuery_Query"))
            {
                // Disabling the button is the only gate here: its Click handler, and so QueryData,
                // cannot be reached from it.
                htButtonNormalQuery.Enabled = false;
            }

            //导出权限，设置窗口控件可用性
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardEvtQuery_Export"))
            {
                // Same gate for export.
                htButtonNormalExport.Enabled = false;
            }

            //其他窗口初始化
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            // Every key passed to GetQueryField and GetSortField below must appear in these
            // definitions.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();

        }

        private HTQueryField GetQueryField(string strKey)
        {
            // Key matching ignores case. First() throws if the key is missing, so every key used
            // in QueryData must be among the fields returned by GetQueryField.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        private HTSortField GetSortField(string strKey)
        {
            // The same rule applies to sort keys.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        #endregion

        #region 查询刷新操作-----------------------------------------------------
        /// <summary>
        /// 查询操作
        /// </summary>
        private void QueryData()
        {
            // Called with an empty message before anything else, ahead of building the conditions.
            WriteMsg("", false);

            //查询
            _listQuery.Clear();
            _listSort.Clear();
            // One variable is reused for each condition; each HTQueryInfo receives the field
            // current at its own construction.
            HTQueryField queryField = null;
            HTSortField sortField = null;

            //添加页面使用的查询条件
            if (htCheckBoxModifyDay.Checked)
            {
                // Both bounds use the same EvtTime field; with the checkbox unticked the two
                // pickers are ignored entirely.
                queryField = GetQueryField("EvtTime");
                // Only the date part is sent, as yyyy-MM-dd, for both bounds and with inclusive
                // operators. The 23:59:59 end time set in InitWin does not reach the query.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.MoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // The trimmed text is both tested and sent for the card fields, e.g. input " A12 "
            // sends A12 to all three.
            if (htTextBoxCardNo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("CardNo");
                // Keep these three card-number entries together and in this order. Only the first
                // joins with And and sets the second argument, only the last sets the final
                // argument, and the Or entry sits between them.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, queryField, HTQueryOperator.Like, htTextBoxCardNo.Text.Trim(), false));

                queryField = GetQueryField("CardSN");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like, htTextBoxCardNo.Text.Trim(), false));

                queryField = GetQueryField("CardShowNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Like, htTextBoxCardNo.Text.Trim(), true));
            }
            if (htTextBoxLocker.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("Locker");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, htTextBoxLocker.Text, false));
            }
            if (htComboBoxEvtType.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("EvtType");
                // SelectedValue holds the enum's integer value, which is sent as text.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, Convert.ToInt32(htComboBoxEvtType.SelectedValue).ToString(), false));
            }
            // Typed text is matched against the card type name with Like.
            if (htTextBoxHandCardType.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("CardTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, htTextBoxHandCardType.Text, false));
            }
            // The operator box filters on the record's CreateBy field.
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, htTextBoxOprt.Text, false));
            }
            // Same emptiness test as the others, written as a comparison with an empty string.
            if (textBoxRemark.Text.Trim() != "")
            {
                queryField = GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like, textBoxRemark.Text.Trim(), false));
            }
            
            //排序
            sortField = GetSortField("EvtTime");
            // Results come out newest event first, with event time as the only sort key.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.DESC));

            //查询
            QueryPage();
        }

        /// <summary>
        /// 填充数据到DataGridView
        /// </summary>
        private void FillData()
        {
            // Paired with EndInit at the end of this method around the rebinding and column setup.
            htDataGridView1.BeginInit();

            //处理BindingCollection绑定数据异常
            List<SptHandCardEvtInfo> listModel = new List<SptHandCardEvtInfo>();
            // An empty collection is bound first, dropping the previous page's binding before the
            // new rows are attached.
            htDataGridView1.DataSource = new BindingCollection<SptHandCardEvtInfo>(listModel);
            // _listModel is the page just fetched by ChgPage.
            htDataGridView1.DataSource = new BindingCollection<SptHandCardEvtInfo>(_listModel);

            htDataGridView1.AutoGenerateColumns = false;//自动生成列
            htDataGridView1.AllowUserToAddRows = false;//不允许自由添加行
            htDataGridView1.AllowUserToDeleteRows = false;//不允许自由删除行
            htDataGridView1.AllowUserToOrderColumns = true;//可以拖动列
            htDataGridView1.AllowUserToResizeColumns = true;//可调整列宽度
            htDataGridView1.AllowUserToResizeRows = false;//不允许调整行高
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//填充与边框之间的距离
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//不自动调整列的大小
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;//不自动调整行的大小
            // Switching away from the designer's AutoSize mode lets the fixed header height set
            // below take effect.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//可调整列头高度
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;//可调整行头宽度
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//整行选中
            htDataGridView1.MultiSelect = false;//不允许复选
            // Fixed header height, applied on every fill.
            htDataGridView1.ColumnHeadersHeight = 28;//列头高度//DataGridView默认列头高度为22

            //栏位设置
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // Runs only while SysID is still visible, which the shown code makes true only
                // before the first hide, so later fills skip it. SysID must exist as a column, or
                // the lookup above it returns null and the check throws.
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // Columns are looked up by property name. A name missing from the bound type returns
            // null, and setting properties on it then throws.
            DataGridViewColumn c_CardTypeName = htDataGridView1.Columns["CardTypeName"];
            c_CardTypeName.HeaderText = "手牌类型名称";
            c_CardTypeName.Width = 150;
            c_CardTypeName.ReadOnly = true;
            c_CardTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_CardTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_EvtTypeName = htDataGridView1.Columns["EvtTypeName"];
            c_EvtTypeName.HeaderText = "操作";
            c_EvtTypeName.Width = 80;
            c_EvtTypeName.ReadOnly = true;
            c_EvtTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_EvtTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_EvtTime = htDataGridView1.Columns["EvtTime"];
            c_EvtTime.HeaderText = "操作时间";
            c_EvtTime.Width = 150;
            c_EvtTime.ReadOnly = true;
            // DateTime values in this column are shown as date with 24-hour time to the second.
            c_EvtTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            c_EvtTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            c_EvtTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn c_CardNo = htDataGridView1.Columns["CardNo"];
            c_CardNo.HeaderText = "手牌编号";
            c_CardNo.Width = 150;
            c_CardNo.ReadOnly = true;
            c_CardNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_CardNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_CardShowNo = htDataGridView1.Columns["CardShowNo"];
            c_CardShowNo.HeaderText = "手牌显示编号";
            c_CardShowNo.Width = 150;
            c_CardShowNo.ReadOnly = true;
            c_CardShowNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_CardShowNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_Computer = htDataGridView1.Columns["Computer"];
            c_Computer.HeaderText = "操作电脑";
            c_Computer.Width = 140;
            c_Computer.ReadOnly = true;
            c_Computer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_Computer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_ComputerIP = htDataGridView1.Columns["ComputerIP"];
            c_ComputerIP.HeaderText = "IP地址";
            c_ComputerIP.Width = 140;
            c_ComputerIP.ReadOnly = true;
            c_ComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_ComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_CreateBy = htDataGridView1.Columns["CreateBy"];
            c_CreateBy.HeaderText = "创建人";
            c_CreateBy.Width = 140;
            c_CreateBy.ReadOnly = true;
            c_CreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_CreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_CreateDay = htDataGridView1.Columns["CreateDay"];
            c_CreateDay.HeaderText = "创建时间";
            c_CreateDay.Width = 150;
            c_CreateDay.ReadOnly = true;
            c_CreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            c_CreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            c_CreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn c_ModifyBy = htDataGridView1.Columns["ModifyBy"];
            c_ModifyBy.HeaderText = "修改人";
            c_ModifyBy.Width = 140;
            c_ModifyBy.ReadOnly = true;
            c_ModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c_ModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn c_ModifyDay = htDataGridView1.Columns["ModifyDay"];
            c_ModifyDay.HeaderText = "修改时间";
            c_ModifyDay.Width = 150;
            c_ModifyDay.ReadOnly = true;
            c_ModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            c_ModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            c_ModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //栏位顺序
            List<string> listColumnName = new List<string>();
            // The order here alone decides display positions; the order in which columns are
            // configured above has no effect on them.
            listColumnName.Add("CardTypeName");
            listColumnName.Add("EvtTypeName");
            listColumnName.Add("EvtTime");
            listColumnName.Add("CardShowNo");
            listColumnName.Add("CardNo");
            listColumnName.Add("Computer");
            listColumnName.Add("ComputerIP");
            listColumnName.Add("CreateBy");
            listColumnName.Add("CreateDay");
            listColumnName.Add("ModifyBy");
            listColumnName.Add("ModifyDay");
            // Display indexes are given 0 to 10 in list order, which puts CardShowNo before CardNo
            // even though they are configured the other way round.
            int i = 0;
            foreach (string strColumnName in listColumnName)
            {
                // Each name gets the next display index, starting at 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, i++);
            }

            // Closes the BeginInit at the start of the method.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // No query runs before the grid export.
            htDataGridView1.Export();
        }

        /// <summary>
        /// 刷新操作。重写父窗口的方法。
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is requeried.
            base.RefreshWin();

            // No value is passed, so RefreshData falls back to the current row's SysID.
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">DataGridView控件的当前行所对应的字段值（DataGridView要定位的数据值）</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // QueryData rebuilds the conditions from the current inputs and returns to page 1, so
            // a record that sat on page 3 is not in the grid afterwards and the reselect finds
            // nothing.
            string strOldValue = "";
            //刷新前，取老值
            if (strDataGridValue != "")
            {
                // A value given by the caller is used as the key to reselect.
                strOldValue = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // The current row's SysID is remembered so the same record can be selected again
                // after the requery. An explicit argument takes precedence over it.
                strOldValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();//首字母大小写
            }

            //查询刷新数据
            QueryData();

            //刷新后，重定位DataGridView行
            PointToDataGrid(strOldValue);
        }

        /// <summary>
        /// 数据刷新后，需要重新定位的DataGrid数据行，通过关键数据列查找指定的DataGrid数据行
        /// </summary>
        /// <param name="strSysID">值</param>
        private void PointToDataGrid(string strSysID)
        {
            // Searches only the rows of the page now bound, in order.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The position is moved through the grid's BindingContext so the current row
                    // follows the binding. If no row matches, the position stays where the new
                    // binding left it.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    // The first matching row wins if more than one has the same SysID.
                    break;
                }
            }
        }
        #endregion

        #region 控件事件处理-----------------------------------------------------
        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the conditions from the inputs and starts again at page 1.
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Runs only if OpenWin left the button enabled.
            ExportData();
        }
        #endregion

        #region 窗体设计器生成的代码---------------------------------------------
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HTPanel htPanelRpt01;
        /// <summary>
        /// Feeds the CardTypeName Like condition.
        /// </summary>
        private HTTextBox htTextBoxHandCardType;
        /// <summary>
        /// Feeds the CreateBy Like condition.
        /// </summary>
        private HTTextBox htTextBoxOprt;
        /// <summary>
        /// When ticked, the two date pickers become EvtTime bounds.
        /// </summary>
        private HTCheckBox htCheckBoxModifyDay;
        /// <summary>
        /// Feeds the Locker Like condition.
        /// </summary>
        private HTTextBox htTextBoxLocker;
        private HTLabel htLabel4;
        /// <summary>
        /// One input is matched against CardNo, CardSN and CardShowNo.
        /// </summary>
        private HTTextBox htTextBoxCardNo;
        private HTLabel htLabel7;
        /// <summary>
        /// Filled with the event types by InitWin; a non-blank choice becomes an Equal condition on
        /// EvtType.
        /// </summary>
        private HTComboBox htComboBoxEvtType;
        private HTLabel htLabel6;
        private HTLabel htLabel3;
        /// <summary>
        /// Multiline box; Trim also strips leading and trailing line breaks before the Remark
        /// condition is built.
        /// </summary>
        private TextBox textBoxRemark;
        private Label label1;
        private HTLabel htLabel5;
        private HTButtonNormal htButtonNormalQuery;
        /// <summary>
        /// Shows only the date; QueryData also sends only the date part.
        /// </summary>
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTLabel htLabel2;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        /// <summary>
        /// Holds the export button, docked at the right of the top panel.
        /// </summary>
        private HTPanel htPanel22;
        private HTButtonNormal htButtonNormalExport;
        /// <summary>
        /// Docked right in the top panel with no child controls.
        /// </summary>
        private HTPanel htPanel3;
        /// <summary>
        /// Paging bar docked under the grid, with the page label on the left and the links on the
        /// right.
        /// </summary>
        private HTPanel htPanel1Page;
        private HTPanel htPanelPageLeft;
        /// <summary>
        /// The designer text is cleared by InitPage and rewritten by ChgPage.
        /// </summary>
        private Label labelPageInfo;
        private HTPanel htPanelPageRight;
        private HTLinkLabel htLinkLabelGotoPage;
        /// <summary>
        /// The designer range of 1 to 1000 is replaced by InitPage and QueryPage.
        /// </summary>
        private HTNumericUpDown htNumericUpDownPageIndex;
        private HTLinkLabel htLinkLabelLastPage;
        private HTLinkLabel htLinkLabelNextPage;
        private HTLinkLabel htLinkLabelPrevPage;
        private HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Bound to the current page by FillData; also the source for export and for the SysID used
        /// in reselecting.
        /// </summary>
        private HTDataGridView htDataGridView1;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it exists, which in the shown
            // code it never does.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs in every case, after the container check.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new HTPanel();
            this.htTextBoxHandCardType = new HTTextBox();
            this.htTextBoxOprt = new HTTextBox();
            this.htCheckBoxModifyDay = new HTCheckBox();
            this.htTextBoxLocker = new HTTextBox();
            this.htLabel4 = new HTLabel();
            this.htTextBoxCardNo = new HTTextBox();
            this.htLabel7 = new HTLabel();
            this.htComboBoxEvtType = new HTComboBox();
            this.htLabel6 = new HTLabel();
            this.htLabel3 = new HTLabel();
            this.textBoxRemark = new TextBox();
            this.label1 = new Label();
            this.htLabel5 = new HTLabel();
            this.htButtonNormalQuery = new HTButtonNormal();
            this.htDateTimePickerEndDay = new HTDateTimePicker();
            this.htLabel2 = new HTLabel();
            this.htDateTimePickerStartDay = new HTDateTimePicker();
            this.htLabel1 = new HTLabel();
            this.htPanel22 = new HTPanel();
            this.htButtonNormalExport = new HTButtonNormal();
            this.htPanel3 = new HTPanel();
            this.htPanel1Page = new HTPanel();
            this.htPanelPageLeft = new HTPanel();
            this.labelPageInfo = new Label();
            this.htPanelPageRight = new HTPanel();
            this.htLinkLabelGotoPage = new HTLinkLabel();
            this.htNumericUpDownPageIndex = new HTNumericUpDown();
            this.htLinkLabelLastPage = new HTLinkLabel();
            this.htLinkLabelNextPage = new HTLinkLabel();
            this.htLinkLabelPrevPage = new HTLinkLabel();
            this.htLinkLabelFirstPage = new HTLinkLabel();
            this.htDataGridView1 = new HTDataGridView();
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
            this.htPanelMain.Size = new Size(900, 539);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htTextBoxHandCardType);
            this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
            this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
            this.htPanelRpt01.Controls.Add(this.htTextBoxLocker);
            this.htPanelRpt01.Controls.Add(this.htLabel4);
            this.htPanelRpt01.Controls.Add(this.htTextBoxCardNo);
            this.htPanelRpt01.Controls.Add(this.htLabel7);
            this.htPanelRpt01.Controls.Add(this.htComboBoxEvtType);
            this.htPanelRpt01.Controls.Add(this.htLabel6);
            this.htPanelRpt01.Controls.Add(this.htLabel3);
            this.htPanelRpt01.Controls.Add(this.textBoxRemark);
            this.htPanelRpt01.Controls.Add(this.label1);
            this.htPanelRpt01.Controls.Add(this.htLabel5);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new Size(246, 539);
            this.htPanelRpt01.TabIndex = 7;
            // 
            // htTextBoxHandCardType
            // 
            this.htTextBoxHandCardType.Location = new Point(79, 323);
            this.htTextBoxHandCardType.Name = "htTextBoxHandCardType";
            this.htTextBoxHandCardType.Size = new Size(137, 21);
            this.htTextBoxHandCardType.TabIndex = 113;
            // 
            // htTextBoxOprt
            // 
            this.htTextBoxOprt.Location = new Point(79, 395);
            this.htTextBoxOprt.Name = "htTextBoxOprt";
            this.htTextBoxOprt.Size = new Size(137, 21);
            this.htTextBoxOprt.TabIndex = 112;
            // 
            // htCheckBoxModifyDay
            // 
            this.htCheckBoxModifyDay.AutoSize = true;
            this.htCheckBoxModifyDay.Location = new Point(22, 74);
            this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
            this.htCheckBoxModifyDay.Size = new Size(72, 16);
            this.htCheckBoxModifyDay.TabIndex = 99;
            this.htCheckBoxModifyDay.Text = "操作时间";
            this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxLocker
            // 
            this.htTextBoxLocker.Location = new Point(22, 282);
            this.htTextBoxLocker.Name = "htTextBoxLocker";
            this.htTextBoxLocker.Size = new Size(194, 21);
            this.htTextBoxLocker.TabIndex = 97;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Location = new Point(20, 257);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new Size(41, 12);
            this.htLabel4.TabIndex = 98;
            this.htLabel4.Text = "物柜号";
            // 
            // htTextBoxCardNo
            // 
            this.htTextBoxCardNo.Location = new Point(22, 218);
            this.htTextBoxCardNo.Name = "htTextBoxCardNo";
            this.htTextBoxCardNo.Size = new Size(194, 21);
            this.htTextBoxCardNo.TabIndex = 95;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Location = new Point(20, 193);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new Size(149, 12);
            this.htLabel7.TabIndex = 96;
            this.htLabel7.Text = "卡号、卡显示编号、卡标识";
            // 
            // htComboBoxEvtType
            // 
            this.htComboBoxEvtType.FormattingEnabled = true;
            this.htComboBoxEvtType.Location = new Point(79, 359);
            this.htComboBoxEvtType.Name = "htComboBoxEvtType";
            this.htComboBoxEvtType.Size = new Size(137, 20);
            this.htComboBoxEvtType.TabIndex = 5;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Location = new Point(20, 362);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(53, 12);
            this.htLabel6.TabIndex = 94;
            this.htLabel6.Text = "事件类型";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Location = new Point(20, 326);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(53, 12);
            this.htLabel3.TabIndex = 92;
            this.htLabel3.Text = "手牌类型";
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Location = new Point(79, 431);
            this.textBoxRemark.Multiline = true;
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new Size(137, 58);
            this.textBoxRemark.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(44, 434);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 63;
            this.label1.Text = "备注";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Location = new Point(32, 398);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new Size(41, 12);
            this.htLabel5.TabIndex = 23;
            this.htLabel5.Text = "操作员";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = Color.Transparent;
            this.htButtonNormalQuery.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new Point(22, 24);
            this.htButtonNormalQuery.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询指定数据";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new Point(79, 143);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new Point(20, 147);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new Point(79, 111);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new Point(20, 115);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始日期";
            // 
            // htPanel22
            // 
            this.htPanel22.AutoScroll = true;
            this.htPanel22.BackColor = Color.Transparent;
            this.htPanel22.Controls.Add(this.htButtonNormalExport);
            this.htPanel22.Dock = DockStyle.Right;
            this.htPanel22.HTBGAlpha = ((byte)(0));
            this.htPanel22.HTColorFrame = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTColorNormal = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel22.HTFrameWidth = 3;
            this.htPanel22.HTRegionPad = new Padding(0);
            this.htPanel22.HTShowFrame = false;
            this.htPanel22.Location = new Point(770, 0);
            this.htPanel22.Name = "htPanel22";
            this.htPanel22.Size = new Size(90, 37);
            this.htPanel22.TabIndex = 84;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = Color.Transparent;
            this.htButtonNormalExport.ForeColor = Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 48;
            this.htButtonNormalExport.HTAlphaSelectMouse = 80;
            this.htButtonNormalExport.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new Point(5, 6);
            this.htButtonNormalExport.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new Size(80, 27);
            this.htButtonNormalExport.TabIndex = 3;
            this.htButtonNormalExport.Text = "导  出";
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = Color.Transparent;
            this.htPanel3.Dock = DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new Point(860, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new Size(40, 37);
            this.htPanel3.TabIndex = 83;
            // 
            // htPanel1Page
            // 
            this.htPanel1Page.AutoScroll = true;
            this.htPanel1Page.BackColor = Color.Transparent;
            this.htPanel1Page.Controls.Add(this.htPanelPageLeft);
            this.htPanel1Page.Controls.Add(this.htPanelPageRight);
            this.htPanel1Page.Dock = DockStyle.Bottom;
            this.htPanel1Page.HTBGAlpha = ((byte)(0));
            this.htPanel1Page.HTColorFrame = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1Page.HTColorNormal = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1Page.HTFrameWidth = 3;
            this.htPanel1Page.HTRegionPad = new Padding(0);
            this.htPanel1Page.HTShowFrame = false;
            this.htPanel1Page.Location = new Point(246, 501);
            this.htPanel1Page.Name = "htPanel1Page";
            this.htPanel1Page.Size = new Size(654, 38);
            this.htPanel1Page.TabIndex = 8;
            // 
            // htPanelPageLeft
            // 
            this.htPanelPageLeft.AutoScroll = true;
            this.htPanelPageLeft.BackColor = Color.Transparent;
            this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
            this.htPanelPageLeft.Dock = DockStyle.Fill;
            this.htPanelPageLeft.HTBGAlpha = ((byte)(0));
            this.htPanelPageLeft.HTColorFrame = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageLeft.HTColorNormal = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageLeft.HTFrameWidth = 3;
            this.htPanelPageLeft.HTRegionPad = new Padding(0);
            this.htPanelPageLeft.HTShowFrame = false;
            this.htPanelPageLeft.Location = new Point(0, 0);
            this.htPanelPageLeft.Name = "htPanelPageLeft";
            this.htPanelPageLeft.Size = new Size(324, 38);
            this.htPanelPageLeft.TabIndex = 3;
            // 
            // labelPageInfo
            // 
            this.labelPageInfo.AutoSize = true;
            this.labelPageInfo.ImeMode = ImeMode.NoControl;
            this.labelPageInfo.Location = new Point(23, 14);
            this.labelPageInfo.Name = "labelPageInfo";
            this.labelPageInfo.Size = new Size(47, 12);
            this.labelPageInfo.TabIndex = 88;
            this.labelPageInfo.Text = "1 / 100";
            this.labelPageInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // htPanelPageRight
            // 
            this.htPanelPageRight.AutoScroll = true;
            this.htPanelPageRight.BackColor = Color.Transparent;
            this.htPanelPageRight.Controls.Add(this.htLinkLabelGotoPage);
            this.htPanelPageRight.Controls.Add(this.htNumericUpDownPageIndex);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelLastPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelNextPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelPrevPage);
            this.htPanelPageRight.Controls.Add(this.htLinkLabelFirstPage);
            this.htPanelPageRight.Dock = DockStyle.Right;
            this.htPanelPageRight.HTBGAlpha = ((byte)(0));
            this.htPanelPageRight.HTColorFrame = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageRight.HTColorNormal = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelPageRight.HTFrameWidth = 3;
            this.htPanelPageRight.HTRegionPad = new Padding(0);
            this.htPanelPageRight.HTShowFrame = false;
            this.htPanelPageRight.Location = new Point(324, 0);
            this.htPanelPageRight.Name = "htPanelPageRight";
            this.htPanelPageRight.Size = new Size(330, 38);
            this.htPanelPageRight.TabIndex = 2;
            // 
            // htLinkLabelGotoPage
            // 
            this.htLinkLabelGotoPage.AutoSize = true;
            this.htLinkLabelGotoPage.Location = new Point(260, 14);
            this.htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
            this.htLinkLabelGotoPage.Size = new Size(29, 12);
            this.htLinkLabelGotoPage.TabIndex = 5;
            this.htLinkLabelGotoPage.TabStop = true;
            this.htLinkLabelGotoPage.Text = "跳转";
            // 
            // htNumericUpDownPageIndex
            // 
            this.htNumericUpDownPageIndex.Location = new Point(200, 10);
            this.htNumericUpDownPageIndex.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            this.htNumericUpDownPageIndex.Size = new Size(54, 21);
            this.htNumericUpDownPageIndex.TabIndex = 4;
            this.htNumericUpDownPageIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // htLinkLabelLastPage
            // 
            this.htLinkLabelLastPage.AutoSize = true;
            this.htLinkLabelLastPage.Location = new Point(158, 14);
            this.htLinkLabelLastPage.Name = "htLinkLabelLastPage";
            this.htLinkLabelLastPage.Size = new Size(29, 12);
            this.htLinkLabelLastPage.TabIndex = 3;
            this.htLinkLabelLastPage.TabStop = true;
            this.htLinkLabelLastPage.Text = "末页";
            // 
            // htLinkLabelNextPage
            // 
            this.htLinkLabelNextPage.AutoSize = true;
            this.htLinkLabelNextPage.Location = new Point(111, 14);
            this.htLinkLabelNextPage.Name = "htLinkLabelNextPage";
            this.htLinkLabelNextPage.Size = new Size(41, 12);
            this.htLinkLabelNextPage.TabIndex = 2;
            this.htLinkLabelNextPage.TabStop = true;
            this.htLinkLabelNextPage.Text = "下一页";
            // 
            // htLinkLabelPrevPage
            // 
            this.htLinkLabelPrevPage.AutoSize = true;
            this.htLinkLabelPrevPage.Location = new Point(64, 14);
            this.htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
            this.htLinkLabelPrevPage.Size = new Size(41, 12);
            this.htLinkLabelPrevPage.TabIndex = 1;
            this.htLinkLabelPrevPage.TabStop = true;
            this.htLinkLabelPrevPage.Text = "上一页";
            // 
            // htLinkLabelFirstPage
            // 
            this.htLinkLabelFirstPage.AutoSize = true;
            this.htLinkLabelFirstPage.Location = new Point(29, 14);
            this.htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
            this.htLinkLabelFirstPage.Size = new Size(29, 12);
            this.htLinkLabelFirstPage.TabIndex = 0;
            this.htLinkLabelFirstPage.TabStop = true;
            this.htLinkLabelFirstPage.Text = "首页";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new Point(246, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new Size(654, 501);
            this.htDataGridView1.TabIndex = 10;
            // 
            // HTFrmSptHandCardEvtQuery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardEvtQuery";
            this.Size = new Size(900, 577);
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
    }
}
