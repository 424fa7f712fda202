/*
 * Lets the user edit which goods types a single part is authorized for, then writes the edits to
 * SL_PartGoods as SQL statements. The caller must set m_strPartSysID, m_strPartName, m_dtGoodsType
 * and m_dtData before the form loads, because InitWin dereferences them. InitWin builds two
 * working tables: the part's own rows from m_dtData, and the full goods-type list minus the types
 * that part already has active. FillData1 and FillData2 bind those tables to the left and right
 * grids. Double-clicking a grid moves a type between the tables. The save button calls SaveData,
 * which turns the part table's pending changes into UPDATE and INSERT statements and mirrors them
 * into m_dtData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.SLMng
{
    public class HTFrmSLGoods51 : HTBaseWinShow01
    {
        #region 基本
        /// <summary>
        /// Used to filter m_dtData by its Part column, and written into the Part column of every
        /// new row.
        /// </summary>
        public string m_strPartSysID = "";  //分部 所属人
        public string m_strPartName = "";   //分部 所属人名称

        /// <summary>
        /// Must provide SysID, GoodsTypeName and ShowIndex columns, because FillData1 and
        /// DelGoodsType address them by name.
        /// </summary>
        public DataTable m_dtGoodsType = null;  //商品类型
        /// <summary>
        /// Shared with the caller. SaveData adds rows to it and updates rows in it, so after a
        /// successful save it reflects the database without a reload.
        /// </summary>
        public DataTable m_dtData = null;       //当前数据
        /// <summary>
        /// Used both as a filter on ScopeType and as the value stamped into new rows and INSERT
        /// statements, so every row this form creates carries the same scope type.
        /// </summary>
        public int m_nScopeType = (int)HTScoreType.Type;  //商品类型

        /// <summary>
        /// Goods types not yet authorized for the part. Change tracking is not needed here, so
        /// every edit is followed by AcceptChanges.
        /// </summary>
        private DataTable m_dtGoodsTypeCurr = null;  //商品类型
        /// <summary>
        /// The part's rows. Its GetChanges drives SaveData, so its row states must only reflect
        /// edits made in this dialog.
        /// </summary>
        private DataTable m_dtPartGoodsTypeCurr = null;  //当前数据

        private System.ComponentModel.IContainer components = null;
        private HTPanel htPanelCurr;
        private HTLabel htLabel4;
        private HTLabel htLabelCurr;
        private HTLabel htLabel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private HTDataGridView htDataGridView1;
        private HTLabel htLabel1;
        private HTDataGridView htDataGridView2;
        private HTLabel htLabel3;
        #endregion

        #region 初始加载
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSLGoods51()
        {
            InitializeComponent();

            //注册事件
            this.Load += new EventHandler(HTFrm_Load);

            // The save button comes from the base form. SaveData runs only from here, and the
            // dialog closes only when the save succeeds.
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);

            this.htDataGridView1.DoubleClick += new System.EventHandler(this.htDataGridView1_DoubleClick);
            this.htDataGridView2.DoubleClick += new System.EventHandler(this.htDataGridView2_DoubleClick);
        }

        /// <summary>
        /// 初始 窗体
        /// </summary>
        private void InitWin()
        {
            //标题
            base.SetFrmImageTitle("分部商品营业范围", null);

            // Shows the part name supplied by the caller in the large header label.
            this.htLabelCurr.Text = m_strPartName;

            //过滤数据
            DataView dv = m_dtData.Copy().DefaultView;
            // Clone copies only the schema, so the part table starts empty. Filtering goes through
            // a copy of m_dtData, which leaves that table's own DefaultView untouched.
            m_dtPartGoodsTypeCurr = m_dtData.Clone();

            // This first filter keeps all of the part's rows, whatever their RowStatus or
            // ScopeType. FillData2 narrows the view later for display.
            dv.RowFilter = " Part = '" + m_strPartSysID + "' ";
            for (int i = 0; i < dv.Count; i++)
            {
                // Rows added from ItemArray arrive in the Added state, which AcceptChanges below
                // resets.
                m_dtPartGoodsTypeCurr.Rows.Add(dv[i].Row.ItemArray);
            }

            // Marks the loaded rows Unchanged, so GetChanges in SaveData returns only the adds and
            // removals made in this dialog, not the whole loaded set.
            m_dtPartGoodsTypeCurr.AcceptChanges();

            // Works on a copy, so the caller's goods-type table is not altered by moving rows
            // between grids.
            m_dtGoodsTypeCurr = m_dtGoodsType.Copy();

            string strGoodsType = "";
            foreach (DataRow drTmp in m_dtGoodsTypeCurr.Rows)
            {
                strGoodsType = Convert.ToString(drTmp["SysID"]);
                // The same view is refiltered once per goods type. If goods type "A" has an active
                // row for this part and scope type, the count is 1 and "A" is dropped from the
                // left list.
                dv.RowFilter = "Part = '" + m_strPartSysID
                    + "' And ScopeType = " + m_nScopeType.ToString()
                    + " And ScopeValue = '" + strGoodsType
                    + "' And RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString();

                if (dv.Count > 0)
                {
                    // Delete on an Unchanged row only marks it Deleted rather than removing it, so
                    // the foreach over Rows can keep enumerating. AcceptChanges then removes the
                    // marked rows.
                    drTmp.Delete();
                }
            }
            m_dtGoodsTypeCurr.AcceptChanges();

            //填充数据
            this.FillData1();
            this.FillData2();
        }

        /// <summary>
        /// 填充数据1
        /// </summary>
        private void FillData1()
        {
            // Clearing the data source and columns first lets the grid rebuild its columns from
            // the table schema on every call.
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();

            // Sorting by ShowIndex puts a type returned by DelGoodsType back at its original
            // position, not at the end of the list.
            m_dtGoodsTypeCurr.DefaultView.Sort = "ShowIndex";

            this.htDataGridView1.DataSource = m_dtGoodsTypeCurr.DefaultView;

            //设置 DataGridView 属性
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;

            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            // These column names must exist in m_dtGoodsType, or the indexer returns no column and
            // the property access fails.
            this.htDataGridView1.Columns["SysID"].Visible = false;
            this.htDataGridView1.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn colName = this.htDataGridView1.Columns["GoodsTypeName"];
            colName.HeaderText = "商品类型名称";
            colName.Width = 200;
            colName.ReadOnly = true;
            colName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 填充数据2
        /// </summary>
        private void FillData2()
        {
            this.htDataGridView2.BeginInit();
            this.htDataGridView2.DataSource = null;
            this.htDataGridView2.Columns.Clear();

            // Binds the table's DefaultView itself, so rows added or edited later through the
            // table show up in the grid without calling FillData2 again.
            DataView dv = m_dtPartGoodsTypeCurr.DefaultView;
            // Shows only active rows of the current scope type. A row marked DELETE by
            // DelGoodsType disappears from the grid but stays in the table as a pending change for
            // SaveData.
            dv.RowFilter = "RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString() + " And ScopeType = " + m_nScopeType.ToString();
            // Orders rows by goods-type order first, then by GoodsShowIndex within the same type.
            dv.Sort = "GoodsTypeShowIndex ,GoodsShowIndex";

            this.htDataGridView2.DataSource = dv;

            //设置 DataGridView 属性
            this.htDataGridView2.AllowUserToAddRows = false;
            this.htDataGridView2.AllowUserToDeleteRows = false;

            this.htDataGridView2.AllowUserToOrderColumns = true;
            this.htDataGridView2.AllowUserToResizeColumns = true;
            this.htDataGridView2.AllowUserToResizeRows = false;

            this.htDataGridView2.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView2.MultiSelect = false;
            this.htDataGridView2.ColumnHeadersHeight = 28;

            // Key, status and ordering columns are hidden. Only the type name and the audit
            // columns remain visible.
            this.htDataGridView2.Columns["SysID"].Visible = false;
            this.htDataGridView2.Columns["Part"].Visible = false;
            this.htDataGridView2.Columns["ScopeType"].Visible = false;
            this.htDataGridView2.Columns["ScopeValue"].Visible = false;
            this.htDataGridView2.Columns["RowStatus"].Visible = false;

            this.htDataGridView2.Columns["GoodsTypeShowIndex"].Visible = false;

            this.htDataGridView2.Columns["GoodsNoName"].Visible = false;
            this.htDataGridView2.Columns["GoodsShowIndex"].Visible = false;

            DataGridViewColumn colName = this.htDataGridView2.Columns["GoodsTypeName"];
            colName.HeaderText = "商品类型名称";
            colName.Width = 120;
            colName.ReadOnly = true;
            colName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colCreateBy = this.htDataGridView2.Columns["CreateBy"];
            colCreateBy.HeaderText = "创建人";
            colCreateBy.Width = 140;
            colCreateBy.ReadOnly = true;
            colCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colCreateDay = this.htDataGridView2.Columns["CreateDay"];
            colCreateDay.HeaderText = "创建时间";
            colCreateDay.Width = 150;
            colCreateDay.ReadOnly = true;
            colCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colModifyBy = this.htDataGridView2.Columns["ModifyBy"];
            colModifyBy.HeaderText = "修改人";
            colModifyBy.Width = 140;
            colModifyBy.ReadOnly = true;
            colModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn colModifyDay = this.htDataGridView2.Columns["ModifyDay"];
            colModifyDay.HeaderText = "修改时间";
            colModifyDay.Width = 150;
            colModifyDay.ReadOnly = true;
            colModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            this.htDataGridView2.EndInit();
        }

        /// <summary>
        /// 添加商品类型
        /// </summary>
        private void AddGoodsType()
        {
            // With nothing in the left list there is no current row to move, so the method does
            // nothing.
            if (this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // Current comes from the currency manager of the bound view, so it is the row under
            // the grid's selection in sorted order.
            DataRowView drvTmp = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;

            DataRow drNew = m_dtPartGoodsTypeCurr.NewRow();
            // A new uppercase GUID becomes the row key. That same value is later used as SysID in
            // the INSERT and in the mirrored m_dtData row.
            drNew["SysID"] = System.Guid.NewGuid().ToString().ToUpper();
            drNew["Part"] = m_strPartSysID;
            drNew["ScopeType"] = m_nScopeType;
            // ScopeValue links the part row to the goods type's SysID. DelGoodsType reads it back
            // to rebuild the left-list row.
            drNew["ScopeValue"] = Convert.ToString(drvTmp["SysID"]);

            drNew["GoodsTypeName"] = Convert.ToString(drvTmp["GoodsTypeName"]);
            drNew["RowStatus"] = Convert.ToInt32(HTRowStatus.ACTIVE);
            // The display name and order are copied too, so the right grid can show and sort the
            // row without a lookup.
            drNew["GoodsTypeShowIndex"] = Convert.ToInt32(drvTmp["ShowIndex"]);

            drNew["CreateBy"] = HTGlobalInfo.gsOprtNoName;
            drNew["CreateDay"] = DateTime.Now;
            drNew["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drNew["ModifyDay"] = DateTime.Now;

            // The row stays in the Added state, which SaveData turns into an INSERT.
            m_dtPartGoodsTypeCurr.Rows.Add(drNew);

            // Deleting through the view and then accepting removes the type from the left table at
            // once, so it cannot be added twice.
            drvTmp.Delete();
            m_dtGoodsTypeCurr.AcceptChanges();

            // Commits any pending edit on both grids' currency managers, so the views reflect the
            // moved row.
            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// 移除商品类型
        /// </summary>
        private void DelGoodsType()
        {
            // With no visible authorized row, nothing can be removed.
            if (this.BindingContext[this.htDataGridView2.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drvTmp = (DataRowView)this.BindingContext[this.htDataGridView2.DataSource].Current;

            // Rebuilds the left-list row from the part row. ScopeValue becomes SysID and
            // GoodsTypeShowIndex becomes ShowIndex, so FillData1's sort places it correctly.
            DataRow drNew = m_dtGoodsTypeCurr.NewRow();
            drNew["SysID"] = Convert.ToString(drvTmp["ScopeValue"]);
            drNew["GoodsTypeName"] = Convert.ToString(drvTmp["GoodsTypeName"]);
            drNew["ShowIndex"] = Convert.ToInt32(drvTmp["GoodsTypeShowIndex"]);

            m_dtGoodsTypeCurr.Rows.Add(drNew);
            m_dtGoodsTypeCurr.AcceptChanges();

            // A soft delete: the row is flagged, not removed. A row loaded from m_dtData becomes
            // Modified and is saved as an UPDATE. A row added in this session stays Added, and
            // SaveData skips it, so adding and then removing the same type in one session sends no
            // SQL.
            drvTmp["RowStatus"] = Convert.ToInt32(HTRowStatus.DELETE);
            drvTmp["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drvTmp["ModifyDay"] = DateTime.Now;

            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// SQL 文本转义
        /// </summary>
        private static string SqlText(string strValue)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal; for
            // example a'b becomes a''b. Null becomes an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public Boolean SaveData()
        {
            string strSql = "";
            string strError = "";
            // Clears any earlier message before a new attempt.
            base.WriteMsg("", false);

            DataRow drNew = null;
            List<string> lstSql = new List<string>();

            string strSysID = "";

            //离线保存
            DataTable dtChanges = m_dtPartGoodsTypeCurr.GetChanges();
            if (dtChanges != null)
            {
                // A separate view over m_dtData is used to find each original row by SysID without
                // disturbing its DefaultView.
                DataView dv = new DataView(m_dtData);
                foreach (DataRow drTmp in dtChanges.Rows)
                {
                    if (drTmp.RowState == DataRowState.Modified)
                    {
                        // Only RowStatus and the modifier are written. Times come from the
                        // database server's getdate(), while the local mirror below uses
                        // DateTime.Now.
                        strSql = "Update SL_PartGoods Set " +
                            " RowStatus = " + Convert.ToInt32(drTmp["RowStatus"]).ToString() +
                            " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " +
                            " ,ModifyDay = getdate() " +
                            " ,RowUDTime = getdate() " +
                            " Where SysID = '" + SqlText(Convert.ToString(drTmp["SysID"])) + "' ";
                        lstSql.Add(strSql);

                        //更新原数据
                        dv.RowFilter = "SysID = '" + Convert.ToString(drTmp["SysID"]) + "' ";
                        // An added row never reaches this branch, so a match is expected for rows
                        // that came from m_dtData. No match just skips the mirror update.
                        if (dv.Count > 0)
                        {
                            dv[0]["RowStatus"] = Convert.ToInt32(drTmp["RowStatus"]);
                            dv[0]["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                            dv[0]["ModifyDay"] = DateTime.Now;
                        }
                    }
                    else if (drTmp.RowState == DataRowState.Added)
                    {
                        // A row added and then removed in the same session has never existed in
                        // the database, so it gets neither an INSERT nor a mirror row.
                        if (Convert.ToInt32(drTmp["RowStatus"]) == Convert.ToInt32(HTRowStatus.DELETE))
                        {
                            continue;
                        }

                        strSysID = Convert.ToString(drTmp["SysID"]);
                        strSql = @"Insert Into SL_PartGoods(SysID ,Part ,ScopeType ,ScopeValue " + 
                            @" ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) Values " + 
                            @" ('" + SqlText(strSysID) + "'" + 
                            @" ,'" + SqlText(Convert.ToString(drTmp["Part"])) + "'" +
                            @" ," + m_nScopeType.ToString() +
                            @" ,'" + SqlText(Convert.ToString(drTmp["ScopeValue"])) + "'" + 
                            @" ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "', getdate()" + 
                            @" ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "', getdate()" +
                            @" , " + Convert.ToInt32(drTmp["RowStatus"]).ToString() + "" +
                            @" ,getdate() )";
                        lstSql.Add(strSql);

                        //更新原数据
                        drNew = m_dtData.NewRow();
                        drNew["SysID"] = strSysID;
                        drNew["Part"] = Convert.ToString(drTmp["Part"]);
                        drNew["ScopeType"] = m_nScopeType;
                        drNew["ScopeValue"] = Convert.ToString(drTmp["ScopeValue"]);

                        drNew["GoodsTypeName"] = Convert.ToString(drTmp["GoodsTypeName"]);
                        drNew["RowStatus"] = Convert.ToInt32(drTmp["RowStatus"]);
                        drNew["GoodsTypeShowIndex"] = Convert.ToInt32(drTmp["GoodsTypeShowIndex"]);

                        drNew["CreateBy"] = drTmp["CreateBy"];
                        drNew["CreateDay"] = drTmp["CreateDay"];
                        drNew["ModifyBy"] = drTmp["ModifyBy"];
                        drNew["ModifyDay"] = drTmp["ModifyDay"];
                        m_dtData.Rows.Add(drNew);
                    }
                }

                // All statements are sent together as one list. The mirror edits above are kept
                // only if this call reports success.
                if (HTDataInfo.ExecCmdByList(lstSql, ref strError) == false)
                {
                    // Undoes every pending change in m_dtData, including any that were not made
                    // here. The part table keeps its changes, so pressing save again rebuilds the
                    // same statements.
                    m_dtData.RejectChanges();

                    base.WriteMsg(strError, true);
                    return false;
                }

                // Fixes the mirrored rows as the new baseline for m_dtData.
                m_dtData.AcceptChanges();
            }

            base.WriteMsg("保存成功！", false);
            return true;
        }
        #endregion

        #region 窗体控件事件

        /// <summary>
        /// HTFrm_Load
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //初始窗体
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On failure SaveData has already written the error message, and the dialog stays open
            // so the user can retry.
            if (this.SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Moves the selected type from the full list into the part's authorized list.
            this.AddGoodsType();
        }

        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            // Flags the selected authorized type as deleted and returns it to the full list.
            this.DelGoodsType();
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees designer-created components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header panel with the part name and a double-click hint over a split
        /// container. The full goods-type grid is on the left and the authorized grid on the right,
        /// and both fill their panels under a title label.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelCurr = new MIROVIA.Controls.HTPanel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurr = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelCurr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelCurr
            // 
            this.htPanelCurr.BackColor = System.Drawing.Color.Transparent;
            this.htPanelCurr.Controls.Add(this.htLabel4);
            this.htPanelCurr.Controls.Add(this.htLabelCurr);
            this.htPanelCurr.Controls.Add(this.htLabel2);
            this.htPanelCurr.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelCurr.HTBGAlpha = ((byte)(0));
            this.htPanelCurr.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelCurr.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelCurr.HTFrameWidth = 3;
            this.htPanelCurr.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelCurr.HTShowFrame = false;
            this.htPanelCurr.Location = new System.Drawing.Point(2, 51);
            this.htPanelCurr.Name = "htPanelCurr";
            this.htPanelCurr.Size = new System.Drawing.Size(901, 73);
            this.htPanelCurr.TabIndex = 13;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(716, 53);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(143, 12);
            this.htLabel4.TabIndex = 2;
            this.htLabel4.Text = "双击 添加/移除 商品类型";
            // 
            // htLabelCurr
            // 
            this.htLabelCurr.AutoSize = true;
            this.htLabelCurr.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurr.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCurr.Location = new System.Drawing.Point(255, 21);
            this.htLabelCurr.Name = "htLabelCurr";
            this.htLabelCurr.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurr.TabIndex = 1;
            this.htLabelCurr.Text = "当前分部";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(74, 21);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(147, 33);
            this.htLabel2.TabIndex = 0;
            this.htLabel2.Text = "当前分部";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 124);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.htLabel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.htDataGridView2);
            this.splitContainer1.Panel2.Controls.Add(this.htLabel3);
            this.splitContainer1.Size = new System.Drawing.Size(901, 332);
            this.splitContainer1.SplitterDistance = 278;
            this.splitContainer1.TabIndex = 14;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 56);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(276, 274);
            this.htDataGridView1.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(276, 56);
            this.htLabel1.TabIndex = 2;
            this.htLabel1.Text = "全部商品类型";
            ((System.Windows.Forms.Label)(this.htLabel1)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htDataGridView2
            // 
            this.htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView2.Location = new System.Drawing.Point(0, 56);
            this.htDataGridView2.Name = "htDataGridView2";
            this.htDataGridView2.RowTemplate.Height = 23;
            this.htDataGridView2.Size = new System.Drawing.Size(617, 274);
            this.htDataGridView2.TabIndex = 4;
            // 
            // htLabel3
            // 
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(617, 56);
            this.htLabel3.TabIndex = 3;
            this.htLabel3.Text = "授权商品类型";
            ((System.Windows.Forms.Label)(this.htLabel3)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HTFrmSLGoods51
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.htPanelCurr);
            this.Name = "HTFrmSLGoods51";
            this.Controls.SetChildIndex(this.htPanelCurr, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.htPanelCurr.ResumeLayout(false);
            this.htPanelCurr.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
