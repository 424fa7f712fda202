/*
 * Shows the SL_GoodsVoucher rows in normal status, each joined to the SL_Goods row it points at,
 * in a read-only grid with only a refresh button. The constructor writes an entry log and then
 * runs QueryData, and RefreshWin and the refresh button run the same query again. There is no add,
 * edit or delete path, so m_dtData is only ever replaced by the result of a new query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 商品管理-商品兑换券：SL_GoodsVoucher 与所兑商品的列表，只读。
    /// </summary>
    public class HTFrmSLGoods04 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 表格数据
        /// </summary>
        private DataTable m_dtData = null;

        public HTFrmSLGoods04()
        {
            // The grid must exist before QueryData binds to it, so this call comes first.
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★商品管理-■商品兑换券", Convert.ToInt32(HTLogType.进入窗体));
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            // The left join keeps vouchers whose Goods value has no matching SL_Goods row, and for
            // those rows GoodsNo and GoodsName come back empty. Only the voucher's own RowStatus
            // is filtered, so goods in any status still show up.
            DataTable dt = HTDataInfo.GetDataBySQL("Select SL_GoodsVoucher.SysID ,SL_GoodsVoucher.ShowIndex ,SL_GoodsVoucher.VoucherName ,SL_GoodsVoucher.ScanCode "
                + " ,SL_Goods.GoodsNo ,SL_Goods.GoodsName ,SL_GoodsVoucher.ModifyBy ,SL_GoodsVoucher.ModifyDay ,SL_GoodsVoucher.Remark "
                + " From SL_GoodsVoucher Left Join SL_Goods On SL_GoodsVoucher.Goods = SL_Goods.SysID "
                + " Where SL_GoodsVoucher.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By SL_GoodsVoucher.ShowIndex ", ref strError);
            // On failure the error text is shown and the previous grid contents stay in place.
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
            // The grid columns carry the bare column names with no table prefix, so SysID here is
            // the voucher's id.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            htDataGridView1.Columns["VoucherName"].HeaderText = "兑换券名称";
            htDataGridView1.Columns["ScanCode"].HeaderText = "条码";
            htDataGridView1.Columns["GoodsNo"].HeaderText = "商品编号";
            htDataGridView1.Columns["GoodsName"].HeaderText = "商品名称";
            htDataGridView1.Columns["ModifyBy"].HeaderText = "修改人";
            htDataGridView1.Columns["ModifyDay"].HeaderText = "修改时间";
            htDataGridView1.Columns["Remark"].HeaderText = "备注";
            WriteMsg("");
        }

        public override void RefreshWin()
        {
            // Delegates to the same query the refresh button uses.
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
            Name = "HTFrmSLGoods04";
        }
    }
}
