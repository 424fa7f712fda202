/*
 * Lists SL_GoodsType rows in normal status in a read-only grid and opens HTFrmSLGoods21 to add or
 * change a row and HTFrmSLGoods22 to reorder them. QueryData fills m_dtData, which is also the
 * grid's data source, and that same table is handed to the child forms instead of a copy. After an
 * add or an edit no new query runs, but after a sort closes with OK the list is queried again. The
 * constructor writes an entry log and then queries, and RefreshWin and the refresh button repeat
 * the query.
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
    /// 商品管理-商品类型：类型列表，新增与修改用 HTFrmSLGoods21，排序用 HTFrmSLGoods22。
    /// </summary>
    public class HTFrmSLGoods02 : HTBaseWin03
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
        /// InitializeComponent must run first because QueryData uses the grid it creates.
        /// </summary>
        public HTFrmSLGoods02()
        {
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★商品管理-■商品类型", Convert.ToInt32(HTLogType.进入窗体));
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            // The status filter is the integer value of HTRowStatus.Normal, so rows in any other
            // status are left out, and rows come back ordered by ShowIndex.
            DataTable dt = HTDataInfo.GetDataBySQL("Select SysID ,ShowIndex ,GoodsTypeName ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark "
                + " From SL_GoodsType Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ", ref strError);
            // A null table means the query failed: the message returned through strError is shown
            // as an error, and both the grid and m_dtData keep their earlier contents.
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
            // These names must match the selected columns exactly, because the name indexer
            // returns null for an unknown name and the property access would then throw.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            htDataGridView1.Columns["CreateBy"].Visible = false;
            htDataGridView1.Columns["CreateDay"].Visible = false;
            htDataGridView1.Columns["GoodsTypeName"].HeaderText = "商品类型";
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
            // Returns null when no row is current, or when the bound item is not a DataRowView, as
            // happens before the first successful query.
            if (htDataGridView1.CurrentRow == null || !(htDataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return null;
            }
            return ((DataRowView)htDataGridView1.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// 新增商品类型：HTFrmSLGoods21 写库并把新行加入表格
        /// </summary>
        private void AddData()
        {
            // Does nothing until a query has succeeded at least once.
            if (m_dtData == null)
            {
                return;
            }
            HTFrmSLGoods21 frm = new HTFrmSLGoods21();
            frm.m_WinStatus = WinStatus.Add;
            frm.m_dtData = m_dtData;
            // NewRow gives a row with the table's columns, but the row is not yet part of the
            // table.
            frm.m_drData = m_dtData.NewRow();
            frm.ShowDialog();
        }

        /// <summary>
        /// 修改当前商品类型
        /// </summary>
        private void ModifyData()
        {
            DataRow dr = CurrentRow();
            if (dr == null)
            {
                return;
            }
            HTFrmSLGoods21 frm = new HTFrmSLGoods21();
            frm.m_WinStatus = WinStatus.Update;
            frm.m_dtData = m_dtData;
            frm.m_drData = dr;
            frm.ShowDialog();
        }

        /// <summary>
        /// 商品类型排序，保存后重新查询
        /// </summary>
        private void SortData()
        {
            if (m_dtData == null)
            {
                return;
            }
            HTFrmSLGoods22 frm = new HTFrmSLGoods22();
            frm.m_dtData = m_dtData;
            // Only an OK result triggers a new query; any other result leaves the grid as it is.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                QueryData();
            }
        }

        public override void RefreshWin()
        {
            // The shared refresh entry point runs the same query as the refresh button.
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
            Name = "HTFrmSLGoods02";
        }
    }
}
