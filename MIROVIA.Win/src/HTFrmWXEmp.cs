/*
 * Filters, pages through, exports and edits WXEmpInfo records in a grid. QueryData turns the
 * filter controls into the shared _listQuery and _listSort lists, QueryPage counts the matches
 * through BLLWXEmp and works out the page count, and ChgPage fetches one page into _listModel and
 * hands it to FillData, which binds it and lays out a fixed set of columns. Every page change
 * reuses the same condition lists, so they must be built before QueryPage runs. Unbinding and
 * refreshing act on the grid's current row, save it through the business layer and repaint the
 * grid. OpenWin disables any button whose permission check fails.
 */
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using Senparc.Weixin.MP.CommonAPIs;

namespace MIROVIA.Win
{
    public partial class HTFrmWXEmp : HTBaseWin03
    {
        /// <summary>
        /// Rows of the page on screen. ChgPage replaces this list and FillData binds it; until the
        /// first query it stays empty, so the grid opens with no rows.
        /// </summary>
        List<WXEmpInfo> _listModel = new List<WXEmpInfo>();
        /// <summary>
        /// Business object behind the count, page fetch, field lookup and update calls on this
        /// form.
        /// </summary>
        BLLWXEmp _BLLModel = BLLWXEmp.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();

        // 标准分页参数
        int _nQueryTotal = 0;
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize on each QueryPage call and passed again to every
        /// page fetch.
        /// </summary>
        int _nPageSize = 0;
        /// <summary>
        /// Number of pages for the last count. ChgPage clamps the page index against it and uses it
        /// to enable the next, last and goto links.
        /// </summary>
        int _nPageCount = 0;

        /// <summary>
        /// One-based number of the page shown. The paging links change it before calling ChgPage,
        /// which clamps it again.
        /// </summary>
        int _nPageIndex = 1;
        /// <summary>
        /// Rebuilt only by QueryData and reused on every page change, so paging keeps the filter of
        /// the last query and does not read the controls again.
        /// </summary>
        List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();  //组合查询
        List<HTSortInfo> _listSort = new List<HTSortInfo>();    //组合排序

        #region 基本事件相关
        /// <summary>
        /// Click handlers are wired first. InitWin then fills the controls and the paging state
        /// before OpenWin, because OpenWin's FillData binds the grid.
        /// </summary>
        public HTFrmWXEmp()
        {
            // Creates every control used below. It must run before any handler is attached or any
            // control is touched.
            InitializeComponent();

            // 注册按钮事件
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalJieBang.Click += new EventHandler(HtButtonNormalJieBang_Click);
            htButtonNormalUpdateEmpInfo.Click += new EventHandler(HtButtonNormalUpdateEmpInfo_Click);

            // 初始化界面
            InitWin();

            // 打开窗口
            OpenWin();
        }

