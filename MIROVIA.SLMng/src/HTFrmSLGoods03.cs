/*
 * Lists the goods in a read-only grid and opens HTFrmSLGoods31 to add or change a goods row.
 * QueryData reads every normal-status SL_Goods row together with its type, unit and price-plan
 * names, keeps the result in m_dtData and binds the grid to that table's default view. AddData and
 * ModifyData build the edit window through NewEditWin, which loads the three lookup lists and
 * hands over m_dtData, so the window works on the table the grid shows. The window is shown
 * modally, and an OK result sends the SLGoodsUpdate notice. RefreshWin and the refresh button both
 * rerun QueryData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System.Collections.Generic;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 商品管理-商品资料：商品列表，新增与修改用 HTFrmSLGoods31。
    /// </summary>
    public class HTFrmSLGoods03 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid bound to m_dtData; each of the three buttons calls one of QueryData, AddData or
        /// ModifyData.
        /// </summary>
        private HTDataGridView htDataGridView1;
        private HTButtonNormal htButtonNormalAdd;
        private HTButtonNormal htButtonNormalModify;
        private HTButtonNormal htButtonNormalRefresh;

        /// <summary>
        /// 表格数据
        /// </summary>
        private DataTable m_dtData = null;

        public HTFrmSLGoods03()
        {
            InitializeComponent();
            // Logs the window entry before the first query runs, passing the HTLogType value as an
            // int.
            PelraRiaData.WriteOprtLog("进入窗口 ★商品管理-■商品资料", Convert.ToInt32(HTLogType.进入窗体));
            // Loads the list in the constructor, so the grid is filled before the window is first
            // shown.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            string strError = "";
            // Reads only rows whose RowStatus equals HTRowStatus.Normal. The left joins keep goods
            // whose type, unit or price plan has no match; those rows get a null name. Rows are
            // sorted by the goods type's ShowIndex first and then by the goods' own ShowIndex, so
            // goods of one type sit together.
            DataTable dt = HTDataInfo.GetDataBySQL("Select SL_Goods.SysID ,SL_Goods.ShowIndex ,SL_Goods.GoodsType ,SL_GoodsType.GoodsTypeName ,SL_Goods.GoodsNo ,SL_Goods.GoodsName "
                + " ,SL_Goods.SpellCode ,SL_Goods.ScanCode ,SL_Goods.GoodsUnit ,GL_Unit.UnitName ,SL_Goods.IsActive ,SL_Goods.CanDiscount ,SL_Goods.CanPresent "
                + " ,SL_Goods.CanStore ,SL_Goods.CanSell ,SL_Goods.IsCurrPrice ,SL_Goods.SellPrice1 ,SL_Goods.SellPrice2 ,SL_Goods.SellPrice3 "
                + " ,SL_Goods.SellEmpPrice1 ,SL_Goods.SellEmpPrice2 ,SL_Goods.SellEmpPrice3 ,SL_Goods.CanLease ,SL_Goods.IsVoucher ,SL_Goods.IsBackGoods "
                + " ,SL_Goods.LeaseDeposit ,SL_Goods.IsPricePlan ,SL_Goods.LeasePrice ,SL_Goods.LeasePricePlan ,GL_PricePlan.PricePlanName "
                + " ,SL_Goods.CreateBy ,SL_Goods.CreateDay ,SL_Goods.ModifyBy ,SL_Goods.ModifyDay ,SL_Goods.Remark "
                + " From SL_Goods "
                + " Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID "
                + " Left Join GL_Unit On SL_Goods.GoodsUnit = GL_Unit.SysID "
                + " Left Join GL_PricePlan On SL_Goods.LeasePricePlan = GL_PricePlan.SysID "
                + " Where SL_Goods.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By SL_GoodsType.ShowIndex ,SL_Goods.ShowIndex ", ref strError);
            // On failure GetDataBySQL returns null and puts the reason in strError. The method
            // then returns early, so the previous m_dtData and grid binding are kept.
            if (dt == null)
            {
                WriteMsg(strError, true);
                return;
            }
            // Replaced only after a successful query, so edit windows opened afterwards receive
            // the table the grid now shows.
            m_dtData = dt;
            // Columns are generated for this binding only, so the headers set below stay when the grid
            // is bound again on being shown.
            htDataGridView1.AutoGenerateColumns = true;
            htDataGridView1.DataSource = m_dtData.DefaultView;
            htDataGridView1.AutoGenerateColumns = false;
            // Each name must match a column alias in the SELECT above. Columns[name] returns null
            // for an unknown name, and setting Visible or HeaderText on that null would throw. The
            // hidden Guid columns stay in the rows, where CurrentRow callers such as AddData read
            // GoodsType.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            htDataGridView1.Columns["GoodsType"].Visible = false;
            htDataGridView1.Columns["GoodsUnit"].Visible = false;
            htDataGridView1.Columns["LeasePricePlan"].Visible = false;
            htDataGridView1.Columns["SpellCode"].Visible = false;
            htDataGridView1.Columns["CreateBy"].Visible = false;
            htDataGridView1.Columns["CreateDay"].Visible = false;
            // Of the six price columns, SellPrice1, SellPrice2 and SellEmpPrice1 stay visible; the
            // other three are hidden but remain in the table.
            htDataGridView1.Columns["SellEmpPrice2"].Visible = false;
            htDataGridView1.Columns["SellEmpPrice3"].Visible = false;
            htDataGridView1.Columns["SellPrice3"].Visible = false;
            // Only the visible columns get Chinese headers. The hidden ones keep their field names
            // as headers.
            htDataGridView1.Columns["GoodsTypeName"].HeaderText = "商品类型";
            htDataGridView1.Columns["GoodsNo"].HeaderText = "商品编号";
            htDataGridView1.Columns["GoodsName"].HeaderText = "商品名称";
            htDataGridView1.Columns["ScanCode"].HeaderText = "条码";
            htDataGridView1.Columns["UnitName"].HeaderText = "单位";
            htDataGridView1.Columns["IsActive"].HeaderText = "启用";
            htDataGridView1.Columns["CanDiscount"].HeaderText = "可打折";
            htDataGridView1.Columns["CanPresent"].HeaderText = "可赠送";
            htDataGridView1.Columns["CanStore"].HeaderText = "库存管理";
            htDataGridView1.Columns["CanSell"].HeaderText = "可销售";
            htDataGridView1.Columns["IsCurrPrice"].HeaderText = "时价";
            htDataGridView1.Columns["SellPrice1"].HeaderText = "售价1";
            htDataGridView1.Columns["SellPrice2"].HeaderText = "售价2";
            htDataGridView1.Columns["SellEmpPrice1"].HeaderText = "会员价";
            htDataGridView1.Columns["CanLease"].HeaderText = "可租赁";
            htDataGridView1.Columns["IsVoucher"].HeaderText = "兑换券";
            htDataGridView1.Columns["IsBackGoods"].HeaderText = "可退货";
            htDataGridView1.Columns["LeaseDeposit"].HeaderText = "租赁押金";
            htDataGridView1.Columns["IsPricePlan"].HeaderText = "按价格方案";
            htDataGridView1.Columns["LeasePrice"].HeaderText = "租金";
            htDataGridView1.Columns["PricePlanName"].HeaderText = "价格方案";
            htDataGridView1.Columns["ModifyBy"].HeaderText = "修改人";
            htDataGridView1.Columns["ModifyDay"].HeaderText = "修改时间";
            htDataGridView1.Columns["Remark"].HeaderText = "备注";
            // Clears the message line once the grid has loaded without error.
            WriteMsg("");
        }

        /// <summary>
        /// 当前行，没有则为 null
        /// </summary>
        private DataRow CurrentRow()
        {
            // Returns null when the grid has no current row, or when that row is not bound to a
            // DataRowView, as before any successful query. Callers treat null as "nothing
            // selected".
            if (htDataGridView1.CurrentRow == null || !(htDataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                return null;
            }
            // Returns the DataRow of m_dtData itself, not a copy, so changes made to it appear in
            // the grid.
            return ((DataRowView)htDataGridView1.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// 商品编辑窗口所需的类型、单位与价格方案
        /// </summary>
        private HTFrmSLGoods31 NewEditWin()
        {
            string strError = "";
            List<string> lstSQL = new List<string>();
            List<string> lstTable = new List<string>();
            // Three lookup queries run in one call. Each query is paired with the table name at
            // the same position in lstTable, and the results are fetched by those names further
            // down.
            lstSQL.Add("Select SysID ,GoodsTypeName From SL_GoodsType Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() + " Order By ShowIndex ");
            lstTable.Add("SL_GoodsType");
            lstSQL.Add("Select SysID ,UnitName From GL_Unit Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() + " Order By ShowIndex ");
            lstTable.Add("GL_Unit");
            lstSQL.Add("Select SysID ,PricePlanName From GL_PricePlan Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() + " Order By ShowIndex ");
            lstTable.Add("GL_PricePlan");
            DataSet ds = HTDataInfo.GetDataByList(lstSQL, lstTable, ref strError);
            // All three tables must come back. A null set or a different table count counts as
            // failure: the message is shown and no window is created.
            if (ds == null || ds.Tables.Count != lstTable.Count)
            {
                WriteMsg(strError, true);
                return null;
            }
            HTFrmSLGoods31 frm = new HTFrmSLGoods31();
            // Passes the grid's own table, so the edit window works on the same rows the list
            // displays.
            frm.m_dtData = m_dtData;
            frm.m_dtGoodsType = ds.Tables["SL_GoodsType"];
            frm.m_dtUnit = ds.Tables["GL_Unit"];
            frm.m_dtPricePlan = ds.Tables["GL_PricePlan"];
            return frm;
        }

        /// <summary>
        /// 新增商品：HTFrmSLGoods31 写库并把新行加入表格
        /// </summary>
        private void AddData()
        {
            // Does nothing until a query has succeeded, because the new row needs m_dtData's
            // schema.
            if (m_dtData == null)
            {
                return;
            }
            HTFrmSLGoods31 frm = NewEditWin();
            if (frm == null)
            {
                return;
            }
            frm.m_WinStatus = WinStatus.New;
            // NewRow gives a detached row with the table's columns. It does not add the row to
            // m_dtData.
            frm.m_drData = m_dtData.NewRow();
            // The selected row's goods type becomes the starting type for the new goods. With no
            // current row, m_strGoodTypeSysID is not set here. A DBNull GoodsType converts to an
            // empty string.
            DataRow dr = CurrentRow();
            if (dr != null)
            {
                frm.m_strGoodTypeSysID = Convert.ToString(dr["GoodsType"]);
            }
            // Only an OK result sends SLGoodsUpdate; the list is not requeried here.
            if (frm.ShowDialog() == DialogResult.OK)
                NoticeTo((int)HTUpdateCode.SLGoodsUpdate);
        }

        /// <summary>
        /// 修改当前商品
        /// </summary>
        private void ModifyData()
        {
            // Without a selected row there is nothing to edit, so no lookups are loaded.
            DataRow dr = CurrentRow();
            if (dr == null)
            {
                return;
            }
            HTFrmSLGoods31 frm = NewEditWin();
            if (frm == null)
            {
                return;
            }
            frm.m_WinStatus = WinStatus.Modify;
            // Hands over the grid's own row, so changes made by the window are made to that row in
            // m_dtData.
            frm.m_drData = dr;
            if (frm.ShowDialog() == DialogResult.OK)
                NoticeTo((int)HTUpdateCode.SLGoodsUpdate);
        }

        /// <summary>
        /// Called when the window is refreshed from outside. It reloads the whole list and rebinds
        /// the grid.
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
        /// Builds the controls in code: a read-only, full-row-select grid filling htPanelMain and
        /// three buttons in htPanelTop. A double-click on a data row opens that row for changing.
        /// Header double-clicks have RowIndex -1 and are ignored.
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
            htButtonNormalRefresh = new HTButtonNormal();
            htButtonNormalRefresh.Text = "刷新";
            htButtonNormalRefresh.Click += (s, e) => QueryData();
            // Each button in its own panel docked right, clear of the base window's message label.
            foreach (HTButtonNormal btn in new HTButtonNormal[] { htButtonNormalAdd, htButtonNormalModify, htButtonNormalRefresh })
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
            Name = "HTFrmSLGoods03";
        }
    }
}
