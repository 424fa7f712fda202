/*
 * Shows media records in a paged grid filtered by the left-hand panel's conditions, and offers
 * copy, export and update actions from the toolbar. The constructor wires button events, resets
 * the filter controls and pager in InitWin, then OpenWin logs entry, applies button permissions
 * and creates the shared condition and sort lists. QueryData rebuilds those lists from the
 * controls and calls QueryPage, which counts matching rows and sizes the pager; ChgPage then
 * clamps the page number, fetches one page into _listModel, and FillData binds it to the grid.
 * Paging links reuse the lists from the last query, so changing the filters has no effect until a
 * new query runs.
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
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 微信素材
    /// </summary>
    public partial class HTFrmWXMedia : HTBaseWin03
    {
        #region 变量定义...

        //当前模块类
        private BLLWXMedia _BLLModel = BLLWXMedia.GetInstance();

        //日志操作类
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        //当前操作
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        //列表
        private List<WXMediaInfo> _listModel;
        /// <summary>
        /// Filter conditions and sort order are built by QueryData and read by ChgPage on every
        /// page fetch, so paging keeps the conditions of the last query. Both stay null until
        /// OpenWin creates them.
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        private List<HTSortInfo> _listSort;

        //总行数
        private int _nQueryTotal = 0;
        /// <summary>
        /// Page size is copied from HTGlobalInfo.gnPageSize on each QueryPage. Page count and page
        /// index are 1-based, and both end as 0 when the query matches no rows.
        /// </summary>
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        private int _nPageIndex = 0;
        #endregion...

        #region=======分页查询的操作...

        /// <summary>
        /// Wires the pager events and leaves every link disabled, with the spinner pinned to the
        /// range 1..1, until QueryPage sets the real range. It is called only from InitWin, so the
        /// handlers are attached once per form instance.
        /// </summary>
        private void InitPage()
        {
            //预先绑定处理事件
            htLinkLabelFirstPage.LinkClicked += htLinkLabelFirstPage_LinkClicked;
            htLinkLabelPrevPage.LinkClicked += htLinkLabelPrevPage_LinkClicked;
            htLinkLabelNextPage.LinkClicked += htLinkLabelNextPage_LinkClicked;
            htLinkLabelLastPage.LinkClicked += htLinkLabelLastPage_LinkClicked;
            htLinkLabelGotoPage.LinkClicked += htLinkLabelGotoPage_LinkClicked;
            htNumericUpDownPageIndex.KeyDown += htNumericUpDownPageIndex_KeyDown;

            //不能使用
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            //值
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            //信息
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        private void QueryPage()
        {
            // Counts rows with the same condition list that ChgPage later passes to GetModelList.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // The page count is rounded up: 45 rows at a page size of 20 gives 45 / 20 = 2 with
            // remainder 5, so 3 pages, while 40 rows gives exactly 2.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }
            htNumericUpDownPageIndex.Minimum = 1;
            // With no matching rows the page count is 0, so Maximum is set below Minimum, and
            // NumericUpDown then lowers Minimum to match.
            htNumericUpDownPageIndex.Maximum = _nPageCount;


            // Every new query starts on the first page, whatever page was shown before.
            ChgPage(1);
        }

        /// <summary>
        /// 翻页后的数据查询
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The click handlers have already changed _nPageIndex; here it is overwritten with the
            // argument and then clamped to the range 1.._nPageCount.
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            // The upper clamp runs after the lower one, so with 0 pages a requested index of 1
            // ends as 0, and the label reads 0 / 0.
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and re-enabled only where a move is possible. On page 1
            // of 3, only Goto, Next and Last come back; on page 3 of 3, only Goto, First and Prev.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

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
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Fetches only the current page, ordered by _listSort, and replaces _listModel.
            // ChgPage does not move the spinner, so its value stays wherever the user left it.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            // Rebinds the grid to the page just fetched.
            FillData();
        }


        #region...

        //首页
        void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // First and Last set the target directly, while Prev and Next step from the current
            // index. All four rely on ChgPage to clamp the result into range.
            _nPageIndex = 1;

            ChgPage(_nPageIndex);
        }

        //前页
        void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex--;

            ChgPage(_nPageIndex);
        }

        //后页
        void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex++;

            ChgPage(_nPageIndex);
        }

        //末页
        void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;

            ChgPage(_nPageIndex);
        }

        //跳转
        void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After QueryPage the spinner's range is 1.._nPageCount, so n is normally a valid
            // page. No query runs when n is already the page shown.
            int n = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }

        //跳转
        void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key re-reads the spinner. A query runs only when the value differs from
            // the current page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int n = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (n != _nPageIndex)
            {
                ChgPage(n);
            }
        }
        #endregion

        #endregion

        #region=======窗口处理...

        /// <summary>
        /// The order matters: controls must exist before handlers are attached, and OpenWin must
        /// run before any QueryData because it creates the lists that QueryData clears. No query
        /// runs here; the grid stays empty until Query is clicked or RefreshWin is called.
        /// </summary>
        public HTFrmWXMedia()
        {
            InitializeComponent();

            //事件处理
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalExport.Click += HtButtonNormalExport_Click;
            htButtonNormalUpdate.Click += HtButtonNormalUpdate_Click;
            htButtonNormalCopyMediaID.Click += HtButtonNormalCopyMediaID_Click;

            //初始化
            InitWin();

            //打开窗口
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //初始化分页控件
            InitPage();

            //查询条件
            htCheckBoxUpTime.Checked = false;
            // The end picker is set to today at 23:59:59 (midnight of the next day minus one
            // second). QueryData formats both pickers as yyyy-MM-dd, so only the dates reach the
            // condition list.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxMediaTitle.Text = "";
            htTextBoxWXInfo.Text = "";

            //素材类型
            List<DictionaryEntry> listEntry = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTWXMediaType));
            // A blank first entry lets the user choose no type. Its empty Key is what QueryData
            // sees as the combo text when it skips the type filter.
            listEntry.Insert(0, new DictionaryEntry("", ""));
            htComboBoxMediaType.DisplayMember = "Key";
            // Items display the entry Key and expose the entry Value as SelectedValue, which
            // QueryData converts to an int.
            htComboBoxMediaType.ValueMember = "Value";
            htComboBoxMediaType.DataSource = listEntry;
            // DropDownList prevents free typing, so the text is always one of the listed keys.
            htComboBoxMediaType.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxMediaType.Items.Count > 0)
            {
                htComboBoxMediaType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //写入操作日志
            string strLog = "进入窗口 ★微信素材";
            // Every opening of the window is logged before any permission check.
            _BLLLog.Add(strLog, HTLogType.Other, "");

            //检查按钮控制权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXMedia_Query"))
            {
                // Query, export and update are each disabled when CheckOprtFun fails for the
                // current operator and the named function key. The copy button gets no check here.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXMedia_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXMedia_Update"))
            {
                htButtonNormalUpdate.Enabled = false;
            }

            // These lists are created last. QueryData clears them and ChgPage passes them on, so
            // neither may run before this point.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            // Re-runs the current filter through RefreshData so that the selected row is
            // reselected after the reload.
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            //记忆执行刷新前的选择
            string strMemo = "";
            // An explicit SysID takes priority. Otherwise the current row's SysID is remembered
            // before QueryData replaces the grid's data source.
            if (strDataGridValue != "")
            {
                strMemo = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strMemo = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            //按查询条件刷新
            QueryData();

            //刷新数据表格
            PointToDataGrid(strMemo);
        }

        /// <summary>
        /// 定位到指定的数据行
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan over the rows of the current page only. When nothing matches, the
            // position is left as the new binding set it. Convert.ToString turns a null cell into
            // an empty string.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the currency manager's Position changes the grid's current row, which
                    // is the same item CopyMediaID reads.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region=======界面处理...

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            //提示消息
            WriteMsg("", false);

            //条件
            _listQuery.Clear();
            // Both lists are cleared and reused rather than replaced, so ChgPage sees the new
            // conditions through the same fields.
            _listSort.Clear();

            //条件
            HTQueryField _field = null;
            HTSortField _sorter = null;

            //上传时间
            if (htCheckBoxUpTime.Checked)
            {
                _field = _BLLModel.QueryField_UpdateTime;
                // The bounds are inclusive and are sent as date-only strings, so picking today for
                // both dates gives a range from today to today, with no time of day sent.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _field, HTQueryOperator.GreaterOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _field, HTQueryOperator.LessOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            //素材标题
            if (htTextBoxMediaTitle.Text.Trim().Length > 0)
            {
                // The title is trimmed and matched with Like. Blank or whitespace-only text adds
                // no condition.
                _field = _BLLModel.QueryField_MediaTitle;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _field, HTQueryOperator.Like, htTextBoxMediaTitle.Text.Trim(), false));
            }

            //素材类型
            if (htComboBoxMediaType.Text != "")
            {
                // Runs only when a real type is chosen, since the blank first entry leaves the
                // text empty. SelectedValue is sent as an integer in string form.
                _field = _BLLModel.QueryField_MediaType;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, _field, HTQueryOperator.Equal, Convert.ToInt32(htComboBoxMediaType.SelectedValue).ToString(), false));
            }

            //微信号
            if (htTextBoxWXInfo.Text.Trim().Length > 0)
            {
                // One search text is matched with Like against WXID, WXNo and WXName. The first
                // entry is joined with And and the next two with Or. The first entry passes true
                // as its second argument and the last passes true as its final argument, while
                // every other condition here passes false for both.
                _field = _BLLModel.QueryField_WXID;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, _field, HTQueryOperator.Like, htTextBoxWXInfo.Text.Trim(), false));
                _field = _BLLModel.QueryField_WXNo;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, _field, HTQueryOperator.Like, htTextBoxWXInfo.Text.Trim(), false));
                _field = _BLLModel.QueryField_WXName;
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, _field, HTQueryOperator.Like, htTextBoxWXInfo.Text.Trim(), true));
            }

            //排序
            _sorter = _BLLModel.SortField_UpdateTime;
            // The sort is always update time, newest first, whatever filters are set.
            _listSort.Add(new HTSortInfo(_sorter, HTQuerySortType.Descending));

            //查询数据
            QueryPage();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();
            // An empty collection is bound first and then the page list. _listModel is whatever
            // the last GetModelList call in ChgPage returned.
            List<WXMediaInfo> listModel = new List<WXMediaInfo>();
            htDataGridView1.DataSource = new BindingCollection<WXMediaInfo>(listModel);
            htDataGridView1.DataSource = new BindingCollection<WXMediaInfo>(_listModel);
            // The grid is set up for read-only browsing: no adding or deleting, single full-row
            // selection and fixed row heights, while column order and width stay adjustable by the
            // user.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // Runs only while the SysID column is visible, and then hides every generated
                // column, SysID included.
                foreach (DataGridViewColumn XColumn in htDataGridView1.Columns)
                {
                    XColumn.Visible = false;
                }
            }

            //公众号名称
            DataGridViewColumn Column1 = htDataGridView1.Columns["WXName"];
            // Each lookup by property name below needs WXMediaInfo to expose that property. An
            // absent name makes Columns[...] return null, and the next line throws.
            Column1.HeaderText = "微信名称";
            Column1.Width = 130;
            Column1.ReadOnly = true;
            Column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //上传时间
            DataGridViewColumn Column2 = htDataGridView1.Columns["UpdateTime"];
            Column2.HeaderText = "上传时间";
            Column2.Width = 150;
            Column2.ReadOnly = true;
            // The format applies to DateTime values, showing 24-hour time with seconds.
            Column2.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            Column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //素材ID
            DataGridViewColumn Column3 = htDataGridView1.Columns["MediaID"];
            Column3.HeaderText = "素材ID";
            Column3.Width = 280;
            Column3.ReadOnly = true;
            Column3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //素材类型
            DataGridViewColumn Column4 = htDataGridView1.Columns["MediaTypename"];
            Column4.HeaderText = "类型";
            Column4.Width = 100;
            Column4.ReadOnly = true;
            Column4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //素材标题
            DataGridViewColumn Column5 = htDataGridView1.Columns["MediaTitle"];
            Column5.HeaderText = "素材标题";
            Column5.Width = 140;
            Column5.ReadOnly = true;
            Column5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //素材地址
            DataGridViewColumn Column6 = htDataGridView1.Columns["MediaURL"];
            Column6.HeaderText = "素材地址";
            Column6.Width = 300;
            Column6.ReadOnly = true;
            Column6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //封面地址
            DataGridViewColumn Column7 = htDataGridView1.Columns["ThumbURL"];
            Column7.HeaderText = "封面地址";
            Column7.Width = 300;
            Column7.ReadOnly = true;
            Column7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //描述
            DataGridViewColumn Column8 = htDataGridView1.Columns["Description"];
            Column8.HeaderText = "描述";
            Column8.Width = 300;
            Column8.ReadOnly = true;
            Column8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            //创建人
            DataGridViewColumn Column9 = htDataGridView1.Columns["CreateBy"];
            Column9.HeaderText = "创建人";
            Column9.Width = 140;
            Column9.ReadOnly = true;
            Column9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //创建时间
            DataGridViewColumn Column10 = htDataGridView1.Columns["CreateDay"];
            Column10.HeaderText = "创建时间";
            Column10.Width = 150;
            Column10.ReadOnly = true;
            Column10.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            Column10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //修改人
            DataGridViewColumn Column11 = htDataGridView1.Columns["ModifyBy"];
            Column11.HeaderText = "修改人";
            Column11.Width = 140;
            Column11.ReadOnly = true;
            Column11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //修改时间
            DataGridViewColumn Column12 = htDataGridView1.Columns["ModifyDay"];
            Column12.HeaderText = "修改时间";
            Column12.Width = 150;
            Column12.ReadOnly = true;
            Column12.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            Column12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //备注
            DataGridViewColumn Column13 = htDataGridView1.Columns["Remark"];
            Column13.HeaderText = "备注";
            Column13.Width = 300;
            Column13.ReadOnly = true;
            Column13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列显示次序
            List<string> listColumnName = new List<string>();
            listColumnName.Add("WXName");
            listColumnName.Add("UpdateTime");
            listColumnName.Add("MediaID");
            listColumnName.Add("MediaTypename");
            listColumnName.Add("MediaTitle");
            listColumnName.Add("MediaURL");
            listColumnName.Add("ThumbURL");
            listColumnName.Add("Description");
            listColumnName.Add("CreateBy");
            listColumnName.Add("CreateDay");
            listColumnName.Add("ModifyBy");
            listColumnName.Add("ModifyDay");
            listColumnName.Add("Remark");

            int nIndex = 0;
            foreach (string strColumnName in listColumnName)
            {
                // nIndex++ passes the value before incrementing, so WXName gets display index 0,
                // UpdateTime 1 and Remark 12, matching the list order.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, nIndex++);
            }

            ((ISupportInitialize)htDataGridView1).EndInit();
        }

        /// <summary>
        /// 更新素材
        /// </summary>
        private void UpdateMedia()
        {
            //打开更新素材窗口
            HTFrmWXMedia01 _frmAdd01 = new HTFrmWXMedia01();
            // The update window is modal: this call blocks until it closes, and the form is then
            // disposed. The grid is not requeried; the message asks the user to refresh.
            _frmAdd01.ShowDialog();
            _frmAdd01.Dispose();

            WriteMsg("更新完毕，请刷新数据！", false);
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Export is handled entirely by the grid control, based on what it currently holds.
            htDataGridView1.Export();
        }

        /// <summary>
        /// 复制Media
        /// </summary>
        private void CopyMediaID()
        {
            //提示消息
            WriteMsg("", false);

            // Returns silently when nothing is bound or the bound page is empty, leaving the
            // message area cleared.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase cm = BindingContext[htDataGridView1.DataSource];

            //当前绑定的数据行数
            if (cm.Count == 0)
            {
                return;
            }

            // The currency manager's current item is the WXMediaInfo of the selected row, the same
            // position that PointToDataGrid sets.
            WXMediaInfo _model = ((WXMediaInfo)cm.Current);

            // Only the MediaID string goes to the clipboard, and it is echoed in the status
            // message.
            Clipboard.SetDataObject(_model.MediaID);

            WriteMsg("复制成功！ " + _model.MediaID, false);
        }
        #endregion

        #region=======工具栏的处理...

        /// <summary>
        /// 导航查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Builds conditions from the current control values and restarts at page 1.
            QueryData();
        }

        /// <summary>
        /// 更新
        /// </summary>
        private void HtButtonNormalUpdate_Click(object sender, EventArgs e)
        {
            // Opens the modal update window and does not reload the list afterwards.
            UpdateMedia();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void HtButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Hands off to the grid's own export.
            ExportData();
        }

        /// <summary>
        /// 复制素材ID
        /// </summary>
        private void HtButtonNormalCopyMediaID_Click(object sender, EventArgs e)
        {
            // Copies the selected row's MediaID, doing nothing when no row is available.
            CopyMediaID();
        }
        #endregion
    }
}
