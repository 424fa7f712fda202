/*
 * Runs a window that lists storage records in a grid and lets the user query, add, modify, delete
 * and reorder them. The constructor wires the buttons, then OpenWin logs entry, disables each
 * button whose permission check fails and loads every record through BLLInvStorage into
 * _listModel. FillData rebinds the grid to that list and lays out its columns. The add, modify and
 * sort dialogs get the same list instance, and after an OK result this form calls FillData again.
 * Rows are found again after a reload by comparing the string form of their SysID cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// 仓库
    /// </summary>
    public partial class HTFrmInvStorage : HTBaseWin03
    {
        /// <summary>
        /// 仓库业务类
        /// </summary>
        BLLInvStorage _BLLModel = BLLInvStorage.GetInstance();
        /// <summary>
        /// 操作日志业务类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 功能服务类
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 仓库集合
        /// </summary>
        private List<InvStorageInfo> _listModel = new List<InvStorageInfo>();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmInvStorage()
        {
            // Must run before the handler wiring below, because the buttons and grid are only
            // created inside InitializeComponent.
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            // Double-click goes through its own handler so it obeys the Modify permission instead
            // of opening the editor unconditionally.
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);

            // Data is loaded during construction, so the grid is already filled when the window is
            // first shown.
            OpenWin();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★仓库";
            // The entry is logged before any permission check, so it is recorded even when every
            // button ends up disabled.
            _BLLLog.Add(strLog, HTLogType.进入窗口, "");

            //设置操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorage_Query"))
                htButtonNormalQuery.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorage_New"))
                htButtonNormalNew.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorage_Modify"))
                htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorage_Delete"))
                htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorage_Sort"))
                htButtonNormalSort.Enabled = false;

            // Loads data whether or not the query permission passed above; that permission only
            // controls the manual refresh button.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Every action starts by writing an empty, non-error message, so any status shown
            // afterwards comes from this action.
            WriteMsg("", false);
            string strErr = "";

            //提取数据
            try
            {
                // If this throws, _listModel keeps its previous contents and FillData is skipped,
                // so the grid still shows the last loaded rows.
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            //显示数据
            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // Paired with EndInit at the end of the method, so all the grid and column settings
            // below are applied inside one initialization block.
            htDataGridView1.BeginInit();
            //绑定数据
            List<InvStorageInfo> listTmp = new List<InvStorageInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageInfo>(listTmp);
            // This second binding replaces the empty one set on the line above. Add, modify,
            // delete and sort all call FillData after changing _listModel, so the grid is rebound
            // to the list's current contents.
            htDataGridView1.DataSource = new BindingCollection<InvStorageInfo>(_listModel);
            //设置表格属性
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //缩放列模式
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //缩放行模式
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //表头高度调整模式
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; //表头宽度调整模式
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //选择模式
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28; //列头高度

            //隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridView1.Columns["StorageName"];
            col01.HeaderText = "仓库名称";
            col01.Width = 200;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["CreateBy"];
            col02.HeaderText = "创建人";
            col02.Width = 140;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col03 = htDataGridView1.Columns["CreateDay"];
            col03.HeaderText = "创建时间";
            col03.Width = 150;
            col03.ReadOnly = true;
            // Uses a 24-hour clock with seconds. The format only takes effect when the bound cell
            // value is a formattable date value.
            col03.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col04 = htDataGridView1.Columns["ModifyBy"];
            col04.HeaderText = "修改人";
            col04.Width = 140;
            col04.ReadOnly = true;
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col05 = htDataGridView1.Columns["ModifyDay"];
            col05.HeaderText = "修改时间";
            col05.Width = 150;
            col05.ReadOnly = true;
            col05.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col06 = htDataGridView1.Columns["Remark"];
            col06.HeaderText = "备注";
            col06.Width = 300;
            col06.ReadOnly = true;
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            listIndex.Add("StorageName");
            listIndex.Add("CreateBy");
            listIndex.Add("CreateDay");
            listIndex.Add("ModifyBy");
            listIndex.Add("ModifyDay");
            listIndex.Add("Remark");
            // Display positions follow the order of listIndex, so StorageName gets 0, CreateBy 1,
            // and so on up to Remark at 5.
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
            }

            // Closes the initialization block opened by BeginInit at the top of this method.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);

            HTFrmInvStorage01 frmWin = new HTFrmInvStorage01();
            frmWin._WinStatus = WinStatus.新增;
            // The dialog receives the same List instance, not a copy, so it works against the
            // records this grid shows.
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            //追加到列表
            _listModel.Add(frmWin._model);
            // Rebinds after the new record has been appended, then selects the new row by its
            // SysID.
            FillData();
            PointToDataGrid(frmWin._model.SysID.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
                return;
            // The binding manager tracks the grid's current position, so Current is the selected
            // row's record. With no data source or an empty list, the method returns without doing
            // anything.
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return;
            InvStorageInfo model = (InvStorageInfo)bmBase.Current;

            HTFrmInvStorage01 frmWin = new HTFrmInvStorage01();
            frmWin._WinStatus = WinStatus.修改;
            frmWin._listModel = _listModel;
            // model is the element already held in _listModel, so nothing is replaced here; after
            // OK the grid is only rebound and the same record is selected again.
            frmWin._model = model;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            FillData();
            PointToDataGrid(model.SysID.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            string strErr = "";

            if (htDataGridView1.DataSource == null)
                return;
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return;
            InvStorageInfo model = (InvStorageInfo)bmBase.Current;

            //询问
            strErr = "将要删除仓库  " + model.StorageName + " ，请确认！";
            // Closing the message box without choosing OK also returns Cancel, so the record is
            // kept.
            if (MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            //删除数据
            try
            {
                // A false result and an exception are both reported as errors and return early,
                // leaving _listModel and the grid unchanged.
                if (!_BLLModel.Delete(model))
                {
                    strErr = "删除仓库  " + model.StorageName + " 失败！";
                    WriteMsg(strErr, true);
                    return;
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            // The record is removed from the local list only after the business layer has reported
            // success.
            _listModel.Remove(model);
            FillData();
            WriteMsg("删除成功！", false);
        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("", false);

            HTFrmInvStorage02 frmWin = new HTFrmInvStorage02();
            // The sort dialog gets the same list instance; the grid shows whatever order
            // _listModel has when FillData rebinds it.
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            FillData();
            WriteMsg("排序成功！", false);
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // Calls RefreshData with no argument, so the currently selected record stays selected
            // after the reload.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">指向值</param>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            // An explicit SysID takes priority; otherwise the current row's SysID is used. For
            // example, if the current row has SysID 17, the data reloads and row 17 is selected
            // again if it still exists.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                    strSysID = Convert.ToString(htDataGridView1.CurrentRow.Cells["SysID"].Value);
            }

            // If the query fails, the old rows stay bound and the repositioning below searches
            // those rows.
            QueryData();
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 指向表格
        /// </summary>
        /// <param name="strSysID">SysID</param>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan in display order that stops at the first row whose SysID cell,
            // converted to a string, equals strSysID. If no row matches, the position is left
            // unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting Position through the binding manager moves the grid's current row,
                    // which in turn sets what Modify and Delete act on.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Calls RefreshData rather than QueryData so the selected row survives the reload.
            RefreshData();
        }

        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            SortData();
        }

        /// <summary>
        /// 双击修改（与修改按钮同权限）
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The Modify button's Enabled state was set from the permission check in OpenWin, so
            // double-clicking is allowed only when modifying is permitted.
            if (htButtonNormalModify.Enabled)
                ModifyData();
        }
    }
}
