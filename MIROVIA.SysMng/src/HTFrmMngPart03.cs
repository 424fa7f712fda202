/*
 * Lists the shops in Mng_Shop that have the normal RowStatus, ordered by ShowIndex, in one
 * read-only grid; the grid and the add, modify, sort and refresh buttons are built in code. The
 * grid is bound to m_dtData's view. The add and modify dialogs receive that same table together
 * with either a new detached row or the current bound row, and on OK the window sends the
 * shop-update code through NoticeTo. Sorting re-queries after OK, and RefreshWin and the refresh
 * button re-query as well.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 公司分店-分店信息：分店列表，新增与修改用 HTFrmMngPart31，排序用 HTFrmMngPart32。
    /// </summary>
    public class HTFrmMngPart03 : HTBaseWin03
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

        public HTFrmMngPart03()
        {
            InitializeComponent();
            PelraRiaData.WriteOprtLog("进入窗口 ★公司分店-■分店信息", Convert.ToInt32(HTLogType.公司分店));
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            DataTable dt = HTDataInfo.GetDataBySQL("Select SysID ,ShopName ,RecordPreFix ,Address ,Linker ,LinkInfo ,ShowIndex ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark "
                + " From Mng_Shop Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ", ref strError);
            // On failure m_dtData and the grid keep the previous data, and the error is shown.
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
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            htDataGridView1.Columns["CreateBy"].Visible = false;
            htDataGridView1.Columns["CreateDay"].Visible = false;
            htDataGridView1.Columns["ShopName"].HeaderText = "分店名称";
            htDataGridView1.Columns["RecordPreFix"].HeaderText = "单据前缀";
            htDataGridView1.Columns["Address"].HeaderText = "地址";
            htDataGridView1.Columns["Linker"].HeaderText = "联系人";
            htDataGridView1.Columns["LinkInfo"].HeaderText = "联系方式";
            htDataGridView1.Columns["ModifyBy"].HeaderText = "修改人";
            htDataGridView1.Columns["ModifyDay"].HeaderText = "修改时间";
            htDataGridView1.Columns["Remark"].HeaderText = "备注";
            // The message is cleared only after a successful load, so an error from a failed query
            // stays visible.
            WriteMsg("");
        }

        /// <summary>
        /// 当前行，没有则为 null
        /// </summary>
        private DataRow CurrentRow()
        {
            // The DataRowView check makes an empty or unbound grid return null instead of failing
            // on the cast.
            if (htDataGridView1.CurrentRow == null || !(htDataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return null;
            }
            return ((DataRowView)htDataGridView1.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// 新增分店：HTFrmMngPart31 写库并把新行加入表格
        /// </summary>
        private void AddData()
        {
            // Adding waits until a query has succeeded, because the new row is created from
            // m_dtData's schema.
            if (m_dtData == null)
            {
                return;
            }
            HTFrmMngPart31 frm = new HTFrmMngPart31();
            frm.m_WinStatus = WinStatus.New;
            frm.m_dtData = m_dtData;
            frm.m_drData = m_dtData.NewRow();
            if (frm.ShowDialog() == DialogResult.OK)
                NoticeTo((int)HTUpdateCode.HTFrmMngPart_UpdateShop);
        }

        /// <summary>
        /// 修改当前分店
        /// </summary>
        private void ModifyData()
        {
            // Modify acts on the grid's current row; double-clicks on data rows call this same
            // method.
            DataRow dr = CurrentRow();
            if (dr == null)
            {
                return;
            }
            HTFrmMngPart31 frm = new HTFrmMngPart31();
            frm.m_WinStatus = WinStatus.Modify;
            frm.m_dtData = m_dtData;
            frm.m_drData = dr;
            if (frm.ShowDialog() == DialogResult.OK)
                NoticeTo((int)HTUpdateCode.HTFrmMngPart_UpdateShop);
        }

        /// <summary>
        /// 分店排序，保存后重新查询
        /// </summary>
        private void SortData()
        {
            if (m_dtData == null)
            {
                return;
            }
            HTFrmMngPart32 frm = new HTFrmMngPart32();
            frm.m_dtData = m_dtData;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Re-queries after sorting so that the rows are listed by ShowIndex again.
                QueryData();
            }
        }

        /// <summary>
        /// Replaces the base refresh with a plain re-query; base.RefreshWin is not called.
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
        /// Builds the controls in code. The grid fills the main panel, and each button gets its own
        /// right-docked panel in the top panel. With the 40 px spacer and four 90 px panels, the
        /// buttons take 400 px at the right and read Add, Modify, Sort, Refresh from left to right.
        /// Double-clicks on header cells (RowIndex -1) are ignored.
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
            // As in the first commit's list windows: each button in a panel docked right, the first
            // one outermost after a 40 px margin, clear of the base window's message label.
            foreach (HTButtonNormal btn in new HTButtonNormal[] { null, htButtonNormalRefresh, htButtonNormalSort, htButtonNormalModify, htButtonNormalAdd })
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
            htDataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ModifyData(); };
            Name = "HTFrmMngPart03";
        }
    }
}
