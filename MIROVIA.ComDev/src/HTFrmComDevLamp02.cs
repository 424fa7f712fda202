/*
 * Edits the lines of lamp-control devices in a grid: a combo box lists the normal lamp devices,
 * and the grid shows only the selected device's lines. QueryData reads both tables in one call,
 * rebinds the combo while keeping its selection, and replaces m_dtData. Add and Delete change
 * m_dtData only in memory. SaveData turns each pending change into one parameterized command,
 * deleting by setting a row status, then re-reads everything. The filter, new rows and save all
 * work on m_dtData, so each does nothing until it is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 灯光控制-线路管理：每台灯控设备的线路（Com_DevLamp），在表格中直接增改，删除为标记删除。
    /// HTFrmComDevLamp03 shows the active lines of this table as lamp buttons.
    /// </summary>
    public class HTFrmComDevLamp02 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTComboBox htComboBoxDev;
        private HTButtonNormal htButtonNormalAdd;
        private HTButtonNormal htButtonNormalDelete;
        private HTButtonNormal htButtonNormalSave;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 线路数据（所有灯控设备）
        /// </summary>
        private DataTable m_dtData = null;

        public HTFrmComDevLamp02()
        {
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★灯光控制-■线路管理", Convert.ToInt32(HTLogType.灯光控制));
            QueryData();
        }

        /// <summary>
        /// 查询灯控设备与线路
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            List<string> lstSQL = new List<string>();
            List<string> lstTable = new List<string>();
            // Each device is shown as its name followed by its ID and MAC address in brackets, and
            // its SysID is the value used to filter lines.
            lstSQL.Add("Select SysID ,DevName + '[' + Convert(varchar(10) ,DevID) + '-' + DevMacAddr + ']' As DevName "
                + " From Com_Dev Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " And DevType = " + Convert.ToInt32(HTDevType.Lamp).ToString()
                + " Order By ShowIndex ");
            lstTable.Add("Com_Dev");
            // Lines of every device are loaded; which ones are seen is decided by the view filter,
            // not by this query.
            lstSQL.Add("Select SysID ,Dev ,LampID ,LampName ,ShowIndex ,IsActive ,Remark "
                + " From Com_DevLamp Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ");
            lstTable.Add("Com_DevLamp");
            DataSet ds = HTDataInfo.GetDataByList(lstSQL, lstTable, ref strError);
            // Both result sets must be present, since they are read back by table name below.
            if (ds == null || ds.Tables.Count != lstTable.Count)
            {
                WriteMsg(strError, true);
                return;
            }

            // Setting DataSource resets the selection, so the current device is kept and restored;
            // on the first load it is null and nothing is restored.
            object objDev = htComboBoxDev.SelectedValue;
            htComboBoxDev.DisplayMember = "DevName";
            htComboBoxDev.ValueMember = "SysID";
            htComboBoxDev.DataSource = ds.Tables["Com_Dev"];
            if (objDev != null)
            {
                htComboBoxDev.SelectedValue = objDev;
            }

            m_dtData = ds.Tables["Com_DevLamp"];
            // Columns are generated for this binding only, so the headers set below stay when the grid
            // is bound again on being shown.
            htDataGridView1.AutoGenerateColumns = true;
            htDataGridView1.DataSource = m_dtData.DefaultView;
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["Dev"].Visible = false;
            htDataGridView1.Columns["LampID"].HeaderText = "线路编号";
            htDataGridView1.Columns["LampName"].HeaderText = "线路名称";
            htDataGridView1.Columns["ShowIndex"].HeaderText = "序号";
            htDataGridView1.Columns["IsActive"].HeaderText = "启用(Y/N)";
            htDataGridView1.Columns["Remark"].HeaderText = "备注";
            // Rebinding the combo can raise SelectedIndexChanged while m_dtData still holds the
            // old table, so the filter is applied again to the new view here.
            FilterDev();
            WriteMsg("");
        }

        /// <summary>
        /// 只显示所选设备的线路
        /// </summary>
        private void FilterDev()
        {
            // Before the first successful query there is no table; this guard covers combo events
            // raised during loading.
            if (m_dtData == null)
            {
                return;
            }
            // Dev is compared as text to the selected SysID, with single quotes doubled for the
            // filter syntax. With nothing selected the value becomes empty text, and no line of a
            // real device matches.
            m_dtData.DefaultView.RowFilter = "Convert(Dev, 'System.String') = '" + Convert.ToString(htComboBoxDev.SelectedValue).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 为所选设备新增一条线路，保存时写入
        /// </summary>
        private void AddData()
        {
            if (m_dtData == null || htComboBoxDev.SelectedValue == null)
            {
                WriteMsg("请先选择灯控设备！", true);
                return;
            }
            DataRow dr = m_dtData.NewRow();
            dr["SysID"] = Guid.NewGuid().ToString();
            dr["Dev"] = Convert.ToString(htComboBoxDev.SelectedValue);
            // LampID and ShowIndex both take the number of lines visible for this device plus one:
            // with three lines shown, the new one gets 4 and 4.
            dr["LampID"] = m_dtData.DefaultView.Count + 1;
            dr["LampName"] = "";
            dr["ShowIndex"] = m_dtData.DefaultView.Count + 1;
            dr["IsActive"] = "Y";
            dr["Remark"] = "";
            // Dev is the selected device, so the new row passes the current filter and shows in
            // the grid at once.
            m_dtData.Rows.Add(dr);
        }

        /// <summary>
        /// 删除当前线路，保存时写入
        /// </summary>
        private void DeleteData()
        {
            // Nothing happens when there is no current row or it is not bound to a DataRowView.
            if (htDataGridView1.CurrentRow == null || !(htDataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return;
            }
            DataRowView drv = (DataRowView)htDataGridView1.CurrentRow.DataBoundItem;
            if (MessageBox.Show("将要删除线路  " + Convert.ToString(drv["LampName"]) + " ，请确认！", HTGlobalInfo.gsPrjTitle,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // Marks the row deleted in m_dtData only; a row added and not yet saved is removed
            // outright and so sends nothing on save.
            drv.Delete();
        }

        /// <summary>
        /// 保存：每个改动行一条带参数的命令
        /// </summary>
        private void SaveData()
        {
            // Commits the cell being edited into the table, so its value is part of GetChanges.
            htDataGridView1.EndEdit();
            if (m_dtData == null || m_dtData.GetChanges() == null)
            {
                WriteMsg("没有需要保存的数据！");
                return;
            }
            string strError = "";
            foreach (DataRow dr in m_dtData.GetChanges().Rows)
            {
                SqlCommand cmd = new SqlCommand();
                if (dr.RowState == DataRowState.Deleted)
                {
                    cmd.CommandText = "Update Com_DevLamp Set RowStatus = @RowStatus ,ModifyBy = @Oprt ,ModifyDay = getdate() ,RowUDTime = getdate() Where SysID = @SysID";
                    cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Delete));
                    // A deleted row's fields can only be read through its original version.
                    cmd.Parameters.AddWithValue("@SysID", Convert.ToString(dr["SysID", DataRowVersion.Original]));
                }
                else
                {
                    // A line with an empty or blank name stops the save at this row with a
                    // message.
                    if (Convert.ToString(dr["LampName"]).Trim() == "")
                    {
                        WriteMsg("线路名称不能为空！", true);
                        return;
                    }
                    if (dr.RowState == DataRowState.Added)
                    {
                        cmd.CommandText = "Insert Into Com_DevLamp(SysID ,Dev ,LampID ,LampName ,ShowIndex ,IsActive ,Remark ,Part "
                            + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) "
                            + " Values (@SysID ,@Dev ,@LampID ,@LampName ,@ShowIndex ,@IsActive ,@Remark ,@Part "
                            + " ,@Oprt ,getdate() ,@Oprt ,getdate() ,@RowStatus ,getdate())";
                        cmd.Parameters.AddWithValue("@Dev", Convert.ToString(dr["Dev"]));
                        cmd.Parameters.AddWithValue("@Part", HTGlobalInfo.gsPartSysID);
                        cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Normal));
                    }
                    else
                    {
                        cmd.CommandText = "Update Com_DevLamp Set LampID = @LampID ,LampName = @LampName ,ShowIndex = @ShowIndex ,IsActive = @IsActive "
                            + " ,Remark = @Remark ,ModifyBy = @Oprt ,ModifyDay = getdate() ,RowUDTime = getdate() Where SysID = @SysID";
                    }
                    cmd.Parameters.AddWithValue("@SysID", Convert.ToString(dr["SysID"]));
                    cmd.Parameters.AddWithValue("@LampID", dr["LampID"]);
                    cmd.Parameters.AddWithValue("@LampName", Convert.ToString(dr["LampName"]).Trim());
                    cmd.Parameters.AddWithValue("@ShowIndex", dr["ShowIndex"]);
                    // Any value other than N is stored as Y.
                    cmd.Parameters.AddWithValue("@IsActive", Convert.ToString(dr["IsActive"]) == "N" ? "N" : "Y");
                    cmd.Parameters.AddWithValue("@Remark", Convert.ToString(dr["Remark"]));
                }
                cmd.Parameters.AddWithValue("@Oprt", HTGlobalInfo.gsOprtNoName);
                // Each row is a separate command; on the first failure the message is shown and
                // later rows are not sent.
                if (!HTDataInfo.ExecCmdByCmd(cmd, ref strError))
                {
                    WriteMsg(strError, true);
                    return;
                }
            }
            PelraRiaData.WriteOprtLog("保存线路成功 ★灯光控制-■线路管理", Convert.ToInt32(HTLogType.灯光控制));
            // Re-reading replaces m_dtData, so the saved changes no longer show as pending.
            QueryData();
            // Written after QueryData, which ends by clearing the message line.
            WriteMsg("保存成功！");
        }

        /// <summary>
        /// Override of the base window's refresh hook; reloading discards any unsaved additions,
        /// edits or deletions.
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            htDataGridView1 = new HTDataGridView();
            htComboBoxDev = new HTComboBox();
            htButtonNormalAdd = new HTButtonNormal();
            htButtonNormalDelete = new HTButtonNormal();
            htButtonNormalSave = new HTButtonNormal();
            htButtonNormalRefresh = new HTButtonNormal();

            htDataGridView1.Dock = DockStyle.Fill;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            htPanelMain.Controls.Add(htDataGridView1);

            htComboBoxDev.DropDownStyle = ComboBoxStyle.DropDownList;
            htComboBoxDev.Location = new System.Drawing.Point(10, 10);
            htComboBoxDev.Size = new System.Drawing.Size(260, 20);
            htComboBoxDev.SelectedIndexChanged += (s, e) => FilterDev();
            // In a panel docked right, left of the buttons, clear of the base window's message label.
            HTPanel htPanelDev = new HTPanel();
            htPanelDev.BackColor = System.Drawing.Color.Transparent;
            htPanelDev.Dock = DockStyle.Right;
            htPanelDev.Width = 280;
            htPanelDev.Controls.Add(htComboBoxDev);
            htPanelTop.Controls.Add(htPanelDev);

            // Each button in its own panel docked right, clear of the base window's message label.
            foreach (HTButtonNormal btn in new HTButtonNormal[] { htButtonNormalAdd, htButtonNormalDelete, htButtonNormalSave, htButtonNormalRefresh })
            {
                HTPanel htPanelButton = new HTPanel();
                htPanelButton.BackColor = System.Drawing.Color.Transparent;
                htPanelButton.Dock = DockStyle.Right;
                htPanelButton.Width = 100;
                btn.Size = new System.Drawing.Size(90, 30);
                btn.Location = new System.Drawing.Point(5, 4);
                htPanelButton.Controls.Add(btn);
                htPanelTop.Controls.Add(htPanelButton);
            }
            htButtonNormalAdd.Text = "添  加";
            htButtonNormalDelete.Text = "删除";
            htButtonNormalSave.Text = "保存";
            htButtonNormalRefresh.Text = "刷新";
            htButtonNormalAdd.Click += (s, e) => AddData();
            htButtonNormalDelete.Click += (s, e) => DeleteData();
            htButtonNormalSave.Click += (s, e) => SaveData();
            htButtonNormalRefresh.Click += (s, e) => QueryData();
            Name = "HTFrmComDevLamp02";
        }
    }
}
