/*
 * Shows caller-blacklist records (HRPhoneBlackInfo) a page at a time in a grid, with filters on a
 * side panel and add, modify, delete and export buttons on top. Query turns the filter fields into
 * HTQueryInfo conditions and a phone sort, QueryPage counts matches and pages, and ChgPage fetches
 * one page from BLLHRPhoneBlack into _listModel for FillData to bind. The paging links reuse the
 * stored conditions, so they page through the last query, not the fields' current text. Add,
 * modify and delete rebind only the in-memory page without requerying.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win {
    /// <summary>
    /// HTFrmHRPhoneBlack
    /// </summary>
    public partial class HTFrmHRPhoneBlack : HTBaseWin03 {

        #region Define for Query
        //直接定义为类成员变量，以便多次查询时使用
        private int _nQueryTotal = 0;
        /// <summary>
        /// Page size is copied from HTGlobalInfo.gnPageSize on each query. Page count is the total
        /// divided by it, rounded up. The page index is 1-based, and ChgPage clamps it to 1..page
        /// count, or to 0 when nothing matched.
        /// </summary>
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        private int _nPageIndex = 0;
        #endregion

        /// <summary>
        /// Holds only the rows of the page now shown. FillData binds this list, and add and delete
        /// change it in place, so the grid updates without a new query.
        /// </summary>
        private List<HRPhoneBlackInfo> _listModel = new List<HRPhoneBlackInfo>(); //定义为类成员变量，以便多次查询时使用

        /// <summary>
        /// Shared instances from GetInstance: data access for the records, the operation log, and
        /// the operator rights check used in OpenWin.
        /// </summary>
        private BLLHRPhoneBlack _BLLModel = BLLHRPhoneBlack.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// QueryData rebuilds these, and every later page change sends the same conditions and sort
        /// order to the BLL.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>(); //定义为类成员变量，以便多次查询时使用
        private List<HTSortInfo> _listSort = new List<HTSortInfo>(); //定义为类成员变量，以便多次查询时使用

        /// <summary>
        /// Wires the button and grid handlers, resets the filters and paging controls, then logs
        /// the open and applies rights. No query runs here, so the grid stays empty until Query is
        /// clicked or RefreshWin is called.
        /// </summary>
        public HTFrmHRPhoneBlack() {
            InitializeComponent();

            //为每个控制按钮定义Click事件
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            this.htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);

            InitWin();
            OpenWin(); //打开窗口的处理
        }

        #region 分页处理代码

        /// <summary>
        /// Registers the paging handlers, and puts the paging controls in a no-results state.
        /// QueryPage later raises the spinner's maximum.
        /// </summary>
        private void InitPage() {
            //注册分页按钮事件
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            // Value is set to 1 before Maximum drops to 1, so the value already lies in the new
            // range.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// The count uses the same _listQuery that ChgPage later passes to GetModelList, so the
        /// total and the pages describe one result set. gnPageSize must be greater than zero,
        /// because it is both the divisor and the modulus.
        /// </summary>
        private void QueryPage() {
            //获取查询总行数
            this._nQueryTotal = this._BLLModel.GetModelCount(this._listQuery);
            //获取页码与总页数
            this._nPageSize = HTGlobalInfo.gnPageSize;
            // Integer division plus one extra page for any remainder. Example: 45 rows at 20 per
            // page gives 45/20 = 2, and 45 % 20 = 5 > 0, so there are 3 pages. 40 rows give
            // exactly 2 pages.
            this._nPageCount = this._nQueryTotal / this._nPageSize;

            if ((this._nQueryTotal % this._nPageSize) > 0) {
                this._nPageCount++;
            }

            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;

            // Every new query starts on page 1.
            this.ChgPage(1);
        }

        /// <summary>
        /// Clamps the requested page, sets which paging links are enabled, updates the page label,
        /// then loads that page from the BLL and rebinds the grid. The spinner's value is not
        /// written here.
        /// </summary>
        private void ChgPage(int nPageIndex) {
            this._nPageIndex = nPageIndex;
            //检查页码
            if (this._nPageIndex < 1) {
                this._nPageIndex = 1;
            }
            // This check runs after the lower bound, so when the page count is 0 the index ends at
            // 0, not 1.
            if (this._nPageIndex > this._nPageCount) {
                this._nPageIndex = this._nPageCount;
            }
            //设置翻页按钮状态
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            // Example: page 1 of 3 enables Goto, Next and Last. Page 3 of 3 enables Goto, First
            // and Prev. A single page enables only Goto, and no pages enables nothing.
            if (this._nPageCount > 0) {
                this.htLinkLabelGotoPage.Enabled = true;
            }
            if (this._nPageIndex > 1) {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (this._nPageCount > this._nPageIndex) {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() + "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount.ToString();
            //获取查询的列表分页
            this._listModel = this._BLLModel.GetModelList(this._nPageIndex, this._nPageSize, this._listQuery, this._listSort);
            this.FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this._nPageIndex = 1;
            this.ChgPage(this._nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Prev and Next only step the index. ChgPage applies the 1..page count limits.
            this._nPageIndex--;
            this.ChgPage(this._nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this._nPageIndex++;
            this.ChgPage(this._nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this._nPageIndex = this._nPageCount;
            this.ChgPage(this._nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Reloads only when the page picked in the spinner differs from the current one.
            // Clicking Goto on the page already shown does nothing.
            int n = System.Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (n != this._nPageIndex) {
                this.ChgPage(n);
            }
        }

        /// <summary>
        /// This acts only on Enter. The page reloads only when the spinner value differs from
        /// the page already shown.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.Enter) {
                return;
            }
            int n = System.Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (n != this._nPageIndex) {
                this.ChgPage(n);
            }
        }

        #endregion

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin() {
            // Runs InitPage first, so the paging handlers are registered once, at construction.
            this.InitPage();

            // With the box unchecked, QueryData adds no date condition and the two pickers are
            // ignored.
            this.htCheckBoxCreateDay.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The default range covers today. Start is 00:00:00, and end is tomorrow's midnight
            // minus one second, which is 23:59:59.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.htTextBoxPhone.Text = "";
            this.htTextBoxLinkInfo.Text = "";
            this.htTextBoxOprt.Text = "";
        }

        /// <summary>
        /// Writes one Browser-type log entry. It then disables each of the five action buttons
        /// whose function key the current operator, HTGlobalInfo.gsOprtSysID, lacks. Nothing here
        /// re-enables a button.
        /// </summary>
        private void OpenWin() {
            //生成窗口日志
            string s = "";

            s = "进入窗口 ★来电黑名单";
            this._BLLLog.Add(s, HTLogType.Browser, "");
            //加载该窗口的操作权限
            if (!(this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneBlack_Query"))) {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (!(this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneBlack_Export"))) {
                this.htButtonNormalExport.Enabled = false;
            }
            if (!(this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneBlack_New"))) {
                this.htButtonNormalNew.Enabled = false;
            }
            if (!(this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneBlack_Modify"))) {
                this.htButtonNormalModify.Enabled = false;
            }
            if (!(this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRPhoneBlack_Delete"))) {
                this.htButtonNormalDelete.Enabled = false;
            }
        }

        private void QueryData() {
            //初始化操作
            this.WriteMsg("", false);

            // Both lists are cleared first so conditions and sorts from an earlier query do not
            // pile up.
            this._listQuery.Clear();
            this._listSort.Clear();

            if (htCheckBoxCreateDay.Checked) {
                // The date filter adds two entries on the ModifyDay yyyyMMdd field: the start day
                // with Equal and the end day with BetweenAnd. Both pass only the date part,
                // formatted yyyy-MM-dd.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this._BLLModel.QueryField_ModifyDay_yyyyMMdd, HTQueryOperator.Equal, htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this._BLLModel.QueryField_ModifyDay_yyyyMMdd, HTQueryOperator.BetweenAnd, htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // Each non-blank text field adds a Like condition on its trimmed text, joined with
            // And. A blank or whitespace-only field adds nothing.
            if (this.htTextBoxPhone.Text.Trim() != "") {
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this._BLLModel.QueryField_Phone, HTQueryOperator.Like, this.htTextBoxPhone.Text.Trim(), false));
            }
            if (this.htTextBoxLinkInfo.Text.Trim() != "") {
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this._BLLModel.QueryField_LinkInfo, HTQueryOperator.Like, this.htTextBoxLinkInfo.Text.Trim(), false));
            }
            if (this.htTextBoxOprt.Text.Trim().Length > 0) {
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this._BLLModel.QueryField_CreateBy, HTQueryOperator.Like, this.htTextBoxOprt.Text.Trim(), false));
            }
            if (this.textBoxTextRemark.Text.Trim().Length > 0) {
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this._BLLModel.QueryField_Remark, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
            }
            // Rows are always sorted by phone, ascending.
            this._listSort.Add(new HTSortInfo(this._BLLModel.SortField_Phone, HTQuerySortType.Asc));

            this.QueryPage();
        }

        /// <summary>
        /// Binds _listModel to the grid, then sets headers, widths, formats and alignment for the
        /// named columns, and orders them. Column generation is switched on only while the
        /// DataSource is assigned. It is then switched off, so the column set comes from the
        /// HRPhoneBlackInfo properties.
        /// </summary>
        private void FillData() {
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.AutoGenerateColumns = true; //#PGDataGridViewBoundSetting
            List<HRPhoneBlackInfo> listModel = new List<HRPhoneBlackInfo>();
            // The grid is bound to an empty collection first, and then to the current page list.
            this.htDataGridView1.DataSource = new BindingCollection<HRPhoneBlackInfo>(listModel);
            this.htDataGridView1.DataSource = new BindingCollection<HRPhoneBlackInfo>(this._listModel); //BindingCollection //#PGDataGridViewBoundSetting

            this.htDataGridView1.AutoGenerateColumns = false; //#PGDataGridViewBoundSetting

            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            // When the SysID column is visible, every generated column is hidden before the named
            // ones below are configured.
            if (this.htDataGridView1.Columns["SysID"].Visible) {
                //取消由数据库自动生成列的显示设定
                foreach (DataGridViewColumn dgvc in this.htDataGridView1.Columns) {
                    dgvc.Visible = false;
                }
            }

            // Each named column must exist among the generated ones. Columns[name] returns null
            // for an unknown name, and the property set on the next line would then throw.
            DataGridViewColumn column1 = this.htDataGridView1.Columns["Phone"];
            column1.HeaderText = "电话";
            column1.Width = 100;
            column1.ReadOnly = true;
            column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column2 = this.htDataGridView1.Columns["LinkInfo"];
            column2.HeaderText = "联系人";
            column2.Width = 100;
            column2.ReadOnly = true;
            column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column3 = this.htDataGridView1.Columns["Computer"];
            column3.HeaderText = "计算机";
            column3.Width = 120;
            column3.ReadOnly = true;
            column3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column4 = this.htDataGridView1.Columns["ComputerIP"];
            column4.HeaderText = "IP地址";
            column4.Width = 120;
            column4.ReadOnly = true;
            column4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            DataGridViewColumn column100 = this.htDataGridView1.Columns["CreateBy"];
            column100.HeaderText = "创建人";
            column100.Width = 140;
            column100.ReadOnly = true;
            column100.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column100.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column100.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column101 = this.htDataGridView1.Columns["CreateDay"];
            column101.HeaderText = "创建时间";
            column101.Width = 150;
            column101.ReadOnly = true;
            // Date columns show the full time to the second, while the date filter compares only
            // the day.
            column101.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column101.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column101.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column101.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column102 = this.htDataGridView1.Columns["ModifyBy"];
            column102.HeaderText = "修改人";
            column102.Width = 140;
            column102.ReadOnly = true;
            column102.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column102.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column102.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column103 = this.htDataGridView1.Columns["ModifyDay"];
            column103.HeaderText = "修改时间";
            column103.Width = 150;
            column103.ReadOnly = true;
            column103.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column103.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column103.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column103.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn column104 = this.htDataGridView1.Columns["Remark"];
            column104.HeaderText = "备注";
            column104.Width = 300;
            column104.ReadOnly = true;
            column104.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column104.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column104.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The names are passed in list order with display indexes 0, 1, 2 and so on, so Phone
            // gets 0 and Remark gets 9.
            var listField = new List<string>() {
                 "Phone"
                ,"CallTime"
                ,"LinkInfo"
                ,"Computer"
                ,"ComputerIP"
                ,"CreateBy"
                ,"CreateDay"
                ,"ModifyBy"
                ,"ModifyDay"
                ,"Remark"
            };
            int nIndex = 0;
            foreach (string strName in listField) {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strName, nIndex++);
            }

            this.htDataGridView1.EndInit();
        }

        private void NewData() {
            var frmModel = new HTFrmHRPhoneBlack01();
            frmModel._WinStatus = WinStatus.WinAdd;
            // The dialog gets this form's page list itself, not a copy.
            frmModel._listModel = this._listModel;

            if (frmModel.ShowDialog() == DialogResult.OK) {
                // On OK the new record is added to the in-memory page only. The total and page
                // count stay unchanged until the next query, and the grid reselects the new row by
                // SysID.
                this._listModel.Add(frmModel._model);
                this.FillData();
                this.PointToDataGrid(frmModel._model.SysID.ToString());
            }
        }

        private void ModifyData() {
            //初始化操作
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) {
                return;
            }
            // The currency manager for the bound collection gives the grid's current item. Count 0
            // means an empty page, so there is nothing to edit.
            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) {
                return;
            }
            HRPhoneBlackInfo model = (HRPhoneBlackInfo)bindingManagerBase.Current;

            var frmModel = new HTFrmHRPhoneBlack01();
            frmModel._WinStatus = WinStatus.WinModify;
            frmModel._listModel = this._listModel;
            // The dialog gets the grid's current item. After OK, the grid is rebound and that
            // record is reselected by its SysID.
            frmModel._model = model;

            if (frmModel.ShowDialog() == DialogResult.OK) {
                this.FillData();
                this.PointToDataGrid(model.SysID.ToString());
            }
        }

        private void DeleteData() {
            //初始化操作
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null) {
                return;
            }
            BindingManagerBase bindingManagerBase = this.BindingContext[this.htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) {
                return;
            }
            HRPhoneBlackInfo model = (HRPhoneBlackInfo)bindingManagerBase.Current;

            string strErr = "";
            strErr = "将要删除来电黑名单  " + model.Phone + " ，请确认！";
            // Cancel stops before anything is deleted. Only OK goes on to the BLL call.
            DialogResult dr = MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel) {
                return;
            }
            try {
                // A false result or an exception returns early, so the list and grid stay
                // unchanged and WriteMsg shows an error.
                if (!(this._BLLModel.Delete(model))) {
                    this.WriteMsg(strErr, true);
                    return;
                }
            } catch (Exception err) {
                strErr = err.Message;
                this.WriteMsg(strErr, true);
                return;
            }
            // The record is removed only from the current page list. Page counts are not
            // recomputed until the next query.
            this._listModel.Remove(model);

            this.FillData();

            this.WriteMsg("删除成功！", false);
        }

        private void ExportData() {
            this.htDataGridView1.Export();
        }

        /// <summary>
        /// Overrides the base refresh, then reruns the current filters and tries to reselect the
        /// row that was current.
        /// </summary>
        public override void RefreshWin() {
            base.RefreshWin();
            this.RefreshData();
        }

        private void RefreshData(string strDataGridValue = "") {
            //定位记录
            string strSysID = ""; //刷新后定位数据的主键值SysID
            // An explicit SysID takes precedence over the grid's current row. With neither, an
            // empty string is passed on.
            if (strDataGridValue != "") {
                strSysID = strDataGridValue;
            } else if (this.htDataGridView1.CurrentRow != null) {
                //获取网格界面的当前行
                strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // Requerying always returns to page 1. The saved SysID is reselected only if that
            // record appears on the first page.
            this.QueryData();

            //定位数据
            this.PointToDataGrid(strSysID);
        }

        /// <summary>
        /// Scans the bound rows in order and moves the currency manager to the first row whose
        /// SysID matches. With no match, the position is left as it was.
        /// </summary>
        private void PointToDataGrid(string strSysID) {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++) {
                // Convert.ToString turns a null cell value into an empty string, so the comparison
                // does not throw on null.
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID) {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #region 界面事件处理

        private void htButtonNormalQuery_Click(object sender, EventArgs e) {
            this.QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e) {
            this.ExportData();
        }

        private void htButtonNormalNew_Click(object sender, EventArgs e) {
            this.NewData();
        }

        private void htButtonNormalModify_Click(object sender, EventArgs e) {
            this.ModifyData();
        }

        private void htButtonNormalDelete_Click(object sender, EventArgs e) {
            this.DeleteData();
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e) {
            // Double-click follows the Modify right: if OpenWin disabled that button, double-click
            // does nothing.
            if (this.htButtonNormalModify.Enabled) {
                this.ModifyData();
            }
        }

        #endregion
    }
}
