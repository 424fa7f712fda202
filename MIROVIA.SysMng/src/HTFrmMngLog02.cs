/*
 * Lets a user choose, for each listed operator, whose operation logs that operator may view: only
 * their own, everyone's, or a chosen list. QueryData loads operators and grants in one call into
 * two tables, binds them to the upper and lower grids, and ChgOprt then filters the lower grid to
 * the grants of the operator selected above. The three type buttons go through SetLogOprtType,
 * which edits the local row, updates the database, and rolls the row back if the update fails. The
 * grant button and a double-click open a dialog that shares both tables and, on OK, cause a full
 * reload that reselects the same operator by SysID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// Top grid lists every normal-status operator except super and owner accounts, with the kind
    /// of log access each one has. The bottom grid shows the operators whose logs the selected one
    /// may view, and only when that operator's type is Sel.
    /// </summary>
    public class HTFrmMngLog02 : HTBaseWin03
    {
        #region 变量

        /// <summary>
        /// One row per listed operator. LogOprtType is never DBNull here because the query maps
        /// NULL to Owner.
        /// </summary>
        private System.Data.DataTable m_dtOprt;
        /// <summary>
        /// Grant rows for every viewer at once. Oprt is the viewer and LogOprt the operator being
        /// viewed. ChgOprt narrows the rows through the default view's RowFilter instead of
        /// querying again.
        /// </summary>
        private System.Data.DataTable m_dtData;
       
        #endregion

        #region 构造函数

        public HTFrmMngLog02()
        {
            // Controls must exist before OpenWin disables buttons and binds grids, so
            // InitializeComponent runs first.
            InitializeComponent();

            InitWin();
            OpenWin();
        }
        #endregion

        #region 初始化

        private void InitWin()
        {

        }

        private void OpenWin()
        {
            // The entry is written before the permission check, so each opening of the window is
            // logged whether or not the user may save.
            PelraRiaData.WriteOprtLog("进入窗口 ★操作日志-■查询授权", System.Convert.ToInt32(MIROVIA.Model.HTLogType.Read));

            // Without the save right, all four buttons are disabled. The double-click handler
            // checks htButtonNormalSet.Enabled, so the selection dialog stays closed for these
            // users as well.
            if (!MIROVIA.Global.PelraRiaData.CheckOprtFun("HTFrmMngLog02_Save", false))
            {
                this.htButtonNormalSet.Enabled = false;
                this.htButtonNormalOwner.Enabled = false;
                this.htButtonNormalAll.Enabled = false;
                this.htButtonNormalSelOprt.Enabled = false;
            }

            // QueryData must run first, because ChgOprt reads the current row of the grid it binds
            // and filters the table it loads.
            QueryData();

            ChgOprt();
        }
        #endregion

        #region 查询


        private void QueryData()
        {
            // Resets the message area before loading; a failure below replaces it with the error
            // text.
            WriteMsg("", false);

            string strSQL = "";
            string strErr = "";
            // Each SQL string is paired by position with a table name, and the returned DataSet
            // names its tables after that list.
            System.Collections.Generic.List<string> lstSQL = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> lstTableName = new System.Collections.Generic.List<string>();

            // An operator whose LogOprtType was never set appears as Owner. That value is also
            // what SetLogOprtType compares against, so choosing Owner for such a row writes
            // nothing.
            strSQL = "Select SysID "
                                    + "                                ,OprtName + '[' + OprtNo + ']' As OprtNoName "
                                    + "                                ,ShowIndex "
                                    + "                                ,IsNull(LogOprtType , " + System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.Owner).ToString() + " ) As LogOprtType "
                                    + "                                ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                                    + " From Mng_Oprt "
                                    + " Where RowStatus = " + System.Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString()
                                    + " And IsSuper = 'N' "
                                    + " And IsOwner = 'N' "
                                    + " Order By ShowIndex ";
            lstSQL.Add(strSQL);
            lstTableName.Add("Mng_Oprt");

            // The join keeps a grant only while both the grant and the viewed operator have normal
            // status. Rows are ordered by the viewed operator's ShowIndex, not the viewer's.
            strSQL = "Select Mng_LogOprt.SysID "
                                    + "  ,Mng_LogOprt.Oprt "
                                    + "  ,Mng_LogOprt.LogOprt "
                                    + "  ,Mng_Oprt.OprtName + '[' + Mng_Oprt.OprtNo + ']' As OprtNoName "
                                    + "  ,Mng_LogOprt.RowStatus "
                                    + "  ,Mng_Oprt.ShowIndex "
                                    + "  ,Mng_LogOprt.CreateBy ,Mng_LogOprt.CreateDay "
                                    + "  ,Mng_LogOprt.ModifyBy ,Mng_LogOprt.ModifyDay "
                                    + " From Mng_LogOprt ,Mng_Oprt "
                                    + " Where Mng_LogOprt.LogOprt = Mng_Oprt.SysID "
                                    + " And Mng_LogOprt.RowStatus = " + System.Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString()
                                    + " And Mng_Oprt.RowStatus = " + System.Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString()
                                    + " Order By Mng_Oprt.ShowIndex ";
            lstSQL.Add(strSQL);
            lstTableName.Add("Mng_LogOprt");

            // Both queries go through one call, and strErr receives the error text by reference. A
            // result with only one of the two tables counts as a failure in the check below.
            System.Data.DataSet dsTMP = HTDataInfo.GetDataByList(lstSQL, lstTableName, ref strErr);
            // On failure the fields and grids keep whatever the previous load left, and the error
            // is shown.
            if (dsTMP == null || dsTMP.Tables.Count != lstTableName.Count)
            {
                WriteMsg(strErr, true);
                return;
            }

            // Tables are fetched by the names added to lstTableName, so the two lists must stay
            // paired in the same order.
            m_dtOprt = dsTMP.Tables["Mng_Oprt"];
            // Both fields are replaced together, so a DataView or dialog still holding the
            // previous tables no longer sees fresh data.
            m_dtData = dsTMP.Tables["Mng_LogOprt"];

            // A newly loaded table's default view has no RowFilter, so the lower grid lists all
            // grants of all viewers until ChgOprt runs. QueryData does not call ChgOprt; OpenWin
            // and PointToDataGrid do.
            FillData1();
            FillData2();
        }

        private void FillData1()
        {
            // Columns are cleared and regenerated from the data source on every load, so all
            // settings below are reapplied each time. Each name passed to Columns[...] must match
            // a SELECT alias, or the indexer returns null and the next line throws.
            this.htDataGridView1.BeginInit();

            // Detaching the old source first means the columns generated on rebinding come only
            // from the new table.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();

            // Binding must stay a DataView, because the CellFormatting handler casts DataSource to
            // DataView.
            this.htDataGridView1.DataSource = m_dtOprt.DefaultView;

            // Rows cannot be added or deleted in the grid itself; every change goes through the
            // buttons or the grant dialog.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // A single full-row selection gives one current row, which ChgOprt, SetLogOprtType and
            // SelOprt all read through the binding's Current.
            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            // With EnableResizing set just above, this fixed height overrides the AutoSize header
            // mode the designer gives this grid.
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // Hidden but not removed: RefreshData and PointToDataGrid read SysID through the grid
            // cells, so dropping the column would break reselection.
            this.htDataGridView1.Columns["SysID"].Visible = false;

            // ShowIndex is used only for the SQL Order By and is never shown.
            this.htDataGridView1.Columns["ShowIndex"].Visible = false;

            System.Windows.Forms.DataGridViewColumn paraOprtNoName = this.htDataGridView1.Columns["OprtNoName"];
            paraOprtNoName.HeaderText = "操作员";
            paraOprtNoName.Width = 200;
            paraOprtNoName.ReadOnly = true;
            paraOprtNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraOprtNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraOprtNoName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The cells hold the integer type, and htDataGridView1_CellFormatting swaps in a label
            // when they are painted.
            System.Windows.Forms.DataGridViewColumn paraLogOprtType = this.htDataGridView1.Columns["LogOprtType"];
            paraLogOprtType.HeaderText = "日志查看类型";
            paraLogOprtType.Width = 250;
            paraLogOprtType.ReadOnly = true;
            paraLogOprtType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraLogOprtType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraLogOprtType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraCreateBy = this.htDataGridView1.Columns["CreateBy"];
            paraCreateBy.HeaderText = "创建人";
            paraCreateBy.Width = 140;
            paraCreateBy.ReadOnly = true;
            paraCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraCreateDay = this.htDataGridView1.Columns["CreateDay"];
            paraCreateDay.HeaderText = "创建时间";
            paraCreateDay.Width = 150;
            paraCreateDay.ReadOnly = true;
            // This format applies when the cell value is a DateTime; a value of another type is
            // shown unformatted.
            paraCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            paraCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraModifyBy = this.htDataGridView1.Columns["ModifyBy"];
            paraModifyBy.HeaderText = "修改人";
            paraModifyBy.Width = 140;
            paraModifyBy.ReadOnly = true;
            paraModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraModifyDay = this.htDataGridView1.Columns["ModifyDay"];
            paraModifyDay.HeaderText = "修改时间";
            paraModifyDay.Width = 150;
            paraModifyDay.ReadOnly = true;
            paraModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            paraModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.EndInit();
        }
        private void FillData2()
        {
            // Set up the same way as the upper grid, with BeginInit and EndInit bracketing the
            // column changes.
            this.htDataGridView2.BeginInit();

            this.htDataGridView2.DataSource = null;
            this.htDataGridView2.Columns.Clear();

            // ChgOprt sets RowFilter on this same view, so the grid follows the filter without
            // being rebound.
            this.htDataGridView2.DataSource = m_dtData.DefaultView;

            this.htDataGridView2.AllowUserToAddRows = false;
            this.htDataGridView2.AllowUserToDeleteRows = false;
            this.htDataGridView2.AllowUserToOrderColumns = true;
            this.htDataGridView2.AllowUserToResizeColumns = true;
            this.htDataGridView2.AllowUserToResizeRows = false;
            this.htDataGridView2.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView2.MultiSelect = false;
            this.htDataGridView2.ColumnHeadersHeight = 28;

            // Hiding these columns does not affect the filter, because RowFilter works on the
            // DataView and not on the grid.
            this.htDataGridView2.Columns["SysID"].Visible = false;

            this.htDataGridView2.Columns["LogOprt"].Visible = false;

            // Oprt and RowStatus are the two columns ChgOprt filters on.
            this.htDataGridView2.Columns["Oprt"].Visible = false;

            this.htDataGridView2.Columns["RowStatus"].Visible = false;

            this.htDataGridView2.Columns["ShowIndex"].Visible = false;

            // Here OprtNoName is the name of the operator whose logs may be viewed, taken from the
            // join, not the name of the viewer selected above.
            System.Windows.Forms.DataGridViewColumn paraOprtNoName = this.htDataGridView2.Columns["OprtNoName"];
            paraOprtNoName.HeaderText = "操作员";
            paraOprtNoName.Width = 150;
            paraOprtNoName.ReadOnly = true;
            paraOprtNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraOprtNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraOprtNoName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraCreateBy = this.htDataGridView2.Columns["CreateBy"];
            paraCreateBy.HeaderText = "创建人";
            paraCreateBy.Width = 140;
            paraCreateBy.ReadOnly = true;
            paraCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraCreateBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraCreateDay = this.htDataGridView2.Columns["CreateDay"];
            paraCreateDay.HeaderText = "创建时间";
            paraCreateDay.Width = 150;
            paraCreateDay.ReadOnly = true;
            paraCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            paraCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraCreateDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraModifyBy = this.htDataGridView2.Columns["ModifyBy"];
            paraModifyBy.HeaderText = "修改人";
            paraModifyBy.Width = 140;
            paraModifyBy.ReadOnly = true;
            paraModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            paraModifyBy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            System.Windows.Forms.DataGridViewColumn paraModifyDay = this.htDataGridView2.Columns["ModifyDay"];
            paraModifyDay.HeaderText = "修改时间";
            paraModifyDay.Width = 150;
            paraModifyDay.ReadOnly = true;
            paraModifyDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            paraModifyDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraModifyDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            paraModifyDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView2.EndInit();
        }

        private void ChgOprt()
        {
            // Clears any earlier message, including one left by SetLogOprtType or SelOprt, which
            // both call this path or run beside it.
            WriteMsg("", false);

            // With no operator rows there is no current row to read, and the bottom grid's filter
            // is left unchanged.
            if (this.htDataGridView1.DataSource == null || this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
            {
                return;
            }

            // The cast holds because FillData1 always binds a DataView, whose items are
            // DataRowView.
            System.Data.DataRowView paraForRow = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;
            string strSysID = System.Convert.ToString(paraForRow["SysID"]);
            // When called from SetLogOprtType, this value is the type just written to the row, so
            // the lower grid follows the new setting at once.
            int nLogOprtType = System.Convert.ToInt32(paraForRow["LogOprtType"]);

            // Owner and All do not use an explicit list, so the bottom grid is emptied.
            if(nLogOprtType == System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.Owner)
                || nLogOprtType == System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.All))
            {
                // "1 = 0" is false for every row, so the view shows nothing.
                m_dtData.DefaultView.RowFilter = "1 = 0";
                return;
            }

            // For example, SysID A1 gives "Oprt = 'A1' And RowStatus = n", where n is the integer
            // value of HTRowStatus.Normal.
            m_dtData.DefaultView.RowFilter = "Oprt = '" + strSysID + "'"
                                                    + " And RowStatus = " + System.Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString();
        }


        /// <summary>
        /// Writes the new type for the current operator to the database and to the local row. When
        /// the type is unchanged, nothing is written and no audit entry is made.
        /// </summary>
        private void SetLogOprtType(int nLogOprtType)
        {
            WriteMsg("", false);
            // The same guard as in ChgOprt: with no operator listed, the call does nothing,
            // touches no row and writes no log.
            if (this.htDataGridView1.DataSource == null || this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
            {
                return;
            }
            System.Data.DataRowView paraForRow = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;
            string strSysID = System.Convert.ToString(paraForRow["SysID"]);
            // Example: for a row already at All, pressing the All button returns here with no
            // database call, no filter change and no log entry.
            if(System.Convert.ToInt32(paraForRow["LogOprtType"]) == nLogOprtType)
            {
                return;
            }

            // Receives the error text from ExecCmdBySQL when the update fails.
            string strErr = "";
            // Single quotes are doubled so the values stay inside their SQL string literals.
            // ModifyDay is set from the server clock here, but the local row below uses the client
            // clock until the next reload.
            string strSQL = "Update Mng_Oprt Set "
                                        + "  LogOprtType = " + nLogOprtType.ToString()
                                        + " ,ModifyBy = '" + (MIROVIA.Global.HTGlobalInfo.gsOprtNoName ?? "").Replace("'", "''") + "' "
                                        + " ,ModifyDay = getdate() "
                                        + " ,RowUDTime = getdate() "
                                        + " Where SysID = '" + strSysID.Replace("'", "''") + "' ";

            // The row is edited before the database call so RejectChanges can undo it.
            // RejectChanges reverts every pending edit in m_dtOprt, restoring the values held at
            // the last AcceptChanges.
            paraForRow["LogOprtType"] = nLogOprtType;
            // A null gsOprtNoName is written to the row as is, while the SQL above uses an empty
            // string in its place.
            paraForRow["ModifyBy"] = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            paraForRow["ModifyDay"] = DateTime.Now;

            // The update is built and sent only after the local row has been changed, so the
            // rollback below has edits to undo.
            if (!HTDataInfo.ExecCmdBySQL(strSQL, ref strErr, true))
            {
                WriteMsg(strErr, true);
                // Restoring the old type keeps the label and the lower grid in step with the
                // database, and ChgOprt is skipped because the filter still matches that old type.
                m_dtOprt.RejectChanges();
                return;
            }

            // The new values become the baseline that a later RejectChanges returns to.
            m_dtOprt.AcceptChanges();
            
            // The new type decides whether the bottom grid shows a grant list, so the filter is
            // rebuilt.
            ChgOprt();

            // Reached only after the update succeeded.
            MIROVIA.Global.PelraRiaData.WriteOprtLog("设置授权类型成功 ★操作日志-■查询授权", System.Convert.ToInt32(MIROVIA.Model.HTLogType.Read));
        }

        private void SetOwnerOprt()
        {
            // Each of the three wrappers converts one enum member to int, the same conversion
            // SetLogOprtType and the query use for their comparisons.
            SetLogOprtType(System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.Owner));
        }

        private void SetAllOprt()
        {
            SetLogOprtType(System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.All));
        }

        private void SetSelOprt()
        {
            SetLogOprtType(System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.Sel));
        }

        /// <summary>
        /// Opens the grant dialog for the current operator. The dialog receives the same two
        /// DataTable instances, not copies.
        /// </summary>
        private void SelOprt()
        {
            WriteMsg("", false);

            // With no operator listed, no dialog is opened and nothing is logged.
            if (this.htDataGridView1.DataSource == null || this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
            {
                return;
            }
            System.Data.DataRowView paraForRow = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;
            string strOprtSysID = System.Convert.ToString(paraForRow["SysID"]);
            // Captured before the dialog opens, so the log entry after a reload still uses this
            // name even if the reload changes the row.
            string strOprtName = System.Convert.ToString(paraForRow["OprtNoName"]);

            // Grants apply only to Sel operators. Other types must be switched to Sel first.
            if (System.Convert.ToInt32(paraForRow["LogOprtType"]) != System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.Sel))
            {
                // The message is shown as an error and the dialog stays closed; the user must
                // press the Sel type button first.
                WriteMsg("该操作员需设置为授权操作员类型！", true);
                return;
            }

            // The dialog's fields must all be set before ShowDialog, since it reads them only
            // while it is shown.
            HTFrmMngLog21 dlg = new HTFrmMngLog21();
            dlg.m_strOprtSysID = strOprtSysID;
            dlg.m_strOprtName = strOprtName;
            dlg.m_dtOprt = m_dtOprt;
            // Because both tables are shared, any edits the dialog makes to them are visible to
            // this form at once; on a result other than OK no reload follows, and such edits stay
            // in place.
            dlg.m_dtData = m_dtData;

            // Only OK triggers the reload and the log entry.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Reloads both tables from the database and reselects the same operator, replacing
                // the tables the dialog was given.
                this.RefreshWin();
                // Logged after the reload, so it is written even if that reload reported an error.
                MIROVIA.Global.PelraRiaData.WriteOprtLog("操作员[" + strOprtName + "]授权成功 ★操作日志-■查询授权", System.Convert.ToInt32(MIROVIA.Model.HTLogType.Read));
            }
        }
        #endregion

        #region 数据操作

        /// <summary>
        /// 刷新当前窗体
        /// </summary>
        public override void RefreshWin()
        {
            // Base refresh runs before this form's data reload.
            base.RefreshWin();

            // Called with no argument, so the current row's SysID decides which operator is
            // reselected.
            this.RefreshData();
        }

        /// <summary>
        /// An explicit SysID takes precedence over the current row. If that operator is no longer
        /// listed after the reload, no row is reselected and ChgOprt is not called for it.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                // Read before QueryData rebinds, because rebinding resets the grid's current row.
                strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // If the query fails, the old tables stay bound and the search below still finds and
            // reselects the same row.
            QueryData();

            // An empty SysID matches a row only if that row's SysID converts to an empty string,
            // so in practice no row is reselected.
            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// A row index can serve as the binding position because the grid rows and the currency
        /// manager follow the same DataView order.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            // A linear scan over the visible rows; the first row whose SysID string matches is
            // taken.
            for (int nCount = 0; nCount < this.htDataGridView1.Rows.Count; nCount++)
            {
                if (System.Convert.ToString(this.htDataGridView1.Rows[nCount].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = nCount;
                    // Runs after the position moves, so the filter uses the reselected operator
                    // instead of whatever row the new binding started on.
                    ChgOprt();

                    break;
                }
            }
        }
        #endregion

        #region 事件

        private void htButtonNormalOwnerOprt_Click(object sender, EventArgs e)
        {
            SetOwnerOprt();
        }

        private void htButtonNormalAllOprt_Click(object sender, EventArgs e)
        {
            SetAllOprt();
        }

        private void htButtonNormalSelOprt_Click(object sender, EventArgs e)
        {
            SetSelOprt();
        }

        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            // The button and the grid double-click both reach SelOprt, which does its own row and
            // type checks.
            SelOprt();
        }

        /// <summary>
        /// Replaces the numeric type with a label at display time only, so the bound value stays an
        /// integer. Values outside the three known types display as the raw number. Any exception
        /// leaves the cell unformatted rather than breaking painting.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // strCol is upper-cased. The DataRowView lookup still finds LogOprtType because
                // DataTable column names match case-insensitively.
                string strCol = this.htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                // Only the type column is relabelled; every other column keeps its normal
                // formatting.
                if (strCol == "LogOprtType".ToUpper())
                {
                    System.Data.DataRowView drv = ((System.Data.DataView)this.htDataGridView1.DataSource)[e.RowIndex];
                    // Example: a value equal to Sel's integer shows the Sel label; a value
                    // matching none of the three keeps its number, since e.Value is left as it
                    // was.
                    if (System.Convert.ToInt32(drv[strCol]) == System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.Owner))
                    {
                        e.Value = "♀只看自已";
                    }
                    else if (System.Convert.ToInt32(drv[strCol]) == System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.All))
                    {
                        e.Value = "■查看所有";
                    }
                    else if (System.Convert.ToInt32(drv[strCol]) == System.Convert.ToInt32(MIROVIA.Model.HTLogOprtType.Sel))
                    {
                        e.Value = "★授权操作员";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Enabled mirrors the save right checked in OpenWin.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The double-click acts on the current row that SelOprt reads, not necessarily the
            // cell under the pointer.
            if (this.htButtonNormalSet.Enabled)
            {
                SelOprt();
            }
        }

        /// <summary>
        /// Only mouse clicks refresh the bottom grid here. Moving the selection with the keyboard
        /// does not raise CellClick.
        /// </summary>
        private void htDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header also raise CellClick; ChgOprt ignores the event data and reads
            // the current row each time.
            ChgOprt();
        }
        #endregion

        #region 窗体设计

        /// <summary>
        /// Owns the image list created in InitializeComponent, which Dispose releases through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private System.Windows.Forms.ImageList imageListTree;
        private MIROVIA.Controls.HTPanel htPanel3;
        /// <summary>
        /// Its Enabled state also decides whether a double-click on the upper grid opens the grant
        /// dialog.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSet;
        private MIROVIA.Controls.HTPanel htPanel2;
        /// <summary>
        /// Upper grid, bound by FillData1 to m_dtOprt's default view and wired to the click,
        /// double-click and formatting handlers.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        /// <summary>
        /// Lower grid, bound by FillData2 to m_dtData's default view, which ChgOprt filters.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView2;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalOwner;
        private MIROVIA.Controls.HTPanel htPanel7;
        private MIROVIA.Controls.HTPanel htPanel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalAll;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSelOprt;

        /// <summary>
        /// Releases the component container, and with it the image list; child controls are left to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a horizontal split: the upper grid fills the fixed first panel, and the second
        /// panel holds a caption label docked at the top with the grant grid filling the rest. The
        /// four buttons sit in right-docked panels of the inherited top panel, with empty panels as
        /// spacers between them. The grid and button event handlers are also attached here, so they
        /// take effect only after this method has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmMngLog02));
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSet = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSelOprt = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htPanel6 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalAll = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel7 = new MIROVIA.Controls.HTPanel();
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalOwner = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.htPanel3.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel6.SuspendLayout();
            this.htPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Controls.Add(this.htPanel7);
            this.htPanelTop.Controls.Add(this.htPanel6);
            this.htPanelTop.Controls.Add(this.htPanel1);
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(900, 485);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "FunRoot.ico");
            this.imageListTree.Images.SetKeyName(1, "FunFrm.ico");
            this.imageListTree.Images.SetKeyName(2, "FunWin.ico");
            this.imageListTree.Images.SetKeyName(3, "FunFun.ico");
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView2);
            this.htSplitContainer1.Panel2.Controls.Add(this.htLabel1);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 485);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 3;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(900, 259);
            this.htDataGridView1.TabIndex = 3;
            this.htDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.htDataGridView1_CellClick);
            this.htDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.htDataGridView1_CellFormatting);
            this.htDataGridView1.DoubleClick += new System.EventHandler(this.htDataGridView1_DoubleClick);
            // 
            // htDataGridView2
            // 
            this.htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView2.Location = new System.Drawing.Point(0, 37);
            this.htDataGridView2.Name = "htDataGridView2";
            this.htDataGridView2.RowTemplate.Height = 23;
            this.htDataGridView2.Size = new System.Drawing.Size(900, 185);
            this.htDataGridView2.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(900, 37);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "有权查看下列操作员的日志";
            this.htLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htPanel3
            // 
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSet);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(770, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 17;
            // 
            // htButtonNormalSet
            // 
            this.htButtonNormalSet.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSet.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSet.HTImage = null;
            this.htButtonNormalSet.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSet.HTShowFrame = true;
            this.htButtonNormalSet.HTShowImage = true;
            this.htButtonNormalSet.HTShowSelect = false;
            this.htButtonNormalSet.HTShowText = true;
            this.htButtonNormalSet.HTSysID = "";
            this.htButtonNormalSet.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSet.HTTextDiffImage = 5;
            this.htButtonNormalSet.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSet.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSet.Name = "htButtonNormalSet";
            this.htButtonNormalSet.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSet.TabIndex = 3;
            this.htButtonNormalSet.Text = "授  权";
            this.htButtonNormalSet.Click += new System.EventHandler(this.htButtonNormalSet_Click);
            // 
            // htPanel2
            // 
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 16;
            // 
            // htPanel4
            // 
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(730, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(40, 37);
            this.htPanel4.TabIndex = 18;
            // 
            // htPanel5
            // 
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalSelOprt);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(640, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 19;
            // 
            // htButtonNormalSelOprt
            // 
            this.htButtonNormalSelOprt.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSelOprt.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSelOprt.HTImage = null;
            this.htButtonNormalSelOprt.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSelOprt.HTShowFrame = true;
            this.htButtonNormalSelOprt.HTShowImage = true;
            this.htButtonNormalSelOprt.HTShowSelect = false;
            this.htButtonNormalSelOprt.HTShowText = true;
            this.htButtonNormalSelOprt.HTSysID = "";
            this.htButtonNormalSelOprt.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSelOprt.HTTextDiffImage = 5;
            this.htButtonNormalSelOprt.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSelOprt.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSelOprt.Name = "htButtonNormalSelOprt";
            this.htButtonNormalSelOprt.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSelOprt.TabIndex = 2;
            this.htButtonNormalSelOprt.Text = "授权操作员";
            this.htButtonNormalSelOprt.Click += new System.EventHandler(this.htButtonNormalSelOprt_Click);
            // 
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(620, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(20, 37);
            this.htPanel1.TabIndex = 20;
            // 
            // htPanel6
            // 
            this.htPanel6.BackColor = System.Drawing.Color.Transparent;
            this.htPanel6.Controls.Add(this.htButtonNormalAll);
            this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel6.HTBGAlpha = ((byte)(0));
            this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel6.HTFrameWidth = 3;
            this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel6.HTShowFrame = false;
            this.htPanel6.Location = new System.Drawing.Point(530, 0);
            this.htPanel6.Name = "htPanel6";
            this.htPanel6.Size = new System.Drawing.Size(90, 37);
            this.htPanel6.TabIndex = 21;
            // 
            // htButtonNormalAll
            // 
            this.htButtonNormalAll.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalAll.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalAll.HTImage = null;
            this.htButtonNormalAll.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalAll.HTShowFrame = true;
            this.htButtonNormalAll.HTShowImage = true;
            this.htButtonNormalAll.HTShowSelect = false;
            this.htButtonNormalAll.HTShowText = true;
            this.htButtonNormalAll.HTSysID = "";
            this.htButtonNormalAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalAll.HTTextDiffImage = 5;
            this.htButtonNormalAll.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalAll.Name = "htButtonNormalAll";
            this.htButtonNormalAll.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalAll.TabIndex = 2;
            this.htButtonNormalAll.Text = "查看所有人";
            this.htButtonNormalAll.Click += new System.EventHandler(this.htButtonNormalAllOprt_Click);
            // 
            // htPanel7
            // 
            this.htPanel7.BackColor = System.Drawing.Color.Transparent;
            this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel7.HTBGAlpha = ((byte)(0));
            this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel7.HTFrameWidth = 3;
            this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel7.HTShowFrame = false;
            this.htPanel7.Location = new System.Drawing.Point(510, 0);
            this.htPanel7.Name = "htPanel7";
            this.htPanel7.Size = new System.Drawing.Size(20, 37);
            this.htPanel7.TabIndex = 22;
            // 
            // htPanel8
            // 
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalOwner);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(420, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(90, 37);
            this.htPanel8.TabIndex = 23;
            // 
            // htButtonNormalOwner
            // 
            this.htButtonNormalOwner.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalOwner.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalOwner.HTImage = null;
            this.htButtonNormalOwner.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalOwner.HTShowFrame = true;
            this.htButtonNormalOwner.HTShowImage = true;
            this.htButtonNormalOwner.HTShowSelect = false;
            this.htButtonNormalOwner.HTShowText = true;
            this.htButtonNormalOwner.HTSysID = "";
            this.htButtonNormalOwner.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalOwner.HTTextDiffImage = 5;
            this.htButtonNormalOwner.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalOwner.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalOwner.Name = "htButtonNormalOwner";
            this.htButtonNormalOwner.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalOwner.TabIndex = 2;
            this.htButtonNormalOwner.Text = "只看自已";
            this.htButtonNormalOwner.Click += new System.EventHandler(this.htButtonNormalOwnerOprt_Click);
            // 
            // HTFrmMngLog02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngLog01";
            this.Size = new System.Drawing.Size(900, 523);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.htPanel3.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel6.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        
    }
}
