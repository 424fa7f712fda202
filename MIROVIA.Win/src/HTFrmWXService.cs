/*
 * Shows the WeChat service accounts as WXServiceInfo rows in a grid and lets the operator query,
 * add, edit, delete, reorder and activate them. The constructor attaches the button handlers and
 * calls OpenWin, which logs the entry, disables buttons the operator has no right to, and loads
 * the list. Every action works on the one shared _listModel: QueryData replaces it from
 * BLLWXService, the add, edit and sort dialogs receive the same reference, and delete and activate
 * change it in place. After each change FillData rebinds the grid to the list, and PointToDataGrid
 * moves the selection back to a row by its SysID.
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
    /// 微信号
    /// </summary>
    public partial class HTFrmWXService : HTBaseWin03
    {
        public HTFrmWXService()
        {
            // Must run first, because it creates the buttons and grid that the next lines and
            // OpenWin use.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            this.htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            this.htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            this.htButtonNormalSetActive.Click += new EventHandler(htButtonNormalSetActive_Click);

            // Runs inside the constructor, so the first query and any error message happen before
            // the form is shown.
            OpenWin();
        }

        #region 变量
        /// <summary>
        /// All 微信号, in ShowIndex order. The add and sort dialogs work on this same list.
        /// </summary>
        List<WXServiceInfo> _listModel = new List<WXServiceInfo>();
        BLLWXService _BLLModel = BLLWXService.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Answers the per-function permission checks in OpenWin for the operator in
        /// HTGlobalInfo.gsOprtSysID.
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        #endregion

        #region 打开窗口
        /// <summary>
        /// 打开窗口
        /// </summary>
        void OpenWin()
        {
            string strLog = "进入窗口 ★微信号";
            // The entry is logged before any permission check, so an operator with no rights still
            // leaves a log record.
            _BLLLog.Add(strLog, HTLogType.打开窗口, "");

            // Each check disables one button only. The action methods below do no check of their
            // own, so a disabled button is what keeps an action from running.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXService_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXService_New") == false)
            {
                this.htButtonNormalNew.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXService_Modify") == false)
            {
                this.htButtonNormalModify.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXService_Delete") == false)
            {
                this.htButtonNormalDelete.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXService_Sort") == false)
            {
                this.htButtonNormalSort.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmWXService_SetActive") == false)
            {
                this.htButtonNormalSetActive.Enabled = false;
            }

            // The list loads even when the query right is denied, because that check only disables
            // the query button.
            QueryData();
        }
        #endregion

        #region 业务逻辑

        #region 查询
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any message from an earlier action, so an old error does not stay on screen
            // after a good query.
            WriteMsg("");
            try
            {
                // The field gets a new list object here. Dialogs opened later are handed this new
                // reference.
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                // Returning before FillData leaves both _listModel and the grid as they were
                // before the failed query.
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
            htDataGridView1.BeginInit();
            #region /* 绑定数据 */
            // Binding an empty collection first makes the next line a real change of DataSource,
            // even when _listModel is the same object as in the last binding.
            htDataGridView1.DataSource = new BindingCollection<WXServiceInfo>(new List<WXServiceInfo>());
            htDataGridView1.DataSource = new BindingCollection<WXServiceInfo>(_listModel);
            #endregion
            #region /* 表属性 */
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
            // These lookups use WXServiceInfo property names, so each name here and "SysID" above
            // must match a column produced by the binding.
            DataGridViewColumn WXNo_Col = htDataGridView1.Columns["WXNo"];
            DataGridViewColumn WXName_Col = htDataGridView1.Columns["WXName"];
            DataGridViewColumn WXID_Col = htDataGridView1.Columns["WXID"];
            DataGridViewColumn AppID_Col = htDataGridView1.Columns["AppID"];
            DataGridViewColumn IsActive_Col = htDataGridView1.Columns["IsActive"];
            DataGridViewColumn CreateBy_Col = htDataGridView1.Columns["CreateBy"];
            DataGridViewColumn CreateDay_Col = htDataGridView1.Columns["CreateDay"];
            DataGridViewColumn ModifyBy_Col = htDataGridView1.Columns["ModifyBy"];
            DataGridViewColumn ModifyDay_Col = htDataGridView1.Columns["ModifyDay"];
            DataGridViewColumn Remark_Col = htDataGridView1.Columns["Remark"];

            WXNo_Col.HeaderText = "微信号";
            WXNo_Col.Width = 120;
            WXNo_Col.ReadOnly = true;
            WXNo_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            WXNo_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            WXName_Col.HeaderText = "名称";
            WXName_Col.Width = 150;
            WXName_Col.ReadOnly = true;
            WXName_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            WXName_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            WXID_Col.HeaderText = "原始ID";
            WXID_Col.Width = 150;
            WXID_Col.ReadOnly = true;
            WXID_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            WXID_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            AppID_Col.HeaderText = "AppID";
            AppID_Col.Width = 150;
            AppID_Col.ReadOnly = true;
            AppID_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            AppID_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            IsActive_Col.HeaderText = "激活";
            IsActive_Col.Width = 60;
            IsActive_Col.ReadOnly = true;
            IsActive_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            IsActive_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            CreateBy_Col.HeaderText = "创建人";
            CreateBy_Col.Width = 140;
            CreateBy_Col.ReadOnly = true;
            CreateBy_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            CreateDay_Col.HeaderText = "创建时间";
            CreateDay_Col.Width = 150;
            CreateDay_Col.ReadOnly = true;
            // HH gives a 24-hour clock, so 2:05 p.m. shows as 14:05:00.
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
            // The order of this list is the left-to-right order of the visible columns.
            List<string> listFieldName = new List<string>();
            listFieldName.Add("WXNo");
            listFieldName.Add("WXName");
            listFieldName.Add("WXID");
            listFieldName.Add("AppID");
            listFieldName.Add("IsActive");
            listFieldName.Add("CreateBy");
            listFieldName.Add("CreateDay");
            listFieldName.Add("ModifyBy");
            listFieldName.Add("ModifyDay");
            listFieldName.Add("Remark");
            int nColIndex = 0;
            foreach (string strFieldName in listFieldName)
            {
                // The post-increment passes the current index and then advances it, so WXNo gets
                // 0, WXName 1, and so on up to Remark at 9.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strFieldName, nColIndex++);
            }
            #endregion
            // Closes the BeginInit at the start of this method, so the grid applies all the
            // settings above at once.
            htDataGridView1.EndInit();
        }
        #endregion

        #region 增加数据
        /// <summary>
        /// 增加数据
        /// </summary>
        private void NewData()
        {
            WriteMsg("");
            HTFrmWXService01 winAddEdit = new HTFrmWXService01();
            // Add mode with no _model set. The dialog is expected to fill _model before it returns
            // OK.
            winAddEdit._WinStatus = WinStatus.WinAdd;
            winAddEdit._listModel = this._listModel;
            // Any result other than OK, including closing the dialog, leaves the list and the grid
            // untouched.
            if (winAddEdit.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The saved entry joins the list without a new query.
            _listModel.Add(winAddEdit._model);
            this.FillData();
            // Reselects the new row by the SysID found on the returned model.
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
            // The source is null when no query has succeeded yet, for example when the first query
            // in OpenWin threw.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // The binding manager of the grid's source gives the selected record. A Count of 0
            // means the bound list is empty, so there is nothing to edit.
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            WXServiceInfo model = (WXServiceInfo)bmb.Current;
            HTFrmWXService01 winAddEdit = new HTFrmWXService01();
            winAddEdit._WinStatus = WinStatus.WinModi;
            winAddEdit._listModel = this._listModel;
            // The dialog changes this instance of _listModel in place.
            winAddEdit._model = model;
            if (winAddEdit.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Only redraws from the list. The store is not queried again, so the grid shows the
            // object as the dialog left it.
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
            WXServiceInfo model = (WXServiceInfo)bmb.Current;

            // The message names the account by WXName. Closing the box also returns Cancel, which
            // ends the method.
            string strMsg = "将要删除微信号  " + model.WXName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // A false result and an exception both return before the list changes, so the
                // local list still holds the record the store kept.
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

            // The record is removed locally rather than by a new query. No row is reselected
            // afterwards.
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
            // The sort dialog gets only the list, with no current row, because it reorders all the
            // records.
            HTFrmWXService02 winSort = new HTFrmWXService02();
            // The dialog saves the new order into this same list, so the grid is redrawn from it.
            winSort._listModel = this._listModel;
            if (winSort.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Redraws from the list the dialog was given, so the grid shows the saved order
            // without a new query.
            this.FillData();
            WriteMsg("排序成功！");
        }
        #endregion

        #region 激活
        /// <summary>
        /// 激活微信号
        /// </summary>
        private void SetActive()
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
            WXServiceInfo model = (WXServiceInfo)bmb.Current;

            try
            {
                // ModifyBy is set on the object before the call so the store can record who
                // activated it. If the call throws, the object still carries the new value.
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _BLLModel.SetActive(model);
                // Runs only when SetActive did not throw. A failure in either call skips the flag
                // update below.
                BLLDB.GetInstance().InitWXParam();
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }

            // The store leaves only this account active, and the session (HTGlobalInfo.gsWeiXinService)
            // now uses it, as after a login.
            foreach (WXServiceInfo modelService in _listModel)
            {
                modelService.IsActive = false;
            }
            model.IsActive = true;
            this.FillData();
            this.PointToDataGrid(model.SysID.ToString());
            WriteMsg("激活成功！");
        }
        #endregion

        #region 刷新窗口
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the list is queried again with the selection kept.
            base.RefreshWin();
            this.RefreshData();
        }

        /// <summary>
        /// 刷新数据,默认定位到当前行
        /// </summary>
        private void RefreshData()
        {
            string strSysID = "";
            if (this.htDataGridView1.CurrentRow != null)
            {
                // Read before QueryData, because rebinding the grid resets its current row. The
                // value is an empty string when no row is current, for example in an empty grid.
                strSysID = Convert.ToString(this.htDataGridView1.CurrentRow.Cells["SysID"].Value);
            }
            this.QueryData();
            this.PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位数据点
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan that compares SysID values as strings. The first match wins, and when
            // nothing matches the position stays where the rebinding left it.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position also moves the grid's current row, so
                    // ModifyData, DeleteData and SetActive act on this record next.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Each handler only forwards to its action. The query button re-queries without
        /// reselecting the current row, unlike RefreshData.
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

        private void htButtonNormalSetActive_Click(object sender, EventArgs e)
        {
            this.SetActive();
        }
        #endregion
        #endregion
    }
}
