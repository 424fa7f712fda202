/*
 * Lets the user choose which goods one part may carry for one scope type, using two grids: the
 * left lists goods not yet enabled for the part, the right lists the part's enabled goods. Load
 * runs InitWin, which builds working tables from the caller-supplied m_dtGoods and m_dtData, so
 * both tables, m_strPartSysID and m_strPartName must be set before the form is shown.
 * Double-clicks move a row between the grids through AddGoods and DelGoodsType, which change only
 * the in-memory tables. SaveData turns the change tracking of m_dtPartGoodsCurr into insert and
 * update statements, runs them, and on success mirrors them into m_dtData so the caller sees the
 * new state after DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 分部商品营业范围
    /// </summary>
    public partial class HTFrmSLGoods52 : HTBaseWinShow01
    {
        /// <summary>
        /// 全部商品类型信息
        /// </summary>
        public DataTable m_dtGoods;
        /// <summary>
        /// 已生成商品信息
        /// </summary>
        public DataTable m_dtData;
        /// <summary>
        /// 当前有效商品类型信息
        /// </summary>
        private DataTable m_dtGoodsCurr = null;

        /// <summary>
        /// 当前分部商品类型信息（列表）
        /// </summary>
        private DataTable m_dtPartGoodsCurr = null;

        #region 参数属性

        /// <summary>
        /// 当前分部SysID
        /// </summary>
        public string m_strPartSysID = "";
        /// <summary>
        /// 当前分部名称
        /// </summary>
        public string m_strPartName = "";

        /// <summary>
        /// 范围类型
        /// </summary>
        public int m_nScopeType = (int)HTScoreType.Item;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSLGoods52()
        {
            // Handlers are wired after InitializeComponent because the grids exist only once it
            // has run.
            InitializeComponent();

            // InitWin waits for Load rather than running in the constructor, which lets the caller
            // fill the public fields after construction.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
            htDataGridView2.DoubleClick += new EventHandler(htDataGridView2_DoubleClick);
        }

        #region 方法

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            base.SetFrmImageTitle("分部商品营业范围", null);

            // The large label shows the part name passed in by the caller.
            htLabelCurr.Text = this.m_strPartName;

            // The view sits on a copy, so the RowFilter changes below never touch the DefaultView
            // of m_dtData itself.
            DataView dvData = this.m_dtData.Copy().DefaultView;

            // Clone takes only the schema, so the right grid's table has exactly the columns of
            // m_dtData and starts empty.
            this.m_dtPartGoodsCurr = this.m_dtData.Clone();

            // Every row of this part is copied, whatever its ScopeType or RowStatus; disabled rows
            // and rows of another scope stay in the table but are hidden later by the filter in
            // FillData2.
            dvData.RowFilter = " Part = '" + this.m_strPartSysID + "' ";

            for (int i = 0; i < dvData.Count; i++)
            {
                this.m_dtPartGoodsCurr.Rows.Add(dvData[i].Row.ItemArray);
            }

            // Marking the loaded rows Unchanged means GetChanges in SaveData returns only what the
            // user did in this session.
            this.m_dtPartGoodsCurr.AcceptChanges();

            // Working on a copy keeps removals from the left grid out of the caller's m_dtGoods.
            m_dtGoodsCurr = m_dtGoods.Copy();
            string strOprtTypeNo = "";

            foreach (DataRow dr in m_dtGoodsCurr.Rows)
            {
                strOprtTypeNo = Convert.ToString(dr["SysID"]);

                // Example: if the part has an enabled row with this ScopeType and ScopeValue 'G7',
                // the goods row whose SysID is 'G7' matches and is dropped from the left list.
                // Disabled rows do not match, so their goods stay available to add.
                dvData.RowFilter = "Part = '" + this.m_strPartSysID + "' And ScopeType = " + this.m_nScopeType.ToString() + " And ScopeValue = '" + strOprtTypeNo + "' And RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString();

                if (dvData.Count > 0)
                {
                    // Delete flags the row here; the AcceptChanges after the loop removes the
                    // flagged rows from the table for good.
                    dr.Delete();
                }
            }
            m_dtGoodsCurr.AcceptChanges();
            // Both grids are bound only after the working tables are built, since each binds
            // straight to one of them.
            FillData1();
            FillData2();
        }

        /// <summary>
        /// 维护数据列表（为未指定商品类型信息）
        /// </summary>
        private void FillData1()
        {
            htDataGridView1.BeginInit();

            // Clearing DataSource and Columns before rebinding makes the grid regenerate its
            // columns from the table, so the lookups below need m_dtGoods to have SysID,
            // GoodsType, GoodsTypeShowIndex, GoodsShowIndex, GoodsTypeName and GoodsNoName; a
            // missing name yields null and the property set throws.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            m_dtGoodsCurr.DefaultView.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";
            // This DefaultView is the object AddGoods later uses as the key into BindingContext to
            // find the selected row.
            htDataGridView1.DataSource = m_dtGoodsCurr.DefaultView;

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
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["GoodsType"].Visible = false;
            htDataGridView1.Columns["GoodsTypeShowIndex"].Visible = false;
            htDataGridView1.Columns["GoodsShowIndex"].Visible = false;

            DataGridViewColumn dgvcGoodsTypeName = htDataGridView1.Columns["GoodsTypeName"];
            dgvcGoodsTypeName.HeaderText = "商品类型名称";
            dgvcGoodsTypeName.Width = 120;
            dgvcGoodsTypeName.ReadOnly = true;
            dgvcGoodsTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcGoodsNoName = htDataGridView1.Columns["GoodsNoName"];
            dgvcGoodsNoName.HeaderText = "商品";
            dgvcGoodsNoName.Width = 150;
            dgvcGoodsNoName.ReadOnly = true;
            dgvcGoodsNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsNoName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 维护数据列表（当前分部已生成的商品类型信息）
        /// </summary>
        private void FillData2()
        {
            htDataGridView2.BeginInit();

            htDataGridView2.DataSource = null;
            htDataGridView2.Columns.Clear();

            // The filter is set on the table's own DefaultView, so a row whose RowStatus
            // DelGoodsType sets to Delete, or whose ScopeType differs, drops out of the grid while
            // staying in the table for SaveData.
            DataView dv = m_dtPartGoodsCurr.DefaultView;

            dv.RowFilter = "RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString() + " And ScopeType = " + this.m_nScopeType.ToString();
            dv.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";

            htDataGridView2.DataSource = dv;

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
            // As in FillData1, each named column must exist in m_dtData, including Part,
            // ScopeType, ScopeValue, RowStatus, CreateBy, CreateDay, ModifyBy and ModifyDay, or
            // the lookup returns null and throws.
            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["Part"].Visible = false;
            htDataGridView2.Columns["ScopeType"].Visible = false;
            htDataGridView2.Columns["ScopeValue"].Visible = false;
            htDataGridView2.Columns["RowStatus"].Visible = false;
            htDataGridView2.Columns["GoodsTypeShowIndex"].Visible = false;
            htDataGridView2.Columns["GoodsShowIndex"].Visible = false;

            DataGridViewColumn dgvcGoodsTypeName = htDataGridView2.Columns["GoodsTypeName"];
            dgvcGoodsTypeName.HeaderText = "商品类型名称";
            dgvcGoodsTypeName.Width = 120;
            dgvcGoodsTypeName.ReadOnly = true;
            dgvcGoodsTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcGoodsNoName = htDataGridView2.Columns["GoodsNoName"];
            dgvcGoodsNoName.HeaderText = "商品";
            dgvcGoodsNoName.Width = 150;
            dgvcGoodsNoName.ReadOnly = true;
            dgvcGoodsNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcGoodsNoName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcCreateBy = htDataGridView2.Columns["CreateBy"];
            dgvcCreateBy.HeaderText = "创建人";
            dgvcCreateBy.Width = 140;
            dgvcCreateBy.ReadOnly = true;
            dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcCreateDay = htDataGridView2.Columns["CreateDay"];
            dgvcCreateDay.HeaderText = "创建时间";
            dgvcCreateDay.Width = 150;
            dgvcCreateDay.ReadOnly = true;
            dgvcCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcModifyBy = htDataGridView2.Columns["ModifyBy"];
            dgvcModifyBy.HeaderText = "修改人";
            dgvcModifyBy.Width = 140;
            dgvcModifyBy.ReadOnly = true;
            dgvcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcModifyDay = htDataGridView2.Columns["ModifyDay"];
            dgvcModifyDay.HeaderText = "修改时间";
            dgvcModifyDay.Width = 150;
            dgvcModifyDay.ReadOnly = true;
            dgvcModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvcModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView2.EndInit();
        }

        /// <summary>
        /// 添加选择的商品
        /// </summary>
        private void AddGoods()
        {
            // The binding manager of the left grid's view gives the selected row; with an empty
            // list there is nothing to add.
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drvGoods = (DataRowView)this.BindingContext[htDataGridView1.DataSource].Current;

            DataRow dr = m_dtPartGoodsCurr.NewRow();
            // A fresh upper-case GUID becomes the key of the new part row, while ScopeValue links
            // it back to the goods SysID.
            dr["SysID"] = Guid.NewGuid().ToString().ToUpper();
            dr["Part"] = this.m_strPartSysID;
            dr["ScopeType"] = this.m_nScopeType;
            dr["ScopeValue"] = Convert.ToString(drvGoods["SysID"]);
            dr["GoodsTypeName"] = Convert.ToString(drvGoods["GoodsTypeName"]);
            dr["GoodsNoName"] = Convert.ToString(drvGoods["GoodsNoName"]);
            dr["RowStatus"] = Convert.ToInt32(HTRowStatus.Enable);
            dr["GoodsTypeShowIndex"] = Convert.ToInt32(drvGoods["GoodsTypeShowIndex"]);
            dr["GoodsShowIndex"] = Convert.ToInt32(drvGoods["GoodsShowIndex"]);
            dr["CreateBy"] = HTGlobalInfo.gsOprtNoName;
            dr["CreateDay"] = DateTime.Now;
            dr["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            dr["ModifyDay"] = DateTime.Now;
            // The row stays in the Added state until saved, which is how SaveData knows to insert
            // it.
            m_dtPartGoodsCurr.Rows.Add(dr);

            // Deleting through the view and accepting at once removes the goods from the left
            // list, so it cannot be added twice in one session.
            drvGoods.Delete();
            m_dtGoodsCurr.AcceptChanges();

            // Commits any pending edit on the current rows of both grids so the views reflect the
            // move.
            this.BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// 移除指定的商品
        /// </summary>
        private void DelGoodsType()
        {
            // Count follows the right grid's filtered view, so only enabled rows of this scope
            // type can be removed.
            if (this.BindingContext[htDataGridView2.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drvGoods = (DataRowView)this.BindingContext[htDataGridView2.DataSource].Current;

            // The goods row is rebuilt from the part row, with ScopeValue becoming SysID again,
            // and accepted at once so it is an ordinary row in the left list.
            DataRow dr = m_dtGoodsCurr.NewRow();
            dr["SysID"] = Convert.ToString(drvGoods["ScopeValue"]);
            dr["GoodsTypeName"] = Convert.ToString(drvGoods["GoodsTypeName"]);
            dr["GoodsNoName"] = Convert.ToString(drvGoods["GoodsNoName"]);
            dr["GoodsTypeShowIndex"] = Convert.ToInt32(drvGoods["GoodsTypeShowIndex"]);
            dr["GoodsShowIndex"] = Convert.ToInt32(drvGoods["GoodsShowIndex"]);
            m_dtGoodsCurr.Rows.Add(dr);
            m_dtGoodsCurr.AcceptChanges();

            // The part row is kept and only flagged. Example: a row loaded from m_dtData becomes
            // Modified and SaveData updates its RowStatus; a row added earlier in this session
            // stays Added and SaveData skips it, so adding then removing writes nothing.
            drvGoods["RowStatus"] = Convert.ToInt32(HTRowStatus.Delete);
            drvGoods["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drvGoods["ModifyDay"] = DateTime.Now;

            this.BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlStr(string value)
        {
            // Null becomes an empty string and each single quote is doubled so the text can sit
            // inside a quoted SQL literal, e.g. O'Neil becomes O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strSQL = "";
            string strExceptionMsg = "";

            // Clears any earlier message before a new attempt.
            base.WriteMsg("", false);
            DataRow drNew = null;
            List<string> list = new List<string>();
            string strGoodsSysID = "";
            // GetChanges returns null when nothing changed since InitWin; the method then runs no
            // SQL and still reports success.
            DataTable dtChange = m_dtPartGoodsCurr.GetChanges();

            if (dtChange != null)
            {
                DataView dv = new DataView(m_dtData);

                foreach (DataRow dr in dtChange.Rows)
                {
                    if (dr.RowState == DataRowState.Modified)
                    {
                        // For existing rows only RowStatus and the modifier are written; the
                        // database's getdate() sets the times, while the in-memory mirror below
                        // uses the local clock.
                        strSQL = "Update SL_PartGoods Set "
                                + " RowStatus = " + Convert.ToInt32(dr["RowStatus"]).ToString()
                                + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                                + " ,ModifyDay = getdate() "
                                + " ,RowUDTime = getdate() "
                                + " Where SysID = '" + SqlStr(Convert.ToString(dr["SysID"])) + "' ";

                        list.Add(strSQL);

                        // Mirrors the update into the caller's m_dtData so it matches the database
                        // after a successful save.
                        dv.RowFilter = "SysID = '" + Convert.ToString(dr["SysID"]) + "' ";
                        if (dv.Count > 0)
                        {
                            dv[0]["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                            dv[0]["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                            dv[0]["ModifyDay"] = DateTime.Now;
                        }
                    }
                    else if (dr.RowState == DataRowState.Added)
                    {
                        // Rows added and removed in the same session are neither inserted nor
                        // copied into m_dtData.
                        if (Convert.ToInt32(dr["RowStatus"]) == Convert.ToInt32(HTRowStatus.Delete))
                        {
                            continue;
                        }

                        strGoodsSysID = Convert.ToString(dr["SysID"]);
                        // ScopeType comes from m_nScopeType, the same field AddGoods used for the
                        // row. Example: removing then re-adding one goods yields a Modified row
                        // with RowStatus Delete plus an Added row with a new GUID, so the list
                        // holds one update and one insert.
                        strSQL = "Insert Into SL_PartGoods"
                                + "(SysID ,Part ,ScopeType ,ScopeValue "
                                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) "
                                + "Values ('" + SqlStr(strGoodsSysID) + "' "
                                + " ,'" + SqlStr(Convert.ToString(dr["Part"])) + "' "
                                + " ," + this.m_nScopeType.ToString() + " "
                                + ",'" + SqlStr(Convert.ToString(dr["ScopeValue"])) + "' "
                                + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                                + ", getdate() "
                                + " ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' "
                                + ", getdate() "
                                + ", " + Convert.ToInt32(dr["RowStatus"]).ToString() + " "
                                + ",getdate() )";

                        list.Add(strSQL);

                        // The inserted row is also appended to m_dtData with the same SysID, so a
                        // later open of this form treats it as existing.
                        drNew = m_dtData.NewRow();
                        drNew["SysID"] = strGoodsSysID;
                        drNew["Part"] = Convert.ToString(dr["Part"]);
                        drNew["ScopeType"] = this.m_nScopeType;
                        drNew["ScopeValue"] = Convert.ToString(dr["ScopeValue"]);
                        drNew["GoodsTypeName"] = Convert.ToString(dr["GoodsTypeName"]);
                        drNew["GoodsNoName"] = Convert.ToString(dr["GoodsNoName"]);
                        drNew["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                        drNew["GoodsTypeShowIndex"] = Convert.ToInt32(dr["GoodsTypeShowIndex"]);
                        drNew["GoodsShowIndex"] = Convert.ToInt32(dr["GoodsShowIndex"]);
                        drNew["CreateBy"] = dr["CreateBy"];
                        drNew["CreateDay"] = dr["CreateDay"];
                        drNew["ModifyBy"] = dr["ModifyBy"];
                        drNew["ModifyDay"] = dr["ModifyDay"];

                        m_dtData.Rows.Add(drNew);
                    }
                }

                // All collected statements go in one call. On failure RejectChanges rolls back
                // every pending change in m_dtData, including the rows mirrored above, while
                // m_dtPartGoodsCurr keeps its changes so another save builds the same list again.
                if (!HTDataInfo.ExecCmdByList(list, ref strExceptionMsg))
                {
                    m_dtData.RejectChanges();
                    base.WriteMsg(strExceptionMsg, true);

                    return false;
                }

                // Accepting makes the new and updated rows Unchanged in the caller's table.
                m_dtData.AcceptChanges();
            }

            base.WriteMsg("保存成功！", false);
            return true;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when the save succeeded; otherwise it stays open
            // showing the message SaveData wrote.
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 添加选择的商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Moves the selected left-grid goods into the part's list.
            this.AddGoods();
        }

        /// <summary>
        /// 移除指定的商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            // Moves the selected right-grid goods back to the available list.
            this.DelGoodsType();
        }

        #endregion
    }
}
