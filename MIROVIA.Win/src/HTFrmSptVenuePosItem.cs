/*
 * Maintains the consumption methods attached to each venue type: a left grid lists venue types,
 * and a right grid lists the methods of the selected type. The constructor wires the buttons and
 * the left grid's CurrentCellChanged event, then OpenWin logs the visit, disables buttons the
 * operator lacks rights for and calls QueryData. QueryData loads the venue types and four lookup
 * lists, fills the left grid and loads the right grid through ChgType for the current type.
 * _modelType and _listModel hold the selected type and its methods. The add, modify and sort
 * dialogs receive references to these fields, and the grid is refilled from them after each dialog
 * returns OK.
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
    /// 场馆消费方式（按场馆类型设置）
    /// </summary>
    public partial class HTFrmSptVenuePosItem : HTBaseWin03
    {
        /// <summary>
        /// 场馆类型业务类
        /// </summary>
        BLLSptVenueType _BLLType = BLLSptVenueType.GetInstance();
        /// <summary>
        /// 场馆消费方式业务类
        /// </summary>
        BLLSptVenuePos _BLLModel = BLLSptVenuePos.GetInstance();
        /// <summary>
        /// 手牌类型、门票、系统应用、培训课程业务类（编辑窗口选择项目用）
        /// </summary>
        BLLSptHandCardType _BLLHandCardType = BLLSptHandCardType.GetInstance();
        BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        BLLMngApp _BLLApp = BLLMngApp.GetInstance();
        BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();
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
        /// 当前场馆类型的消费方式集合
        /// </summary>
        private List<SptVenuePosInfo> _listModel = new List<SptVenuePosInfo>();
        /// <summary>
        /// 可选项目集合
        /// </summary>
        private List<SptHandCardTypeInfo> _listHandCardType = new List<SptHandCardTypeInfo>();
        /// <summary>
        /// Like _listHandCardType, these lookup lists are assigned only in QueryData and are handed
        /// by reference to the edit dialog; adding or modifying does not reload them.
        /// </summary>
        private List<TKTicketInfo> _listTicket = new List<TKTicketInfo>();
        private List<MngAppInfo> _listApp = new List<MngAppInfo>();
        private List<TRCourseInfo> _listCourse = new List<TRCourseInfo>();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmSptVenuePosItem()
        {
            // The controls are created here, so this call must come before the handlers below are
            // attached.
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            // Moving to another type row reloads the right grid; the handler ignores moves that
            // stay on the same type.
            htDataGridViewType.CurrentCellChanged += new EventHandler(htDataGridViewType_CurrentCellChanged);

            // Loading happens inside the constructor, so the grids are already filled before the
            // form is first shown.
            OpenWin();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★场馆消费方式";
            // The visit is logged before the permission checks, so it is recorded whatever rights
            // the operator has.
            _BLLLog.Add(strLog, HTLogType.OpenWin, "");

            //设置操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePosItem_Query"))
                htButtonNormalQuery.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePosItem_New"))
                htButtonNormalNew.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePosItem_Modify"))
                htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePosItem_Delete"))
                htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenuePosItem_Sort"))
                htButtonNormalSort.Enabled = false;

            // Only the buttons are disabled when a right is missing; the first load still runs
            // even without the query right.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message so a failure below shows alone.
            WriteMsg("", false);
            try
            {
                // All five reads come before any grid is touched; if one throws, the method shows
                // the message and returns with the grids as they were, though fields assigned by
                // earlier reads already hold the new lists.
                _listType = _BLLType.GetModelAll();
                _listHandCardType = _BLLHandCardType.GetModelAll();
                _listTicket = _BLLTicket.GetModelAll();
                _listApp = _BLLApp.GetModelAll();
                _listCourse = _BLLCourse.GetModelAll();
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }
            // After rebinding, the binding's current item is the type GetCurrType returns next, or
            // null when no types exist.
            FillDataType();

            //类型改变
            _modelType = GetCurrType();
            // ChgType is called directly so the right grid is reloaded here even when no
            // CurrentCellChanged event reaches the handler with a different type.
            ChgType();
        }

        /// <summary>
        /// 填充场馆类型
        /// </summary>
        private void FillDataType()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup so the grid applies
            // them together.
            htDataGridViewType.BeginInit();
            //绑定数据
            htDataGridViewType.DataSource = new BindingCollection<SptVenueTypeInfo>(new List<SptVenueTypeInfo>());
            // The rows follow _listType; GetCurrType later finds the current item through the
            // form's BindingContext for this same DataSource object.
            htDataGridViewType.DataSource = new BindingCollection<SptVenueTypeInfo>(_listType);
            //设置表格属性
            htDataGridViewType.AutoGenerateColumns = false;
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
                    // The SysID check lets this loop run only while the columns are still visible,
                    // so a refill of an already configured grid skips it.
                    col.Visible = false;
                    col.Width = col.MinimumWidth;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridViewType.Columns["VenueTypeName"];
            // VenueTypeName is the only column given a header and width here, and it is placed
            // first by the call below.
            col01.HeaderText = "场馆类型";
            col01.Width = 200;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewType, "VenueTypeName", 0);

            htDataGridViewType.EndInit();
        }

        /// <summary>
        /// 填充场馆消费方式
        /// </summary>
        private void FillData()
        {
            // Same binding pattern as the type grid, fed from _listModel, which ChgType,
            // DeleteData and SortData leave ready before calling this.
            htDataGridView1.BeginInit();
            //绑定数据
            htDataGridView1.DataSource = new BindingCollection<SptVenuePosInfo>(new List<SptVenuePosInfo>());
            htDataGridView1.DataSource = new BindingCollection<SptVenuePosInfo>(_listModel);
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
                    // Hidden cells still carry their values, which is how PointToDataGrid can
                    // match rows by SysID.
                    col.Visible = false;
                    col.Width = col.MinimumWidth;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridView1.Columns["ItemTypeName"];
            col01.HeaderText = "项目类型";
            col01.Width = 80;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["ItemValueName"];
            col02.HeaderText = "项目";
            col02.Width = 150;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col03 = htDataGridView1.Columns["PosValue"];
            col03.HeaderText = "扣值";
            col03.Width = 80;
            col03.ReadOnly = true;
            // Shows the deduction with two decimals, so a value of 12.5 appears as 12.50.
            col03.DefaultCellStyle.Format = "0.00";
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col04 = htDataGridView1.Columns["PosLimit"];
            col04.HeaderText = "日限制";
            col04.Width = 70;
            col04.ReadOnly = true;
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col05 = htDataGridView1.Columns["InOutTypeName"];
            col05.HeaderText = "扣值方式";
            col05.Width = 90;
            col05.ReadOnly = true;
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col06 = htDataGridView1.Columns["UseTypeName"];
            col06.HeaderText = "使用方式";
            col06.Width = 80;
            col06.ReadOnly = true;
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col07 = htDataGridView1.Columns["Remark"];
            col07.HeaderText = "备注";
            col07.Width = 200;
            col07.ReadOnly = true;
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            // The order of this list sets the left-to-right order of the visible columns.
            listIndex.Add("ItemTypeName");
            listIndex.Add("ItemValueName");
            listIndex.Add("PosValue");
            listIndex.Add("PosLimit");
            listIndex.Add("InOutTypeName");
            listIndex.Add("UseTypeName");
            listIndex.Add("Remark");
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                // Post-increment gives ItemTypeName display index 0 and Remark index 6.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 当前选中的场馆类型，没有时为 null
        /// </summary>
        private SptVenueTypeInfo GetCurrType()
        {
            // DataSource is null until FillDataType has bound the grid once.
            if (htDataGridViewType.DataSource == null)
                return null;
            BindingManagerBase bmBase = this.BindingContext[htDataGridViewType.DataSource];
            // Current on an empty currency manager throws, so an empty list returns null instead.
            if (bmBase.Count == 0)
                return null;
            return (SptVenueTypeInfo)bmBase.Current;
        }

        /// <summary>
        /// 当前选中的消费方式，没有时为 null
        /// </summary>
        private SptVenuePosInfo GetCurrModel()
        {
            // Same lookup as GetCurrType, applied to the methods grid.
            if (htDataGridView1.DataSource == null)
                return null;
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return null;
            return (SptVenuePosInfo)bmBase.Current;
        }

        /// <summary>
        /// 类型改变
        /// </summary>
        private void ChgType()
        {
            // Starting from a fresh empty list means that with no selected type, or a failed read,
            // the right grid is cleared rather than keeping the previous type's methods.
            _listModel = new List<SptVenuePosInfo>();
            if (_modelType != null)
            {
                try
                {
                    _listModel = _BLLModel.GetModelListByVenueType(_modelType.SysID);
                }
                catch (Exception ex)
                {
                    WriteMsg(ex.Message, true);
                }
            }
            // Runs in every case, including after a read error, so the grid always matches
            // _listModel.
            FillData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            WriteMsg("", false);
            // The dialog gets references to the shared lists; only the add case also passes
            // _listModel and the current type.
            HTFrmSptVenuePosItem01 frmWin = new HTFrmSptVenuePosItem01();
            frmWin._WinStatus = WinStatus.toAdd;
            frmWin._listModel = _listModel;
            frmWin._listType = _listType;
            frmWin._modelType = _modelType;
            frmWin._listHandCardType = _listHandCardType;
            frmWin._listTicket = _listTicket;
            frmWin._listApp = _listApp;
            frmWin._listCourse = _listCourse;
            // Any result other than OK leaves both grids untouched.
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // The dialog may have put the item under another venue type, so the list is read again.
            ChgType();
            // The row whose SysID equals the dialog model's SysID becomes current; if the reloaded
            // list for the current type lacks it, no row matches and the position stays where the
            // refill left it.
            PointToDataGrid(frmWin._model.SysID.ToString());
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);
            // With no selected row there is nothing to edit.
            SptVenuePosInfo model = GetCurrModel();
            if (model == null)
                return;

            HTFrmSptVenuePosItem01 frmWin = new HTFrmSptVenuePosItem01();
            frmWin._WinStatus = WinStatus.toAmend;
            // The selected list object itself is passed, so the dialog works on the same instance
            // the grid shows.
            frmWin._model = model;
            frmWin._listType = _listType;
            frmWin._listHandCardType = _listHandCardType;
            frmWin._listTicket = _listTicket;
            frmWin._listApp = _listApp;
            frmWin._listCourse = _listCourse;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // Reloading after OK shows the stored values; the model's SysID then reselects the
            // edited row.
            ChgType();
            PointToDataGrid(model.SysID.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            SptVenuePosInfo model = GetCurrModel();
            if (model == null)
                return;

            // The prompt names the row by its item type and item names.
            string strMsg = "将要删除场馆消费方式" + "  " + model.ItemTypeName + "-" + model.ItemValueName + " ，请确认！";
            // Only Cancel aborts; closing the box also returns Cancel.
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            try
            {
                // A false result and an exception both return before the local list changes, so
                // the row stays in the grid.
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

            // On success the row is removed locally and the grid rebound without a new database
            // read.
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
            // Sorting needs a selected type; without one the button does nothing.
            if (_modelType == null)
                return;

            HTFrmSptVenuePosItem02 frmWin = new HTFrmSptVenuePosItem02();
            // After OK, FillData rebinds this same list object without reloading, so the grid
            // shows whatever order the list holds when the dialog returns.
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
            // Linear scan comparing each row's SysID cell as text, so an id of 15 matches "15".
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Row index i is used as the binding position, which matches while the grid
                    // rows follow the bound list's order.
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// A query reloads types and lookup lists; the right grid then follows whichever type is
        /// current after the refill.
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

        /// <summary>
        /// 场馆类型选中
        /// </summary>
        private void htDataGridViewType_CurrentCellChanged(object sender, EventArgs e)
        {
            SptVenueTypeInfo model = GetCurrType();
            // CurrentCellChanged also fires for cell moves within one row and while the grid is
            // emptied, so null and an unchanged type are ignored.
            if (model == null || model == _modelType)
                return;

            // _modelType must be set first because ChgType reads it to choose which methods to
            // load.
            _modelType = model;
            ChgType();
        }
    }
}
