/*
 * Shows version records in the left grid and the file entries of the current version in the right
 * grid. The constructor wires the buttons and the grid's current-cell event, then OpenWin logs the
 * visit, disables buttons that fail their permission check and loads the versions through
 * QueryData and FillData1. Each change of the current version row runs ChangeVer, which fetches
 * that version's details from the BLL and fills the second grid. Create, delete, activate and sort
 * first go through a dialog or the BLL, then change the shared lists _listModel or _listVerDetail
 * and rebind the grid instead of querying again. RefreshData, reached by RefreshWin and by a
 * ReDraw update code, queries again and restores the selected row by SysID.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 框架版本管理 新
    /// </summary>
    public class HTFrmMngVer : HTBaseWin03
    {

        #region 初始化

        public HTFrmMngVer()
        {
            // The designer method creates every control used below, so it must run before any
            // handler is attached or OpenWin touches the grids.
            InitializeComponent();

            // Each click handler forwards to one private action method with no arguments.
            htButtonNormalCreate.Click += htButtonNormalCreate_Click;
            htButtonNormalImport.Click += htButtonNormalImport_Click;
            htButtonNormalDelete.Click += htButtonNormalDelete_Click;
            htButtonNormalSort.Click += htButtonNormalSort_Click;
            htButtonNormalExport.Click += htButtonNormalExport_Click;
            htButtonNormalStart.Click += htButtonNormalStart_Click;

            // This is subscribed before OpenWin, so the current-cell change from the first fill
            // can already load the detail grid.
            htDataGridView1.CurrentCellChanged += htDataGridView1_CurrentCellChanged;

            InitWin();
            // OpenWin runs inside the constructor, so the log entry, the permission checks and the
            // first BLL query all happen when the form object is created, before it is shown.
            OpenWin();
        }

        #endregion

        #region 变量

        //主窗口数据对象相关
        List<MngVerInfo> _listModel = new List<MngVerInfo>();                                     //版本列表        
        /// <summary>
        /// The BLL and service objects come from GetInstance and are kept in fields for the form's
        /// lifetime.
        /// </summary>
        BLLMngVer _BLLModel = BLLMngVer.GetInstance();	                                          //bll
        //主窗口关系从表数据对象相关
        List<MngVerDetailInfo> _listVerDetail = new List<MngVerDetailInfo>();                     //详细列表   
        /// <summary>
        /// _listVerDetail holds the details loaded by the last successful ChangeVer, and SortData
        /// hands this same list to the sort dialog.
        /// </summary>
        BLLMngVerDetail _BLLVerDetail = BLLMngVerDetail.GetInstance();	                          //bll
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Permission checks pass the operator id from HTGlobalInfo.gsOprtSysID with one key per
        /// button.
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion

        #region 私有函数

        private void InitWin()
        {

        }
        private void OpenWin()
        {
            // The screen visit is logged before the permission checks, so it is recorded even when
            // every button ends up disabled.
            string strInfo = "";
            strInfo = "进入窗口 ★" + "版本管理";
            _BLLLog.Add(strInfo, HTLogType.opencm, "");

            //控件权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVer_Create"))
            {
                // A failed check only disables its button, and no shown code sets Enabled back to
                // true, so a button left enabled by the designer stays enabled when its check
                // passes.
                htButtonNormalCreate.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVer_Import"))
            {
                htButtonNormalImport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVer_Sort"))
            {
                htButtonNormalSort.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVer_Delete"))
            {
                htButtonNormalDelete.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVer_Export"))
            {
                htButtonNormalExport.Enabled = false;
            }
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngVer_SetDefault"))
            {
                // The SetDefault key governs the Start button, whose handler calls SetActive.
                htButtonNormalStart.Enabled = false;
            }

            // Data loads only after the buttons are set, so the first grid fill happens with the
            // final button state.
            QueryData();

        }

        /// <summary>
        /// Loads all versions from the BLL into _listModel and rebinds the version grid, or shows
        /// the exception text and stops.
        /// </summary>
        private void QueryData()
        {
            // This clears any earlier message so a stale error does not outlive a new action.
            WriteMsg("", false);
            // strErrCode only carries the exception text on to WriteMsg.
            string strErrCode = "";
            try
            {
                // On failure _listModel keeps its previous contents and the grid is not refilled.
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                strErrCode = ex.Message;
                WriteMsg(strErrCode, true);
                return;
            }

            // The refill rebinds the grid, which moves the current row to the first version and,
            // through the CurrentCellChanged handler, loads that version's details into the second
            // grid.
            FillData1();


        }

        /// <summary>
        /// Binds _listModel to the version grid and sets header text, width, read-only state,
        /// alignment, date format and display order for nine named columns.
        /// </summary>
        private void FillData1()
        {
            htDataGridView1.BeginInit();

            List<MngVerInfo> list = new List<MngVerInfo>();
            // An empty collection is bound first, so the grid holds no rows before the real list
            // is bound on the next line.
            htDataGridView1.DataSource = new BindingCollection<MngVerInfo>(list);

            // Each fill binds a new BindingCollection object, so BindingContext hands out a fresh
            // manager whose position starts at the first row. Callers that need the old selection
            // back must call PointToDataGrid afterwards.
            htDataGridView1.DataSource = new BindingCollection<MngVerInfo>(_listModel);
            // This is set after the bind, so on the first fill the columns are created from the
            // bound type's properties whenever the flag still starts at true, and later binds find
            // it already false.
            htDataGridView1.AutoGenerateColumns = false;
            // Rows can't be added or deleted inside the grid, so every change to _listModel goes
            // through the buttons and appears only after a refill.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;//允许拖动列；
            htDataGridView1.AllowUserToResizeColumns = true;//允许人为改变列
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            // With AutoSizeRowsMode left at None, long text wraps inside the fixed row height
            // instead of making the row taller.
            htDataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True; //允许折行显示。
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;//单元格宽度变化模式(让水平滚动条可用)。
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;//单元格高度变化模式(让垂直滚动条可用)。
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//列表头可改变高度(让垂直滚动条可用)。
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;//列表首宽度(让水平滚动条可用)。
            // Single full-row selection leaves exactly one current record, which is what the
            // binding manager's Current returns to SetActive, DeleteData and ChangeVer.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // The size mode above replaces the designer's AutoSize for the header, so this fixed
            // height of 28 can take effect.
            htDataGridView1.ColumnHeadersHeight = 28;

            // All columns are hidden only while SysID is still visible, so this runs on the first
            // fill alone and later refills keep the grid's column state. SysID itself stays
            // hidden, yet PointToDataGrid and RefreshData still read its cell value.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridView1.Columns) { dgvc.Visible = false; }
            }

            // Every column fetched by name here must exist on the bound type. A missing name
            // returns null, and the property set on the next line throws.
            DataGridViewColumn dgvcIsActive = htDataGridView1.Columns["IsActive"];
            dgvcIsActive.HeaderText = "激活？";
            dgvcIsActive.Width = 70;
            dgvcIsActive.ReadOnly = true;
            dgvcIsActive.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcIsActive.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvcVerNo = htDataGridView1.Columns["VerNo"];
            dgvcVerNo.HeaderText = "版本号";
            dgvcVerNo.Width = 130;
            dgvcVerNo.ReadOnly = true;
            dgvcVerNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcVerNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The grid shows VerTypeName, while SetActive groups versions by the separate VerType
            // property.
            DataGridViewColumn dgvcVerTypeName = htDataGridView1.Columns["VerTypeName"];
            dgvcVerTypeName.HeaderText = "类型";
            dgvcVerTypeName.Width = 70;
            dgvcVerTypeName.ReadOnly = true;
            dgvcVerTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcVerTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcReleaseTime = htDataGridView1.Columns["ReleaseTime"];
            dgvcReleaseTime.HeaderText = "发布时间";
            dgvcReleaseTime.Width = 150;
            dgvcReleaseTime.ReadOnly = true;
            // This format applies when the bound value is a DateTime, for example showing
            // 2020-01-02 03:04:05.
            dgvcReleaseTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; ;
            dgvcReleaseTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcReleaseTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvcCreateBy = htDataGridView1.Columns["CreateBy"];
            dgvcCreateBy.HeaderText = "创建人";
            dgvcCreateBy.Width = 140;
            dgvcCreateBy.ReadOnly = true;
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // CreateDay and ModifyDay share ReleaseTime's format and its width of 150.
            DataGridViewColumn dgvcCreateDay = htDataGridView1.Columns["CreateDay"];
            dgvcCreateDay.HeaderText = "创建时间";
            dgvcCreateDay.Width = 150;
            dgvcCreateDay.ReadOnly = true;
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; ;
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvcModifyBy = htDataGridView1.Columns["ModifyBy"];
            dgvcModifyBy.HeaderText = "修改人";
            dgvcModifyBy.Width = 140;
            dgvcModifyBy.ReadOnly = true;
            dgvcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcModifyDay = htDataGridView1.Columns["ModifyDay"];
            dgvcModifyDay.HeaderText = "修改时间";
            dgvcModifyDay.Width = 150;
            dgvcModifyDay.ReadOnly = true;
            dgvcModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; ;
            dgvcModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Remark gets the widest column of this grid, 300.
            DataGridViewColumn dgvcRemark = htDataGridView1.Columns["Remark"];
            dgvcRemark.HeaderText = "备注";
            dgvcRemark.Width = 300;
            dgvcRemark.ReadOnly = true;
            dgvcRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The names here match the columns configured above, and their list order sets the
            // left-to-right order.
            List<string> ls = new List<string>();
            ls.Add("IsActive");
            ls.Add("VerNo");
            ls.Add("VerTypeName");
            ls.Add("ReleaseTime");
            ls.Add("CreateBy");
            ls.Add("CreateDay");
            ls.Add("ModifyBy");
            ls.Add("ModifyDay");
            ls.Add("Remark");
            // The position in ls becomes the display index, from IsActive at 0 to Remark at 8.
            // Columns not listed keep the indices they already had.
            int nIndex = 0;
            foreach (string str in ls)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, nIndex++);
            }
            // This closes the BeginInit at the top of the method.
            htDataGridView1.EndInit();

        }

        /// <summary>
        /// Binds _listVerDetail to the detail grid; ChangeVer calls it on each current-version
        /// change and SortData after the sort dialog returns OK.
        /// </summary>
        private void FillData2()
        {
            htDataGridView2.BeginInit();

            List<MngVerDetailInfo> list = new List<MngVerDetailInfo>();
            htDataGridView2.DataSource = new BindingCollection<MngVerDetailInfo>(list);

            // Like the first grid, this binds an empty collection before the real one.
            htDataGridView2.DataSource = new BindingCollection<MngVerDetailInfo>(_listVerDetail);
            // Unlike FillData1, this method leaves AutoGenerateColumns as it is.
            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;//允许拖动列；
            htDataGridView2.AllowUserToResizeColumns = true;//允许人为改变列
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView2.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True; //允许折行显示。
            htDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;//单元格宽度变化模式(让水平滚动条可用)。
            htDataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;//单元格高度变化模式(让垂直滚动条可用)。
            htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//列表头可改变高度(让垂直滚动条可用)。
            htDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;//列表首宽度(让水平滚动条可用)。
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;
            htDataGridView2.ColumnHeadersHeight = 28;

            // This is the same first-fill marker as in FillData1, applied to the detail grid.
            if (htDataGridView2.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridView2.Columns) { dgvc.Visible = false; }
            }

            // VerNo is configured here but is not in the display-order list below, so its display
            // index is left unchanged.
            DataGridViewColumn dgvcVerNo = htDataGridView2.Columns["VerNo"];
            dgvcVerNo.HeaderText = "版本号";
            dgvcVerNo.Width = 250;
            dgvcVerNo.ReadOnly = true;
            dgvcVerNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcVerNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // FileName is the widest detail column at 600, against 250 for VerNo and FileCode.
            DataGridViewColumn dgvcFileName = htDataGridView2.Columns["FileName"];
            dgvcFileName.HeaderText = "文件名";
            dgvcFileName.Width = 600;
            dgvcFileName.ReadOnly = true;
            dgvcFileName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFileName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcFileCode = htDataGridView2.Columns["FileCode"];
            dgvcFileCode.HeaderText = "文件码";
            dgvcFileCode.Width = 250;
            dgvcFileCode.ReadOnly = true;
            dgvcFileCode.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFileCode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcCreateBy = htDataGridView2.Columns["CreateBy"];
            dgvcCreateBy.HeaderText = "创建人";
            dgvcCreateBy.Width = 140;
            dgvcCreateBy.ReadOnly = true;
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcCreateDay = htDataGridView2.Columns["CreateDay"];
            dgvcCreateDay.HeaderText = "创建时间";
            dgvcCreateDay.Width = 150;
            dgvcCreateDay.ReadOnly = true;
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; ;
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvcModifyBy = htDataGridView2.Columns["ModifyBy"];
            dgvcModifyBy.HeaderText = "修改人";
            dgvcModifyBy.Width = 140;
            dgvcModifyBy.ReadOnly = true;
            dgvcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcModifyDay = htDataGridView2.Columns["ModifyDay"];
            dgvcModifyDay.HeaderText = "修改时间";
            dgvcModifyDay.Width = 150;
            dgvcModifyDay.ReadOnly = true;
            dgvcModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; ;
            dgvcModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvcRemark = htDataGridView2.Columns["Remark"];
            dgvcRemark.HeaderText = "备注";
            dgvcRemark.Width = 300;
            dgvcRemark.ReadOnly = true;
            dgvcRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            List<string> ls = new List<string>();
            // FileCode is placed first at index 0, ahead of FileName at 1.
            ls.Add("FileCode");
            ls.Add("FileName");
            ls.Add("CreateBy");
            ls.Add("CreateDay");
            ls.Add("ModifyBy");
            ls.Add("ModifyDay");
            ls.Add("Remark");
            int nIndex = 0;
            foreach (string str in ls)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView2, str, nIndex++);
            }
            htDataGridView2.EndInit();

        }

        /// <summary>
        /// Reloads the detail list for the version under the binding manager's Current, and is
        /// driven only by the first grid's CurrentCellChanged event.
        /// </summary>
        private void ChangeVer()
        {
            WriteMsg("", false);
            // With no data source or no rows there is no current version, so the details are left
            // unchanged.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }

            try
            {
                // The cast relies on the first grid being bound to MngVerInfo items, as FillData1
                // always does.
                MngVerInfo mol = (MngVerInfo)bmb.Current;
                // Details are reloaded from the BLL on every current-cell change, not cached per
                // version.
                _listVerDetail = _BLLVerDetail.GetModelListByVer(mol.SysID);
                // Any exception from the cast, the BLL call or FillData2 is swallowed by the empty
                // catch below; if the BLL call throws, _listVerDetail and the detail grid keep the
                // previous version's rows and the message area stays cleared.
                FillData2();
            }
            catch 
            {
            }
        }
        private void CreateData()
        {
            // The dialog is given _listModel itself and, after OK, its _model field is read as the
            // new version.
            HTFrmMngVer01 winDlg = new HTFrmMngVer01();
            // The dialog receives the same list instance, not a copy.
            winDlg._listModel = _listModel;
            if (winDlg.ShowDialog() == DialogResult.OK)
            {
                // The list is only extended when the dialog returns OK. The new row is then
                // located by its SysID, because the refill resets the selection.
                _listModel.Add(winDlg._model);
                FillData1();
                // After OK, winDlg._model must be non-null; its SysID string is compared with each
                // row's SysID cell text to reselect the new row.
                PointToDataGrid(winDlg._model.SysID.ToString());
            }
        }

        private void ImportData()
        {

        }

        private void ExportData()
        {

        }

        /// <summary>
        /// Activates the current version through the BLL and, only on success, updates IsActive
        /// flags in memory and rebinds the grid.
        /// </summary>
        private void SetActive()
        {
            WriteMsg("", false);
            //选择行
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            // With nothing bound or an empty list there is no selection, so no state is cleared.
            BindingManagerBase bmb = this.BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            // The selection is read before the BLL call, so the version sent to SetActive is the
            // row current when the button was pressed.
            MngVerInfo mol = (MngVerInfo)bmb.Current;


            //激活版本
            try
            {
                _BLLModel.SetActive(mol);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }

            //清除当前类型的 【激活属性】
            foreach (MngVerInfo model in _listModel)
            {
                // For example, with A1 (type 1, active), A2 (type 1) and B1 (type 2, active),
                // activating A2 clears every listed type-1 version, A1 included, then the next
                // line sets A2, and B1 keeps its flag.
                if (model.VerType == mol.VerType)
                {
                    model.IsActive = false;
                }
            }
            mol.IsActive = true;
            // The grid rebinds to the first row here, so the activated row is no longer selected.
            FillData1();
            WriteMsg("激活成功！", false);

        }

        /// <summary>
        /// Deletes the current version after a confirmation box, through the BLL first and from
        /// _listModel only when that call succeeds.
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            //选择行
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            MngVerInfo mol = (MngVerInfo)bmb.Current;
            string strMsg = "";

            // The confirmation text names the version number so the user can check the selected
            // row.
            strMsg = "将要删除版本  " + mol.VerNo + " ，请确认！";

            //提示用户
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                // Cancel leaves the BLL, the list and the grid untouched.
                return;
            }

            try
            {
                // The in-memory list is touched only after the BLL delete returns. On an exception
                // the row stays and the message is shown instead.
                _BLLModel.DeleteVer(mol);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // The grid is rebuilt from _listModel, so the removed row disappears only through this
            // call and the refill after it.
            _listModel.Remove(mol);
            // The refill selects the first remaining version, and the current-cell event then
            // loads its details.
            FillData1();
            WriteMsg("删除成功！", false);

        }

        /// <summary>
        /// Opens the sort dialog on the detail list of the last loaded version and, on OK, redraws
        /// the detail grid.
        /// </summary>
        private void SortData()
        {

            WriteMsg("", false);
            string strInfo = "";
            HTFrmMngVer02 winDlg = new HTFrmMngVer02();
            // The dialog works on the same detail list instance. After OK only the second grid is
            // redrawn from it, with no reload from the BLL, so it shows the order the dialog left
            // in the list.
            winDlg._listModel = _listVerDetail;
            if (winDlg.ShowDialog() == DialogResult.OK)
            {
                // Cancel skips the redraw and leaves the success message unset.
                FillData2();
                strInfo = "排序成功！";
                WriteMsg(strInfo, false);
            }

        }

        #endregion

        #region 外调函数

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void RefreshWin()
        {
            // The base refresh runs before the data reload, which keeps the current row by SysID.
            base.RefreshWin();
            RefreshData();
        }

        #endregion

        #region 内部函数

        /// <summary>
        /// 刷新数据,可指定定位,默认取DataGridView定位
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            
            // The current SysID is captured before QueryData because the refill moves the
            // selection back to the first row.
            string strDGSysID = "";
            // An explicit value takes precedence; otherwise the current row's SysID is used, and
            // with no current row the value stays empty.
            if (strDataGridValue != "")
            {
                //定位到指定的选项
                strDGSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    // This reads the hidden SysID cell, so it needs a non-null SysID on the
                    // current row.
                    strDGSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData resets the selection, and the next call moves it back to the saved SysID.
            QueryData();
            PointToDataGrid(strDGSysID);

        }

        /// <summary>
        /// Selects the first tree node whose Tag text equals strTreeTag, searching each root in
        /// turn.
        /// </summary>
        private void PointToTree(TreeView tv, string strTreeTag)
        {
            // An empty tag means no target. The method returns before walking the tree.
            if (strTreeTag == "")
            {
                return;
            }
            // The loop ends at the first root whose subtree holds a match; with no match no node
            // is selected.
            if (tv.Nodes.Count == 0) { return; }
            foreach (TreeNode nodeRoot in tv.Nodes)
            {
                if (PointToTree(tv, nodeRoot, strTreeTag))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true once a match under nodeRoot has been selected, so callers can stop
        /// searching.
        /// </summary>
        private bool PointToTree(TreeView tv, TreeNode nodeRoot, string strTreeTag)
        {
            // Every node on the search path must have a non-null Tag, or ToString throws.
            if (nodeRoot.Tag.ToString() == strTreeTag)
            {
                tv.SelectedNode = nodeRoot;
                return true;
            }
            // The search is depth-first, and the first match in node order wins.
            foreach (TreeNode node in nodeRoot.Nodes)
            {
                if (PointToTree(tv, node, strTreeTag))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the version grid's binding position to the first row whose SysID cell text equals
        /// strSysID.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // Rows are scanned from the top, so with SysID cells 5, 9 and 12 and strSysID "9" the
            // position becomes 1; with no match the position stays where the refill left it.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into "". An empty strSysID therefore matches
                // only a row whose SysID is null, and otherwise nothing moves.
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The grid row index is used as the binding position. This holds only while
                    // grid rows follow the order of the bound list.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }

        #endregion

        #region 保护函数

        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base class sees every code first. Here only ReDraw adds a full reload of the
            // data.
            base.UpdateData(nCode, objValue, sender);

            // Any other code gets only the base handling.
            switch ((HTUpdateCode)nCode)
            {
                case HTUpdateCode.ReDraw:
                    // RefreshWin calls RefreshData, so a redraw keeps the row that was selected.
                    RefreshWin();
                    break;
            }
        }

        #endregion

        #region 事件函数

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void htButtonNormalImport_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        private void htButtonNormalCreate_Click(object sender, EventArgs e)
        {
            CreateData();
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
        /// The Start button activates the current version.
        /// </summary>
        private void htButtonNormalStart_Click(object sender, EventArgs e)
        {
            SetActive();
        }

        /// <summary>
        /// The event fires on every current-cell change, including those caused by rebinding the
        /// first grid.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Rebinding in FillData1 raises this as well, so every refill also reloads the details
            // of the new current version.
            ChangeVer();
        }



        #endregion

        #region 自动生成



        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so with the code shown only
            // base.Dispose does the work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            htPanel5 = new MIROVIA.Controls.HTPanel();
            htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            htPanel2 = new MIROVIA.Controls.HTPanel();
            htPanel7 = new MIROVIA.Controls.HTPanel();
            htButtonNormalSort = new MIROVIA.Controls.HTButtonNormal();
            htPanel8 = new MIROVIA.Controls.HTPanel();
            htPanel9 = new MIROVIA.Controls.HTPanel();
            htButtonNormalDelete = new MIROVIA.Controls.HTButtonNormal();
            htPanel10 = new MIROVIA.Controls.HTPanel();
            htPanel6 = new MIROVIA.Controls.HTPanel();
            htButtonNormalCreate = new MIROVIA.Controls.HTButtonNormal();
            htPanel4 = new MIROVIA.Controls.HTPanel();
            htPanel1 = new MIROVIA.Controls.HTPanel();
            htButtonNormalImport = new MIROVIA.Controls.HTButtonNormal();
            htPanel3 = new MIROVIA.Controls.HTPanel();
            htPanel11 = new MIROVIA.Controls.HTPanel();
            htButtonNormalStart = new MIROVIA.Controls.HTButtonNormal();
            htPanel12 = new MIROVIA.Controls.HTPanel();
            htPanelTop.SuspendLayout();
            htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)htSplitContainer1).BeginInit();
            htSplitContainer1.Panel1.SuspendLayout();
            htSplitContainer1.Panel2.SuspendLayout();
            htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)htDataGridView2).BeginInit();
            htPanel5.SuspendLayout();
            htPanel7.SuspendLayout();
            htPanel9.SuspendLayout();
            htPanel6.SuspendLayout();
            htPanel1.SuspendLayout();
            htPanel11.SuspendLayout();
            SuspendLayout();
            // 
            // htPanelTop
            // 
            htPanelTop.Controls.Add(htPanel11);
            htPanelTop.Controls.Add(htPanel12);
            htPanelTop.Controls.Add(htPanel6);
            htPanelTop.Controls.Add(htPanel4);
            htPanelTop.Controls.Add(htPanel1);
            htPanelTop.Controls.Add(htPanel3);
            htPanelTop.Controls.Add(htPanel9);
            htPanelTop.Controls.Add(htPanel10);
            htPanelTop.Controls.Add(htPanel7);
            htPanelTop.Controls.Add(htPanel8);
            htPanelTop.Controls.Add(htPanel5);
            htPanelTop.Controls.Add(htPanel2);
            htPanelTop.Controls.SetChildIndex(htPanel2, 0);
            htPanelTop.Controls.SetChildIndex(htPanel5, 0);
            htPanelTop.Controls.SetChildIndex(htPanel8, 0);
            htPanelTop.Controls.SetChildIndex(htPanel7, 0);
            htPanelTop.Controls.SetChildIndex(htPanel10, 0);
            htPanelTop.Controls.SetChildIndex(htPanel9, 0);
            htPanelTop.Controls.SetChildIndex(htPanel3, 0);
            htPanelTop.Controls.SetChildIndex(htPanel1, 0);
            htPanelTop.Controls.SetChildIndex(htPanel4, 0);
            htPanelTop.Controls.SetChildIndex(htPanel6, 0);
            htPanelTop.Controls.SetChildIndex(htPanel12, 0);
            htPanelTop.Controls.SetChildIndex(htPanel11, 0);
            // 
            // htPanelMain
            // 
            htPanelMain.Controls.Add(htSplitContainer1);
            // 
            // htSplitContainer1
            // 
            htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            htSplitContainer1.Panel1.Controls.Add(htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            htSplitContainer1.Panel2.Controls.Add(htDataGridView2);
            htSplitContainer1.Size = new System.Drawing.Size(900, 371);
            htSplitContainer1.SplitterDistance = 350;
            htSplitContainer1.TabIndex = 1;
            // 
            // htDataGridView1
            // 
            htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            htDataGridView1.Location = new System.Drawing.Point(0, 0);
            htDataGridView1.Name = "htDataGridView1";
            htDataGridView1.RowTemplate.Height = 23;
            htDataGridView1.Size = new System.Drawing.Size(350, 371);
            htDataGridView1.TabIndex = 9;
            // 
            // htDataGridView2
            // 
            htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            htDataGridView2.Location = new System.Drawing.Point(0, 0);
            htDataGridView2.Name = "htDataGridView2";
            htDataGridView2.RowTemplate.Height = 23;
            htDataGridView2.Size = new System.Drawing.Size(546, 371);
            htDataGridView2.TabIndex = 9;
            // 
            // htPanel5
            // 
            htPanel5.AutoScroll = true;
            htPanel5.BackColor = System.Drawing.Color.Transparent;
            htPanel5.Controls.Add(htButtonNormalExport);
            htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel5.HTBGAlpha = 0;
            htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel5.HTFrameWidth = 3;
            htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel5.HTShowFrame = false;
            htPanel5.Location = new System.Drawing.Point(770, 0);
            htPanel5.Name = "htPanel5";
            htPanel5.Size = new System.Drawing.Size(90, 37);
            htPanel5.TabIndex = 73;
            // 
            // htButtonNormalExport
            // 
            htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            htButtonNormalExport.HTAlphaMouse = 140;
            htButtonNormalExport.HTAlphaNormal = 180;
            htButtonNormalExport.HTAlphaSelect = 48;
            htButtonNormalExport.HTAlphaSelectMouse = 80;
            htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalExport.HTImage = null;
            htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalExport.HTShowFrame = true;
            htButtonNormalExport.HTShowImage = true;
            htButtonNormalExport.HTShowSelect = false;
            htButtonNormalExport.HTShowText = true;
            htButtonNormalExport.HTSysID = "";
            htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalExport.HTTextDiffImage = 5;
            htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalExport.Name = "htButtonNormalExport";
            htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            htButtonNormalExport.TabIndex = 0;
            htButtonNormalExport.Text = "导  出";
            // 
            // htPanel2
            // 
            htPanel2.AutoScroll = true;
            htPanel2.BackColor = System.Drawing.Color.Transparent;
            htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel2.HTBGAlpha = 0;
            htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel2.HTFrameWidth = 3;
            htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel2.HTShowFrame = false;
            htPanel2.Location = new System.Drawing.Point(860, 0);
            htPanel2.Name = "htPanel2";
            htPanel2.Size = new System.Drawing.Size(40, 37);
            htPanel2.TabIndex = 72;
            // 
            // htPanel7
            // 
            htPanel7.AutoScroll = true;
            htPanel7.BackColor = System.Drawing.Color.Transparent;
            htPanel7.Controls.Add(htButtonNormalSort);
            htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel7.HTBGAlpha = 0;
            htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel7.HTFrameWidth = 3;
            htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel7.HTShowFrame = false;
            htPanel7.Location = new System.Drawing.Point(640, 0);
            htPanel7.Name = "htPanel7";
            htPanel7.Size = new System.Drawing.Size(90, 37);
            htPanel7.TabIndex = 79;
            // 
            // htButtonNormalSort
            // 
            htButtonNormalSort.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalSort.ForeColor = System.Drawing.Color.White;
            htButtonNormalSort.HTAlphaMouse = 140;
            htButtonNormalSort.HTAlphaNormal = 180;
            htButtonNormalSort.HTAlphaSelect = 48;
            htButtonNormalSort.HTAlphaSelectMouse = 80;
            htButtonNormalSort.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalSort.HTColorMouse = System.Drawing.Color.ForestGreen;
            htButtonNormalSort.HTColorNormal = System.Drawing.Color.ForestGreen;
            htButtonNormalSort.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalSort.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalSort.HTImage = null;
            htButtonNormalSort.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalSort.HTShowFrame = true;
            htButtonNormalSort.HTShowImage = true;
            htButtonNormalSort.HTShowSelect = false;
            htButtonNormalSort.HTShowText = true;
            htButtonNormalSort.HTSysID = "";
            htButtonNormalSort.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalSort.HTTextDiffImage = 5;
            htButtonNormalSort.Location = new System.Drawing.Point(5, 6);
            htButtonNormalSort.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalSort.Name = "htButtonNormalSort";
            htButtonNormalSort.Size = new System.Drawing.Size(80, 27);
            htButtonNormalSort.TabIndex = 0;
            htButtonNormalSort.Text = "排  序";
            // 
            // htPanel8
            // 
            htPanel8.AutoScroll = true;
            htPanel8.BackColor = System.Drawing.Color.Transparent;
            htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel8.HTBGAlpha = 0;
            htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel8.HTFrameWidth = 3;
            htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel8.HTShowFrame = false;
            htPanel8.Location = new System.Drawing.Point(730, 0);
            htPanel8.Name = "htPanel8";
            htPanel8.Size = new System.Drawing.Size(40, 37);
            htPanel8.TabIndex = 78;
            // 
            // htPanel9
            // 
            htPanel9.AutoScroll = true;
            htPanel9.BackColor = System.Drawing.Color.Transparent;
            htPanel9.Controls.Add(htButtonNormalDelete);
            htPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel9.HTBGAlpha = 0;
            htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel9.HTFrameWidth = 3;
            htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel9.HTShowFrame = false;
            htPanel9.Location = new System.Drawing.Point(530, 0);
            htPanel9.Name = "htPanel9";
            htPanel9.Size = new System.Drawing.Size(90, 37);
            htPanel9.TabIndex = 85;
            // 
            // htButtonNormalDelete
            // 
            htButtonNormalDelete.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalDelete.ForeColor = System.Drawing.Color.White;
            htButtonNormalDelete.HTAlphaMouse = 140;
            htButtonNormalDelete.HTAlphaNormal = 180;
            htButtonNormalDelete.HTAlphaSelect = 48;
            htButtonNormalDelete.HTAlphaSelectMouse = 80;
            htButtonNormalDelete.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalDelete.HTColorMouse = System.Drawing.Color.ForestGreen;
            htButtonNormalDelete.HTColorNormal = System.Drawing.Color.ForestGreen;
            htButtonNormalDelete.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalDelete.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalDelete.HTImage = null;
            htButtonNormalDelete.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalDelete.HTShowFrame = true;
            htButtonNormalDelete.HTShowImage = true;
            htButtonNormalDelete.HTShowSelect = false;
            htButtonNormalDelete.HTShowText = true;
            htButtonNormalDelete.HTSysID = "";
            htButtonNormalDelete.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalDelete.HTTextDiffImage = 5;
            htButtonNormalDelete.Location = new System.Drawing.Point(5, 6);
            htButtonNormalDelete.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalDelete.Name = "htButtonNormalDelete";
            htButtonNormalDelete.Size = new System.Drawing.Size(80, 27);
            htButtonNormalDelete.TabIndex = 0;
            htButtonNormalDelete.Text = "删  除";
            // 
            // htPanel10
            // 
            htPanel10.AutoScroll = true;
            htPanel10.BackColor = System.Drawing.Color.Transparent;
            htPanel10.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel10.HTBGAlpha = 0;
            htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel10.HTFrameWidth = 3;
            htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel10.HTShowFrame = false;
            htPanel10.Location = new System.Drawing.Point(620, 0);
            htPanel10.Name = "htPanel10";
            htPanel10.Size = new System.Drawing.Size(20, 37);
            htPanel10.TabIndex = 84;
            // 
            // htPanel6
            // 
            htPanel6.AutoScroll = true;
            htPanel6.BackColor = System.Drawing.Color.Transparent;
            htPanel6.Controls.Add(htButtonNormalCreate);
            htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel6.HTBGAlpha = 0;
            htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel6.HTFrameWidth = 3;
            htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel6.HTShowFrame = false;
            htPanel6.Location = new System.Drawing.Point(290, 0);
            htPanel6.Name = "htPanel6";
            htPanel6.Size = new System.Drawing.Size(90, 37);
            htPanel6.TabIndex = 89;
            // 
            // htButtonNormalCreate
            // 
            htButtonNormalCreate.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalCreate.ForeColor = System.Drawing.Color.White;
            htButtonNormalCreate.HTAlphaMouse = 140;
            htButtonNormalCreate.HTAlphaNormal = 180;
            htButtonNormalCreate.HTAlphaSelect = 48;
            htButtonNormalCreate.HTAlphaSelectMouse = 80;
            htButtonNormalCreate.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalCreate.HTColorMouse = System.Drawing.Color.ForestGreen;
            htButtonNormalCreate.HTColorNormal = System.Drawing.Color.ForestGreen;
            htButtonNormalCreate.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalCreate.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalCreate.HTImage = null;
            htButtonNormalCreate.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalCreate.HTShowFrame = true;
            htButtonNormalCreate.HTShowImage = true;
            htButtonNormalCreate.HTShowSelect = false;
            htButtonNormalCreate.HTShowText = true;
            htButtonNormalCreate.HTSysID = "";
            htButtonNormalCreate.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalCreate.HTTextDiffImage = 5;
            htButtonNormalCreate.Location = new System.Drawing.Point(5, 6);
            htButtonNormalCreate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalCreate.Name = "htButtonNormalCreate";
            htButtonNormalCreate.Size = new System.Drawing.Size(80, 27);
            htButtonNormalCreate.TabIndex = 0;
            htButtonNormalCreate.Text = "生  成";
            // 
            // htPanel4
            // 
            htPanel4.AutoScroll = true;
            htPanel4.BackColor = System.Drawing.Color.Transparent;
            htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel4.HTBGAlpha = 0;
            htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel4.HTFrameWidth = 3;
            htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel4.HTShowFrame = false;
            htPanel4.Location = new System.Drawing.Point(380, 0);
            htPanel4.Name = "htPanel4";
            htPanel4.Size = new System.Drawing.Size(20, 37);
            htPanel4.TabIndex = 88;
            // 
            // htPanel1
            // 
            htPanel1.AutoScroll = true;
            htPanel1.BackColor = System.Drawing.Color.Transparent;
            htPanel1.Controls.Add(htButtonNormalImport);
            htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel1.HTBGAlpha = 0;
            htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel1.HTFrameWidth = 3;
            htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel1.HTShowFrame = false;
            htPanel1.Location = new System.Drawing.Point(400, 0);
            htPanel1.Name = "htPanel1";
            htPanel1.Size = new System.Drawing.Size(90, 37);
            htPanel1.TabIndex = 87;
            // 
            // htButtonNormalImport
            // 
            htButtonNormalImport.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalImport.ForeColor = System.Drawing.Color.White;
            htButtonNormalImport.HTAlphaMouse = 140;
            htButtonNormalImport.HTAlphaNormal = 180;
            htButtonNormalImport.HTAlphaSelect = 48;
            htButtonNormalImport.HTAlphaSelectMouse = 80;
            htButtonNormalImport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalImport.HTColorMouse = System.Drawing.Color.ForestGreen;
            htButtonNormalImport.HTColorNormal = System.Drawing.Color.ForestGreen;
            htButtonNormalImport.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalImport.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalImport.HTImage = null;
            htButtonNormalImport.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalImport.HTShowFrame = true;
            htButtonNormalImport.HTShowImage = true;
            htButtonNormalImport.HTShowSelect = false;
            htButtonNormalImport.HTShowText = true;
            htButtonNormalImport.HTSysID = "";
            htButtonNormalImport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalImport.HTTextDiffImage = 5;
            htButtonNormalImport.Location = new System.Drawing.Point(5, 6);
            htButtonNormalImport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalImport.Name = "htButtonNormalImport";
            htButtonNormalImport.Size = new System.Drawing.Size(80, 27);
            htButtonNormalImport.TabIndex = 0;
            htButtonNormalImport.Text = "导  入";
            // 
            // htPanel3
            // 
            htPanel3.AutoScroll = true;
            htPanel3.BackColor = System.Drawing.Color.Transparent;
            htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel3.HTBGAlpha = 0;
            htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel3.HTFrameWidth = 3;
            htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel3.HTShowFrame = false;
            htPanel3.Location = new System.Drawing.Point(490, 0);
            htPanel3.Name = "htPanel3";
            htPanel3.Size = new System.Drawing.Size(40, 37);
            htPanel3.TabIndex = 86;
            // 
            // htPanel11
            // 
            htPanel11.AutoScroll = true;
            htPanel11.BackColor = System.Drawing.Color.Transparent;
            htPanel11.Controls.Add(htButtonNormalStart);
            htPanel11.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel11.HTBGAlpha = 0;
            htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel11.HTFrameWidth = 3;
            htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel11.HTShowFrame = false;
            htPanel11.Location = new System.Drawing.Point(180, 0);
            htPanel11.Name = "htPanel11";
            htPanel11.Size = new System.Drawing.Size(90, 37);
            htPanel11.TabIndex = 91;
            // 
            // htButtonNormalStart
            // 
            htButtonNormalStart.BackColor = System.Drawing.Color.Transparent;
            htButtonNormalStart.ForeColor = System.Drawing.Color.White;
            htButtonNormalStart.HTAlphaMouse = 140;
            htButtonNormalStart.HTAlphaNormal = 180;
            htButtonNormalStart.HTAlphaSelect = 48;
            htButtonNormalStart.HTAlphaSelectMouse = 80;
            htButtonNormalStart.HTColorFrame = System.Drawing.SystemColors.Highlight;
            htButtonNormalStart.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
            htButtonNormalStart.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
            htButtonNormalStart.HTColorSelect = System.Drawing.Color.White;
            htButtonNormalStart.HTColorSelectMouse = System.Drawing.Color.White;
            htButtonNormalStart.HTImage = null;
            htButtonNormalStart.HTRegionPad = new System.Windows.Forms.Padding(3);
            htButtonNormalStart.HTShowFrame = true;
            htButtonNormalStart.HTShowImage = true;
            htButtonNormalStart.HTShowSelect = false;
            htButtonNormalStart.HTShowText = true;
            htButtonNormalStart.HTSysID = "";
            htButtonNormalStart.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            htButtonNormalStart.HTTextDiffImage = 5;
            htButtonNormalStart.Location = new System.Drawing.Point(5, 6);
            htButtonNormalStart.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            htButtonNormalStart.Name = "htButtonNormalStart";
            htButtonNormalStart.Size = new System.Drawing.Size(80, 27);
            htButtonNormalStart.TabIndex = 0;
            htButtonNormalStart.Text = "激  活";
            // 
            // htPanel12
            // 
            htPanel12.AutoScroll = true;
            htPanel12.BackColor = System.Drawing.Color.Transparent;
            htPanel12.Dock = System.Windows.Forms.DockStyle.Right;
            htPanel12.HTBGAlpha = 0;
            htPanel12.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            htPanel12.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            htPanel12.HTFrameWidth = 3;
            htPanel12.HTRegionPad = new System.Windows.Forms.Padding(0);
            htPanel12.HTShowFrame = false;
            htPanel12.Location = new System.Drawing.Point(270, 0);
            htPanel12.Name = "htPanel12";
            htPanel12.Size = new System.Drawing.Size(20, 37);
            htPanel12.TabIndex = 90;
            // 
            // HTFrmMngVer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            Name = "HTFrmMngVer";
            htPanelTop.ResumeLayout(false);
            htPanelTop.PerformLayout();
            htPanelMain.ResumeLayout(false);
            htSplitContainer1.Panel1.ResumeLayout(false);
            htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)htSplitContainer1).EndInit();
            htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)htDataGridView2).EndInit();
            htPanel5.ResumeLayout(false);
            htPanel7.ResumeLayout(false);
            htPanel9.ResumeLayout(false);
            htPanel6.ResumeLayout(false);
            htPanel1.ResumeLayout(false);
            htPanel11.ResumeLayout(false);
            ResumeLayout(false);
        }


        #endregion

        /// <summary>
        /// The split container keeps Panel1, the version grid, at a fixed size when the form
        /// resizes, so only Panel2 with the detail grid grows.
        /// </summary>
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        /// <summary>
        /// htDataGridView1 holds the versions and htDataGridView2 the details; both are bound only
        /// through FillData1 and FillData2.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTDataGridView htDataGridView2;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        /// <summary>
        /// Panels with no button (htPanel2, 3, 4, 8, 10 and 12) are empty right-docked spacers 20
        /// or 40 pixels wide between the button panels.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSort;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCreate;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalImport;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTPanel htPanel9;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDelete;
        private MIROVIA.Controls.HTPanel htPanel10;
        private MIROVIA.Controls.HTPanel htPanel11;
        /// <summary>
        /// By panel location the buttons run left to right as activate, create, import, delete,
        /// sort and export; the activate button alone is coloured DarkGoldenrod, the others
        /// ForestGreen.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalStart;
        private MIROVIA.Controls.HTPanel htPanel12;

        #endregion
    }
}
