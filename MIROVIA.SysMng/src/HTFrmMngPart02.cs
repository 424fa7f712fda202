/*
 * Lets a user choose which operators may sign in to the current branch, or mark the branch as open
 * to all operators. QueryData loads the eligible operators and the branch's authorization rows,
 * takes already-authorized operators out of the left list and binds both grids to the tables'
 * default views. Double-clicks move an operator between the lists by editing the tables in memory:
 * AddOprt adds an authorization row, and DelOprt marks one deleted and puts the operator back on
 * the left. SaveData first stores the all-operators parameter, then turns the pending row changes
 * into Insert and Update statements run as one list. RefreshWin reloads everything and drops
 * unsaved moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;

//授权分部操作员权限（操作员给分部授权，可以只授权分部，不可以单独授权权限）
namespace MIROVIA.SysMng
{
    /// <summary>
    /// Screen that grants operators sign-in rights to the current branch. The left grid shows
    /// operators not yet authorized and the right grid shows authorized ones. m_dtOprt is only a
    /// working list and is never saved; m_dtData holds the branch rows whose pending changes
    /// SaveData writes.
    /// </summary>
    public class HTFrmMngPart02 : HTBaseWin03
    {
        /// <summary>
        /// Left-list rows with SysID, OprtName and ShowIndex. QueryData replaces the table on each
        /// load, and every change made to it afterwards is accepted at once.
        /// </summary>
        private DataTable m_dtOprt;
        /// <summary>
        /// The branch's authorization rows, including those whose RowStatus is not Normal. Their
        /// row states, Added or Modified, are what SaveData reads.
        /// </summary>
        private DataTable m_dtData;

        private IContainer components = null;
        private HTPanel htPanel1;
        private HTPanel htPanel2;
        private HTButtonNormal htButtonNormalSave;
        private HTPanel htPanel3;
        private HTLabel htLabel4;
        private HTLabel htLabelPart;
        private SplitContainer splitContainer1;
        private HTDataGridView htDataGridView1;
        private HTLabel htLabel1;
        private HTDataGridView htDataGridView2;
        private HTLabel htLabel3;
        private HTCheckBox htCheckBoxAllOprt;

        /// <summary>
        /// The controls must exist before InitWin sets the label and before OpenWin queries the
        /// data and binds the grids.
        /// </summary>
        public HTFrmMngPart02()
        {
            InitializeComponent();

            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Shows the branch chosen at sign-in. UpdateData replaces this text when the branch
            // changes.
            htLabelPart.Text = MIROVIA.Global.HTGlobalInfo.gsPartName;
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // Logs the entry into this screen as an operator-function event.
            MIROVIA.Global.PelraRiaData.WriteOprtLog("进入窗口 ★操作员权限-■授权登录操作员", (int)HTLogType.isOprtFun);

            // Without the save right, only the button is disabled; the lists can still be edited.
            if (Global.PelraRiaData.CheckOprtFun("HTFrmMngPart02_Save", false) == false)
            {
                this.htButtonNormalSave.Enabled = false;
            }

            //数据查询
            QueryData();
        }

        /// <summary>
        /// Reloads both lists from the database and replaces both tables, so any unsaved moves are
        /// lost. On a failed query it returns early and shows the message.
        /// </summary>
        private void QueryData()
        {
            WriteMsg("");

            string sSql = "";
            string sMsg = "";
            // lsSql and lsTable are parallel lists: the nth name in lsTable names the result of
            // the nth query, which is why the tables are looked up by name below.
            List<string> lsSql = new List<string>();
            List<string> lsTable = new List<string>();

            //分部操作员
            sSql = " Select SysID "
                + " ,OprtName + '[' + OprtNo + ']' As OprtName "
                + " ,ShowIndex "
                + " From Mng_Oprt "
                + " Where RowStatus = " + (int)HTRowStatus.isNormal
                + " And IsSuper = 'N' "
                + " And IsOwner = 'N' "
                + " Order By ShowIndex ";
            // Only Normal operators that are neither super nor owner accounts are listed. The name
            // shows as name plus number, for example "A" with number "001" gives "A[001]".
            lsSql.Add(sSql); lsTable.Add("Mng_Oprt");

            //操作员授权
            sSql = "Select Mng_PartOprt.SysID "
                + " ,Mng_PartOprt.Part "
                + " ,Mng_PartOprt.Oprt"
                + " ,Mng_Oprt.OprtName + '[' + Mng_Oprt.OprtNo + ']' As OprtName "
                + " ,Mng_PartOprt.RowStatus"
                + " ,Mng_Oprt.ShowIndex "
                + " ,Mng_PartOprt.CreateBy "
                + " ,Mng_PartOprt.CreateDay "
                + " ,Mng_PartOprt.ModifyBy"
                + " ,Mng_PartOprt.ModifyDay "
                + " From Mng_PartOprt ,Mng_Oprt "
                + " Where Mng_PartOprt.Oprt = Mng_Oprt.SysID "
                + " And Mng_PartOprt.Part = '" + SqlStr(MIROVIA.Global.HTGlobalInfo.gsPartSysID) + "' "
                + " Order By Mng_Oprt.ShowIndex ";
            lsSql.Add(sSql); lsTable.Add("Mng_PartOprt");

            DataSet ds = HTDataInfo.GetDataByList(lsSql, lsTable, ref sMsg);
            // Both tables must come back, or the screen keeps its previous data.
            if ((ds == null)||(ds.Tables.Count != lsTable.Count))
            {
                WriteMsg(sMsg, true);
                return;
            }

            this.m_dtOprt = ds.Tables["Mng_Oprt"];
            this.m_dtData = ds.Tables["Mng_PartOprt"];

            //过滤授权过的操作员
            DataView dvTemp = this.m_dtData.Copy().DefaultView;

            string sOprt = "";
            // A copy is filtered so that repeatedly changing RowFilter does not touch
            // m_dtData.DefaultView, which the right grid binds to. Operators with a Normal
            // authorization are removed from the left list.
            foreach (DataRow drTemp in this.m_dtOprt.Rows)
            {
                sOprt = Convert.ToString(drTemp["SysID"]);
                // Only Normal rows match. An operator whose only authorization is marked deleted
                // therefore stays in the left list.
                dvTemp.RowFilter = "Oprt = '" + sOprt + "' And RowStatus = " + (int)HTRowStatus.isNormal;
                if (dvTemp.Count > 0)
                {
                    // Delete only marks the row as Deleted and leaves it in the collection, so
                    // this foreach over Rows is not disturbed.
                    drTemp.Delete();
                }
            }
            // Deleted rows leave the table here, so the left list holds no pending changes.
            this.m_dtOprt.AcceptChanges();

            // Rows loaded with a deleted status stay in the table but are hidden. They are kept so
            // that SaveData can update them.
            this.m_dtData.DefaultView.RowFilter = "RowStatus = " + (int)HTRowStatus.isNormal;

            // The grids bind to the DefaultView objects, so the RowFilter changes made later in
            // ChgData show without rebinding.
            FillData1();
            FillData2();

            //是否授权全部操作员
            string sIsAllOprt = "";
            // If reading the parameter fails, the grids are already filled but the check box keeps
            // its earlier state and ChgData is not run.
            if (!MIROVIA.Global.PelraRiaData.GetParam("IsAllOprt", ref sIsAllOprt, ref sMsg))
            {
                WriteMsg(sMsg, true);
                return;
            }
            // Any stored value other than "N", including an empty one, checks the box. CheckedChanged
            // runs ChgData only when Checked changes, so ChgData is called here for the new views.
            if (sIsAllOprt == "N")
                this.htCheckBoxAllOprt.Checked = false;
            else 
                this.htCheckBoxAllOprt.Checked = true;
            ChgData();
        }

        /// <summary>
        /// Rebuilds the left grid from m_dtOprt.DefaultView. Only OprtName is shown, read-only, and
        /// the key and ShowIndex columns are hidden.
        /// </summary>
        private void FillData1()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup.
            this.htDataGridView1.BeginInit();

            // The source is cleared together with the columns so that the columns are regenerated
            // from the new table. The lines below index columns by the names in the query.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.DataSource = this.m_dtOprt.DefaultView;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; ;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            // With EnableResizing set above, this is only the starting header height, and the user
            // can drag it.
            this.htDataGridView1.ColumnHeadersHeight = 28;


            // These names must match the column aliases of the first query in QueryData.
            this.htDataGridView1.Columns["SysID"].Visible = false;
            this.htDataGridView1.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn clm = null;

            clm = this.htDataGridView1.Columns["OprtName"];
            clm.HeaderText = "操作员名称";
            clm.Width = 200;
            clm.ReadOnly = true;
            clm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Rebuilds the right grid from m_dtData.DefaultView. Keys, RowStatus and ShowIndex are
        /// hidden, which leaves the name and the four audit columns, all read-only.
        /// </summary>
        private void FillData2()
        {
            this.htDataGridView2.BeginInit();

            this.htDataGridView2.DataSource = null;
            this.htDataGridView2.Columns.Clear();
            this.htDataGridView2.DataSource = this.m_dtData.DefaultView;
            this.htDataGridView2.AllowUserToAddRows = false;
            this.htDataGridView2.AllowUserToDeleteRows = false;
            this.htDataGridView2.AllowUserToOrderColumns = true;
            this.htDataGridView2.AllowUserToResizeColumns = true;
            this.htDataGridView2.AllowUserToResizeRows = false;
            this.htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; ;
            this.htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView2.MultiSelect = false;
            this.htDataGridView2.ColumnHeadersHeight = 28;


            this.htDataGridView2.Columns["SysID"].Visible = false;
            this.htDataGridView2.Columns["Part"].Visible = false;
            this.htDataGridView2.Columns["Oprt"].Visible = false;
            this.htDataGridView2.Columns["RowStatus"].Visible = false;
            this.htDataGridView2.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn clm = null;

            clm = this.htDataGridView2.Columns["OprtName"];
            clm.HeaderText = "操作员名称";
            clm.Width = 200;
            clm.ReadOnly = true;
            clm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            clm = this.htDataGridView2.Columns["CreateBy"];
            clm.HeaderText = "创建人";
            clm.Width = 140;
            clm.ReadOnly = true;
            clm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            clm = this.htDataGridView2.Columns["CreateDay"];
            clm.HeaderText = "创建时间";
            clm.Width = 150;
            clm.ReadOnly = true;
            // Creation and modification times show to the second, in 24-hour form.
            clm.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            clm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clm.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            clm = this.htDataGridView2.Columns["ModifyBy"];
            clm.HeaderText = "修改人";
            clm.Width = 140;
            clm.ReadOnly = true;
            clm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clm.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            clm = this.htDataGridView2.Columns["ModifyDay"];
            clm.HeaderText = "修改时间";
            clm.Width = 150;
            clm.ReadOnly = true;
            clm.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            clm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clm.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView2.EndInit();
        }

        /// <summary>
        /// Moves the left grid's current operator to the right list. The Count check uses the
        /// filtered view, so while the all-operators box is checked and every row is filtered out,
        /// a double-click does nothing.
        /// </summary>
        private void AddOprt()
        {
            //当前操作员
            if (base.BindingContext[this.htDataGridView1.DataSource].Count == 0) return;
            DataRowView drvCrt = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;

            //添加操作员
            DataRow drOprt = this.m_dtData.NewRow();
            // This upper-case GUID becomes the SysID of the inserted row.
            drOprt["SysID"] = Guid.NewGuid().ToString().ToUpper();
            drOprt["Part"] = MIROVIA.Global.HTGlobalInfo.gsPartSysID;
            // The left row's SysID becomes Oprt here. DelOprt maps Oprt back to SysID.
            drOprt["Oprt"] = Convert.ToString(drvCrt["SysID"]);
            drOprt["OprtName"] = Convert.ToString(drvCrt["OprtName"]);
            drOprt["RowStatus"] = (int)HTRowStatus.isNormal;
            // ShowIndex is carried over so that DelOprt can rebuild the left row from this one.
            drOprt["ShowIndex"] = Convert.ToInt32(drvCrt["ShowIndex"]);
            drOprt["CreateBy"] = Global.HTGlobalInfo.gsOprtNoName;
            // These values are only shown until the save. The Insert in SaveData writes the
            // current operator and getdate() instead of the row's own times.
            drOprt["CreateDay"] = DateTime.Now;
            drOprt["ModifyBy"] = Global.HTGlobalInfo.gsOprtNoName;
            drOprt["ModifyDay"] = DateTime.Now;
            // The new row has the Added state, which SaveData turns into an Insert.
            this.m_dtData.Rows.Add(drOprt);

            // The left-list row is dropped at once, and AcceptChanges keeps it out of any change
            // set.
            drvCrt.Delete();
            this.m_dtOprt.AcceptChanges();

            // Commits the pending edit on each grid's current row so that the grids show the moved
            // operator.
            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();

        }

        /// <summary>
        /// Moves the right grid's current authorization back to the left list. Like AddOprt, it
        /// does nothing when the filtered view is empty.
        /// </summary>
        private void DelOprt()
        {
            //当前操作员
            if (base.BindingContext[this.htDataGridView2.DataSource].Count == 0) return;
            DataRowView drvCrt = (DataRowView)this.BindingContext[this.htDataGridView2.DataSource].Current;

            //添加操作员
            DataRow drOprt = this.m_dtOprt.NewRow();
            // Only the three columns used by the left list are filled. Here SysID takes the
            // operator's key, not the SysID of the authorization row.
            drOprt["SysID"] = Convert.ToString(drvCrt["Oprt"]);
            drOprt["OprtName"] = Convert.ToString(drvCrt["OprtName"]);
            drOprt["ShowIndex"] = Convert.ToInt32(drvCrt["ShowIndex"]);
            this.m_dtOprt.Rows.Add(drOprt);
            // The re-added row is accepted so the left table never carries pending changes.
            this.m_dtOprt.AcceptChanges();

            // The row is marked rather than removed. A row loaded from the database becomes
            // Modified and is saved by an Update of RowStatus. A row added in this session stays
            // Added and SaveData skips it. Either way the RowStatus filter hides it from the right
            // grid.
            drvCrt["RowStatus"] = (int)HTRowStatus.isDelete;
            drvCrt["ModifyBy"] = Global.HTGlobalInfo.gsOprtNoName;
            drvCrt["ModifyDay"] = DateTime.Now;
            // Assigning through the DataRowView opens an edit on the row. EndCurrentEdit on the
            // right grid commits that edit, and only then does the RowStatus filter drop the row
            // from view.
            this.BindingContext[this.htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[this.htDataGridView2.DataSource].EndCurrentEdit();

        }

        /// <summary>
        /// Switches both views between showing nothing, when the box is checked, and the normal
        /// working lists. Only filters change, never rows, so clearing the box brings back the
        /// lists exactly as they were left.
        /// </summary>
        private void ChgData()
        {
            if (this.htCheckBoxAllOprt.Checked)
            {
                // "1 = 0" hides every row in both lists while all operators are authorized. The
                // rows and their pending changes stay in the tables.
                this.m_dtOprt.DefaultView.RowFilter = "1 = 0";
                this.m_dtData.DefaultView.RowFilter = "1 = 0";
            }
            else 
            {
                this.m_dtOprt.DefaultView.RowFilter = "";
                // The column name resolves to RowStatus, so this is the same filter that QueryData
                // sets.
                this.m_dtData.DefaultView.RowFilter = this.m_dtData.Columns["RowStatus"].ColumnName + " = " + (int)HTRowStatus.isNormal;
            }

        }

        /// <summary>
        /// Returns false, with the message shown, when either the parameter save or the batch
        /// fails. The save button ignores the result.
        /// </summary>
        public bool SaveData()
        {
            string sSql = "";
            string sMsg = "";
            WriteMsg("");

            //是否授权全部操作员
            bool bIsAllOprt = this.htCheckBoxAllOprt.Checked;
            string sPName1 = "IsAllOprt";
            // QueryData reads the value back and treats only "N" as unchecked, so these two values
            // round-trip.
            string sPValue = bIsAllOprt ? "Y" : "N";
            string sPRemark = "是否授权全部操作员";
            // The parameter is stored on its own before the batch below. If the batch fails, the
            // parameter value has already been saved.
            if (!MIROVIA.Global.PelraRiaData.SaveParam(sPName1, sPValue, sPRemark, ref sMsg))
            {
                WriteMsg(sMsg, true);
                return false;
            }

            // With every operator authorized, the per-operator changes are not written. They stay
            // pending in m_dtData and are sent by a later save with the box cleared.
            if (bIsAllOprt) return true;

            List<string> lsSql = new List<string>();
            string sSysID = "";

            //数据
            DataTable dtData = this.m_dtData.GetChanges();
            // GetChanges returns null when no row is pending, and the save then reports success
            // without running any statement. Rows here can only be Added or Modified, because
            // nothing on this screen calls Delete on m_dtData rows.
            if (dtData != null)
            {
                foreach (DataRow drTemp in dtData.Rows)
                {
                    // Example: a loaded authorization moved left and then right again becomes a
                    // Modified row with the deleted status plus a new Added row. The save marks
                    // the old row deleted and inserts the new one, so the operator stays
                    // authorized under a new SysID.
                    if (drTemp.RowState == DataRowState.Modified)
                    {
                        // Only RowStatus and the modifier are written, and the times come from the
                        // database clock rather than the row.
                        sSql = "Update Mng_PartOprt Set "
                            + " RowStatus = " + Convert.ToInt32(drTemp["RowStatus"]) + " "
                            + " ,ModifyBy = '" + SqlStr(Global.HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,ModifyDay = getdate() "
                            + " ,RowUDTime = getdate() "
                            + " Where SysID = '" + SqlStr(Convert.ToString(drTemp["SysID"])) + "' ";
                        lsSql.Add(sSql);
                    }
                    else if (drTemp.RowState == DataRowState.Added)
                    {
                        // A row both added and removed before saving never reached the database,
                        // so nothing is written for it. For example, moving an operator right,
                        // left and right again leaves one skipped row and one row that is
                        // inserted.
                        if (Convert.ToInt32(drTemp["RowStatus"]) == (int)HTRowStatus.isDelete) continue;

                        // The GUID created in AddOprt.
                        sSysID = Convert.ToString(drTemp["SysID"]);
                        sSql = "Insert Into Mng_PartOprt"
                            + "(SysID "
                            + " ,Part "
                            + " ,Oprt "
                            + " ,CreateBy "
                            + " ,CreateDay "
                            + " ,ModifyBy "
                            + " ,ModifyDay "
                            + " ,RowStatus "
                            + " ,RowUDTime) Values "
                            + " ('" + SqlStr(sSysID) + "' "
                            + " ,'" + SqlStr(Convert.ToString(drTemp["Part"])) + "' "
                            + " ,'" + SqlStr(Convert.ToString(drTemp["Oprt"])) + "' "
                            + " ,'" + SqlStr(Global.HTGlobalInfo.gsOprtNoName) + "' "
                            + " , getdate() "
                            + " ,'" + SqlStr(Global.HTGlobalInfo.gsOprtNoName) + "' "
                            + " , getdate() "
                            + " , " + Convert.ToInt32(drTemp["RowStatus"]) + " "
                            + " ,getdate() "
                            + ")";
                        lsSql.Add(sSql);
                    }

                }
                // All collected statements go to the database in one call. On failure the message
                // filled in by that call is shown.
                if (!MIROVIA.Fun.HTDataInfo.ExecCmdByList(lsSql, ref sMsg))
                {
                    // Every move in the right list since the last load or save is undone: added
                    // rows go away and marked rows return to Normal.
                    this.m_dtData.RejectChanges();
                    WriteMsg(sMsg, true);
                    return false;
                }
                // Saved rows become Unchanged, so the next GetChanges does not send them again.
                // Marked rows stay in the table, hidden by the view filter.
                this.m_dtData.AcceptChanges();
            }

            // This message is shown even when nothing was pending.
            WriteMsg("保存成功！");
            return true;
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a SQL string literal, for example
        /// a'b becomes a''b. Null becomes an empty literal.
        /// </summary>
        private static string SqlStr(string sValue)
        {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Reloads the lists after the base refresh, which drops any unsaved moves.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            QueryData();
        }

        /// <summary>
        /// For the isPart code, objValue carries the new branch name.
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);
            // Only the label changes. The lists keep the branch that was loaded at query time
            // until RefreshWin runs QueryData again.
            if (nCode == (int)HTUpdateCode.isPart)
            {
                htLabelPart.Text = Convert.ToString(objValue);
            }
        }

        /// <summary>
        /// Acts on the current row, which the first click of a double-click on a cell selects.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            AddOprt();
        }

        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            DelOprt();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Also runs when QueryData sets Checked to a different value.
        /// </summary>
        private void htCheckBoxAllOprt_CheckedChanged(object sender, EventArgs e)
        {
            ChgData();
        }

        /// <summary>
        /// Releases the designer container, if there is one, before the base form's own cleanup.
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
        /// Designer layout: the save button sits in the top bar, the check box and branch label sit
        /// above a split view with all operators on the left and authorized ones on the right, and
        /// the four event handlers used above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htCheckBoxAllOprt = new MIROVIA.Controls.HTCheckBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelPart = new MIROVIA.Controls.HTLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel2.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.splitContainer1);
            this.htPanelMain.Controls.Add(this.htPanel3);
            // 
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(860, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(40, 37);
            this.htPanel1.TabIndex = 10;
            // 
            // htPanel2
            // 
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htButtonNormalSave);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(770, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(90, 37);
            this.htPanel2.TabIndex = 12;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalSave.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalSave.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalSave.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TopRight;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 1;
            this.htButtonNormalSave.Text = "保  存";
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htPanel3
            // 
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htCheckBoxAllOprt);
            this.htPanel3.Controls.Add(this.htLabel4);
            this.htPanel3.Controls.Add(this.htLabelPart);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(0, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(900, 73);
            this.htPanel3.TabIndex = 12;
            // 
            // htCheckBoxAllOprt
            // 
            this.htCheckBoxAllOprt.AutoSize = true;
            this.htCheckBoxAllOprt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxAllOprt.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxAllOprt.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxAllOprt.Location = new System.Drawing.Point(378, 20);
            this.htCheckBoxAllOprt.Name = "htCheckBoxAllOprt";
            this.htCheckBoxAllOprt.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxAllOprt.TabIndex = 4;
            this.htCheckBoxAllOprt.Text = "授权全部操作员？";
            this.htCheckBoxAllOprt.UseVisualStyleBackColor = true;
            this.htCheckBoxAllOprt.CheckedChanged += new System.EventHandler(this.htCheckBoxAllOprt_CheckedChanged);
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(716, 53);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(131, 12);
            this.htLabel4.TabIndex = 2;
            this.htLabel4.Text = "双击 添加/移除 操作员";
            // 
            // htLabelPart
            // 
            this.htLabelPart.AutoSize = true;
            this.htLabelPart.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelPart.ForeColor = System.Drawing.Color.Blue;
            this.htLabelPart.Location = new System.Drawing.Point(109, 20);
            this.htLabelPart.Name = "htLabelPart";
            this.htLabelPart.Size = new System.Drawing.Size(147, 33);
            this.htLabelPart.TabIndex = 1;
            this.htLabelPart.Text = "当前分部";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 73);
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
            this.splitContainer1.Size = new System.Drawing.Size(900, 298);
            this.splitContainer1.SplitterDistance = 278;
            this.splitContainer1.TabIndex = 13;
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
            this.htDataGridView1.Size = new System.Drawing.Size(276, 240);
            this.htDataGridView1.TabIndex = 3;
            this.htDataGridView1.DoubleClick += new System.EventHandler(this.htDataGridView1_DoubleClick);
            // 
            // htLabel1
            // 
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(276, 56);
            this.htLabel1.TabIndex = 2;
            this.htLabel1.Text = "全部操作员";
            this.htLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.htDataGridView2.Size = new System.Drawing.Size(616, 240);
            this.htDataGridView2.TabIndex = 4;
            this.htDataGridView2.DoubleClick += new System.EventHandler(this.htDataGridView2_DoubleClick);
            // 
            // htLabel3
            // 
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(616, 56);
            this.htLabel3.TabIndex = 3;
            this.htLabel3.Text = "有权操作员";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HTFrmMngPart02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngPart02";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel2.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
