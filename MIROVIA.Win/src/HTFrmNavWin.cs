/*
 * Lists window records in a grid and lets the user add, modify, delete and reorder them, with each
 * action gated by a permission check. Construction wires the button and double-click handlers,
 * then runs OpenWin. OpenWin logs entry, disables buttons the operator lacks rights for, and loads
 * every record through QueryData into _listModel, which FillData binds to the grid. Add, modify
 * and sort each open a dialog that receives the same _listModel reference; on OK the grid is
 * rebound from that list without a new query. RefreshWin is the only path here that queries again,
 * and it restores the selected row by SysID.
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
    /// 窗口管理
    /// 功能：添加、修改、删除、排序窗口
    /// </summary>
    public partial class HTFrmNavWin : HTBaseWin03
    {
        #region 成员变量

        /// <summary>
        /// Null until the first successful query. It is handed by reference to the edit and sort
        /// dialogs, and local adds and deletes go straight into it, so it is the in-memory source
        /// for every rebind.
        /// </summary>
        private List<NavWinInfo> _listModel = null;

        private BLLNavWin _BLLModel = BLLNavWin.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion

        #region 构造方法

        public HTFrmNavWin()
        {
            InitializeComponent();

            // 事件
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);

            // Both calls must follow InitializeComponent, because OpenWin disables buttons and
            // fills the grid that it creates.
            InitWin(); // 窗口初始化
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
            string msg = "进入窗口 ★窗口管理";
            // The entry is logged before the permission checks and the query, so it is written
            // even when loading fails.
            _BLLLog.Add(msg, HTLogType.系统重要日志, "");
            // 权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavWin_New")) htButtonNormalNew.Enabled = false;
            // Each function the operator is not granted leaves its button disabled. The
            // double-click handler reads the Modify button's Enabled state, so this check also
            // blocks editing by double-click.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavWin_Modify")) htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavWin_Delete")) htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavWin_Sort")) htButtonNormalSort.Enabled = false;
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
                // If this throws, _listModel keeps its previous value (null on the first load) and
                // the grid is not rebound. NewData and SortData then return early while the list
                // is still null.
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                WriteMsg(msg, true);
                return;
            }

            // 绑定
            FillData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            // 清空DataGridView
            List<NavWinInfo> list = new List<NavWinInfo>();
            // A fresh collection is built on every fill, so BindingContext lookups elsewhere
            // always resolve against the current DataSource object.
            htDataGridView1.DataSource = new BindingCollection<NavWinInfo>(list);
            // 添加数据源
            htDataGridView1.DataSource = new BindingCollection<NavWinInfo>(_listModel);
            // This is set after binding, so columns generated from the entity on the first bind
            // stay in place. They are named after its properties, which the Columns["…"] lookups
            // below depend on.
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
                List<string> listColName = new List<string> { "WinNo", "WinName", "WinDLL", "WinClass", "WinParam", "IsActive", "Remark" };
                // The display index grows in list order: WinNo gets 0, WinName 1, and so on up to
                // Remark at 6.
                int i = 0;
                foreach (string colName in listColName)
                {
                    PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, colName, i++);
                }
            }
            // 显示列 (列名即实体属性名)
            DataGridViewColumn dgvc = htDataGridView1.Columns["WinNo"];
            // Headers, widths and alignment are reapplied on every fill. Every shown column is
            // read-only, so values change only through the dialog.
            dgvc.HeaderText = "窗口编号";
            dgvc.Width = 180;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["WinName"];
            dgvc.HeaderText = "窗口名称";
            dgvc.Width = 180;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["WinDLL"];
            dgvc.HeaderText = "窗口DLL";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["WinClass"];
            dgvc.HeaderText = "窗口类";
            dgvc.Width = 250;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["WinParam"];
            dgvc.HeaderText = "窗口参数";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["IsActive"];
            dgvc.HeaderText = "有效";
            dgvc.Width = 60;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc = htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Closes the BeginInit at the start of the method; everything between is applied as
            // one batch.
            htDataGridView1.EndInit();
        }

        #endregion

        #region 功能函数

        /// <summary>
        /// 添加
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            // 查询失败时没有列表，新记录的顺序无从计算
            if (_listModel == null)
            {
                return;
            }

            // The dialog gets the shared list and, in Add mode, reports the new record back
            // through win._model.
            HTFrmNavWin01 win = new HTFrmNavWin01();
            win._WinStatus = WinStatus.Add;
            win._listModel = _listModel;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // The new record is appended locally instead of re-querying. The grid is then
                // rebuilt and the new row selected by its SysID.
                _listModel.Add(win._model);
                FillData();
                PointToDataGrid(win._model.SysID.ToString());
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            // Guards both a grid that was never bound and a bound but empty list, before Current
            // is read.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            // Current is the entity behind the selected row of the current binding. With
            // MultiSelect off there is at most one.
            NavWinInfo model = (NavWinInfo)bmb.Current;

            HTFrmNavWin01 win = new HTFrmNavWin01();
            win._WinStatus = WinStatus.Edit;
            win._listModel = _listModel;
            win._model = model;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // Nothing is added to or removed from _listModel here. The rebind shows whatever
                // the dialog left in the model and the list, and the edited row is selected again.
                FillData();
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
            NavWinInfo model = (NavWinInfo)bmb.Current;
            string msg = "";

            // 确认
            msg = "将要删除窗口  " + model.WinName + " ，请确认！";
            // Cancel ends the delete before anything is sent to the business layer.
            if (MessageBox.Show(msg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // A false result and an exception both stop here, leaving _listModel and the grid
                // untouched.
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
            // The local removal and rebind happen only after the delete succeeds, so the grid
            // never drops a row that is still stored.
            FillData();
            WriteMsg("删除成功！", false);
        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("", false);
            // Without a loaded list there is nothing to hand the sort dialog.
            if (_listModel == null)
            {
                return;
            }

            HTFrmNavWin02 win = new HTFrmNavWin02();
            win._listModel = _listModel;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // 排序窗口已按新顺序排好 _listModel 并保存
                FillData();

                // 成功提示
                string msg = "排序成功！";
                // The grid is rebound from the reordered list before this message is shown. No row
                // is reselected, so the current row follows the rebind.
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
            // The base refresh runs first; the data reload and reselection follow.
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
            // A SysID passed in wins. Otherwise the current row's SysID is captured before
            // QueryData rebinds the grid and resets the position. For example, if the current row
            // has SysID 42, strCode becomes "42", and after the reload the row whose SysID reads
            // "42" is made current.
            if (strDataGridValue != "")
            {
                strCode = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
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
            // This is a linear scan comparing the string form of each row's SysID cell. The first
            // match sets the binding position; with no match the position stays where the rebind
            // left it.
            int i = 0;
            for (i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The position is set on the binding manager rather than on the grid, so
                    // bmb.Current in ModifyData and DeleteData follows this row.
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
        #endregion
        #endregion
    }
}
