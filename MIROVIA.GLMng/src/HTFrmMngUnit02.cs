/*
 * Lists the non-deleted rows of GL_Unit in an editable grid and writes the user's edits back.
 * QueryData loads the rows into m_dtData and binds the grid to its DefaultView. The Add and Delete
 * buttons change only that in-memory table. SaveData then walks the table's pending changes and
 * sends one parameterized insert, update or status update per row. After a full save, or on
 * refresh, QueryData replaces the table, which drops any pending changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 计量单位-计量单位：GL_Unit 的列表，在表格中直接增改，删除为标记删除。
    /// </summary>
    public class HTFrmMngUnit02 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalAdd;
        private HTButtonNormal htButtonNormalDelete;
        private HTButtonNormal htButtonNormalSave;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 表格数据
        /// </summary>
        private DataTable m_dtData = null;

        public HTFrmMngUnit02()
        {
            InitializeComponent();

            // The entry is logged before the first load, so it is written even if the query fails.
            PelraRiaData.WriteOprtLog("进入窗口 ★计量单位-■计量单位", Convert.ToInt32(HTLogType.进入模块));

            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            // Only rows whose RowStatus equals the Normal value are read, so rows that SaveData
            // marked as deleted stay hidden; the enum is written into the SQL text as its integer.
            DataTable dt = HTDataInfo.GetDataBySQL("Select SysID ,ShowIndex ,UnitName ,IsDecimal ,DecimalNum ,DefaultNum ,MinNum ,Remark "
                + " From GL_Unit Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ", ref strError);
            // On a failed query the error is shown and the old table and binding stay as they
            // were.
            if (dt == null)
            {
                WriteMsg(strError, true);
                return;
            }
            m_dtData = dt;
            // Generation is on for this binding only: the columns it makes are then kept (also when
            // the grid binds again as the window is shown), so the headers below stay.
            htDataGridView1.AutoGenerateColumns = true;
            htDataGridView1.DataSource = m_dtData.DefaultView;
            htDataGridView1.AutoGenerateColumns = false;
            // The header lookups below rely on the generated columns carrying the SELECT's column
            // names, so a column dropped from the query would fail here.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].HeaderText = "序号";
            htDataGridView1.Columns["UnitName"].HeaderText = "单位名称";
            htDataGridView1.Columns["IsDecimal"].HeaderText = "允许小数(Y/N)";
            htDataGridView1.Columns["DecimalNum"].HeaderText = "小数位数";
            htDataGridView1.Columns["DefaultNum"].HeaderText = "默认数量";
            htDataGridView1.Columns["MinNum"].HeaderText = "最小数量";
            htDataGridView1.Columns["Remark"].HeaderText = "备注";
            WriteMsg("");
        }

        /// <summary>
        /// 新增一行，保存时写入
        /// </summary>
        private void AddData()
        {
            // There is nothing to add to until a query has succeeded.
            if (m_dtData == null)
            {
                return;
            }
            DataRow dr = m_dtData.NewRow();
            // The key is made on the client as a GUID string, so an added row already holds the
            // SysID that the insert will use.
            dr["SysID"] = Guid.NewGuid().ToString();
            // Places the row after the loaded ones: with 3 rows in the table, the new row gets
            // ShowIndex 4.
            dr["ShowIndex"] = m_dtData.Rows.Count + 1;
            dr["UnitName"] = "";
            // The defaults give a whole-number unit with default quantity 1; UnitName starts empty
            // and must be filled in before SaveData accepts the row.
            dr["IsDecimal"] = "N";
            dr["DecimalNum"] = 0;
            dr["DefaultNum"] = 1;
            dr["MinNum"] = 0;
            dr["Remark"] = "";
            // Only the table changes here; SaveData writes the row to GL_Unit.
            m_dtData.Rows.Add(dr);
        }

        /// <summary>
        /// 删除当前行，保存时写入
        /// </summary>
        private void DeleteData()
        {
            // Only bound rows can be deleted; with no current row nothing happens.
            if (htDataGridView1.CurrentRow == null || !(htDataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return;
            }
            DataRowView drv = (DataRowView)htDataGridView1.CurrentRow.DataBoundItem;
            if (MessageBox.Show("将要删除计量单位  " + Convert.ToString(drv["UnitName"]) + " ，请确认！", HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // Delete marks a loaded row as Deleted so SaveData sends the status update; a row that
            // was added and not yet saved is removed from the table outright and never reaches the
            // database.
            drv.Delete();
        }

        /// <summary>
        /// 保存：每个改动行一条带参数的命令
        /// </summary>
        private void SaveData()
        {
            // Commits a cell that is still being edited into its DataRow; otherwise GetChanges
            // would miss the last edit.
            htDataGridView1.EndEdit();
            if (m_dtData == null || m_dtData.GetChanges() == null)
            {
                WriteMsg("没有需要保存的数据！");
                return;
            }
            string strError = "";
            // GetChanges gives a copy holding only added, modified and deleted rows, and each
            // row's RowState picks the command.
            foreach (DataRow dr in m_dtData.GetChanges().Rows)
            {
                SqlCommand cmd = new SqlCommand();
                if (dr.RowState == DataRowState.Deleted)
                {
                    cmd.CommandText = "Update GL_Unit Set RowStatus = @RowStatus ,ModifyBy = @Oprt ,ModifyDay = getdate() ,RowUDTime = getdate() Where SysID = @SysID";
                    cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Delete));
                    // A deleted row has no current version, so the key is read from the original
                    // one; the row stays in GL_Unit with its status set to Delete.
                    cmd.Parameters.AddWithValue("@SysID", Convert.ToString(dr["SysID", DataRowVersion.Original]));
                }
                else
                {
                    // The check runs row by row as the loop goes, so rows earlier in the loop have
                    // already been written when it stops the save; the reload is skipped, so the
                    // grid keeps its pending edits.
                    if (Convert.ToString(dr["UnitName"]).Trim() == "")
                    {
                        WriteMsg("单位名称不能为空！", true);
                        return;
                    }
                    if (dr.RowState == DataRowState.Added)
                    {
                        // The create and modify fields both take the operator and the server time,
                        // and Part comes from the global part ID.
                        cmd.CommandText = "Insert Into GL_Unit(SysID ,ShowIndex ,UnitName ,IsDecimal ,DecimalNum ,DefaultNum ,MinNum ,Remark ,Part "
                            + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) "
                            + " Values (@SysID ,@ShowIndex ,@UnitName ,@IsDecimal ,@DecimalNum ,@DefaultNum ,@MinNum ,@Remark ,@Part "
                            + " ,@Oprt ,getdate() ,@Oprt ,getdate() ,@RowStatus ,getdate())";
                        cmd.Parameters.AddWithValue("@Part", HTGlobalInfo.gsPartSysID);
                        cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Normal));
                    }
                    else
                    {
                        cmd.CommandText = "Update GL_Unit Set ShowIndex = @ShowIndex ,UnitName = @UnitName ,IsDecimal = @IsDecimal ,DecimalNum = @DecimalNum "
                            + " ,DefaultNum = @DefaultNum ,MinNum = @MinNum ,Remark = @Remark ,ModifyBy = @Oprt ,ModifyDay = getdate() ,RowUDTime = getdate() "
                            + " Where SysID = @SysID";
                    }
                    cmd.Parameters.AddWithValue("@SysID", Convert.ToString(dr["SysID"]));
                    cmd.Parameters.AddWithValue("@ShowIndex", dr["ShowIndex"]);
                    // The name is stored trimmed: " kg " is saved as "kg".
                    cmd.Parameters.AddWithValue("@UnitName", Convert.ToString(dr["UnitName"]).Trim());
                    // Any value other than an exact "Y" is stored as "N", so "y" or "Yes" becomes
                    // "N".
                    cmd.Parameters.AddWithValue("@IsDecimal", Convert.ToString(dr["IsDecimal"]) == "Y" ? "Y" : "N");
                    cmd.Parameters.AddWithValue("@DecimalNum", dr["DecimalNum"]);
                    cmd.Parameters.AddWithValue("@DefaultNum", dr["DefaultNum"]);
                    cmd.Parameters.AddWithValue("@MinNum", dr["MinNum"]);
                    cmd.Parameters.AddWithValue("@Remark", Convert.ToString(dr["Remark"]));
                }
                // Added to every command; the status update for a deleted row uses it for
                // ModifyBy.
                cmd.Parameters.AddWithValue("@Oprt", HTGlobalInfo.gsOprtNoName);
                // The first failing command ends the save and shows its error; later rows are not
                // sent.
                if (!HTDataInfo.ExecCmdByCmd(cmd, ref strError))
                {
                    WriteMsg(strError, true);
                    return;
                }
            }
            PelraRiaData.WriteOprtLog("保存计量单位成功 ★计量单位-■计量单位", Convert.ToInt32(HTLogType.进入模块));
            // Reloading replaces m_dtData with fresh rows, which clears the pending changes
            // without AcceptChanges.
            QueryData();
            WriteMsg("保存成功！");
        }

        /// <summary>
        /// Reloads from the database; unsaved grid edits are dropped because the table is replaced.
        /// </summary>
        public override void RefreshWin()
        {
            QueryData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the toolbar; user adds and deletes are off on the grid, so rows
        /// change only through the buttons. Docked controls are laid out in reverse z-order and
        /// each panel is moved to the front, so the spacer added first sits at the far right. Read
        /// left to right, the buttons appear as Add, Delete, Save, Refresh.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            htDataGridView1 = new HTDataGridView();
            htButtonNormalAdd = new HTButtonNormal();
            htButtonNormalDelete = new HTButtonNormal();
            htButtonNormalSave = new HTButtonNormal();
            htButtonNormalRefresh = new HTButtonNormal();

            htDataGridView1.Dock = DockStyle.Fill;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            htPanelMain.Controls.Add(htDataGridView1);

            // As in the first commit's list windows: each button in a panel docked right, the first
            // one outermost after a 40 px margin, clear of the base window's message label.
            foreach (HTButtonNormal btn in new HTButtonNormal[] { null, htButtonNormalRefresh, htButtonNormalSave, htButtonNormalDelete, htButtonNormalAdd })
            {
                HTPanel panel = new HTPanel();
                panel.BackColor = System.Drawing.Color.Transparent;
                panel.Dock = DockStyle.Right;
                panel.Width = (btn == null) ? 40 : 90;
                if (btn != null)
                {
                    btn.Size = new System.Drawing.Size(80, 27);
                    btn.Location = new System.Drawing.Point(5, 6);
                    panel.Controls.Add(btn);
                }
                htPanelTop.Controls.Add(panel);
                htPanelTop.Controls.SetChildIndex(panel, 0);
            }
            htButtonNormalAdd.Text = "添  加";
            htButtonNormalDelete.Text = "删除";
            htButtonNormalSave.Text = "保存";
            htButtonNormalRefresh.Text = "刷新";
            htButtonNormalAdd.Click += (s, e) => AddData();
            htButtonNormalDelete.Click += (s, e) => DeleteData();
            htButtonNormalSave.Click += (s, e) => SaveData();
            htButtonNormalRefresh.Click += (s, e) => QueryData();
            Name = "HTFrmMngUnit02";
        }
    }
}
