/*
 * Shows version-update records in a paged, read-only grid. The records can be filtered by an
 * optional update-date range and by version-number text, and the grid can be exported. The
 * constructor builds the controls, then resets the paging and filter state, then logs entry,
 * applies permissions and loads the field lists. A query rebuilds the shared query and sort lists,
 * counts the matching rows and derives the page count. It then loads page 1 through ChgPage, which
 * fetches one page and lets FillData bind and format the grid. Every later page change reuses the
 * same lists, so paging keeps the filter of the last query. RefreshWin reruns that query and tries
 * to reselect the previous row by SysID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.BLL;
using MIROVIA.Controls;
using System.Data;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗口-系统-版本更新
    /// </summary>
    public class HTFrmMngVerUpdate : HTBaseWin03
    {
        /// <summary>
        /// Singleton instances are shared, so this form never disposes them.
        /// </summary>
        private BLLMngVerUpdate _BLLModel = BLLMngVerUpdate.GetInstance();
        /// <summary>
        /// Receives the entry record written in OpenWin.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the permission checks in OpenWin for the operator id held in
        /// HTGlobalInfo.gsOprtSysID.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        //开放变量
        private List<MngVerUpdateInfo> _listModel = null;
        /// <summary>
        /// Null until OpenWin creates it. QueryData clears and refills it, and each page change
        /// passes it unchanged, so pages follow the filter of the last query even if the controls
        /// have changed since.
        /// </summary>
        private List<HTQueryInfo> _listQuery = null;
        private List<HTSortInfo> _listSort = null;
        /// <summary>
        /// Loaded once in OpenWin. GetQueryField and GetSortField look up keys here.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;

        //分页变量
        private int _nQueryTotal;
        /// <summary>
        /// Copied from HTGlobalInfo.gnPageSize on every query, so a change to the global takes
        /// effect at the next query.
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// Ceiling of _nQueryTotal / _nPageSize, computed in QueryPage.
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// One-based page now shown. ChgPage clamps it to 1.._nPageCount.
        /// </summary>
        private int _nPageIndex;

        /// <summary>
        /// InitWin must precede OpenWin, and OpenWin must precede any query, since QueryData clears
        /// lists that OpenWin creates. No query runs here, so the grid stays empty until Query is
        /// clicked or RefreshWin runs.
        /// </summary>
        public HTFrmMngVerUpdate()
        {
            // Must run first: the event wiring below and InitWin use controls that are created
            // here.
            InitializeComponent();

            //绑定事件-查询-导出
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            //初始窗口
            InitWin();

            //打开窗口
            OpenWin();
        }

        #region 分页相关

        /// <summary>
        /// 初始分页
        /// </summary>
        private void InitPage()
        {
            //绑定事件-切换页面
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            // InitPage is called only from InitWin, so each link gets exactly one handler.
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // Pressing Enter in the page box jumps to a page, as the Go-to link does.
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            //初始化分页
            this.htLinkLabelFirstPage.Enabled = false;
            // All links start disabled, so no page change can run before the first query has set
            // _nPageCount.
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            //初始化分页设置
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            // A placeholder range until QueryPage sets the real page count.
            this.htNumericUpDownPageIndex.Maximum = 1;

            //初始化页面信息
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询分页
        /// </summary>
        private void QueryPage()
        {
            //获取查询总数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            //获取页面行数
            _nPageSize = HTGlobalInfo.gnPageSize;

            //设置分页数
            _nPageCount = _nQueryTotal / _nPageSize;

            //取余算一行
            if ((_nQueryTotal % _nPageSize) > 0)
            {
                // Example: 45 rows at 20 per page gives 45 / 20 = 2 full pages, and the remainder
                // of 5 adds a third, so _nPageCount is 3.
                _nPageCount++;
            }

            //设置分页选择域
            this.htNumericUpDownPageIndex.Minimum = 1;
            // This keeps the page-number box within the pages that exist, so "Go to" can only ask
            // for pages 1.._nPageCount.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            //设置首页
            ChgPage(1);
        }

        /// <summary>
        /// 切换分页
        /// </summary>
        /// <param name="nPageIndex">页号</param>
        private void ChgPage(int nPageIndex)
        {
            //取页号
            _nPageIndex = nPageIndex;

            //最小检查
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }

            //最大检查
            if (_nPageIndex > _nPageCount)
            {
                // When the query found no rows, _nPageCount is 0, so an index clamped up to 1
                // above drops to 0 here.
                _nPageIndex = _nPageCount;
            }

            //重设控件使用
            this.htLinkLabelGotoPage.Enabled = false;

            // Every link is disabled first and enabled below only where a move exists, so no state
            // carries over from the previous page.
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            //最小控件
            if (_nPageCount > 0)
            {
                // Go to needs at least one page to exist.
                this.htLinkLabelGotoPage.Enabled = true;
            }

            //首尾页控件
            if (_nPageIndex > 1)
            {
                // Example: on page 3 of 3, First and Prev are enabled while Next and Last stay
                // disabled.
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }

            //尾页控件
            if (_nPageCount > _nPageIndex)
            {
                // Example: on page 1 of 3, Next and Last are enabled.
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            //设置页面信息栏
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //读取数据库
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            //填充数据
            FillData();
        }

        //分页-首页
        private void htLinkLabelFirstPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes to page 1 even from page 1, though that link is disabled there.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        //分页-上一页
        private void htLinkLabelPrevPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new value may be out of range; ChgPage clamps it.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        //分页-下一页
        private void htLinkLabelNextPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next is enabled only while _nPageCount > _nPageIndex. ChgPage clamps any overshoot.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        //分页-末页
        private void htLinkLabelLastPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With zero pages this passes 0, and ChgPage keeps it at 0.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        //分页-跳转
        private void htLinkLabelGotoPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ChgPage never writes to this box, so after Next or Prev it may still show an older
            // number. The check compares the box with _nPageIndex, not with the box's own previous
            // value.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            // The page is reloaded only if it actually changes, so clicking "Go to" on the current
            // page does nothing.
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        //分页-跳转
        private void htNumericUpDownPageIndex_KeyDown(Object sender, KeyEventArgs e)
        {
            // Only Enter runs this check. It reloads only when the box value differs from the
            // page shown.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Uses the same comparison as the Go-to link, so Enter and the link behave alike.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion 分页相关
        #region 通用模块

        /// <summary>
        /// 初始窗口
        /// </summary>
        private void InitWin()
        {
            //初始化分页
            InitPage();

            //初始化查询
            htCheckBoxUpdateDay.Checked = false;
            // Start defaults to today at midnight. The date filter stays off until the check box
            // is ticked.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // This sets 23:59:59 today, but QueryData sends only the yyyy-MM-dd part of both
            // pickers.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // An empty box adds no version condition in QueryData.
            htTextBoxVerNo.Text = "";
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //记录日志
            String strLog = "进入窗口 ★版本更新";
            // The entry is logged before the permission checks, so it is recorded even for
            // operators who can neither query nor export.
            _BLLLog.Add(strLog, HTLogType.Frm, "");

            //检查权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVerUpdate_Query"))
            {
                // Each permission key is the form name plus an action suffix. A missing right
                // disables the button but leaves it visible.
                htButtonNormalQuery.Enabled = false;
            }

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVerUpdate_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }

            //初始开放变量
            _listQuery = new List<HTQueryInfo>();
            // Created here, once per form. QueryData only clears these lists and never creates new
            // ones.
            _listSort = new List<HTSortInfo>();

            //获取查询排序
            _listQueryField = _BLLModel.GetQueryField();
            // The keys QueryData asks for, "UpdateTime" and "VerNo", must appear in these lists.
            _listSortField = _BLLModel.GetSortField();
        }

        /// <summary>
        /// 获取指定查询对象
        /// </summary>
        /// <param name="strKey">Key值</param>
        /// <returns>返回查询属性</returns>
        private HTQueryField GetQueryField(String strKey)
        {
            // The key match ignores case. First() throws InvalidOperationException if the field
            // list has no such key, so keys passed in must exist in GetQueryField().
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 获取指定排序对象
        /// </summary>
        /// <param name="strKey">Key值</param>
        /// <returns>返回排序属性</returns>
        private HTSortField GetSortField(String strKey)
        {
            // Uses the same case-insensitive match as GetQueryField, and an unknown key likewise
            // throws from First().
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            //初始变量
            WriteMsg("");
            // The criteria are rebuilt from scratch, so each query reflects only the current state
            // of the controls.
            _listQuery.Clear();
            _listSort.Clear();

            //查询对象
            HTQueryField queryField = null;
            HTSortField sortField = null;

            //加载条件
            if (htCheckBoxUpdateDay.Checked)
            {
                queryField = GetQueryField("UpdateTime");
                // The start and end dates become two And conditions (>= and <=) on UpdateTime.
                // Both are sent as date-only strings.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Ge, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Le, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // A box with only whitespace adds no version filter.
            if (htTextBoxVerNo.Text.Trim().Length > 0)
            {
                queryField = GetQueryField("VerNo");
                // The untrimmed text is passed, so leading or trailing spaces stay in the value
                // even though the check above trims.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Like2, htTextBoxVerNo.Text, false));
            }

            //加载排序
            sortField = GetSortField("UpdateTime");
            // Results are always sorted by UpdateTime descending, so the newest updates come
            // first. There is no user-selectable sort.
            _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.Desc));

            //查询数据
            QueryPage();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            //设置数据
            htDataGridView1.BeginInit();
            List<MngVerUpdateInfo> listModel = new List<MngVerUpdateInfo>();      //先放空数据，再设置列，防止点击右边滚动条出现报错
            // Binding the real list right after the empty one gives the columns a source before
            // they are configured below.
            htDataGridView1.DataSource = new BindingCollection<MngVerUpdateInfo>(listModel);
            // Rebinding replaces the rows, so any selection on the previous page is lost.
            // RefreshData restores it afterwards.
            htDataGridView1.DataSource = new BindingCollection<MngVerUpdateInfo>(_listModel);

            //设置列
            htDataGridView1.AutoGenerateColumns = false;

            //设置其它
            htDataGridView1.AllowUserToAddRows = false;
            // Users may reorder and resize columns but cannot add, delete or resize rows.
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Text wraps, but with AutoSizeRowsMode set to None long text wraps inside the fixed
            // row height from the row template.
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // One whole row is selected at a time, and RefreshData reads its SysID from the
            // current row.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // Set after switching to EnableResizing, which replaces the designer's AutoSize so
            // that this fixed height applies.
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏不要的列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // This hides every column, SysID included. Once SysID is hidden, later fills skip
                // this loop.
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            //对齐方向
            DataGridViewContentAlignment alignLeft = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewContentAlignment alignCenter = DataGridViewContentAlignment.MiddleCenter;

            //设置列
            DataGridViewColumn dataGridViewColumn;

            // Each Columns["..."] lookup returns null for an unknown name. Renaming a property of
            // MngVerUpdateInfo therefore breaks the setup at that line.
            dataGridViewColumn = htDataGridView1.Columns["VerNo"];
            dataGridViewColumn.HeaderText = "版本号";
            dataGridViewColumn.Width = 100;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = alignLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = alignLeft;

            // The computer and date columns are centred, while name and version columns are
            // left-aligned.
            dataGridViewColumn = htDataGridView1.Columns["Computer"];
            dataGridViewColumn.HeaderText = "电脑";
            dataGridViewColumn.Width = 120;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = alignCenter;
            dataGridViewColumn.DefaultCellStyle.Alignment = alignCenter;

            dataGridViewColumn = htDataGridView1.Columns["UpdateTime"];
            dataGridViewColumn.HeaderText = "更新时间";
            dataGridViewColumn.Width = 150;
            dataGridViewColumn.ReadOnly = true;
            // The format string applies when the bound value is a DateTime and gives seconds
            // precision.
            dataGridViewColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn.HeaderCell.Style.Alignment = alignCenter;
            dataGridViewColumn.DefaultCellStyle.Alignment = alignCenter;

            dataGridViewColumn = htDataGridView1.Columns["CreateBy"];
            dataGridViewColumn.HeaderText = "创建人";
            dataGridViewColumn.Width = 140;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = alignLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = alignLeft;

            dataGridViewColumn = htDataGridView1.Columns["CreateDay"];
            dataGridViewColumn.HeaderText = "创建时间";
            dataGridViewColumn.Width = 150;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn.HeaderCell.Style.Alignment = alignCenter;
            dataGridViewColumn.DefaultCellStyle.Alignment = alignCenter;

            dataGridViewColumn = htDataGridView1.Columns["ModifyBy"];
            dataGridViewColumn.HeaderText = "修改人";
            dataGridViewColumn.Width = 140;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.HeaderCell.Style.Alignment = alignLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = alignLeft;

            dataGridViewColumn = htDataGridView1.Columns["ModifyDay"];
            dataGridViewColumn.HeaderText = "修改时间";
            dataGridViewColumn.Width = 150;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewColumn.HeaderCell.Style.Alignment = alignCenter;
            dataGridViewColumn.DefaultCellStyle.Alignment = alignCenter;

            //列移动-固定前面的顺序
            List<String> listField = new List<String>()
            {
                "VerNo"
                ,"Computer"
                ,"UpdateTime"
                ,"CreateBy"
                ,"CreateDay"
                ,"ModifyBy"
                ,"ModifyDay"
            };
            // The display order follows listField, from 0 up. Columns not listed keep whatever
            // index remains.
            int nIndex = 0;
            // Example: VerNo gets display index 0, Computer gets 1, and so on up to ModifyDay at
            // 6.
            foreach (String strKey in listField)
            {
                // Called once per listed name in order, so each column lands after the ones
                // already placed.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strKey, nIndex++);
            }

            // This pairs with BeginInit at the top of this method. Anything returning early in
            // between would leave the grid in init mode.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // The grid holds only the page last loaded by ChgPage, and this form passes nothing
            // else to the export.
            htDataGridView1.Export();
        }

        /// <summary>
        /// Refresh reruns the query with the current filter and keeps the selected record where
        /// possible.
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs before the data is reloaded.
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// strDataGridValue takes precedence. An empty string means "keep the row that is current
        /// now".
        /// </summary>
        private void RefreshData(String strDataGridValue = "")
        {
            String strValue = "";
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
            else
            {
                // CurrentRow is null when the grid has no rows, for example before the first
                // query.
                if (htDataGridView1.CurrentRow != null)
                {
                    // The SysID must be read before QueryData, because QueryData rebinds the grid
                    // and discards the current row.
                    strValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            //查询数据
            QueryData();

            //定位数据
            PointToDataGrid(strValue);
        }

        /// <summary>
        /// Only the rows on the current page are searched. If the SysID is not among them, the
        /// position is left unchanged.
        /// </summary>
        private void PointToDataGrid(String strSysID)
        {
            // This runs after QueryData, which always goes back to page 1 through QueryPage, so a
            // record that was on a later page is not found.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The position is moved through the form's BindingContext for the grid's data
                    // source, so the grid's current row follows the binding.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    // Stops at the first matching row.
                    return;
                }
            }
        }


        #endregion 通用模块
        #region 页面控件

        //查询
        private void htButtonNormalQuery_Click(Object sender, EventArgs e)
        {
            // Each click applies the current control values and starts again at page 1.
            QueryData();
        }

        //导出
        private void htButtonNormalExport_Click(Object sender, EventArgs e)
        {
            // Reachable only when OpenWin left the Export button enabled.
            ExportData();
        }

        #endregion 页面控件
        #region Windows 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer added components that need disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null in this form, since InitializeComponent never creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region UI元素

        /// <summary>
        /// Left-docked filter panel that holds the date check box, both pickers, the version box
        /// and the Query button.
        /// </summary>
        private HTPanel htPanelRpt01;
        private HTCheckBox htCheckBoxUpdateDay;
        private HTTextBox htTextBoxVerNo;
        private HTLabel htLabel7;
        private HTButtonNormal htButtonNormalQuery;
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTLabel htLabel2;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        /// <summary>
        /// Holds the Export button and is docked right inside the base class's top panel.
        /// </summary>
        private HTPanel htPanel22;
        private HTButtonNormal htButtonNormalExport;
        private HTPanel htPanel3;
        /// <summary>
        /// Bottom strip with the page info label on the left and the navigation links on the right.
        /// </summary>
        private HTPanel htPanel1Page;
        private HTPanel htPanelPageLeft;
        /// <summary>
        /// A plain Label showing the total rows and the current page. InitPage replaces its
        /// designer text.
        /// </summary>
        private System.Windows.Forms.Label labelPageInfo;
        private HTPanel htPanelPageRight;
        private HTLinkLabel htLinkLabelGotoPage;
        private HTNumericUpDown htNumericUpDownPageIndex;
        private HTLinkLabel htLinkLabelLastPage;
        private HTLinkLabel htLinkLabelNextPage;
        private HTLinkLabel htLinkLabelPrevPage;
        private HTLinkLabel htLinkLabelFirstPage;
        /// <summary>
        /// Fills the rest of htPanelMain. FillData rebinds and reconfigures it on every page load.
        /// </summary>
        private HTDataGridView htDataGridView1;

        #endregion UI元素

        /// <summary>
        /// Windows 窗体设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            htPanelRpt01 = new HTPanel();
            htCheckBoxUpdateDay = new HTCheckBox();
            htTextBoxVerNo = new HTTextBox();
            htLabel7 = new HTLabel();
            htButtonNormalQuery = new HTButtonNormal();
            htDateTimePickerEndDay = new HTDateTimePicker();
            htLabel2 = new HTLabel();
            htDateTimePickerStartDay = new HTDateTimePicker();
            htLabel1 = new HTLabel();
            htPanel22 = new HTPanel();
            htButtonNormalExport = new HTButtonNormal();
            htPanel3 = new HTPanel();
            htPanel1Page = new HTPanel();
            htPanelPageLeft = new HTPanel();
            labelPageInfo = new System.Windows.Forms.Label();
            htPanelPageRight = new HTPanel();
            htLinkLabelGotoPage = new HTLinkLabel();
            htNumericUpDownPageIndex = new HTNumericUpDown();
            htLinkLabelLastPage = new HTLinkLabel();
            htLinkLabelNextPage = new HTLinkLabel();
            htLinkLabelPrevPage = new HTLinkLabel();
            htLinkLabelFirstPage = new HTLinkLabel();
            htDataGridView1 = new HTDataGridView();
            htPanelTop.SuspendLayout();
            htPanelMain.SuspendLayout();
            htPanelRpt01.SuspendLayout();
            htPanel22.SuspendLayout();
            htPanel1Page.SuspendLayout();
            htPanelPageLeft.SuspendLayout();
            htPanelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)htNumericUpDownPageIndex).BeginInit();
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();
            SuspendLayout();
            // 
            // htPanelTop
            // 
            htPanelTop.Controls.Add(htPanel22);
            htPanelTop.Controls.Add(htPanel3);
            htPanelTop.Controls.SetChildIndex(htPanel3, 0);
            htPanelTop.Controls.SetChildIndex(htPanel22, 0);
            // 
            // htPanelMain
            // 
            htPanelMain.Controls.Add(htDataGridView1);
            htPanelMain.Controls.Add(htPanel1Page);
            htPanelMain.Controls.Add(htPanelRpt01);
            htPanelMain.Size = new System.Drawing.Size(900, 513);
            // 
            // htPanelRpt01
            // 
            htPanelRpt01.AutoScroll = true;
            htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            htPanelRpt01.Controls.Add(htCheckBoxUpdateDay);
            htPanelRpt01.Controls.Add(htTextBoxVerNo);
            htPanelRpt01.Controls.Add(htLabel7);
            htPanelRpt01.Controls.Add(htButtonNormalQuery);
            htPanelRpt01.Controls.Add(htDateTimePickerEndDay);
            htPanelRpt01.Controls.Add(htLabel2);
            htPanelRpt01.Controls.Add(htDateTimePickerStartDay);
            htPanelRpt01.Controls.Add(htLabel1);
            htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            htPanelRpt01.HTBGAlpha = ((byte)(0));
            htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanelRpt01.HTFrameWidth = 3;
            htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanelRpt01.HTShowFrame = false;
            htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            htPanelRpt01.Name = "htPanelRpt01";
            htPanelRpt01.Size = new System.Drawing.Size(246, 513);
            htPanelRpt01.TabIndex = 9;
            // 
            // htCheckBoxUpdateDay
            // 
            htCheckBoxUpdateDay.AutoSize = true;
            htCheckBoxUpdateDay.Location = new System.Drawing.Point(22, 74);
            htCheckBoxUpdateDay.Name = "htCheckBoxUpdateDay";
            htCheckBoxUpdateDay.Size = new System.Drawing.Size(72, 16);
            htCheckBoxUpdateDay.TabIndex = 99;
            htCheckBoxUpdateDay.Text = "更新时间";
            htCheckBoxUpdateDay.UseVisualStyleBackColor = true;
            // 
            // htTextBoxVerNo
            // 
            htTextBoxVerNo.Location = new System.Drawing.Point(22, 218);
            htTextBoxVerNo.Name = "htTextBoxVerNo";
            htTextBoxVerNo.Size = new System.Drawing.Size(194, 21);
            htTextBoxVerNo.TabIndex = 95;
            // 
            // htLabel7
            // 
            htLabel7.AutoSize = true;
            htLabel7.Location = new System.Drawing.Point(20, 193);
            htLabel7.Name = "htLabel7";
            htLabel7.Size = new System.Drawing.Size(41, 12);
            htLabel7.TabIndex = 96;
            htLabel7.Text = "版本号";
            // 
            // htButtonNormalQuery
            // 
            htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            htButtonNormalQuery.HTAlphaMouse = 140;
            htButtonNormalQuery.HTAlphaNormal = 180;
            htButtonNormalQuery.HTAlphaSelect = 48;
            htButtonNormalQuery.HTAlphaSelectMouse = 80;
            htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalQuery.HTImage = null;
            htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalQuery.HTShowFrame = true;
            htButtonNormalQuery.HTShowImage = true;
            htButtonNormalQuery.HTShowSelect = false;
            htButtonNormalQuery.HTShowText = true;
            htButtonNormalQuery.HTSysID = "";
            htButtonNormalQuery.HTTextAlign = HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalQuery.HTTextDiffImage = 5;
            htButtonNormalQuery.Location = new System.Drawing.Point(22, 24);
            htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalQuery.Name = "htButtonNormalQuery";
            htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            htButtonNormalQuery.TabIndex = 4;
            htButtonNormalQuery.TabStop = false;
            htButtonNormalQuery.Text = "查询指定数据";
            // 
            // htDateTimePickerEndDay
            // 
            htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 143);
            htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            htLabel2.AutoSize = true;
            htLabel2.Location = new System.Drawing.Point(20, 147);
            htLabel2.Name = "htLabel2";
            htLabel2.Size = new System.Drawing.Size(53, 12);
            htLabel2.TabIndex = 2;
            htLabel2.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 111);
            htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            htLabel1.AutoSize = true;
            htLabel1.Location = new System.Drawing.Point(20, 115);
            htLabel1.Name = "htLabel1";
            htLabel1.Size = new System.Drawing.Size(53, 12);
            htLabel1.TabIndex = 0;
            htLabel1.Text = "起始日期";
            // 
            // htPanel22
            // 
            htPanel22.AutoScroll = true;
            htPanel22.BackColor = System.Drawing.Color.Transparent;
            htPanel22.Controls.Add(htButtonNormalExport);
            htPanel22.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel22.HTBGAlpha = ((byte)(0));
            htPanel22.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanel22.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanel22.HTFrameWidth = 3;
            htPanel22.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel22.HTShowFrame = false;
            htPanel22.Location = new System.Drawing.Point(770, 0);
            htPanel22.Name = "htPanel22";
            htPanel22.Size = new System.Drawing.Size(90, 37);
            htPanel22.TabIndex = 88;
            // 
            // htButtonNormalExport
            // 
            htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            htButtonNormalExport.HTAlphaMouse = 140;
            htButtonNormalExport.HTAlphaNormal = 180;
            htButtonNormalExport.HTAlphaSelect = 48;
            htButtonNormalExport.HTAlphaSelectMouse = 80;
            htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalExport.HTImage = null;
            htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalExport.HTShowFrame = true;
            htButtonNormalExport.HTShowImage = true;
            htButtonNormalExport.HTShowSelect = false;
            htButtonNormalExport.HTShowText = true;
            htButtonNormalExport.HTSysID = "";
            htButtonNormalExport.HTTextAlign = HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalExport.HTTextDiffImage = 5;
            htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalExport.Name = "htButtonNormalExport";
            htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            htButtonNormalExport.TabIndex = 3;
            htButtonNormalExport.Text = "导  出";
            // 
            // htPanel3
            // 
            htPanel3.AutoScroll = true;
            htPanel3.BackColor = System.Drawing.Color.Transparent;
            htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel3.HTBGAlpha = ((byte)(0));
            htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanel3.HTFrameWidth = 3;
            htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel3.HTShowFrame = false;
            htPanel3.Location = new System.Drawing.Point(860, 0);
            htPanel3.Name = "htPanel3";
            htPanel3.Size = new System.Drawing.Size(40, 37);
            htPanel3.TabIndex = 87;
            // 
            // htPanel1Page
            // 
            htPanel1Page.AutoScroll = true;
            htPanel1Page.BackColor = System.Drawing.Color.Transparent;
            htPanel1Page.Controls.Add(htPanelPageLeft);
            htPanel1Page.Controls.Add(htPanelPageRight);
            htPanel1Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            htPanel1Page.HTBGAlpha = ((byte)(0));
            htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanel1Page.HTFrameWidth = 3;
            htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel1Page.HTShowFrame = false;
            htPanel1Page.Location = new System.Drawing.Point(246, 475);
            htPanel1Page.Name = "htPanel1Page";
            htPanel1Page.Size = new System.Drawing.Size(654, 38);
            htPanel1Page.TabIndex = 10;
            // 
            // htPanelPageLeft
            // 
            htPanelPageLeft.AutoScroll = true;
            htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
            htPanelPageLeft.Controls.Add(labelPageInfo);
            htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            htPanelPageLeft.HTBGAlpha = ((byte)(0));
            htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanelPageLeft.HTFrameWidth = 3;
            htPanelPageLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanelPageLeft.HTShowFrame = false;
            htPanelPageLeft.Location = new System.Drawing.Point(0, 0);
            htPanelPageLeft.Name = "htPanelPageLeft";
            htPanelPageLeft.Size = new System.Drawing.Size(324, 38);
            htPanelPageLeft.TabIndex = 3;
            // 
            // labelPageInfo
            // 
            labelPageInfo.AutoSize = true;
            labelPageInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelPageInfo.Location = new System.Drawing.Point(23, 14);
            labelPageInfo.Name = "labelPageInfo";
            labelPageInfo.Size = new System.Drawing.Size(47, 12);
            labelPageInfo.TabIndex = 88;
            labelPageInfo.Text = "1 / 100";
            labelPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPanelPageRight
            // 
            htPanelPageRight.AutoScroll = true;
            htPanelPageRight.BackColor = System.Drawing.Color.Transparent;
            htPanelPageRight.Controls.Add(htLinkLabelGotoPage);
            htPanelPageRight.Controls.Add(htNumericUpDownPageIndex);
            htPanelPageRight.Controls.Add(htLinkLabelLastPage);
            htPanelPageRight.Controls.Add(htLinkLabelNextPage);
            htPanelPageRight.Controls.Add(htLinkLabelPrevPage);
            htPanelPageRight.Controls.Add(htLinkLabelFirstPage);
            htPanelPageRight.Dock = System.Windows.Forms.DockStyle.Right;
            htPanelPageRight.HTBGAlpha = ((byte)(0));
            htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            htPanelPageRight.HTFrameWidth = 3;
            htPanelPageRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanelPageRight.HTShowFrame = false;
            htPanelPageRight.Location = new System.Drawing.Point(324, 0);
            htPanelPageRight.Name = "htPanelPageRight";
            htPanelPageRight.Size = new System.Drawing.Size(330, 38);
            htPanelPageRight.TabIndex = 2;
            // 
            // htLinkLabelGotoPage
            // 
            htLinkLabelGotoPage.AutoSize = true;
            htLinkLabelGotoPage.Location = new System.Drawing.Point(260, 14);
            htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
            htLinkLabelGotoPage.Size = new System.Drawing.Size(29, 12);
            htLinkLabelGotoPage.TabIndex = 5;
            htLinkLabelGotoPage.TabStop = true;
            htLinkLabelGotoPage.Text = "跳转";
            // 
            // htNumericUpDownPageIndex
            // 
            htNumericUpDownPageIndex.Location = new System.Drawing.Point(200, 10);
            htNumericUpDownPageIndex.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            htNumericUpDownPageIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
            htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
            htNumericUpDownPageIndex.TabIndex = 4;
            htNumericUpDownPageIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // htLinkLabelLastPage
            // 
            htLinkLabelLastPage.AutoSize = true;
            htLinkLabelLastPage.Location = new System.Drawing.Point(158, 14);
            htLinkLabelLastPage.Name = "htLinkLabelLastPage";
            htLinkLabelLastPage.Size = new System.Drawing.Size(29, 12);
            htLinkLabelLastPage.TabIndex = 3;
            htLinkLabelLastPage.TabStop = true;
            htLinkLabelLastPage.Text = "末页";
            // 
            // htLinkLabelNextPage
            // 
            htLinkLabelNextPage.AutoSize = true;
            htLinkLabelNextPage.Location = new System.Drawing.Point(111, 14);
            htLinkLabelNextPage.Name = "htLinkLabelNextPage";
            htLinkLabelNextPage.Size = new System.Drawing.Size(41, 12);
            htLinkLabelNextPage.TabIndex = 2;
            htLinkLabelNextPage.TabStop = true;
            htLinkLabelNextPage.Text = "下一页";
            // 
            // htLinkLabelPrevPage
            // 
            htLinkLabelPrevPage.AutoSize = true;
            htLinkLabelPrevPage.Location = new System.Drawing.Point(64, 14);
            htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
            htLinkLabelPrevPage.Size = new System.Drawing.Size(41, 12);
            htLinkLabelPrevPage.TabIndex = 1;
            htLinkLabelPrevPage.TabStop = true;
            htLinkLabelPrevPage.Text = "上一页";
            // 
            // htLinkLabelFirstPage
            // 
            htLinkLabelFirstPage.AutoSize = true;
            htLinkLabelFirstPage.Location = new System.Drawing.Point(29, 14);
            htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
            htLinkLabelFirstPage.Size = new System.Drawing.Size(29, 12);
            htLinkLabelFirstPage.TabIndex = 0;
            htLinkLabelFirstPage.TabStop = true;
            htLinkLabelFirstPage.Text = "首页";
            // 
            // htDataGridView1
            // 
            htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            htDataGridView1.Location = new System.Drawing.Point(246, 0);
            htDataGridView1.Name = "htDataGridView1";
            htDataGridView1.RowTemplate.Height = 23;
            htDataGridView1.Size = new System.Drawing.Size(654, 475);
            htDataGridView1.TabIndex = 12;
            // 
            // HTFrmMngVerUpdate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            Name = "HTFrmMngVerUpdate";
            Size = new System.Drawing.Size(900, 551);
            htPanelTop.ResumeLayout(false);
            htPanelTop.PerformLayout();
            htPanelMain.ResumeLayout(false);
            htPanelRpt01.ResumeLayout(false);
            htPanelRpt01.PerformLayout();
            htPanel22.ResumeLayout(false);
            htPanel1Page.ResumeLayout(false);
            htPanelPageLeft.ResumeLayout(false);
            htPanelPageLeft.PerformLayout();
            htPanelPageRight.ResumeLayout(false);
            htPanelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)htNumericUpDownPageIndex).EndInit();
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
            ResumeLayout(false);

        }

        #endregion Windows 窗体设计器生成的代码
    }
}
