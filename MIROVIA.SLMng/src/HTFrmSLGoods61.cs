/*
 * Lets the user choose which goods types a single shop is authorized for: the left grid lists the
 * goods types not yet authorized, the right grid lists the authorized ones, and double-clicking
 * moves a row from one side to the other. The parent page must set m_dtData, m_dtGoodsType,
 * m_strShopSysID, m_strShopName and m_nScopeType before the form loads, because Load calls
 * InitWin, which builds the two working tables m_dtGoodsTypeCurr and m_dtShopGoodsTypeCurr from
 * them. AddGoodsType and DelGoodsType change only those working tables. SaveData later turns the
 * pending changes in m_dtShopGoodsTypeCurr into SQL statements and copies them into m_dtData.
 */
using System;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 分店授权商品类型页面
    /// </summary>
    public partial class HTFrmSLGoods61 : Controls.HTBaseWinShow01
    {
        /// <summary>
        /// 实体共用表结构数据集
        /// </summary>
        public System.Data.DataTable m_dtData;
        /// <summary>
        /// 可用的商品类型数据集
        /// </summary>
        public System.Data.DataTable m_dtGoodsType;
        /// <summary>
        /// 在操作两个页面时，可用的商品类型数据集
        /// </summary>
        System.Data.DataTable m_dtGoodsTypeCurr = null;
        /// <summary>
        /// 在操作两个页面时，授权商品类型数据集
        /// </summary>
        System.Data.DataTable m_dtShopGoodsTypeCurr = null;

        //父页面赋值字段
        /// <summary>
        /// 当前分店唯一标识
        /// </summary>
        public string m_strShopSysID = "";
        /// <summary>
        /// 当前分店名称
        /// </summary>
        public string m_strShopName = "";
        /// <summary>
        /// 授权范围类型
        /// </summary>
        public int m_nScopeType = (int)Model.HTScoreType.Type;

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSLGoods61()
        {
            // Handlers are attached only after InitializeComponent, because the grids must exist
            // first; htButtonNormalSave is not created in this class's designer code.
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
            this.htDataGridView2.DoubleClick += new EventHandler(htDataGridView2_DoubleClick);
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void InitWin()
        {
            base.SetFrmImageTitle("分店商品营业范围", null);
            htLabelCurr.Text = m_strShopName;

            // dvTemp is a view over a copy of m_dtData, so the filters set on it below do not
            // change any view that is bound to m_dtData itself.
            System.Data.DataView dvTemp = m_dtData.Copy().DefaultView;
            // Clone copies only the schema, so the right-hand working table starts empty but keeps
            // every column of m_dtData, including GoodsShowIndex and GoodsNoName, which FillData2
            // needs.
            m_dtShopGoodsTypeCurr = m_dtData.Clone();
            // This filter keeps every row of the shop, whatever its scope type or row status;
            // FillData2 narrows the display later.
            dvTemp.RowFilter = " Shop = '" + m_strShopSysID + "' ";
            for (int i = 0; i < dvTemp.Count; i++)
            {
                m_dtShopGoodsTypeCurr.Rows.Add(dvTemp[i].Row.ItemArray);
            }
            // Rows copied in through Rows.Add are in the Added state; AcceptChanges makes them
            // Unchanged, so GetChanges in SaveData sees only the edits made on this page.
            m_dtShopGoodsTypeCurr.AcceptChanges();

            // Works on a copy, so removing already-authorized types from the left list leaves
            // m_dtGoodsType untouched.
            m_dtGoodsTypeCurr = m_dtGoodsType.Copy();
            string strValue = "";
            foreach (System.Data.DataRow drTem in m_dtGoodsTypeCurr.Rows)
            {
                strValue = System.Convert.ToString(drTem["SysID"]);
                // Matches a goods type whose SysID appears as ScopeValue on a normal row of this
                // shop with the same scope type; for example, a normal shop row with ScopeValue
                // "A" removes goods type "A" from the left list.
                dvTemp.RowFilter = "Shop = '" + m_strShopSysID + "' And ScopeType = " + m_nScopeType + " And ScopeValue = '" + strValue
                    + "' And RowStatus = " + (int)Model.HTRowStatus.正常;
                if (dvTemp.Count > 0)
                {
                    // Delete on an Unchanged row only marks it as Deleted and leaves it in the
                    // collection, so the foreach keeps running; the row is physically removed at
                    // the next AcceptChanges.
                    drTem.Delete();
                }
            }
            m_dtGoodsTypeCurr.AcceptChanges();

            // Both working tables must be fully built before the grids are bound.
            FillData1();
            FillData2();
        }

        /// <summary>
        /// 填充可左表格数据
        /// </summary>
        private void FillData1()
        {
            htDataGridView1.BeginInit();
            // Unbinding and clearing the columns makes the grid generate its columns again from
            // the table, so the column lookups below find fresh columns on every call.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            // The left table must contain SysID, ShowIndex and GoodsTypeName, because the column
            // setup below looks them up by name.
            m_dtGoodsTypeCurr.DefaultView.Sort = "ShowIndex";
            htDataGridView1.DataSource = m_dtGoodsTypeCurr.DefaultView;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;

            System.Windows.Forms.DataGridViewColumn col = htDataGridView1.Columns["GoodsTypeName"];
            col.HeaderText = "商品类型名称"; col.Width = 200; col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 填充可右表格数据
        /// </summary>
        private void FillData2()
        {
            htDataGridView2.BeginInit();
            htDataGridView2.DataSource = null;
            htDataGridView2.Columns.Clear();

            System.Data.DataView dvTemp = m_dtShopGoodsTypeCurr.DefaultView;
            // Because the grid is bound to the DefaultView with this filter, a row that
            // DelGoodsType sets to 已全部删除 disappears from the right grid without a refill, and a
            // normal row that AddGoodsType adds shows up in it.
            dvTemp.RowFilter = "RowStatus = " + (int)Model.HTRowStatus.正常 + " And ScopeType = " + m_nScopeType;
            // Rows added on this page have no GoodsShowIndex, so among rows with the same
            // GoodsTypeShowIndex they are ordered only by that empty value.
            dvTemp.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";
            htDataGridView2.DataSource = dvTemp;
            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;
            htDataGridView2.ColumnHeadersHeight = 28;
            // Only GoodsTypeName and the create and modify columns stay visible; key, status and
            // sort columns are hidden.
            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["Shop"].Visible = false;
            htDataGridView2.Columns["ScopeType"].Visible = false;
            htDataGridView2.Columns["ScopeValue"].Visible = false;
            htDataGridView2.Columns["RowStatus"].Visible = false;
            htDataGridView2.Columns["GoodsTypeShowIndex"].Visible = false;
            htDataGridView2.Columns["GoodsNoName"].Visible = false;
            htDataGridView2.Columns["GoodsShowIndex"].Visible = false;

            System.Windows.Forms.DataGridViewColumn col = htDataGridView2.Columns["GoodsTypeName"];
            col.HeaderText = "商品类型名称"; col.Width = 120; col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            col = htDataGridView2.Columns["CreateBy"];
            col.HeaderText = "创建人"; col.Width = 140; col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            col = htDataGridView2.Columns["CreateDay"];
            col.HeaderText = "创建时间"; col.Width = 150; col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            col = htDataGridView2.Columns["ModifyBy"];
            col.HeaderText = "修改人"; col.Width = 140; col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            col = htDataGridView2.Columns["ModifyDay"];
            col.HeaderText = "修改时间"; col.Width = 150; col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            htDataGridView2.EndInit();
        }

        /// <summary>
        /// 添加授权商品类型
        /// </summary>
        private void AddGoodsType()
        {
            // BindingContext returns the currency manager for the bound DataView; with no rows
            // there is nothing selected, so the method does nothing.
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }
            // Current is the selected row of the left grid, as a DataRowView.
            System.Data.DataRowView drv = (System.Data.DataRowView)this.BindingContext[htDataGridView1.DataSource].Current;
            System.Data.DataRow drTemp = m_dtShopGoodsTypeCurr.NewRow();
            // A new upper-case GUID is generated on each add, so adding, removing and adding the
            // same type again produces two different rows.
            drTemp["SysID"] = System.Guid.NewGuid().ToString().ToUpper();
            drTemp["Shop"] = m_strShopSysID;
            drTemp["ScopeType"] = m_nScopeType;
            // The goods type's SysID becomes ScopeValue, which is the key that InitWin and
            // DelGoodsType use to match the two tables.
            drTemp["ScopeValue"] = System.Convert.ToString(drv["SysID"]);
            drTemp["GoodsTypeName"] = System.Convert.ToString(drv["GoodsTypeName"]);
            drTemp["RowStatus"] = (int)Model.HTRowStatus.正常;
            drTemp["GoodsTypeShowIndex"] = System.Convert.ToInt32(drv["ShowIndex"]);
            drTemp["CreateBy"] = Global.HTGlobalInfo.gsOprtNoName;
            drTemp["CreateDay"] = System.DateTime.Now;
            drTemp["ModifyBy"] = Global.HTGlobalInfo.gsOprtNoName;
            drTemp["ModifyDay"] = System.DateTime.Now;

            // The new row stays in the Added state, so SaveData turns it into an INSERT.
            m_dtShopGoodsTypeCurr.Rows.Add(drTemp);
            // Deleting through the view and then calling AcceptChanges removes the goods type from
            // the left table for good, with no pending delete left in it.
            drv.Delete();
            m_dtGoodsTypeCurr.AcceptChanges();
            // EndCurrentEdit on both currency managers commits any edit in progress, so both grids
            // show the moved row.
            this.BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// 删除授权商品类型
        /// </summary>
        private void DelGoodsType()
        {
            if (this.BindingContext[htDataGridView2.DataSource].Count == 0)
            {
                return;
            }

            System.Data.DataRowView drShopGoodsType = (System.Data.DataRowView)this.BindingContext[htDataGridView2.DataSource].Current;

            // Rebuilds the goods-type row from the shop row: ScopeValue goes back into SysID and
            // GoodsTypeShowIndex into ShowIndex, so the left grid sorts it back into its place.
            System.Data.DataRow drTemp = m_dtGoodsTypeCurr.NewRow();
            drTemp["SysID"] = System.Convert.ToString(drShopGoodsType["ScopeValue"]);
            drTemp["GoodsTypeName"] = System.Convert.ToString(drShopGoodsType["GoodsTypeName"]);
            drTemp["ShowIndex"] = System.Convert.ToInt32(drShopGoodsType["GoodsTypeShowIndex"]);
            m_dtGoodsTypeCurr.Rows.Add(drTemp);
            // Accepting here keeps the left table free of pending changes; it is never saved.
            m_dtGoodsTypeCurr.AcceptChanges();

            // The shop row is marked with a status instead of being deleted. A row loaded from
            // m_dtData becomes Modified and is saved as an UPDATE; a row added on this page stays
            // Added and is skipped by SaveData.
            drShopGoodsType["RowStatus"] = (int)Model.HTRowStatus.已全部删除;
            drShopGoodsType["ModifyBy"] = Global.HTGlobalInfo.gsOprtNoName;
            drShopGoodsType["ModifyDay"] = System.DateTime.Now;

            this.BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// 保存页面改动的分店授权类型数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strSQL = "";
            string strError = "";
            // Clears any earlier message before this save attempt.
            base.WriteMsg("", false);
            System.Data.DataRow drTemp = null;
            System.Collections.Generic.List<string> lsCmd = new System.Collections.Generic.List<string>();
            string strGuid = "";
            // Single quotes are doubled because the operator name is inserted into SQL string
            // literals.
            string strOprt = (Global.HTGlobalInfo.gsOprtNoName ?? "").Replace("'", "''");

            // GetChanges returns null when nothing was moved; in that case no SQL runs and the
            // method still reports success.
            System.Data.DataTable dt = m_dtShopGoodsTypeCurr.GetChanges();
            if (dt != null)
            {
                // Unlike InitWin, this view wraps m_dtData itself, so writing through dvTemp[0]
                // edits m_dtData directly, and those edits can be rolled back or accepted below.
                System.Data.DataView dvTemp = new System.Data.DataView(m_dtData);
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // Only a status change by DelGoodsType puts a loaded row into the Modified
                    // state on this page, so each UPDATE writes the new RowStatus and stamps the
                    // modifier with the server's getdate().
                    if (dr.RowState == System.Data.DataRowState.Modified)
                    {
                        #region 修改
                        //SQL 语句
                        strSQL = "Update SL_ShopGoods Set " +
                            " RowStatus = " + System.Convert.ToInt32(dr["RowStatus"]) + " " +
                            " ,ModifyBy = '" + strOprt + "' " +
                            " ,ModifyDay = getdate() " +
                            " ,RowUDTime = getdate() " +
                            " Where SysID = '" + System.Convert.ToString(dr["SysID"]).Replace("'", "''") + "' ";
                        lsCmd.Add(strSQL);

                        //表结构数据行
                        dvTemp.RowFilter = "SysID = '" + System.Convert.ToString(dr["SysID"]) + "' ";
                        // Copies the same status change into the matching row of m_dtData, so the
                        // parent page sees it.
                        if (dvTemp.Count > 0)
                        {
                            dvTemp[0]["RowStatus"] = System.Convert.ToInt32(dr["RowStatus"]);
                            dvTemp[0]["ModifyBy"] = Global.HTGlobalInfo.gsOprtNoName;
                            dvTemp[0]["ModifyDay"] = System.DateTime.Now;
                        }
                        #endregion
                    }

                    // A row added and then removed before saving is still Added but has status
                    // 已全部删除, so it produces neither an INSERT nor a new row in m_dtData.
                    if (dr.RowState == System.Data.DataRowState.Added && System.Convert.ToInt32(dr["RowStatus"]) != (int)Model.HTRowStatus.已全部删除)
                    {
                        #region 添加
                        //Sql语句
                        strGuid = System.Convert.ToString(dr["SysID"]);
                        strSQL = "Insert Into SL_ShopGoods(SysID ,Shop ,ScopeType ,ScopeValue " +
                            " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) " +
                            " Values ('" + strGuid.Replace("'", "''") + "' " +
                            " ,'" + System.Convert.ToString(dr["Shop"]).Replace("'", "''") + "' " +
                            " ," + m_nScopeType + " " +
                            " ,'" + System.Convert.ToString(dr["ScopeValue"]).Replace("'", "''") + "' " +
                            " ,'" + strOprt + "' " +
                            " , getdate() " +
                            " ,'" + strOprt + "' " +
                            " , getdate() " +
                            " , " + System.Convert.ToInt32(dr["RowStatus"]) + " " +
                            " ,getdate() " +
                            " )";
                        lsCmd.Add(strSQL);
                        //表结构数据行
                        drTemp = m_dtData.NewRow();
                        drTemp["SysID"] = strGuid;
                        drTemp["Shop"] = System.Convert.ToString(dr["Shop"]);
                        drTemp["ScopeType"] = m_nScopeType;
                        drTemp["ScopeValue"] = System.Convert.ToString(dr["ScopeValue"]);
                        drTemp["GoodsTypeName"] = System.Convert.ToString(dr["GoodsTypeName"]);
                        drTemp["RowStatus"] = System.Convert.ToInt32(dr["RowStatus"]);
                        drTemp["GoodsTypeShowIndex"] = System.Convert.ToInt32(dr["GoodsTypeShowIndex"]);
                        drTemp["CreateBy"] = dr["CreateBy"];
                        drTemp["CreateDay"] = dr["CreateDay"];
                        drTemp["ModifyBy"] = dr["ModifyBy"];
                        drTemp["ModifyDay"] = dr["ModifyDay"];
                        m_dtData.Rows.Add(drTemp);
                        #endregion
                    }
                }

                //执行数据库更改命令
                if (!Fun.HTDataInfo.ExecCmdByList(lsCmd, ref strError))
                {
                    // When the commands fail, RejectChanges undoes the edits and new rows written
                    // into m_dtData above. m_dtShopGoodsTypeCurr keeps its pending changes, so a
                    // later save builds the same statements again.
                    m_dtData.RejectChanges();
                    base.WriteMsg(strError, true);
                    return false;
                }
                // Accepting here makes the copied rows part of m_dtData's baseline, so they are
                // not treated as pending changes on a later GetChanges.
                m_dtData.AcceptChanges();
            }
            base.WriteMsg("保存成功！", false);
            return true;
        }

        /// <summary>
        /// InitWin runs on Load rather than in the constructor, because the parent page sets the
        /// public fields after construction.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save; on failure the form stays
            // open and the error shown by WriteMsg remains visible.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Double-clicking the left grid authorizes the selected goods type for the shop.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            AddGoodsType();
        }

        /// <summary>
        /// Double-clicking the right grid removes the selected authorization and puts the goods
        /// type back into the left grid.
        /// </summary>
        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            DelGoodsType();
        }
    }
}
