/*
 * Shows every card type in a read-only grid and runs query, add, modify, delete and sort through
 * modal dialogs and the BLLHRCardType layer. The constructor wires the buttons, then OpenWin logs
 * the opening, disables each button the operator lacks the right for, and runs the first query.
 * QueryData loads _listModel, and FillData rebinds the grid from that list and sets up its
 * columns. Add, modify, delete and sort change _listModel in memory and redraw with FillData
 * instead of querying again. PointToDataGrid then reselects a row by its SysID text.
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
    /// 卡片类型
    /// </summary>
    public partial class HTFrmHRCardType : HTBaseWin03
    {
        /// <summary>
        /// Handlers are attached before OpenWin runs, and OpenWin runs the first query, so the grid
        /// already holds data, or shows the query error, when the constructor returns.
        /// </summary>
        public HTFrmHRCardType()
        {
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            this.htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            this.htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);

            OpenWin();
        }

        #region 变量
        /// <summary>
        /// All 卡片类型, in ShowIndex order. The add and sort dialogs work on this same list.
        /// </summary>
        List<HRCardTypeInfo> _listModel = new List<HRCardTypeInfo>();
        BLLHRCardType _BLLModel = BLLHRCardType.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        #endregion

        #region 打开窗口
        /// <summary>
        /// 打开窗口
        /// </summary>
        void OpenWin()
        {
            string strLog = "进入窗口 ★卡片类型";
            _BLLLog.Add(strLog, HTLogType.打开窗口, "");

            // Each button is checked on its own against a code made of "HTFrmHRCardType_" plus the
            // action. A false result disables only that button, and a true result leaves the
            // designer's Enabled state as it is.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardType_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardType_New") == false)
            {
                this.htButtonNormalNew.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardType_Modify") == false)
            {
                this.htButtonNormalModify.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardType_Delete") == false)
            {
                this.htButtonNormalDelete.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHRCardType_Sort") == false)
            {
                this.htButtonNormalSort.Enabled = false;
            }

            // The first load runs even when the Query right is missing; only the button is
            // disabled.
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
            // Clears the status text so an earlier error or success message does not stay on
            // screen.
            WriteMsg("");
            try
            {
                // If this throws, _listModel keeps its previous contents and FillData is skipped,
                // so the grid keeps showing the old rows under the error text.
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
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
            htDataGridView1.BeginInit();
            #region /* 绑定数据 */
            // Each call wraps _listModel in a new BindingCollection, so items added, removed or
            // reordered directly on the list show up. The empty binding first clears the old rows.
            htDataGridView1.DataSource = new BindingCollection<HRCardTypeInfo>(new List<HRCardTypeInfo>());
            htDataGridView1.DataSource = new BindingCollection<HRCardTypeInfo>(_listModel);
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
            // Full-row single selection keeps one current row, and that row is the bmb.Current
            // that ModifyData and DeleteData act on.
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
            // Each name must match a column generated from HRCardTypeInfo. The string indexer
            // returns null for an unknown name, and the property sets below would then throw.
            DataGridViewColumn CardTypeName_Col = htDataGridView1.Columns["CardTypeName"];
            DataGridViewColumn InDeposit_Col = htDataGridView1.Columns["InDeposit"];
            DataGridViewColumn OutDeposit_Col = htDataGridView1.Columns["OutDeposit"];
            DataGridViewColumn CreateBy_Col = htDataGridView1.Columns["CreateBy"];
            DataGridViewColumn CreateDay_Col = htDataGridView1.Columns["CreateDay"];
            DataGridViewColumn ModifyBy_Col = htDataGridView1.Columns["ModifyBy"];
            DataGridViewColumn ModifyDay_Col = htDataGridView1.Columns["ModifyDay"];
            DataGridViewColumn Remark_Col = htDataGridView1.Columns["Remark"];

            CardTypeName_Col.HeaderText = "卡片类型";
            CardTypeName_Col.Width = 150;
            CardTypeName_Col.ReadOnly = true;
            CardTypeName_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CardTypeName_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            InDeposit_Col.HeaderText = "收工本费";
            InDeposit_Col.Width = 100;
            InDeposit_Col.ReadOnly = true;
            // Two fixed decimals, e.g. a deposit of 12.5 shows as 12.50 and 3 as 3.00.
            InDeposit_Col.DefaultCellStyle.Format = "0.00";
            InDeposit_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            InDeposit_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            OutDeposit_Col.HeaderText = "退工本费";
            OutDeposit_Col.Width = 100;
            OutDeposit_Col.ReadOnly = true;
            OutDeposit_Col.DefaultCellStyle.Format = "0.00";
            OutDeposit_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            OutDeposit_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            CreateBy_Col.HeaderText = "创建人";
            CreateBy_Col.Width = 140;
            CreateBy_Col.ReadOnly = true;
            CreateBy_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            CreateDay_Col.HeaderText = "创建时间";
            CreateDay_Col.Width = 150;
            CreateDay_Col.ReadOnly = true;
            // Shows the full timestamp on a 24-hour clock with seconds.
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
            // List position becomes display position: CardTypeName gets index 0, InDeposit 1, and
            // so on up to Remark at 7. Columns not listed here stay hidden.
            List<string> listFieldName = new List<string>();
            listFieldName.Add("CardTypeName");
            listFieldName.Add("InDeposit");
            listFieldName.Add("OutDeposit");
            listFieldName.Add("CreateBy");
            listFieldName.Add("CreateDay");
            listFieldName.Add("ModifyBy");
            listFieldName.Add("ModifyDay");
            listFieldName.Add("Remark");
            int nColIndex = 0;
            foreach (string strFieldName in listFieldName)
            {
                // Post-increment passes 0 on the first pass, then 1, 2, and so on.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strFieldName, nColIndex++);
            }
            #endregion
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
            // A new dialog per call. It gets the same list object, so it can see the existing
            // entries.
            HTFrmHRCardType01 winAddEdit = new HTFrmHRCardType01();
            winAddEdit._WinStatus = WinStatus.Add;
            winAddEdit._listModel = this._listModel;
            // Any result other than OK leaves both the list and the grid unchanged.
            if (winAddEdit.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The saved entry joins the list without a new query.
            _listModel.Add(winAddEdit._model);
            // The rebuild puts the new row in the grid, and PointToDataGrid then moves the current
            // position onto it by SysID. If no row matches, the position is left where the rebind
            // put it.
            this.FillData();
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
            // No binding or no rows means there is nothing to edit.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // The form's BindingContext returns the same manager the grid uses for this
            // DataSource, so Current is the grid's current row.
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            HRCardTypeInfo model = (HRCardTypeInfo)bmb.Current;
            HTFrmHRCardType01 winAddEdit = new HTFrmHRCardType01();
            winAddEdit._WinStatus = WinStatus.Edit;
            winAddEdit._listModel = this._listModel;
            // The dialog changes this instance of _listModel in place.
            winAddEdit._model = model;
            if (winAddEdit.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // No new query: the redraw shows whatever the dialog changed on model, and the SysID
            // lookup keeps that row selected.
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
            HRCardTypeInfo model = (HRCardTypeInfo)bmb.Current;

            string strMsg = "将要删除卡片类型  " + model.CardTypeName + " ，请确认！";
            // Only an explicit Cancel result stops here.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // A false result and an exception both return before the list changes, so a row
                // whose delete failed stays in the grid.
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

            // Removed in memory only after the delete succeeds. No row is reselected afterwards,
            // so the position is wherever the rebind leaves it.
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
            HTFrmHRCardType02 winSort = new HTFrmHRCardType02();
            // The dialog saves the new order into this same list, so the grid is redrawn from it.
            winSort._listModel = this._listModel;
            if (winSort.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Redraws in the list's current order; no query is made.
            this.FillData();
            WriteMsg("排序成功！");
        }
        #endregion

        #region 刷新窗口
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then data is reloaded with the current row kept.
            base.RefreshWin();
            this.RefreshData();
        }

        /// <summary>
        /// 刷新数据,默认定位到当前行
        /// </summary>
        private void RefreshData()
        {
            // The SysID is captured before QueryData replaces _listModel, because the old row
            // objects are gone afterwards. It stays empty when there is no current row.
            string strSysID = "";
            if (this.htDataGridView1.CurrentRow != null)
            {
                strSysID = Convert.ToString(this.htDataGridView1.CurrentRow.Cells["SysID"].Value);
            }
            // If the query fails, the old list and grid remain, and the lookup below runs over
            // those old rows.
            this.QueryData();
            this.PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 定位数据点
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Linear scan comparing SysID as text, e.g. a SysID of 42 matches "42". Row indexes
            // equal binding positions here because AllowUserToAddRows is false, so there is no
            // extra new-row line.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the binding Position, not the grid selection, also moves CurrentRow
                    // and bmb.Current. Only the first match is used.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Unlike RefreshWin, the Query button reloads without restoring the selected row.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        /// <summary>
        /// Buttons disabled in OpenWin raise no Click, so these handlers run only for permitted
        /// actions.
        /// </summary>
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
        #endregion
        #endregion
    }
}
