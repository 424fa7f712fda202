/*
 * Maintains the actions that belong to each application. The left grid lists Mng_App rows, and the
 * right grid shows the Mng_AppAct rows whose SysApp equals the selected application's SysID.
 * QueryData loads both tables in one call and rebuilds grid 1, then clears m_strCurrAppSysID so
 * that ChgApp sets a RowFilter on the shared actions table and rebuilds grid 2. Add, modify and
 * sort open dialogs that receive these same DataTable objects. After an OK result, or after a
 * delete that only changes RowStatus, RefreshData queries again and moves both grids back to the
 * remembered rows by SysID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 系统应用-应用操作：左边应用，右边所选应用的操作；添加/修改用 HTFrmMngAppAct41，排序用 HTFrmMngAppAct42
    /// </summary>
    public partial class HTFrmMngAppAct04 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Applications (SysID ,AppName ,AppType ,ShowIndex), the columns HTFrmMngAppAct41 and its
        /// picker HTFrmMngAppAct43 read.
        /// </summary>
        private DataTable m_dtApp = null;
        /// <summary>
        /// Actions of every application; grid 2 shows those of the selected one through the view filter.
        /// </summary>
        private DataTable m_dtData = null;

        /// <summary>
        /// SysID of the application whose actions grid 2 shows. Empty means none has been loaded yet.
        /// </summary>
        private string m_strCurrAppSysID = "";

        /// <summary>
        /// InitWin runs before OpenWin, which sets the button permissions and then loads the data,
        /// so both grids are filled before the window is first shown.
        /// </summary>
        public HTFrmMngAppAct04()
        {
            InitializeComponent();

            InitWin();
            OpenWin();
        }

        #region 初始化与界面
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {

        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★系统应用-■应用操作", Convert.ToInt32(HTLogType.OpenWin));

            //权限控制
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct04_Query", false)) { htButtonNormalQuery.Enabled = false; }
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct04_New", false)) { htButtonNormalNew.Enabled = false; }
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct04_Modify", false)) { htButtonNormalModify.Enabled = false; }
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct04_Delete", false)) { htButtonNormalDelete.Enabled = false; }
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct04_Sort", false)) { htButtonNormalSort.Enabled = false; }

            // The first load runs even when the Query permission is missing; that check only
            // disables the button.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message first, so an error written below belongs to this query.
            WriteMsg("", false);

            string strSQL = "";
            string strMsg = "";
            List<string> lstSQL = new List<string>();
            List<string> lstTableName = new List<string>();

            // Only rows with the normal RowStatus are read, so rows that DeleteData marks as
            // deleted drop out on the next query; ShowIndex gives the display order.
            strSQL = "Select SysID ,AppName ,AppType ,ShowIndex "
                + " From Mng_App "
                + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ";
            lstSQL.Add(strSQL);
            lstTableName.Add("Mng_App");

            // The actions of all applications are read at once; ChgApp then narrows them with the
            // view's RowFilter instead of querying once per application.
            strSQL = "Select SysID ,ActName ,SysApp ,CanModify ,ActValue ,IsResetValue ,ActDay ,IsResetDay ,IsResetDayTimeout "
                + " ,ActMoney ,IsPrice ,ShowIndex ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark "
                + " From Mng_AppAct "
                + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ";
            lstSQL.Add(strSQL);
            lstTableName.Add("Mng_AppAct");

            // lstSQL and lstTableName are built in the same order; the result tables are taken by
            // these names, and a table count that differs from the name count is treated as
            // failure.
            DataSet ds = HTDataInfo.GetDataByList(lstSQL, lstTableName, ref strMsg);
            // On failure the tables and grids keep the previous data.
            if (ds == null || ds.Tables.Count != lstTableName.Count)
            {
                WriteMsg(strMsg, true);
                return;
            }

            // The fields now point to the new tables, so any dialog opened after this receives the
            // freshly loaded data.
            m_dtApp = ds.Tables["Mng_App"];
            m_dtData = ds.Tables["Mng_AppAct"];

            FillData1();

            // Forces ChgApp to filter the new table even when the same application stays selected.
            m_strCurrAppSysID = "";
            ChgApp();
        }

        /// <summary>
        /// 填充数据 - 应用
        /// </summary>
        private void FillData1()
        {
            // Clearing DataSource and Columns before binding lets the new table generate a fresh
            // column set, so no column from the previous binding remains.
            htDataGridView1.BeginInit();
            htDataGridView1.AutoGenerateColumns = true;
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            htDataGridView1.DataSource = m_dtApp.DefaultView;
            // The generated columns are kept from here on, also when the grid binds again as the
            // window is shown, so the headers set below stay.
            htDataGridView1.AutoGenerateColumns = false;

            SetGrid(htDataGridView1);

            // SysID stays as a hidden column because RefreshData and PointToDataGrid read it from
            // the grid cells.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["AppType"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;

            // AppName is the only visible column; like every column that SetColumn styles, it
            // becomes read-only.
            SetColumn(htDataGridView1, "AppName", "系统应用", 200, DataGridViewContentAlignment.MiddleLeft, "");

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 填充数据 - 应用操作（ChgApp 先设好过滤）
        /// </summary>
        private void FillData2()
        {
            htDataGridView2.BeginInit();
            htDataGridView2.AutoGenerateColumns = true;
            htDataGridView2.DataSource = null;
            htDataGridView2.Columns.Clear();
            htDataGridView2.DataSource = m_dtData.DefaultView;
            htDataGridView2.AutoGenerateColumns = false;

            SetGrid(htDataGridView2);

            // SysID is hidden but kept, because RefreshData reads grid 2's current SysID cell to
            // select the row again.
            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["SysApp"].Visible = false;
            htDataGridView2.Columns["ShowIndex"].Visible = false;

            SetColumn(htDataGridView2, "ActName", "应用操作名称", 150, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn(htDataGridView2, "CanModify", "可修改", 60, DataGridViewContentAlignment.MiddleCenter, "");
            // A format such as "0.00" applies only to display: a value of 12.5 is shown as 12.50.
            // An empty format keeps the column's default.
            SetColumn(htDataGridView2, "ActValue", "数值", 80, DataGridViewContentAlignment.MiddleRight, "0.00");
            SetColumn(htDataGridView2, "IsResetValue", "重置数值", 80, DataGridViewContentAlignment.MiddleCenter, "");
            SetColumn(htDataGridView2, "ActDay", "有效天数", 80, DataGridViewContentAlignment.MiddleRight, "");
            SetColumn(htDataGridView2, "IsResetDay", "重置天数", 80, DataGridViewContentAlignment.MiddleCenter, "");
            SetColumn(htDataGridView2, "IsResetDayTimeout", "过期重置", 80, DataGridViewContentAlignment.MiddleCenter, "");
            SetColumn(htDataGridView2, "ActMoney", "金额", 80, DataGridViewContentAlignment.MiddleRight, "0.00");
            SetColumn(htDataGridView2, "IsPrice", "按价格", 60, DataGridViewContentAlignment.MiddleCenter, "");
            SetColumn(htDataGridView2, "CreateBy", "创建人", 140, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn(htDataGridView2, "CreateDay", "创建时间", 150, DataGridViewContentAlignment.MiddleCenter, "yyyy-MM-dd HH:mm:ss");
            SetColumn(htDataGridView2, "ModifyBy", "修改人", 140, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn(htDataGridView2, "ModifyDay", "修改时间", 150, DataGridViewContentAlignment.MiddleCenter, "yyyy-MM-dd HH:mm:ss");
            SetColumn(htDataGridView2, "Remark", "备注", 300, DataGridViewContentAlignment.MiddleLeft, "");

            htDataGridView2.EndInit();
        }

        /// <summary>
        /// Both grids get single full-row selection, so the binding position is the one row that
        /// New, Modify, Delete and Sort act on. Adding and deleting rows in the grid is switched
        /// off, so rows change only through the dialogs and DeleteData.
        /// </summary>
        private void SetGrid(DataGridView dgv)
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = true;
            dgv.AllowUserToResizeColumns = true;
            dgv.AllowUserToResizeRows = false;
            dgv.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.ColumnHeadersHeight = 28;
        }

        /// <summary>
        /// Looks the generated column up by name, so the names passed here must be columns returned
        /// by the queries above. The column becomes read-only, and the same alignment is used for
        /// the header and the cells.
        /// </summary>
        private void SetColumn(DataGridView dgv, string strName, string strHeader, int nWidth, DataGridViewContentAlignment align, string strFormat)
        {
            DataGridViewColumn column = dgv.Columns[strName];
            column.HeaderText = strHeader;
            column.Width = nWidth;
            column.ReadOnly = true;
            if (strFormat != "")
            {
                column.DefaultCellStyle.Format = strFormat;
            }
            column.HeaderCell.Style.Alignment = align;
            column.DefaultCellStyle.Alignment = align;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        /// <summary>
        /// 应用切换：右边只显示所选应用的操作
        /// </summary>
        private void ChgApp()
        {
            string strAppSysID = "";
            if (m_dtApp != null && BindingContext[htDataGridView1.DataSource].Count > 0)
            {
                // BindingContext returns the currency manager for grid 1's view, and its Current
                // is the DataRowView of the selected application. When there is no table or no
                // row, the key stays empty and the filter below matches nothing.
                strAppSysID = Convert.ToString(((DataRowView)BindingContext[htDataGridView1.DataSource].Current)["SysID"]);
            }
            // CurrentCellChanged fires on every cell move; grid 2 is rebuilt only when the
            // application changes.
            if (m_dtData == null || (strAppSysID == m_strCurrAppSysID && htDataGridView2.DataSource != null))
            {
                return;
            }
            m_strCurrAppSysID = strAppSysID;

            // With no application the filter matches nothing but keeps the columns.
            m_dtData.DefaultView.RowFilter = (strAppSysID == "") ? "1 = 0" : "SysApp = '" + strAppSysID.Replace("'", "''") + "'";

            // Single quotes are doubled so that the SysID stays one string literal; for example,
            // ab'c becomes SysApp = 'ab''c'. FillData2 then rebinds grid 2 to the filtered view.
            FillData2();
        }
        #endregion

        #region 操作窗口
        /// <summary>
        /// 当前应用（SysID ,AppName），没有时为 null
        /// </summary>
        private DataRowView CurrentApp()
        {
            // DataSource is still null if the first query failed before FillData1 ran; Count is 0
            // when the application view is empty.
            if (htDataGridView1.DataSource == null || BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return null;
            }
            return (DataRowView)BindingContext[htDataGridView1.DataSource].Current;
        }

        /// <summary>
        /// 当前应用操作，没有时为 null
        /// </summary>
        private DataRow CurrentRow()
        {
            // Count covers only the rows that pass ChgApp's filter, so an application with no
            // actions, or the "1 = 0" filter, returns null. Row gives the underlying DataRow of
            // m_dtData.
            if (htDataGridView2.DataSource == null || BindingContext[htDataGridView2.DataSource].Count == 0)
            {
                return null;
            }
            return ((DataRowView)BindingContext[htDataGridView2.DataSource].Current).Row;
        }

        private void NewData()
        {
            WriteMsg("", false);
            // A new action needs a selected application, because it is created for that
            // application's SysID; with none, an error message is shown.
            DataRowView drvApp = CurrentApp();
            if (drvApp == null)
            {
                WriteMsg("请选择系统应用！", true);
                return;
            }

            // The dialog fills the new row and adds it to m_dtData after the insert.
            HTFrmMngAppAct41 frmNew = new HTFrmMngAppAct41();
            // Append mode: the dialog receives the application table, the selected application's
            // SysID and name, the whole actions table, and a row from NewRow that is not yet part
            // of the table.
            frmNew.m_WinStatus = WinStatus.HTAppend;
            frmNew.m_dtApp = m_dtApp;
            frmNew.m_strAppSysID = Convert.ToString(drvApp["SysID"]);
            frmNew.m_strAppName = Convert.ToString(drvApp["AppName"]);
            frmNew.m_dtData = m_dtData;
            frmNew.m_drData = m_dtData.NewRow();
            if (frmNew.ShowDialog() == DialogResult.OK)
            {
                // The SysID that the dialog reports for the new action is passed on, so
                // RefreshData selects the new row after querying again.
                RefreshData(frmNew.m_strNewSysID);
            }
        }

        private void ModifyData()
        {
            WriteMsg("", false);
            DataRow drData = CurrentRow();
            if (drData == null)
            {
                // Without a current action the method returns and shows no message.
                return;
            }

            HTFrmMngAppAct41 frmModify = new HTFrmMngAppAct41();
            frmModify.m_WinStatus = WinStatus.HTModify;
            frmModify.m_dtApp = m_dtApp;
            frmModify.m_dtData = m_dtData;
            frmModify.m_drData = drData;
            if (frmModify.ShowDialog() == DialogResult.OK)
            {
                // drData's SysID is read before RefreshData replaces m_dtData, so the edited
                // action is selected again afterwards.
                RefreshData(Convert.ToString(drData["SysID"]));
            }
        }

        /// <summary>
        /// 删除：与 BLLMngAppAct.Delete 相同，标记删除并记日志
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            DataRow drData = CurrentRow();
            if (drData == null)
            {
                return;
            }

            string strName = Convert.ToString(drData["ActName"]);
            string strMsg = "将要删除应用操作  " + strName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The row is kept. RowStatus is set to the delete value, and ModifyBy, ModifyDay and
            // RowUDTime are stamped with the operator and the server's getdate(). The row then
            // disappears because QueryData reads only normal rows.
            SqlCommand cmd = new SqlCommand("Update Mng_AppAct Set RowStatus = @RowStatus ,ModifyBy = @ModifyBy ,ModifyDay = getdate() ,RowUDTime = getdate() "
                + " Where SysID = @SysID ");
            cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Delete));
            cmd.Parameters.AddWithValue("@ModifyBy", HTGlobalInfo.gsOprtNoName);
            cmd.Parameters.AddWithValue("@SysID", Convert.ToString(drData["SysID"]));
            strMsg = "";
            // On failure the error is shown and the method returns before logging or refreshing,
            // so the grids keep their rows.
            if (!HTDataInfo.ExecCmdByCmd(cmd, ref strMsg))
            {
                WriteMsg(strMsg, true);
                return;
            }
            PelraRiaData.WriteOprtLog("删除应用操作[" + strName + "]成功 ★系统应用-■应用操作", Convert.ToInt32(HTLogType.RepMgr));

            // No key is passed, so grid 2 looks for the deleted row's SysID; that row no longer
            // loads and the position stays where the rebind put it. The success message is written
            // afterwards because QueryData clears the message first.
            RefreshData();
            WriteMsg("删除成功！", false);
        }

        private void SortData()
        {
            WriteMsg("", false);
            DataRowView drvApp = CurrentApp();
            // Sorting works on one application's actions, so it needs both a selected application
            // and loaded actions; otherwise it returns without a message.
            if (drvApp == null || m_dtData == null)
            {
                return;
            }

            HTFrmMngAppAct42 frmSort = new HTFrmMngAppAct42();
            // The dialog receives the application's SysID as its filter value, together with the
            // whole actions table.
            frmSort.m_strFilter = Convert.ToString(drvApp["SysID"]);
            frmSort.m_dtData = m_dtData;
            if (frmSort.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// Runs the base refresh first, then queries again and restores both selections.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 重新查询并定位：应用保持当前行；操作为给定的 SysID，否则为当前行
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // Keys are captured before QueryData replaces the tables and rebinds the grids. For
            // example, with application A and action X selected, both are found again by SysID
            // afterwards.
            string strDgv1KeyValue = "";
            string strDgv2KeyValue = strDataGridValue;
            if (htDataGridView1.CurrentRow != null)
            {
                strDgv1KeyValue = Convert.ToString(htDataGridView1.CurrentRow.Cells["SysID"].Value);
            }
            // Grid 2's own current row is used only when the caller passed no key; NewData and
            // ModifyData pass the row they want selected.
            if (strDgv2KeyValue == "" && htDataGridView2.CurrentRow != null)
            {
                strDgv2KeyValue = Convert.ToString(htDataGridView2.CurrentRow.Cells["SysID"].Value);
            }

            QueryData();

            // If the remembered application is gone, grid 1 keeps the row that the rebind
            // selected, and the ChgApp call below filters for that application.
            PointToDataGrid(htDataGridView1, strDgv1KeyValue);
            // Grid 2 is filtered for the restored application before its row is looked up.
            ChgApp();
            PointToDataGrid(htDataGridView2, strDgv2KeyValue);
        }

        private void PointToDataGrid(DataGridView dgv, string strSysID)
        {
            // Linear search over the displayed rows. The row index is used as the binding
            // position, because the grid rows follow the bound view's order. A key that is not
            // found leaves the position unchanged.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // GUIDs may come back in another letter case than the dialog made them.
                if (string.Equals(Convert.ToString(dgv.Rows[i].Cells["SysID"].Value), strSysID, StringComparison.OrdinalIgnoreCase))
                {
                    BindingContext[dgv.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region 功能事件
        /// <summary>
        /// The Query button goes through RefreshData rather than QueryData, so the current
        /// selections are kept.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            SortData();
        }

        /// <summary>
        /// Every current-cell move in grid 1 calls ChgApp, which is how grid 2 follows the selected
        /// application.
        /// </summary>
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgApp();
        }

        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only for operators who may modify.
            if (htButtonNormalModify.Enabled)
            {
                ModifyData();
            }
        }
        #endregion
    }
}