        /// <summary>
        /// 窗口显示，处理权限
        /// </summary>
        private void OpenWin()
        {
            //------------------------------------------------
            // 窗口日志
            //------------------------------------------------
            string stLog = "进入窗口 ★会员管理";
            // Writes a window-log entry each time the form is constructed, before the permission
            // checks.
            _BLLLog.Add(stLog, HTLogType.WindowLog);

            //------------------------------------------------
            // 无权按钮控制
            //------------------------------------------------
            // 查询
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, MethodInfo.GetCurrentMethod().ReflectedType.Name + "_Query"))
            {
                // The permission key is the reflected type name plus a suffix; for this class the
                // query check asks for "HTFrmWXEmp_Query". Renaming the class changes every key
                // checked here.
                htButtonNormalQuery.Enabled = false;
            }
            // 导出
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, MethodInfo.GetCurrentMethod().ReflectedType.Name + "_Export"))
            {
                // Same rule as the query button, with the "_Export" suffix.
                htButtonNormalExport.Enabled = false;
            }
            // 解绑
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, MethodInfo.GetCurrentMethod().ReflectedType.Name + "_JieBang"))
            {
                // Same rule, with the "_JieBang" suffix; a disabled button keeps JieBang from
                // being reached by a click.
                htButtonNormalJieBang.Enabled = false;
            }
            // 更新微会员信息
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, MethodInfo.GetCurrentMethod().ReflectedType.Name + "_UpdateEmpInfo"))
            {
                // Same rule, with the "_UpdateEmpInfo" suffix.
                htButtonNormalUpdateEmpInfo.Enabled = false;
            }

            //------------------------------------------------
            // 查询
            //------------------------------------------------
            FillData();
        }
        #endregion

        #region 自定义--初始化

        /// <summary>
        /// Puts the pager in its empty state: handlers attached, all links off, page box fixed to
        /// 1, label blank. It attaches handlers, so it must run once; a second call would make each
        /// click run twice.
        /// </summary>
        private void InitPage()
        {
            //------------------------------------------------
            // 注册事件
            //------------------------------------------------
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            // Each link handler moves _nPageIndex and lets ChgPage clamp and fetch.
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // Enter in the page box jumps like the goto link does.
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            //------------------------------------------------
            // 禁用翻页按钮
            //------------------------------------------------
            htLinkLabelFirstPage.Enabled = false;
            // The links stay off until ChgPage has a page count to test.
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            //------------------------------------------------
            // 调整页编辑框
            //------------------------------------------------
            htNumericUpDownPageIndex.Value = 1;
            // Range 1..1 until QueryPage sets the maximum from the real page count.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            //------------------------------------------------
            // 显示文字
            //------------------------------------------------
            labelPageInfo.Text = "";
        }

        #endregion

        #region 标准分页操作相关方法
        /// <summary>
        /// 标准分页-查询显示全部页面
        /// </summary>
        private void QueryPage()
        {
            //------------------------------------------------
            // 获取总数
            //------------------------------------------------
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            //------------------------------------------------
            // 计算总页数
            //------------------------------------------------
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division rounded up by the remainder test. With 45 matches and a page size
            // of 20: 45 / 20 = 2, 45 % 20 = 5 > 0, so 3 pages. With 40 matches the result stays 2.
            _nPageCount = _nQueryTotal / _nPageSize;
            if ((_nQueryTotal % _nPageSize) > 0)
            {
                _nPageCount = _nPageCount + 1;
            }

            //------------------------------------------------
            // 调整页编辑框
            //------------------------------------------------
            htNumericUpDownPageIndex.Minimum = 1;
            // Limits what can be typed in the page box to the pages that exist, for example 1..3
            // in the case above.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            // A new query always starts at page 1, whatever page was shown before.
            ChgPage(1);
        }

        /// <summary>
        /// 标准分页-转到指定页数
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // Out-of-range values are clamped instead of rejected. The upper clamp runs second, so
            // with zero matches and 0 pages the index ends at 0 and the label reads "0 / 0".
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }

            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // Every link is first turned off, then only those that make sense are turned back on,
            // so no earlier state carries over.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            // Goto needs at least one page to exist.
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            // On page 1 there is nothing before, so first and previous stay off.
            if (_nPageIndex > 1)
            {
                htLinkLabelFirstPage.Enabled = true;
                htLinkLabelPrevPage.Enabled = true;
            }
            // Example: page 2 of 3 enables all four links; page 3 of 3 leaves next and last off.
            if (_nPageCount > _nPageIndex)
            {
                htLinkLabelNextPage.Enabled = true;
                htLinkLabelLastPage.Enabled = true;
            }

            //------------------------------------------------
            // 设置文字
            //------------------------------------------------
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches only this page, with the same conditions and sort used for the count, so the
            // total in the label and the rows shown agree. This method does not write the index
            // back into the page box.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            //------------------------------------------------
            // 填充数据
            //------------------------------------------------
            FillData();
        }

        /// <summary>
        /// Sets page 1 and reloads it through ChgPage.
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// No lower bound here; ChgPage clamps a result of 0 back to 1.
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// No upper bound here; ChgPage clamps past the last page back to _nPageCount.
        /// </summary>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Jumps to the page count worked out by the last QueryPage.
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// Reads the page box, whose range QueryPage set to 1.._nPageCount.
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int nPageIndex = (int)htNumericUpDownPageIndex.Value;
            // Asking for the page already shown does nothing, which avoids a fetch from the
            // database.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This runs only on Enter. A press that finds the box value differing from the current
            // page jumps there.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same jump as the goto link: the box value is taken as a whole page number.
            int nPageIndex = (int)htNumericUpDownPageIndex.Value;
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }
        #endregion

        /// <summary>
        /// 初始化界面
        /// </summary>
        void InitWin()
        {
            // Page初始化
            InitPage();

            //------------------------------------------------
            // 其他选项
            //------------------------------------------------
            htCheckBoxCreateDay.Checked = false;
            // Both date filters start unchecked, so the date pickers have no effect until one of
            // the boxes is ticked.
            htCheckBoxModifyDay.Checked = false;

            // Start is today at midnight.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End is today at 23:59:59: the next midnight minus one second. QueryData sends only
            // the yyyy-MM-dd text of both pickers, so the time part is never used in the filter.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htTextBoxEmpInfo.Text = "";
            htTextBoxLinkInfo.Text = "";
            htCheckBoxIsReg.Checked = false;

            htTextBoxOprt.Text = "";
            textBoxTextRemark.Text = "";

            // One entry per HTWXEmpStatus member. The Key is shown in the list and the Value is
            // what QueryData sends to the EmpStatus filter.
            List<DictionaryEntry> listItem = MIROVIA.Model.FunEnum.GetEnumDictoryDescriptionValue(typeof(HTWXEmpStatus));
            // Blank first entry means "any status": its Key is empty, so the combo text is empty
            // and QueryData adds no status condition.
            listItem.Insert(0, new DictionaryEntry("", ""));  //empty
            htComboBoxEmpStatus.DisplayMember = "Key";
            htComboBoxEmpStatus.ValueMember = "Value";

            // DisplayMember and ValueMember are set before DataSource so the first binding already
            // uses them.
            htComboBoxEmpStatus.DataSource = listItem;
            // DropDownList allows only listed entries, so the text tested in QueryData is always a
            // Key from this list.
            htComboBoxEmpStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxEmpStatus.Items.Count > 0)
            {
                // Starts on the blank entry, so no status filter is applied.
                htComboBoxEmpStatus.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        void QueryData()
        {
            //------------------------------------------------
            // 消息
            //------------------------------------------------
            WriteMsg("", false);

            //------------------------------------------------
            // 查询条件
            //------------------------------------------------
            _listQuery.Clear();
            // Both lists are cleared first so conditions from an earlier query do not pile up.
            _listSort.Clear();
            HTQueryField hQueryField = null;
            HTSortField hSortField = null;

            if (htCheckBoxCreateDay.Checked)
            {
                // Start and end form an inclusive range on the same field, added as two And
                // conditions.
                hQueryField = _BLLModel.GetQueryField("CreateDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hQueryField, HTQueryOperator.GreaterThanOrEqual,
                    htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hQueryField, HTQueryOperator.LessThanOrEqual,
                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            if (htCheckBoxModifyDay.Checked)
            {
                // Shares the same two pickers with the CreateDay filter. With both boxes ticked,
                // both ranges apply together through And.
                hQueryField = _BLLModel.GetQueryField("ModifyDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hQueryField, HTQueryOperator.GreaterThanOrEqual,
                    htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hQueryField, HTQueryOperator.LessThanOrEqual,
                    htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (htTextBoxEmpInfo.Text.Trim().Length > 0)
            {
                // The text is matched with Like against two fields joined by Or. The first entry
                // carries the first boolean as true and the second entry the last boolean as true;
                // every two-field text filter here uses this shape, so keep it when adding one.
                hQueryField = _BLLModel.GetQueryField("EmpName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, hQueryField, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), false));
                hQueryField = _BLLModel.GetQueryField("EmpAlias");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, hQueryField, HTQueryOperator.Like, htTextBoxEmpInfo.Text.Trim(), true));
            }

            if (htTextBoxLinkInfo.Text.Trim().Length > 0)
            {
                // Contact text is matched against LinkInfo or City, in the same two-entry shape as
                // the name filter.
                hQueryField = _BLLModel.GetQueryField("LinkInfo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, hQueryField, HTQueryOperator.Like, htTextBoxLinkInfo.Text.Trim(), false));
                hQueryField = _BLLModel.GetQueryField("City");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, hQueryField, HTQueryOperator.Like, htTextBoxLinkInfo.Text.Trim(), true));
            }

            if (htComboBoxEmpStatus.Text.Trim().Length > 0)
            {
                // Tests the shown text but sends SelectedValue, the Value of the chosen
                // DictionaryEntry converted to a string.
                hQueryField = _BLLModel.GetQueryField("EmpStatus");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hQueryField, HTQueryOperator.Equal, Convert.ToString(htComboBoxEmpStatus.SelectedValue), false));
            }

            if (htCheckBoxIsReg.Checked)
            {
                hQueryField = _BLLModel.GetQueryField("IsReg");
                // Only a tick narrows the result to rows whose IsReg matches "Y"; unticked adds no
                // IsReg condition at all.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hQueryField, HTQueryOperator.Equal, "Y", false));
            }
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                hQueryField = _BLLModel.GetQueryField("CreateBy");
                // Operator text is matched against CreateBy or ModifyBy, again as a two-entry
                // group.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, hQueryField, HTQueryOperator.Like, htTextBoxOprt.Text.Trim(), false));
                hQueryField = _BLLModel.GetQueryField("ModifyBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, hQueryField, HTQueryOperator.Like, htTextBoxOprt.Text.Trim(), true));
            }

            if (textBoxTextRemark.Text.Trim() != "")
            {
                hQueryField = _BLLModel.GetQueryField("Remark");
                // Single Like condition on Remark, joined with And.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, hQueryField, HTQueryOperator.Like, textBoxTextRemark.Text.Trim(), false));
            }

            //------------------------------------------------
            // 查询排序
            //------------------------------------------------
            hSortField = _BLLModel.GetSortField("ModifyDay");
            // Newest change first; each query has this one sort key.
            _listSort.Add(new HTSortInfo(hSortField, HTQuerySortType.Desc));

            //------------------------------------------------
            // 查询
            //------------------------------------------------
            QueryPage();
        }

        /// <summary>
        ///  填充数据
        /// </summary>
        void FillData()
        {
            // The column setup below runs between BeginInit and EndInit.
            htDataGridView1.BeginInit();
            // Must be true when DataSource is set, so columns are created from WXEmpInfo's
            // properties; the name lookups below depend on those columns.
            htDataGridView1.AutoGenerateColumns = true;
            List<WXEmpInfo> listGridSource = new List<WXEmpInfo>();

            // The grid is bound to an empty collection first and then to _listModel. Each call
            // leaves a new BindingCollection as DataSource, which is what JieBang, UpdateEmpData
            // and PointToDataGrid read through BindingContext.
            htDataGridView1.DataSource = new BindingCollection<WXEmpInfo>(listGridSource);
            htDataGridView1.DataSource = new BindingCollection<WXEmpInfo>(_listModel);

            #region 标准显示
            // Turned off after binding so the columns stay as they are for the rest of this setup.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            // Cells wrap text with padding, but AutoSizeRowsMode is None, so rows keep the
            // template height.
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // FullRowSelect with a single selection makes the current row the one record that
            // JieBang and UpdateEmpData work on.
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;  // 唯有这样设置才生效
            #endregion

            #region dataGridView1生成列，必须在datagridview.dataSource = dataSource后，不定要在Invoke中执行

            //------------------------------------------------
            // 自动加载的列，先全部隐藏
            //------------------------------------------------
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // A visible SysID column is taken to mean the columns still carry their generated
                // settings. Every column is then hidden before the chosen ones are formatted
                // below.
                foreach (DataGridViewColumn dataGridViewColumn in htDataGridView1.Columns)
                {
                    dataGridViewColumn.Visible = false;
                }
            }

            DataGridViewColumn hColumn = null;

            //------------------------------------------------
            // 添加文字列
            //------------------------------------------------

            #region 基本信息相关

            #region 昵称
            hColumn = htDataGridView1.Columns["EmpAlias"];
            // Each block looks up a column by a WXEmpInfo property name. An unknown name returns
            // null from Columns and the next line throws, so these names must follow the model's
            // properties.
            hColumn.HeaderText = "昵称";
            hColumn.Width = 100;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 会员状态
            // The status column uses EmpStatusName, not the EmpStatus field that QueryData filters
            // on.
            hColumn = htDataGridView1.Columns["EmpStatusName"];
            hColumn.HeaderText = "状态";
            hColumn.Width = 80;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 性别
            hColumn = htDataGridView1.Columns["EmpSex"];
            // EmpSex holds the value that UpdateEmpData sets as a bool: true only when the remote
            // sex value is 1.
            hColumn.HeaderText = "男？";
            hColumn.Width = 60;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 关注时间
            hColumn = htDataGridView1.Columns["FocusTime"];
            hColumn.HeaderText = "关注时间";
            hColumn.Width = 140;
            hColumn.ReadOnly = true;
            // Date columns show both date and time, although the date filters in QueryData compare
            // only the day part.
            hColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 绑定卡号
            hColumn = htDataGridView1.Columns["EmpNoName"];
            hColumn.HeaderText = "绑定会员";
            hColumn.Width = 150;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 联系方式
            hColumn = htDataGridView1.Columns["LinkInfo"];
            hColumn.HeaderText = "联系方式";
            hColumn.Width = 120;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 国家
            hColumn = htDataGridView1.Columns["Country"];
            hColumn.HeaderText = "国家";
            hColumn.Width = 100;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 省份
            hColumn = htDataGridView1.Columns["Province"];
            hColumn.HeaderText = "省份";
            hColumn.Width = 100;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 城市
            hColumn = htDataGridView1.Columns["City"];
            hColumn.HeaderText = "城市";
            hColumn.Width = 100;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #endregion 

            #region 其他
            #region 创建时间
            // The CreateBy column sits under the creation heading so creator and creation time end
            // up next to each other.
            hColumn = htDataGridView1.Columns["CreateBy"];
            hColumn.HeaderText = "创建人";
            hColumn.Width = 140;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            hColumn = htDataGridView1.Columns["CreateDay"];
            hColumn.HeaderText = "创建时间";
            hColumn.Width = 150;
            hColumn.ReadOnly = true;
            hColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 修改时间
            hColumn = htDataGridView1.Columns["ModifyBy"];
            hColumn.HeaderText = "修改人";
            hColumn.Width = 140;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            hColumn = htDataGridView1.Columns["ModifyDay"];
            hColumn.HeaderText = "修改时间";
            hColumn.Width = 150;
            hColumn.ReadOnly = true;
            hColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

            #region 备注
            hColumn = htDataGridView1.Columns["Remark"];
            hColumn.HeaderText = "备注";
            hColumn.Width = 300;
            hColumn.ReadOnly = true;
            hColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion
            #endregion

            #region 指定显示列，显示顺序。反射方式
            // The order of this list is the left-to-right order of the grid columns.
            List<String> columnNames = new List<String>();

            #region 添加列
            // Indexes run from 0 for EmpAlias up to 13 for Remark, fourteen columns in all.
            columnNames.Add("EmpAlias");
            columnNames.Add("EmpStatusName");
            columnNames.Add("EmpSex");
            columnNames.Add("FocusTime");
            columnNames.Add("EmpNoName");
            columnNames.Add("LinkInfo");
            columnNames.Add("Country");
            columnNames.Add("Province");
            columnNames.Add("City");

            columnNames.Add("CreateBy");
            columnNames.Add("CreateDay");
            columnNames.Add("ModifyBy");
            columnNames.Add("ModifyDay");
            columnNames.Add("Remark");
            #endregion

            #region 改变各列顺序
            // Incremented once per name, so each column gets the next display position.
            int nColumnIndex = 0;
            foreach (String strColumnName in columnNames)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, nColumnIndex++);
            }
            #endregion
            #endregion

            #endregion

            // Ends the init begun at the top; any path that returns early between the two would
            // leave the grid inside BeginInit.
            htDataGridView1.EndInit();

        }

        //解绑
        void JieBang()
        {
            //------------------------------------------------
            // 消息
            //------------------------------------------------
            WriteMsg("", false);
            // Returns quietly if the grid has no data source.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            //------------------------------------------------
            // 数据源
            //------------------------------------------------
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridView1.DataSource];
            // An empty page has no current row to change.
            if (bindingManagerBase.Count == 0)
            {
                return;
            }

            // The current item of the bound collection is the WXEmpInfo object behind the selected
            // row; it is changed in place, so the grid shows the new values after Refresh without
            // a reload.
            WXEmpInfo mInfo = (WXEmpInfo)bindingManagerBase.Current;

            // Clears registration state and the bound member fields. LinkInfo is cleared as well,
            // so the contact filter no longer finds this row.
            mInfo.IsReg = false;
            mInfo.RegTime = null;
            mInfo.Emp = null;
            mInfo.EmpNo = "";
            mInfo.EmpName = "";
            mInfo.LinkInfo = "";

            // Stamps the logged-in operator and the current time, so the row moves to the top
            // under the ModifyDay descending sort on the next query.
            mInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
            mInfo.ModifyDay = DateTime.Now;

            try
            {

                // The save happens with no confirmation prompt; any exception is shown as an error
                // message and stops before the success message.
                _BLLModel.Update(mInfo);

            }
            catch (Exception ex)
            {

                WriteMsg(ex.Message, true);
                return;
            }

            //------------------------------------------------
            // 更新数据到表格
            //------------------------------------------------
            htDataGridView1.Refresh();

            // The message appears only after a save without exceptions.
            WriteMsg("解绑成功！", false);

        }

        //更新微会员信息
        void UpdateEmpData()
        {
            //------------------------------------------------
            // 消息
            //------------------------------------------------
            WriteMsg("", false);
            // Same guards as JieBang: no data source or no rows means nothing to update.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            //------------------------------------------------
            // 数据源
            //------------------------------------------------
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0)
            {
                return;
            }

            // The selected record's OpenID is the key for the remote lookup.
            WXEmpInfo mInfo = (WXEmpInfo)bindingManagerBase.Current;
            string sMsg = "";
            //------------------------------------------------
            // 获取微会员实时信息
            //------------------------------------------------

            try
            {
            // Asks the WeChat API through Senparc's CommonApi for the user's profile, using the
            // global app ID. Network or API failures land in the catch below.
            var user = CommonApi.GetUserInfo(HTGlobalInfo.gsWeiXinAppID, mInfo.OpenID);

            // A subscribe value of 0 stops here with an error message, and nothing is saved.
            if (user.subscribe == 0)
            {
                sMsg = "微会员未关注，不能获取微会员信息！";
                WriteMsg(sMsg, true);
                return;
            }

            //------------------------------------------------
            // 更新微会员信息
            //------------------------------------------------
            BLLWXEmp _BLLWXEmp = BLLWXEmp.GetInstance();

            // Each null string from the remote profile is stored as an empty string.
            mInfo.UnionID = user.unionid == null ? "" : user.unionid;
            mInfo.EmpAlias = user.nickname == null ? "" : user.nickname; ;
            mInfo.Language = user.language == null ? "" : user.language; ;
            mInfo.Country = user.country == null ? "" : user.country; ;
            mInfo.Province = user.province == null ? "" : user.province; ;
            mInfo.City = user.city == null ? "" : user.city; ;

            // 1 maps to true, and any other value, including 0, maps to false.
            mInfo.EmpSex = (user.sex == 1) ? true : false;


                // Saves the changed object. The save sits inside the try, so a failure here is
                // reported the same way as a failure of the remote call.
                _BLLWXEmp.Update(mInfo);

            }
            catch (Exception ex)
            {
                // Shows the exception text as an error and skips the grid refresh.
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }

            //------------------------------------------------
            // 更新数据到表格
            //------------------------------------------------
            htDataGridView1.Refresh();

            // Reached only when both the remote call and the save finished without an exception.
            sMsg = "更新成功！";
            WriteMsg(sMsg, false);
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        void ExportData()
        {
            //------------------------------------------------
            // 执行导出
            //------------------------------------------------
            htDataGridView1.Export();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then this form queries again.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        void RefreshData(String strDataGridValue = "")
        {
            // 记录刷新前光标位置
            String strSysID = "";
            // A SysID passed in wins over the current row.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // Remembers the selected row by SysID, because the requery replaces every row
                // object and resets the grid.
                strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // 刷新数据
            QueryData();

            // 光标位置定位
            PointToDataGrid(strSysID);

        }

        /// <summary>
        /// 光标定位
        /// </summary>
        /// <param name="strSysID"></param>
        void PointToDataGrid(String strSysID)
        {
            // Checks only the rows of the page now shown. After QueryData the grid is back on page
            // 1, so a record on a later page is not found and the position stays where it is.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Compares as strings and stops at the first match.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position makes the grid's current row follow.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }


        #region 1.工具条单击事件

        /// <summary>
        /// 查询
        /// </summary>
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Rebuilds the conditions from the controls and starts again at page 1.
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Export goes through the grid control's own Export method.
            ExportData();
        }
        #endregion

        void HtButtonNormalJieBang_Click(object sender, EventArgs e)
        {
            // Reachable only when the JieBang permission check in OpenWin passed, since the button
            // is otherwise disabled.
            JieBang();
        }

        void HtButtonNormalUpdateEmpInfo_Click(object sender, EventArgs e)
        {
            // Reachable only when the UpdateEmpInfo permission check passed.
            UpdateEmpData();
        }
    }
}
