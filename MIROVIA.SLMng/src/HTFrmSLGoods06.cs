/*
 * Shows the shops of the current part in a left grid and, for the selected shop, that shop's goods
 * scope rows and shop parameters, and lets a user with the set right change them. QueryData loads
 * the shops and every normal SL_ShopGoods row in one batch, plus goods types and goods from
 * up_HTSLGetPartGoods, and binds the left grid. ChgShop then reads the selected shop's four
 * Mng_Param values, sets the checkbox and radio controls, filters m_dtData's view and rebinds the
 * right grid through FillData2. Each option click writes one parameter for the current shop and
 * updates the display. The set button opens HTFrmSLGoods61 or HTFrmSLGoods62 with the shared
 * tables and reloads everything on OK. m_strCurrShopSysID records which shop the controls show, so
 * repeated cell changes in the same row skip the reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 商品管理-分店营业范围
    /// </summary>
    public partial class HTFrmSLGoods06 : MIROVIA.Controls.HTBaseWin03
    {
        #region 公共变量

        /// <summary>
        /// 分店数据
        /// </summary>
        private DataTable m_dtShop = null;

        /// <summary>
        /// 商品类型数据
        /// </summary>
        private DataTable m_dtGoodsType = null;

        /// <summary>
        /// 商品数据
        /// </summary>
        private DataTable m_dtGoods = null;

        /// <summary>
        /// 数据
        /// </summary>
        private DataTable m_dtData = null;

        #endregion

        #region 私有变量
        
        /// <summary>
        /// 当前分店标识
        /// </summary>
        private string m_strCurrShopSysID = "";

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSLGoods06()
        {
            // The controls must exist before the handlers below are attached and before InitWin
            // and OpenWin touch them.
            InitializeComponent();

            // Each option checkbox and radio button saves one shop parameter when clicked. Both
            // scope radios share one handler and all three price radios share another, and those
            // handlers look at which button is checked rather than at sender.
            htCheckBoxIsGoodsActive.Click += new EventHandler(htCheckBoxIsGoodsActive_Click);
            htCheckBoxIsAllGoods.Click += new EventHandler(htCheckBoxIsAllGoods_Click);
            htRadioButtonSetByGoods.Click += new System.EventHandler(htRadioButtonSet_Click);
            htRadioButtonSetByGoodsType.Click += new System.EventHandler(htRadioButtonSet_Click);
            htRadioButtonSellPrice1.Click += new EventHandler(htRadioButtonSellPrice_Click);
            htRadioButtonSellPrice2.Click += new EventHandler(htRadioButtonSellPrice_Click);
            htRadioButtonSellPrice3.Click += new EventHandler(htRadioButtonSellPrice_Click);
            htButtonNormalSet.Click += new System.EventHandler(htButtonNormalSet_Click);
            // Moving the current cell in the shop grid switches the displayed shop. ChgShop
            // ignores moves that stay on the row already shown.
            htDataGridView1.CurrentCellChanged += new System.EventHandler(htDataGridView1_CurrentCellChanged);

            // InitWin sets defaults first. OpenWin then applies the right check and loads data,
            // and its ChgShop call overwrites these defaults from the stored parameters of the
            // first shop.
            InitWin();
            OpenWin();
        }

        #endregion

        #region 基本函数

        /// <summary>
        /// 初始界面
        /// </summary>
        private void InitWin()
        {
            // These defaults stay on screen if the shop table is empty, because ChgShop returns
            // before touching the controls when there is no current shop.
            htCheckBoxIsGoodsActive.Checked = false;
            htCheckBoxIsAllGoods.Checked = true;
            htRadioButtonSetByGoodsType.Checked = true;
            htRadioButtonSetByGoods.Checked = false;
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★商品管理-■分店营业范围", (int)HTLogType.错误日志);

            // The right is checked only here, at construction. RefreshWin reloads data but does
            // not come back through this check, so the enabled state is fixed for the life of the
            // window.
            if (!PelraRiaData.CheckOprtFun("HTFrmSLGoods06_Set", false))
            {
                // Without the set right the button and the option controls are disabled, and
                // nothing in this class enables them again.
                htButtonNormalSet.Enabled = false;
                htCheckBoxIsGoodsActive.Enabled = false;
                htCheckBoxIsAllGoods.Enabled = false;
                htRadioButtonSetByGoods.Enabled = false;
                htRadioButtonSetByGoodsType.Enabled = false;
                htRadioButtonSellPrice1.Enabled = false;
                htRadioButtonSellPrice2.Enabled = false;
                htRadioButtonSellPrice3.Enabled = false;
            }

            // Data is loaded even without the set right, so such users can still browse shops and
            // their scope rows.
            QueryData();
        }

        /// <summary>
        /// 初始窗体数据
        /// </summary>
        private void QueryData()
        {
            // Clears the message area so that only this load's error, if any, is shown.
            WriteMsg("");

            string strOprtInfo = "";
            string strSql = "";

            List<string> liSql = new List<string>();
            List<string> liTable = new List<string>();

            #region

            // Selects the shops of the current part with normal row status. ShowIndex is kept for
            // the grid's sort and then hidden.
            strSql = "Select Mng_Shop.SysID "
                           + " ,Mng_Shop.ShopName "
                           + " ,Mng_Shop.ShowIndex "
                     + " From Mng_Shop "
                     + " Where Mng_Shop.RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                           + " And Mng_Shop.Part = '" + HTGlobalInfo.gsPartSysID + "' "
                     + " Order By Mng_Shop.ShowIndex ";

            // liSql and liTable are paired by index: each query's result is stored under the table
            // name at the same position, which is how both tables are fetched by name below.
            liSql.Add(strSql);
            liTable.Add("Mng_Shop");

            #endregion

            #region

            // Selects the scope rows of every shop, not only the current one, and ChgShop later
            // narrows them with a view filter. ScopeType decides which join supplies the names. A
            // type row takes GoodsTypeName and ShowIndex from SL_GoodsType and leaves GoodsNoName
            // and GoodsShowIndex null. A single-goods row takes all four from the TabGoods
            // subquery, whose GoodsNoName is the goods name followed by its number in brackets, as
            // in Tea[1001].
            strSql = "Select SL_ShopGoods.SysID "
                           + " ,SL_ShopGoods.RowStatus "
                           + " ,SL_ShopGoods.Shop "
                           + " ,SL_ShopGoods.ScopeType "
                           + " ,SL_ShopGoods.ScopeValue "
                           + " ,Case When SL_ShopGoods.ScopeType = " + ((int)HTScoreType.类型).ToString() + " Then SL_GoodsType.GoodsTypeName "
                           + "       When SL_ShopGoods.ScopeType = " + ((int)HTScoreType.单品).ToString() + " Then TabGoods.GoodsTypeName " 
                           + "       End As GoodsTypeName "
                           + " ,Case When SL_ShopGoods.ScopeType = " + ((int)HTScoreType.单品).ToString() + " Then TabGoods.GoodsNoName " 
                           + "       End As GoodsNoName "
                           + " ,Case When SL_ShopGoods.ScopeType = " + ((int)HTScoreType.类型).ToString() + " Then SL_GoodsType.ShowIndex "
                           + "       When SL_ShopGoods.ScopeType = " + ((int)HTScoreType.单品).ToString() + " Then TabGoods.GoodsTypeShowIndex " 
                           + "       End As GoodsTypeShowIndex "
                           + " ,Case When SL_ShopGoods.ScopeType = " + ((int)HTScoreType.单品).ToString() + " Then TabGoods.GoodsShowIndex " 
                           + "       End As GoodsShowIndex "
                           + " ,SL_ShopGoods.CreateBy "
                           + " ,SL_ShopGoods.CreateDay "
                           + " ,SL_ShopGoods.ModifyBy "
                           + " ,SL_ShopGoods.ModifyDay "
                    + " From SL_ShopGoods "
                    + " Left Join SL_GoodsType On SL_ShopGoods.ScopeType = " + ((int)HTScoreType.类型).ToString()
                             + " And SL_ShopGoods.ScopeValue = SL_GoodsType.SysID "
                    + " Left Join ( "
                                 + " Select SL_Goods.SysID " 
                                       + " ,SL_GoodsType.GoodsTypeName "
                                       + " ,SL_Goods.GoodsName + '[' + SL_Goods.GoodsNo + ']' As GoodsNoName "
                                       + " ,SL_GoodsType.ShowIndex As GoodsTypeShowIndex " 
                                       + " ,SL_Goods.ShowIndex As GoodsShowIndex "
                                 + " From SL_Goods "
                                 + " ,SL_GoodsType Where SL_Goods.GoodsType = SL_GoodsType.SysID "
                                 + " ) TabGoods On SL_ShopGoods.ScopeType = " + ((int)HTScoreType.单品).ToString()
                                                 + " And SL_ShopGoods.ScopeValue = TabGoods.SysID "
                    + " Where SL_ShopGoods.RowStatus = " + ((int)HTRowStatus.Normal).ToString() + " "
                    + " Order By SL_ShopGoods.SysID "
                             + " ,GoodsTypeShowIndex "
                             + " ,GoodsShowIndex";

            liSql.Add(strSql);
            liTable.Add("SL_ShopGoods");


            #endregion

            // Both queries run through one call. A null result, or a table count other than two,
            // is treated as failure: the message from strOprtInfo is shown and the previous tables
            // stay in place.
            DataSet dsTemp = HTDataInfo.GetDataByList(liSql, liTable, ref strOprtInfo);
            if ((dsTemp == null) || (dsTemp.Tables.Count != liTable.Count))
            {
                WriteMsg(strOprtInfo, true);
                return;
            }

            // m_dtData is replaced by a new table here, so any view filter or sort set on the old
            // one is gone until ChgShop and FillData2 set them again.
            m_dtShop = dsTemp.Tables["Mng_Shop"];
            m_dtData = dsTemp.Tables["SL_ShopGoods"];

            // The procedure's first result set is taken as goods types and its second as goods.
            // These two tables are only handed to the setting dialogs and are not shown in this
            // window.
            strSql = "exec up_HTSLGetPartGoods '" + HTGlobalInfo.gsPartSysID + "' ";

            dsTemp = HTDataInfo.GetDataSetBySQL(strSql, ref strOprtInfo);
            if (dsTemp == null)
            {
                WriteMsg(strOprtInfo, true);
                return;
            }

            m_dtGoodsType = dsTemp.Tables[0];
            m_dtGoods = dsTemp.Tables[1];

            // The shop grid is bound first because ChgShop reads the current shop through that
            // grid's binding.
            FillData1();
            // Binds the right grid to the new, still unfiltered view before any shop is chosen.
            // ChgShop then filters it and binds it again.
            FillData2((int)HTScoreType.类型);

            // Clearing the remembered shop forces the following ChgShop to reload parameters even
            // when the same shop is still current, for example after a refresh, or if a grid event
            // raised during binding already recorded that shop.
            m_strCurrShopSysID = "";

            ChgShop();
        }

        /// <summary>
        /// 结构数据
        /// </summary>
        private void FillData1()
        {
            htDataGridView1.BeginInit();

            htDataGridView1.DataSource = null;

            htDataGridView1.Columns.Clear();

            // The grid's binding manager is keyed by this DefaultView. Every BindingContext lookup
            // in the class reaches it through htDataGridView1.DataSource, and its Current item is
            // what the save methods act on.
            m_dtShop.DefaultView.Sort = "ShowIndex ";

            htDataGridView1.DataSource = m_dtShop.DefaultView;

            // With no new-row placeholder, grid row indexes equal binding positions, which
            // PointToDataGrid relies on.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // Single full-row selection keeps one current shop for the save methods and ChgShop to
            // read.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            // These names come from the shop query's select list. If a name is missing, the column
            // indexer returns null and setting its property throws.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
          

            // Only the shop name is visible. It is read-only and wraps inside the fixed-width left
            // pane.
            DataGridViewColumn dgvColShopName = htDataGridView1.Columns["ShopName"];
            dgvColShopName.HeaderText = "分店";
            dgvColShopName.Width = 250;
            dgvColShopName.ReadOnly = true;
            dgvColShopName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColShopName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColShopName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 结构数据
        /// </summary>
        /// <param name="nType"></param>
        private void FillData2(int nType = (int)HTScoreType.类型)
        {
            // Rebuilds the right grid from m_dtData's DefaultView and keeps whatever RowFilter the
            // caller has set on it. nType only controls whether the goods column is shown.
            htDataGridView2.BeginInit();

            htDataGridView2.DataSource = null;

            htDataGridView2.Columns.Clear();

            // This view sort replaces the SQL order by SysID. Rows are grouped by goods-type
            // order, and single-goods rows are then ordered by goods order within their type.
            m_dtData.DefaultView.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";

            htDataGridView2.DataSource = m_dtData.DefaultView;

            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;

            htDataGridView2.ColumnHeadersHeight = 28;

            // The key, status, shop and scope columns are needed for filtering and repositioning
            // but are hidden. Their names must match the aliases in the SL_ShopGoods query.
            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["RowStatus"].Visible = false;
            htDataGridView2.Columns["Shop"].Visible = false;
            htDataGridView2.Columns["ScopeType"].Visible = false;
            htDataGridView2.Columns["ScopeValue"].Visible = false;

            htDataGridView2.Columns["GoodsTypeShowIndex"].Visible = false;
            htDataGridView2.Columns["GoodsShowIndex"].Visible = false;

            // Type scope rows have a null GoodsNoName, so the column is hidden for 类型 and shown
            // for 单品. Any other value leaves the generated column visible.
            if (nType == (int)HTScoreType.类型)
            {
                htDataGridView2.Columns["GoodsNoName"].Visible = false;
            }
            else if (nType == (int)HTScoreType.单品)
            {
                htDataGridView2.Columns["GoodsNoName"].Visible = true;
            }

            #region

            // The goods-type column is shown for both scope kinds, because the query fills
            // GoodsTypeName for type rows and for single-goods rows alike.
            DataGridViewColumn dgvColGoodsType = htDataGridView2.Columns["GoodsTypeName"];
            dgvColGoodsType.HeaderText = "商品类型";
            dgvColGoodsType.Width = 120;
            dgvColGoodsType.ReadOnly = true;
            dgvColGoodsType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColGoodsType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColGoodsType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColGoods = htDataGridView2.Columns["GoodsNoName"];
            dgvColGoods.HeaderText = "商品";
            dgvColGoods.Width = 150;
            dgvColGoods.ReadOnly = true;
            dgvColGoods.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColGoods.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColGoods.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColCreateBy = htDataGridView2.Columns["CreateBy"];
            dgvColCreateBy.HeaderText = "创建人";
            dgvColCreateBy.Width = 140;
            dgvColCreateBy.ReadOnly = true;
            dgvColCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Creation and modification times are shown to the second and centred.
            DataGridViewColumn dgvColCreateDay = htDataGridView2.Columns["CreateDay"];
            dgvColCreateDay.HeaderText = "创建时间";
            dgvColCreateDay.Width = 150;
            dgvColCreateDay.ReadOnly = true;
            dgvColCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColModifyBy = htDataGridView2.Columns["ModifyBy"];
            dgvColModifyBy.HeaderText = "修改人";
            dgvColModifyBy.Width = 140;
            dgvColModifyBy.ReadOnly = true;
            dgvColModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvColModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvColModifyDay = htDataGridView2.Columns["ModifyDay"];
            dgvColModifyDay.HeaderText = "修改时间";
            dgvColModifyDay.Width = 150;
            dgvColModifyDay.ReadOnly = true;
            dgvColModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvColModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion

            htDataGridView2.EndInit();
        }

        /// <summary>
        /// 授权分店启用商品营业
        /// </summary>
        private void SaveData_GoodsActive()
        {
            WriteMsg("");

            string strOprtInfo = "";

            // With no shops in the left grid there is no current shop to save for, so the method
            // returns with only the cleared message.
            if (BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // The binding's current item is a DataRowView because the grid is bound to a DataView.
            // Its SysID is the shop id that is written as the parameter item.
            string strShopSysID = Convert.ToString(((DataRowView)BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            bool bIsGoodsActive = htCheckBoxIsGoodsActive.Checked;

            // Stores Y or N under the shop class, with the shop SysID as the item. ChgShop treats
            // only Y as on and a missing row as on, so the N written here is what turns the option
            // off.
            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(Convert.ToString(HTParamClass.分店),
                                                           strShopSysID,
                                                           Convert.ToString(HTParamKey.是否启用商品营业),
                                                           bIsGoodsActive ? "Y" : "N",
                                                           "是否启用商品营业"), ref strOprtInfo, true))
            {
                // A failed write shows the returned message and leaves the controls as the user
                // clicked them, without reloading the stored value.
                WriteMsg(strOprtInfo, true);
                return;
            }

            strOprtInfo = "保存成功！";

            WriteMsg(strOprtInfo);

            PelraRiaData.WriteOprtLog("保存分店参数成功 ★商品管理-■分店营业范围", (int)HTLogType.错误日志);

            // Calls the overload that takes the shop id, which skips the same-shop check, so the
            // controls and filter are rebuilt from the stored values. Turning goods off hides the
            // scope controls and empties the right grid.
            ChgShop(strShopSysID);
        }

        /// <summary>
        /// 授权分店授权全部商品
        /// </summary>
        private void SaveData_AllGoods()
        {
            WriteMsg("");

            string strOprtInfo = "";

            if (BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strShopSysID = Convert.ToString(((DataRowView)BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            // Uses the same Y or N encoding as the goods-active flag. ChgShop reads it back and
            // treats a missing row as all goods.
            bool bIsAllGoods = htCheckBoxIsAllGoods.Checked;

            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(Convert.ToString(HTParamClass.分店),
                                                           strShopSysID,
                                                           Convert.ToString(HTParamKey.是否授权全部商品),
                                                           bIsAllGoods ? "Y" : "N",
                                                           "是否授权全部商品"), ref strOprtInfo,true))
            {
                WriteMsg(strOprtInfo, true);
                return;
            }

            strOprtInfo = "保存成功！";

            WriteMsg(strOprtInfo);
         
            PelraRiaData.WriteOprtLog("保存分店参数成功 ★商品管理-■分店营业范围", (int)HTLogType.错误日志);

            // Reloads the shop so the scope radios appear or hide, and the grid filter follows the
            // new all-goods state.
            ChgShop(strShopSysID);
        }

        /// <summary>
        /// 授权单位商品授权类型
        /// </summary>
        private void SaveData_ScopeType()
        {
            WriteMsg("");

            string strOprtInfo = "";

            if (BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strShopSysID = Convert.ToString(((DataRowView)BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            // Defaults to 类型 when neither scope radio is checked.
            int nScopeType = (int)HTScoreType.类型;

            if (htRadioButtonSetByGoodsType.Checked)
            {
                nScopeType = (int)HTScoreType.类型;
            }
            else if (htRadioButtonSetByGoods.Checked)
            {
                nScopeType = (int)HTScoreType.单品;
            }
            
            // The scope type is stored as the enum's integer text and read back with
            // Convert.ToInt32 in ChgShop.
            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(Convert.ToString(HTParamClass.分店),
                                                           strShopSysID,
                                                           Convert.ToString(HTParamKey.商品授权类型),
                                                           nScopeType.ToString(),
                                                           "商品授权类型"), ref strOprtInfo, true))
            {
                WriteMsg(strOprtInfo, true);
                return;
            }

            strOprtInfo = "保存成功！";

            WriteMsg(strOprtInfo);
            PelraRiaData.WriteOprtLog("保存分店参数成功 ★商品管理-■分店营业范围", (int)HTLogType.错误日志);

            // Only the view filter and the grid are changed. The other parameters are not read
            // again because this save did not touch them.
            ChgScopeType(strShopSysID, nScopeType);
        }

        /// <summary>
        /// 授权分店售卖价格类型
        /// </summary>
        private void SaveData_SellPrice()
        {
            WriteMsg("");

            string strOprtInfo = "";

            if (BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strShopSysID = Convert.ToString(((DataRowView)BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            // Defaults to 价格1 when no price radio is checked.
            int nSellPriceType = (int)HTGoodsSellPriceType.价格1;

            if (htRadioButtonSellPrice1.Checked)
            {
                nSellPriceType = (int)HTGoodsSellPriceType.价格1;
            }
            else if (htRadioButtonSellPrice2.Checked)
            {
                nSellPriceType = (int)HTGoodsSellPriceType.价格2;
            }
            else if (htRadioButtonSellPrice3.Checked)
            {
                nSellPriceType = (int)HTGoodsSellPriceType.价格3;
            }

            // Stored as integer text. ChgShop maps the three known values back to their radios and
            // leaves 价格1 checked for any other value.
            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(Convert.ToString(HTParamClass.分店),
                                                           strShopSysID,
                                                           Convert.ToString(HTParamKey.商品售卖价格类型),
                                                           nSellPriceType.ToString(),
                                                           "商品售卖价格类型"), ref strOprtInfo, true))
            {
                WriteMsg(strOprtInfo, true);
                return;
            }

            strOprtInfo = "保存成功！";

            WriteMsg(strOprtInfo);
            // No reload follows, because the price type affects only the radios, and they already
            // show the clicked choice.
            PelraRiaData.WriteOprtLog("保存分店参数成功 ★商品管理-■分店营业范围", (int)HTLogType.错误日志);
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <returns></returns>
        private void SetData()
        {
            WriteMsg("");

            string strOprtInfo = "";
            string strShopSysID = "";
            string strShopName = "";

            if (BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // The shop name is read as well, for the dialog and the log line.
            DataRowView dataRowView = (DataRowView)BindingContext[htDataGridView1.DataSource].Current;
            strShopSysID = Convert.ToString(dataRowView["SysID"]);
            strShopName = Convert.ToString(dataRowView["ShopName"]);

            // The scope is taken from the radios on screen and defaults to 类型.
            int nScopeType = (int)HTScoreType.类型;

            if (htRadioButtonSetByGoodsType.Checked)
            {
                nScopeType = (int)HTScoreType.类型;
            }
            else if (htRadioButtonSetByGoods.Checked)
            {
                nScopeType = (int)HTScoreType.单品;
            }

            // A scope can only be set when goods are active and not all goods are authorised;
            // otherwise an info message is shown and no dialog opens. These checks read the
            // controls, which ChgShop keeps in step with the stored parameters of the shown shop.
            if (!htCheckBoxIsGoodsActive.Checked)
            {
                strOprtInfo = "已禁用商品营业，无需授权！";
                WriteMsg(strOprtInfo);
                return;
            }

            if (htCheckBoxIsAllGoods.Checked)
            {
                strOprtInfo = "已授权全部商品，无需授权！";
                WriteMsg(strOprtInfo);
                return;
            }

            // The type dialog receives the goods-type table and the single-goods dialog receives
            // the goods table. Both also receive the shop id, name, scope and the m_dtData
            // instance itself.
            if (nScopeType == (int)HTScoreType.类型)
            {
                HTFrmSLGoods61 frmObj = new HTFrmSLGoods61();

                frmObj.m_strShopSysID = strShopSysID;
                frmObj.m_strShopName = strShopName;
                frmObj.m_nScopeType = nScopeType;
                frmObj.m_dtGoodsType = m_dtGoodsType;
                frmObj.m_dtData = m_dtData;

                // Only an OK result triggers RefreshData, which reloads every table from the
                // database and restores both grid selections. The empty argument keeps the right
                // grid's own current row.
                if (frmObj.ShowDialog() == DialogResult.OK)
                {
                    RefreshData("");
                    PelraRiaData.WriteOprtLog("设置分店[" + strShopName + "]商品营业范围成功 ★商品管理-■分店营业范围", (int)HTLogType.错误日志);
                }
            }
            else if (nScopeType == (int)HTScoreType.单品)
            {
                HTFrmSLGoods62 frmObj = new HTFrmSLGoods62();

                frmObj.m_strShopSysID = strShopSysID;
                frmObj.m_strShopName = strShopName;
                frmObj.m_nScopeType = nScopeType;
                frmObj.m_dtGoods = m_dtGoods;
                frmObj.m_dtData = m_dtData;

                if (frmObj.ShowDialog() == DialogResult.OK)
                {
                    RefreshData("");
                    PelraRiaData.WriteOprtLog("设置分店[" + strShopName + "]商品营业范围成功 ★商品管理-■分店营业范围", (int)HTLogType.错误日志);
                }
            }
        }


        /// <summary>
        /// 刷新窗体
        /// </summary>
        public override void RefreshWin()
        {
            // RefreshWin goes through RefreshData, so the same shop and scope row stay selected
            // after the reload when they still exist.
            base.RefreshWin();

            RefreshData();
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 刷新数据网格
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // The SysIDs are captured before QueryData rebuilds the tables, because rebinding
            // gives both grids new binding managers and a new current row.
            string strSysID1 = "";
            string strSysID2 = "";

            if (htDataGridView1.CurrentRow != null)
            {
                strSysID1 = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // A non-empty argument names the right-grid row to select after the reload and is used
            // instead of that grid's current row.
            if (strDataGridValue != "")
            {
                strSysID2 = strDataGridValue;
            }
            else if (htDataGridView2.CurrentRow != null)
            {
                strSysID2 = htDataGridView2.CurrentRow.Cells["SysID"].Value.ToString();
            }

            QueryData();

            // The shop grid is repositioned before ChgShop runs, so the reload follows the
            // restored shop. ChgShop does nothing when that shop is already the one shown.
            PointToDataGrid(htDataGridView1, strSysID1);
            PointToDataGrid(htDataGridView2, strSysID2);
            ChgShop();
        }

        /// <summary>
        /// 定位数据网格
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(DataGridView dgv, string strSysID)
        {
            // Linear search on the SysID cell. The row index is used as the binding position,
            // which holds because both grids are bound to a DataView and show no new-row line.
            // When no row matches, the position is left as it is.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToString(dgv.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[dgv.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 切换分店
        /// </summary>
        private void ChgShop()
        {
            WriteMsg("");

            // With no shops, the controls keep their previous state and the right grid is not
            // filtered again.
            if (BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strShopSysID = Convert.ToString(((DataRowView)BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            // CurrentCellChanged also fires for moves between cells of the same row, so comparing
            // with the remembered shop avoids repeating the parameter queries.
            if (strShopSysID == m_strCurrShopSysID)
            {
                return;
            }

            // The shop is recorded before loading. A load that stops part way still counts as
            // shown, and it is not retried until the shop changes or QueryData clears the field.
            m_strCurrShopSysID = strShopSysID;

            ChgShop(strShopSysID);
        }

        /// <summary>
        /// 切换分店
        /// </summary>
        /// <param name="strShopSysID"></param>
        private void ChgShop(string strShopSysID)
        {
            string strOprtInfo = "";
            // nScopeType stays 类型 unless a stored scope is read, so inactive and all-goods shops
            // get the goods column hidden.
            int nScopeType = (int)HTScoreType.类型;

            #region 是否启用商品营业

            // A missing parameter means active. Once a row exists, only the exact text Y keeps the
            // option on.
            bool bIsGoodsActive = true;

            // Each flag is one normal-status Mng_Param row, matched on class 分店, the shop SysID as
            // item, and the key. Only the first column of the first row is used.
            DataTable dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                            + " Where RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                                                                  + " And ParamClass = '" + Convert.ToString(HTParamClass.分店) + "' "
                                                                  + " And ParamItem = '" + strShopSysID + "' "
                                                                  + " And ParamKey = '" + Convert.ToString(HTParamKey.是否启用商品营业) + "' ", ref strOprtInfo);
            // A null table means the query failed. The message is shown and the method stops,
            // leaving the remaining controls and the right grid as they were.
            if (dtTemp == null)
            {
                WriteMsg(strOprtInfo, true);
                return;
            }

            if (dtTemp.Rows.Count > 0)
            {
                bIsGoodsActive = Convert.ToString(dtTemp.Rows[0][0]) == "Y";
            }

            htCheckBoxIsGoodsActive.Checked = bIsGoodsActive;

            #endregion

            // For an inactive shop, the all-goods and scope controls are hidden and the filter 1 =
            // 0 matches no row, so the right grid is empty. The price radios stay visible with
            // whatever state they had.
            if (!bIsGoodsActive)
            {
                htCheckBoxIsAllGoods.Visible = false;
                htRadioButtonSetByGoods.Visible = false;
                htRadioButtonSetByGoodsType.Visible = false;

                m_dtData.DefaultView.RowFilter = "1 = 0";
            }
            else
            {

                #region 售卖价格类型

                // Reset to 价格1 first, so a missing or unrecognised stored value leaves 价格1
                // selected.
                htRadioButtonSellPrice1.Checked = true;

                int nSellPriceType = (int)HTGoodsSellPriceType.价格1;

                dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                            + " Where RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                                                                  + " And ParamClass = '" + Convert.ToString(HTParamClass.分店) + "' "
                                                                  + " And ParamItem = '" + strShopSysID + "' "
                                                                  + " And ParamKey = '" + Convert.ToString(HTParamKey.商品售卖价格类型) + "' ", ref strOprtInfo);
                if (dtTemp == null)
                {
                    WriteMsg(strOprtInfo, true);
                    return;
                }

                if (dtTemp.Rows.Count > 0)
                {
                    nSellPriceType = Convert.ToInt32(dtTemp.Rows[0][0]);
                }

                if (nSellPriceType == (int)HTGoodsSellPriceType.价格1)
                {
                    htRadioButtonSellPrice1.Checked = true;
                }
                else if (nSellPriceType == (int)HTGoodsSellPriceType.价格2)
                {
                    htRadioButtonSellPrice2.Checked = true;
                }
                else if (nSellPriceType == (int)HTGoodsSellPriceType.价格3)
                {
                    htRadioButtonSellPrice3.Checked = true;
                }

                #endregion

                #region 是否授权全部商品

                // Shown again here because an earlier inactive shop may have hidden it.
                htCheckBoxIsAllGoods.Visible = true;

                // A missing parameter means all goods are authorised. Once a row exists, only Y
                // counts as authorised.
                bool bIsAllGoods = true;

                dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                            + " Where RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                                                                  + " And ParamClass = '" + Convert.ToString(HTParamClass.分店) + "' "
                                                                  + " And ParamItem = '" + strShopSysID + "' "
                                                                  + " And ParamKey = '" + Convert.ToString(HTParamKey.是否授权全部商品) + "' ", ref strOprtInfo);
                if (dtTemp == null)
                {
                    WriteMsg(strOprtInfo, true);
                    return;
                }

                if (dtTemp.Rows.Count > 0)
                {
                    bIsAllGoods = Convert.ToString(dtTemp.Rows[0][0]) == "Y";
                }

                htCheckBoxIsAllGoods.Checked = bIsAllGoods;

                #endregion

                // When all goods are authorised, no per-type or per-goods rows apply, so the scope
                // radios are hidden and the grid is emptied with the same never-matching filter.
                if (bIsAllGoods)
                {
                    htRadioButtonSetByGoods.Visible = false;
                    htRadioButtonSetByGoodsType.Visible = false;

                    m_dtData.DefaultView.RowFilter = "1 = 0";

                }
                else
                {
                    // Shown again here because the previous shop may have hidden them.
                    htRadioButtonSetByGoods.Visible = true;
                    htRadioButtonSetByGoodsType.Visible = true;

                    nScopeType = (int)HTScoreType.类型;

                    #region

                    dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                            + " Where RowStatus = " + ((int)HTRowStatus.Normal).ToString()
                                                                  + " And ParamClass = '" + Convert.ToString(HTParamClass.分店) + "' "
                                                                  + " And ParamItem = '" + strShopSysID + "' "
                                                                  + " And ParamKey = '" + Convert.ToString(HTParamKey.商品授权类型) + "' ", ref strOprtInfo);
                    if (dtTemp == null)
                    {
                        WriteMsg(strOprtInfo, true);
                        return;
                    }

                    if (dtTemp.Rows.Count > 0)
                    {
                        nScopeType = Convert.ToInt32(dtTemp.Rows[0][0]);
                    }

                    // Only the 类型 value checks the type radio. Any other stored number checks the
                    // single-goods radio, while the filter below still uses the number as read.
                    if (nScopeType == Convert.ToInt32(HTScoreType.类型))
                    {
                        htRadioButtonSetByGoodsType.Checked = true;
                    }
                    else
                    {
                        htRadioButtonSetByGoods.Checked = true;
                    }

                    #endregion

                    // For example, shop S1 with stored scope 单品 gives Shop = 'S1' And RowStatus =
                    // the normal value And ScopeType = the 单品 value. Only S1's single-goods rows
                    // then show, and FillData2 shows the goods column.
                    m_dtData.DefaultView.RowFilter = "Shop = '" + strShopSysID + "' "
                                           + " And RowStatus = " + ((int)HTRowStatus.Normal).ToString() + " "
                                           + " And ScopeType = " + nScopeType.ToString();
                }
            }

            // Reached by all three branches. The rebinding keeps the filter just set, because the
            // filter lives on m_dtData's DefaultView rather than on the grid.
            FillData2(nScopeType);
        }

        /// <summary>
        /// 切换授权类型
        /// </summary>
        private void ChgScopeType(string strShopSysID, int nScopeType)
        {
            // Uses the same filter as the scope branch of ChgShop, but built from the scope just
            // saved instead of a value read back. The scope radios that lead here are only made
            // visible when the shop is active and not all-goods.
            m_dtData.DefaultView.RowFilter = "Shop = '" + strShopSysID + "' "
                                           + " And RowStatus = " + ((int)HTRowStatus.Normal).ToString() + " "
                                           + " And ScopeType = " + nScopeType.ToString();

            FillData2(nScopeType);
        }

        #endregion

        #region 事件函数

        /// <summary>
        /// 点击[设置]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            // SetData decides whether a dialog is needed at all and which one to open.
            SetData();
        }

        /// <summary>
        /// 是否启用商品营业
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htCheckBoxIsGoodsActive_Click(object sender, EventArgs e)
        {
            // The stored flag is written and the shop reloaded from it, so the visible controls
            // follow the saved value.
            SaveData_GoodsActive();
        }

        /// <summary>
        /// 是否授权全部商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htCheckBoxIsAllGoods_Click(object sender, EventArgs e)
        {
            // As with the goods-active box, the new state is saved first and the shop is then
            // reloaded from the stored parameters.
            SaveData_AllGoods();
        }

        /// <summary>
        /// 售卖价格级别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htRadioButtonSellPrice_Click(object sender, EventArgs e)
        {
            // Shared by all three price radios. SaveData_SellPrice works out which one is checked.
            SaveData_SellPrice();
        }

        /// <summary>
        /// 授权类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htRadioButtonSet_Click(object sender, EventArgs e)
        {
            // Shared by both scope radios. SaveData_ScopeType works out which one is checked.
            SaveData_ScopeType();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // ChgShop's same-shop check keeps moves within one row from querying the parameters
            // again.
            ChgShop();
        }

        #endregion

      
    }
}
