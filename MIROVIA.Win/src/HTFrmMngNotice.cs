/*
 * A notice management view: the user sets an optional release-date range and title filter, runs a
 * paged query through BLLMngNotice, and browses the results in a grid whose selected row's
 * rich-text contents appear in the lower pane. The constructor wires events, then InitWin and
 * OpenWin prepare controls, permissions and the empty query and sort lists; nothing is loaded
 * until QueryData runs. QueryData rebuilds the conditions, QueryPage counts matches and derives
 * the page count, and ChgPage fetches one page into _listModel for FillData to bind. Add, modify
 * and delete work on _listModel in memory after their dialog or BLL call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Transactions; //事务引用

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Win;
using MIROVIA.Controls;
using System.IO;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmMngNotice : MIROVIA.Controls.HTBaseWin03
    {
        //1 定义
        #region 1 定义
        //--> 1.1 函数级变量定义
        private List<MIROVIA.Model.MngNoticeInfo> _listModel;
        /// <summary>
        /// Filter conditions rebuilt by each QueryData call and reused unchanged by every page
        /// change until the next query.
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        private List<HTSortInfo> _listSort;
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;
        /// <summary>
        /// Paging state shared by QueryPage, ChgPage and the page-link handlers; _nPageIndex is
        /// 1-based and is clamped by ChgPage.
        /// </summary>
        private int _nQueryTotal;
        private int _nPageSize;
        private int _nPageCount;
        private int _nPageIndex;

        //--> 1.2 调用类定义
        private BLLMngNotice _MainBLL = BLLMngNotice.GetInstance();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        #endregion


        //2 构造函数，初始化类
        //--> 2.1 构造函数
        #region 2.1 构造函数
        public HTFrmMngNotice()
        {
            // Must run first so the controls exist before events are attached and InitWin touches
            // them.
            InitializeComponent();
            //button
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            // Which of these buttons stay enabled is decided later in OpenWin from the operator's
            // permissions.
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            this.htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            //datagridview
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
            // Each change of the current cell reloads the preview pane through ChgNotice.
            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            //其他初始化
            InitWin();
            OpenWin();
        }
        #endregion
        #region 2.x 翻页
        /// <summary>
        /// Attaches the paging handlers and puts the pager in its no-data state, with every link
        /// disabled and the page box fixed at 1 until QueryPage sets a real range.
        /// </summary>
        private void InitPage()
        {
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(this.htNumericUpDownPageIndex_KeyDown);

            //控件初始化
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
        private void QueryPage()
        {
            //翻页查询
            _nQueryTotal = _MainBLL.GetModelCount(_listQuery);
            // Page count is the ceiling of total over page size: for example 45 rows with a page
            // size of 20 gives 45 / 20 = 2, remainder 5, so 3 pages. With 0 rows the count is 0.
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount = _nPageCount + 1;
            }
            this.htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the page box so the goto link and Enter key can only request a page in
            // 1.._nPageCount.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;
            // Every new query starts again from the first page.
            ChgPage(1);
        }
        /// <summary>
        /// Central page loader: clamps the requested index, sets the link states, updates the
        /// label, fetches that page and rebinds the grid. The page box value itself is not changed
        /// here.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            // The lower bound is applied before the upper one, so with 0 pages an index of 1 ends
            // up as 0 and that is the page index passed to GetModelList.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            //按钮
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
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

            // Shows the total row count and the current page out of the page count, e.g. page 2 /
            // 3.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // Replaces _listModel with just the rows of this page, so add, modify and delete below
            // act on the current page only.
            _listModel = _MainBLL.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }
        #endregion
        #region 2.2 翻页事件
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Prev and Next adjust the index first; ChgPage then clamps it, so stepping past
            // either end reloads the boundary page.
            _nPageIndex = _nPageIndex - 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageIndex + 1;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The value is already limited by the Minimum and Maximum that QueryPage set; choosing
            // the page already shown does nothing.
            int _nTemp = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (_nTemp != _nPageIndex)
            {
                ChgPage(_nTemp);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter. It reloads only when the value differs from the shown page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int _nTemp = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (_nTemp != _nPageIndex)
            {
                ChgPage(_nTemp);
            }
        }
        #endregion
        #region 2.x 系统初始化
        /// <summary>
        /// Resets the filter controls: release-time filtering off, start date today at midnight,
        /// end date today at 23:59:59.
        /// </summary>
        private void InitWin()
        {
            InitPage();
            //1 控件初始化
            //1.F 基本信息
            this.htCheckBoxReleaseTime.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Midnight of tomorrow minus one second gives the last second of today.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            //2 数据初始化
            //2.1 数据表格
            _listModel = new List<MngNoticeInfo>();
        }
        /// <summary>
        /// Writes an entry log record, disables any of the four action buttons the current operator
        /// lacks the matching function key for, and loads the query and sort field definitions that
        /// GetQueryField and GetSortField search. The checks run once, when the window opens.
        /// </summary>
        private void OpenWin()
        {
            //1 功能权限
            string strWork = "进入窗口 ★系统公告";
            _logBLL.Add(strWork, HTLogType.快速写入, "");
            if (!(_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngNotice_Query")))
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!(_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngNotice_New")))
            {
                this.htButtonNormalNew.Enabled = false;
            }
            if (!(_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngNotice_Modify")))
            {
                this.htButtonNormalModify.Enabled = false;
            }
            if (!(_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngNotice_Delete")))
            {
                this.htButtonNormalDelete.Enabled = false;
            }

            //2 加载数据
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();
            _listQueryField = _MainBLL.GetQueryField();
            _listSortField = _MainBLL.GetSortField();
        }
        /// <summary>
        /// Finds a field definition by key, ignoring case on both sides; First throws
        /// InvalidOperationException when no definition matches, so every key used in QueryData
        /// must exist in the BLL's field list.
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            return _listQueryField.Where(a => { return a.Key.ToUpper() == strKey.ToUpper(); }).First();
        }
        private HTSortField GetSortField(string strKey)
        {
            return _listSortField.Where(a => { return a.Key.ToUpper() == strKey.ToUpper(); }).First();
        }
        #endregion

        //3 控件的直接处理事件
        //--> 3.1 功能函数
        #region 3.1 功能函数
        private void QueryData()
        {
            WriteMsg("", false);
            // Cleared rather than recreated because the paging code keeps using these same list
            // objects.
            _listQuery.Clear();
            _listSort.Clear();
            HTQueryField qf = null;
            HTSortField sf = null;
            //条件1:发布日期
            if (this.htCheckBoxReleaseTime.Checked == true)
            {
                qf = GetQueryField("ReleaseTime");
                // Both date bounds are sent as yyyy-MM-dd strings, so the time part set in InitWin
                // is not passed on; the two conditions are joined with And on ReleaseTime.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.ExpLThanEqu, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            //条件2:标题，自己录入
            if (this.htTextBoxTitle.Text.Trim().Length > 0)
            {
                qf = GetQueryField("Title");
                // Only trimmed, non-empty title text adds a condition, using the ExpLike operator.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.ExpLike, htTextBoxTitle.Text.Trim(), false));
            }
            //排序
            sf = GetSortField("ReleaseTime");
            _listSort.Add(new HTSortInfo(sf, HTQuerySortType.Desc));

            //查询
            QueryPage();
        }
        /// <summary>
        /// Rebinds the grid to _listModel and reapplies column captions, widths, formats and order;
        /// it is called after every page load and after each add, modify or delete.
        /// </summary>
        private void FillData()
        {
            //1.1 显示数据在DataGridView中
            htDataGridView1.BeginInit();
            List<MIROVIA.Model.MngNoticeInfo> listModel1 = new List<MIROVIA.Model.MngNoticeInfo>();//清空列表，解决当查询无结果，还显示数据
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.MngNoticeInfo>(listModel1);
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.MngNoticeInfo>(_listModel);
            // Column setup below depends on the grid having generated one column per model
            // property, looked up by name, when the DataSource was assigned.
            htDataGridView1.AutoGenerateColumns = false;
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

            //1.2 设置datagridview字段属性
            //隐藏所有
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn i in htDataGridView1.Columns)
                {
                    i.Visible = false;
                }
            }
            //发布时间
            DataGridViewColumn ReleaseTime = htDataGridView1.Columns["ReleaseTime"];
            ReleaseTime.HeaderText = "发布时间";
            ReleaseTime.Width = 150;
            ReleaseTime.ReadOnly = true;
            ReleaseTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            ReleaseTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ReleaseTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //标题
            DataGridViewColumn Title = htDataGridView1.Columns["Title"];
            Title.HeaderText = "标题";
            Title.Width = 150;
            Title.ReadOnly = true;
            Title.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Title.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //创建人
            DataGridViewColumn CreateBy = htDataGridView1.Columns["CreateBy"];
            CreateBy.HeaderText = "创建人";
            CreateBy.Width = 140;
            CreateBy.ReadOnly = true;
            CreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //创建时间
            DataGridViewColumn CreateDay = htDataGridView1.Columns["CreateDay"];
            CreateDay.HeaderText = "创建时间";
            CreateDay.Width = 150;
            CreateDay.ReadOnly = true;
            CreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            CreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //修改人
            DataGridViewColumn ModifyBy = htDataGridView1.Columns["ModifyBy"];
            ModifyBy.HeaderText = "修改人";
            ModifyBy.Width = 140;
            ModifyBy.ReadOnly = true;
            ModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //修改时间
            DataGridViewColumn ModifyDay = htDataGridView1.Columns["ModifyDay"];
            ModifyDay.HeaderText = "修改时间";
            ModifyDay.Width = 150;
            ModifyDay.ReadOnly = true;
            ModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            ModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //备注
            DataGridViewColumn Remark = htDataGridView1.Columns["Remark"];
            Remark.HeaderText = "备注";
            Remark.Width = 300;
            Remark.ReadOnly = true;
            Remark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Remark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //1.3 改变DISPLAYINDEX
            List<string> strList = new List<string>();
            strList.Add("ReleaseTime");
            strList.Add("Title");
            strList.Add("CreateBy");
            strList.Add("CreateDay");
            strList.Add("ModifyBy");
            strList.Add("ModifyDay");
            strList.Add("Remark");
            int nDisplayIndex = 0;
            foreach (string str in strList)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, nDisplayIndex++);
            }

            htDataGridView1.EndInit();
        }
        /// <summary>
        /// Opens the edit dialog in New mode with the shared page list; on OK the returned model is
        /// appended to the current page, the grid is refilled and the new row is selected. The
        /// total and page count in the label stay as last queried until the next query.
        /// </summary>
        private void NewData()
        {
            HTFrmMngNotice01 _Win01 = new HTFrmMngNotice01();
            _Win01._WinStatus = MIROVIA.Model.WinStatus.New;
            _Win01._listModel = _listModel;
            if (_Win01.ShowDialog() == DialogResult.OK)
            {

                _listModel.Add(_Win01._model);
                FillData();
                PointToDataGrid(_Win01._model.SysID.ToString());
            }
        }
        private void ModifyData()
        {
            // Uses the binding manager's Current item as the selected notice; with no data source
            // or no rows nothing happens.
            if (htDataGridView1.DataSource == null) { return; }
            //当前记录
            BindingManagerBase _bindingManagerBase1 = this.BindingContext[htDataGridView1.DataSource];
            if (_bindingManagerBase1.Count == 0) { return; }//当选中记录0笔时，跳出
            MngNoticeInfo _model = (MngNoticeInfo)_bindingManagerBase1.Current;
            //2 转新窗口
            HTFrmMngNotice01 _Win01 = new HTFrmMngNotice01();
            _Win01._WinStatus = MIROVIA.Model.WinStatus.Modify;
            _Win01._listModel = _listModel;
            // The dialog receives the selected object itself, and on OK the grid is refilled and
            // the same SysID is selected again.
            _Win01._model = _model;
            if (_Win01.ShowDialog() == DialogResult.OK)
            {
                FillData();
                PointToDataGrid(_model.SysID.ToString());
            }

        }
        /// <summary>
        /// Deletes the current row's notice after an OK/Cancel confirmation, then drops it from the
        /// current page list and refills the grid.
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            MngNoticeInfo _model = null;
            if (htDataGridView1.DataSource == null) { return; }
            //当前记录
            BindingManagerBase _bindingManagerBase1 = this.BindingContext[htDataGridView1.DataSource];
            if (_bindingManagerBase1.Count == 0) { return; }//当选中记录0笔时，跳出
            _model = (MngNoticeInfo)_bindingManagerBase1.Current;
            string strRes = "";

            //2 确认
            strRes = "将要删除系统公告  " + _model.Title + " ，请确认！";
            // Cancel ends the operation with nothing changed.
            if (MessageBox.Show(strRes, MIROVIA.Global.HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                //3 执行
                try
                {
                    bool blRes = _MainBLL.Delete(_model);
                    if (!blRes)
                    {
                        // On a false result the confirmation text is passed to WriteMsg with true,
                        // and the list is left untouched.
                        WriteMsg(strRes, true);
                        return;
                    }
                }
                catch (Exception exp)
                {
                    // An exception from the BLL reports only its message and also leaves the list
                    // untouched.
                    strRes = exp.Message.ToString();
                    WriteMsg(strRes, true);
                    return;
                }
                //4 处理数据
                _listModel.Remove(_model);
                FillData();
                WriteMsg("删除成功！", false);
            }

        }

        //加载系统公告
        private void ChgNotice()
        {
            if (htDataGridView1.DataSource == null) { return; }
            //当前记录
            BindingManagerBase _bindingManagerBase1 = this.BindingContext[htDataGridView1.DataSource];
            if (_bindingManagerBase1.Count == 0) { return; }//当选中记录0笔时，跳出
            // A position at or past the row count is moved back to the first row before Current is
            // read.
            if (_bindingManagerBase1.Position >= _bindingManagerBase1.Count)
            {
                _bindingManagerBase1.Position = 0;
            }
            MngNoticeInfo _model = (MngNoticeInfo)_bindingManagerBase1.Current;
            byte[] bytefile = _model.Contents;
            // With no stored contents the pane keeps the text of the previously shown notice.
            if (bytefile == null) { return; }

            MemoryStream ms = new System.IO.MemoryStream(bytefile);
            richTextBox1.LoadFile(ms, RichTextBoxStreamType.RichText);
            ms.Close();


        }

        //导出Excel
        private void ExportData()
        {
            htDataGridView1.Export();
        }

        #endregion

        #region 3.2 刷新DataGridView
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }
        /// <summary>
        /// Remembers the SysID of the given value or of the current row, reruns the query, then
        /// tries to select that record again.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strModelValue = "";
            //1.1 取当前对象的编码
            //带入参数
            if (strDataGridValue != "")
            {
                strModelValue = strDataGridValue;
            }
            //取datagrid
            else if (htDataGridView1.CurrentRow != null)
            {
                strModelValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            //1.2 刷新数据
            QueryData();

            //1.3 记录定位
            PointToDataGrid(strModelValue);

        }
        /// <summary>
        /// Linear scan comparing each row's SysID as a string; the first match becomes the binding
        /// position, which also moves the grid's current row, and with no match nothing changes.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                string strID = Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value);
                if (strID == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = i;//记录定位
                    return;
                }
            }
        }
        #endregion
        #region 3.3 事件处理
        #region button
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }
        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }
        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        #endregion
        #region datagridview
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgNotice();
        }
        /// <summary>
        /// Double-clicking a row opens the same modify dialog as the Modify button.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            ModifyData();
        }
        #endregion
        #endregion


    }
}
