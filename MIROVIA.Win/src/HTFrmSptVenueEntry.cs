/*
 * Builds a two-grid screen: venues on one side and, on the other, the entries belonging to the
 * selected venue, with query, add, modify, delete and sort actions. Construction wires the buttons
 * and the venue grid's selection event, then OpenWin logs the opening, disables buttons the
 * operator lacks rights for, and runs QueryData. QueryData reloads `_listVenue`, rebinds the venue
 * grid, takes its current row as `_modelVenue` and calls ChgVenue, which reloads `_listModel` for
 * that venue and rebinds the entry grid through FillData. The dialogs receive `_listModel` and
 * `_listVenue` as the same list objects this form holds, and the current row of either grid is
 * read through the form's BindingContext.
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
    /// 场馆通道
    /// </summary>
    public partial class HTFrmSptVenueEntry : HTBaseWin03
    {
        /// <summary>
        /// 场馆业务类
        /// </summary>
        BLLSptVenue _BLLVenue = BLLSptVenue.GetInstance();
        /// <summary>
        /// 场馆通道业务类
        /// </summary>
        BLLSptVenueEntry _BLLModel = BLLSptVenueEntry.GetInstance();
        /// <summary>
        /// 操作日志业务类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 功能服务类
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 场馆集合
        /// </summary>
        private List<SptVenueInfo> _listVenue = new List<SptVenueInfo>();
        /// <summary>
        /// 当前场馆
        /// </summary>
        private SptVenueInfo _modelVenue = null;
        /// <summary>
        /// 当前场馆的通道集合
        /// </summary>
        private List<SptVenueEntryInfo> _listModel = new List<SptVenueEntryInfo>();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmSptVenueEntry()
        {
            // Handlers are attached after InitializeComponent because the buttons and grids only
            // exist once it has run.
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            htDataGridViewVenue.CurrentCellChanged += new EventHandler(htDataGridViewVenue_CurrentCellChanged);

            // Loading happens inside the constructor, so by the time the form is shown both grids
            // are already filled, or an error message has been written.
            OpenWin();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★场馆通道";
            _BLLLog.Add(strLog, HTLogType.OpenWin, "");

            //设置操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueEntry_Query"))
                htButtonNormalQuery.Enabled = false;
            // Each check can only disable a button; nothing in this form re-enables one, so a
            // denied action stays off while the form is open.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueEntry_New"))
                htButtonNormalNew.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueEntry_Modify"))
                htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueEntry_Delete"))
                htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueEntry_Sort"))
                htButtonNormalSort.Enabled = false;

            // The initial load runs even when the query permission is denied, since the permission
            // check only affects the Query button.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            try
            {
                // On failure the method returns before rebinding, so the old venue list, the
                // current venue and both grids stay as they were.
                _listVenue = _BLLVenue.GetModelAll();
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }
            FillDataVenue();

            //场馆改变
            _modelVenue = GetCurrVenue();
            // `_modelVenue` is set before ChgVenue, so if the selection handler fires later for
            // the same venue object it returns early instead of loading a second time; with no
            // venues it is null and the entry grid is bound empty.
            ChgVenue();
        }

        /// <summary>
        /// 填充场馆
        /// </summary>
        private void FillDataVenue()
        {
            htDataGridViewVenue.BeginInit();
            //绑定数据
            htDataGridViewVenue.DataSource = new BindingCollection<SptVenueInfo>(new List<SptVenueInfo>());
            // Binding an empty collection first clears the previous rows before the real list is
            // bound; each call creates a new collection object, so the grid also gets a new
            // binding manager.
            htDataGridViewVenue.DataSource = new BindingCollection<SptVenueInfo>(_listVenue);
            //设置表格属性
            htDataGridViewVenue.AutoGenerateColumns = false;
            htDataGridViewVenue.AllowUserToAddRows = false;
            htDataGridViewVenue.AllowUserToDeleteRows = false;
            htDataGridViewVenue.AllowUserToOrderColumns = true;
            htDataGridViewVenue.AllowUserToResizeColumns = true;
            htDataGridViewVenue.AllowUserToResizeRows = false;
            htDataGridViewVenue.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewVenue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewVenue.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewVenue.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewVenue.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewVenue.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewVenue.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewVenue.MultiSelect = false;
            htDataGridViewVenue.ColumnHeadersHeight = 28;

            //隐藏列
            if (htDataGridViewVenue.Columns["SysID"].Visible)
            {
                // Mono counts hidden columns' widths in the horizontal scroll range, so they are
                // narrowed too; a scrolled grid skips its first columns.
                foreach (DataGridViewColumn col in htDataGridViewVenue.Columns)
                {
                    // The guard on SysID visibility means this hide-all pass runs when SysID is
                    // still visible, normally the first fill, and later fills skip it.
                    col.Visible = false;
                    col.Width = col.MinimumWidth;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridViewVenue.Columns["VenueName"];
            col01.HeaderText = "场馆";
            col01.Width = 200;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Moves the VenueName column to display position 0.
            PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewVenue, "VenueName", 0);

            // Closes the BeginInit started at the top of this method.
            htDataGridViewVenue.EndInit();
        }

        /// <summary>
        /// 填充场馆通道
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            //绑定数据
            htDataGridView1.DataSource = new BindingCollection<SptVenueEntryInfo>(new List<SptVenueEntryInfo>());
            // Same empty-then-real rebinding as the venue grid, so rows of the previously selected
            // venue are dropped before the new list is bound.
            htDataGridView1.DataSource = new BindingCollection<SptVenueEntryInfo>(_listModel);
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
                    col.Visible = false;
                    col.Width = col.MinimumWidth;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridView1.Columns["EntryName"];
            col01.HeaderText = "通道名称";
            col01.Width = 150;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["VenueName"];
            col02.HeaderText = "场馆";
            col02.Width = 120;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col03 = htDataGridView1.Columns["InOutTypeName"];
            col03.HeaderText = "进出";
            col03.Width = 60;
            col03.ReadOnly = true;
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col04 = htDataGridView1.Columns["UseTypeName"];
            col04.HeaderText = "使用方式";
            col04.Width = 80;
            col04.ReadOnly = true;
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col05 = htDataGridView1.Columns["DevIPAddr"];
            col05.HeaderText = "IP地址";
            col05.Width = 120;
            col05.ReadOnly = true;
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col06 = htDataGridView1.Columns["DevPort"];
            col06.HeaderText = "端口";
            col06.Width = 60;
            col06.ReadOnly = true;
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col07 = htDataGridView1.Columns["DevMacAddr"];
            col07.HeaderText = "MAC地址";
            col07.Width = 140;
            col07.ReadOnly = true;
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col08 = htDataGridView1.Columns["Remark"];
            col08.HeaderText = "备注";
            col08.Width = 200;
            col08.ReadOnly = true;
            col08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            // The order of this list becomes the left-to-right column order of the entry grid.
            listIndex.Add("EntryName");
            listIndex.Add("VenueName");
            listIndex.Add("InOutTypeName");
            listIndex.Add("UseTypeName");
            listIndex.Add("DevIPAddr");
            listIndex.Add("DevPort");
            listIndex.Add("DevMacAddr");
            listIndex.Add("Remark");
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                // The post-increment hands out 0, 1, 2 in list order: EntryName gets 0, VenueName
                // 1, InOutTypeName 2, and so on through Remark at 7.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 当前选中的场馆，没有时为 null
        /// </summary>
        private SptVenueInfo GetCurrVenue()
        {
            // DataSource is null only before the first fill.
            if (htDataGridViewVenue.DataSource == null)
                return null;
            // The binding manager is keyed by the data source object, and each fill makes a new
            // one, so its position belongs to the latest binding only.
            BindingManagerBase bmBase = this.BindingContext[htDataGridViewVenue.DataSource];
            // On an empty list a currency manager has no current item and reading Current would
            // throw, so null is returned instead.
            if (bmBase.Count == 0)
                return null;
            return (SptVenueInfo)bmBase.Current;
        }

        /// <summary>
        /// 当前选中的通道，没有时为 null
        /// </summary>
        private SptVenueEntryInfo GetCurrModel()
        {
            if (htDataGridView1.DataSource == null)
                return null;
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return null;
            return (SptVenueEntryInfo)bmBase.Current;
        }

        /// <summary>
        /// 场馆改变
        /// </summary>
        private void ChgVenue()
        {
            // Starting from an empty list means both a null venue and a failed load leave the
            // entry grid bound to no rows.
            _listModel = new List<SptVenueEntryInfo>();
            if (_modelVenue != null)
            {
                try
                {
                    _listModel = _BLLModel.GetModelListByVenue(_modelVenue.SysID);
                }
                catch (Exception ex)
                {
                    // The error is shown but the method does not return, so FillData still runs
                    // and displays the empty list.
                    WriteMsg(ex.Message, true);
                }
            }
            FillData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            // The dialog gets the current entry list, the venue list and the current venue; the
            // lists are the same objects this form holds, not copies.
            HTFrmSptVenueEntry01 frmWin = new HTFrmSptVenueEntry01();
            frmWin._WinStatus = WinStatus.Add;
            frmWin._listModel = _listModel;
            frmWin._listType = _listVenue;
            frmWin._modelType = _modelVenue;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // The dialog may have put the entry under another venue, so the list is read again.
            ChgVenue();
            // If the saved entry belongs to another venue, it is not in the reloaded list, no row
            // matches, and the selection stays where the rebinding left it.
            PointToDataGrid(frmWin._model.SysID.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            SptVenueEntryInfo model = GetCurrModel();
            // With no entry selected, Modify does nothing and shows no message.
            if (model == null)
                return;

            HTFrmSptVenueEntry01 frmWin = new HTFrmSptVenueEntry01();
            frmWin._WinStatus = WinStatus.Mod;
            // The dialog is handed the very object from the entry list bound to the grid.
            frmWin._model = model;
            frmWin._listType = _listVenue;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            ChgVenue();
            // ChgVenue replaced `_listModel` with freshly loaded objects, so the row is found
            // again by the SysID of the object that was edited.
            PointToDataGrid(model.SysID.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            SptVenueEntryInfo model = GetCurrModel();
            if (model == null)
                return;

            // The venue and entry names are shown joined by a hyphen so the operator can recognise
            // the row.
            string strMsg = "将要删除场馆通道" + "  " + model.VenueName + "-" + model.EntryName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            try
            {
                // A false result and an exception are both reported as errors and leave
                // `_listModel` and the grid unchanged.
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

            // The deleted entry is dropped from the local list and the grid rebound, without
            // querying the entries again.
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
            // Sorting needs a current venue; without one nothing happens.
            if (_modelVenue == null)
                return;

            HTFrmSptVenueEntry02 frmWin = new HTFrmSptVenueEntry02();
            // The dialog works on the same list object the grid shows.
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // No reload follows; the grid is rebound to `_listModel`, so it shows whatever order
            // the list holds after the dialog.
            FillData();
            WriteMsg("排序成功！", false);
        }

        /// <summary>
        /// 指向表格
        /// </summary>
        /// <param name="strSysID">SysID</param>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan over the entry grid's rows, comparing each row's SysID cell as a
            // string with the given value.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the binding position moves the grid's current row; the break keeps
                    // the first match if an ID appears more than once.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Querying reloads everything, so the venue selection is reset to whatever row is
            // current after the venue grid is rebound.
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

        /// <summary>
        /// 场馆选中
        /// </summary>
        private void htDataGridViewVenue_CurrentCellChanged(object sender, EventArgs e)
        {
            SptVenueInfo model = GetCurrVenue();
            // CurrentCellChanged also fires when moving between cells of the same row; comparing
            // against `_modelVenue` avoids reloading entries then, and null covers an empty venue
            // grid.
            if (model == null || model == _modelVenue)
                return;

            _modelVenue = model;
            // The new venue is stored before ChgVenue runs because ChgVenue reads `_modelVenue` to
            // choose which entries to load.
            ChgVenue();
        }
    }
}
