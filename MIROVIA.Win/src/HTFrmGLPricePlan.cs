/*
 * Manages price plans and their details in two linked grids. The upper grid lists every plan, and
 * the lower grid lists the details of whichever plan is current in the upper grid. The constructor
 * wires the buttons and the upper grid's current-cell event, then OpenWin disables the buttons the
 * operator has no right to and loads the plans. Each time the current plan row changes,
 * _modelPricePlan is reset and ChgPricePlan reads that plan's details into _listDetail and redraws
 * the lower grid. The add, edit and sort dialogs receive the form's own list objects, so after
 * they return OK the grids are redrawn from those lists, while adding a detail triggers a fresh
 * read of the plan's details.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 价格方案
    /// </summary>
    public partial class HTFrmGLPricePlan : HTBaseWin03
    {
        /// <summary>
        /// Order matters here: InitializeComponent must create the grids and buttons before
        /// handlers are attached, and OpenWin runs last so every handler is in place when data is
        /// first bound.
        /// </summary>
        public HTFrmGLPricePlan()
        {
            InitializeComponent();

            // Each button calls one private method. The permission checks in OpenWin may later
            // disable some buttons, but their handlers stay attached.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            this.htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            this.htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            this.htButtonNormalDetailNew.Click += new EventHandler(htButtonNormalDetailNew_Click);
            this.htButtonNormalDetailDelete.Click += new EventHandler(htButtonNormalDetailDelete_Click);
            this.htButtonNormalDetailSort.Click += new EventHandler(htButtonNormalDetailSort_Click);
            // Hooked before OpenWin, so binding the plans already shows the first plan's details.
            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            OpenWin();
        }

        #region 变量
        /// <summary>
        /// All 价格方案, in ShowIndex order. The add and sort dialogs work on this same list.
        /// </summary>
        List<GLPricePlanInfo> _listModel = new List<GLPricePlanInfo>();
        /// <summary>
        /// Shared business-layer object obtained through GetInstance, used to load all plans and to
        /// delete one.
        /// </summary>
        BLLGLPricePlan _BLLModel = BLLGLPricePlan.GetInstance();
        /// <summary>
        /// Used here only to record that the window was opened.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the per-function permission checks for the logged-in operator in OpenWin.
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// 当前价格方案
        /// </summary>
        GLPricePlanInfo _modelPricePlan = null;
        /// <summary>
        /// The details of the current plan (time section, price, discount), in ShowIndex order.
        /// </summary>
        List<GLPricePlanDetailInfo> _listDetail = new List<GLPricePlanDetailInfo>();
        /// <summary>
        /// Reads the details of one plan by its SysID and deletes single details.
        /// </summary>
        BLLGLPricePlanDetail _BLLDetail = BLLGLPricePlanDetail.GetInstance();
        #endregion

        #region 打开窗口
        /// <summary>
        /// 打开窗口
        /// </summary>
        void OpenWin()
        {
            string strLog = "进入窗口 ★价格方案";
            // The open is logged before the permission checks, so it is recorded even when every
            // button ends up disabled.
            _BLLLog.Add(strLog, HTLogType.打开窗口, "");

            // Each check passes the operator's ID and a function key. A false result only disables
            // the matching button, and nothing in this form enables a button again. The Query
            // check does not stop the QueryData call below, so the plans are still loaded for an
            // operator who lacks the query right.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_New") == false)
            {
                this.htButtonNormalNew.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_Modify") == false)
            {
                this.htButtonNormalModify.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_Delete") == false)
            {
                this.htButtonNormalDelete.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_Sort") == false)
            {
                this.htButtonNormalSort.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_DetailNew") == false)
            {
                this.htButtonNormalDetailNew.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_DetailDelete") == false)
            {
                this.htButtonNormalDetailDelete.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmGLPricePlan_DetailSort") == false)
            {
                this.htButtonNormalDetailSort.Enabled = false;
            }

            QueryData();
            // Binding the plans shows the current plan's details; with no plan the detail grid
            // is filled here, empty.
            ChgPricePlan();
        }
        #endregion

        #region 业务逻辑

        #region 查询
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message, so a failure below is the only message shown.
            WriteMsg("");
            try
            {
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                // The exception is thrown before the assignment, so _listModel keeps its previous
                // list and the grid is not refilled. The grid therefore keeps showing what was
                // bound before.
                WriteMsg(ex.Message, true);
                return;
            }
            FillData();
        }
        #endregion

        #region 填充
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup that follows.
            htDataGridView1.BeginInit();
            #region /* 绑定数据 */
            // Each assignment wraps a list in a new BindingCollection. Rebinding can move the
            // current cell, which runs htDataGridView1_CurrentCellChanged and reloads the details
            // of the plan that becomes current.
            htDataGridView1.DataSource = new BindingCollection<GLPricePlanInfo>(new List<GLPricePlanInfo>());
            htDataGridView1.DataSource = new BindingCollection<GLPricePlanInfo>(_listModel);
            #endregion
            #region /* 表属性 */
            htDataGridView1.AutoGenerateColumns = false;
            // With no new-row placeholder, row indexes equal positions in the bound list, and
            // PointToDataGrid relies on this.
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
            // Full-row, single selection keeps exactly one current plan, which feeds the detail
            // grid and the Modify and Delete actions.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // A visible SysID column means the columns were just generated from the bound type:
            // all are hidden, and the ones named below are shown in their place by
            // PelraRiaCommon.ChangeColumnDisplayIndex.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            #endregion
            #region /* 列格式 */
            // Columns are looked up by the property names of GLPricePlanInfo that the grid
            // generated them from.
            DataGridViewColumn PricePlanName_Col = htDataGridView1.Columns["PricePlanName"];
            DataGridViewColumn CreateBy_Col = htDataGridView1.Columns["CreateBy"];
            DataGridViewColumn CreateDay_Col = htDataGridView1.Columns["CreateDay"];
            DataGridViewColumn ModifyBy_Col = htDataGridView1.Columns["ModifyBy"];
            DataGridViewColumn ModifyDay_Col = htDataGridView1.Columns["ModifyDay"];
            DataGridViewColumn Remark_Col = htDataGridView1.Columns["Remark"];

            PricePlanName_Col.HeaderText = "价格方案";
            PricePlanName_Col.Width = 150;
            PricePlanName_Col.ReadOnly = true;
            PricePlanName_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            PricePlanName_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            CreateBy_Col.HeaderText = "创建人";
            CreateBy_Col.Width = 140;
            CreateBy_Col.ReadOnly = true;
            CreateBy_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            CreateDay_Col.HeaderText = "创建时间";
            CreateDay_Col.Width = 150;
            CreateDay_Col.ReadOnly = true;
            // Both date columns use a 24-hour format with seconds.
            CreateDay_Col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            CreateDay_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CreateDay_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            ModifyBy_Col.HeaderText = "修改人";
            ModifyBy_Col.Width = 140;
            ModifyBy_Col.ReadOnly = true;
            ModifyBy_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ModifyBy_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ModifyDay_Col.HeaderText = "修改时间";
            ModifyDay_Col.Width = 150;
            ModifyDay_Col.ReadOnly = true;
            ModifyDay_Col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            ModifyDay_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ModifyDay_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            Remark_Col.HeaderText = "备注";
            Remark_Col.Width = 300;
            Remark_Col.ReadOnly = true;
            Remark_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Remark_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            #endregion
            #region /* 调整位置*/
            // Display positions follow the order of this list. Because nColIndex post-increments,
            // PricePlanName goes to position 0, CreateBy to 1, and Remark to 5.
            List<string> listFieldName = new List<string>();
            listFieldName.Add("PricePlanName");
            listFieldName.Add("CreateBy");
            listFieldName.Add("CreateDay");
            listFieldName.Add("ModifyBy");
            listFieldName.Add("ModifyDay");
            listFieldName.Add("Remark");
            int nColIndex = 0;
            foreach (string strFieldName in listFieldName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strFieldName, nColIndex++);
            }
            #endregion
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 填充价格方案明细
        /// </summary>
        private void FillDataDetail()
        {
            // Repeats the steps of FillData for the detail grid and _listDetail. Rebinding this
            // grid does not touch the plan grid or _modelPricePlan.
            htDataGridView2.BeginInit();
            #region /* 绑定数据 */
            // This grid has no current-cell handler, so rebinding it starts no further reads.
            htDataGridView2.DataSource = new BindingCollection<GLPricePlanDetailInfo>(new List<GLPricePlanDetailInfo>());
            htDataGridView2.DataSource = new BindingCollection<GLPricePlanDetailInfo>(_listDetail);
            #endregion
            #region /* 表属性 */
            htDataGridView2.AutoGenerateColumns = false;
            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Full-row, single selection gives DeleteDetail exactly one current detail.
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;
            htDataGridView2.ColumnHeadersHeight = 28;

            // A visible SysID column means the columns were just generated from the bound type:
            // all are hidden, and the ones named below are shown in their place by
            // PelraRiaCommon.ChangeColumnDisplayIndex.
            if (htDataGridView2.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView2.Columns)
                {
                    col.Visible = false;
                }
            }
            #endregion
            #region /* 列格式 */
            // Columns are looked up by the property names of GLPricePlanDetailInfo.
            DataGridViewColumn TimeSectionName_Col = htDataGridView2.Columns["TimeSectionName"];
            DataGridViewColumn PriceName_Col = htDataGridView2.Columns["PriceName"];
            DataGridViewColumn Discount_Col = htDataGridView2.Columns["Discount"];
            DataGridViewColumn CreateBy_Col = htDataGridView2.Columns["CreateBy"];
            DataGridViewColumn CreateDay_Col = htDataGridView2.Columns["CreateDay"];

            TimeSectionName_Col.HeaderText = "时段名称";
            TimeSectionName_Col.Width = 150;
            TimeSectionName_Col.ReadOnly = true;
            TimeSectionName_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            TimeSectionName_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            PriceName_Col.HeaderText = "价格名称";
            PriceName_Col.Width = 150;
            PriceName_Col.ReadOnly = true;
            PriceName_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            PriceName_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            Discount_Col.HeaderText = "折扣";
            Discount_Col.Width = 80;
            Discount_Col.ReadOnly = true;
            // Discount is right-aligned in both the header and the cells, unlike the text columns.
            Discount_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            Discount_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            CreateBy_Col.HeaderText = "创建人";
            CreateBy_Col.Width = 140;
            CreateBy_Col.ReadOnly = true;
            CreateBy_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            CreateDay_Col.HeaderText = "创建时间";
            CreateDay_Col.Width = 150;
            CreateDay_Col.ReadOnly = true;
            CreateDay_Col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            CreateDay_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CreateDay_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            #endregion
            #region /* 调整位置*/
            // As in FillData, positions follow list order: TimeSectionName goes to 0, PriceName to
            // 1, and so on up to CreateDay at 4.
            List<string> listFieldName = new List<string>();
            listFieldName.Add("TimeSectionName");
            listFieldName.Add("PriceName");
            listFieldName.Add("Discount");
            listFieldName.Add("CreateBy");
            listFieldName.Add("CreateDay");
            int nColIndex = 0;
            foreach (string strFieldName in listFieldName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView2, strFieldName, nColIndex++);
            }
            #endregion
            htDataGridView2.EndInit();
        }
        #endregion

        #region 价格方案改变
        /// <summary>
        /// 价格方案改变
        /// </summary>
        private void ChgPricePlan()
        {
            // A fresh empty list is set first, so with no current plan the detail grid ends up
            // empty instead of showing the previous plan's rows.
            _listDetail = new List<GLPricePlanDetailInfo>();
            if (_modelPricePlan != null)
            {
                // Details are read by the plan's SysID. The returned list replaces _listDetail, so
                // a list handed out earlier is no longer the one bound to the grid.
                _listDetail = _BLLDetail.GetModelByType(_modelPricePlan.SysID);
            }
            FillDataDetail();
        }
        #endregion

        #region 增加数据
        /// <summary>
        /// 增加数据
        /// </summary>
        private void NewData()
        {
            WriteMsg("");
            // The dialog opens in Add mode and is handed the form's list itself, not a copy. On OK
            // it exposes the saved entry as _model.
            HTFrmGLPricePlan01 winAddEdit = new HTFrmGLPricePlan01();
            winAddEdit._WinStatus = WinStatus.Add;
            winAddEdit._listModel = this._listModel;
            // Cancel leaves both the list and the grid unchanged.
            if (winAddEdit.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The saved entry joins the list without a new query.
            _listModel.Add(winAddEdit._model);
            this.FillData();
            // Reselects the new plan by its SysID. Moving the position raises the current-cell
            // change, which loads that plan's details.
            this.PointToDataGrid(winAddEdit._model.SysID.ToString());
        }
        #endregion

        #region 修改数据
        /// <summary>
        /// 修改数据
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("");
            // With no binding or no rows there is nothing to edit, so the method returns silently.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // The form's BindingContext manager for the bound collection supplies the object
            // behind the current row.
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            GLPricePlanInfo model = (GLPricePlanInfo)bmb.Current;
            HTFrmGLPricePlan01 winAddEdit = new HTFrmGLPricePlan01();
            winAddEdit._WinStatus = WinStatus.Edit;
            winAddEdit._listModel = this._listModel;
            // The dialog changes this instance of _listModel in place.
            winAddEdit._model = model;
            if (winAddEdit.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The grid is redrawn from the list so the edited values show. The edited plan is then
            // selected again, because rebinding can move the current row.
            this.FillData();
            this.PointToDataGrid(model.SysID.ToString());
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("");
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            // The plan object taken here is the same instance held in _listModel, so Remove below
            // can find it.
            GLPricePlanInfo model = (GLPricePlanInfo)bmb.Current;

            string strMsg = "将要删除价格方案  " + model.PricePlanName + " ，请确认！";
            // Only Cancel aborts; OK goes on to the delete.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // Both a false result and an exception return before the list is touched, so the
                // list and grid still hold the plan whenever the store call did not report
                // success.
                if (_BLLModel.Delete(model) == false)
                {
                    WriteMsg("删除失败！", true);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }

            // The plan is removed from the in-memory list instead of querying again. The plan that
            // becomes current after the redraw is whichever one the new binding selects, and that
            // selection reloads the detail grid.
            this._listModel.Remove(model);
            this.FillData();
            WriteMsg("删除成功！");
        }
        #endregion

        #region 排序
        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("");
            // No current-plan check is needed, because the dialog orders the whole plan list.
            HTFrmGLPricePlan02 winSort = new HTFrmGLPricePlan02();
            // The dialog saves the new order into this same list, so the grid is redrawn from it.
            winSort._listModel = this._listModel;
            // After OK the grid is redrawn without a new read, relying on the dialog having
            // reordered _listModel.
            if (winSort.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.FillData();
            WriteMsg("排序成功！");
        }
        #endregion

        #region 增加明细
        /// <summary>
        /// 增加价格方案明细
        /// </summary>
        private void NewDetail()
        {
            WriteMsg("");
            // Details can only be added to a current plan; with none, the button does nothing.
            if (_modelPricePlan == null)
            {
                return;
            }
            HTFrmGLPricePlanDetail01 winAdd = new HTFrmGLPricePlanDetail01();
            winAdd._modelType = _modelPricePlan;
            // The dialog receives the current detail list object and the plan the new detail
            // belongs to.
            winAdd._listModel = _listDetail;
            if (winAdd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The plan's details are read again after a save.
            ChgPricePlan();
        }
        #endregion

        #region 删除明细
        /// <summary>
        /// 删除价格方案明细
        /// </summary>
        private void DeleteDetail()
        {
            WriteMsg("");
            // The same guards as in DeleteData, applied to the detail grid.
            if (this.htDataGridView2.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView2.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            // This is the same instance held in _listDetail, so Remove below can find it.
            GLPricePlanDetailInfo model = (GLPricePlanDetailInfo)bmb.Current;

            // The confirmation names the detail by its time section and price joined with a dash.
            string strMsg = "将要删除价格方案明细  " + model.TimeSectionName + "-" + model.PriceName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // A false result or an exception stops before the detail list is touched.
                if (_BLLDetail.Delete(model) == false)
                {
                    WriteMsg("删除失败！", true);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }

            // Only the detail list and grid change. The current plan and the plan grid stay as
            // they are.
            this._listDetail.Remove(model);
            this.FillDataDetail();
            WriteMsg("删除成功！");
        }
        #endregion

        #region 明细排序
        /// <summary>
        /// 价格方案明细排序
        /// </summary>
        private void SortDetail()
        {
            WriteMsg("");
            // Sorting needs a current plan whose details are shown.
            if (_modelPricePlan == null)
            {
                return;
            }
            HTFrmGLPricePlanDetail02 winSort = new HTFrmGLPricePlanDetail02();
            // The dialog reorders the same list object that the detail grid is built from, so
            // after OK the grid is redrawn from it without a new read.
            winSort._listModel = this._listDetail;
            if (winSort.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.FillDataDetail();
            WriteMsg("排序成功！");
        }
        #endregion

        #region 刷新窗口
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the plans are reloaded with the current row kept.
            base.RefreshWin();
            this.RefreshData();
        }

        /// <summary>
        /// 刷新数据,默认定位到当前行
        /// </summary>
        private void RefreshData()
        {
            // The SysID of the current row is captured before QueryData replaces _listModel, so
            // the same plan can be found again after the reload.
            string strSysID = "";
            if (this.htDataGridView1.CurrentRow != null)
            {
                strSysID = Convert.ToString(this.htDataGridView1.CurrentRow.Cells["SysID"].Value);
            }
            // If QueryData fails, the grid is not rebound and PointToDataGrid searches the rows
            // already shown.
            this.QueryData();
            this.PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位数据点
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Performs a linear scan that compares SysID cells as strings; for example, a plan
            // whose SysID is 42 matches the argument "42". If no row matches, the loop ends and
            // the position is left where binding put it.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The row index is used directly as the binding position, which holds because
                    // the grid shows the bound list in order with no new-row placeholder.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Reloads the plans but, unlike RefreshData, does not select the previous plan again.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            this.NewData();
        }

        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            this.ModifyData();
        }

        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            this.DeleteData();
        }

        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            this.SortData();
        }

        private void htButtonNormalDetailNew_Click(object sender, EventArgs e)
        {
            this.NewDetail();
        }

        private void htButtonNormalDetailDelete_Click(object sender, EventArgs e)
        {
            this.DeleteDetail();
        }

        private void htButtonNormalDetailSort_Click(object sender, EventArgs e)
        {
            this.SortDetail();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Before the first binding there is no data source, so there is no binding manager to
            // ask.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            // With no plans left, no plan is current and its details are cleared. While the grid is
            // rebound after a delete, the old binding can point past the end of the shortened list;
            // the binding that follows brings the current plan.
            _modelPricePlan = null;
            if (bmb.Position >= 0 && bmb.Position < bmb.Count)
            {
                _modelPricePlan = (GLPricePlanInfo)bmb.Current;
            }
            // Runs on every current-cell change, including moves between cells of the same row, so
            // the details are read again in those cases too.
            ChgPricePlan();
        }
        #endregion
        #endregion
    }
}
