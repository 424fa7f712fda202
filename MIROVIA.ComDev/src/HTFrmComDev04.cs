/*
 * Lists, read-only, the cards that devices should refuse: cards whose row status is normal but
 * whose card status is anything other than normal. The newest status change comes first, and each
 * card shows the owning member's number and name. The constructor builds the grid and Refresh
 * button, logs the window entry and runs the query; Refresh and RefreshWin repeat it. The table
 * keeps the card status as a number, and the CellFormatting handler turns it into the enum's
 * description only for display.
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
    /// 设备管理-黑名单：状态不是正常的卡（冻结、挂失等）即设备要拒绝的卡，只读。
    /// How the list is sent to a device is not in the product's sources, so nothing is downloaded here.
    /// </summary>
    public class HTFrmComDev04 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 表格数据
        /// </summary>
        private DataTable m_dtData = null;

        public HTFrmComDev04()
        {
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★设备管理-■黑名单下载", Convert.ToInt32(HTLogType.DeviceManager));
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            // The left join keeps cards with no matching member row, whose member number and name
            // are shown empty. Because the filter compares against the normal status, every
            // non-normal status value is listed.
            DataTable dt = HTDataInfo.GetDataBySQL("Select HR_EmpCard.SysID ,HR_EmpCard.CardNo ,HR_EmpCard.CardShowNo ,HR_EmpCard.CardSN ,HR_EmpCard.CardStatus ,HR_EmpCard.CardStatusChgDay ,HR_Emp.EmpNo ,HR_Emp.EmpName "
                + " From HR_EmpCard Left Join HR_Emp On HR_EmpCard.Emp = HR_Emp.SysID "
                + " Where HR_EmpCard.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " And HR_EmpCard.CardStatus <> " + Convert.ToInt32(HTCardStatus.Normal).ToString()
                + " Order By HR_EmpCard.CardStatusChgDay Desc ", ref strError);
            // On failure strError carries the message and the previous rows stay on screen.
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
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["CardNo"].HeaderText = "卡号";
            htDataGridView1.Columns["CardShowNo"].HeaderText = "卡面号";
            htDataGridView1.Columns["CardSN"].HeaderText = "卡序列号";
            htDataGridView1.Columns["CardStatus"].HeaderText = "卡状态";
            htDataGridView1.Columns["CardStatusChgDay"].HeaderText = "状态变更日期";
            htDataGridView1.Columns["EmpNo"].HeaderText = "会员编号";
            htDataGridView1.Columns["EmpName"].HeaderText = "会员姓名";
            WriteMsg("");
        }

        /// <summary>
        /// 卡状态显示为名称
        /// </summary>
        private void FormatCardStatus(DataGridViewCellFormattingEventArgs e)
        {
            // Cells of other columns and empty status values pass through unchanged, since
            // Convert.ToInt32 needs a real value.
            if (htDataGridView1.Columns[e.ColumnIndex].Name == "CardStatus" && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = FunEnum.GetEnumFieldDescription(typeof(HTCardStatus), Convert.ToInt32(e.Value));
                // Tells the grid the value is final, so it does not convert the text further.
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
            htDataGridView1.CellFormatting += (s, e) => FormatCardStatus(e);
            Name = "HTFrmComDev04";
        }
    }
}
