/*
 * Keeps the fields of report sections: the left grid lists every section and the right grid lists
 * the fields of the section whose row is current. Opening the window logs entry, disables each
 * button whose right the operator lacks, loads all sections and binds them; a change of current
 * section stores it in _modelType and reloads _listModel through ChgType and FillData. Add and
 * modify open HTFrmRPSectionField01, and sort opens HTFrmRPSectionField02, each given the shared
 * lists; delete calls the business layer directly and edits _listModel in place. After a change,
 * the rows are rebound and the affected row is found again by its SysID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 段字段管理
    /// 功能：按单据段添加、修改、删除、排序字段
    /// </summary>
    public partial class HTFrmRPSectionField : HTBaseWin03
    {
        #region 成员变量

        /// <summary>
        /// Every section from the last successful QueryData; it is handed to the add and modify
        /// dialogs along with the field list.
        /// </summary>
        private List<RPSectionInfo> _listType = null;
        /// <summary>
        /// Section of the current row in the section grid, set only by
        /// htDataGridViewSection_CurrentCellChanged; NewData and SortData return early while it is
        /// still null, and ChgType reads its SysID.
        /// </summary>
        private RPSectionInfo _modelType = null;
        /// <summary>
        /// Fields of _modelType. This is null until a section becomes current.
        /// </summary>
        private List<RPSectionFieldInfo> _listModel = null;

        /// <summary>
        /// Business, log and operator-rights objects are fetched once per window through
        /// GetInstance and used by every data method below.
        /// </summary>
        private BLLRPSection _BLLType = BLLRPSection.GetInstance();
        private BLLRPSectionField _BLLModel = BLLRPSectionField.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion

        #region 构造方法

        public HTFrmRPSectionField()
        {
            // Must come first, since the event wiring below uses the buttons and grids that
            // InitializeComponent creates; before this call those fields are null.
            InitializeComponent();

            // 事件
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
            htDataGridViewSection.CurrentCellChanged += new EventHandler(htDataGridViewSection_CurrentCellChanged);

            // The section grid handler is attached before OpenWin binds it, so the first row's
            // fields are loaded by the CurrentCellChanged that the binding raises.
            InitWin(); // 窗口初始化
            // OpenWin runs last, after all handlers are attached, so the section binding it
            // triggers can reach the CurrentCellChanged handler.
            OpenWin(); // 打开时运行一次方法
        }

        #endregion

        #region 窗口初始化

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
        }

        /// <summary>
        /// 打开时运行一次方法
        /// </summary>
        private void OpenWin()
        {
            // 日志
            string msg = "进入窗口 ★段字段管理";
            // The entry is logged before the rights check, so an opening is logged even for an
            // operator whose buttons all end up disabled.
            _BLLLog.Add(msg, HTLogType.单据打印, "");
            // 权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPSectionField_New")) htButtonNormalNew.Enabled = false;
            // A missing right only disables its button; the grid's double-click handler tests
            // htButtonNormalModify.Enabled, so the modify right also gates double-click editing.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPSectionField_Modify")) htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPSectionField_Delete")) htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPSectionField_Sort")) htButtonNormalSort.Enabled = false;
            // 查询
            QueryData();
        }

        #endregion

        #region 数据

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // 初始化
            WriteMsg("", false);

            string msg = "";
            try
            {
                // If this throws, the assignment never completes: _listType and both grids keep
                // their previous contents and only the message is shown.
                _listType = _BLLType.GetModelAll();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                WriteMsg(msg, true);
                return;
            }

            // 绑定
            FillDataType();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebinding and column setup so the grid is
            // set up as one batch.
            htDataGridView1.BeginInit();

            // 清空DataGridView
            List<RPSectionFieldInfo> list = new List<RPSectionFieldInfo>();
            // Binding an empty collection and then the real one makes the grid rebuild from a new
            // source even when _listModel is the same list object as before, as after DeleteData
            // removes an item from it.
            htDataGridView1.DataSource = new BindingCollection<RPSectionFieldInfo>(list);
            // 添加数据源
            htDataGridView1.DataSource = new BindingCollection<RPSectionFieldInfo>(_listModel);
            // Set after the first binding, so that binding still generated one column per
            // RPSectionFieldInfo property, all visible; later bindings reuse those columns, which
            // is what lets the SysID visibility test below detect the first fill.
            htDataGridView1.AutoGenerateColumns = false;
            // 允许用户手动调整行高列宽
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // The designer used AutoSize for header height; switching to EnableResizing first is
            // what lets ColumnHeadersHeight = 28 take effect, since an AutoSize header ignores a
            // set height.
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            // 隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // First binding only: all columns are hidden, then the listed ones are shown in
                // order. The order is not set again on a refill, since under Mono every pass of
                // ChangeColumnDisplayIndex moves the columns once more and can leave one undrawn.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
                // 调整列位置
                List<string> listColName = new List<string> { "FieldName", "FieldAlias", "Remark" };
                int i = 0;
                foreach (string colName in listColName)
                {
                    // Each listed column gets the next display index: FieldName 0, FieldAlias 1,
                    // Remark 2.
                    PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, colName, i++);
                }
            }
            // 显示列 (列名即实体属性名)
            DataGridViewColumn dgvc = htDataGridView1.Columns["FieldName"];
            // Header text, width and alignment are set again on every fill, so a width the user
            // dragged is reset to 200 whenever the fields are reloaded or rebound.
            dgvc.HeaderText = "字段名称";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["FieldAlias"];
            dgvc.HeaderText = "字段别名";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 绑定单据段
        /// </summary>
        private void FillDataType()
        {
            // Mirrors FillData for the section grid; this is the fill that makes the first section
            // current after each QueryData.
            htDataGridViewSection.BeginInit();

            // 清空DataGridView
            List<RPSectionInfo> list = new List<RPSectionInfo>();
            // If binding the empty list raises CurrentCellChanged, the handler leaves at its Count
            // == 0 check, so no field query is made for it.
            htDataGridViewSection.DataSource = new BindingCollection<RPSectionInfo>(list);
            // 添加数据源
            htDataGridViewSection.DataSource = new BindingCollection<RPSectionInfo>(_listType);
            htDataGridViewSection.AutoGenerateColumns = false;
            // 允许用户手动调整行高列宽
            htDataGridViewSection.AllowUserToAddRows = false;
            htDataGridViewSection.AllowUserToDeleteRows = false;
            htDataGridViewSection.AllowUserToOrderColumns = true;
            htDataGridViewSection.AllowUserToResizeColumns = true;
            htDataGridViewSection.AllowUserToResizeRows = false;
            htDataGridViewSection.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewSection.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewSection.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewSection.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewSection.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewSection.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewSection.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewSection.MultiSelect = false;
            htDataGridViewSection.ColumnHeadersHeight = 28;
            // 隐藏列
            if (htDataGridViewSection.Columns["SysID"].Visible)
            {
                // First binding only: all columns are hidden, then the listed ones are shown in
                // order. The order is not set again on a refill, since under Mono every pass of
                // ChangeColumnDisplayIndex moves the columns once more and can leave one undrawn.
                foreach (DataGridViewColumn col in htDataGridViewSection.Columns)
                {
                    col.Visible = false;
                }
                // 调整列位置
                List<string> listColName = new List<string> { "SectionName", "SectionAlias" };
                int i = 0;
                foreach (string colName in listColName)
                {
                    // Display order becomes SectionName 0, SectionAlias 1; SysID stays hidden but
                    // remains available in the columns.
                    PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewSection, colName, i++);
                }
            }
            // 显示列 (列名即实体属性名)
            DataGridViewColumn dgvc = htDataGridViewSection.Columns["SectionName"];
            dgvc.HeaderText = "段名称";
            dgvc.Width = 95;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvc = htDataGridViewSection.Columns["SectionAlias"];
            dgvc.HeaderText = "段别名";
            dgvc.Width = 95;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewSection.EndInit();
        }

        #endregion

        #region 功能函数

        /// <summary>
        /// 读取当前单据段的字段
        /// </summary>
        private void ChgType()
        {
            // Needs _modelType to be set; each caller reaches it only after a section became
            // current. Unlike QueryData, an exception from this query is not caught here and goes
            // to the calling event handler.
            _listModel = _BLLModel.GetModelListBySection(_modelType.SysID);

            FillData();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            // 没有选中单据段时不添加
            if (_modelType == null)
            {
                return;
            }

            // In Creat status the dialog gets the section list, the current section and its field
            // list; it is expected to leave the new record in win._model.
            HTFrmRPSectionField01 win = new HTFrmRPSectionField01();
            win._WinStatus = WinStatus.Creat;
            win._listType = _listType;
            win._modelType = _modelType;
            win._listModel = _listModel;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // 重新读取当前单据段的字段
                ChgType();
                // The list is reloaded first so the new record has a row; its SysID then selects
                // that row. If no row matches, the position stays where the reload left it.
                PointToDataGrid(win._model.SysID.ToString());
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            // DataSource is null until a section has become current; Count is 0 when the current
            // section has no fields. Both cases return quietly.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            // The record under the current row of the field grid is the one handed to the dialog
            // in Modify status.
            RPSectionFieldInfo model = (RPSectionFieldInfo)bmb.Current;

            HTFrmRPSectionField01 win = new HTFrmRPSectionField01();
            win._WinStatus = WinStatus.Modify;
            win._listType = _listType;
            win._listModel = _listModel;
            win._model = model;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // 重新读取当前单据段的字段
                ChgType();
                // The SysID string re-selects the edited record among the freshly reloaded
                // objects, since ChgType replaces _listModel.
                PointToDataGrid(model.SysID.ToString());
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            RPSectionFieldInfo model = (RPSectionFieldInfo)bmb.Current;
            string msg = "";

            // 确认
            msg = "将要删除字段  " + model.FieldName + " ，请确认！";
            // Any answer other than Cancel goes on to delete; the message box offers only OK and
            // Cancel.
            if (MessageBox.Show(msg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // A false result and an exception are handled alike: a message is shown and
                // _listModel is left untouched.
                if (!_BLLModel.Delete(model))
                {
                    msg = "删除失败！";
                    WriteMsg(msg, true);
                    return;
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                WriteMsg(msg, true);
                return;
            }

            // 本地列表删除
            _listModel.Remove(model);
            // Only the local list is changed and rebound; unlike add and modify, no reload from
            // the business layer follows a delete.
            FillData();
            WriteMsg("删除成功！", false);
        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("", false);
            // 没有选中单据段时没有可排序的字段
            if (_modelType == null)
            {
                return;
            }

            HTFrmRPSectionField02 win = new HTFrmRPSectionField02();
            // The sort dialog gets only the current field list; no section or record is passed.
            win._listModel = _listModel;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // 排序窗口已按新顺序排好 _listModel 并保存
                FillData();

                // 成功提示
                string msg = "排序成功！";
                WriteMsg(msg, false);
            }
        }

        #endregion

        #region 共通

        /// <summary>
        /// 窗口刷新
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs before the data is queried again.
            base.RefreshWin();

            // 刷新数据
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // 获取当前焦点
            string strCode = "";
            // An explicit SysID wins; otherwise the current field row's SysID is kept so the same
            // record can be selected after the reload. RefreshWin passes nothing, so it always
            // takes the current row.
            if (strDataGridValue != "")
            {
                strCode = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // The value is read before QueryData, because the rebinding below replaces the
                // rows and may change the current row.
                strCode = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // 查询
            QueryData();

            // 指向DataGridView焦点
            PointToDataGrid(strCode);
        }

        /// <summary>
        /// 指向DataGridView
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Scans the rows for the first whose SysID cell, as a string, equals strSysID. With
            // rows holding SysID 3, 7, 9 and strSysID "7", Position becomes 1 and that row becomes
            // current.
            int i = 0;
            for (i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The row index is used as the binding position; the two line up here because
                    // AllowUserToAddRows is false, so there is no extra new-row line in Rows.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region 页面事件

        #region 按钮
        // 添加
        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }
        // 修改
        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }
        // 删除
        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }
        // 排序
        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            SortData();
        }
        #endregion

        #region DataGridView
        // 双击修改
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // 没有修改权限时双击也不能修改
            if (htButtonNormalModify.Enabled)
            {
                ModifyData();
            }
        }
        // 单据段焦点变化
        private void htDataGridViewSection_CurrentCellChanged(object sender, EventArgs e)
        {
            // 消息区
            WriteMsg("", false);
            // DataSource is null before the first section binding and Count is 0 when no sections
            // exist; both leave _modelType and the field grid unchanged.
            if (htDataGridViewSection.DataSource == null)
            {
                return;
            }
            BindingManagerBase cm = BindingContext[htDataGridViewSection.DataSource];
            if (cm.Count == 0)
            {
                return;
            }

            // 取当前行数据
            RPSectionInfo model = (RPSectionInfo)cm.Current;
            // _modelType must be set before ChgType, which reads its SysID. CurrentCellChanged
            // also fires when only the column changes within the same row, so the same section's
            // fields can be reloaded again.
            _modelType = model;

            ChgType();
        }
        #endregion
        #endregion
    }
}
