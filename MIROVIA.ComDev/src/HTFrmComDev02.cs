/*
 * A WinForms page that shows the Com_Dev rows with a normal row status, ordered by ShowIndex, in a
 * read-only grid, and opens dialogs to add, edit and reorder them. QueryData loads the table into
 * m_dtData, which the add, edit and sort dialogs all receive. Adding broadcasts a UDP search and
 * collects replies until the timeout. For each replying device whose MAC is not yet in m_dtData,
 * it builds a new row and opens HTFrmComDev21 in add mode. Editing opens the same dialog for the
 * current row, and sorting requeries when its dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 设备管理-设备管理：Com_Dev 设备列表，新增（查找到的设备）与修改用 HTFrmComDev21，排序用 HTFrmComDev22。
    /// </summary>
    public class HTFrmComDev02 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalAdd;
        private HTButtonNormal htButtonNormalModify;
        private HTButtonNormal htButtonNormalSort;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 表格数据
        /// </summary>
        private DataTable m_dtData = null;

        /// <summary>
        /// Writes the entry to the operation log, then queries, so the grid is filled as soon as
        /// the page is built.
        /// </summary>
        public HTFrmComDev02()
        {
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★设备管理-■设备管理", Convert.ToInt32(HTLogType.DeviceManager));
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // GetDataBySQL fills this through ref with the reason when it returns null.
            string strError = "";
            DataTable dt = HTDataInfo.GetDataBySQL("Select SysID ,ShowIndex ,DevID ,DevName ,DevType ,IsActive ,DevMACAddr ,DevIPAddr ,DevPort ,DevGateIPAddr ,DevMaskCode "
                + " ,DataServerIPAddr ,DataServerPort ,EvtServerIPAddr ,EvtServerPort ,DevVer ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark "
                + " From Com_Dev Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ", ref strError);
            // On failure, m_dtData and the grid keep the previous data and the error is shown.
            if (dt == null)
            {
                WriteMsg(strError, true);
                return;
            }
            m_dtData = dt;
            // Columns are generated for this binding only, so the headers set below stay when the grid
            // is bound again on being shown.
            htDataGridView1.AutoGenerateColumns = true;
            htDataGridView1.DataSource = m_dtData.DefaultView;
            htDataGridView1.AutoGenerateColumns = false;
            // Hidden columns stay in the table; AddData fills them from the device reply, and the
            // dialog gets them through the row.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            htDataGridView1.Columns["DevGateIPAddr"].Visible = false;
            htDataGridView1.Columns["DevMaskCode"].Visible = false;
            htDataGridView1.Columns["DataServerIPAddr"].Visible = false;
            htDataGridView1.Columns["DataServerPort"].Visible = false;
            htDataGridView1.Columns["EvtServerIPAddr"].Visible = false;
            htDataGridView1.Columns["EvtServerPort"].Visible = false;
            htDataGridView1.Columns["CreateBy"].Visible = false;
            htDataGridView1.Columns["CreateDay"].Visible = false;
            htDataGridView1.Columns["DevID"].HeaderText = "设备编号";
            htDataGridView1.Columns["DevName"].HeaderText = "设备名称";
            htDataGridView1.Columns["DevType"].HeaderText = "设备类型";
            htDataGridView1.Columns["IsActive"].HeaderText = "启用";
            htDataGridView1.Columns["DevMACAddr"].HeaderText = "MAC地址";
            htDataGridView1.Columns["DevIPAddr"].HeaderText = "IP地址";
            htDataGridView1.Columns["DevPort"].HeaderText = "端口";
            htDataGridView1.Columns["DevVer"].HeaderText = "版本";
            htDataGridView1.Columns["ModifyBy"].HeaderText = "修改人";
            htDataGridView1.Columns["ModifyDay"].HeaderText = "修改时间";
            htDataGridView1.Columns["Remark"].HeaderText = "备注";
            WriteMsg("");
        }

        /// <summary>
        /// 当前行，没有则为 null
        /// </summary>
        private DataRow CurrentRow()
        {
            // A grid with no current row, or one bound to something other than a DataRowView,
            // yields null, and the callers then do nothing.
            if (htDataGridView1.CurrentRow == null || !(htDataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return null;
            }
            return ((DataRowView)htDataGridView1.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// 新增设备：广播查找设备（HTDev 查控制器），未登记的设备（按 MAC）逐个用 HTFrmComDev21 添加；
        /// 设备类型、MAC、端口、版本取自设备的应答，网络参数按设备当前地址下载。
        /// </summary>
        private void AddData()
        {
            // Adding needs a loaded table, since the MAC check and the new row both use m_dtData.
            if (m_dtData == null)
            {
                return;
            }
            WriteMsg("正在查找设备...");
            // SearchDev holds this handler for the whole timeout, pumping window messages
            // meanwhile.
            List<HTDev_DevInfo> listDev = SearchDev();
            if (listDev == null)
            {
                return;
            }
            int nNew = 0;
            foreach (HTDev_DevInfo devInfo in listDev)
            {
                // Single quotes are doubled, as DataTable.Select needs inside a quoted literal; a
                // device whose MAC is already listed is skipped.
                if (m_dtData.Select("DevMACAddr = '" + devInfo.HTDevMacAddr.Replace("'", "''") + "'").Length > 0)
                {
                    continue;
                }
                // Counts devices not yet listed, whether or not their dialog is saved.
                nNew++;
                // NewRow only gives a row with the table's columns and does not put it into
                // m_dtData, so the MAC check above sees only rows the dialog has added to the
                // table.
                DataRow dr = m_dtData.NewRow();
                dr["DevID"] = devInfo.HTDevID;
                dr["DevName"] = "";
                dr["DevType"] = devInfo.HTDevType;
                dr["DevMACAddr"] = devInfo.HTDevMacAddr;
                dr["DevIPAddr"] = devInfo.HTDevIPAddr;
                dr["DevPort"] = devInfo.HTDevPort;
                dr["DevGateIPAddr"] = devInfo.HTDevGateIPAddr;
                dr["DevMaskCode"] = devInfo.HTDevMaskCode;
                dr["DataServerIPAddr"] = devInfo.HTDataServerIPAddr;
                dr["DataServerPort"] = devInfo.HTDataServerPort;
                dr["EvtServerIPAddr"] = devInfo.HTEvtServerIPAddr;
                dr["EvtServerPort"] = devInfo.HTEvtServerPort;
                dr["DevVer"] = devInfo.HTDevVer;
                dr["Remark"] = "";
                HTFrmComDev21 frm = new HTFrmComDev21();
                frm.m_WinStatus = WinStatus.WinStatus_Add;
                frm.m_dtData = m_dtData;
                frm.m_drData = dr;
                frm.m_strDevIPAddr = devInfo.HTDevIPAddr;
                frm.m_nDevPort = devInfo.HTDevPort;
                frm.m_nDevTimeOut = HTParamDefaultInfo.gnDevTimeOut;
                frm.ShowDialog();
            }
            WriteMsg(nNew == 0 ? "没有找到新设备！" : "");
        }

        /// <summary>
        /// 查找设备：向设备端口广播查控制器命令，收集 gnDevTimeOut 内各设备的应答；发送失败返回 null
        /// </summary>
        private List<HTDev_DevInfo> SearchDev()
        {
            UdpClient uClient = null;
            // A free local port in 20000-20499, as HTFrmComDev21 takes one.
            while (true)
            {
                try
                {
                    // Each try builds a Random seeded with the current millisecond and picks a
                    // port in the range. A port already in use makes the constructor throw, and
                    // the loop tries again with no limit on tries.
                    uClient = new UdpClient(new Random(DateTime.Now.Millisecond).Next(20000, 20500));
                }
                catch
                {
                    continue;
                }
                break;
            }
            // Needed before sending to IPAddress.Broadcast, which the socket refuses otherwise.
            uClient.EnableBroadcast = true;
            byte[] arrCmd = HTDev.GetCmd_Search();
            try
            {
                uClient.Send(arrCmd, arrCmd.Length, new IPEndPoint(IPAddress.Broadcast, HTParamDefaultInfo.gnDevPort));
            }
            catch (Exception ex)
            {
                // The client is closed on this path too, and null tells AddData the search failed.
                uClient.Close();
                WriteMsg("发送查找命令失败！ " + ex.Message, true);
                return null;
            }
            List<HTDev_DevInfo> listDev = new List<HTDev_DevInfo>();
            IPEndPoint iep = null;
            // The deadline is gnDevTimeOut milliseconds after the command went out; replies after
            // it are never read.
            DateTime dtEnd = DateTime.Now.AddMilliseconds(HTParamDefaultInfo.gnDevTimeOut);
            while (DateTime.Now < dtEnd)
            {
                // Each pass sleeps 50 ms and reads at most one datagram. A 1000 ms timeout
                // therefore gives about 20 passes and so about 20 replies at most. DoEvents keeps
                // the window painting meanwhile.
                Thread.Sleep(50);
                Application.DoEvents();
                // Receive would block with nothing queued, so an empty queue just waits for the
                // next pass.
                if (uClient.Available <= 0)
                {
                    continue;
                }
                HTDev_DevInfo devInfo = HTDev.AnalyseCmd_Search(uClient.Receive(ref iep));
                if (devInfo != null)
                {
                    listDev.Add(devInfo);
                }
            }
            uClient.Close();
            return listDev;
        }

        /// <summary>
        /// 修改当前设备：HTFrmComDev21 按设备当前地址下载网络参数并写库
        /// </summary>
        private void ModifyData()
        {
            DataRow dr = CurrentRow();
            if (dr == null)
            {
                return;
            }
            HTFrmComDev21 frm = new HTFrmComDev21();
            frm.m_WinStatus = WinStatus.WinStatus_Edit;
            frm.m_dtData = m_dtData;
            frm.m_drData = dr;
            // The dialog reaches the device at the address and port stored in the row.
            frm.m_strDevIPAddr = Convert.ToString(dr["DevIPAddr"]);
            frm.m_nDevPort = Convert.ToInt32(dr["DevPort"]);
            frm.m_nDevTimeOut = HTParamDefaultInfo.gnDevTimeOut;
            frm.ShowDialog();
        }

        /// <summary>
        /// 设备排序，保存后重新查询
        /// </summary>
        private void SortData()
        {
            if (m_dtData == null)
            {
                return;
            }
            HTFrmComDev22 frm = new HTFrmComDev22();
            frm.m_dtData = m_dtData;
            // Only OK requeries; a cancelled sort leaves the grid as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                QueryData();
            }
        }

        /// <summary>
        /// 设备类型显示为名称
        /// </summary>
        private void FormatDevType(DataGridViewCellFormattingEventArgs e)
        {
            // Applies to the DevType column only; null and DBNull cells keep their raw value.
            if (htDataGridView1.Columns[e.ColumnIndex].Name == "DevType" && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = HTEnumInfo.GetDevType(Convert.ToInt32(e.Value));
                // Tells the grid the value is already formatted, so it shows the name instead of
                // converting the number itself.
                e.FormattingApplied = true;
            }
        }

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
        /// Builds the read-only, full-row grid and four buttons, each in its own right-docked
        /// panel. A double-click on a data row, not the header, edits that row, and DevType cells
        /// are shown as names.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            htDataGridView1 = new HTDataGridView();
            htDataGridView1.Dock = DockStyle.Fill;
            htDataGridView1.ReadOnly = true;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            htPanelMain.Controls.Add(htDataGridView1);

            htButtonNormalAdd = new HTButtonNormal();
            htButtonNormalAdd.Text = "添  加";
            htButtonNormalAdd.Click += (s, e) => AddData();
            htButtonNormalModify = new HTButtonNormal();
            htButtonNormalModify.Text = "修改";
            htButtonNormalModify.Click += (s, e) => ModifyData();
            htButtonNormalSort = new HTButtonNormal();
            htButtonNormalSort.Text = "排序";
            htButtonNormalSort.Click += (s, e) => SortData();
            htButtonNormalRefresh = new HTButtonNormal();
            htButtonNormalRefresh.Text = "刷新";
            htButtonNormalRefresh.Click += (s, e) => QueryData();
            // Each button in its own panel docked right, clear of the base window's message label.
            foreach (HTButtonNormal btn in new HTButtonNormal[] { htButtonNormalAdd, htButtonNormalModify, htButtonNormalSort, htButtonNormalRefresh })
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
            htDataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ModifyData(); };
            htDataGridView1.CellFormatting += (s, e) => FormatDevType(e);
            Name = "HTFrmComDev02";
        }
    }
}
