/*
 * Shows every venue type in a grid and lets the user reload, add, edit, delete and reorder them,
 * each action gated by the operator's rights. The constructor wires the buttons and then calls
 * OpenWin, which logs the entry, disables buttons the operator may not use and loads the data.
 * _listModel is the one in-memory list that the grid, the edit dialog and the sort dialog all
 * share. After an add, edit or delete, the list is changed in memory rather than reloaded.
 * FillData then rebinds the grid, PointToDataGrid reselects the affected row, and NoticeTo sends
 * the venue-type update code.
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
    /// 场馆类型
    /// </summary>
    public partial class HTFrmSptVenueType : HTBaseWin03
    {
        /// <summary>
        /// 场馆类型业务类
        /// </summary>
        BLLSptVenueType _BLLModel = BLLSptVenueType.GetInstance();
        /// <summary>
        /// 操作日志业务类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 功能服务类
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 场馆类型集合（全部，排序窗口排的是整个列表）
        /// </summary>
        private List<SptVenueTypeInfo> _listModel = new List<SptVenueTypeInfo>();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmSptVenueType()
        {
            // InitializeComponent must run first because it creates the buttons whose Click events
            // are wired below.
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);

            // Runs inside the constructor, so logging, permission checks and the first load all
            // happen before the form is shown.
            OpenWin();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★场馆类型";
            _BLLLog.Add(strLog, HTLogType.OpenWin, "");

            //设置操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueType_Query"))
                htButtonNormalQuery.Enabled = false;
            // Rights are checked only once per window against the current operator's ID; a button
            // disabled here stays disabled for the window's lifetime, even across reloads.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueType_New"))
                htButtonNormalNew.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueType_Modify"))
                htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueType_Delete"))
                htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueType_Sort"))
                htButtonNormalSort.Enabled = false;

            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message so that a stale error is not left on screen after a new
            // action.
            WriteMsg("", false);
            try
            {
                // Replaces the whole list. If the call throws, the method returns before FillData,
                // so both the old list and the grid stay as they were.
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }
            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            //绑定数据
            htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(new List<SptVenueTypeInfo>());
            // The grid is bound to an empty collection before the real list, so rows from the
            // previous binding are dropped before the current list is bound.
            htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(_listModel);
            //设置表格属性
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

            //隐藏列
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                // Mono counts hidden columns' widths in the horizontal scroll range, so they are
                // narrowed too; a scrolled grid skips its first columns.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    // This runs only while SysID is still visible, in practice on the first fill
                    // after columns are generated. Later calls skip it because SysID is already
                    // hidden.
                    col.Visible = false;
                    col.Width = col.MinimumWidth;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridView1.Columns["VenueTypeName"];
            col01.HeaderText = "场馆类型名称";
            // AutoSizeColumnsMode is None, so this fixed width of 200 is what the user sees until
            // they resize the column.
            col01.Width = 200;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["Remark"];
            col02.HeaderText = "备注";
            col02.Width = 200;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            // The position in this list becomes the display index: VenueTypeName goes to 0 and
            // Remark to 1.
            listIndex.Add("VenueTypeName");
            listIndex.Add("Remark");
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
            }

            // Pairs with BeginInit at the top of the method; there is no early return in between.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 当前选中的场馆类型，没有时为 null
        /// </summary>
        private SptVenueTypeInfo GetCurrModel()
        {
            // DataSource is still null if the first QueryData failed before FillData ever ran.
            if (htDataGridView1.DataSource == null)
                return null;
            // This is the same binding manager whose Position PointToDataGrid sets, so Current
            // reflects the row selected there or by the user.
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return null;
            return (SptVenueTypeInfo)bmBase.Current;
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            HTFrmSptVenueType01 frmWin = new HTFrmSptVenueType01();
            frmWin._WinStatus = WinStatus.WinStatusNew;
            // The dialog receives the shared list object itself, not a copy.
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // The new record is appended to the end of the in-memory list; nothing is reloaded
            // from the store.
            _listModel.Add(frmWin._model);
            FillData();
            // Finds the new row by its SysID text and moves the selection there.
            PointToDataGrid(frmWin._model.SysID.ToString());
            NoticeTo((int)HTUpdateCode.HTFrmSptVenueType_UpdateVenueType);
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            SptVenueTypeInfo model = GetCurrModel();
            if (model == null)
                return;

            HTFrmSptVenueType01 frmWin = new HTFrmSptVenueType01();
            frmWin._WinStatus = WinStatus.WinStatusEdit;
            // The dialog gets the bound object itself, and nothing copies a result back. The grid
            // therefore shows whatever that object holds after the dialog closes.
            frmWin._model = model;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            FillData();
            PointToDataGrid(model.SysID.ToString());
            NoticeTo((int)HTUpdateCode.HTFrmSptVenueType_UpdateVenueType);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            SptVenueTypeInfo model = GetCurrModel();
            if (model == null)
                return;

            string strMsg = "将要删除场馆类型" + "  " + model.VenueTypeName + " ，请确认！";
            // Only an explicit Cancel result aborts here; OK proceeds to the delete.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            try
            {
                // A false result and an exception both return before the list is touched, so the
                // list drops the record only after the delete reports success.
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

            // Removes the record by reference, which is the same object GetCurrModel returned from
            // the binding.
            _listModel.Remove(model);
            FillData();
            WriteMsg("删除成功！", false);
            NoticeTo((int)HTUpdateCode.HTFrmSptVenueType_UpdateVenueType);
        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("", false);
            HTFrmSptVenueType02 frmWin = new HTFrmSptVenueType02();
            // The sort dialog receives the whole shared list, so its reordering is what FillData
            // shows next. No update notice is sent after a sort.
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            FillData();
            WriteMsg("排序成功！", false);
        }

        /// <summary>
        /// 指向表格
        /// </summary>
        /// <param name="strSysID">SysID</param>
        private void PointToDataGrid(string strSysID)
        {
            // Linear scan that compares SysID values as strings. If no row matches, the current
            // position is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Sets the selection through the binding manager, so grid row i is treated as
                    // list position i.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Each click handler only forwards to one method. Disabling buttons in OpenWin is the only
        /// rights check on these paths, because the methods themselves check none.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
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
    }
}
