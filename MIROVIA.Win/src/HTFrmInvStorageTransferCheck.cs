/*
 * Runs the transfer-order review screen. The left panel's filters become a list of query
 * conditions, which drive a row count, page arithmetic and a paged fetch into the upper grid,
 * while the lower grid shows the detail lines of whichever order is current. The constructor wires
 * the events, then InitWin resets the controls and paging, then OpenWin logs entry, applies
 * per-operator button permissions and creates the query, sort and field lists that every later
 * query needs. Review and cancel act only on a current order still in the Enter status. After the
 * store service succeeds, they patch the in-memory model and redraw the page instead of querying
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;

using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 库存 -> 调拨单审核
    /// 
    /// 空白_可修改表头_可修改表身_可复核_被复核_被冲销
    ///  空白_可修改
    ///  可修改_可审核
    ///  可审核_已审核_可冲消
    ///  可修改_已作废
    /// 
    /// </summary>
    public partial class HTFrmInvStorageTransferCheck : HTBaseWin03
    {
        /// <summary>
        /// Holds the rows of the page now shown. Each ChgPage fetch replaces it and FillData binds
        /// it to the upper grid, so CheckData and CancelData edit the same objects the grid
        /// displays.
        /// </summary>
        List<InvStorageTransferInfo> _listModel = null;                             //主模型
        /// <summary>
        /// Holds the detail lines of the current order. ChgMaster reloads it on each current-cell
        /// change and FillDataDetail binds it to the lower grid.
        /// </summary>
        List<InvStorageTransferDetailInfo> _listDetail = null;                      //附模型

        /// <summary>
        /// All six collaborators come from GetInstance and are kept for the form's lifetime.
        /// </summary>
        private BLLInvStorageTransfer _BLLModel = BLLInvStorageTransfer.GetInstance();                      //库存业务逻辑类
        private BLLInvStorageTransferDetail _BLLDetail = BLLInvStorageTransferDetail.GetInstance();         //库存业务逻辑类
        private SVRStore _SVRStore = SVRStore.GetInstance();                                                //库存服务类
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();                                                //日志业务逻辑类
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();                                         //操作权限服务类
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();                              //单据打印服务类

        /// <summary>
        /// QueryData rebuilds these from scratch on each query. QueryPage then reuses them
        /// unchanged for the count, and so does every ChgPage fetch, so the page links keep the
        /// filters of the last query even if the left panel has been edited since.
        /// </summary>
        List<HTQueryInfo> _listQuery = null;                                        //模型属性条件集合 　　　　　　　    =>查询指定条件
        List<HTSortInfo> _listSort = null;                                          //模型属性排序集合 　　　　　　　    =>查询指定条件

        /// <summary>
        /// Loaded once in OpenWin from the business layer; GetQueryField and GetSortField look keys
        /// up in these lists.
        /// </summary>
        List<HTQueryField> _listQueryField = null;                                  //模型属性条件构造集合 　　　　　　　 ->可排序的属性集合 => 可查询的属性集合
        List<HTSortField> _listSortField = null;                                    //模型属性排序构造集合 　　　　　　　 ->可排序的属性集合
        /// <summary>
        /// QueryPage sets the total, size and count. ChgPage clamps _nPageIndex to the range
        /// 1.._nPageCount, and the link handlers adjust it before calling ChgPage.
        /// </summary>
        int _nQueryTotal = 0;                                                       //查询到的总记录数
        int _nPageSize = 0;                                                         //每页记录数
        int _nPageCount = 0;                                                        //总页数
        int _nPageIndex = 0;                                                        //当前页号

        /// <summary>
        /// Order matters here. InitWin wires and resets the paging controls, and OpenWin creates
        /// _listQuery and _listSort, which QueryData clears and fills, so no query can run before
        /// both calls have finished.
        /// </summary>
        public HTFrmInvStorageTransferCheck()
        {
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalPrint.Click += new EventHandler(htButtonNormalPrint_Click);
            htButtonNormalCheck.Click += new EventHandler(htButtonNormalCheck_Click);
            htButtonNormalCancel.Click += new EventHandler(htButtonNormalCancel_Click);
            htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            InitWin();                   //初始化窗口数据
            OpenWin();                   //打开窗口
        }
        #region 页控制相关

        /// <summary>
        /// 初始化数据页 
        /// </summary>
        private void InitPage()
        {
            // The page-link handlers are attached only here, so InitPage must run once; a second
            // call would attach them twice and each click would load its page twice.
            htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            // All navigation stays disabled until a query has counted its rows; ChgPage then
            // enables the links that fit the current page.
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;
            htLinkLabelGotoPage.Enabled = false;

            // Minimum and Maximum are both 1 until QueryPage sets the real page count.
            htNumericUpDownPageIndex.Value = 1;
            htNumericUpDownPageIndex.Minimum = 1;
            htNumericUpDownPageIndex.Maximum = 1;

            labelPageInfo.Text = "";
        }

        /// <summary>
        /// 查询数据页 
        /// </summary>
        private void QueryPage()
        {
            // The count uses the same _listQuery that ChgPage later passes to GetModelList, so the
            // page count and the fetched rows agree.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            // Worked example: 45 matching rows with a page size of 20 give 45 / 20 = 2 full pages,
            // and the remainder of 5 adds a third, so _nPageCount is 3.
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0) _nPageCount++;
            htNumericUpDownPageIndex.Minimum = 1;
            // Bounds the page-number box so the goto link and the Enter key can only ask for an
            // existing page. Each new query restarts at page 1.
            htNumericUpDownPageIndex.Maximum = _nPageCount;

            ChgPage(1);
        }

        /// <summary>
        /// 变更页处理  
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            // Clamps the requested page. With 3 pages, a request for 0 becomes 1 and a request for
            // 5 becomes 3. When nothing matches, _nPageCount is 0, so the index is first raised to
            // 1 and then lowered to 0.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1) _nPageIndex = 1;
            if (_nPageIndex > _nPageCount) _nPageIndex = _nPageCount;

            // Every link is switched off first and then re-enabled case by case, so no link state
            // from the previous page survives.
            htLinkLabelGotoPage.Enabled = false;
            htLinkLabelFirstPage.Enabled = false;
            htLinkLabelPrevPage.Enabled = false;
            htLinkLabelNextPage.Enabled = false;
            htLinkLabelLastPage.Enabled = false;

            if (_nPageCount > 0) htLinkLabelGotoPage.Enabled = true;
            // On page 1 of 3 only next, last and goto are enabled; on page 3 of 3 only first,
            // previous and goto; on page 2 of 3 all five.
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

            // The status label shows the total row count and the current page over the page count,
            // for example 3 / 5.
            labelPageInfo.Text = @" 总行数：" + _nQueryTotal.ToString() + @"      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            //获取模型列表
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            //显示数据
            FillData();
        }

        /// <summary>
        /// 首页 
        /// </summary>
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 上一页 
        /// </summary>
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The field is stepped before ChgPage, which then clamps it. The previous link is
            // disabled on page 1, so the step is never offered there.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 下一页 
        /// </summary>
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Mirror of the previous-page step; the next link is disabled on the last page.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 末页 
        /// </summary>
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // _nPageCount comes from the last QueryPage.
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        /// <summary>
        /// 跳转 
        /// </summary>
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // QueryPage limits the box to 1.._nPageCount. Asking for the page already shown does
            // nothing, so the same page is not fetched again.
            int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// 页数变更 
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter re-reads Value and loads that page, but only if it differs from the
            // current one.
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

        #region 常规操作
        /// <summary>
        /// 初始窗口
        /// </summary>
        private void InitWin()
        {
            // InitPage runs first, so the paging controls are wired and disabled before the filter
            // controls are reset.
            InitPage();

            htCheckBoxMakeDay.Checked = false;
            htCheckBoxCheckDay.Checked = false;
            // The range defaults to today. The start is midnight and the end is one second before
            // the next midnight, which is 23:59:59 today. Both date check boxes start unticked, so
            // the range has no effect until one of them is ticked.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            htTextBoxRecordNo.Text = "";

            // The status list gets an empty first entry. Selecting it leaves the combo's Text
            // empty, which QueryData treats as no status filter. Each entry's Key is what is shown
            // and its Value is what QueryData sends.
            List<DictionaryEntry> oList_Status = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTStorageRecordStatus));
            oList_Status.Insert(0, new DictionaryEntry("", ""));
            htComboBoxStatus.DisplayMember = "Key";
            htComboBoxStatus.ValueMember = "Value";
            htComboBoxStatus.DataSource = oList_Status;
            // DropDownList stops free typing, so Text is always one of the listed keys.
            htComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            if (htComboBoxStatus.Items.Count > 0) htComboBoxStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Entry to the window is logged before any permission is applied.
            string strMsg = "进入窗口 ★调拨单审核";
            _BLLLog.Add(strMsg, HTLogType.Operation, "");

            //控制按钮权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageTransferCheck_Query"))
                htButtonNormalQuery.Enabled = false;

            // Each check only disables its button. A disabled button never raises Click, so the
            // handlers below carry no permission test of their own.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageTransferCheck_Export"))
                htButtonNormalExport.Enabled = false;

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageTransferCheck_Check"))
                htButtonNormalCheck.Enabled = false;

            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageTransferCheck_Cancel"))
                htButtonNormalCancel.Enabled = false;

            // These lists are created once here; afterwards QueryData only clears and refills
            // them, so the same list objects stay in use.
            _listQuery = new List<HTQueryInfo>();
            _listSort = new List<HTSortInfo>();

            // The field lists supply the query and sort field objects that QueryData looks up by
            // key.
            _listQueryField = _BLLModel.GetQueryField();
            _listSortField = _BLLModel.GetSortField();
        }
        /// <summary>
        /// Matches keys case-insensitively by upper-casing both sides. First throws
        /// InvalidOperationException when no field has the key, so every key used in QueryData must
        /// exist in the list returned by GetQueryField.
        /// </summary>
        private HTQueryField GetQueryField(string strKey)
        {
            return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        /// <summary>
        /// Same lookup, and the same exception on a missing key, over the sort fields.
        /// </summary>
        private HTSortField GetSortField(string strKey)
        {
            return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears the message area before the conditions are rebuilt.
            WriteMsg("", false);

            //重置查询和排序条件集合
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField oQueryField = null;
            HTSortField oSortField = null;

            //审核时间
            if (htCheckBoxCheckDay.Checked)
            {
                // Both date filters share the same two pickers. The values are formatted as
                // yyyy-MM-dd, so the end picker's 23:59:59 time is dropped and only the day string
                // is sent. Ticking both boxes adds four conditions, all joined by AND.
                oQueryField = GetQueryField("CheckDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.MoreOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.LessOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            //制单时间
            if (htCheckBoxMakeDay.Checked)
            {
                oQueryField = GetQueryField("MakeDay");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.MoreOrEqual, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.LessOrEqual, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            //单据号
            if (htTextBoxRecordNo.Text.Trim().Length > 0)
            {
                // The record number is matched with Like against the trimmed text.
                oQueryField = GetQueryField("RecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Like, htTextBoxRecordNo.Text.Trim(), false));
            }
            //单据状态
            if (htComboBoxStatus.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("RecordStatus");
                // The branch is tested on the combo's Text but sends SelectedValue. With the empty
                // first entry Text is empty, so the branch is skipped.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Like, htComboBoxStatus.SelectedValue.ToString(), false));
            }
            //调出仓库信息
            if (htTextBoxStorageInfo.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("StorageNameSrc");
                // The source storage name must contain the trimmed text.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Contains, htTextBoxStorageInfo.Text.Trim(), false));
            }
            //调入仓库信息
            if (htTextBoxSupplierInfo.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("StorageNameTar");
                // The text box named htTextBoxSupplierInfo sits under the 调入仓库 label and filters
                // the target storage name.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Contains, htTextBoxSupplierInfo.Text.Trim(), false));
            }
            //操作员
            if (htTextBoxOprt.Text.Trim().Length > 0)
            {
                oQueryField = GetQueryField("MakeBy");
                // The operator text is matched against both maker and checker. The second entry
                // uses the OR relation, and these two entries set their boolean flags differently
                // from every other condition here, so they must stay together and in this order.
                // Unlike the other filters, the text is sent untrimmed.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, oQueryField, HTQueryOperator.Contains, htTextBoxOprt.Text, false));
                oQueryField = GetQueryField("CheckBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, oQueryField, HTQueryOperator.Contains, htTextBoxOprt.Text, true));
            }
            //备注
            if (textBoxTextRemark.Text.Trim() != "")
            {
                oQueryField = GetQueryField("Remark");
                // The remark must contain the trimmed text.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, oQueryField, HTQueryOperator.Contains, textBoxTextRemark.Text.Trim(), false));
            }

            //制单时间
            oSortField = GetSortField("MakeDay");
            // Results are always sorted newest first by make time; this is the only sort key.
            _listSort.Add(new HTSortInfo(oSortField, HTQuerySortType.DESC));

            // QueryPage counts the rows, sets the page bounds and loads page 1.
            QueryPage();
        }

        /// <summary>
        /// 数据显示
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();

            // The grid is bound first to an empty collection and then to the page's list. Each
            // call therefore starts from a new binding, even when _listModel is the same object,
            // as it is after CheckData and CancelData.
            List<InvStorageTransferInfo> oList = new List<InvStorageTransferInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageTransferInfo>(oList);

            htDataGridView1.DataSource = new BindingCollection<InvStorageTransferInfo>(_listModel);
            htDataGridView1.AutoGenerateColumns = false;                             //指示是否为DataGridView中定义的列自动生成DataGridViewColumn。
            htDataGridView1.AllowUserToAddRows = false;                              //指示用户是否可将行添加到 DataGridView 控件。
            htDataGridView1.AllowUserToDeleteRows = false;                           //指示用户是否可从DataGridView控件中删除行。
            htDataGridView1.AllowUserToOrderColumns = true;                          //指示用户是否可使用拖动列首来重新定位 DataGridView 控件上的列。
            htDataGridView1.AllowUserToResizeColumns = true;                         //指示用户是否可调整列的大小。
            htDataGridView1.AllowUserToResizeRows = false;                           //指示用户是否可以调整行大小
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);      //DataGridView 控件中字体是否从单元格左边缘开始换行并向下滚动，以使单词不会被截断。
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;    //枚举 指定列宽所使用的模式。
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;          //枚举 指定行长所使用的模式。
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //枚举 指定列标题高度所使用的模式。  
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;  //枚举 指定行标题宽度所使用的模式。

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            //只有在SysID列可见时执行
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // SysID acts as a marker. While it is still visible the columns are fresh from
                // binding, so every column is hidden once before the configured ones are set up.
                // On later calls SysID stays hidden and this loop is skipped.
                foreach (DataGridViewColumn oColumn in htDataGridView1.Columns)
                {
                    oColumn.Visible = false;
                }
            }

            // Each block looks up a column by property name. The indexer returns null when no
            // column has that name, so each name must match a property of InvStorageTransferInfo.
            DataGridViewColumn oColumnRecordNo = htDataGridView1.Columns["RecordNo"];
            oColumnRecordNo.HeaderText = "单据号";
            oColumnRecordNo.Width = 120;
            oColumnRecordNo.ReadOnly = true;
            oColumnRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;  //获取或设置单元格中内容的对齐方式。

            // The grid shows RecordStatusName, while the status filter and the Check and Cancel
            // tests use the numeric RecordStatus.
            DataGridViewColumn oColumnRecordStatus = htDataGridView1.Columns["RecordStatusName"];
            oColumnRecordStatus.HeaderText = "状态";
            oColumnRecordStatus.Width = 60;
            oColumnRecordStatus.ReadOnly = true;
            oColumnRecordStatus.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnRecordStatus.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnStorageNameSrc = htDataGridView1.Columns["StorageNameSrc"];
            oColumnStorageNameSrc.HeaderText = "调出仓库";
            oColumnStorageNameSrc.Width = 100;
            oColumnStorageNameSrc.ReadOnly = true;
            oColumnStorageNameSrc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnStorageNameSrc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnStorageNameTar = htDataGridView1.Columns["StorageNameTar"];
            oColumnStorageNameTar.HeaderText = "调入仓库";
            oColumnStorageNameTar.Width = 100;
            oColumnStorageNameTar.ReadOnly = true;
            oColumnStorageNameTar.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnStorageNameTar.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Money shows two decimals; the date columns below use a full timestamp format.
            DataGridViewColumn oColumnSumMoney = htDataGridView1.Columns["SumMoney"];
            oColumnSumMoney.HeaderText = "总金额";
            oColumnSumMoney.Width = 100;
            oColumnSumMoney.ReadOnly = true;
            oColumnSumMoney.DefaultCellStyle.Format = "0.00";
            oColumnSumMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oColumnSumMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn oColumnMakeByName = htDataGridView1.Columns["MakeBy"];
            oColumnMakeByName.HeaderText = "制单人";
            oColumnMakeByName.Width = 140;
            oColumnMakeByName.ReadOnly = true;
            oColumnMakeByName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnMakeByName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnMakeDay = htDataGridView1.Columns["MakeDay"];
            oColumnMakeDay.HeaderText = "制单时间";
            oColumnMakeDay.Width = 150;
            oColumnMakeDay.ReadOnly = true;
            oColumnMakeDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oColumnMakeDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumnMakeDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn oColumnCheckByName = htDataGridView1.Columns["CheckBy"];
            oColumnCheckByName.HeaderText = "审核人";
            oColumnCheckByName.Width = 140;
            oColumnCheckByName.ReadOnly = true;
            oColumnCheckByName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnCheckByName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnCheckDay = htDataGridView1.Columns["CheckDay"];
            oColumnCheckDay.HeaderText = "审核时间";
            oColumnCheckDay.Width = 150;
            oColumnCheckDay.ReadOnly = true;
            oColumnCheckDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oColumnCheckDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumnCheckDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn oColumnComputer = htDataGridView1.Columns["Computer"];
            oColumnComputer.HeaderText = "计算机";
            oColumnComputer.Width = 120;
            oColumnComputer.ReadOnly = true;
            oColumnComputer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnComputer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnComputerIP = htDataGridView1.Columns["ComputerIP"];
            oColumnComputerIP.HeaderText = "IP地址";
            oColumnComputerIP.Width = 120;
            oColumnComputerIP.ReadOnly = true;
            oColumnComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnCreateByName = htDataGridView1.Columns["CreateBy"];
            oColumnCreateByName.HeaderText = "创建人";
            oColumnCreateByName.Width = 140;
            oColumnCreateByName.ReadOnly = true;
            oColumnCreateByName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnCreateByName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnCreateDay = htDataGridView1.Columns["CreateDay"];
            oColumnCreateDay.HeaderText = "创建时间";
            oColumnCreateDay.Width = 150;
            oColumnCreateDay.ReadOnly = true;
            oColumnCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oColumnCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumnCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn oColumnModifyByName = htDataGridView1.Columns["ModifyBy"];
            oColumnModifyByName.HeaderText = "修改人";
            oColumnModifyByName.Width = 140;
            oColumnModifyByName.ReadOnly = true;
            oColumnModifyByName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnModifyByName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnModifyDay = htDataGridView1.Columns["ModifyDay"];
            oColumnModifyDay.HeaderText = "修改时间";
            oColumnModifyDay.Width = 150;
            oColumnModifyDay.ReadOnly = true;
            oColumnModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            oColumnModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumnModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn oColumnRemark = htDataGridView1.Columns["Remark"];
            oColumnRemark.HeaderText = "备注";
            oColumnRemark.Width = 300;
            oColumnRemark.ReadOnly = true;
            oColumnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This list fixes the left-to-right order. The counter gives RecordNo position 0,
            // RecordStatusName position 1, and so on up to Remark at position 15.
            List<string> listColumnOrder = new List<string>();                  //显示列排序
            listColumnOrder.Add("RecordNo");
            listColumnOrder.Add("RecordStatusName");
            listColumnOrder.Add("StorageNameSrc");
            listColumnOrder.Add("StorageNameTar");
            listColumnOrder.Add("SumMoney");
            listColumnOrder.Add("MakeBy");
            listColumnOrder.Add("MakeDay");
            listColumnOrder.Add("CheckBy");
            listColumnOrder.Add("CheckDay");
            listColumnOrder.Add("Computer");
            listColumnOrder.Add("ComputerIP");
            listColumnOrder.Add("CreateBy");
            listColumnOrder.Add("CreateDay");
            listColumnOrder.Add("ModifyBy");
            listColumnOrder.Add("ModifyDay");
            listColumnOrder.Add("Remark");

            int nCol = 0;
            foreach (string strKey in listColumnOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strKey, nCol++);
            }
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }

        /// <summary>
        /// 数据明细显示
        /// </summary>
        private void FillDataDetail()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridViewDetail).BeginInit();

            // Uses the same empty-then-real binding as FillData, so the detail grid also starts
            // each fill from a new binding.
            List<InvStorageTransferDetailInfo> oList = new List<InvStorageTransferDetailInfo>();
            htDataGridViewDetail.DataSource = new BindingCollection<InvStorageTransferDetailInfo>(oList);

            htDataGridViewDetail.DataSource = new BindingCollection<InvStorageTransferDetailInfo>(_listDetail);
            htDataGridViewDetail.AllowUserToAddRows = false;                                //指示用户是否可将行添加到 DataGridView 控件。
            htDataGridViewDetail.AllowUserToDeleteRows = false;                             //指示用户是否可从DataGridView控件中删除行。
            htDataGridViewDetail.AllowUserToOrderColumns = true;                            //指示用户是否可使用拖动列首来重新定位 DataGridView 控件上的列。
            htDataGridViewDetail.AllowUserToResizeColumns = true;                           //指示用户是否可调整列的大小。
            htDataGridViewDetail.AllowUserToResizeRows = false;                             //指示用户是否可以调整行大小
            htDataGridViewDetail.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);        //DataGridView 控件中字体是否从单元格左边缘开始换行并向下滚动，以使单词不会被截断。
            htDataGridViewDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;    //枚举 指定列宽所使用的模式。
            htDataGridViewDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;          //枚举 指定行长所使用的模式。
            htDataGridViewDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //枚举 指定列标题高度所使用的模式。  
            htDataGridViewDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;  //枚举 指定行标题宽度所使用的模式。

            htDataGridViewDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewDetail.MultiSelect = false;
            htDataGridViewDetail.ColumnHeadersHeight = 28;

            //只有在SysID列可见时执行
            if (htDataGridViewDetail.Columns["SysID"].Visible == true)
            {
                // Same SysID marker test as the upper grid: all columns are hidden only on the
                // first fill.
                foreach (DataGridViewColumn oColumn in htDataGridViewDetail.Columns)
                {
                    oColumn.Visible = false;
                }
            }

            DataGridViewColumn oColumnGoodsNo = htDataGridViewDetail.Columns["GoodsNoName"];
            oColumnGoodsNo.HeaderText = "商品";
            oColumnGoodsNo.Width = 200;
            oColumnGoodsNo.ReadOnly = true;
            oColumnGoodsNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumnGoodsNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn oColumnGoodsUnit = htDataGridViewDetail.Columns["GoodsUnitName"];
            oColumnGoodsUnit.HeaderText = "单位";
            oColumnGoodsUnit.Width = 80;
            oColumnGoodsUnit.ReadOnly = true;
            oColumnGoodsUnit.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            oColumnGoodsUnit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Quantity and unit price show four decimals; the line amount shows two.
            DataGridViewColumn oColumnOutValue = htDataGridViewDetail.Columns["OutValue"];
            oColumnOutValue.HeaderText = "数量";
            oColumnOutValue.Width = 100;
            oColumnOutValue.ReadOnly = true;
            oColumnOutValue.DefaultCellStyle.Format = "0.0000";
            oColumnOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oColumnOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn oColumnOutPrice = htDataGridViewDetail.Columns["OutPrice"];
            oColumnOutPrice.HeaderText = "单价";
            oColumnOutPrice.Width = 100;
            oColumnOutPrice.ReadOnly = true;
            oColumnOutPrice.DefaultCellStyle.Format = "0.0000";
            oColumnOutPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oColumnOutPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn oColumnOutMoney = htDataGridViewDetail.Columns["OutMoney"];
            oColumnOutMoney.HeaderText = "金额";
            oColumnOutMoney.Width = 120;
            oColumnOutMoney.ReadOnly = true;
            oColumnOutMoney.DefaultCellStyle.Format = "0.00";
            oColumnOutMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            oColumnOutMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The detail order runs from GoodsNoName at position 0 to OutMoney at position 4.
            List<string> listColumnOrder = new List<string>();                  //显示列排序
            listColumnOrder.Add("GoodsNoName");
            listColumnOrder.Add("GoodsUnitName");
            listColumnOrder.Add("OutValue");
            listColumnOrder.Add("OutPrice");
            listColumnOrder.Add("OutMoney");

            int nCol = 0;
            foreach (string strKey in listColumnOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewDetail, strKey, nCol++);
            }
            ((System.ComponentModel.ISupportInitialize)htDataGridViewDetail).EndInit();
        }

        /// <summary>
        /// 更换主数据
        /// </summary>
        private void ChgMaster()
        {
            // Runs on every current-cell change of the upper grid.
            WriteMsg("", false);

            // Returns early when nothing is bound or the bound list is empty, so in that case the
            // detail grid keeps its previous rows.
            if (htDataGridView1.DataSource == null) return;
            // The form's BindingContext gives the currency manager for the grid's source; its
            // Current is the selected order.
            BindingManagerBase oBindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (oBindingManagerBase.Count == 0) return;

            InvStorageTransferInfo oModel = (InvStorageTransferInfo)oBindingManagerBase.Current;

            // Details are fetched by RecordNo on every current-cell change, including a move to
            // another column in the same row.
            _listDetail = _BLLDetail.GetModelByRecordNo(oModel.RecordNo);

            FillDataDetail();
        }

        /// <summary>
        /// 打印数据 
        /// </summary>
        private void PrintData()
        {
            WriteMsg("", false);                                                            //清空当前消息显示区域

            // Printing needs a bound, non-empty list and uses the current order.
            if (htDataGridView1.DataSource == null) return;
            BindingManagerBase oBindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (oBindingManagerBase.Count == 0) return;

            InvStorageTransferInfo oModel = (InvStorageTransferInfo)oBindingManagerBase.Current;

            // The print type is the enum value converted to an int and then to its decimal string,
            // passed with the current order's RecordNo.
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.InvStorageTransfer).ToString(), oModel.RecordNo, true);
        }

        /// <summary>
        /// 导出数据 
        /// </summary>
        private void ExportData()
        {
            // Exports what the upper grid holds, which is only the current page.
            htDataGridView1.Export();
        }

        /// <summary>
        /// 审核数据 
        /// </summary>
        private void CheckData()
        {
            WriteMsg("", false);  //清空当前消息显示区域

            if (htDataGridView1.DataSource == null) return;
            BindingManagerBase oBindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (oBindingManagerBase.Count == 0) return;

            InvStorageTransferInfo oModel = (InvStorageTransferInfo)oBindingManagerBase.Current;

            string strMsg="";
            
            // Only an order still in the Enter status can be reviewed. Any other status stops here
            // with an error message and no service call.
            if (oModel.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.Enter))
            {
                strMsg = "单据已审核或作废！";
                WriteMsg(strMsg, true);
                return;
            }

            strMsg = "将要审核调拨单 " + oModel.RecordNo + " ，请确认！";
            // Choosing Cancel in the confirmation box leaves the order untouched.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // If the service throws, its message is shown and the local model is left
                // unchanged, so the grid still shows the old status.
                _SVRStore.CheckData(oModel);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // On success the in-memory order is patched to match: the status changes, and the
            // checker and modifier become the logged-in operator with the current time. The page
            // is redrawn from _listModel without querying again, so the row stays on this page
            // even if the status filter would now exclude it.
            oModel.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.Check);
            oModel.CheckBy = HTGlobalInfo.gsOprtNoName;
            oModel.CheckDay = System.DateTime.Now;
            oModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
            oModel.ModifyDay = System.DateTime.Now;

            FillData();

            strMsg = "审核成功！";
            WriteMsg(strMsg, false);
        }

        /// <summary>
        /// 作废数据 
        /// </summary>
        private void CancelData()
        {
            WriteMsg("", false);  //清空当前消息显示区域

            if (htDataGridView1.DataSource == null) return;
            BindingManagerBase oBindingManagerBase = BindingContext[htDataGridView1.DataSource];
            if (oBindingManagerBase.Count == 0) return;

            InvStorageTransferInfo oModel = (InvStorageTransferInfo)oBindingManagerBase.Current;

            string strMsg = "";

            // Same guard as review: only an order in the Enter status can be cancelled.
            if (oModel.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.Enter))
            {
                strMsg = "单据已审核或作废！";
                WriteMsg(strMsg, true);
                return;
            }

            strMsg = "将要作废调拨单 " + oModel.RecordNo + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // As in review, a thrown exception is shown as the message and nothing local
                // changes.
                _SVRStore.CancelData(oModel);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // A cancelled order also records the operator and time in CheckBy and CheckDay, so
            // those columns show who cancelled it.
            oModel.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.Cancel);
            oModel.CheckBy = HTGlobalInfo.gsOprtNoName;
            oModel.CheckDay = System.DateTime.Now;
            oModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
            oModel.ModifyDay = System.DateTime.Now;

            FillData();

            strMsg = "作废成功！";
            WriteMsg(strMsg, false);
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first; then the data is queried again and the current
            // selection is kept where possible.
            base.RefreshWin();
            RefreshData();
        }
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";

            // A non-empty argument names the SysID to reselect. Otherwise the current row's SysID
            // is read before the query replaces the rows.
            if (strDataGridValue != "")
            {
                //修改保存数据,不用重复查询
                strSysID = strDataGridValue;
            }
            else
            {
                //刷新数据,需要重新查询
                if (htDataGridView1.CurrentRow != null)
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // QueryData restarts at page 1, so the earlier row is found again only if it lands on
            // the first page; otherwise the selection stays wherever the new binding puts it.
            QueryData();
            PointToDataGrid(strSysID);
        }
        private void PointToDataGrid(string strSysID)
        {
            // Scans the shown rows one by one. Convert.ToString turns a null cell into an empty
            // string, so the comparison does not throw. Setting Position moves the current row,
            // which in turn reloads the details through the current-cell event.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// Each button handler only delegates; the work and its guards live in the data methods
        /// above.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        private void htButtonNormalPrint_Click(object sender, EventArgs e)//直接打印
        {
            PrintData();
        }
        private void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            CancelData();
        }
        private void htButtonNormalCheck_Click(object sender, EventArgs e)
        {
            CheckData();
        }

        /// <summary>
        /// Keeps the detail grid in step with the upper grid by calling ChgMaster.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgMaster();
        }

        #endregion

    }
}
