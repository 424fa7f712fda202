/*
 * Shows a read-only grid of the network settings of every device whose row status is normal, in
 * ShowIndex order. The constructor builds the controls, writes an operation log entry and runs the
 * query once. The Refresh button and RefreshWin run the same query again. Each query replaces
 * m_dtData, rebinds the grid, hides the key column and sets Chinese headers on the generated
 * columns. Errors go to the base window's message line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 设备管理-设备参数：各设备的网络参数（网关、掩码、数据与事件服务器），只读；修改在设备管理页面。
    /// </summary>
    public class HTFrmComDev03 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 表格数据
        /// </summary>
        private DataTable m_dtData = null;

        public HTFrmComDev03()
        {
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★设备管理-■设备参数", Convert.ToInt32(HTLogType.DeviceManager));
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            DataTable dt = HTDataInfo.GetDataBySQL("Select SysID ,DevID ,DevName ,DevIPAddr ,DevPort ,DevGateIPAddr ,DevMaskCode ,DataServerIPAddr ,DataServerPort ,EvtServerIPAddr ,EvtServerPort ,DevVer "
                + " From Com_Dev Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ", ref strError);
            // A null table means the query failed; strError holds the reason, and the grid keeps
            // whatever it showed before.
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
            // Columns are looked up by the names in the Select list, so renaming or dropping a
            // field there makes these lookups fail at run time.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["DevID"].HeaderText = "设备编号";
            htDataGridView1.Columns["DevName"].HeaderText = "设备名称";
            htDataGridView1.Columns["DevIPAddr"].HeaderText = "IP地址";
            htDataGridView1.Columns["DevPort"].HeaderText = "端口";
            htDataGridView1.Columns["DevGateIPAddr"].HeaderText = "网关";
            htDataGridView1.Columns["DevMaskCode"].HeaderText = "子网掩码";
            htDataGridView1.Columns["DataServerIPAddr"].HeaderText = "数据服务器";
            htDataGridView1.Columns["DataServerPort"].HeaderText = "数据端口";
            htDataGridView1.Columns["EvtServerIPAddr"].HeaderText = "事件服务器";
            htDataGridView1.Columns["EvtServerPort"].HeaderText = "事件端口";
            htDataGridView1.Columns["DevVer"].HeaderText = "版本";
            // Clears any earlier error message once the grid is rebound.
            WriteMsg("");
        }

        /// <summary>
        /// Override of the base window's refresh hook; it re-runs the query.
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
            htDataGridView1.Dock = DockStyle.Fill;
            htDataGridView1.ReadOnly = true;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            htPanelMain.Controls.Add(htDataGridView1);

            htButtonNormalRefresh = new HTButtonNormal();
            htButtonNormalRefresh.Text = "刷新";
            htButtonNormalRefresh.Click += (s, e) => QueryData();
            // Each button in its own panel docked right, clear of the base window's message label.
            foreach (HTButtonNormal btn in new HTButtonNormal[] { htButtonNormalRefresh })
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
            Name = "HTFrmComDev03";
        }
    }
}
