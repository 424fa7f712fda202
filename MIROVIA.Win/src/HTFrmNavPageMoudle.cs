/*
 * Shows the navigation pages in one grid and, for the page that is current there, its module links
 * in a second grid, where links can be added, modified and deleted. OpenWin logs the entry,
 * disables the buttons the operator lacks rights for, and calls QueryData, which loads every page
 * and module and binds the page grid. The page grid's CurrentCellChanged handler then stores that
 * page in _modelType and calls ChgType, which loads its links into _listModel and rebinds the link
 * grid. Add and modify go through the HTFrmNavPageMoudle01 dialog with these shared lists, then
 * reload the links and reselect a row by SysID.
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
    /// 导航页模块关联
    /// 功能：按导航页添加、修改、删除模块关联
    /// </summary>
    public partial class HTFrmNavPageMoudle : HTBaseWin03
    {
        #region 成员变量

        /// <summary>
        /// All navigation pages from the last successful QueryData; bound to the page grid and
        /// handed to the dialog as its page list.
        /// </summary>
        private List<NavPageInfo> _listType = null;
        /// <summary>
        /// Page of the page grid's current row, set only by the CurrentCellChanged handler; NewData
        /// does nothing while it is still null.
        /// </summary>
        private NavPageInfo _modelType = null;
        /// <summary>
        /// All modules, loaded with the pages; used here only as the dialog's module list.
        /// </summary>
        private List<NavMoudleInfo> _listMoudle = null;
        /// <summary>
        /// Module links of _modelType. This is null until a page becomes current.
        /// </summary>
        private List<NavPageMoudleInfo> _listModel = null;

        /// <summary>
        /// Business and service objects are fetched once through GetInstance when the form is built
        /// and reused by every call.
        /// </summary>
        private BLLNavPage _BLLType = BLLNavPage.GetInstance();
        private BLLNavMoudle _BLLMoudle = BLLNavMoudle.GetInstance();
        private BLLNavPageMoudle _BLLModel = BLLNavPageMoudle.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion

        #region 构造方法

        public HTFrmNavPageMoudle()
        {
            InitializeComponent();

            // 事件
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
            // Links are reloaded on CurrentCellChanged rather than on a click, so moving with the
            // keyboard or rebinding the page grid also refreshes the link grid.
            htDataGridViewPage.CurrentCellChanged += new EventHandler(htDataGridViewPage_CurrentCellChanged);

            // The page grid handler is attached before OpenWin binds it, so the first row's
            // module links are loaded by the CurrentCellChanged that the binding raises.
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
            string msg = "进入窗口 ★导航页模块关联";
            _BLLLog.Add(msg, HTLogType.系统重要日志, "");
            // 权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavPageMoudle_New")) htButtonNormalNew.Enabled = false;
            // Each button is disabled when CheckOprtFun denies its function name for the logged-in
            // operator; the double-click handler checks the Modify button's Enabled state, so it
            // obeys the same right.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavPageMoudle_Modify")) htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavPageMoudle_Delete")) htButtonNormalDelete.Enabled = false;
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
            // If either load throws, the error is shown and the page grid is not rebound, so both
            // grids keep what they showed before.
            try
            {
                _listType = _BLLType.GetModelAll();
                _listMoudle = _BLLMoudle.GetModelAll();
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
            htDataGridView1.BeginInit();

            // 清空DataGridView
            List<NavPageMoudleInfo> list = new List<NavPageMoudleInfo>();
            // Each call binds a new BindingCollection object, so BindingContext hands out a new
            // binding manager and the current position starts again at row 0; callers that need
            // another row call PointToDataGrid afterwards.
            htDataGridView1.DataSource = new BindingCollection<NavPageMoudleInfo>(list);
            // 添加数据源
            htDataGridView1.DataSource = new BindingCollection<NavPageMoudleInfo>(_listModel);
            // Set after DataSource, so the first binding can still create one column per entity
            // property; later rebinds then keep those columns with the visibility and order set
            // below.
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
                List<string> listColName = new List<string> { "PageName", "MoudleName", "RowIndex", "ShowIndex", "Remark" };
                // Display indexes follow the list: PageName 0, MoudleName 1, RowIndex 2, ShowIndex
                // 3, Remark 4.
                int i = 0;
                foreach (string colName in listColName)
                {
                    PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, colName, i++);
                }
            }
            // 显示列 (列名即实体属性名)
            DataGridViewColumn dgvc = htDataGridView1.Columns["PageName"];
            // Columns["…"] returns null for a name with no column, so each name here must be a
            // property of NavPageMoudleInfo or the next line throws.
            dgvc.HeaderText = "导航页";
            dgvc.Width = 150;
            // Every column is read-only; links are changed only through the dialog.
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["MoudleName"];
            dgvc.HeaderText = "模块";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridView1.Columns["RowIndex"];
            dgvc.HeaderText = "行号";
            dgvc.Width = 60;
            dgvc.ReadOnly = true;
            // Numeric columns are right-aligned, text columns left-aligned.
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc = htDataGridView1.Columns["ShowIndex"];
            dgvc.HeaderText = "顺序";
            dgvc.Width = 60;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc = htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 绑定导航页
        /// </summary>
        private void FillDataType()
        {
            // Same binding pattern as FillData, with PageName as the only visible column.
            htDataGridViewPage.BeginInit();

            // 清空DataGridView
            List<NavPageInfo> list = new List<NavPageInfo>();
            htDataGridViewPage.DataSource = new BindingCollection<NavPageInfo>(list);
            // 添加数据源
            htDataGridViewPage.DataSource = new BindingCollection<NavPageInfo>(_listType);
            htDataGridViewPage.AutoGenerateColumns = false;
            // 允许用户手动调整行高列宽
            htDataGridViewPage.AllowUserToAddRows = false;
            htDataGridViewPage.AllowUserToDeleteRows = false;
            htDataGridViewPage.AllowUserToOrderColumns = true;
            htDataGridViewPage.AllowUserToResizeColumns = true;
            htDataGridViewPage.AllowUserToResizeRows = false;
            htDataGridViewPage.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewPage.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewPage.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewPage.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewPage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewPage.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewPage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewPage.MultiSelect = false;
            htDataGridViewPage.ColumnHeadersHeight = 28;
            // 隐藏列
            if (htDataGridViewPage.Columns["SysID"].Visible)
            {
                // First binding only: all columns are hidden, then the listed ones are shown in
                // order. The order is not set again on a refill, since under Mono every pass of
                // ChangeColumnDisplayIndex moves the columns once more and can leave one undrawn.
                foreach (DataGridViewColumn col in htDataGridViewPage.Columns)
                {
                    col.Visible = false;
                }
                // 调整列位置
                List<string> listColName = new List<string> { "PageName" };
                int i = 0;
                foreach (string colName in listColName)
                {
                    PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewPage, colName, i++);
                }
            }
            // 显示列 (列名即实体属性名)
            DataGridViewColumn dgvc = htDataGridViewPage.Columns["PageName"];
            dgvc.HeaderText = "导航页";
            dgvc.Width = 190;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewPage.EndInit();
        }

        #endregion

        #region 功能函数

        /// <summary>
        /// 读取当前导航页的模块关联
        /// </summary>
        private void ChgType()
        {
            // Needs _modelType to be set. _listModel is replaced by a new list from the business
            // layer, not refilled, so a list handed to the dialog earlier is no longer the one
            // bound.
            _listModel = _BLLModel.GetModelListByPage(_modelType.SysID);

            FillData();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            // 没有选中导航页时不添加
            if (_modelType == null)
            {
                return;
            }

            // The dialog gets the same list objects this form holds; in Add mode it also gets the
            // current page, which NewData has just checked is not null.
            HTFrmNavPageMoudle01 win = new HTFrmNavPageMoudle01();
            win._WinStatus = WinStatus.Add;
            win._listPage = _listType;
            win._modelPage = _modelType;
            win._listMoudle = _listMoudle;
            win._listModel = _listModel;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // 重新读取当前导航页的模块关联
                ChgType();
                // ChgType has rebound the link grid, so the new row is found again by the SysID
                // the dialog set on its _model.
                PointToDataGrid(win._model.SysID.ToString());
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            // With no source or no rows there is no current link to edit, so nothing happens.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            // Indexed by the same collection object the grid is bound to, so Current is the grid's
            // current row.
            BindingManagerBase bmb = BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            NavPageMoudleInfo model = (NavPageMoudleInfo)bmb.Current;

            HTFrmNavPageMoudle01 win = new HTFrmNavPageMoudle01();
            // Modify mode passes the selected link as _model and no _modelPage, unlike Add.
            win._WinStatus = WinStatus.Modify;
            win._listPage = _listType;
            win._listMoudle = _listMoudle;
            win._listModel = _listModel;
            win._model = model;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // 重新读取当前导航页的模块关联
                ChgType();
                // The links have just been reloaded, so the row is matched by its SysID string
                // rather than by object reference.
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
            // Same guards as ModifyData: no source or an empty list means nothing to delete.
            BindingManagerBase bmb = BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            NavPageMoudleInfo model = (NavPageMoudleInfo)bmb.Current;
            string msg = "";

            // 确认
            msg = "将要删除模块关联  " + model.MoudleName + " ，请确认！";
            // Only OK goes on; Cancel ends the delete with nothing changed.
            if (MessageBox.Show(msg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // A false result and a thrown exception are both shown as errors, and the local
                // list is left as it was.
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
            FillData();
            WriteMsg("删除成功！", false);
        }

        #endregion

        #region 共通

        /// <summary>
        /// 窗口刷新
        /// </summary>
        public override void RefreshWin()
        {
            // Base refresh runs first, then the data is queried again and the focus restored.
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
            // An explicit key wins; otherwise the current link row's SysID is kept; with neither,
            // the key stays empty.
            if (strDataGridValue != "")
            {
                strCode = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                // Read before QueryData, because rebinding replaces the rows and resets the
                // position.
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
            // Linear search over the link grid's rows comparing SysID as text; the first match
            // wins. With AllowUserToAddRows false there is no empty new-row at the end to compare
            // against.
            int i = 0;
            for (i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding manager's Position moves the grid's current row. For
                    // example, with rows whose SysID is "7", "9", "12" and strSysID "9", i becomes
                    // 1 and Position is set to 1; if nothing matches, the position stays where it
                    // was.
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
        // 导航页焦点变化
        private void htDataGridViewPage_CurrentCellChanged(object sender, EventArgs e)
        {
            // 消息区
            WriteMsg("", false);
            // Before the first binding, or when there are no pages, _modelType and the link grid
            // keep whatever they held before.
            if (htDataGridViewPage.DataSource == null)
            {
                return;
            }
            BindingManagerBase cm = BindingContext[htDataGridViewPage.DataSource];
            if (cm.Count == 0)
            {
                return;
            }

            // 取当前行数据
            NavPageInfo model = (NavPageInfo)cm.Current;
            // Kept so NewData can pass the page as the dialog's preselected page.
            _modelType = model;

            // Reloads and rebinds the link grid for this page every time the current cell changes,
            // including moves within the same row.
            ChgType();
        }
        #endregion
        #endregion
    }
}
