/*
 * Shows ticket types in one grid and, for the type whose row is current, that type's tickets in a
 * second grid, with query, add, modify, delete and sort buttons gated by operator permissions.
 * QueryData reloads price plans and types and resets the chosen type. SelectType then loads the
 * current type's tickets through ChgType, and FillData rebinds the ticket grid from _listModel.
 * Add and modify open HTFrmTKTicket01 and sort opens HTFrmTKTicket02, each handed the form's
 * lists. After a successful add, modify or delete the grid is moved back to the affected ticket
 * where it is still listed, and NoticeTo is sent the ticket-update code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
    /// 门票
    /// </summary>
    public partial class HTFrmTKTicket : HTBaseWin03
    {
        /// <summary>
        /// 门票业务类
        /// </summary>
        BLLTKTicket _BLLModel = BLLTKTicket.GetInstance();
        /// <summary>
        /// 门票类型业务类
        /// </summary>
        BLLTKTicketType _BLLType = BLLTKTicketType.GetInstance();
        /// <summary>
        /// 价格方案业务类
        /// </summary>
        BLLGLPricePlan _BLLPricePlan = BLLGLPricePlan.GetInstance();
        /// <summary>
        /// 操作日志业务类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 功能服务类
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 门票类型集合
        /// </summary>
        private List<TKTicketTypeInfo> _listType = new List<TKTicketTypeInfo>();
        /// <summary>
        /// 当前门票类型
        /// </summary>
        private TKTicketTypeInfo _modelType = null;
        /// <summary>
        /// 价格方案集合
        /// </summary>
        private List<GLPricePlanInfo> _listPricePlan = new List<GLPricePlanInfo>();
        /// <summary>
        /// 当前门票类型的门票集合
        /// </summary>
        private List<TKTicketInfo> _listModel = new List<TKTicketInfo>();

        /// <summary>
        /// 初始化
        /// </summary>
        public HTFrmTKTicket()
        {
            // InitializeComponent creates the buttons and grids, so it has to run before any
            // handler below is attached to them.
            InitializeComponent();

            // Handlers are attached before OpenWin, so events raised while the first load binds
            // the grids already reach their handlers.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
            htDataGridViewType.CurrentCellChanged += new EventHandler(htDataGridViewType_CurrentCellChanged);

            // OpenWin writes the entry log, applies permissions and loads the first data set.
            OpenWin();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string strLog = "进入窗口 ★门票";
            // An entry-log record of type 进入窗口 is written before permissions are checked or data
            // is loaded.
            _BLLLog.Add(strLog, HTLogType.进入窗口, "");

            //设置操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicket_Query"))
                htButtonNormalQuery.Enabled = false;
            // Each button stays enabled only when CheckOprtFun grants the logged-in operator
            // (HTGlobalInfo.gsOprtSysID) the matching function code. The grid double-click reads
            // the modify button's state, so the modify check also governs that path.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicket_New"))
                htButtonNormalNew.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicket_Modify"))
                htButtonNormalModify.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicket_Delete"))
                htButtonNormalDelete.Enabled = false;
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKTicket_Sort"))
                htButtonNormalSort.Enabled = false;

            // Data is loaded on opening whatever the query permission; that check only disables
            // the query button.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message so a failure below is not shown next to stale text.
            WriteMsg("", false);
            string strErr = "";

            //提取数据
            try
            {
                // Price plans and types are read in one try block. If either read throws, the
                // message is shown and the method returns before the reset below, so the grids,
                // _modelType and _listModel keep their previous content.
                _listPricePlan = _BLLPricePlan.GetModelAll();
                _listType = _BLLType.GetModelAll();
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            //显示数据
            _modelType = null;
            // _modelType is reset to null so the closing SelectType treats the current type row as
            // new and reloads its tickets, even when the reference check would otherwise match.
            _listModel = new List<TKTicketInfo>();
            // Types are bound first so that SelectType can read the type grid's current row.
            // FillData briefly shows the emptied ticket list until SelectType loads the tickets of
            // the current type.
            FillDataType();
            FillData();
            SelectType();
        }

        /// <summary>
        /// 门票类型改变
        /// </summary>
        private void ChgType()
        {
            // Tickets are listed per type, so the add dialog numbers a new ticket and the sort
            // dialog orders the tickets within the chosen type.
            _listModel = _BLLModel.GetModelAll().Where(a => a.TicketType == _modelType.SysID).ToList();
            // FillData rebinds the grid to the filtered list. ChgType needs _modelType to be set,
            // because the filter reads its SysID. It reads every ticket through GetModelAll, keeps
            // those whose TicketType equals that SysID, and does not catch a failed load.
            FillData();
        }

        /// <summary>
        /// 填充门票类型
        /// </summary>
        private void FillDataType()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup below as one batch
            // of changes.
            htDataGridViewType.BeginInit();
            //绑定数据
            List<TKTicketTypeInfo> listTmp = new List<TKTicketTypeInfo>();
            // The grid is bound to an empty collection first and then to a new BindingCollection
            // over _listType. Because the final source is a new object on every call, its
            // BindingContext position starts over.
            htDataGridViewType.DataSource = new BindingCollection<TKTicketTypeInfo>(listTmp);
            htDataGridViewType.DataSource = new BindingCollection<TKTicketTypeInfo>(_listType);
            //设置表格属性
            htDataGridViewType.AutoGenerateColumns = false;
            // Rows cannot be added or deleted in the grid itself; every change to the data goes
            // through the buttons and their dialogs.
            htDataGridViewType.AllowUserToAddRows = false;
            htDataGridViewType.AllowUserToDeleteRows = false;
            htDataGridViewType.AllowUserToOrderColumns = true;
            htDataGridViewType.AllowUserToResizeColumns = true;
            htDataGridViewType.AllowUserToResizeRows = false;
            htDataGridViewType.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewType.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行
            htDataGridViewType.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //缩放列模式
            htDataGridViewType.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //缩放行模式
            htDataGridViewType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //表头高度调整模式
            htDataGridViewType.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; //表头宽度调整模式
            // Full-row selection with MultiSelect off leaves one current row, whose object
            // SelectType reads from the BindingContext.
            htDataGridViewType.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //选择模式
            htDataGridViewType.MultiSelect = false;
            htDataGridViewType.ColumnHeadersHeight = 28; //列头高度

            //隐藏列
            if (htDataGridViewType.Columns["SysID"].Visible)
            {
                // The loop runs only while SysID is visible, and it hides SysID itself, so once
                // every column has been hidden later calls skip it. Hidden columns keep their
                // values, and PointToDataGrid reads the SysID column by name. Columns["SysID"] and
                // the other name lookups need those properties on the bound type.
                foreach (DataGridViewColumn col in htDataGridViewType.Columns)
                {
                    col.Visible = false;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridViewType.Columns["TicketTypeName"];
            // The column is looked up by property name and made read-only; TicketTypeName is the
            // one column given a header here.
            col01.HeaderText = "门票类型";
            col01.Width = 200;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            listIndex.Add("TicketTypeName");
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                // Each listed column gets the next display index, starting at 0, in list order.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewType, str, iDisplayIndex++);
            }

            htDataGridViewType.EndInit();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // FillData applies to the ticket grid the same rebind, property and column steps that
            // FillDataType applies to the type grid, but over _listModel.
            htDataGridView1.BeginInit();
            //绑定数据
            List<TKTicketInfo> listTmp = new List<TKTicketInfo>();
            htDataGridView1.DataSource = new BindingCollection<TKTicketInfo>(listTmp);
            // The final source is a new BindingCollection over _listModel, so the ticket grid's
            // position starts over and callers use PointToDataGrid to move back to a ticket.
            htDataGridView1.DataSource = new BindingCollection<TKTicketInfo>(_listModel);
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
                // As in FillDataType, every column is hidden once while SysID is still visible.
                // The SysID values stay available for PointToDataGrid.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            //设置列格式
            DataGridViewColumn col01 = htDataGridView1.Columns["TicketName"];
            col01.HeaderText = "门票名称";
            col01.Width = 160;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col02 = htDataGridView1.Columns["IsActive"];
            col02.HeaderText = "有效";
            col02.Width = 60;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col03 = htDataGridView1.Columns["SellPrice"];
            col03.HeaderText = "面额";
            col03.Width = 80;
            col03.ReadOnly = true;
            // The "0.00" format always shows two decimals, for example 12.5 shows as 12.50;
            // Deposit uses the same format.
            col03.DefaultCellStyle.Format = "0.00";
            col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col04 = htDataGridView1.Columns["IsPricePlan"];
            col04.HeaderText = "采用价格方案";
            col04.Width = 100;
            col04.ReadOnly = true;
            col04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col05 = htDataGridView1.Columns["PricePlanName"];
            col05.HeaderText = "价格方案";
            col05.Width = 120;
            col05.ReadOnly = true;
            col05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col06 = htDataGridView1.Columns["Deposit"];
            col06.HeaderText = "押金";
            col06.Width = 80;
            col06.ReadOnly = true;
            col06.DefaultCellStyle.Format = "0.00";
            col06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col07 = htDataGridView1.Columns["PresentTime"];
            col07.HeaderText = "赠送时间";
            col07.Width = 80;
            col07.ReadOnly = true;
            col07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col08 = htDataGridView1.Columns["IsAutoNo"];
            col08.HeaderText = "自动编号";
            col08.Width = 80;
            col08.ReadOnly = true;
            col08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col14 = htDataGridView1.Columns["EndDayNum"];
            col14.HeaderText = "有效天数";
            col14.Width = 80;
            col14.ReadOnly = true;
            col14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn col15 = htDataGridView1.Columns["IsEndDay"];
            col15.HeaderText = "固定有效期";
            col15.Width = 90;
            col15.ReadOnly = true;
            col15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col16 = htDataGridView1.Columns["StartDay"];
            col16.HeaderText = "开始时间";
            col16.Width = 100;
            col16.ReadOnly = true;
            // StartDay and EndDay show only the date part, for example 2020-03-05, while CreateDay
            // and ModifyDay below also show hours, minutes and seconds.
            col16.DefaultCellStyle.Format = "yyyy-MM-dd";
            col16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col17 = htDataGridView1.Columns["EndDay"];
            col17.HeaderText = "结束时间";
            col17.Width = 100;
            col17.ReadOnly = true;
            col17.DefaultCellStyle.Format = "yyyy-MM-dd";
            col17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col09 = htDataGridView1.Columns["CreateBy"];
            col09.HeaderText = "创建人";
            col09.Width = 140;
            col09.ReadOnly = true;
            col09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col10 = htDataGridView1.Columns["CreateDay"];
            col10.HeaderText = "创建时间";
            col10.Width = 150;
            col10.ReadOnly = true;
            col10.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col11 = htDataGridView1.Columns["ModifyBy"];
            col11.HeaderText = "修改人";
            col11.Width = 140;
            col11.ReadOnly = true;
            col11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn col12 = htDataGridView1.Columns["ModifyDay"];
            col12.HeaderText = "修改时间";
            col12.Width = 150;
            col12.ReadOnly = true;
            col12.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn col13 = htDataGridView1.Columns["Remark"];
            col13.HeaderText = "备注";
            col13.Width = 300;
            col13.ReadOnly = true;
            col13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示列位置
            List<string> listIndex = new List<string>();
            // Display order follows this list: name, active flag and prices first, then validity
            // settings, audit fields and Remark last.
            listIndex.Add("TicketName");
            listIndex.Add("IsActive");
            listIndex.Add("SellPrice");
            listIndex.Add("IsPricePlan");
            listIndex.Add("PricePlanName");
            listIndex.Add("Deposit");
            listIndex.Add("PresentTime");
            listIndex.Add("IsAutoNo");
            listIndex.Add("EndDayNum");
            listIndex.Add("IsEndDay");
            listIndex.Add("StartDay");
            listIndex.Add("EndDay");
            listIndex.Add("CreateBy");
            listIndex.Add("CreateDay");
            listIndex.Add("ModifyBy");
            listIndex.Add("ModifyDay");
            listIndex.Add("Remark");
            int iDisplayIndex = 0;
            foreach (string str in listIndex)
            {
                // Columns are indexed 0 to 16 in list order, so TicketName comes first and Remark
                // last.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            // Clears the message line before the add dialog opens.
            WriteMsg("", false);

            // The chosen type is offered as the new ticket's type; the dialog can pick another.
            HTFrmTKTicket01 frmWin = new HTFrmTKTicket01();
            frmWin._WinStatus = WinStatus.新增;
            // The dialog gets the current type's tickets, all types, the chosen type and all price
            // plans.
            frmWin._listModel = _listModel;
            frmWin._listType = _listType;
            frmWin._modelType = _modelType;
            frmWin._listPricePlan = _listPricePlan;
            // Anything other than OK, for example a cancelled dialog, leaves the grid and data as
            // they are.
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            //刷新当前类型
            if (_modelType != null)
                ChgType();
            // ChgType is skipped above when no type is chosen, because its filter reads
            // _modelType.SysID. The new ticket is read from frmWin._model after the dialog closes.
            // If it belongs to another type it is not in the reloaded list, and the grid position
            // is left where it was.
            PointToDataGrid(frmWin._model.SysID.ToString());
            // NoticeTo is passed the ticket-update code after the change is saved.
            NoticeTo((int)HTUpdateCode.TKTicketUpdate);
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("", false);

            // Modify needs a bound grid with at least one row; bmBase.Current is the selected
            // ticket.
            if (htDataGridView1.DataSource == null)
                return;
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return;
            // The selected row's object is passed to the dialog as _model, and its SysID is used
            // afterwards to move back to it.
            TKTicketInfo model = (TKTicketInfo)bmBase.Current;

            HTFrmTKTicket01 frmWin = new HTFrmTKTicket01();
            frmWin._WinStatus = WinStatus.修改;
            frmWin._listModel = _listModel;
            frmWin._listType = _listType;
            frmWin._listPricePlan = _listPricePlan;
            // In modify mode no type is passed; the dialog receives the ticket itself instead.
            frmWin._model = model;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            //刷新当前类型（类型可能已改）
            ChgType();
            // ChgType above needs no null check: ticket rows exist only after SelectType has set
            // _modelType, and QueryData clears both together. If the ticket's type was changed, it
            // is no longer listed and the position stays where it was.
            PointToDataGrid(model.SysID.ToString());
            NoticeTo((int)HTUpdateCode.TKTicketUpdate);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            string strErr = "";

            // Same guards as ModifyData: a bound grid with at least one row, with the current row
            // as the target.
            if (htDataGridView1.DataSource == null)
                return;
            BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
            if (bmBase.Count == 0)
                return;
            TKTicketInfo model = (TKTicketInfo)bmBase.Current;

            //询问
            strErr = "将要删除门票  " + model.TicketName + " ，请确认！";
            // Only OK goes on to delete; Cancel returns with nothing changed.
            if (MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            //删除数据
            try
            {
                // Delete reports failure either by returning false or by throwing. Both paths show
                // a message and leave _listModel and the grid untouched.
                if (!_BLLModel.Delete(model))
                {
                    strErr = "删除门票  " + model.TicketName + " 失败！";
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

            // After a successful delete the ticket is removed from _listModel and the grid is
            // rebound without rereading the store, so the new binding starts at the first row.
            _listModel.Remove(model);
            FillData();
            WriteMsg("删除成功！", false);
            // Other windows get the same ticket-update code as after add and modify.
            NoticeTo((int)HTUpdateCode.TKTicketUpdate);
        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortData()
        {
            WriteMsg("", false);

            // Sorting needs a chosen type, because _listModel holds only that type's tickets.
            if (_modelType == null)
                return;

            HTFrmTKTicket02 frmWin = new HTFrmTKTicket02();
            // Only the current type's ticket list is handed to the sort dialog.
            frmWin._listModel = _listModel;
            if (frmWin.ShowDialog() != DialogResult.OK)
                return;

            // On OK the grid is rebound from _listModel as it stands after the dialog, without
            // rereading the store. Unlike add, modify and delete, no update code is sent to
            // NoticeTo.
            FillData();
            WriteMsg("排序成功！", false);
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs first, then the data is reloaded with the current type and
            // ticket kept selected.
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
            // An explicit SysID wins; otherwise the SysID of the ticket row that is current now is
            // kept, for example "42". If there is no current row the value stays empty.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                    strSysID = Convert.ToString(htDataGridView1.CurrentRow.Cells["SysID"].Value);
            }
            // The type is remembered too, since rebinding the type grid moves to its first row.
            string strTypeSysID = (_modelType == null) ? "" : _modelType.SysID.ToString();

            // QueryData rebinds both grids, which moves each one to its first row. The remembered
            // values are used below to move them back.
            QueryData();
            // The type grid is moved back first. Its position change updates the current cell,
            // whose handler runs SelectType and ChgType, so that type's tickets are loaded before
            // the ticket search below.
            PointToDataGrid(htDataGridViewType, strTypeSysID);
            // This search runs over the tickets of the restored type; a SysID that is no longer
            // listed leaves the first row current.
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 指向表格
        /// </summary>
        /// <param name="strSysID">SysID</param>
        private void PointToDataGrid(string strSysID)
        {
            // Shortcut that searches the ticket grid.
            PointToDataGrid(htDataGridView1, strSysID);
        }

        /// <summary>
        /// 指向表格
        /// </summary>
        /// <param name="dgv">表格</param>
        /// <param name="strSysID">SysID</param>
        private void PointToDataGrid(DataGridView dgv, string strSysID)
        {
            // The rows are scanned in order, comparing each SysID cell's text with strSysID. The
            // first match wins, and if nothing matches the position is not changed.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToString(dgv.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the BindingContext position makes that row current, which is the row
                    // the Current-based methods read.
                    this.BindingContext[dgv.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// The query button refreshes through RefreshData, so the current type and ticket stay
        /// selected across the reload.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// The add, modify, delete and sort buttons only call their action methods; permissions
        /// were applied by disabling the buttons in OpenWin.
        /// </summary>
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
            // Double-click editing follows the modify button's enabled state, so an operator
            // without the modify permission cannot open the dialog this way.
            if (htButtonNormalModify.Enabled)
                ModifyData();
        }

        /// <summary>
        /// 门票类型选中
        /// </summary>
        private void htDataGridViewType_CurrentCellChanged(object sender, EventArgs e)
        {
            // The event also fires when only the column changes within the same row; SelectType's
            // reference check stops those cases from reloading tickets.
            WriteMsg("", false);
            SelectType();
        }

        /// <summary>
        /// 选中当前门票类型
        /// </summary>
        private void SelectType()
        {
            // A grid with no source or no rows leaves _modelType and the ticket list unchanged.
            if (htDataGridViewType.DataSource == null)
                return;
            BindingManagerBase bmBase = this.BindingContext[htDataGridViewType.DataSource];
            if (bmBase.Count == 0)
                return;
            TKTicketTypeInfo model = (TKTicketTypeInfo)bmBase.Current;
            // The same type object as before means nothing to reload, for example after clicking
            // another cell in the same row.
            if (model == _modelType)
                return;

            _modelType = model;
            // _modelType is set before ChgType, because ChgType filters the tickets by its SysID.
            ChgType();
        }
    }
}
