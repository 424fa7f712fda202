/*
 * Lets the operator choose which applications one shop is granted, then writes the changes to the
 * Mng_ShopApp table. The caller sets m_dtApp, m_dtData, m_strShopSysID and m_strShopName before
 * the form loads. InitWin then splits the applications into two working tables: m_dtAppCurr holds
 * those not yet granted (left grid), and m_dtShopAppCurr holds the shop's grant rows (right grid).
 * Double-clicking a grid calls AddApp or DelApp, which move one row between the two tables. Save
 * calls SaveData, which turns the changes in m_dtShopAppCurr into SQL and mirrors them into
 * m_dtData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;


namespace MIROVIA.SysMng
{
    /// <summary>
    /// 功能：给分店 授权 应用
    /// </summary>
    public partial class HTFrmMngAppAct31 : HTBaseWinShow01
    {
        /// <summary>
        /// Must be set before Load. FillData1 needs the columns SysID, AppName and ShowIndex.
        /// m_dtData must also have Shop, SysApp, RowStatus, CreateBy, CreateDay, ModifyBy and
        /// ModifyDay, because the grids hide or format those columns by name and the code writes to
        /// them.
        /// </summary>
        public DataTable m_dtApp = null;      // 所有应用
        public DataTable m_dtData = null;    // 所有数据

        public string m_strShopSysID = "";    // 门店
        public string m_strShopName = "";     // 门店名称


        /// <summary>
        /// Working copies for display and editing only. m_dtAppCurr is never saved; only the row
        /// changes in m_dtShopAppCurr reach the database.
        /// </summary>
        private DataTable m_dtAppCurr = null;
        private DataTable m_dtShopAppCurr = null;




        public HTFrmMngAppAct31()
        {
            InitializeComponent();
        }


        #region ***** 页面加载 ******

        private void InitWin()
        {
            // 窗体标题
            SetFrmImageTitle("分店应用授权", null);

            // 当前分店
            htLabelCurr.Text = m_strShopName;


            // The view is built over a copy, so changing its RowFilter here never touches the
            // filter on m_dtData.DefaultView, which the caller may use.
            DataView dv = this.m_dtData.Copy().DefaultView;

            // 当前门店 所属应用
            m_dtShopAppCurr = m_dtData.Clone();
            // This takes the shop's rows of every RowStatus, including ones already marked
            // deleted. FillData2 hides the non-Normal rows, but they stay in the table.
            dv.RowFilter = " Shop = '" + this.m_strShopSysID + "' ";
            for (int i = 0; i < dv.Count; i++)
                m_dtShopAppCurr.Rows.Add(dv[i].Row.ItemArray);
            // The copied rows become Unchanged here, so GetChanges in SaveData returns only rows
            // the operator added or edited on this form.
            m_dtShopAppCurr.AcceptChanges();


            // 当前分店 剩余应用
            m_dtAppCurr = m_dtApp.Copy();
            String str = "";

            // Any application the shop holds with a Normal status is removed from the left list.
            // An application whose only grant row has another status stays listed. Example: the
            // shop has A as Normal and B as Delete, and m_dtApp holds A, B and C; then the left
            // grid shows B and C, and the right grid shows A.
            foreach (DataRow dr0 in m_dtAppCurr.Rows)
            {
                str = Convert.ToString(dr0["SysID"]);   // 当前应用SysID


                dv.RowFilter = "Shop = '" + m_strShopSysID + "' And SysApp = '" + str + "' And RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();  // 当前门店 所属的当前应用
                if (dv.Count > 0)
                    dr0.Delete();
            }
            // Accepting the changes drops the rows deleted in the loop, so they are not shown as
            // deleted rows.
            m_dtAppCurr.AcceptChanges();


            FillData1();
            FillData2();
        }

        // 列出 应用信息
        private void FillData1()
        {
            this.htDataGridView1.BeginInit();
            // 布局 htDataGridView1
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.DataSource = this.m_dtAppCurr.DefaultView;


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



            // If the table has no column by this name, the indexer returns null and setting
            // Visible throws.
            this.htDataGridView1.Columns["SysID"].Visible = false;
            this.htDataGridView1.Columns["ShowIndex"].Visible = false;



            DataGridViewColumn dgvc = null;

            // 应用名称
            dgvc = this.htDataGridView1.Columns["AppName"];
            dgvc.HeaderText = "应用名称";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //值为 true 时，文本换行为多行。值为 false 时，文本在一行中显示且可以剪裁。值为  NotSet 时，使用父对象的值。

            this.htDataGridView1.EndInit();
        }


        // 列出 已授权应用
        private void FillData2()
        {
            this.htDataGridView2.BeginInit();
            // 布局 htDataGridView2
            this.htDataGridView2.DataSource = null;
            this.htDataGridView2.Columns.Clear();
            // This filter is set on the table's own DefaultView. Rows that DelApp marks with the
            // Delete status therefore vanish from the right grid, although they remain in
            // m_dtShopAppCurr.
            DataView dv = m_dtShopAppCurr.DefaultView;
            dv.RowFilter = "RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();
            this.htDataGridView2.DataSource = dv;   // 显示 当前行状态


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
            this.htDataGridView2.Columns["SysApp"].Visible = false;
            this.htDataGridView2.Columns["RowStatus"].Visible = false;
            this.htDataGridView2.Columns["ShowIndex"].Visible = false;


            DataGridViewColumn dgvc = null;
            // 应用名称
            dgvc = this.htDataGridView2.Columns["AppName"];
            dgvc.HeaderText = "应用名称";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 创建人
            dgvc = this.htDataGridView2.Columns["CreateBy"];
            dgvc.HeaderText = "创建人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 创建时间
            dgvc = this.htDataGridView2.Columns["CreateDay"];
            dgvc.HeaderText = "创建时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            // 修改人
            dgvc = this.htDataGridView2.Columns["ModifyBy"];
            dgvc.HeaderText = "修改人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 修改时间
            dgvc = this.htDataGridView2.Columns["ModifyDay"];
            dgvc.HeaderText = "修改时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView2.EndInit();
        }


        // 添加 当前行 到 m_dtShopAppCurr  （htDataGridView1 -> htDataGridView2）
        private void AddApp()
        {
            // An empty left list has no current row, so there is nothing to add.
            if (this.BindingContext[this.htDataGridView1.DataSource].Count == 0) return;


            DataRowView drv = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;

            DataRow dr = m_dtShopAppCurr.NewRow();

            // Each add makes a fresh grant row with a new upper-case GUID. Re-adding an
            // application whose earlier row was marked Delete creates a second row rather than
            // reviving the old one.
            dr["SysID"] = Guid.NewGuid().ToString().ToUpper();
            dr["Shop"] = m_strShopSysID;
            dr["SysApp"] = Convert.ToString(drv["SysID"]);
            dr["AppName"] = Convert.ToString(drv["AppName"]);
            dr["RowStatus"] = Convert.ToInt32(HTRowStatus.Normal);
            dr["ShowIndex"] = Convert.ToInt32(drv["ShowIndex"]);
            dr["CreateBy"] = HTGlobalInfo.gsOprtNoName;
            dr["CreateDay"] = DateTime.Now;
            dr["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            dr["ModifyDay"] = DateTime.Now;
            m_dtShopAppCurr.Rows.Add(dr);


            // The row is deleted from m_dtAppCurr and the change is accepted at once, so it leaves
            // the left grid immediately. m_dtAppCurr keeps no change history for saving.
            drv.Delete();
            m_dtAppCurr.AcceptChanges();


            // Commits any pending edit on both bindings after the rows have changed under them.
            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();
        }

        // 移除  （htDataGridView2 -> htDataGridView1）
        private void DelApp()
        {
            // An empty right grid has no current row, so there is nothing to remove.
            if (this.BindingContext[this.htDataGridView2.DataSource].Count == 0) return;


            DataRowView drv = (DataRowView)this.BindingContext[this.htDataGridView2.DataSource].Current;

            DataRow dr = m_dtAppCurr.NewRow();

            dr["SysID"] = Convert.ToString(drv["SysApp"]);
            dr["AppName"] = Convert.ToString(drv["AppName"]);
            dr["ShowIndex"] = Convert.ToInt32(drv["ShowIndex"]);
            m_dtAppCurr.Rows.Add(dr);


            m_dtAppCurr.AcceptChanges();


            // The row is marked rather than deleted. A row loaded from m_dtData becomes Modified
            // and is saved as an Update. A row added on this form stays Added with the Delete
            // status, and SaveData skips it.
            drv["RowStatus"] = Convert.ToInt32(HTRowStatus.Delete);
            drv["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drv["ModifyDay"] = DateTime.Now;


            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();
        }

        #endregion


        #region ***** 处理 SQL ******


        #region ***** 保存数据 ******

        // SQL 字符串值 转义单引号
        private static string SqlStr(string value)
        {
            // Null becomes an empty string, and each single quote is doubled so the value can sit
            // inside a quoted SQL literal. Example: O'Neil becomes O''Neil.
            return (value ?? "").Replace("'", "''");
        }

        // 保存 应用数据
        public bool SaveData()
        {
            String strSql = "";
            String strMsg = "";


            WriteMsg("", false);


            DataRow drNew = null;

            List<string> ListSql = new List<string>();
            String strSysID = "";

            // GetChanges returns null when nothing changed. In that case no SQL runs and the
            // method still reports success.
            DataTable dtSave = m_dtShopAppCurr.GetChanges();    // 已更新数据源
            if (dtSave != null)
            {
                // Unlike the copy used in InitWin, this view sits directly over m_dtData, so
                // writing through dv[0] changes m_dtData itself.
                DataView dv = new DataView(this.m_dtData);

                foreach (DataRow dr in dtSave.Rows)
                {
                    // SQL 字符串
                    if (dr.RowState == DataRowState.Modified)
                    {
                        // Modified rows exist only through DelApp, so this Update just stamps the
                        // new RowStatus, the operator and server times on the existing SysID.
                        strSql = "Update Mng_ShopApp Set  RowStatus = " + Convert.ToInt32(dr["RowStatus"]).ToString() + " ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "'  ,ModifyDay = getdate()  ,RowUDTime = getdate()  Where SysID = '" + SqlStr(Convert.ToString(dr["SysID"])) + "' ";
                        ListSql.Add(strSql);


                        // 更新 源数据表
                        dv.RowFilter = "SysID = '" + Convert.ToString(dr["SysID"]) + "' ";
                        if (dv.Count > 0)
                        {
                            dv[0]["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                            dv[0]["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                            dv[0]["ModifyDay"] = DateTime.Now;
                        }
                    }
                    else if (dr.RowState == DataRowState.Added && Convert.ToInt32(dr["RowStatus"]) != Convert.ToInt32(HTRowStatus.Delete))
                    {
                        strSysID = Convert.ToString(dr["SysID"]);
                        // The Insert uses getdate() for the creation and modification times and
                        // takes Part from HTGlobalInfo.gsPartSysID. The matching m_dtData row
                        // below copies the local DateTime values from the grid row instead.
                        strSql = "Insert Into Mng_ShopApp(SysID ,Shop ,SysApp ,Part  ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) "
                               + "Values ('" + SqlStr(strSysID) + "'  ,'" + SqlStr(Convert.ToString(dr["Shop"])) + "'  ,'" + SqlStr(Convert.ToString(dr["SysApp"])) + "'  ,'" + SqlStr(HTGlobalInfo.gsPartSysID) + "'  ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' , getdate()  ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' , getdate() , " + Convert.ToInt32(dr["RowStatus"]).ToString() + " ,getdate() )";
                        ListSql.Add(strSql);


                        // 更新 默认表
                        drNew = this.m_dtData.NewRow();
                        drNew["SysID"] = strSysID;
                        drNew["Shop"] = Convert.ToString(dr["Shop"]);
                        drNew["SysApp"] = Convert.ToString(dr["SysApp"]);
                        drNew["AppName"] = Convert.ToString(dr["AppName"]);
                        drNew["RowStatus"] = Convert.ToInt32(dr["RowStatus"]);
                        drNew["ShowIndex"] = dr["ShowIndex"];
                        drNew["CreateBy"] = dr["CreateBy"];
                        drNew["CreateDay"] = dr["CreateDay"];
                        drNew["ModifyBy"] = dr["ModifyBy"];
                        drNew["ModifyDay"] = dr["ModifyDay"];
                        m_dtData.Rows.Add(drNew);
                    }
                }


                // 执行 Sql
                if (!HTDataInfo.ExecCmdByList(ListSql, ref strMsg))
                {
                    m_dtData.RejectChanges();

                    WriteMsg(strMsg, true);
                    return false;
                }
                else
                {
                    // After success, m_dtData holds the new grant rows as Unchanged, so the caller
                    // can reuse it without seeing pending changes.
                    m_dtData.AcceptChanges();
                }
            }


            WriteMsg("保存成功！", false);
            return true;
        }

        #endregion
        #endregion




        #region ***** 事件处理 *****
        // Form 加载  事件
        private void HTFrmMngAppAct31_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        // 保存数据
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when the save succeeds. On failure it stays open and
            // shows the message from SaveData.
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }


        // 添加
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            AddApp();
        }
        // 移除
        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            DelApp();
        }
        #endregion
    }
}
