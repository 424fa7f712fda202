/*
 * Shows the shops of the current Part in the left grid and, for the selected shop, its application
 * links in the right grid, with a checkbox holding a per-shop "IsAllApp" parameter. QueryData
 * loads shops, applications and shop-application links in one call into three fields, binds the
 * grids, then ChgShop reads the selected shop's parameter and narrows the link table's default
 * view with a RowFilter. Moving the left grid's current cell re-runs ChgShop, which skips work
 * while the shop stays the same by comparing against m_strCurrShopSysID. The button opens
 * HTFrmMngAppAct31 with the loaded tables, and an OK result reloads everything and restores the
 * selected rows by SysID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.SysMng
{
    public partial class HTFrmMngAppAct03 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Normal-status shops of the current Part, ordered by ShowIndex, bound to the left grid.
        /// </summary>
        private DataTable m_dtShop = null;
        /// <summary>
        /// Normal-status applications; it is not shown on this form and is only handed to the
        /// authorization dialog.
        /// </summary>
        private DataTable m_dtApp = null;
        /// <summary>
        /// Links for all shops, joined with application names; the right grid shows one shop's
        /// links through this table's DefaultView.RowFilter, set in ChgShop(string).
        /// </summary>
        private DataTable m_dtData = null;

        /// <summary>
        /// SysID of the shop last handled by ChgShop(); empty means none, so the next ChgShop()
        /// always proceeds.
        /// </summary>
        private string m_strCurrShopSysID = "";

        public HTFrmMngAppAct03()
        {
            // The designer controls must exist before OpenWin disables the button or checkbox and
            // fills the grids.
            InitializeComponent();

            InitWin();

            OpenWin();
        }

        private void InitWin()
        {
            
        }

        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★系统应用-■分店应用授权", Convert.ToInt32(HTLogType.OpenWin));

            //授权权限
            if (PelraRiaData.CheckOprtFun("HTFrmMngAppAct03_Save", false) == false)
            {
                // Without the save permission, both editing paths, the dialog button and the
                // all-apps checkbox, are disabled, while the grids stay viewable.
                htButtonNormalSet.Enabled = false;
                htCheckBoxAllApp.Enabled = false;
            }

            QueryData();
        }

        private void QueryData()
        {
            WriteMsg("");

            string strRealSQL = "";
            string strMsg = "";
            List<string> lstRealSQL = new List<string>();
            List<string> lstRealTableName = new List<string>();

            #region 准备SQL语句

            // The Part value comes from a global, becomes an empty string when null, and has
            // single quotes doubled so it stays one string literal.
            strRealSQL = "Select Mng_Shop.SysID " +
                               ",Mng_Shop.ShopName " +
                               ",Mng_Shop.ShowIndex " +
                           " From Mng_Shop " +
                           " Where Mng_Shop.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) +
                           " And Mng_Shop.Part = '" + (HTGlobalInfo.gsPartSysID ?? "").Replace("'", "''") + "' " +
                           " Order By Mng_Shop.ShowIndex ";
            lstRealSQL.Add(strRealSQL);
            // The SQL list and the name list are parallel, so the name at each index labels that
            // query's result table; the lookups by name below rely on this pairing.
            lstRealTableName.Add("Mng_Shop");

            strRealSQL = "Select SysID " +
                               ",AppName " +
                               ",ShowIndex " +
                           " From Mng_App " +
                           " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) +
                           " Order By ShowIndex ";
            lstRealSQL.Add(strRealSQL);
            lstRealTableName.Add("Mng_App");

            // The comma join with SysApp = Mng_App.SysID acts as an inner join, so links to
            // applications that are not normal drop out; no shop condition is applied here,
            // because filtering by shop happens in memory.
            strRealSQL = "Select Mng_ShopApp.SysID  " +
                               ",Mng_ShopApp.Shop  " +
                               ",Mng_ShopApp.SysApp " +
                               ",Mng_App.AppName  " +
                               ",Mng_ShopApp.RowStatus " +
                               ",Mng_App.ShowIndex  " +
                               ",Mng_ShopApp.CreateBy " +
                               ",Mng_ShopApp.CreateDay  " +
                               ",Mng_ShopApp.ModifyBy " +
                               ",Mng_ShopApp.ModifyDay  " +
                           " From Mng_ShopApp " +
                                 ",Mng_App " +
                           " Where Mng_ShopApp.SysApp = Mng_App.SysID " +
                           " And Mng_ShopApp.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) +
                           " And Mng_App.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) +
                           " Order By Mng_App.ShowIndex ";
            lstRealSQL.Add(strRealSQL);
            lstRealTableName.Add("Mng_ShopApp");

            #endregion

            DataSet ds = HTDataInfo.GetDataByList(lstRealSQL, lstRealTableName, ref strMsg);

            #region 更新数据状态

            // A null set or a table count different from the three requested aborts the load and
            // leaves the previous tables and grids in place, showing strMsg as an error.
            if (ds == null || ds.Tables.Count != lstRealTableName.Count)
            {
                WriteMsg(strMsg, true);

                return;
            }

            m_dtShop = ds.Tables["Mng_Shop"];
            m_dtApp = ds.Tables["Mng_App"];
            m_dtData = ds.Tables["Mng_ShopApp"];

            // FillData2 binds the view still unfiltered; ChgShop below applies the shop filter.
            FillData1();
            FillData2();

            // The tables were just replaced, so the stored shop is cleared to stop ChgShop() from
            // skipping when the first shop equals the one handled before.
            m_strCurrShopSysID = "";

            ChgShop();
            
            #endregion
        }

        private void FillData1()
        {
            htDataGridView1.BeginInit();
            // Clearing DataSource and Columns before rebinding makes the grid generate columns
            // again from the table, so the Columns lookups below find columns named after the SQL
            // fields; a renamed field would make those lookups return null.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();

            htDataGridView1.DataSource = m_dtShop.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//单元格样式内容的间距
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;//标题行高度

            // SysID stays as a hidden column because RefreshData and PointToDataGrid read it to
            // find rows.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn dgvc = null;

            dgvc = htDataGridView1.Columns["ShopName"];
            dgvc.HeaderText = "分店";
            dgvc.Width = 250;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.EndInit();
        }

        private void FillData2()
        {
            htDataGridView2.BeginInit();
            htDataGridView2.DataSource = null;
            htDataGridView2.Columns.Clear();

            // Binding the DefaultView rather than the table makes the RowFilter set in
            // ChgShop(string) decide which rows appear.
            htDataGridView2.DataSource = m_dtData.DefaultView;

            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//单元格样式内容的间距
            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;
            htDataGridView2.ColumnHeadersHeight = 28;//标题行高度

            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["Shop"].Visible = false;
            htDataGridView2.Columns["SysApp"].Visible = false;
            htDataGridView2.Columns["RowStatus"].Visible = false;
            htDataGridView2.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn dgvc = null;

            dgvc = htDataGridView2.Columns["AppName"];
            dgvc.HeaderText = "系统应用";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView2.Columns["CreateBy"];
            dgvc.HeaderText = "创建人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView2.Columns["CreateDay"];
            dgvc.HeaderText = "创建时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            // Applies when the cell value is a DateTime, giving a 24-hour clock with seconds.
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView2.Columns["ModifyBy"];
            dgvc.HeaderText = "修改人";
            dgvc.Width = 140;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView2.Columns["ModifyDay"];
            dgvc.HeaderText = "修改时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView2.EndInit();
        }

        private void SaveData_AllApp()
        {
            WriteMsg("");

            string strMsg = "";

            #region 准备数据

            // With no shop rows there is nothing to save; checking Count first also keeps Current
            // from being read on an empty list.
            if (htDataGridView1.DataSource == null || BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // The left grid shares this binding manager, so Current is the row the user has
            // selected there.
            DataRowView drv = (DataRowView)BindingContext[htDataGridView1.DataSource].Current;

            string strShopSysID = Convert.ToString(drv["SysID"]);
            // With the default AutoCheck a CheckBox toggles before raising Click, so Checked
            // already holds the new state.
            bool bIsAllApp = htCheckBoxAllApp.Checked;

            #endregion

            string strParamClass = Convert.ToString(HTParamClass.MngSet);
            string strOwnerSysID = strShopSysID;
            string strParamKey = "IsAllApp";
            // Saved as "Y" or "N"; ChgShop(string) reads any value other than "N" as all
            // applications.
            string strParamValue = bIsAllApp ? "Y" : "N";
            string strRemark = "是否授权全部应用";

            if (HTDataInfo.ExecCmdBySQL(PelraRiaData.SetParam(strParamClass
                                        , strOwnerSysID
                                        , strParamKey
                                        , strParamValue
                                        , strRemark), ref strMsg, true) == false)
            {
                WriteMsg(strMsg, true);

                return;
            }

            strMsg = "保存成功！";
            WriteMsg(strMsg, false);
            PelraRiaData.WriteOprtLog("保存分店参数成功 ★系统应用-■分店应用授权", Convert.ToInt32(HTLogType.OpenWin));

            // Rereads the saved value and reapplies the filter, emptying the right grid when
            // checked or showing the shop's own links when cleared.
            ChgShop(strShopSysID);
        }

        private void SetData()
        {
            WriteMsg("");

            string strMsg = "";

            #region 检查参数

            if (htDataGridView1.DataSource == null || BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drv = (DataRowView)BindingContext[htDataGridView1.DataSource].Current;

            string strShopSysID = Convert.ToString(drv["SysID"]);
            string strShopName = Convert.ToString(drv["ShopName"]);

            // A shop with all applications has no per-application list to edit, so the dialog is
            // not opened.
            if (htCheckBoxAllApp.Checked)
            {
                strMsg = "已授权全部应用，无需授权！";
                WriteMsg(strMsg, false);
                
                return;
            }
            
            #endregion

            HTFrmMngAppAct31 frmWin = new HTFrmMngAppAct31();

            frmWin.m_strShopSysID = strShopSysID;
            frmWin.m_strShopName = strShopName;
            frmWin.m_dtApp = m_dtApp;
            frmWin.m_dtData = m_dtData;

            DialogResult dr = frmWin.ShowDialog();

            // Only OK reloads; any other result leaves the grids as they were.
            if (dr == DialogResult.OK)
            {
                RefreshData();

                PelraRiaData.WriteOprtLog("授权分店[" + strShopName + "]应用成功 ★系统应用-■分店应用授权", Convert.ToInt32(HTLogType.OpenWin));
            }
        }

        public override void RefreshWin()
        {
            base.RefreshWin();

            // An empty argument means the right grid's selection is restored from its current row.
            RefreshData("");
        }
        
        /// <summary>
        /// Reloading rebuilds both grids, so the current keys are taken first and the rows are
        /// found again by SysID afterwards; a non-empty strDataGridValue chooses the right grid's
        /// row instead of its current one.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strDgv1KeyValue = "";
            string strDgv2KeyValue = "";

            //缓存定位记录
            if (htDataGridView1.CurrentRow != null)
            {
                strDgv1KeyValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            if (strDataGridValue != "")
            {
                strDgv2KeyValue = strDataGridValue;
            }
            else if (htDataGridView2.CurrentRow != null)
            {
                strDgv2KeyValue = htDataGridView2.CurrentRow.Cells["SysID"].Value.ToString();
            }

            QueryData();

            //定位回原来记录
            PointToDataGrid(htDataGridView1, strDgv1KeyValue);
            // A key not found any more, or an empty one, leaves that grid at the position the
            // rebinding gave it.
            PointToDataGrid(htDataGridView2, strDgv2KeyValue);

            // QueryData filtered for the first shop; after the left grid is moved back, this
            // applies the restored shop's filter, or returns early when the grid's
            // CurrentCellChanged already did so.
            ChgShop();
        }

        private void PointToDataGrid(DataGridView dgv, string strSysID)
        {
            // The grid row index is used as the binding position, since both follow the bound
            // view's order; the first matching row wins.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToString(dgv.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[dgv.DataSource].Position = i;
                    break;
                }
            }
        }

        //
        // 分店切换
        //
        private void ChgShop()
        {
            WriteMsg("");

            // With no shop rows the checkbox and right grid are left as they are.
            if (htDataGridView1.DataSource == null || BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            DataRowView drv = (DataRowView)BindingContext[htDataGridView1.DataSource].Current;

            string strShopSysID = Convert.ToString(drv["SysID"]);

            // CurrentCellChanged also fires for cell moves within one row and during rebinding;
            // comparing the SysID keeps those from re-reading the parameter.
            if (strShopSysID == m_strCurrShopSysID)
            {
                return;
            }
            m_strCurrShopSysID = strShopSysID;

            ChgShop(strShopSysID);
        }

        //
        // 分店切换
        //
        private void ChgShop(string strShopSysID)
        {
            string strMsg = "";

            htCheckBoxAllApp.Visible = true;

            string strValue = "";

            // On failure the error is shown and the checkbox and filter keep their previous state.
            if (PelraRiaData.GetParam(Convert.ToString(HTParamClass.MngSet)
                                    , strShopSysID
                                    , Convert.ToString(HTParamKey.IsAllApp)
                                    , ref strValue
                                    , ref strMsg) == false)
            {
                WriteMsg(strMsg, true);

                return;
            }

            // Only an exact "N" means not all; for example an empty strValue gives true.
            bool bIsAllApp = (strValue == "N") ? false : true;

            // Setting Checked in code does not raise Click, so this does not call SaveData_AllApp
            // again.
            htCheckBoxAllApp.Checked = bIsAllApp;

            if (bIsAllApp)
            {
                // "1 = 0" matches no row, so the right grid is empty for a shop that has all
                // applications.
                m_dtData.DefaultView.RowFilter = "1 = 0";
            }
            else
            {
                // For a shop with SysID S1 this becomes "Shop = 'S1' And RowStatus = " followed by
                // the Normal status code.
                m_dtData.DefaultView.RowFilter = "Shop = '" + strShopSysID + "' And RowStatus = " + Convert.ToInt32(HTRowStatus.Normal);
            }

            // Rebinds so the grid's columns and rows follow the newly filtered view.
            FillData2();
        }

        public override void UpdateData(int nCode, Object objValue = null, List<Object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Other windows send this code to make this form reload its data.
            if (nCode == Convert.ToInt32(HTUpdateCode.RefreshMngSetIsAllApp))
            {
                RefreshWin();
            }
        }

        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            SetData();
        }

        private void htCheckBoxIsAllApp_Click(object sender, EventArgs e)
        {
            SaveData_AllApp();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Each current-cell change in the shop grid goes through ChgShop(), which ignores
            // changes that keep the same shop.
            ChgShop();
        }
    }
}
