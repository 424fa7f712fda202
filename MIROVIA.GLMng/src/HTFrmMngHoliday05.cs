/*
 * Shows, read-only, every holiday row with normal row status along with its shop's name, and
 * builds its controls in code instead of in a designer file. The constructor builds the controls,
 * writes an operation log entry and runs the first query. RefreshWin and the refresh button run
 * the same query again, and each run rebinds the grid to the newly read table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 节假日管理-数据浏览：所有已设的节假日（公共与各分店），只读。
    /// </summary>
    public class HTFrmMngHoliday05 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalRefresh;

        public HTFrmMngHoliday05()
        {
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★节假日管理-■数据浏览", Convert.ToInt32(HTLogType.节假日管理));
            QueryData();
        }

        /// <summary>
        /// 查询数据：Shop 为空的是公共节假日
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            // The left join keeps rows whose Shop matches no Mng_Shop row, and IsNull gives those
            // rows an empty name, so within each date they sort ahead of rows with a named shop.
            DataTable dt = HTDataInfo.GetDataBySQL("Select GL_Holiday.Holiday ,GL_Holiday.IsHoliday ,IsNull(Mng_Shop.ShopName ,'') As ShopName "
                + " From GL_Holiday Left Join Mng_Shop On GL_Holiday.Shop = Mng_Shop.SysID "
                + " Where GL_Holiday.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By GL_Holiday.Holiday ,ShopName ", ref strError);
            // On failure the error is shown and the grid keeps whatever it showed before.
            if (dt == null)
            {
                WriteMsg(strError, true);
                return;
            }
            // Generation is on for this binding only: the columns it makes are then kept (also when
            // the grid binds again as the window is shown), so the headers below stay.
            htDataGridView1.AutoGenerateColumns = true;
            htDataGridView1.DataSource = dt.DefaultView;
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.Columns["Holiday"].HeaderText = "日期";
            htDataGridView1.Columns["Holiday"].DefaultCellStyle.Format = "yyyy-MM-dd";
            htDataGridView1.Columns["IsHoliday"].HeaderText = "节假日(Y/N)";
            htDataGridView1.Columns["ShopName"].HeaderText = "分店（空为公共）";
            WriteMsg("");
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
        /// The refresh button calls QueryData directly, so a reload does not restore the row the
        /// user had selected.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            htDataGridView1 = new HTDataGridView();
            htButtonNormalRefresh = new HTButtonNormal();

            htDataGridView1.Dock = DockStyle.Fill;
            htDataGridView1.ReadOnly = true;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            htPanelMain.Controls.Add(htDataGridView1);

            // As in the first commit's list windows: the button in a panel docked right after a 40 px
            // margin, clear of the base window's message label.
            htButtonNormalRefresh.Size = new System.Drawing.Size(80, 27);
            htButtonNormalRefresh.Location = new System.Drawing.Point(5, 6);
            htButtonNormalRefresh.Text = "刷新";
            htButtonNormalRefresh.Click += (s, e) => QueryData();
            foreach (HTButtonNormal btn in new HTButtonNormal[] { null, htButtonNormalRefresh })
            {
                HTPanel panel = new HTPanel();
                panel.BackColor = System.Drawing.Color.Transparent;
                panel.Dock = DockStyle.Right;
                panel.Width = (btn == null) ? 40 : 90;
                if (btn != null)
                {
                    panel.Controls.Add(btn);
                }
                htPanelTop.Controls.Add(panel);
                htPanelTop.Controls.SetChildIndex(panel, 0);
            }
            Name = "HTFrmMngHoliday05";
        }
    }
}
