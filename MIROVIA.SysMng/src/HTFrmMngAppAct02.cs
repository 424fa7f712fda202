/*
 * Lists the rows of Mng_App whose RowStatus is normal, in ShowIndex order, and lets the operator
 * query, add, modify and soft-delete them. QueryData loads a fresh table into m_dtData, and
 * FillData rebuilds the grid columns from it. Add and modify hand m_dtData and a row to the
 * HTFrmMngAppAct21 dialog, then re-query and reselect that row by SysID. Delete sets RowStatus to
 * deleted, writes a log entry and re-queries. Each confirmed change calls NoticeTo with the
 * application update code. Operator rights disable buttons when the window opens, and a
 * double-click edits only while modify is enabled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 系统应用-系统应用：应用列表，添加/修改用 HTFrmMngAppAct21
    /// </summary>
    public partial class HTFrmMngAppAct02 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// All normal applications in display order: HTFrmMngAppAct21 gives a new application the
        /// row count as ShowIndex.
        /// </summary>
        private DataTable m_dtData = null;

        public HTFrmMngAppAct02()
        {
            InitializeComponent();

            InitWin();
            // Runs after InitializeComponent because it disables the designer-created buttons and
            // fills the grid.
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
            // The opening is logged before any right is checked, so it is recorded for every
            // operator.
            PelraRiaData.WriteOprtLog("进入窗口 ★系统应用-■系统应用", Convert.ToInt32(HTLogType.OpenWin));

            //权限控制
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct02_Query", false)) { htButtonNormalQuery.Enabled = false; }
            // Each right is named after this form. A missing right only disables its button, and
            // the double-click handler reads the modify button's Enabled state.
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct02_New", false)) { htButtonNormalNew.Enabled = false; }
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct02_Modify", false)) { htButtonNormalModify.Enabled = false; }
            if (!PelraRiaData.CheckOprtFun("HTFrmMngAppAct02_Delete", false)) { htButtonNormalDelete.Enabled = false; }

            // Loads the list once on open; the query right checked above affects only the query
            // button.
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message so that a failure below is the only text shown.
            WriteMsg("", false);

            string strMsg = "";
            // AppTypeName is computed in SQL by mapping each HTAppType value to its label, and any
            // other value gets an empty label. For example, a row whose AppType equals
            // HTAppType.Times shows 次卡.
            DataTable dtData = HTDataInfo.GetDataBySQL("Select SysID ,AppName ,AppType "
                + " ,Case AppType When " + Convert.ToInt32(HTAppType.Storage).ToString() + " Then N'储值卡' "
                + " When " + Convert.ToInt32(HTAppType.Times).ToString() + " Then N'次卡' "
                + " When " + Convert.ToInt32(HTAppType.Limit).ToString() + " Then N'期限卡' "
                + " When " + Convert.ToInt32(HTAppType.Point).ToString() + " Then N'积分卡' Else N'' End As AppTypeName "
                + " ,IsFix ,IsWriteCard ,CardSector ,CanTrans ,ValueTransType ,EndDayTransType ,ShowIndex "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark "
                + " From Mng_App "
                + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " Order By ShowIndex ", ref strMsg);
            // On failure the grid keeps the last good data.
            if (dtData == null)
            {
                WriteMsg(strMsg, true);
                return;
            }

            // Each successful query replaces m_dtData with a new table, so rows handed out earlier
            // belong to the previous table.
            m_dtData = dtData;
            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebuild, so the grid is not redrawn column
            // by column.
            htDataGridView1.BeginInit();
            htDataGridView1.AutoGenerateColumns = true;
            // Unbinding and clearing the columns first makes AutoGenerateColumns build one fresh
            // column per field of the new table instead of merging with the old columns.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            htDataGridView1.DataSource = m_dtData.DefaultView;
            // The generated columns are kept from here on, also when the grid binds again as the
            // window is shown, so the headers set below stay.
            htDataGridView1.AutoGenerateColumns = false;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // These columns are hidden rather than removed, because RefreshData and
            // PointToDataGrid read SysID through the grid's cells and need that column.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            htDataGridView1.Columns["AppType"].Visible = false;
            htDataGridView1.Columns["ValueTransType"].Visible = false;
            htDataGridView1.Columns["EndDayTransType"].Visible = false;

            // Each name must match a field of the query in QueryData. An unknown name makes
            // SetColumn fail on a null column.
            SetColumn("AppName", "应用名称", 150, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn("AppTypeName", "应用类型", 100, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn("IsFix", "固定", 60, DataGridViewContentAlignment.MiddleCenter, "");
            SetColumn("IsWriteCard", "写IC卡", 70, DataGridViewContentAlignment.MiddleCenter, "");
            SetColumn("CardSector", "扇区", 60, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn("CanTrans", "可转账", 70, DataGridViewContentAlignment.MiddleCenter, "");
            SetColumn("CreateBy", "创建人", 140, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn("CreateDay", "创建时间", 150, DataGridViewContentAlignment.MiddleCenter, "yyyy-MM-dd HH:mm:ss");
            SetColumn("ModifyBy", "修改人", 140, DataGridViewContentAlignment.MiddleLeft, "");
            SetColumn("ModifyDay", "修改时间", 150, DataGridViewContentAlignment.MiddleCenter, "yyyy-MM-dd HH:mm:ss");
            SetColumn("Remark", "备注", 300, DataGridViewContentAlignment.MiddleLeft, "");

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Makes one generated column read-only and sets its header, width, alignment and wrapping.
        /// An empty strFormat keeps the default display, while CreateDay and ModifyDay get
        /// yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private void SetColumn(string strName, string strHeader, int nWidth, DataGridViewContentAlignment align, string strFormat)
        {
            DataGridViewColumn column = htDataGridView1.Columns[strName];
            column.HeaderText = strHeader;
            column.Width = nWidth;
            column.ReadOnly = true;
            if (strFormat != "")
            {
                column.DefaultCellStyle.Format = strFormat;
            }
            // The header and the cells share a single alignment.
            column.HeaderCell.Style.Alignment = align;
            column.DefaultCellStyle.Alignment = align;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }
        #endregion

        #region 操作窗口
        /// <summary>
        /// 当前行，没有数据时为 null
        /// </summary>
        private DataRow CurrentRow()
        {
            // The DataSource is null before the first successful query or while FillData is
            // rebinding.
            if (htDataGridView1.DataSource == null)
            {
                return null;
            }
            // The position is read from the form's BindingContext on the same DefaultView the grid
            // uses, so it follows the grid's selection. The view row maps back to the DataRow held
            // in m_dtData.
            BindingManagerBase bmb = BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return null;
            }
            return ((DataRowView)bmb.Current).Row;
        }

        private void NewData()
        {
            WriteMsg("", false);
            // Without a loaded table there is no schema to create the new row from, so adding
            // waits until a query has succeeded.
            if (m_dtData == null)
            {
                return;
            }

            // The dialog fills the new row and adds it to m_dtData after the insert.
            HTFrmMngAppAct21 frmNew = new HTFrmMngAppAct21();
            frmNew.m_WinStatus = WinStatus.Add;
            frmNew.m_dtData = m_dtData;
            // NewRow gives a detached row with the table's columns, and this method does not add
            // it to the table.
            frmNew.m_drData = m_dtData.NewRow();
            if (frmNew.ShowDialog() == DialogResult.OK)
            {
                // Re-queries and selects the new row by the SysID the dialog reports back.
                RefreshData(frmNew.m_strNewSysID);
                NoticeTo((int)HTUpdateCode.HTFrmMngAppAct_UpdateApp);
            }
        }

        private void ModifyData()
        {
            WriteMsg("", false);
            DataRow drData = CurrentRow();
            if (drData == null)
            {
                return;
            }

            HTFrmMngAppAct21 frmModify = new HTFrmMngAppAct21();
            frmModify.m_WinStatus = WinStatus.Update;
            frmModify.m_dtData = m_dtData;
            // The dialog gets a reference to the live row, not a copy.
            frmModify.m_drData = drData;
            if (frmModify.ShowDialog() == DialogResult.OK)
            {
                // SysID is read after the dialog closes, and the re-query then reselects the same
                // application.
                RefreshData(Convert.ToString(drData["SysID"]));
                NoticeTo((int)HTUpdateCode.HTFrmMngAppAct_UpdateApp);
            }
        }

        /// <summary>
        /// 删除：与 BLLMngApp.Delete 相同，标记删除并记日志
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("", false);
            DataRow drData = CurrentRow();
            if (drData == null)
            {
                return;
            }

            // The name is taken before the update so the confirmation, the log entry and the
            // message all show it.
            string strName = Convert.ToString(drData["AppName"]);
            string strMsg = "将要删除系统应用  " + strName + " ，请确认！";
            if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // This is a soft delete: the row stays in Mng_App with RowStatus set to deleted, and
            // the Where clause in QueryData then leaves it out. ModifyDay and RowUDTime take the
            // database server's clock.
            SqlCommand cmd = new SqlCommand("Update Mng_App Set RowStatus = @RowStatus ,ModifyBy = @ModifyBy ,ModifyDay = getdate() ,RowUDTime = getdate() "
                + " Where SysID = @SysID ");
            cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Delete));
            cmd.Parameters.AddWithValue("@ModifyBy", HTGlobalInfo.gsOprtNoName);
            cmd.Parameters.AddWithValue("@SysID", Convert.ToString(drData["SysID"]));
            strMsg = "";
            // If the update fails, the error is shown, and the list, the log and other windows are
            // left as they were.
            if (!HTDataInfo.ExecCmdByCmd(cmd, ref strMsg))
            {
                WriteMsg(strMsg, true);
                return;
            }
            PelraRiaData.WriteOprtLog("删除系统应用[" + strName + "]成功 ★系统应用-■系统应用", Convert.ToInt32(HTLogType.SysOpen));

            // Re-queries without restoring a selection, since the deleted row is no longer in the
            // result.
            QueryData();
            // Written after QueryData, because QueryData clears the message first.
            WriteMsg("删除成功！", false);
            NoticeTo((int)HTUpdateCode.HTFrmMngAppAct_UpdateApp);
        }

        /// <summary>
        /// Re-queries while keeping the current row selected, since RefreshData is called without a
        /// SysID.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 重新查询并定位：给定的 SysID 优先，否则为当前行
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // When a SysID is passed, for example after a modify, that row is reselected. The
            // empty default, used by the query button and RefreshWin, keeps whichever row was
            // current.
            string strSysID = strDataGridValue;
            // An empty grid has no CurrentRow. The SysID must be read before QueryData rebuilds
            // the grid's columns and rows.
            if (strSysID == "" && htDataGridView1.CurrentRow != null)
            {
                strSysID = Convert.ToString(htDataGridView1.CurrentRow.Cells["SysID"].Value);
            }

            QueryData();

            // If the SysID is not in the new result, for example because the row was deleted
            // elsewhere, the position is left where the rebind put it.
            PointToDataGrid(strSysID);
        }

        private void PointToDataGrid(string strSysID)
        {
            // The grid row index is used as the binding position. This holds because the grid
            // shows the bound view row for row, with no new-row placeholder since
            // AllowUserToAddRows is off.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                // GUIDs may come back in another letter case than the dialog made them.
                if (string.Equals(Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value), strSysID, StringComparison.OrdinalIgnoreCase))
                {
                    // Setting Position moves the grid's current row, and the first match wins.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region 功能事件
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

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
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
