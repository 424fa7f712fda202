/*
 * Runs a paged search over hand-card grant records and lets the operator withdraw a grant that has
 * not been used yet. The Query button turns the filter controls into condition and sort lists in
 * QueryData. QueryPage then asks the business object for a row count and works out the page count,
 * and ChgPage fetches one page into _listModel and hands it to FillData, which binds and lays out
 * the grid. The paging links and the page spinner all go back through ChgPage, so the lists built
 * by the last QueryData are the shared state for every page move. OpenWin must run before any
 * query, since it creates those lists and loads the field definitions the conditions are built
 * from.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Principal;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 手牌授权
    /// </summary>
    public partial class HTFrmSptHandCardGrantQuery : HTBaseWin03
    {
        //界面实体列表和查询字段、排序字段列表等
        List<SptHandCardGrantInfo> _listModel = null;
        /// <summary>
        /// Condition and sort lists passed to the business object; they are created once in OpenWin
        /// and cleared and refilled by every QueryData call, so page moves keep using the last
        /// search.
        /// </summary>
        List<HTQueryInfo> _listQuery = null;
        List<HTSortInfo> _listSort = null;
        /// <summary>
        /// Field definitions loaded once in OpenWin; GetQueryField and GetSortField look keys up in
        /// them without regard to case.
        /// </summary>
        List<HTQueryField> _listQueryField = null;
        List<HTSortField> _listSortField = null;

        /// <summary>
        /// 业务对象
        /// </summary>
        BLLSptHandCardGrant _BLLModel = BLLSptHandCardGrant.GetInstance();
        /// <summary>
        /// Used only by OpenWin to record that the window was entered.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #region 服务对象，减少开关次数
        /// <summary>
        /// Checks the logged-in operator's function rights in OpenWin.
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        #endregion

        public HTFrmSptHandCardGrantQuery()
        {
            // The controls must exist before the handlers below are attached and before InitWin
            // writes their values.
            InitializeComponent();

            // Each button only forwards to its worker method; OpenWin may disable a button
            // afterwards, which stops its clicks.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalCounter.Click += new EventHandler(htButtonNormalCounter_Click);

            // InitWin resets the filters and paging, then OpenWin checks rights and builds the
            // query lists. No query runs here, so the grid stays empty until a search is started.
            InitWin();
            OpenWin();
        }

        #region 分页控制

        /// <summary>
        /// 总行数
        /// </summary>
        private int _nQueryTotal = 0;
        /// <summary>
        /// 每页记录行数
        /// </summary>
        private int _nPageSize = 0;
        /// <summary>
        /// 页数
        /// </summary>
        private int _nPageCount = 0;
        /// <summary>
        /// 当前页码
        /// </summary>
        private int _nPageIndex = 0;

        /// <summary>
        /// 初始化分页信息
        /// </summary>
        private void InitPage()
        {
            // InitPage is called once, from InitWin in the constructor, so each link gets a single
            // handler.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // All navigation starts disabled and the spinner is pinned to the range 1..1 until
            // QueryPage knows the real page count.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;
            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询分页数据
        /// </summary>
        private void QueryPage()
        {
            // The count uses the same condition list as the later page fetch, so the total and the
            // pages describe the same rows.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Ceiling division. For example, 45 rows at 20 per page gives 45 / 20 = 2 with
            // remainder 5, so the count becomes 3. With no rows the count stays 0.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {   //存在部分页面
                _nPageCount++;
            }
            // The spinner's range follows the page count, so a number typed into it stays within
            // the pages that exist.
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = _nPageCount;
            // A new search always starts from the first page.
            ChgPage(1);
        }

        /// <summary>
        /// 转到指定页码
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // Out-of-range requests are clamped: asking for page 5 of 3 loads page 3, and asking
            // for 0 loads page 1. The upper clamp runs last, so with 0 pages the index ends at 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }
            // Every link is disabled first and then switched on only where a move is possible, so
            // nothing from the previous page's state carries over.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                htLinkLabelGotoPage.Enabled = true;
            }
            // On page 1 of 3 only Next, Last and Goto are enabled. On page 3 of 3 only First, Prev
            // and Goto are enabled. On page 2 all of them are.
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

            // The label shows the clamped index, not the one that was requested.
            labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
            // The page is read from the business object on every move; _listModel holds only the
            // rows of the current page.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        /// <summary>
        /// 首页
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is enabled only above page 1, and ChgPage clamps the value anyway.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The field is changed before ChgPage reads it. The link is disabled on page 1, and
            // ChgPage would clamp 0 back to 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is disabled on the last page, and ChgPage clamps any value past
            // _nPageCount.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 末页
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Jumps to the page count computed by the last QueryPage.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 跳页
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // QueryPage set the spinner's range, so the value lies between 1 and the page count;
            // choosing the page already shown does nothing.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// 页码选择
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter and reads the spinner's current Value. The same check
            // prevents a reload when the value has not changed.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        #endregion

        #region 界面处理

        /// <summary>
        /// 构造界面
        /// </summary>
        private void InitWin()
        {
            // Paging is reset first, so the links are disabled before any filter value is set.
            InitPage();
            // The time filter starts unchecked, so a plain query ignores both date pickers.
            htCheckBoxModifyDay.Checked = false;

            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End of today: midnight tomorrow minus one second gives 23:59:59 on the current date.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            htTextBoxCardNo.Text = "";
            htTextBoxVenue.Text = "";
            htTextBoxOprt.Text = "";
            textBoxRemark.Text = "";
        }

        /// <summary>
        /// 准备打开窗口
        /// </summary>
        private void OpenWin()
        {
            // The window entry is logged before any rights check runs.
            string strMsg = "";
            strMsg = "进入窗口 ★授权查询";
            _BLLLog.Add(strMsg, HTLogType.窗口跳转, "");

            //窗口权限判断
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardGrantQuery_Query"))
            {
                // Each right is checked by its function key for the logged-in operator; a missing
                // right disables only its own button.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardGrantQuery_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardGrantQuery_Counter"))
            {
                htButtonNormalCounter.Enabled = false;
            }

            // The lists are created here rather than at declaration, so QueryData needs OpenWin to
            // have run first.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();

            #region 查询字段
            // Loaded once; QueryData looks every condition key up in this list.
            _listQueryField = _BLLModel.GetQueryField();
            #endregion

            #region 排序字段
            _listSortField = _BLLModel.GetSortField();
            #endregion
        }

        /// <summary>
        /// 返回实体的查询字段对象
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            // Matches case-insensitively by calling ToUpper on both sides. First throws
            // InvalidOperationException when no field has the key, so every key used in QueryData
            // must be among the fields the business object returns.
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 返回实体的排序字段对象
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            // The same lookup for sort fields; an unknown key throws in the same way.
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }

        /// <summary>
        /// 生成查询条件列表和排序列表
        /// </summary>
        private void QueryData()
        {
            // Clears the message area and both lists, so no condition from the previous search
            // survives.
            WriteMsg("");
            _listQuery.Clear();
            _listSort.Clear();
            HTQueryField qField = null;
            HTSortField sField = null;
            #region 查询条件
            //----授权时间-----
            if (htCheckBoxModifyDay.Checked)
            {
                // Both bounds pass only the date part of the pickers, as yyyy-MM-dd text, so the
                // 23:59:59 time set on the end picker is not sent. The two entries are joined with
                // AND.
                qField = GetQueryField("GrantTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.大于等于, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.小于等于, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            //----手牌卡号-----
            if (htTextBoxCardNo.Text.Trim().Length > 0)
            {
                // One typed value is matched against the card number, serial and display number,
                // with OR between the three. Only this group sets the second argument to true on
                // its first entry and the last argument to true on its last entry; every other
                // condition passes false in both.
                qField = GetQueryField("CardNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, true, qField, HTQueryOperator.包含, htTextBoxCardNo.Text.Trim(), false));
                qField = GetQueryField("CardSN");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, qField, HTQueryOperator.包含, htTextBoxCardNo.Text.Trim(), false));
                qField = GetQueryField("CardShowNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或, false, qField, HTQueryOperator.包含, htTextBoxCardNo.Text.Trim(), true));
            }

            //----场馆-----
            if (htTextBoxVenue.Text.Trim().Length > 0)
            {
                qField = GetQueryField("VenueName");
                // A containment match, joined with AND to the earlier conditions; the type and
                // operator filters below follow the same pattern.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.包含, htTextBoxVenue.Text, false));
            }

            //----手牌类型-----
            if (htTextBoxHandCardType.Text.Trim().Length > 0)
            {
                qField = GetQueryField("CardTypeName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.包含, htTextBoxHandCardType.Text, false));
            }

            //----操作员-----
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                qField = GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.包含, htTextBoxOprt.Text, false)); 
            }

            //----客户说明-----
            if (textBoxRemark.Text.Trim() != "")
            {
                qField = GetQueryField("Remark");
                // The remark is trimmed both for the emptiness check and for the value that is
                // sent.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.与, false, qField, HTQueryOperator.包含, textBoxRemark.Text.Trim(), false));
            }

            #endregion

            #region 排序
            // Results are always ordered by grant time, newest first; no control on the form
            // changes the order.
            sField = GetSortField("GrantTime");
            _listSort.Add(new HTSortInfo(sField, HTQuerySortType.Desc));
            #endregion

            // Counting and loading page 1 both use the lists that were just built.
            QueryPage();
        }

        /// <summary>
        /// 填充数据表格
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup.
            htDataGridView1.BeginInit();
            List<SptHandCardGrantInfo> listTemp = new List<SptHandCardGrantInfo>();
            // The source is set twice, first to an empty collection and then to the current page,
            // so the grid ends up bound to _listModel wrapped in a BindingCollection.
            htDataGridView1.DataSource = new BindingCollection<SptHandCardGrantInfo>(listTemp);
            htDataGridView1.DataSource = new BindingCollection<SptHandCardGrantInfo>(_listModel);
            
            // The grid's behaviour is reapplied on every fill: read-only use, single full-row
            // selection, and no rows added or deleted by the user.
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

            // Every column is hidden while the SysID column is still visible; once SysID is
            // hidden, later fills leave the columns' visibility as it is.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            #region 导出栏位
            // Each column is looked up by property name. The collection indexer returns null for a
            // name it lacks, and the next line then throws.
            DataGridViewColumn col0 = htDataGridView1.Columns["CardTypeName"];
            col0.HeaderText = "手牌类型"; col0.Width = 100; col0.ReadOnly = true;
            col0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col2 = htDataGridView1.Columns["CardShowNo"];
            col2.HeaderText = "显示编号"; col2.Width = 80; col2.ReadOnly = true;
            col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col3 = htDataGridView1.Columns["VenueTypeName"];
            col3.HeaderText = "场馆类型"; col3.Width = 100; col3.ReadOnly = true;
            col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col4 = htDataGridView1.Columns["VenueName"];
            col4.HeaderText = "场馆名称"; col4.Width = 80; col4.ReadOnly = true;
            col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col5 = htDataGridView1.Columns["IsActive"];
            col5.HeaderText = "有效？"; col5.Width = 100; col5.ReadOnly = true;
            col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col6 = htDataGridView1.Columns["StartTime"];
            // Date columns use a 24-hour format with seconds.
            col6.HeaderText = "开始时间"; col6.Width = 150; col6.ReadOnly = true; col6.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col7 = htDataGridView1.Columns["EndTime"];
            col7.HeaderText = "截止时间"; col7.Width = 150; col7.ReadOnly = true; col7.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col8 = htDataGridView1.Columns["AllowInNum"];
            col8.HeaderText = "允许进次数"; col8.Width = 100; col8.ReadOnly = true;
            col8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col9 = htDataGridView1.Columns["VenueInTypeName"];
            col9.HeaderText = "进方式"; col9.Width = 80; col9.ReadOnly = true;
            col9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colA = htDataGridView1.Columns["UseInNum"];
            colA.HeaderText = "进次数"; colA.Width = 80; colA.ReadOnly = true;
            colA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colA.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colB = htDataGridView1.Columns["AllowOutNum"];
            colB.HeaderText = "允许出次数"; colB.Width = 100; colB.ReadOnly = true;
            colB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colB.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colC = htDataGridView1.Columns["VenueOutTypeName"];
            colC.HeaderText = "出方式"; colC.Width = 80; colC.ReadOnly = true;
            colC.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colD = htDataGridView1.Columns["UseOutNum"];
            colD.HeaderText = "出次数"; colD.Width = 80; colD.ReadOnly = true;
            colD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colD.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colE = htDataGridView1.Columns["Computer"];
            colE.HeaderText = "操作电脑"; colE.Width = 140; colE.ReadOnly = true;
            colE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colF = htDataGridView1.Columns["ComputerIP"];
            colF.HeaderText = "IP地址"; colF.Width = 140; colF.ReadOnly = true;
            colF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colG = htDataGridView1.Columns["CreateBy"];
            colG.HeaderText = "创建人"; colG.Width = 140; colG.ReadOnly = true;
            colG.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colG.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colH = htDataGridView1.Columns["CreateDay"];
            colH.HeaderText = "创建时间"; colH.Width = 150; colH.ReadOnly = true; colH.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colH.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colH.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colI = htDataGridView1.Columns["ModifyBy"];
            colI.HeaderText = "修改人"; colI.Width = 140; colI.ReadOnly = true;
            colI.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colI.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colJ = htDataGridView1.Columns["ModifyDay"];
            colJ.HeaderText = "修改时间"; colJ.Width = 150; colJ.ReadOnly = true; colJ.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colJ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colJ.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            #endregion 导出栏位
            #region 显示栏位
            // The order of this list sets the on-screen column order. nCol++ hands the helper
            // display index 0 for CardTypeName, rising by one per entry to 18 for ModifyDay.
            List<string> listColumns = new List<string>();
            listColumns.Add("CardTypeName");
            listColumns.Add("CardShowNo");
            listColumns.Add("VenueTypeName");
            listColumns.Add("VenueName");
            listColumns.Add("IsActive");
            listColumns.Add("StartTime");
            listColumns.Add("EndTime");
            listColumns.Add("AllowInNum");
            listColumns.Add("VenueInTypeName");
            listColumns.Add("UseInNum");
            listColumns.Add("AllowOutNum");
            listColumns.Add("VenueOutTypeName");
            listColumns.Add("UseOutNum");
            listColumns.Add("Computer");
            listColumns.Add("ComputerIP");
            listColumns.Add("CreateBy");
            listColumns.Add("CreateDay");
            listColumns.Add("ModifyBy");
            listColumns.Add("ModifyDay");

            int nCol = 0;
            foreach (string strCol in listColumns)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strCol, nCol++);
            }

            #endregion 显示栏位
            htDataGridView1.EndInit();
        }
        #endregion

        #region 功能函数

        private void CounterData()
        {
            WriteMsg("");
            string strMsg = "";
            // Acts on the row the binding manager marks as current, which follows the grid's
            // single full-row selection. With no source or no rows it returns without showing a
            // message.
            if (htDataGridView1.DataSource == null) { return; }
            BindingManagerBase bmb = this.BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0) { return; }
            SptHandCardGrantInfo mi = (SptHandCardGrantInfo)bmb.Current;
            
            // A grant with any recorded entry or exit cannot be withdrawn, and the refusal is
            // shown as an error.
            if (mi.UseInNum > 0 || mi.UseOutNum > 0)
            {
                strMsg = "此授权已使用，不可反授权！";
                WriteMsg(strMsg, true);
                return;
            }

            strMsg = "将要反授权  " + mi.CardShowNo + "-" + mi.CardNo + " ，请确认！";
            // Choosing Cancel in the confirmation box stops before anything is deleted.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                // Deletion goes through the business object. A false return or an exception shows
                // a message and leaves the list and the grid unchanged.
                if (!_BLLModel.Delete(mi))
                {
                    WriteMsg(strMsg, true);
                    return;
                }
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // After a successful delete, only the in-memory page is updated and rebound; no new
            // count or page query runs.
            _listModel.Remove(mi);
            FillData();
            WriteMsg("反授权成功！", false);
        }

        private void ExportData()
        {
            // The export is done entirely by the grid control.
            htDataGridView1.Export();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is queried again with the current filter
            // values.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        /// <param name="strDataGridValue">当前行的指定栏位的值</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // An explicit SysID takes priority. Otherwise the current row's SysID is read before
            // the grid is rebound, because QueryData replaces the rows.
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            // Rebuilds the lists from the controls and reloads page 1, so a record that sat on
            // another page is not found by PointToDataGrid.
            QueryData();

            //定位到数据表格并选中当前记录
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位到数据表格并选中当前记录
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan of the rows on the current page, using each row index as the binding
            // position. If no row matches, the position stays where the fill left it.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region 按钮事件

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void htButtonNormalCounter_Click(object sender, EventArgs e)
        {
            CounterData();
        }

        #endregion
    }
}
