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
    /// 设备管理-设备管理：Com_Dev 设备列表，修改用 HTFrmComDev21，排序用 HTFrmComDev22。
    /// </summary>
    public class HTFrmComDev02 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalModify;
        private HTButtonNormal htButtonNormalSort;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 表格数据
        /// </summary>
        private DataTable m_dtData = null;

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
            string strError = "";
            DataTable dt = HTDataInfo.GetDataBySQL("Select SysID ,ShowIndex ,DevID ,DevName ,DevType ,IsActive ,DevMACAddr ,DevIPAddr ,DevPort ,DevGateIPAddr ,DevMaskCode "
                + " ,DataServerIPAddr ,DataServerPort ,EvtServerIPAddr ,EvtServerPort ,DevVer ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark "
                + " From Com_Dev Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ", ref strError);
            if (dt == null)
            {
                WriteMsg(strError, true);
                return;
            }
            m_dtData = dt;
            htDataGridView1.DataSource = m_dtData.DefaultView;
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
            if (htDataGridView1.CurrentRow == null || !(htDataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return null;
            }
            return ((DataRowView)htDataGridView1.CurrentRow.DataBoundItem).Row;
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
            frm.m_WinStatus = NorneRixStatus.WinStatus_Edit;
            frm.m_dtData = m_dtData;
            frm.m_drData = dr;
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
            if (htDataGridView1.Columns[e.ColumnIndex].Name == "DevType" && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = HTEnumInfo.GetDevType(Convert.ToInt32(e.Value));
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

            int nLeft = 10;
            htButtonNormalModify = new HTButtonNormal();
            htButtonNormalModify.Text = "修改";
            htButtonNormalModify.Click += (s, e) => ModifyData();
            htButtonNormalSort = new HTButtonNormal();
            htButtonNormalSort.Text = "排序";
            htButtonNormalSort.Click += (s, e) => SortData();
            htButtonNormalRefresh = new HTButtonNormal();
            htButtonNormalRefresh.Text = "刷新";
            htButtonNormalRefresh.Click += (s, e) => QueryData();
            foreach (HTButtonNormal btn in new HTButtonNormal[] { htButtonNormalModify, htButtonNormalSort, htButtonNormalRefresh })
            {
                btn.Size = new System.Drawing.Size(90, 30);
                btn.Location = new System.Drawing.Point(nLeft, 5);
                nLeft += 100;
                htPanelTop.Controls.Add(btn);
            }
            htDataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ModifyData(); };
            htDataGridView1.CellFormatting += (s, e) => FormatDevType(e);
            Name = "HTFrmComDev02";
        }
    }
}
