/*
 * Lets the user edit which goods one shop is authorized to sell. The caller fills the public
 * tables and fields before the form loads. On load, InitWin copies that shop's rows into
 * m_dtShopGoodsCurr for the right grid, and copies every goods item not yet authorized into
 * m_dtGoodsCurr for the left grid. Double-clicking the left grid moves an item right as a new
 * Added row. Double-clicking the right grid flags the row with the Del status and puts the item
 * back on the left. SaveData then turns the row states in m_dtShopGoodsCurr into SQL inserts and
 * updates, runs them through HTDataInfo.ExecCmdByList, and mirrors them into m_dtData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;


namespace MIROVIA.SLMng
{
    /*
     * 
     * 设置各分店营业商品
     * 
     */ 

    public partial class HTFrmSLGoods62 : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 界面状态变量定义
        /// <summary>
        /// Full goods list from the caller; it is only read through Copy. It must have the SysID,
        /// GoodsType, GoodsTypeName, GoodsNoName, GoodsTypeShowIndex and GoodsShowIndex columns
        /// that the grid setup and AddGoods look up by name.
        /// </summary>
        public DataTable m_dtGoods = new DataTable();
        /// <summary>
        /// Scope rows for all shops, supplied by the caller. SaveData writes successful inserts and
        /// status changes back into it, so the caller's table follows the database.
        /// </summary>
        public DataTable m_dtData = new DataTable();
        /// <summary>
        /// Left-grid source: m_dtGoods minus the items already authorized here. Its changes are
        /// committed at once and are never saved.
        /// </summary>
        private DataTable m_dtGoodsCurr = new DataTable();

        /// <summary>
        /// Filters m_dtData in InitWin and is stamped on every row created by AddGoods.
        /// </summary>
        public string m_strShopSysID = "";
        public string m_strShopName = "";
        /// <summary>
        /// Used in every scope filter and written into each inserted row, so both grids show only
        /// one scope type.
        /// </summary>
        public int m_nScopeType = (int)HTScoreType.Item;

        /// <summary>
        /// Right-grid source and the only table whose row states drive SaveData. Rows are never
        /// removed from it, only added or given the Del status.
        /// </summary>
        private DataTable m_dtShopGoodsCurr = new DataTable();
        #endregion


        /// <summary>
        /// Handlers are attached after InitializeComponent because the grids must exist first; the
        /// data itself is not built until Load.
        /// </summary>
        public HTFrmSLGoods62()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
            this.htDataGridView2.DoubleClick += new EventHandler(htDataGridView2_DoubleClick);
        }

        #region 界面处理/格式设置......

        /// <summary>
        /// Must run after the caller has set the public fields, which is why it is called from Load
        /// and not from the constructor.
        /// </summary>
        private void InitWin()
        {
            base.SetFrmImageTitle("分店商品营业范围", null);

            
            this.htLabelCurr.Text = m_strShopName;
            
            //填充当前分店范围

            DataView dv = m_dtData.Copy().DefaultView;
            // Clone copies only the schema, so rows can be added without affecting m_dtData.
            m_dtShopGoodsCurr = m_dtData.Clone();
            // Filters on Shop only, so rows with the Del status or another scope type are copied
            // too; FillData2 hides them.
            dv.RowFilter = " Shop = '" + m_strShopSysID + "' ";
            for (int i = 0; i < dv.Count; i++)
            {
                m_dtShopGoodsCurr.Rows.Add(dv[i].Row.ItemArray);
            }
            // Marks the copied rows Unchanged, so later GetChanges returns only the edits made in
            // this form.
            m_dtShopGoodsCurr.AcceptChanges();

            //去除已经授权商品

            m_dtGoodsCurr = m_dtGoods.Copy();

            // Reuses the same view with a stricter filter, so it looks at this shop's rows in
            // m_dtData. For example, an item with only a Del-status row stays on the left, while
            // one with a normal row is removed.
            string strGoods = "";
            foreach (DataRow dr in m_dtGoodsCurr.Rows)
            {
                strGoods = Convert.ToString(dr["SysID"]);
                dv.RowFilter = "Shop = '" + m_strShopSysID + "' And ScopeType = " + m_nScopeType.ToString() + " And ScopeValue = '" + strGoods + "' And RowStatus = " + Convert.ToInt32(HTRowStatus.RowStatus_Nomal).ToString();
                if (dv.Count > 0)
                {
                    // Rows marked here leave the table at the AcceptChanges below.
                    dr.Delete();
                }
            }
            m_dtGoodsCurr.AcceptChanges();

            FillData1();
            FillData2();

        }


        /// <summary>
        /// Builds the left grid. Clearing DataSource and Columns first makes the grid regenerate
        /// its columns from the bound table's schema.
        /// </summary>
        private void FillData1()
        {
            this.htDataGridView1.BeginInit();

            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();

            // Orders by goods type and then by goods within the type. These show indexes are
            // carried over to the right side so both grids sort the same way.
            m_dtGoodsCurr.DefaultView.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";
            this.htDataGridView1.DataSource = m_dtGoodsCurr.DefaultView;

            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // Column lookup by name returns null when the column is missing, so these lines need
            // the bound table to carry every named column.
            this.htDataGridView1.Columns["SysID"].Visible = false;
            this.htDataGridView1.Columns["GoodsType"].Visible = false;
            this.htDataGridView1.Columns["GoodsTypeShowIndex"].Visible = false;
            this.htDataGridView1.Columns["GoodsShowIndex"].Visible = false;

            DataGridViewColumn col = null;

            col = this.htDataGridView1.Columns["GoodsTypeName"];
            col.HeaderText = "商品类型名称";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = this.htDataGridView1.Columns["GoodsNoName"];
            col.HeaderText = "商品";
            col.Width = 150;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.EndInit();
        }


        /// <summary>
        /// Builds the right grid. It has the same layout as FillData1 plus audit columns.
        /// </summary>
        private void FillData2()
        {
            this.htDataGridView2.BeginInit();

            this.htDataGridView2.DataSource = null;
            this.htDataGridView2.Columns.Clear();

            DataView dv = m_dtShopGoodsCurr.DefaultView;

            // Only normal-status rows of the current scope type are shown. A row that DelGoodsType
            // gives the Del status therefore drops out of the grid but stays in the table for
            // SaveData to process.
            dv.RowFilter = "RowStatus = " + Convert.ToInt32(HTRowStatus.RowStatus_Nomal).ToString() + " And ScopeType = " + m_nScopeType.ToString();
            dv.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";
            this.htDataGridView2.DataSource = dv;

            this.htDataGridView2.AllowUserToAddRows = false;
            this.htDataGridView2.AllowUserToDeleteRows = false;
            this.htDataGridView2.AllowUserToOrderColumns = true;
            this.htDataGridView2.AllowUserToResizeColumns = true;
            this.htDataGridView2.AllowUserToResizeRows = false;

            this.htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView2.MultiSelect = false;
            this.htDataGridView2.ColumnHeadersHeight = 28;

            this.htDataGridView2.Columns["SysID"].Visible = false;
            this.htDataGridView2.Columns["Shop"].Visible = false;
            this.htDataGridView2.Columns["ScopeType"].Visible = false;
            this.htDataGridView2.Columns["ScopeValue"].Visible = false;
            this.htDataGridView2.Columns["RowStatus"].Visible = false;
            this.htDataGridView2.Columns["GoodsTypeShowIndex"].Visible = false;
            this.htDataGridView2.Columns["GoodsShowIndex"].Visible = false;

            DataGridViewColumn col = null;

            col = this.htDataGridView2.Columns["GoodsTypeName"];
            col.HeaderText = "商品类型名称";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = this.htDataGridView2.Columns["GoodsNoName"];
            col.HeaderText = "商品";
            col.Width = 150;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = this.htDataGridView2.Columns["CreateBy"];
            col.HeaderText = "创建人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = this.htDataGridView2.Columns["CreateDay"];
            col.HeaderText = "创建时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = this.htDataGridView2.Columns["ModifyBy"];
            col.HeaderText = "修改人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col = this.htDataGridView2.Columns["ModifyDay"];
            col.HeaderText = "修改时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView2.EndInit();
        }

        #endregion



        #region 基础逻辑处理

        /// <summary>
        /// The grid's DataSource is the DataView itself, so BindingContext returns the currency
        /// manager whose Current is the selected row.
        /// </summary>
        private void AddGoods()
        {
            if (this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drTemp = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;
            DataRow dr1 = m_dtShopGoodsCurr.NewRow();
            // A fresh upper-case GUID is used every time. Removing a saved item and adding it
            // again therefore gives one Update to the old row plus one Insert of a new row.
            dr1["SysID"] = Guid.NewGuid().ToString().ToUpper();
            dr1["Shop"] = m_strShopSysID;
            // ScopeValue stores the goods SysID; DelGoodsType reads it back when returning the
            // item to the left grid.
            dr1["ScopeType"] = m_nScopeType;
            dr1["ScopeValue"] = Convert.ToString(drTemp["SysID"]);
            dr1["GoodsTypeName"] = Convert.ToString(drTemp["GoodsTypeName"]);
            dr1["GoodsNoName"] = Convert.ToString(drTemp["GoodsNoName"]);
            dr1["RowStatus"] = Convert.ToInt32(HTRowStatus.RowStatus_Nomal);
            dr1["GoodsTypeShowIndex"] = Convert.ToInt32(drTemp["GoodsTypeShowIndex"]);
            dr1["GoodsShowIndex"] = Convert.ToInt32(drTemp["GoodsShowIndex"]);

            dr1["CreateBy"] = HTGlobalInfo.gsOprtNoName;
            dr1["CreateDay"] = DateTime.Now;
            dr1["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            dr1["ModifyDay"] = DateTime.Now;

            // The row stays Added, which is what makes SaveData emit an Insert for it. It matches
            // the right grid's filter, so it appears there at once.
            m_dtShopGoodsCurr.Rows.Add(dr1);
            // The deletion is committed immediately because the left table is never persisted.
            drTemp.Delete();
            m_dtGoodsCurr.AcceptChanges();

            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();//考虑到下面的FIND 自动修改下面的gridview编辑问题
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// Takes the selected authorization row and rebuilds a goods row from it, mapping
        /// ScopeValue back to SysID. GoodsType is left unset because it is hidden on the left.
        /// </summary>
        private void DelGoodsType()
        {
            if (this.BindingContext[this.htDataGridView2.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drFind = (DataRowView)this.BindingContext[this.htDataGridView2.DataSource].Current;

            DataRow dr1 = m_dtGoodsCurr.NewRow();
            dr1["SysID"] = Convert.ToString(drFind["ScopeValue"]);
            dr1["GoodsTypeName"] = Convert.ToString(drFind["GoodsTypeName"]);
            dr1["GoodsNoName"] = Convert.ToString(drFind["GoodsNoName"]);
            dr1["GoodsTypeShowIndex"] = Convert.ToInt32(drFind["GoodsTypeShowIndex"]);
            dr1["GoodsShowIndex"] = Convert.ToInt32(drFind["GoodsShowIndex"]);
            m_dtGoodsCurr.Rows.Add(dr1);
            m_dtGoodsCurr.AcceptChanges();

            // The status is changed instead of deleting the row. A loaded row becomes Modified,
            // which saves as an Update; a row added in this session stays Added, which SaveData
            // skips.
            drFind["RowStatus"] = Convert.ToInt32(HTRowStatus.RowStatus_Del);
            drFind["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drFind["ModifyDay"] = DateTime.Now;
            
            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();//考虑到下面的FIND 自动修改下面的gridview编辑问题
            // Commits the pending DataRowView edit on the right grid's current row, so the new
            // status counts when GetChanges is called.
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();
        }


        /// <summary>
        /// Doubles single quotes so a value can be placed inside a SQL string literal; for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }


        public bool SaveData()
        {
            string strSQL = "";
            string strRtn = "";

            // Clears any earlier message before the new attempt.
            base.WriteMsg("", false);

            #region 保存发生变化过的数据
            DataRow drTemp = null;
            List<string> strSQLList = new List<string>();
            string strSysID = "";
            // Returns null when nothing changed; the method then goes straight to the success
            // message.
            DataTable dtChange = m_dtShopGoodsCurr.GetChanges();
            if (dtChange != null)
            {
                DataView dvTemp = new DataView(m_dtData);//把修改更新到TABLE 以免出现重复修改

                foreach (DataRow dr in dtChange.Rows)
                {
                    // Only DelGoodsType turns a loaded row into Modified, so each Update written
                    // here sets the Del status. The modifier and times come from the current
                    // operator and the server clock.
                    if (dr.RowState == DataRowState.Modified)
                    {
                        strSQL = "Update SL_ShopGoods Set  RowStatus = " + Convert.ToInt32(dr["RowStatus"]).ToString()
                            + " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "'  ,ModifyDay = getdate()  ,RowUDTime = getdate()  "
                            + "Where SysID = '" + SqlText(Convert.ToString(dr["SysID"])) + "' ";
                        strSQLList.Add(strSQL);

                        dvTemp.RowFilter = "SysID = '" + Convert.ToString(dr["SysID"]) + "' ";
                        if (dvTemp.Count > 0)
                        {
                            dvTemp[0]["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                            dvTemp[0]["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                            dvTemp[0]["ModifyDay"] = DateTime.Now;
                        }
                    }
                    else if (dr.RowState == DataRowState.Added)
                    {
                        // The item was added and removed again within this session, so it never
                        // reached the database and needs no statement.
                        if (Convert.ToInt32(dr["RowStatus"]) == Convert.ToInt32(HTRowStatus.RowStatus_Del))
                        {
                            continue;
                        }
                        strSysID = Convert.ToString(dr["SysID"]);
                        // Uses m_nScopeType instead of the row's ScopeType; AddGoods stores the
                        // same value in both.
                        strSQL = "Insert Into SL_ShopGoods(SysID ,Shop ,ScopeType ,ScopeValue  ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) "
                            + "Values ('" + SqlText(strSysID) + "'  ,'" + SqlText(Convert.ToString(dr["Shop"]))
                            + "'  ," + m_nScopeType.ToString()
                            + " ,'" + SqlText(Convert.ToString(dr["ScopeValue"]))
                            + "'  ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' , getdate()  ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' , getdate() , " + Convert.ToInt32(dr["RowStatus"]).ToString() + " ,getdate() )";
                        strSQLList.Add(strSQL);

                        //添加 总体数据

                        drTemp = m_dtData.NewRow();
                        drTemp["SysID"] = strSysID;
                        drTemp["Shop"] = Convert.ToString(dr["Shop"]);
                        drTemp["ScopeType"] = m_nScopeType;
                        drTemp["ScopeValue"] = Convert.ToString(dr["ScopeValue"]);
                        drTemp["GoodsTypeName"] = Convert.ToString(dr["GoodsTypeName"]);
                        drTemp["GoodsNoName"] = Convert.ToString(dr["GoodsNoName"]);
                        drTemp["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                        drTemp["GoodsTypeShowIndex"] = Convert.ToInt32(dr["GoodsTypeShowIndex"]);
                        drTemp["GoodsShowIndex"] = Convert.ToInt32(dr["GoodsShowIndex"]);

                        drTemp["CreateBy"] = dr["CreateBy"];
                        drTemp["CreateDay"] = dr["CreateDay"];
                        drTemp["ModifyBy"] = dr["ModifyBy"];
                        drTemp["ModifyDay"] = dr["ModifyDay"];
                        m_dtData.Rows.Add(drTemp);
                    }
                }
                // All statements go to ExecCmdByList as one list. On failure, RejectChanges
                // reverts the pending edits in m_dtData and strRtn is shown as an error.
                if (!HTDataInfo.ExecCmdByList(strSQLList, ref strRtn))
                {
                    m_dtData.RejectChanges();
                    base.WriteMsg(strRtn, true);
                    return false;
                }
                // Commits the mirrored changes only after the database accepted them.
                m_dtData.AcceptChanges();
            }
            #endregion

            base.WriteMsg("保存成功！", false);
            return true;
        }
        #endregion

        #region 事件处理......

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();

        }


        /// <summary>
        /// The form closes with OK only when the save succeeds; on failure it stays open with the
        /// error shown.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        /// <summary>
        /// Adds the selected item; nothing happens when the left grid is empty.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            AddGoods();
        }

        /// <summary>
        /// Removes the selected item; nothing happens when the right grid is empty.
        /// </summary>
        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            DelGoodsType();
        }
        #endregion
    }
}
