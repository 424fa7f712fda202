/*
 * Lets an operator set, shop by shop, which goods a shop may sell and which of three sell prices
 * it uses, storing each choice as soon as a control is clicked. Shops come from BLLMngShop and
 * fill the left grid. Picking a row sets _currShop, and ChgShop then reads that shop's stored
 * settings into the check boxes, radio buttons and the scope grid. Each click handler writes one
 * setting through BLLMngParam or BLLSLShopGoods and then, except for the price choice, calls
 * ChgShop again so the controls show what was stored. The authorize button opens a per-type or
 * per-goods dialog and reloads the shop when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Win;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSLShopGoods : HTBaseWin03
    {
        public HTFrmSLShopGoods()
        {
            InitializeComponent();

            // Handlers are wired before InitWin and OpenWin run, so any current-cell change raised
            // when OpenWin first binds the shop grid already reaches
            // htDataGridView1_CurrentCellChanged.
            this.htButtonNormalSet.Click += new EventHandler(htButtonNormalSet_Click);
            this.htCheckBoxIsGoodsActive.Click += new EventHandler(htCheckBoxIsGoodsActive_Click);
            this.htCheckBoxIsAllGoods.Click += new EventHandler(htCheckBoxIsAllGoods_Click);
            this.htRadioButtonSetByGoodsType.Click += new EventHandler(htRadioButtonSet_Click);
            this.htRadioButtonSetByGoods.Click += new EventHandler(htRadioButtonSet_Click);

            // All three price buttons share one handler, and SaveData_SellPrice works out which
            // one is checked.
            this.htRadioButtonSellPrice1.Click += new EventHandler(htRadioButtonSellPrice_Click);
            this.htRadioButtonSellPrice2.Click += new EventHandler(htRadioButtonSellPrice_Click);
            this.htRadioButtonSellPrice3.Click += new EventHandler(htRadioButtonSellPrice_Click);

            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);


            this.InitWin();
            this.OpenWin();
        }

        #region 参数

        /// <summary>
        /// Shops bound to htDataGridView1, and the shop whose row is current; every SaveData method
        /// and SetData return early while _currShop is null, but ChgShop uses it without a check.
        /// </summary>
        private List<MngShopInfo> _listShop;
        private MngShopInfo _currShop;

        /// <summary>
        /// Filled by QueryData and handed to the authorize dialogs in SetData as the choices they
        /// offer.
        /// </summary>
        private List<SLGoodsInfo> _listGoods;
        private List<SLGoodsTypeInfo> _listGoodsType;


        private BLLMngShop _BLLShop = BLLMngShop.GetInstance();

        private BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        private BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        #endregion

        #region 初始窗体

        private void InitWin()
        {}

        private void OpenWin()
        {
            string sPath = "进入窗口 ★分店商品权限";
            // Logs that the window was opened before the first load.
            _BLLLog.Add(sPath, HTLogType.查询资料, "");

            this.QueryData();
        }
        #endregion

        #region 基本功能


        /// <summary>
        /// Scope rows for the current shop; ChgShop replaces or clears this list and FillDataScope
        /// binds it, and SetData passes this same list object to the dialog.
        /// </summary>
        List<SLShopGoodsInfo> _listShopGoods = new List<SLShopGoodsInfo>();
        BLLSLShopGoods _BLLShopGoods = BLLSLShopGoods.GetInstance();

        BLLMngParam _BLLParam = BLLMngParam.GetInstance();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Puts the controls back to their defaults (goods active, all goods authorized, scope by
        /// type, everything enabled) and shows an empty scope grid. ChgShop calls this first, so
        /// its default-argument reads of the check boxes start from these values and an early
        /// return in ChgShop still leaves the scope grid showing the emptied list.
        /// </summary>
        private void ResetParam()
        {
            this.htCheckBoxIsGoodsActive.Checked = true;
            this.htCheckBoxIsAllGoods.Checked = true;
            this.htRadioButtonSetByGoodsType.Checked = true;

            this.htCheckBoxIsGoodsActive.Enabled = true;
            this.htCheckBoxIsAllGoods.Enabled = true;
            this.htRadioButtonSetByGoodsType.Enabled = true;
            this.htRadioButtonSetByGoods.Enabled = true;

            this.htButtonNormalSet.Enabled = true;

            _listShopGoods.Clear();
            this.FillDataScope();


        }
        #endregion


        #region QueryData and FillData

        /// <summary>
        /// Reloads shops, goods types and goods in that order; if any load throws, the message is
        /// shown and FillData is skipped, so the shop grid keeps its previous binding.
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("", false);

            string sErrInfo = "";

            try
            {
                _listShop = _BLLShop.GetModelAll();

                _listGoodsType = _BLLGoodsType.GetModelAll();
                _listGoods = _BLLGoods.GetModelAll();

            }
            catch (Exception ex)
            {
                sErrInfo = ex.Message;
                this.WriteMsg(sErrInfo, true);

                return;
            }
            this.FillData();
        }

        private void FillData()
        {
            this.htDataGridView1.BeginInit();

            //  清空、绑定数据
            List<MngShopInfo> list1 = new List<MngShopInfo>();
            // Binding an empty collection first replaces whatever the grid was bound to, and only
            // then is the shop list bound.
            this.htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(list1);
            this.htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(_listShop);

            //  列头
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

            // Hides every generated column, but only when the SysID column is still visible, which
            // is the case the first time these columns exist.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (object o in this.htDataGridView1.Columns)
                {
                    ((DataGridViewColumn)o).Visible = false;
                }
            }

            //  列属性
            DataGridViewColumn DataGridViewColumn01;

            DataGridViewColumn01 = this.htDataGridView1.Columns["ShopName"];
            DataGridViewColumn01.HeaderText = "分店名称";
            DataGridViewColumn01.Width = 250;
            DataGridViewColumn01.ReadOnly = true;
            DataGridViewColumn01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            //  显示列的次序
            List<string> columnList = new List<string>();
            columnList.Add("ShopName");

            // Each name in columnList gets the next display index starting at 0; here only
            // ShopName is listed.
            int i = 0;
            foreach (string Item in columnList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, Item, i++);
            }

            this.htDataGridView1.EndInit();


        }

        /// <summary>
        /// Binds _listShopGoods to the scope grid the same way FillData binds shops, then lays out
        /// its columns; the type and goods name columns are both styled, but only one of them is
        /// put into the display order.
        /// </summary>
        private void FillDataScope()
        {
            this.htDataGridViewScope.BeginInit();

            //  清空、绑定数据
            List<SLShopGoodsInfo> list1 = new List<SLShopGoodsInfo>();
            this.htDataGridViewScope.DataSource = new BindingCollection<SLShopGoodsInfo>(list1);
            this.htDataGridViewScope.DataSource = new BindingCollection<SLShopGoodsInfo>(_listShopGoods);

            //  列头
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



            if (this.htDataGridViewScope.Columns["SysID"].Visible)
            {
                foreach (object o in this.htDataGridViewScope.Columns)
                {
                    ((DataGridViewColumn)o).Visible = false;
                }
            }

            //  列属性
            DataGridViewColumn DataGridViewColumn01;
            DataGridViewColumn DataGridViewColumn02;
            DataGridViewColumn DataGridViewColumn03;

            DataGridViewColumn01 = this.htDataGridViewScope.Columns["GoodsTypeName"];
            DataGridViewColumn01.HeaderText = "商品类型";
            DataGridViewColumn01.Width = 250;
            DataGridViewColumn01.ReadOnly = true;
            DataGridViewColumn01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            DataGridViewColumn02 = this.htDataGridViewScope.Columns["GoodsName"];
            DataGridViewColumn02.HeaderText = "商品名称";
            DataGridViewColumn02.Width = 250;
            DataGridViewColumn02.ReadOnly = true;
            DataGridViewColumn02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn02.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn01 = this.htDataGridViewScope.Columns["CreateBy"];
            DataGridViewColumn01.HeaderText = "创建人";
            DataGridViewColumn01.Width = 140;
            DataGridViewColumn01.ReadOnly = true;
            DataGridViewColumn01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn02 = this.htDataGridViewScope.Columns["CreateDay"];
            DataGridViewColumn02.HeaderText = "创建时间";
            DataGridViewColumn02.Width = 150;
            DataGridViewColumn02.ReadOnly = true;
            DataGridViewColumn02.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            DataGridViewColumn02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn01 = this.htDataGridViewScope.Columns["ModifyBy"];
            DataGridViewColumn01.HeaderText = "修改人";
            DataGridViewColumn01.Width = 140;
            DataGridViewColumn01.ReadOnly = true;
            DataGridViewColumn01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn02 = this.htDataGridViewScope.Columns["ModifyDay"];
            DataGridViewColumn02.HeaderText = "修改时间";
            DataGridViewColumn02.Width = 150;
            DataGridViewColumn02.ReadOnly = true;
            DataGridViewColumn02.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            DataGridViewColumn02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn03 = this.htDataGridViewScope.Columns["Remark"];
            DataGridViewColumn03.HeaderText = "备注";
            DataGridViewColumn03.Width = 300;
            DataGridViewColumn03.ReadOnly = true;
            DataGridViewColumn03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //  显示列的次序
            List<string> columnList = new List<string>();
            // The first listed column follows the scope radio buttons: GoodsName when scoping by
            // goods, otherwise GoodsTypeName, followed by the audit columns and Remark at indexes
            // 1 to 5.
            if (this.htRadioButtonSetByGoods.Checked)
            {
                columnList.Add("GoodsName");
            }
            else
            {
                columnList.Add("GoodsTypeName");
            }
            columnList.Add("CreateBy");
            columnList.Add("CreateDay");
            columnList.Add("ModifyBy");
            columnList.Add("ModifyDay");
            columnList.Add("Remark");

            int i = 0;
            foreach (string Item in columnList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewScope, Item, i++);
            }

            this.htDataGridViewScope.EndInit();


        }
        #endregion

        #region _currShop

        /// <summary>
        /// Reads the current shop's settings in a fixed order in which each step can end the rest:
        /// price type, then whether goods are active, then whether all goods are authorized, then
        /// the scope type and its rows. All parameter reads use class 单店 with the shop's SysID as
        /// owner. Requires _currShop to be set.
        /// </summary>
        private void ChgShop()
        {
            this.ResetParam();

            string strParamClass = Convert.ToString(HTParamClass.单店);
            string strParamClassOwner = _currShop.SysID.ToString();
            string strParamKey = "";


            int nGoodsSellPriceType = _BLLShopGoods.GetGoodsSellPriceType(_currShop.SysID);
            // Price 1 is checked first so it stays selected when the stored type matches none of
            // the three values.
            this.htRadioButtonSellPrice1.Checked = true;
            if (nGoodsSellPriceType == Convert.ToInt32(HTGoodsSellPriceType.销售价1))
            {
                this.htRadioButtonSellPrice1.Checked = true;
            }
            if (nGoodsSellPriceType == Convert.ToInt32(HTGoodsSellPriceType.销售价2))
            {
                this.htRadioButtonSellPrice2.Checked = true;
            }
            if (nGoodsSellPriceType == Convert.ToInt32(HTGoodsSellPriceType.销售价3))
            {
                this.htRadioButtonSellPrice3.Checked = true;
            }
            

            strParamKey = Convert.ToString(HTParamKey.是否启用商品);
            // The default passed is the box's current state, which ResetParam has just set to
            // true, so a shop with no stored value counts as active.
            this.htCheckBoxIsGoodsActive.Checked = _BLLParam.GetBoolValue(strParamClass, strParamClassOwner, strParamKey, this.htCheckBoxIsGoodsActive.Checked);
            // With goods inactive nothing else applies: every scope control and the authorize
            // button are disabled, and the scope list is left empty.
            if (this.htCheckBoxIsGoodsActive.Checked == false)
            {
                this.htCheckBoxIsAllGoods.Checked = false;
                this.htCheckBoxIsAllGoods.Enabled = false;
                this.htRadioButtonSetByGoodsType.Checked = true;
                this.htRadioButtonSetByGoodsType.Enabled = false;
                this.htRadioButtonSetByGoods.Enabled = false;

                this.htButtonNormalSet.Enabled = false;

                _listShopGoods.Clear();

                return;
            }

            strParamKey = Convert.ToString(HTParamKey.是否授权全部商品);
            this.htCheckBoxIsAllGoods.Checked = _BLLParam.GetBoolValue(strParamClass, strParamClassOwner, strParamKey, this.htCheckBoxIsAllGoods.Checked);
            // Authorizing all goods makes a scope list pointless, so the scope radios and the
            // authorize button are disabled and the list stays empty.
            if (this.htCheckBoxIsAllGoods.Checked == true)
            {
                this.htRadioButtonSetByGoodsType.Checked = true;
                this.htRadioButtonSetByGoodsType.Enabled = false;
                this.htRadioButtonSetByGoods.Enabled = false;

                this.htButtonNormalSet.Enabled = false;

                _listShopGoods.Clear();

                return;
            }

            strParamKey = Convert.ToString(HTParamKey.授权商品范围类型);
            // A shop with no stored scope type defaults to 按商品类型. Only that exact value selects
            // scope by type; any other stored number selects scope by goods, yet n itself is still
            // passed to GetModelListByShop.
            int n = _BLLParam.GetIntValue(strParamClass, strParamClassOwner, strParamKey, Convert.ToInt32(HTScoreType.按商品类型));
            if (n == Convert.ToInt32(HTScoreType.按商品类型))
            {
                this.htRadioButtonSetByGoodsType.Checked = true;
            }
            else
            {
                this.htRadioButtonSetByGoods.Checked = true;
            }
            


            _listShopGoods = _BLLShopGoods.GetModelListByShop(_currShop.SysID, n);
            this.FillDataScope();
        }

        /// <summary>
        /// 进行营业
        /// </summary>
        private void SaveData_GoodsActive()
        {
            this.WriteMsg("", false);
            if (_currShop == null)
            {
                return;
            }

            string sResult = "";
            string strParamClass = Convert.ToString(HTParamClass.单店);
            string strParamClassOwner = _currShop.SysID.ToString();
            string strParamKey = "";
            string strParamDesc = "";


            // The stored key is the enum field's name, and its description is saved alongside as
            // the parameter's text.
            strParamKey = Convert.ToString(HTParamKey.是否启用商品);
            strParamDesc = FunEnum.GetEnumFieldDescription(HTParamKey.是否启用商品);
            _BLLParam.SetBoolValue(strParamClass, strParamClassOwner, strParamKey, this.htCheckBoxIsGoodsActive.Checked, strParamDesc);

            sResult = "保存成功！";

            this.WriteMsg(sResult, false);

            this.ChgShop();
        }
        /// <summary>
        /// Same pattern as SaveData_GoodsActive for the all-goods flag; turning it off lets ChgShop
        /// go on to load the scope type and its rows.
        /// </summary>
        private void SaveData_AllGoods()
        {
            this.WriteMsg("", false);
            if (_currShop == null)
            {
                return;
            }

            string sResult = "";
            string strParamClass = Convert.ToString(HTParamClass.单店);
            string strParamClassOwner = _currShop.SysID.ToString();
            string strParamKey = "";
            string strParamDesc = "";


            strParamKey = Convert.ToString(HTParamKey.是否授权全部商品);
            strParamDesc = FunEnum.GetEnumFieldDescription(HTParamKey.是否授权全部商品);
            _BLLParam.SetBoolValue(strParamClass, strParamClassOwner, strParamKey, this.htCheckBoxIsAllGoods.Checked, strParamDesc);

            sResult = "保存成功！";

            this.WriteMsg(sResult, false);

            this.ChgShop();
        }
        /// <summary>
        /// Stores the chosen sell price type through BLLSLShopGoods rather than the parameter
        /// store, and does not call ChgShop, since no other control depends on it.
        /// </summary>
        private void SaveData_SellPrice()
        {
            this.WriteMsg("", false);
            if (_currShop == null)
            {
                return;
            }

            string sResult = "";

            // Price 1 is the fallback when no price button is checked.
            int n = Convert.ToInt32(HTGoodsSellPriceType.销售价1);
            if (this.htRadioButtonSellPrice1.Checked)
            {
                n = Convert.ToInt32(HTGoodsSellPriceType.销售价1);
            }
            else if (this.htRadioButtonSellPrice2.Checked)
            {
                n = Convert.ToInt32(HTGoodsSellPriceType.销售价2);
            }
            else if (this.htRadioButtonSellPrice3.Checked)
            {
                n = Convert.ToInt32(HTGoodsSellPriceType.销售价3);
            }

            _BLLShopGoods.SetGoodsSellPriceType(_currShop.SysID, n);


            sResult = "保存成功！";

            this.WriteMsg(sResult, false);
        }
        /// <summary>
        /// Stores whether the shop's scope is kept by goods type or by goods, then ChgShop reloads
        /// the scope rows for that choice and reorders the scope grid's first column.
        /// </summary>
        private void SaveData_ScopeType()
        {
            this.WriteMsg("", false);
            if (_currShop == null)
            {
                return;
            }

            string sResult = "";
            string strParamClass = Convert.ToString(HTParamClass.单店);
            string strParamClassOwner = _currShop.SysID.ToString();
            string strParamKey = "";
            string strParamDesc = "";


            strParamKey = Convert.ToString(HTParamKey.授权商品范围类型);
            strParamDesc = FunEnum.GetEnumFieldDescription(HTParamKey.授权商品范围类型);
            // 按商品类型 is the fallback when neither scope button is checked.
            int n = Convert.ToInt32(HTScoreType.按商品类型);
            if (this.htRadioButtonSetByGoodsType.Checked)
            {
                n = Convert.ToInt32(HTScoreType.按商品类型);
            }
            else if (this.htRadioButtonSetByGoods.Checked)
            {
                n = Convert.ToInt32(HTScoreType.按商品);
            }
            _BLLParam.SetIntValue(strParamClass, strParamClassOwner, strParamKey, n, strParamDesc);

            sResult = "保存成功！";

            this.WriteMsg(sResult, false);

            this.ChgShop();
        }
        /// <summary>
        /// Opens the editor for the shop's scope list only when goods are active and not all goods
        /// are authorized; otherwise it just shows why nothing is needed.
        /// </summary>
        private void SetData()
        {
            this.WriteMsg("", false);
            if (_currShop == null)
            {
                return;
            }

            string sResult = "";
            if (this.htCheckBoxIsGoodsActive.Checked==false)
            {
                sResult = "已禁用商品营业，无需授权！";
                this.WriteMsg(sResult, false);
                return;

            }
            if (this.htCheckBoxIsAllGoods.Checked == true)
            {
                sResult = "已授权全部商品，无需授权！";
                this.WriteMsg(sResult, false);
                return;
            }

            // Scope by type opens HTFrmSLShopGoods01 with the goods types; scope by goods opens
            // HTFrmSLShopGoods02 with the goods. Either way the dialog gets the shop and the
            // current scope list, and an OK result makes ChgShop read the shop's scope again.
            if (this.htRadioButtonSetByGoodsType.Checked == true)
            {
                HTFrmSLShopGoods01 frm = new HTFrmSLShopGoods01();

                frm._modelShop = _currShop;
                frm._listModel = _listShopGoods;
                frm._listGoodsType = _listGoodsType;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ChgShop();
                }
            }
            else
            {
                HTFrmSLShopGoods02 frm = new HTFrmSLShopGoods02();

                frm._modelShop = _currShop;
                frm._listModel = _listShopGoods;
                frm._listGoods = _listGoods;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ChgShop();
                }
            }

        }
        #endregion

        #region "更新数据"

        /// <summary>
        /// 功能:更新数据
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Only the SLGoodsUpdate code refreshes this screen. Other codes reach the base
            // class only.
            if (nCode == Convert.ToInt32(HTUpdateCode.SLGoodsUpdate))
            {
                this.RefreshWin();
            }
        }
        #endregion

        #region RefreshWin and RefreshData

        /// <summary>
        /// The base refresh runs first, then this screen reloads its own data and returns to the
        /// shop that was selected.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            this.RefreshData();
        }

        /// <summary>
        /// 定位行
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strTemp = "";
            if (strDataGridValue != "")
            {
                strTemp = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    strTemp = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            this.QueryData();

            this.PointToDataGrid(strTemp);
        }

        /// <summary>
        /// 根据SysID值，定位DataGrid到SysID指定的行上
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position changes the grid's current row, which
                    // htDataGridView1_CurrentCellChanged reacts to by loading that shop.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region eventHandler

        /// <summary>
        /// For these check boxes, Checked already holds the state after the click when the Click
        /// event is raised, so the save method stores the new value.
        /// </summary>
        private void htCheckBoxIsGoodsActive_Click(object sender, EventArgs e)
        {
            SaveData_GoodsActive();
        }
        private void htCheckBoxIsAllGoods_Click(object sender, EventArgs e)
        {
            SaveData_AllGoods();
        }
        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            this.SetData();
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
        /// Takes the current shop from the binding manager rather than from the grid cell, and
        /// skips the update while the grid is unbound or holds no shops, so _currShop keeps its
        /// previous value in those cases.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            this.WriteMsg("", false);

            //  数据源
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            //  绑定数据
            BindingManagerBase bm = this.BindingContext[this.htDataGridView1.DataSource];
            if (bm.Count == 0)
            {
                return;
            }
            // bm.Current is the bound MngShopInfo itself, so _currShop refers to the same object
            // that is held in _listShop.
            _currShop = (MngShopInfo)(bm.Current);

            ChgShop();

        }
        private void htRadioButtonSellPrice_Click(object sender, EventArgs e)
        {
            SaveData_SellPrice();
        }
        #endregion
    }
}
