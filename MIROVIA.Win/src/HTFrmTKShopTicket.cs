/*
 * Lists every shop in the left grid and, for the shop made current there, shows and edits its
 * ticket settings, which are stored as per-shop parameters: whether ticket business is active,
 * whether all ticket types are authorized, and whether authorization is scoped by ticket type or
 * by single ticket. The constructor wires events, then OpenWin logs entry, reads the save
 * permission and calls QueryData, which loads shops, ticket types and tickets before FillData
 * binds the shop grid. Changing the current shop row sets _currShop and runs ChgShop, which reads
 * the parameters, sets the controls and loads the scope list into the right grid. Each check box
 * or radio click writes one parameter and reruns ChgShop, the button opens one of two edit
 * dialogs, and UpdateData with TKTicketUpdate reloads everything while keeping the selected shop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmTKShopTicket : HTBaseWin03
    {

        #region "初始化"

        /// <summary>
        /// Shop list filled by QueryData and bound to the left grid; replaced on every reload.
        /// </summary>
        private List<MngShopInfo> _listShop;
        /// <summary>
        /// Shop behind the left grid's current row; null until the selection handler first runs,
        /// and every save method returns early while it is null.
        /// </summary>
        private MngShopInfo _currShop;
        /// <summary>
        /// Tickets and ticket types are loaded together in QueryData and passed on to the by-ticket
        /// and by-type dialogs in SetData.
        /// </summary>
        private List<TKTicketInfo> _listTicket;
        private List<TKTicketTypeInfo> _listTicketType;
        /// <summary>
        /// Created non-null so ResetParam can Clear it before any shop is loaded; ChgShop later
        /// replaces it with the list for the current shop, and the same reference is handed to the
        /// edit dialogs.
        /// </summary>
        private List<TKShopTicketInfo> _listShopTicket = new List<TKShopTicketInfo>();

        /// <summary>
        /// Business objects are fetched once through GetInstance when the form is built.
        /// </summary>
        private BLLMngShop _BLLShop = BLLMngShop.GetInstance();
        private BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        private BLLTKTicketType _BLLTicketType = BLLTKTicketType.GetInstance();
        private BLLTKShopTicket _BLLShopTicket = BLLTKShopTicket.GetInstance();
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Set once in OpenWin; ResetParam reapplies it on every shop change, so a button disabled
        /// by one shop's settings is enabled again only if the operator holds the save right.
        /// </summary>
        private bool _bCanSave;                             //是否可以授权

        /// <summary>
        /// Handlers are attached before OpenWin runs, so binding the shop grid during construction
        /// can already raise CurrentCellChanged and load the first shop.
        /// </summary>
        public HTFrmTKShopTicket()
        {
            InitializeComponent();

            #region "绑定方法"

            this.htButtonNormalSet.Click += new EventHandler(htButtonNormalSet_Click);
            this.htCheckBoxIsTicketActive.Click += new EventHandler(htCheckBoxIsTicketActive_Click);
            this.htCheckBoxIsAllTicket.Click += new EventHandler(htCheckBoxIsAllTicket_Click);
            // Both radio buttons share one handler, which saves whichever scope is now checked.
            this.htRadioButtonSetByTicketType.Click += new EventHandler(htRadioButtonSet_Click);
            this.htRadioButtonSetByTicket.Click += new EventHandler(htRadioButtonSet_Click);
            this.htDataGridView1.CurrentCellChanged += htDataGridView1_CurrentCellChanged;

            #endregion

            InitWin();
            OpenWin();
        }

        private void InitWin()
        { }

        private void OpenWin()
        {
            #region "记录进入窗口"

            // Logs the window opening before any data is loaded.
            string strLog = "进入窗口 ★分店门票权限";
            _BLLLog.Add(strLog, HTLogType.OpenWin, "");

            #endregion

            #region "权限检查"

            // Asks the login service whether the current operator may use the save function named
            // by this key; without it the authorize button starts disabled.
            _bCanSave = _SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTKShopTicket_Save");
            if (!_bCanSave)
            {
                this.htButtonNormalSet.Enabled = false;
            }
            #endregion

            QueryData();
        }

        /// <summary>
        /// Puts every control back to its default before ChgShop reads stored values; these Checked
        /// states are passed as the fallbacks, so a shop with no stored parameters shows ticket
        /// business active and all ticket types authorized.
        /// </summary>
        private void ResetParam()
        {
            //默认
            this.htCheckBoxIsTicketActive.Checked = true;
            this.htCheckBoxIsAllTicket.Checked = true;
            this.htRadioButtonSetByTicketType.Checked = true;
            this.htCheckBoxIsTicketActive.Enabled = true;
            this.htCheckBoxIsAllTicket.Enabled = true;
            this.htRadioButtonSetByTicketType.Enabled = true;
            this.htRadioButtonSetByTicket.Enabled = true;
            this.htButtonNormalSet.Enabled = _bCanSave;
            
            // Empties the scope list and rebinds it so rows from the previously selected shop
            // never show against the new one.
            _listShopTicket.Clear();
            this.FillDataScope();
        }

        #endregion

        #region "加载数据"

        /// <summary>
        /// Loads all three lists in one try block; if any load throws, the message is shown and
        /// FillData is skipped, so the grid keeps its old binding while lists assigned before the
        /// failure already hold new data.
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("", false);
            string strErr = "";
            try
            {
                _listShop = _BLLShop.GetModelAll();
                _listTicketType = _BLLTicketType.GetModelAll();
                _listTicket = _BLLTicket.GetModelAll();
            }
            catch (Exception e)
            {
                strErr = e.Message;
                this.WriteMsg(strErr, true);
                return;
            }

            this.FillData();
        }

        private void FillData()
        {
            // Columns are reconfigured between BeginInit and EndInit each time the shop list is
            // rebound.
            this.htDataGridView1.BeginInit();

            List<MngShopInfo> listAll = new List<MngShopInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(listAll);
            this.htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(_listShop);

            //Datagridivew基础属性
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            //隐藏所有字段
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                // Hides every column, but only while SysID is still visible; the bound type must
                // expose a SysID column, since the string indexer returns null for an unknown
                // name.
                foreach (DataGridViewColumn dc in this.htDataGridView1.Columns)
                {
                    dc.Visible = false;
                }
            }

            //显示字段文本
            var dc1 = this.htDataGridView1.Columns["ShopName"];
            // ShopName is the only column given a header and width here.
            dc1.HeaderText = "分店名称";
            dc1.Width = 250;
            dc1.ReadOnly = true;
            dc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            //显示字段列序
            List<string> listCols = new List<string>();

            listCols.Add("ShopName");

            int i = 0;
            foreach (string strCol in listCols)
            {
                // Each listed column gets the next display index in order, starting at 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strCol, i++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Rebuilt on every shop change and reset, so the column layout follows the radio buttons
        /// as they stand at the time of the call.
        /// </summary>
        private void FillDataScope()
        {
            this.htDataGridViewScope.BeginInit();

            List<TKShopTicketInfo> listAll = new List<TKShopTicketInfo>();
            this.htDataGridViewScope.DataSource = new BindingCollection<TKShopTicketInfo>(listAll);
            this.htDataGridViewScope.DataSource = new BindingCollection<TKShopTicketInfo>(_listShopTicket);

            //Datagridivew基础属性
            this.htDataGridViewScope.AllowUserToAddRows = false;
            this.htDataGridViewScope.AllowUserToDeleteRows = false;
            this.htDataGridViewScope.AllowUserToOrderColumns = true;
            this.htDataGridViewScope.AllowUserToResizeColumns = true;
            this.htDataGridViewScope.AllowUserToResizeRows = false;
            this.htDataGridViewScope.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewScope.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewScope.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewScope.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewScope.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewScope.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewScope.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewScope.MultiSelect = false;
            this.htDataGridViewScope.ColumnHeadersHeight = 28;
            //隐藏所有字段
            if (this.htDataGridViewScope.Columns["SysID"].Visible)
            {
                // As in FillData, the hide loop runs only while the SysID column is still visible.
                foreach (DataGridViewColumn dc in this.htDataGridViewScope.Columns)
                {
                    dc.Visible = false;
                }
            }

            //显示字段文本
            var dc1 = this.htDataGridViewScope.Columns["TicketTypeName"];
            dc1.HeaderText = "门票类型";
            dc1.Width = 250;
            dc1.ReadOnly = true;
            dc1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            var dc2 = this.htDataGridViewScope.Columns["TicketName"];
            dc2.HeaderText = "门票名称";
            dc2.Width = 250;
            dc2.ReadOnly = true;
            dc2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            var dc3 = this.htDataGridViewScope.Columns["CreateBy"];
            dc3.HeaderText = "创建人";
            dc3.Width = 140;
            dc3.ReadOnly = true;
            dc3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            var dc4 = this.htDataGridViewScope.Columns["CreateDay"];
            dc4.HeaderText = "创建时间";
            dc4.Width = 150;
            dc4.ReadOnly = true;
            // Creation and modification times are shown to the second.
            dc4.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dc4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dc4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            var dc5 = this.htDataGridViewScope.Columns["ModifyBy"];
            dc5.HeaderText = "修改人";
            dc5.Width = 140;
            dc5.ReadOnly = true;
            dc5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            var dc6 = this.htDataGridViewScope.Columns["ModifyDay"];
            dc6.HeaderText = "修改时间";
            dc6.Width = 150;
            dc6.ReadOnly = true;
            dc6.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dc6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dc6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            var dc7 = this.htDataGridViewScope.Columns["Remark"];
            dc7.HeaderText = "备注";
            dc7.Width = 300;
            dc7.ReadOnly = true;
            dc7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //显示字段列序
            List<string> listCols = new List<string>();
            // TicketName is placed in the column order only when authorization is by ticket; by
            // type, only TicketTypeName identifies each row.
            listCols.Add("TicketTypeName");
            if (this.htRadioButtonSetByTicket.Checked)
            {
                listCols.Add("TicketName");
            }
            listCols.Add("CreateBy");
            listCols.Add("CreateDay");
            listCols.Add("ModifyBy");
            listCols.Add("ModifyDay");
            listCols.Add("Remark");

            int i = 0;
            foreach (string strCol in listCols)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewScope, strCol, i++);
            }

            this.htDataGridViewScope.EndInit();
        }

        #endregion

        #region "数据操作"

        /// <summary>
        /// Parameters are keyed by the ShopTicket class, the shop SysID as the second class, and a
        /// key, and they are read as a cascade where an earlier setting can end the walk before
        /// later ones are read.
        /// </summary>
        private void ChgShop()
        {
            ResetParam();

            string strParamClass = Convert.ToString(HTParamClass.ShopTicket);
            string strParamClass2 = _currShop.SysID.ToString();
            string strParamKey = "";

            //启用门票营业
            strParamKey = Convert.ToString(HTParamKey.TicketActive);
            // The Checked value set by ResetParam is the default when the shop has no stored
            // value.
            this.htCheckBoxIsTicketActive.Checked = _BLLParam.GetBoolValue(strParamClass, strParamClass2, strParamKey, this.htCheckBoxIsTicketActive.Checked);
            if (!this.htCheckBoxIsTicketActive.Checked)
            {
                this.htCheckBoxIsAllTicket.Checked = false;
                this.htCheckBoxIsAllTicket.Enabled = false;
                this.htRadioButtonSetByTicketType.Checked = true;
                this.htRadioButtonSetByTicketType.Enabled = false;
                this.htRadioButtonSetByTicket.Enabled = false;
                this.htButtonNormalSet.Enabled = false;

                _listShopTicket.Clear();
                return;
            }

            //授权全部门票类型
            strParamKey = Convert.ToString(HTParamKey.AllTicket);
            this.htCheckBoxIsAllTicket.Checked = _BLLParam.GetBoolValue(strParamClass, strParamClass2, strParamKey, this.htCheckBoxIsAllTicket.Checked);
            // With all ticket types authorized there is nothing to pick, so the scope controls and
            // the button are locked and the scope list stays empty.
            if (this.htCheckBoxIsAllTicket.Checked)
            {
                this.htRadioButtonSetByTicketType.Checked = true;
                this.htRadioButtonSetByTicketType.Enabled = false;
                this.htRadioButtonSetByTicket.Enabled = false;
                this.htButtonNormalSet.Enabled = false;

                _listShopTicket.Clear();
                return;
            }

            //授权范围类型
            strParamKey = Convert.ToString(HTParamKey.ScopeType);
            // A missing value defaults to TicketType; any stored value other than TicketType
            // selects the by-ticket radio.
            int nScopeType = _BLLParam.GetIntValue(strParamClass, strParamClass2, strParamKey, Convert.ToInt32(HTScoreType.TicketType));
            if (nScopeType==Convert.ToInt32(HTScoreType.TicketType))
            {
                this.htRadioButtonSetByTicketType.Checked = true;
            }
            else
            {
                this.htRadioButtonSetByTicket.Checked = true;
            }

            //列出授权门票
            _listShopTicket = _BLLShopTicket.GetModelListByShop(_currShop.SysID,nScopeType);
            // Runs after the radio is set, because FillDataScope reads it to decide whether the
            // TicketName column appears.
            FillDataScope();
        }

        //保存参数 - 启用门票营业
        private void SaveData_TicketActive()
        {
            // Stores the active box's Checked state at click time as the TicketActive parameter,
            // using the enum description as the remark, then reruns ChgShop so every control is
            // re-derived from stored values; an exception from the parameter store is not caught
            // here.
            this.WriteMsg("", false);
            if (_currShop == null) { return; }

            string strErr = "";

            string strParamClass = Convert.ToString(HTParamClass.ShopTicket);
            string strParamClass2 = _currShop.SysID.ToString();
            string strParamKey = "";
            string strParamRemark = "";

            //启用门票营业
            strParamKey = Convert.ToString(HTParamKey.TicketActive);
            strParamRemark = FunEnum.GetEnumFieldDescription(HTParamKey.TicketActive);
            _BLLParam.SetBoolValue(strParamClass, strParamClass2, strParamKey, this.htCheckBoxIsTicketActive.Checked, strParamRemark);
            strErr = "保存成功！";
            this.WriteMsg(strErr, false);

            ChgShop();
        }

        //保存参数 - 授权全部门票类型
        private void SaveData_AllTicket()
        {
            // Stores the all-tickets box's Checked state as the AllTicket parameter, then reruns
            // ChgShop so the scope controls lock or unlock to match.
            this.WriteMsg("", false);
            if (_currShop == null) { return; }

            string strErr = "";

            string strParamClass = Convert.ToString(HTParamClass.ShopTicket);
            string strParamClass2 = _currShop.SysID.ToString();
            string strParamKey = "";
            string strParamRemark = "";

            //授权全部门票类型
            strParamKey = Convert.ToString(HTParamKey.AllTicket);
            strParamRemark = FunEnum.GetEnumFieldDescription(HTParamKey.AllTicket);
            _BLLParam.SetBoolValue(strParamClass, strParamClass2, strParamKey, this.htCheckBoxIsAllTicket.Checked, strParamRemark);
            strErr = "保存成功！";
            this.WriteMsg(strErr, false);

            ChgShop();
        }

        //保存参数 - 授权范围类型
        private void SaveData_ScopeType()
        {
            // Stores the scope choice as the ScopeType parameter and reruns ChgShop, which reloads
            // the scope list for the new scope type.
            this.WriteMsg("", false);
            if (_currShop == null) { return; }

            string strErr = "";

            string strParamClass = Convert.ToString(HTParamClass.ShopTicket);
            string strParamClass2 = _currShop.SysID.ToString();
            string strParamKey = "";
            string strParamRemark = "";

            //授权范围类型
            strParamKey = Convert.ToString(HTParamKey.ScopeType);
            strParamRemark = FunEnum.GetEnumFieldDescription(HTParamKey.ScopeType);
            // Starts from TicketType, so if neither radio is checked the stored scope is by ticket
            // type.
            int nScopeType = Convert.ToInt32(HTScoreType.TicketType);
            if (this.htRadioButtonSetByTicketType.Checked)
            {
                nScopeType = Convert.ToInt32(HTScoreType.TicketType);
            }
            else if (this.htRadioButtonSetByTicket.Checked)
            {
                nScopeType = Convert.ToInt32(HTScoreType.Ticket);
            }
            _BLLParam.SetIntValue(strParamClass, strParamClass2, strParamKey, nScopeType, strParamRemark);
            strErr = "保存成功！";
            this.WriteMsg(strErr, false);

            ChgShop();
        }

        private void SetData()
        {
            // Checks settings in the same order ChgShop applies them, so the dialogs open only
            // when ticket business is active and not every ticket type is authorized.
            this.WriteMsg("", false);
            if (_currShop == null) { return; }

            string strErr = "";

            if (!this.htCheckBoxIsTicketActive.Checked)
            {
                strErr = "已禁用门票营业，无需授权！";
                this.WriteMsg(strErr, false);
                return;
            }
            else if (this.htCheckBoxIsAllTicket.Checked)
            {
                strErr = "已授权全部门票，无需授权！";
                this.WriteMsg(strErr, false);
                return;
            }
            else if (this.htRadioButtonSetByTicketType.Checked)
            {
                // The by-type dialog gets the shop, the current scope list and every ticket type.
                HTFrmTKShopTicket01 fShowContent = new HTFrmTKShopTicket01();
                fShowContent._modelShop = _currShop;
                fShowContent._listModel = _listShopTicket;
                fShowContent._listTicketType = _listTicketType;

                // Only an OK result reloads the shop's settings and scope list; any other result
                // leaves the screen as it was.
                if (fShowContent.ShowDialog() == DialogResult.OK)
                { ChgShop(); }
            }
            else
            {
                // The by-ticket dialog gets the shop, the current scope list and every ticket.
                HTFrmTKShopTicket02 fShowContent = new HTFrmTKShopTicket02();
                fShowContent._modelShop = _currShop;
                fShowContent._listModel = _listShopTicket;
                fShowContent._listTicket = _listTicket;

                if (fShowContent.ShowDialog() == DialogResult.OK)
                { ChgShop(); }
            }

        }
        #endregion

        #region "数据更新"

        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // The base class always sees the update before this screen decides whether to reload.
            base.UpdateData(nCode, objValue, sender);

            // Only the TKTicketUpdate code reloads this screen. Other codes go to the base
            // class alone.
            if (nCode == Convert.ToInt32(HTUpdateCode.TKTicketUpdate))
            {
                this.RefreshWin();
            }
        }

        public override void RefreshWin()
        {
            base.RefreshWin();
            // An empty value makes RefreshData keep whichever shop row is current.
            this.RefreshData("");
        }
        #endregion

        #region "内部方法"

        /// <summary>
        /// Captures the current shop's SysID before QueryData rebinds the grid, because the rebind
        /// resets the current row; PointToDataGrid then moves back to that shop.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strGridValue = "";

            //更新之前，保存关键数据
            if (strDataGridValue != "")
            {
                // A passed SysID takes priority over the grid's current row.
                strGridValue = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                strGridValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            //执行更新
            this.QueryData();

            //更新之后，重定位
            this.PointToDataGrid(strGridValue);
        }
        #endregion

        #region "内部方法"

        /// <summary>
        /// Scans the rows in order, comparing SysID by string form, and moves the binding position
        /// to the first match; that moves the grid's current row, so the selection handler reloads
        /// the shop. With no match the position stays where the rebind left it.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }

        #endregion

        #region "自动触发"

        /// <summary>
        /// The stored value follows the box's Checked state at the moment of the click.
        /// </summary>
        private void htCheckBoxIsTicketActive_Click(object sender, EventArgs e)
        {
            this.SaveData_TicketActive();
        }

        private void htCheckBoxIsAllTicket_Click(object sender, EventArgs e)
        {
            this.SaveData_AllTicket();
        }

        /// <summary>
        /// Authorize button: opens the dialog that matches the current scope, if the settings allow
        /// one.
        /// </summary>
        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            this.SetData();
        }

        private void htRadioButtonSet_Click(object sender, EventArgs e)
        {
            this.SaveData_ScopeType();
        }
        
        /// <summary>
        /// Runs on every current-cell change, including a move within the same row, and each run
        /// rereads the shop's parameters and scope list through ChgShop.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            this.WriteMsg("", false);
            // Returns quietly while the grid is unbound or the shop list is empty, leaving
            // _currShop unchanged.
            if (this.htDataGridView1.DataSource == null) { return; }

            // Uses the same BindingContext entry that PointToDataGrid moves, so Current here is
            // the row that PointToDataGrid selected.
            var bm = (BindingManagerBase)this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0) { return; }

            #region "代码"

            // Current is cast to MngShopInfo, matching the BindingCollection type that FillData
            // binds.
            MngShopInfo model = (MngShopInfo)bm.Current;
            _currShop = model;
            this.ChgShop();
            #endregion
        }
        #endregion

    }
}
