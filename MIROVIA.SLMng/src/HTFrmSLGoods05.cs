/*
 * Maintains each active branch's goods-business settings and shows the goods grants stored for it.
 * QueryData loads branches, types, goods and every active grant in one call. The branch grid's
 * current row then drives ChgPart, which reads the PartLimit parameters in Mng_Param, sets the
 * check boxes and radio buttons, and filters the shared m_dtData view down to that branch. A click
 * on a check box or radio button saves a single parameter through SetParam and redraws only what
 * that parameter affects. The grant button opens the type or goods dialog, and RefreshData reloads
 * everything and restores both grid selections by SysID.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 商品管理-分部营业范围。
    /// </summary>
    public class HTFrmSLGoods05 : HTBaseWin03
    {
        /// <summary>
        /// m_dtGoodsType and m_dtGoods are handed to the grant dialogs. m_dtData holds the grants
        /// of all branches and is filtered per branch.
        /// </summary>
        private DataTable m_dtPart = null;
        /// <summary>
        /// Holds SysID, GoodsTypeName and ShowIndex of the active types. This class only passes it
        /// to the type grant dialog, and every QueryData replaces it.
        /// </summary>
        private DataTable m_dtGoodsType = null;
        /// <summary>
        /// Each row carries the goods' type name and both sort keys beside its own SysID and
        /// GoodsNoName, so one table holds both the type and the goods order.
        /// </summary>
        private DataTable m_dtGoods = null;
        /// <summary>
        /// Its DefaultView's RowFilter and Sort are the only view state of the grant grid. ChgPart,
        /// ChgScopeType and FillData2 all change that one view, and a table fresh from QueryData
        /// starts with neither set.
        /// </summary>
        private DataTable m_dtData = null;

        /// <summary>
        /// SysID of the branch whose parameters are on screen. Empty means none is loaded, which
        /// makes the next ChgPart load.
        /// </summary>
        private string m_strCurrPartSysID = "";

        #region 窗口的构造函数及设置函数

        public HTFrmSLGoods05()
        {
            // Must run first: it creates the controls whose events are subscribed below, and
            // subscribing on a null field would throw.
            InitializeComponent();

            // Click is used instead of CheckedChanged on every check box and radio button because
            // ChgPart sets Checked from the stored values, and only a user's click should save.
            // Setting Checked in code does not raise Click, so loading a branch never writes
            // anything back.
            htCheckBoxIsGoodsActive.Click += new EventHandler(htCheckBoxIsGoodsActive_Click);
            htCheckBoxIsAllGoods.Click += new EventHandler(htCheckBoxIsAllGoods_Click);
            htRadioButtonSetByGoods.Click += new EventHandler(htRadioButtonSet_Click);
            htRadioButtonSetByGoodsType.Click += new EventHandler(htRadioButtonSet_Click);

            // The three price buttons sit in their own panel inside htPanel1, so Windows Forms
            // groups them apart from the two scope buttons. Placing them in one container would
            // make a price choice clear the scope choice.
            htRadioButtonSellPrice1.Click += new EventHandler(htRadioButtonSellPrice_Click);
            htRadioButtonSellPrice2.Click += new EventHandler(htRadioButtonSellPrice_Click);
            htRadioButtonSellPrice3.Click += new EventHandler(htRadioButtonSellPrice_Click);

            // The current cell of the branch grid decides whose parameters and grants are shown.
            // Moving between cells of the same row goes no further than the key check in ChgPart.
            htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);

            // The grant button only opens a dialog. It never writes PartLimit parameters itself.
            htButtonNormalSet.Click += new EventHandler(htButtonNormalSet_Click);

            // InitWin runs after the handlers are attached; its Checked changes raise no Click, so
            // nothing is saved.
            InitWin();
            // OpenWin makes the first load, and ChgPart overwrites InitWin's values as soon as it
            // reads the first branch.
            OpenWin();
        }

        private void InitWin()
        {
            //窗口内容的初始化动作！

            htCheckBoxIsGoodsActive.Checked = false;

            // These values show only until ChgPart reads the stored ones for the current branch,
            // and ChgPart's defaults differ (goods active when nothing is stored).
            htCheckBoxIsAllGoods.Checked = true;

            // By goods type is also the fallback that SetData, SaveData_ScopeType and ChgPart use
            // when no other scope is known.
            htRadioButtonSetByGoodsType.Checked = true;
            htRadioButtonSetByGoods.Checked = false;
        }

        private void OpenWin()
        {
            // The log entry is written before the rights check, so opening the window is logged
            // whether or not the user may change settings.
            PelraRiaData.WriteOprtLog("进入窗口 ★商品管理-■分部营业范围", (int)HTLogType.Yes);

            // Without this right the grant button, the check boxes and the price and scope buttons
            // are disabled.
            if(!PelraRiaData.CheckOprtFun("HTFrmSLGoods05_Set", false))
            {
                // Disabled controls raise no Click, so for such a user none of the save methods or
                // SetData can run, while both grids stay usable for viewing.
                htButtonNormalSet.Enabled = false;
                htCheckBoxIsGoodsActive.Enabled = false;
                htCheckBoxIsAllGoods.Enabled = false;
                htRadioButtonSetByGoods.Enabled = false;
                htRadioButtonSetByGoodsType.Enabled = false;
                htRadioButtonSellPrice1.Enabled = false;
                htRadioButtonSellPrice2.Enabled = false;
                htRadioButtonSellPrice3.Enabled = false;
            }

            //查询数据
            QueryData();
        }

        #endregion

        #region 自定义函数

        /// <summary>
        /// Reads the four tables in one GetDataByList call, rebinds both grids and then reloads the
        /// current branch. RefreshData wraps it so that the selections survive.
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message. A failure below writes its own.
            WriteMsg("", false);
            string strSQL = "";
            string strErr = "";

            // The two lists are parallel: the query at index n produces the table named at index
            // n.
            List<string> lstSQL = new List<string>();
            List<string> lstTableName = new List<string>();

            // Only active branches, in ShowIndex order.
            strSQL = "Select Mng_Part.SysID ,Mng_Part.PartName ,Mng_Part.ShowIndex "
                   + " From Mng_Part "
                   + " Where Mng_Part.RowStatus = " + ((int)HTRowStatus.Active).ToString()
                   + " Order By Mng_Part.ShowIndex ";
            lstSQL.Add(strSQL); lstTableName.Add("Mng_Part");

            // Types are listed whether or not they hold any active goods.
            strSQL = "Select SL_GoodsType.SysID ,SL_GoodsType.GoodsTypeName ,SL_GoodsType.ShowIndex "
                   + " From SL_GoodsType "
                   + " Where SL_GoodsType.RowStatus = " + ((int)HTRowStatus.Active).ToString()
                   + " Order By SL_GoodsType.ShowIndex ";
            lstSQL.Add(strSQL); lstTableName.Add("SL_GoodsType");

            // Goods are listed only when both the goods and its type are active, ordered by type
            // and then goods. GoodsNoName joins name and number, e.g. name "Tea" and number "A01"
            // give "Tea[A01]".
            strSQL = "Select SL_Goods.SysID "
                   + "  ,SL_Goods.GoodsType "
                   + "  ,SL_GoodsType.GoodsTypeName "
                   + "  ,SL_GoodsType.ShowIndex As GoodsTypeShowIndex "
                   + "  ,SL_Goods.GoodsName + '[' + SL_Goods.GoodsNo + ']' As GoodsNoName "
                   + "  ,SL_Goods.ShowIndex As GoodsShowIndex "
                   + " From SL_GoodsType "
                   + "  ,SL_Goods "
                   + " Where SL_GoodsType.SysID = SL_Goods.GoodsType "
                   + " And SL_Goods.RowStatus = " + ((int)HTRowStatus.Active).ToString()
                   + " And SL_GoodsType.RowStatus = " + ((int)HTRowStatus.Active).ToString()
                   + " Order By SL_GoodsType.ShowIndex ,SL_Goods.ShowIndex";
            lstSQL.Add(strSQL); lstTableName.Add("SL_Goods");

            // Each grant row keeps either a goods type (ScopeType NumberOne) or a single goods
            // (NumberTwo) in ScopeValue. Both left joins carry the ScopeType test so only the
            // matching side joins, and the Case columns take the names and sort keys from that
            // side. For type grants, GoodsNoName and GoodsShowIndex are null. Neither join filters
            // on RowStatus, so a grant whose goods or type is no longer active still shows its
            // name.
            strSQL = "Select SL_PartGoods.SysID "
                   + "  ,SL_PartGoods.RowStatus "
                   + "  ,SL_PartGoods.Part "
                   + "  ,SL_PartGoods.ScopeType "
                   + "  ,SL_PartGoods.ScopeValue "
                   + "  ,Case When SL_PartGoods.ScopeType = " + ((int)HTScoreType.Type).ToString() + " Then SL_GoodsType.GoodsTypeName "
                   + "   When SL_PartGoods.ScopeType = " + ((int)HTScoreType.Item).ToString() + " Then TabGoods.GoodsTypeName "
                   + "   End As GoodsTypeName "
                   + "  ,Case When SL_PartGoods.ScopeType = " + ((int)HTScoreType.Item).ToString() + " Then TabGoods.GoodsNoName "
                   + "   End As GoodsNoName "
                   + "  ,Case When SL_PartGoods.ScopeType = " + ((int)HTScoreType.Type).ToString() + " Then SL_GoodsType.ShowIndex "
                   + "   When SL_PartGoods.ScopeType = " + ((int)HTScoreType.Item).ToString() + " Then TabGoods.GoodsTypeShowIndex "
                   + "   End As GoodsTypeShowIndex "
                   + "  ,Case When SL_PartGoods.ScopeType = " + ((int)HTScoreType.Item).ToString() + " Then TabGoods.GoodsShowIndex "
                   + "   End As GoodsShowIndex "
                   + "  ,SL_PartGoods.CreateBy "
                   + "  ,SL_PartGoods.CreateDay "
                   + "  ,SL_PartGoods.ModifyBy "
                   + "  ,SL_PartGoods.ModifyDay "
                   + " From SL_PartGoods "
                   + " Left Join SL_GoodsType On SL_PartGoods.ScopeType = " + ((int)HTScoreType.Type).ToString()
                   + " And SL_PartGoods.ScopeValue = SL_GoodsType.SysID "
                   + " Left Join ( "
                   + " Select SL_Goods.SysID "
                   + "  ,SL_GoodsType.GoodsTypeName "
                   + "  ,SL_Goods.GoodsName + '[' + SL_Goods.GoodsNo + ']' As GoodsNoName "
                   + "  ,SL_GoodsType.ShowIndex As GoodsTypeShowIndex "
                   + "  ,SL_Goods.ShowIndex As GoodsShowIndex "
                   + " From SL_Goods "
                   + "  ,SL_GoodsType "
                   + " Where SL_Goods.GoodsType = SL_GoodsType.SysID "
                   + " ) TabGoods "
                   + " On SL_PartGoods.ScopeType = " + ((int)HTScoreType.Item).ToString()
                   + " And SL_PartGoods.ScopeValue = TabGoods.SysID "
                   + " Where SL_PartGoods.RowStatus = " + ((int)HTRowStatus.Active).ToString()
                   + " Order By SL_PartGoods.SysID ,GoodsTypeShowIndex ,GoodsShowIndex";
            // Only active grants are loaded, but for every branch. ChgPart narrows them to one
            // branch with a RowFilter and does not query again.
            lstSQL.Add(strSQL); lstTableName.Add("SL_PartGoods");

            // strErr is passed by reference and becomes the error text shown when the check below
            // fails. With four queries sent, any table count other than four counts as a failure.
            DataSet ds = HTDataInfo.GetDataByList(lstSQL, lstTableName, ref strErr);
            // A failed or partial read leaves the previous tables and grids as they were.
            if (ds == null || ds.Tables.Count != lstTableName.Count)
            {
                WriteMsg(strErr, true);
                return;
            }

            // Tables are taken by the names given in lstTableName, so each name must stay paired
            // with its query. They are assigned before FillData1 because binding the branch grid
            // can raise CurrentCellChanged, which reaches ChgPart and uses m_dtData.
            m_dtPart = ds.Tables["Mng_Part"];
            m_dtGoodsType = ds.Tables["SL_GoodsType"];
            m_dtGoods = ds.Tables["SL_Goods"];
            m_dtData = ds.Tables["SL_PartGoods"];

            // FillData1 binds the branches. FillData2, called with its default argument, binds the
            // grants with the goods column hidden before any branch filter exists. ChgPart then
            // sets the filter and calls FillData2 again with the branch's scope.
            FillData1();
            FillData2();

            // Cleared so the ChgPart below does not return early when the current branch matches
            // the one shown before the requery. The freshly loaded m_dtData still needs its filter
            // and the grant grid its columns.
            m_strCurrPartSysID = "";
            ChgPart();
        }

        /// <summary>
        /// Rebinds the branch grid to m_dtPart's DefaultView and sets its columns. BeginInit and
        /// EndInit bracket the rebinding and the column setup.
        /// </summary>
        private void FillData1()
        {
            //数据网格的数据填充！

            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            // Emptied so that the column set comes only from the new binding, which the lookups by
            // name below depend on.
            htDataGridView1.Columns.Clear();

            // As in FillData2, the columns are generated, so SysID, ShowIndex and PartName must
            // match the Mng_Part query.
            m_dtPart.DefaultView.Sort = "ShowIndex ";
            htDataGridView1.DataSource = m_dtPart.DefaultView;

            #region 主网格设置

            #region 基本设置

            // Without this the grid would add an empty line after the last row, and Rows.Count
            // would exceed the view's count that PointToDataGrid matches against.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            #endregion

            #region 尺寸设置

            // With automatic sizing off, the fixed widths set below stay as given.
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            #endregion

            #region 操作设置

            // With full-row selection and a single row, CurrentRow names exactly one branch.
            // RefreshData reads that row, while the save methods read the binding's Current.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            #endregion

            // Set after EnableResizing has replaced the AutoSize header mode from
            // InitializeComponent.
            htDataGridView1.ColumnHeadersHeight = 28;

            #endregion

            #region 第一层显示列

            // SysID stays as a hidden column because RefreshData and PointToDataGrid read it from
            // the grid cells.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn objColumn1 = null;
            // Width 250 fits inside the fixed left panel, whose width InitializeComponent sets to
            // 259.
            objColumn1 = htDataGridView1.Columns["PartName"];
            objColumn1.HeaderText = "分部";
            objColumn1.Width = 250;
            objColumn1.ReadOnly = true;
            objColumn1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion

            // Ends the batch opened by BeginInit.
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Columns are generated from the view, so DataSource is cleared and Columns emptied before
        /// rebinding. Every name looked up below must match a column alias in the SL_PartGoods
        /// query, or the lookup returns null and the next line throws. NumberOne hides the goods
        /// column, NumberTwo shows it, and any other value leaves it as generated.
        /// </summary>
        private void FillData2(int nType = (int)HTScoreType.Type)
        {
            //数据网格的数据填充！

            htDataGridView2.BeginInit();
            htDataGridView2.DataSource = null;
            htDataGridView2.Columns.Clear();

            // This sort replaces the query's Order By for display: types in their show order, then
            // goods within a type.
            m_dtData.DefaultView.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";
            // Only Sort is assigned here. The view keeps whatever RowFilter ChgPart or
            // ChgScopeType last set.
            htDataGridView2.DataSource = m_dtData.DefaultView;

            #region 主网格设置

            #region 基本设置

            // As in the branch grid, there is no new-row line, so PointToDataGrid's row index
            // equals the binding position.
            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            #endregion

            #region 尺寸设置

            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            #endregion

            #region 操作设置

            // RefreshData restores the selected grant through CurrentRow, which needs exactly one
            // selected row.
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;

            #endregion

            htDataGridView2.ColumnHeadersHeight = 28;

            #endregion

            #region 第一层显示列

            // Hidden columns still hold their values. PointToDataGrid reads SysID from these
            // cells, and the two ShowIndex columns remain the sort keys of the view.
            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["RowStatus"].Visible = false;
            htDataGridView2.Columns["Part"].Visible = false;
            htDataGridView2.Columns["ScopeType"].Visible = false;
            htDataGridView2.Columns["ScopeValue"].Visible = false;
            htDataGridView2.Columns["GoodsTypeShowIndex"].Visible = false;
            htDataGridView2.Columns["GoodsShowIndex"].Visible = false;

            // A type grant row has GoodsNoName null, so for the Type scope the column would show
            // nothing and is hidden.
            if (nType == (int)HTScoreType.Type)
            {
                htDataGridView2.Columns["GoodsNoName"].Visible = false;
            }
            else if (nType == (int)HTScoreType.Item)
            {
                htDataGridView2.Columns["GoodsNoName"].Visible = true;
            }

            DataGridViewColumn objColumn1 = null;
            // Shown in both scopes. For an item grant it is the type that the goods belongs to.
            objColumn1 = htDataGridView2.Columns["GoodsTypeName"];
            objColumn1.HeaderText = "商品类型";
            objColumn1.Width = 120;
            objColumn1.ReadOnly = true;
            objColumn1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn objColumn6 = null;
            // Styled in every case. When hidden above, these settings only take effect once a
            // later FillData2 with Item shows it.
            objColumn6 = htDataGridView2.Columns["GoodsNoName"];
            objColumn6.HeaderText = "商品";
            objColumn6.Width = 150;
            objColumn6.ReadOnly = true;
            objColumn6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn6.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn objColumn2 = null;
            // CreateBy, CreateDay, ModifyBy and ModifyDay come unchanged from SL_PartGoods and are
            // shown read-only.
            objColumn2 = htDataGridView2.Columns["CreateBy"];
            objColumn2.HeaderText = "创建人";
            objColumn2.Width = 140;
            objColumn2.ReadOnly = true;
            objColumn2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn objColumn3 = null;
            objColumn3 = htDataGridView2.Columns["CreateDay"];
            objColumn3.HeaderText = "创建时间";
            objColumn3.Width = 150;
            objColumn3.ReadOnly = true;
            // The format applies when the cell value is a date and time. Text values show as
            // stored.
            objColumn3.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            // Date columns are centred, while the text columns are left aligned.
            objColumn3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objColumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objColumn3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn objColumn4 = null;
            objColumn4 = htDataGridView2.Columns["ModifyBy"];
            objColumn4.HeaderText = "修改人";
            objColumn4.Width = 140;
            objColumn4.ReadOnly = true;
            objColumn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            objColumn4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn objColumn5 = null;
            objColumn5 = htDataGridView2.Columns["ModifyDay"];
            objColumn5.HeaderText = "修改时间";
            objColumn5.Width = 150;
            objColumn5.ReadOnly = true;
            objColumn5.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            objColumn5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objColumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            objColumn5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion

            // Ends the batch opened by BeginInit.
            htDataGridView2.EndInit();
        }

        /// <summary>
        /// Stores the IsGoodsActive parameter of the selected branch, then redraws that branch's
        /// controls from what is stored.
        /// </summary>
        private void SaveData_GoodsActive()
        {
            //保存数据（是否启用商品营业）

            WriteMsg("", false);
            string strErr = "";

            // With no branch rows there is no Current row to read, so nothing is saved.
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // The key comes from the binding's Current row, the same source ChgPart reads, so the
            // value is saved for the branch on screen.
            string strSysID = Convert.ToString(((DataRowView)this.BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            //第一步：

            bool bIsGoodsActive = htCheckBoxIsGoodsActive.Checked;

            // "Y" and "N" are the forms ChgPart reads back; changing them means changing those
            // reads too.
            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(HTParamClass.PartLimit.ToString(),
                strSysID,
                HTParamKey.IsGoodsActive.ToString(),
                bIsGoodsActive ? "Y" : "N",
                "是否启用商品营业"), 
                ref strErr, true))
            {
                // On failure the method stops before ChgPart, so the check box keeps the clicked
                // state.
                WriteMsg(strErr, true);
                return;
            }

            // strErr is reused for the success text, which WriteMsg shows as a non-error message.
            strErr = "保存成功！";
            WriteMsg(strErr, false);
            // Logged only after the write succeeded.
            PelraRiaData.WriteOprtLog("保存分部参数成功 ★商品管理-■分部营业范围", (int)HTLogType.Yes);

            // Calls the overload with the key directly, skipping the m_strCurrPartSysID check,
            // because the branch is the same but the visible controls and filter must follow the
            // new value.
            ChgPart(strSysID);
        }

        /// <summary>
        /// Same flow as SaveData_GoodsActive, but for the IsAllGoods key.
        /// </summary>
        private void SaveData_AllGoods()
        {
            //保存数据（是否授权全部商品）

            WriteMsg("", false);
            string strErr = "";

            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // Read from the binding's Current row, like every other save method.
            string strSysID = Convert.ToString(((DataRowView)this.BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            //第一步：

            bool bIsAllGoods = htCheckBoxIsAllGoods.Checked;

            // Stored as Y or N, the two forms that ChgPart compares against Y.
            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(HTParamClass.PartLimit.ToString(),
                strSysID,
                HTParamKey.IsAllGoods.ToString(),
                bIsAllGoods ? "Y" : "N",
                "是否授权全部商品"), 
                ref strErr, true))
            {
                WriteMsg(strErr, true);
                return;
            }

            strErr = "保存成功！";
            WriteMsg(strErr, false);
            PelraRiaData.WriteOprtLog("保存分部参数成功 ★商品管理-■分部营业范围", (int)HTLogType.Yes);

            // Hides or shows the scope buttons and empties or filters the grant list to match the
            // new value, reading the parameters again for this branch.
            ChgPart(strSysID);
        }

        /// <summary>
        /// Stores the scope of the selected branch as a number. Unlike the two check box saves, it
        /// updates only the grant view and not the other controls.
        /// </summary>
        private void SaveData_ScopeType()
        {
            //保存数据（授权类型）

            WriteMsg("", false);
            string strErr = "";

            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strSysID = Convert.ToString(((DataRowView)this.BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            //第一步：

            int nValue = (int)HTScoreType.Type;

            // Reads the buttons after the click, so the value saved is the button just clicked.
            // With neither checked, Type is saved.
            if (htRadioButtonSetByGoodsType.Checked)
            {
                nValue = (int)HTScoreType.Type;
            }
            else if (htRadioButtonSetByGoods.Checked)
            {
                nValue = (int)HTScoreType.Item;
            }

            // nValue is written as number text, which ChgPart later parses with Convert.ToInt32.
            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(HTParamClass.PartLimit.ToString(),
                strSysID,
                HTParamKey.ScopeType.ToString(),
                nValue.ToString(),
                "商品授权类型"), 
                ref strErr, true))
            {
                WriteMsg(strErr, true);
                return;
            }

            strErr = "保存成功！";
            WriteMsg(strErr, false);
            PelraRiaData.WriteOprtLog("保存分部参数成功 ★商品管理-■分部营业范围", (int)HTLogType.Yes);

            // Only the filter and goods column change here; the other parameters are not read
            // again.
            ChgScopeType(strSysID, nValue);
        }

        /// <summary>
        /// Stores the price type of the selected branch. Nothing else on screen depends on it.
        /// </summary>
        private void SaveData_SellPrice()
        {
            //保存数据（商品售卖价格类型）

            WriteMsg("", false);
            string strErr = "";

            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strSysID = Convert.ToString(((DataRowView)this.BindingContext[htDataGridView1.DataSource].Current)["SysID"]);

            //第一步：

            int nValue = (int)HTGoodsSellPriceType.NumberOne;

            // With none of the three checked, NumberOne is saved.
            if (htRadioButtonSellPrice1.Checked)
            {
                nValue = (int)HTGoodsSellPriceType.NumberOne;
            }
            else if (htRadioButtonSellPrice2.Checked)
            {
                nValue = (int)HTGoodsSellPriceType.NumberTwo;
            }
            else if (htRadioButtonSellPrice3.Checked)
            {
                nValue = (int)HTGoodsSellPriceType.NumberThree;
            }

            // Stored as number text, which ChgPart parses back with Convert.ToInt32.
            if (!HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(HTParamClass.PartLimit.ToString(),
                strSysID,
                HTParamKey.SellPriceType.ToString(),
                nValue.ToString(),
                "商品售卖价格类型"),
                ref strErr, true))
            {
                WriteMsg(strErr, true);
                return;
            }

            // No ChgPart call follows: the price buttons already show the saved choice and nothing
            // else in this window reads it.
            strErr = "保存成功！";
            WriteMsg(strErr, false);
            PelraRiaData.WriteOprtLog("保存分部参数成功 ★商品管理-■分部营业范围", (int)HTLogType.Yes);
        }

        /// <summary>
        /// Opens the type or goods grant dialog for the selected branch, but only when the check
        /// boxes on screen leave single grants to set.
        /// </summary>
        private void SetData()
        {
            //授权

            WriteMsg("", false);
            string strErr = "";

            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // Both SysID and PartName come from the same Current row, so the dialog gets a
            // matching key and name.
            DataRowView drCurr = (DataRowView)this.BindingContext[htDataGridView1.DataSource].Current;
            string strSysID = Convert.ToString(drCurr["SysID"]);
            string strPartName = Convert.ToString(drCurr["PartName"]);

            // Stays NumberOne when neither scope button is checked.
            int nType = (int)HTScoreType.Type;
            if (htRadioButtonSetByGoodsType.Checked)
            {
                nType = (int)HTScoreType.Type;
            }
            else if (htRadioButtonSetByGoods.Checked)
            {
                nType = (int)HTScoreType.Item;
            }

            // These checks read the check boxes as shown on screen, not the stored parameters.
            if (!htCheckBoxIsGoodsActive.Checked)
            {
                // Shown as an ordinary message, not an error, and no dialog opens.
                strErr = "已禁用商品营业，无需授权！";
                WriteMsg(strErr, false);
                return;
            }

            if (htCheckBoxIsAllGoods.Checked)
            {
                strErr = "已授权全部商品，无需授权！";
                WriteMsg(strErr, false);
                return;
            }

            // Each dialog gets the branch key and name, the scope, the candidate list for that
            // scope and the grants: types for Type, goods for Item.
            if (nType == (int)HTScoreType.Type)
            {
                HTFrmSLGoods51 frmSLGoods51 = new HTFrmSLGoods51();
                frmSLGoods51.m_strPartSysID = strSysID;
                frmSLGoods51.m_strPartName = strPartName;
                frmSLGoods51.m_nScopeType = nType;
                // The dialog receives the same DataTable objects, not copies. After OK,
                // RefreshData reloads everything from the database.
                frmSLGoods51.m_dtGoodsType = m_dtGoodsType;
                frmSLGoods51.m_dtData = m_dtData;

                // Cancel or close leaves data and grids as they were. Only OK reloads and logs.
                if (frmSLGoods51.ShowDialog() == DialogResult.OK)
                {
                    // Called without an argument, so the grant row that was current stays selected
                    // if its SysID is still listed.
                    RefreshData();

                    PelraRiaData.WriteOprtLog("设置分部[" + strPartName + "]商品营业范围成功 ★商品管理-■分部营业范围", (int)HTLogType.Yes);
                } 
            }
            else if (nType == (int)HTScoreType.Item)
            {
                // The goods dialog gets m_dtGoods, whose rows carry type names and both sort keys.
                HTFrmSLGoods52 frmSLGoods52 = new HTFrmSLGoods52();
                frmSLGoods52.m_strPartSysID = strSysID;
                frmSLGoods52.m_strPartName = strPartName;
                frmSLGoods52.m_nScopeType = nType;
                frmSLGoods52.m_dtGoods = m_dtGoods;
                frmSLGoods52.m_dtData = m_dtData;

                if (frmSLGoods52.ShowDialog() == DialogResult.OK)
                {
                    // Same reload and log as for the type dialog.
                    RefreshData();

                    PelraRiaData.WriteOprtLog("设置分部[" + strPartName + "]商品营业范围成功 ★商品管理-■分部营业范围", (int)HTLogType.Yes);
                }
            }
        }

        /// <summary>
        /// Both selections are remembered by SysID before QueryData rebinds the grids, then
        /// restored. A non-empty strDataGridValue overrides which grant row to select.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            //刷新数据

            string strDataGrid1 = "";
            // Read before QueryData, whose rebinding moves the current row.
            if (htDataGridView1.CurrentRow != null)
            {
                strDataGrid1 = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            string strDataGrid2 = "";
            // A SysID passed by the caller wins over the current grant row, so a newly made grant
            // can be selected.
            if (strDataGridValue != "")
            {
                strDataGrid2 = strDataGridValue;
            }
            else if (htDataGridView2.CurrentRow != null)
            {
                strDataGrid2 = htDataGridView2.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // After this, both grids are bound to new tables and the previous positions are lost.
            QueryData();

            // The branch is restored first. When the move raises CurrentCellChanged, ChgPart
            // filters in that branch's grants before the grant SysID is searched, and searching
            // first would look among the previous branch's rows.
            PointToDataGrid(htDataGridView1, strDataGrid1);
            PointToDataGrid(htDataGridView2, strDataGrid2);

            // Called again in case moving the position did not raise CurrentCellChanged. If that
            // event already loaded the branch, the m_strCurrPartSysID check returns at once.
            ChgPart();
        }

        /// <summary>
        /// Moves through BindingContext so the grid follows its data source. Row index i equals the
        /// binding position because the grid shows the DefaultView in order and has no new-row
        /// line. If nothing matches, the position stays where it is.
        /// </summary>
        private void PointToDataGrid(DataGridView dgv, string strSysID)
        {
            // Scans the grid rows in order, and the first match wins. Example: with rows P1, P2
            // and P3 and strSysID P2, the match is at i equal to 1, so Position becomes 1.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToString(dgv.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting Position on the binding, not selecting the grid row, keeps Current,
                    // which the save methods read, in step with the grid.
                    this.BindingContext[dgv.DataSource].Position = i;
                    return;
                }
            }
        }

        private void ChgPart()
        {
            //改变了营业分部

            WriteMsg("", false);
            // With no branches the controls keep their last state and the grant grid keeps its
            // current view.
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            string strSysID = Convert.ToString(((DataRowView)this.BindingContext[htDataGridView1.DataSource].Current)["SysID"]);
            // CurrentCellChanged fires on every cell move and on rebinding. This check makes the
            // parameter reads run only when the branch really changes. QueryData clears
            // m_strCurrPartSysID so that the next call reloads even the same branch.
            if (strSysID == m_strCurrPartSysID)
            {
                return;
            }

            // Stored before the reads in the overload, so a branch counts as loaded even if one of
            // those reads fails, and the next call for it returns at the key check.
            m_strCurrPartSysID = strSysID;
            ChgPart(strSysID);
        }

        /// <summary>
        /// Reads, with one query each and only as far as the switches allow, the PartLimit
        /// parameters of the branch: IsGoodsActive, then SellPriceType and IsAllGoods, then
        /// ScopeType. It sets the controls, the grant filter and the goods column from them.
        /// </summary>
        private void ChgPart(string strPartSysID)
        {
            //改变了营业分部

            string strErr = "";
            // Defaults used when no parameter row is stored: goods active, all goods allowed,
            // scope by goods type, price 1.
            int nValue = (int)HTScoreType.Type;
            // Reused for each yes/no parameter in turn and reset to true before the IsAllGoods
            // read.
            bool bValue = true;
            // Single quotes are doubled because the key goes inside quoted literals, both in the
            // SQL below and in the RowFilter expression, which uses the same escaping.
            string strPartKey = (strPartSysID ?? "").Replace("'", "''");

            //第一步：是否启用商品营业
            DataTable dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                          + " Where RowStatus = " + ((int)HTRowStatus.Active).ToString()
                                                          + " And ParamClass = '" + HTParamClass.PartLimit.ToString() + "' "
                                                          + " And ParamItem = '" + strPartKey + "' "
                                                          + " And ParamKey = '" + HTParamKey.IsGoodsActive.ToString() + "' ",
                                                          ref strErr);
            // A null table means the read failed. The method stops here, before FillData2, with
            // the message from strErr.
            if (dtTemp == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            // No row means no stored value, so the default of true stays. Example: a stored N
            // gives false, and so does a lowercase y.
            if (dtTemp.Rows.Count > 0)
            {
                // Only "Y" reads as true, so any other stored text turns the flag off.
                bValue = Convert.ToString(dtTemp.Rows[0][0]) == "Y";
            }
            htCheckBoxIsGoodsActive.Checked = bValue;

            if (!bValue)
            {
                // The price buttons are not touched on this path and keep their last state.
                htCheckBoxIsAllGoods.Visible = false;
                htRadioButtonSetByGoods.Visible = false;
                htRadioButtonSetByGoodsType.Visible = false;

                // "1 = 0" matches no row, so the grant list is empty while goods are disabled. The
                // grants themselves stay in m_dtData.
                m_dtData.DefaultView.RowFilter = "1 = 0";
            }
            else
            {
                // Whether the scope buttons show is decided in the IsAllGoods step below.
                htCheckBoxIsAllGoods.Visible = true;

                // Price 1 is checked first so that a stored value outside the three known types
                // still leaves one button selected.
                htRadioButtonSellPrice1.Checked = true;
                int nSellPriceType = (int)HTGoodsSellPriceType.NumberOne;

                // strPartKey is reused here so the same escaping applies to every read.
                dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                          + " Where RowStatus = " + ((int)HTRowStatus.Active).ToString()
                                                          + " And ParamClass = '" + HTParamClass.PartLimit.ToString() + "' "
                                                          + " And ParamItem = '" + strPartKey + "' "
                                                          + " And ParamKey = '" + HTParamKey.SellPriceType.ToString() + "' ",
                                                          ref strErr);
                if (dtTemp == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                if (dtTemp.Rows.Count > 0)
                {
                    // Convert.ToInt32 throws if the stored value is not a number.
                    nSellPriceType = Convert.ToInt32(dtTemp.Rows[0][0]);
                }

                if (nSellPriceType == (int)HTGoodsSellPriceType.NumberOne)
                {
                    htRadioButtonSellPrice1.Checked = true;
                }
                else if (nSellPriceType == (int)HTGoodsSellPriceType.NumberTwo)
                {
                    htRadioButtonSellPrice2.Checked = true;
                }
                else if (nSellPriceType == (int)HTGoodsSellPriceType.NumberThree)
                {
                    htRadioButtonSellPrice3.Checked = true;
                }

                //第二步：是否授权全部商品
                bValue = true;
                // bValue was set back to true above, so without a stored row all goods are
                // allowed.
                dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                          + " Where RowStatus = " + ((int)HTRowStatus.Active).ToString()
                                                          + " And ParamClass = '" + HTParamClass.PartLimit.ToString() + "' "
                                                          + " And ParamItem = '" + strPartKey + "' "
                                                          + " And ParamKey = '" + HTParamKey.IsAllGoods.ToString() + "' ",
                                                          ref strErr);
                if (dtTemp == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                if (dtTemp.Rows.Count > 0)
                {
                    bValue = Convert.ToString(dtTemp.Rows[0][0]) == "Y";
                }
                // Checked is set in code here, so no save is triggered.
                htCheckBoxIsAllGoods.Checked = bValue;

                // With all goods allowed, single grants are not shown, so the scope buttons are
                // hidden and the list is emptied.
                if (bValue)
                {
                    htRadioButtonSetByGoods.Visible = false;
                    htRadioButtonSetByGoodsType.Visible = false;
                    m_dtData.DefaultView.RowFilter = "1 = 0";
                }
                else
                {
                    // Shown only on this path, where goods are active and not all goods are
                    // allowed.
                    htRadioButtonSetByGoods.Visible = true;
                    htRadioButtonSetByGoodsType.Visible = true;

                    //第三步：商品授权类型
                    dtTemp = HTDataInfo.GetDataBySQL("Select ParamValue From Mng_Param "
                                                              + " Where RowStatus = " + ((int)HTRowStatus.Active).ToString()
                                                              + " And ParamClass = '" + HTParamClass.PartLimit.ToString() + "' "
                                                              + " And ParamItem = '" + strPartKey + "' "
                                                              + " And ParamKey = '" + HTParamKey.ScopeType.ToString() + "' ",
                                                              ref strErr);
                    // On failure the scope buttons are already visible, but their check and the
                    // grant filter are not updated.
                    if (dtTemp == null)
                    {
                        WriteMsg(strErr, true);
                        return;
                    }
                    if (dtTemp.Rows.Count > 0)
                    {
                        // As with the price, a stored value that is not a number throws here.
                        nValue = Convert.ToInt32(dtTemp.Rows[0][0]);
                    }
                    // Any stored value other than NumberOne shows as by goods, while the filter
                    // below uses the stored number as it is.
                    if (nValue == (int)HTScoreType.Type)
                    {
                        htRadioButtonSetByGoodsType.Checked = true;
                    }
                    else
                    {
                        htRadioButtonSetByGoods.Checked = true;
                    }

                    // Limits the list to this branch's active grants of the current scope. Grants
                    // of the other scope stay in the table, hidden.
                    m_dtData.DefaultView.RowFilter = "Part = '" + strPartKey + "' "
                                                   + " And RowStatus = " + ((int)HTRowStatus.Active).ToString()
                                                   + " And ScopeType = " + nValue.ToString();
                }
            }

            // Reached on every path that does not return early, so the goods column follows the
            // scope. When goods are disabled or all are allowed, nValue is still NumberOne and
            // that column is hidden.
            FillData2(nValue);
        }

        /// <summary>
        /// Applies the branch and scope filter without reading Mng_Param, then rebuilds the grant
        /// grid so that the goods column follows nScopeType.
        /// </summary>
        private void ChgScopeType(string strPartSysID, int nScopeType)
        {
            //改变了商品授权类型

            string strPartKey = (strPartSysID ?? "").Replace("'", "''");
            // Example: for branch key P'1 the quote is doubled, and the filter reads Part = 'P''1'
            // plus the active RowStatus number and the given ScopeType number.
            m_dtData.DefaultView.RowFilter = "Part = '" + strPartKey + "' "
                                                   + " And RowStatus = " + ((int)HTRowStatus.Active).ToString()
                                                   + " And ScopeType = " + nScopeType.ToString();

            // Rebinding here moves the grant grid to its first row.
            FillData2(nScopeType);
        }

        #endregion

        #region 跨窗口的方法

        /// <summary>
        /// After the base refresh, reloads all data and restores both grid selections.
        /// </summary>
        public override void RefreshWin()
        {
            // The base work runs first, then this window's full reload with both selections kept.
            base.RefreshWin();
            //刷新数据

            RefreshData();
        }

        #endregion

        //##################################################################################################

        #region 控件事件

        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            // Goes straight to SetData, which makes its own checks on the selected branch and the
            // check boxes.
            SetData();
        }

        private void htCheckBoxIsGoodsActive_Click(object sender, EventArgs e)
        {
            // SaveData_GoodsActive reads Checked, so it relies on the state shown once the click
            // is handled.
            SaveData_GoodsActive();
        }

        private void htCheckBoxIsAllGoods_Click(object sender, EventArgs e)
        {
            // As above, SaveData_AllGoods reads the state shown once the click is handled.
            SaveData_AllGoods();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Also raised while QueryData rebinds the branch grid, which is why the tables are
            // assigned before FillData1.
            ChgPart();
        }

        private void htRadioButtonSellPrice_Click(object sender, EventArgs e)
        {
            // One handler serves all three price buttons. SaveData_SellPrice works out which one
            // is checked.
            SaveData_SellPrice();
        }

        private void htRadioButtonSet_Click(object sender, EventArgs e)
        {
            // One handler serves both scope buttons. SaveData_ScopeType works out which one is
            // checked.
            SaveData_ScopeType();
        }

        #endregion  

        #region 窗体设计器生成的代码

        /// <summary>
        /// Only disposed. InitializeComponent adds no component to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel1 holds the branch grid, and Panel2 holds the settings panel and the grant grid.
        /// Panel1 is fixed, so resizing the window widens only the right side.
        /// </summary>
        private HTSplitContainer htSplitContainer1;
        /// <summary>
        /// Branch grid, bound in FillData1. Its current row drives ChgPart.
        /// </summary>
        private HTDataGridView htDataGridView1;
        /// <summary>
        /// Grant grid, bound in FillData2 to the filtered view of m_dtData.
        /// </summary>
        private HTDataGridView htDataGridView2;
        /// <summary>
        /// Docked at the top of Panel2, 148 high. It holds both check boxes, both scope buttons and
        /// htPanel4.
        /// </summary>
        private HTPanel htPanel1;
        private HTCheckBox htCheckBoxIsAllGoods;
        private HTCheckBox htCheckBoxIsGoodsActive;
        /// <summary>
        /// Holds only the grant button and is docked right in the top bar.
        /// </summary>
        private HTPanel htPanel3;
        private HTButtonNormal htButtonNormalSet;
        /// <summary>
        /// Holds no controls. It sits at the far right of the top bar, with htPanel3 to its left.
        /// </summary>
        private HTPanel htPanel2;
        private HTRadioButton htRadioButtonSetByGoods;
        private HTRadioButton htRadioButtonSetByGoodsType;
        /// <summary>
        /// Holds the three price buttons, inside htPanel1.
        /// </summary>
        private HTPanel htPanel4;
        /// <summary>
        /// Price 1 is checked by ChgPart before the stored value is read, so it is the fallback
        /// choice.
        /// </summary>
        private HTRadioButton htRadioButtonSellPrice1;
        private HTRadioButton htRadioButtonSellPrice3;
        private HTRadioButton htRadioButtonSellPrice2;

        /// <summary>
        /// Standard dispose pattern: the component container is released only when disposing is
        /// true, and base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls with layout suspended until the end. The grant grid is
        /// added to Panel2 before htPanel1, so the top panel docks first and the filling grid takes
        /// the space below it, starting at y 148.
        /// </summary>
        private void InitializeComponent()
        {
            this.htSplitContainer1 = new HTSplitContainer();
            this.htDataGridView1 = new HTDataGridView();
            this.htDataGridView2 = new HTDataGridView();
            this.htPanel1 = new HTPanel();
            this.htRadioButtonSetByGoods = new HTRadioButton();
            this.htRadioButtonSetByGoodsType = new HTRadioButton();
            this.htCheckBoxIsAllGoods = new HTCheckBox();
            this.htCheckBoxIsGoodsActive = new HTCheckBox();
            this.htPanel3 = new HTPanel();
            this.htButtonNormalSet = new HTButtonNormal();
            this.htPanel2 = new HTPanel();
            this.htRadioButtonSellPrice1 = new HTRadioButton();
            this.htRadioButtonSellPrice2 = new HTRadioButton();
            this.htRadioButtonSellPrice3 = new HTRadioButton();
            this.htPanel4 = new HTPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1029, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1029, 371);
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView2);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel1);
            this.htSplitContainer1.Size = new System.Drawing.Size(1029, 371);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 5;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(259, 371);
            this.htDataGridView1.TabIndex = 1;
            // 
            // htDataGridView2
            // 
            this.htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView2.Location = new System.Drawing.Point(0, 148);
            this.htDataGridView2.Name = "htDataGridView2";
            this.htDataGridView2.RowTemplate.Height = 23;
            this.htDataGridView2.Size = new System.Drawing.Size(766, 223);
            this.htDataGridView2.TabIndex = 2;
            // 
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htPanel4);
            this.htPanel1.Controls.Add(this.htRadioButtonSetByGoods);
            this.htPanel1.Controls.Add(this.htRadioButtonSetByGoodsType);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllGoods);
            this.htPanel1.Controls.Add(this.htCheckBoxIsGoodsActive);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(766, 148);
            this.htPanel1.TabIndex = 0;
            // 
            // htRadioButtonSetByGoods
            // 
            this.htRadioButtonSetByGoods.AutoSize = true;
            this.htRadioButtonSetByGoods.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByGoods.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByGoods.Location = new System.Drawing.Point(511, 84);
            this.htRadioButtonSetByGoods.Name = "htRadioButtonSetByGoods";
            this.htRadioButtonSetByGoods.Size = new System.Drawing.Size(118, 33);
            this.htRadioButtonSetByGoods.TabIndex = 6;
            this.htRadioButtonSetByGoods.TabStop = true;
            this.htRadioButtonSetByGoods.Text = "按商品";
            this.htRadioButtonSetByGoods.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSetByGoodsType
            // 
            this.htRadioButtonSetByGoodsType.AutoSize = true;
            this.htRadioButtonSetByGoodsType.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByGoodsType.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByGoodsType.Location = new System.Drawing.Point(310, 84);
            this.htRadioButtonSetByGoodsType.Name = "htRadioButtonSetByGoodsType";
            this.htRadioButtonSetByGoodsType.Size = new System.Drawing.Size(176, 33);
            this.htRadioButtonSetByGoodsType.TabIndex = 5;
            this.htRadioButtonSetByGoodsType.TabStop = true;
            this.htRadioButtonSetByGoodsType.Text = "按商品类型";
            this.htRadioButtonSetByGoodsType.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAllGoods
            // 
            this.htCheckBoxIsAllGoods.AutoSize = true;
            this.htCheckBoxIsAllGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllGoods.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllGoods.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsAllGoods.Location = new System.Drawing.Point(50, 84);
            this.htCheckBoxIsAllGoods.Name = "htCheckBoxIsAllGoods";
            this.htCheckBoxIsAllGoods.Size = new System.Drawing.Size(232, 33);
            this.htCheckBoxIsAllGoods.TabIndex = 4;
            this.htCheckBoxIsAllGoods.Text = "授权全部商品？";
            this.htCheckBoxIsAllGoods.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsGoodsActive
            // 
            this.htCheckBoxIsGoodsActive.AutoSize = true;
            this.htCheckBoxIsGoodsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsGoodsActive.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsGoodsActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsGoodsActive.Location = new System.Drawing.Point(50, 20);
            this.htCheckBoxIsGoodsActive.Name = "htCheckBoxIsGoodsActive";
            this.htCheckBoxIsGoodsActive.Size = new System.Drawing.Size(232, 33);
            this.htCheckBoxIsGoodsActive.TabIndex = 3;
            this.htCheckBoxIsGoodsActive.Text = "启用商品营业？";
            this.htCheckBoxIsGoodsActive.UseVisualStyleBackColor = true;
            // 
            // htPanel3
            // 
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSet);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(899, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 14;
            // 
            // htButtonNormalSet
            // 
            this.htButtonNormalSet.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSet.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSet.HTAlphaMouse = 140;
            this.htButtonNormalSet.HTAlphaNormal = 180;
            this.htButtonNormalSet.HTAlphaSelect = 48;
            this.htButtonNormalSet.HTAlphaSelectMouse = 80;
            this.htButtonNormalSet.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSet.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSet.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSet.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSet.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSet.HTImage = null;
            this.htButtonNormalSet.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSet.HTShowFrame = true;
            this.htButtonNormalSet.HTShowImage = true;
            this.htButtonNormalSet.HTShowSelect = false;
            this.htButtonNormalSet.HTShowText = true;
            this.htButtonNormalSet.HTSysID = "";
            this.htButtonNormalSet.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSet.HTTextDiffImage = 5;
            this.htButtonNormalSet.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSet.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSet.Name = "htButtonNormalSet";
            this.htButtonNormalSet.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSet.TabIndex = 2;
            this.htButtonNormalSet.Text = "授  权";
            // 
            // htPanel2
            // 
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(989, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 13;
            // 
            // htRadioButtonSellPrice1
            // 
            this.htRadioButtonSellPrice1.AutoSize = true;
            this.htRadioButtonSellPrice1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSellPrice1.ForeColor = System.Drawing.Color.Purple;
            this.htRadioButtonSellPrice1.Location = new System.Drawing.Point(26, 24);
            this.htRadioButtonSellPrice1.Name = "htRadioButtonSellPrice1";
            this.htRadioButtonSellPrice1.Size = new System.Drawing.Size(77, 24);
            this.htRadioButtonSellPrice1.TabIndex = 7;
            this.htRadioButtonSellPrice1.TabStop = true;
            this.htRadioButtonSellPrice1.Text = "价格1";
            this.htRadioButtonSellPrice1.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSellPrice2
            // 
            this.htRadioButtonSellPrice2.AutoSize = true;
            this.htRadioButtonSellPrice2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSellPrice2.ForeColor = System.Drawing.Color.Purple;
            this.htRadioButtonSellPrice2.Location = new System.Drawing.Point(140, 24);
            this.htRadioButtonSellPrice2.Name = "htRadioButtonSellPrice2";
            this.htRadioButtonSellPrice2.Size = new System.Drawing.Size(77, 24);
            this.htRadioButtonSellPrice2.TabIndex = 8;
            this.htRadioButtonSellPrice2.TabStop = true;
            this.htRadioButtonSellPrice2.Text = "价格2";
            this.htRadioButtonSellPrice2.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSellPrice3
            // 
            this.htRadioButtonSellPrice3.AutoSize = true;
            this.htRadioButtonSellPrice3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSellPrice3.ForeColor = System.Drawing.Color.Purple;
            this.htRadioButtonSellPrice3.Location = new System.Drawing.Point(254, 24);
            this.htRadioButtonSellPrice3.Name = "htRadioButtonSellPrice3";
            this.htRadioButtonSellPrice3.Size = new System.Drawing.Size(77, 24);
            this.htRadioButtonSellPrice3.TabIndex = 9;
            this.htRadioButtonSellPrice3.TabStop = true;
            this.htRadioButtonSellPrice3.Text = "价格3";
            this.htRadioButtonSellPrice3.UseVisualStyleBackColor = true;
            // 
            // htPanel4
            // 
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htRadioButtonSellPrice1);
            this.htPanel4.Controls.Add(this.htRadioButtonSellPrice3);
            this.htPanel4.Controls.Add(this.htRadioButtonSellPrice2);
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(305, -1);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(396, 64);
            this.htPanel4.TabIndex = 10;
            // 
            // HTFrmSLGoods05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLGoods05";
            this.Size = new System.Drawing.Size(1029, 409);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanel3.ResumeLayout(false);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
