/*
 * Shows venue types in one grid and the prices of the selected type in a second grid, and lets the
 * user add, delete and reorder those prices. Opening the form logs the entry, disables each button
 * whose permission check fails, and loads all types. The current row of the type grid decides
 * _modelType, and ChgType reloads _listModel for it and rebinds the price grid. Add and sort hand
 * the same _listModel to a dialog and refresh the grid from it afterwards. Delete removes the
 * record through the business layer before dropping it from the list. Load and delete errors are
 * shown through WriteMsg rather than thrown.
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
    /// 场馆价格（价格按场馆类型设置）
    /// </summary>
    public partial class HTFrmSptVenuePrice : HTBaseWin03
    {
        /// <summary>
        /// 场馆类型业务类
        /// </summary>
        BLLSptVenueType _BLLType = BLLSptVenueType.GetInstance();
        /// <summary>
        /// 场馆价格业务类
        /// </summary>
        BLLSptVenuePrice _BLLModel = BLLSptVenuePrice.GetInstance();
        /// <summary>
        /// 操作日志业务类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 功能服务类
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 场馆类型集合
        /// </summary>
        private List<SptVenueTypeInfo> _listType = new List<SptVenueTypeInfo>();
        /// <summary>
        /// 当前场馆类型
        /// </summary>
        private SptVenueTypeInfo _modelType = null;
        /// <summary>
        /// 当前场馆类型的价格集合
        /// </summary>
        private List<SptVenuePriceInfo> _listModel = new List<SptVenuePriceInfo>();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmSptVenuePrice()
        {
            InitializeComponent();
            // Handlers are attached before OpenWin runs, so the first load already goes through
            // the same selection handler the user triggers later.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            htDataGridViewType.CurrentCellChanged += new EventHandler(htDataGridViewType_CurrentCellChanged);

            OpenWin();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // The log entry is written before the permission checks, so it is recorded even when
            // every button ends up disabled.
            string strLog = "进入窗口 ★场馆价格";
            _BLLLog.Add(strLog, HTLogType.OpenWin, "");

            //设置操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePrice_Query"))
                htButtonNormalQuery.Enabled = false;
            // Each button is checked on its own against the operator's SysID; a failed check only
            // disables that button, and the data still loads.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePrice_New"))
                htButtonNormalNew.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePrice_Delete"))
                htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePrice_Sort"))
                htButtonNormalSort.Enabled = false;

            // Loading runs even when Query is disabled, so the grids are filled once on open
            // regardless of that permission.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message so that only a message from this run stays visible.
            WriteMsg("", false);
            try
            {
                _listType = _BLLType.GetModelAll();
            }
            catch (Exception ex)
            {
                // On failure the method returns before rebinding, so both grids keep the types and
                // prices they showed before.
                WriteMsg(ex.Message, true);
                return;
            }
            // The type grid must be bound before GetCurrType runs, because that method reads the
            // selection from this binding.
            FillDataType();

            //类型改变
            _modelType = GetCurrType();
            // The selection is read straight from the grid so _modelType matches the newly loaded
            // objects; ChgType loads an empty price list when there are no types.
            ChgType();
        }

        /// <summary>
        /// 填充场馆类型
        /// </summary>
        private void FillDataType()
        {
            htDataGridViewType.BeginInit();
            //绑定数据
            htDataGridViewType.DataSource = new BindingCollection<SptVenueTypeInfo>(new List<SptVenueTypeInfo>());
            // The empty collection is bound first, so the grid drops its old binding before the
            // real list is attached.
            htDataGridViewType.DataSource = new BindingCollection<SptVenueTypeInfo>(_listType);
            //设置表格属性
            htDataGridViewType.AutoGenerateColumns = false;
            // Users can't add or delete rows in the grid, so types change only through a reload.
            htDataGridViewType.AllowUserToAddRows = false;
            htDataGridViewType.AllowUserToDeleteRows = false;
            htDataGridViewType.AllowUserToOrderColumns = true;
            htDataGridViewType.AllowUserToResizeColumns = true;
            htDataGridViewType.AllowUserToResizeRows = false;
            htDataGridViewType.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewType.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewType.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewType.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Full-row, single selection keeps exactly one current type, which GetCurrType reads
            // through the binding manager.
            htDataGridViewType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewType.MultiSelect = false;
            htDataGridViewType.ColumnHeadersHeight = 28;

            //隐藏列
            if (htDataGridViewType.Columns["SysID"].Visible)
            {
                // Mono counts hidden columns' widths in the horizontal scroll range, so they are
                // narrowed too; a scrolled grid skips its first columns.
                foreach (DataGridViewColumn col in htDataGridViewType.Columns)
                {
                    // The SysID test above is true while the bound columns are still visible, as
                    // on a first fill. After this loop has hidden them, later refills skip it. The
                    // test needs the bound type to have a SysID column.
                    col.Visible = false;
                    col.Width = col.MinimumWidth;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridViewType.Columns["VenueTypeName"];
            // Header, width and alignment are set on every fill, whether or not the hiding loop
            // ran.
            col01.HeaderText = "场馆类型";
            col01.Width = 200;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Moves the type-name column to the first display position, whatever order the bound
            // columns had.
            PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewType, "VenueTypeName", 0);

            htDataGridViewType.EndInit();
        }

        /// <summary>
        /// 填充场馆价格
        /// </summary>
        private void FillData()
        {
            // Follows the same bind-and-format sequence as FillDataType, applied to the prices in
            // _listModel.
            htDataGridView1.BeginInit();
            //绑定数据
            htDataGridView1.DataSource = new BindingCollection<SptVenuePriceInfo>(new List<SptVenuePriceInfo>());
            // Binds the current _listModel, so a list changed in place by NewData, DeleteData or
            // SortData appears after this call.
            htDataGridView1.DataSource = new BindingCollection<SptVenuePriceInfo>(_listModel);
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
            DataGridViewColumn col01 = htDataGridView1.Columns["PriceTypeName"];
            // The five price columns are read-only, so prices can't be edited in the grid.
            col01.HeaderText = "价格类型";
            col01.Width = 100;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["EmpTypeName"];
            col02.HeaderText = "会员类型";
            col02.Width = 150;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col03 = htDataGridView1.Columns["PricePlanName"];
            col03.HeaderText = "价格方案";
            col03.Width = 200;
            col03.ReadOnly = true;
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col04 = htDataGridView1.Columns["Discount"];
            col04.HeaderText = "折扣";
            col04.Width = 60;
            col04.ReadOnly = true;
            // Discount is the only right-aligned column.
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col05 = htDataGridView1.Columns["Remark"];
            col05.HeaderText = "备注";
            col05.Width = 200;
            col05.ReadOnly = true;
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            // The list order sets the display order: PriceTypeName at 0, then EmpTypeName at 1,
            // through Remark at 4.
            listIndex.Add("PriceTypeName");
            listIndex.Add("EmpTypeName");
            listIndex.Add("PricePlanName");
            listIndex.Add("Discount");
            listIndex.Add("Remark");
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                // The post-increment passes 0 for the first name and 4 for the last.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 当前选中的场馆类型，没有时为 null
        /// </summary>
        private SptVenueTypeInfo GetCurrType()
        {
            // Returns null before any binding, so callers can treat an unbound grid and an empty
            // list the same way.
            if (htDataGridViewType.DataSource == null)
                return null;
            // The binding manager kept for this data source tracks the current row, so the result
            // follows the user's selection rather than a cell index.
            BindingManagerBase bmBase = this.BindingContext[htDataGridViewType.DataSource];
            // With no rows, Current has no item, so null is returned instead.
            if (bmBase.Count == 0)
                return null;
            return (SptVenueTypeInfo)bmBase.Current;
        }

        /// <summary>
        /// 当前选中的价格，没有时为 null
        /// </summary>
        private SptVenuePriceInfo GetCurrModel()
        {
            // Works like GetCurrType but on the price grid; DeleteData relies on the null result
            // to do nothing when there are no prices.
            if (htDataGridView1.DataSource == null)
                return null;
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return null;
            return (SptVenuePriceInfo)bmBase.Current;
        }

        /// <summary>
        /// 类型改变
        /// </summary>
        private void ChgType()
        {
            // The list is replaced before loading, so with no type selected, or when loading
            // fails, the price grid is emptied rather than left showing another type's prices.
            _listModel = new List<SptVenuePriceInfo>();
            if (_modelType != null)
            {
                try
                {
                    // Only runs when a type is selected.
                    _listModel = _BLLModel.GetModelByType(_modelType.SysID);
                }
                catch (Exception ex)
                {
                    // The error is shown, and the empty list set above is still bound below.
                    WriteMsg(ex.Message, true);
                }
            }
            // Always rebinds, so the price grid matches _listModel on every path.
            FillData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            // The price dialog adds a price to the venue type it is given.
            if (_modelType == null)
            {
                WriteMsg("请选择场馆类型！", true);
                return;
            }

            // The dialog receives the selected type and the shared price list itself, not a copy
            // made here.
            HTFrmSptVenuePrice01 frmWin = new HTFrmSptVenuePrice01();
            frmWin._modelVenueType = _modelType;
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // The new price is added only after the dialog returns OK, so a cancelled dialog
            // leaves the list and grid unchanged.
            _listModel.Add(frmWin._model);
            FillData();
            // Selects the row of the new price by matching its SysID text against the grid.
            PointToDataGrid(frmWin._model.SysID.ToString());
            // Sends the price-update code after a successful add.
            NoticeTo((int)HTUpdateCode.HTFrmSptVenuePrice_UpdateVenueTypePrice);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            // Does nothing silently when no price row is current.
            SptVenuePriceInfo model = GetCurrModel();
            if (model == null)
                return;

            // The confirmation names the price by its type and plan names; Cancel ends the method
            // with nothing deleted.
            string strMsg = "将要删除场馆价格" + "  " + model.PriceTypeName + "-" + model.PricePlanName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            try
            {
                // A false result and an exception both stop here, so the local list keeps the
                // record whenever the delete is not confirmed as done.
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

            // Removes the same object instance that was read from the grid, then rebinds so its
            // row disappears.
            _listModel.Remove(model);
            FillData();
            WriteMsg("删除成功！", false);
            // Sends the same update code as an add, and only after a successful delete.
            NoticeTo((int)HTUpdateCode.HTFrmSptVenuePrice_UpdateVenueTypePrice);
        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("", false);
            // Without a selected type, sorting does nothing and shows no message.
            if (_modelType == null)
                return;

            HTFrmSptVenuePrice02 frmWin = new HTFrmSptVenuePrice02();
            // The dialog gets the shared list, and after OK the grid is rebuilt from that list, so
            // any reordering the dialog made to it appears.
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
            // Scans rows in order and stops at the first match; if no SysID matches, the current
            // position stays where it was.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Both sides are compared as text; a null cell value becomes an empty string and
                // matches only an empty SysID.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position also moves the grid's current row. For example,
                    // a match in the third row sets Position to 2. This assumes row order equals
                    // list order.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Query reloads types from the business layer and resets the selection; it is the same
            // path used when the form opens.
            QueryData();
        }

        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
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
        /// 场馆类型选中
        /// </summary>
        private void htDataGridViewType_CurrentCellChanged(object sender, EventArgs e)
        {
            SptVenueTypeInfo model = GetCurrType();
            // Comparing by reference skips a reload when the cell moves within the same type's
            // row, and ignores the event when there is no current type.
            if (model == null || model == _modelType)
                return;

            // _modelType is updated before ChgType, because ChgType loads prices for _modelType.
            _modelType = model;
            ChgType();
        }
    }
}
