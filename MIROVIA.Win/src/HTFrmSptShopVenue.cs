/*
 * Lets a user pick a shop from the left grid and set, per shop, whether venues operate, whether
 * every venue type is authorised and whether the scope is by venue type or by single venue, with
 * the authorised scope records listed in the right grid. Loading runs QueryData, then FillData; a
 * change of current shop row runs ChgShop, which resets the controls through ResetParam and then
 * reads the stored flags for that shop in order. Each checkbox or radio click writes its own
 * setting and calls ChgShop to reload. _bCanSave, _currShop and _listShopVenue are shared by these
 * methods and decide which controls stay enabled.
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
    public partial class HTFrmSptShopVenue : HTBaseWin03
    {
        #region 变量区

        /// <summary>
        /// Business objects come from GetInstance, so this form uses the same objects as other code
        /// that calls GetInstance.
        /// </summary>
        BLLMngShop _BLLShop = BLLMngShop.GetInstance();
        BLLSptVenue _BLLVenue = BLLSptVenue.GetInstance();
        BLLSptVenueType _BLLVenueType = BLLSptVenueType.GetInstance();

        /// <summary>
        /// Shops, venue types and venues loaded by QueryData; the venue-type and venue lists are
        /// passed to the sub-dialogs in SetData.
        /// </summary>
        List<MngShopInfo> _listShop;
        /// <summary>
        /// Shop of the current grid row; set only in htDataGridView1_CurrentCellChanged and null
        /// until a row becomes current.
        /// </summary>
        MngShopInfo _currShop;
        List<SptVenueInfo> _listVenue;
        List<SptVenueTypeInfo> _listVenueType;
        /// <summary>
        /// Starts as an empty list, so ResetParam can clear it and FillDataScope can bind it before
        /// any shop is picked; ChgShop later replaces it with the list read for the shop.
        /// </summary>
        List<SptShopVenueInfo> _listShopVenue = new List<SptShopVenueInfo>();

        BLLSptShopVenue _BLLShopVenue = BLLSptShopVenue.GetInstance();
        BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        bool _bCanSave;                                     //是否可以授权

        #endregion

        #region 窗口初始化

        /// <summary>
        /// Handlers are wired before OpenWin runs, so the first query and row selection already go
        /// through them.
        /// </summary>
        public HTFrmSptShopVenue()
        {
            InitializeComponent();

            htButtonNormalSet.Click += htButtonNormalSet_Click;
            htCheckBoxIsVenueActive.Click += htCheckBoxIsVenueActive_Click;
            htCheckBoxIsAllVenue.Click += htCheckBoxIsAllVenue_Click;
            htRadioButtonSetByVenueType.Click += htRadioButtonSet_Click;
            htRadioButtonSetByVenue.Click += htRadioButtonSet_Click;

            htDataGridView1.CurrentCellChanged += htDataGridView1_CurrentCellChanged;

            InitWin();

            OpenWin();
        }

        private void InitWin()
        {
        }

        /// <summary>
        /// Logs the entry, reads the save permission once into _bCanSave, and loads the data.
        /// </summary>
        private void OpenWin()
        {
            string strContent = "进入窗口 ★分店权限";
            _BLLLog.Add(strContent, HTLogType.OprtWin, "");

            // When the user lacks this function, the button is disabled here, and ResetParam later
            // sets Enabled back to this same value, so it stays disabled for every shop.
            _bCanSave = _SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptShopVenue_Save");
            if (!_bCanSave)
            {
                htButtonNormalSet.Enabled = false;
            }

            QueryData();
        }

        /// <summary>
        /// Puts every control back to its default (all checked, scope by venue type, all enabled)
        /// and empties the scope grid. ChgShop passes these Checked values as defaults, so a shop
        /// with no stored setting shows active, all venues, by type.
        /// </summary>
        private void ResetParam()
        {
            htCheckBoxIsVenueActive.Checked = true;
            htCheckBoxIsAllVenue.Checked = true;
            htRadioButtonSetByVenueType.Checked = true;

            htCheckBoxIsVenueActive.Enabled = true;
            htCheckBoxIsAllVenue.Enabled = true;
            htRadioButtonSetByVenueType.Enabled = true;
            htRadioButtonSetByVenue.Enabled = true;
            // Not simply true: ChgShop may have disabled the button for an earlier shop, and this
            // restores it only when the user has the save permission.
            htButtonNormalSet.Enabled = _bCanSave;

            _listShopVenue.Clear();
            FillDataScope();
        }

        #endregion

        #region 查询数据

        /// <summary>
        /// On a failed load the message is shown and FillData is skipped, so the shop grid keeps
        /// its previous rows.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            string strMsg = "";
            try
            {
                _listShop = _BLLShop.GetModelAll();
                _listVenueType = _BLLVenueType.GetModelAll();
                _listVenue = _BLLVenue.GetModelAll();
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            FillData();
        }
        /// <summary>
        /// Binds the shop list to the left grid, sets grid behaviour and configures the ShopName
        /// column.
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            List<MngShopInfo> _list = new List<MngShopInfo>();
            // The grid is bound first to an empty collection and then to the real list, so the
            // binding is replaced in full each time QueryData runs.
            htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(_list);
            htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(_listShop);
            htDataGridView1.AutoGenerateColumns = false;

            #region 定义数据

            #region 常规设置

            //是否自动添加新行
            htDataGridView1.AllowUserToAddRows = false;
            //是否允许用户删除行
            htDataGridView1.AllowUserToDeleteRows = false;
            //是否可以用户编辑DatagridView的列顺序
            htDataGridView1.AllowUserToOrderColumns = true;
            //是否可以用户改变列的大小
            htDataGridView1.AllowUserToResizeColumns = true;
            // The row and column sizing settings below keep the layout fixed, so it does not
            // resize as data changes.
            htDataGridView1.AllowUserToResizeRows = false;
            //定义该控件的填，值是个结构体
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            //自动换行
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; 
            //全行选取
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; 
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; 
            //只允许选中单行
            htDataGridView1.MultiSelect = false;
            //title的高度
            htDataGridView1.ColumnHeadersHeight = 28;

            // When the SysID column is visible, every column is hidden, and then only the columns
            // named below are given a header, width and alignment. SysID is later read from cells
            // by PointToDataGrid and RefreshData.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }
            DataGridViewColumn dgvColumn = htDataGridView1.Columns["ShopName"];
            dgvColumn.HeaderText = "分店名称";
            dgvColumn.Width = 250;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion

            #region 列顺序

            // Display order is set from listSort position: ShopName gets display index 0.
            int nIndex = 0;
            List<string> listSort = new List<string>();
            listSort.Add("ShopName");
            nIndex = 0;
            foreach (string strField in listSort)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strField, nIndex++);
            }

            #endregion

            #endregion

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Rebinds the right grid to _listShopVenue and sets up its columns; the columns shown
        /// depend on which scope radio button is checked at the time of the call.
        /// </summary>
        private void FillDataScope()
        {
            htDataGridViewScope.BeginInit();
            List<SptShopVenueInfo> _list = new List<SptShopVenueInfo>();
            htDataGridViewScope.DataSource = new BindingCollection<SptShopVenueInfo>(_list);
            // Binds a new collection over _listShopVenue, so callers that replace or clear that
            // list must call this again to refresh the grid.
            htDataGridViewScope.DataSource = new BindingCollection<SptShopVenueInfo>(_listShopVenue);

            #region 定义数据

            #region 常规设置

            //是否自动添加新行
            htDataGridViewScope.AllowUserToAddRows = false;
            //是否允许用户删除行
            htDataGridViewScope.AllowUserToDeleteRows = false;
            //是否可以用户编辑DatagridView的列顺序
            htDataGridViewScope.AllowUserToOrderColumns = true;
            //是否可以用户改变列的大小
            htDataGridViewScope.AllowUserToResizeColumns = true;
            htDataGridViewScope.AllowUserToResizeRows = false;
            //定义该控件的填，值是个结构体
            htDataGridViewScope.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            //自动换行
            htDataGridViewScope.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewScope.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewScope.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewScope.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; 
            //全行选取
            htDataGridViewScope.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; 
            htDataGridViewScope.SelectionMode = DataGridViewSelectionMode.FullRowSelect; 
            //只允许选中单行
            htDataGridViewScope.MultiSelect = false;
            //title的高度
            htDataGridViewScope.ColumnHeadersHeight = 28;

            // Same column-hiding step as FillData, keyed on this grid's SysID column.
            if (htDataGridViewScope.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridViewScope.Columns)
                {
                    item.Visible = false;
                }
            }
            DataGridViewColumn dgvColumn = htDataGridViewScope.Columns["VenueTypeName"];
            dgvColumn.HeaderText = "场馆类型";
            dgvColumn.Width = 250;
            dgvColumn.ReadOnly = true;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColumn1 = htDataGridViewScope.Columns["VenueName"];
            dgvColumn1.HeaderText = "场馆名称";
            dgvColumn1.Width = 250;
            dgvColumn1.ReadOnly = true;
            dgvColumn1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumn1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColumnCreateBy = htDataGridViewScope.Columns["CreateBy"];
            dgvColumnCreateBy.HeaderText = "创建人";
            dgvColumnCreateBy.Width = 140;
            dgvColumnCreateBy.ReadOnly = true;
            dgvColumnCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumnCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvColumnCreateDay = htDataGridViewScope.Columns["CreateDay"];
            dgvColumnCreateDay.HeaderText = "创建时间";
            dgvColumnCreateDay.Width = 150;
            dgvColumnCreateDay.ReadOnly = true;
            // Creation and modification times are shown to the second in this fixed format.
            dgvColumnCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColumnCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumnCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvColumnModifyBy = htDataGridViewScope.Columns["ModifyBy"];
            dgvColumnModifyBy.HeaderText = "修改人";
            dgvColumnModifyBy.Width = 140;
            dgvColumnModifyBy.ReadOnly = true;
            dgvColumnModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumnModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn dgvColumnModifyDay = htDataGridViewScope.Columns["ModifyDay"];
            dgvColumnModifyDay.HeaderText = "修改时间";
            dgvColumnModifyDay.Width = 150;
            dgvColumnModifyDay.ReadOnly = true;
            dgvColumnModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColumnModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumnModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn dgvColumnRemark = htDataGridViewScope.Columns["Remark"];
            dgvColumnRemark.HeaderText = "备注";
            dgvColumnRemark.Width = 300;
            dgvColumnRemark.ReadOnly = true;
            dgvColumnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColumnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            #endregion

            #region 列顺序

            // Example: with scope by venue the order is VenueTypeName 0, VenueName 1, CreateBy 2,
            // CreateDay 3, ModifyBy 4, ModifyDay 5, Remark 6; by venue type VenueName is not
            // placed and CreateBy becomes 1.
            int nIndex = 0;
            List<string> listSort = new List<string>();
            listSort.Add("VenueTypeName");
            if (htRadioButtonSetByVenue.Checked)
            {
                listSort.Add("VenueName");
            }
            listSort.Add("CreateBy");
            listSort.Add("CreateDay");
            listSort.Add("ModifyBy");
            listSort.Add("ModifyDay");
            listSort.Add("Remark");
            nIndex = 0;
            foreach (string strField in listSort)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewScope, strField, nIndex++);
            }

            #endregion

            #endregion

            htDataGridViewScope.EndInit();
        }

        #endregion

        #region 功能区

        /// <summary>
        /// Loads the stored settings of _currShop into the controls, keyed by class SptShop and the
        /// shop's SysID. It stops early when venues are inactive or all venues are authorised,
        /// leaving the scope grid empty and the set button disabled; only in the remaining case
        /// does it read the scope type and load the scope records.
        /// </summary>
        private void ChgShop()
        {
            ResetParam();

            string strClass = Convert.ToString(HTParamClass.SptShop);
            string strIdentify = _currShop.SysID.ToString();

            string strKey = "";


            strKey = Convert.ToString(HTParamKey.SptShopIsVenueActive);
            // The control's reset value is the default, so a shop with no stored value reads as
            // true here.
            htCheckBoxIsVenueActive.Checked = _BLLParam.GetBoolValue(strClass, strIdentify, strKey, htCheckBoxIsVenueActive.Checked);
            if (!htCheckBoxIsVenueActive.Checked)
            {
                // With venues inactive, everything below is forced off and disabled; the scope
                // grid already shows the list that ResetParam emptied, and this Clear keeps it
                // empty.
                htCheckBoxIsAllVenue.Checked = false;
                htCheckBoxIsAllVenue.Enabled = false;
                htRadioButtonSetByVenueType.Checked = true;
                htRadioButtonSetByVenueType.Enabled = false;
                htRadioButtonSetByVenue.Enabled = false;
                htButtonNormalSet.Enabled = false;
                _listShopVenue.Clear();
                return;
            }
            strKey = Convert.ToString(HTParamKey.SptShopIsAllVenue);
            htCheckBoxIsAllVenue.Checked = _BLLParam.GetBoolValue(strClass, strIdentify, strKey, htCheckBoxIsAllVenue.Checked);
            if (htCheckBoxIsAllVenue.Checked)
            {
                // All venues authorised means no scope list is needed, so the radios and button
                // are locked and the list is left empty.
                htRadioButtonSetByVenueType.Checked = true;
                htRadioButtonSetByVenueType.Enabled = false;
                htRadioButtonSetByVenue.Enabled = false;
                htButtonNormalSet.Enabled = false;
                _listShopVenue.Clear();
                return;
            }
            strKey = Convert.ToString(HTParamKey.SptShopScopeType);
            // With no stored scope type, 场馆类型 is used, which means by venue type. Any other stored
            // value selects by venue.
            int nScopeType = _BLLParam.GetIntValue(strClass, strIdentify, strKey, Convert.ToInt32(HTScoreType.场馆类型));

            if (nScopeType == Convert.ToInt32(HTScoreType.场馆类型))
            {
                htRadioButtonSetByVenueType.Checked = true;
            }
            else
            {
                htRadioButtonSetByVenue.Checked = true;
            }

            // Scope records are read with the same type that chose the radio button, so the grid
            // and the buttons agree.
            _listShopVenue = _BLLShopVenue.GetModelByShop(_currShop.SysID, nScopeType);

            // Called after the radio is set so FillDataScope adds the VenueName column only when
            // the scope is by venue.
            FillDataScope();
        }

        /// <summary>
        /// Stores the venue-active checkbox state for the current shop, then calls ChgShop so the
        /// other controls follow the new value. Does nothing when no shop is current.
        /// </summary>
        private void SaveData_VenueActive()
        {
            WriteMsg("", false);

            if (_currShop == null)
            {
                return;
            }

            string strMsg = "";

            string strClass = Convert.ToString(HTParamClass.SptShop);
            string strIdentify = _currShop.SysID.ToString();

            string strKey = "";
            string strText = "";

            strKey = Convert.ToString(HTParamKey.SptShopIsVenueActive);
            // The enum field's description is stored with the value as its text.
            strText = FunEnum.GetEnumFieldDescription(HTParamKey.SptShopIsVenueActive);
            _BLLParam.SetBoolValue(strClass, strIdentify, strKey, htCheckBoxIsVenueActive.Checked, strText);

            strMsg = "保存成功！";
            WriteMsg(strMsg, false);

            // Reloads from storage, so the controls show what the store returns, not only what was
            // clicked.
            ChgShop();
        }
        /// <summary>
        /// Stores the all-venues checkbox state for the current shop in the same way, then reloads
        /// through ChgShop.
        /// </summary>
        private void SaveData_AllVenue()
        {
            WriteMsg("", false);

            if (_currShop == null)
            {
                return;
            }

            string strMsg = "";

            string strClass = Convert.ToString(HTParamClass.SptShop);
            string strIdentify = _currShop.SysID.ToString();

            string strKey = "";
            string strText = "";

            strKey = Convert.ToString(HTParamKey.SptShopIsAllVenue);
            strText = FunEnum.GetEnumFieldDescription(HTParamKey.SptShopIsAllVenue);
            _BLLParam.SetBoolValue(strClass, strIdentify, strKey, htCheckBoxIsAllVenue.Checked, strText);

            strMsg = "保存成功！";
            WriteMsg(strMsg, false);

            ChgShop();
        }
        /// <summary>
        /// Stores the chosen scope type for the current shop and reloads, so the scope grid is read
        /// again for the new type.
        /// </summary>
        private void SaveData_ScopeType()
        {
            WriteMsg("", false);

            if (_currShop == null)
            {
                return;
            }

            string strMsg = "";

            string strClass = Convert.ToString(HTParamClass.SptShop);
            string strIdentify = _currShop.SysID.ToString();

            string strKey = "";
            string strText = "";

            strKey = Convert.ToString(HTParamKey.SptShopScopeType);
            strText = FunEnum.GetEnumFieldDescription(HTParamKey.SptShopScopeType);
            // 场馆类型 is kept if neither radio button is checked.
            int nType = Convert.ToInt32(HTScoreType.场馆类型);
            if (htRadioButtonSetByVenueType.Checked)
            {
                nType = Convert.ToInt32(HTScoreType.场馆类型);
            }
            else if (htRadioButtonSetByVenue.Checked)
            {
                nType = Convert.ToInt32(HTScoreType.场馆);
            }
            // Example: clicking the by-venue radio stores the value of 场馆; ChgShop then reads a
            // value other than 场馆类型, checks the by-venue radio and loads records for that type.
            _BLLParam.SetIntValue(strClass, strIdentify, strKey, nType, strText);

            strMsg = "保存成功！";
            WriteMsg(strMsg, false);

            ChgShop();
        }

        /// <summary>
        /// Opens the editor for the scope records of the current shop, using the type-based or
        /// venue-based dialog according to the checked radio. The two early returns give a message
        /// when no scope is needed.
        /// </summary>
        private void SetData()
        {
            WriteMsg("", false);

            if (_currShop == null)
            {
                return;
            }

            string strMsg = "";
            if (!htCheckBoxIsVenueActive.Checked)
            {
                strMsg = "已禁用场馆营业，无需授权！";
                WriteMsg(strMsg, false);
                return;
            }
            if (htCheckBoxIsAllVenue.Checked)
            {
                strMsg = "已授权全部场馆，无需授权！";
                WriteMsg(strMsg, false);
                return;
            }
            // The type dialog gets the venue type list and the venue dialog gets the venue list;
            // both get the current shop and its current scope list.
            if (htRadioButtonSetByVenueType.Checked)
            {
                HTFrmSptShopVenue01 frmSub = new HTFrmSptShopVenue01();
                frmSub._modelShop = _currShop;
                frmSub._listModel = _listShopVenue;
                frmSub._listVenueType = _listVenueType;

                // Only an OK result reloads the scope from storage; any other result leaves the
                // grid as it was.
                if (frmSub.ShowDialog() == DialogResult.OK)
                {
                    ChgShop();
                }
            }
            else
            {
                HTFrmSptShopVenue02 frmSub = new HTFrmSptShopVenue02();
                frmSub._modelShop = _currShop;
                frmSub._listModel = _listShopVenue;
                frmSub._listVenue = _listVenue;

                if (frmSub.ShowDialog() == DialogResult.OK)
                {
                    ChgShop();
                }
            }
        }

        #endregion

        #region 数据更新

        /// <summary>
        /// The base class handles each code first; this override adds a reload only for the venue
        /// update code.
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Only the venue update code reloads this screen. Other codes go only to the base
            // class.
            if ((HTUpdateCode)nCode == HTUpdateCode.HTFrmSptVenue_UpdateVenue)
            {
                RefreshWin();
            }
        }

        /// <summary>
        /// Runs the base refresh, then reloads the data and keeps the same shop selected.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }
        /// <summary>
        /// Stores the SysID of the selected shop before QueryData rebinds the grid, then moves back
        /// to that shop. A non-empty argument selects that SysID instead of the current row.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strID = "";
            if (strDataGridValue != "")
            {
                strID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            QueryData();
            // When no row matches the stored SysID, the loop finds nothing and the position is
            // left where rebinding put it.
            PointToDataGrid(strID);
        }
        /// <summary>
        /// Compares each row's SysID as a string and moves the binding position to the first match;
        /// moving the position changes the current row, which goes through
        /// htDataGridView1_CurrentCellChanged and ChgShop.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// Checkbox and radio clicks save at once; setting Checked in code, as ChgShop does, does
        /// not raise Click, so those updates are not saved again.
        /// </summary>
        private void htCheckBoxIsVenueActive_Click(object sender, EventArgs e)
        {
            SaveData_VenueActive();
        }

        private void htCheckBoxIsAllVenue_Click(object sender, EventArgs e)
        {
            SaveData_AllVenue();
        }

        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            SetData();
        }

        /// <summary>
        /// Both scope radio buttons share this handler; SaveData_ScopeType reads which one is
        /// checked.
        /// </summary>
        private void htRadioButtonSet_Click(object sender, EventArgs e)
        {
            SaveData_ScopeType();
        }

        /// <summary>
        /// Each change of current cell takes the current item from the binding manager as the shop
        /// and reloads its settings. It returns early when nothing is bound or the list is empty,
        /// so _currShop keeps its previous value.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase m = BindingContext[htDataGridView1.DataSource];
            if (m.Count == 0)
            {
                return;
            }

            _currShop = (MngShopInfo)m.Current;
            ChgShop();
        }

        #endregion
    }
}
