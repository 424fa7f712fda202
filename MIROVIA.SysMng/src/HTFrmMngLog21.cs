/*
 * Lets the user choose which operators are authorized for the operator identified by
 * m_strOprtSysID, using two grids: the left lists operators not yet authorized and the right lists
 * active authorization rows. On Load, InitWin splits the caller-supplied m_dtOprt and m_dtData
 * into the working tables m_dtOprtCurr and m_dtLogOprtCurr and binds them to the grids.
 * Double-clicking a grid moves its current row to the other side, but only in memory: an addition
 * becomes an Added row, and a removal flips RowStatus on the authorization row. Saving turns the
 * pending changes of m_dtLogOprtCurr into INSERT and UPDATE statements, runs them as one list,
 * mirrors them into m_dtData, and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    public partial class HTFrmMngLog21 : HTBaseWinShow01
    {
        /// <summary>
        /// 操作员
        /// </summary>
        public DataTable m_dtOprt = null;
        /// <summary>
        /// 操作日志关系
        /// </summary>
        public DataTable m_dtData = null;

        /// <summary>
        /// Working copy of m_dtOprt, minus the operators that already have an active row for the
        /// current operator; bound to the left grid. Every move commits here at once, so this table
        /// never holds pending changes.
        /// </summary>
        private DataTable m_dtOprtCurr = null;
        /// <summary>
        /// Has the schema of m_dtData and holds only the current operator's rows; the
        /// Added/Modified row states in this table are all that SaveData reads.
        /// </summary>
        private DataTable m_dtLogOprtCurr = null;

        /// <summary>
        /// The caller must set these before the form loads; the SysID is the Oprt value used in the
        /// filters and in new rows, and the name is only shown in htLabelRole.
        /// </summary>
        public string m_strOprtSysID = "";
        public string m_strOprtName = "";

        public HTFrmMngLog21()
        {
            // Also wires the Load, save-click and double-click handlers; m_dtOprt and m_dtData
            // must be assigned before the form is shown.
            InitializeComponent();
        }

        #region 主体数据初始化、保存等方法

        /// <summary>
        /// 初始化设置
        /// </summary>
        private void InitWin()
        {
            //初始化标题栏
            this.SetFrmImageTitle("授权可以查看日志的操作员", null);

            //显示操作员
            htLabelRole.Text = m_strOprtName;

            //获得已授权的操作员
            DataView dataView = m_dtData.Copy().DefaultView;
            // Clone copies the schema only, so the rows added below are the table's whole content.
            m_dtLogOprtCurr = m_dtData.Clone();
            // Filters on Oprt alone, so rows already marked NormalDeleted are copied too;
            // FillData2's RowStatus filter later hides them.
            dataView.RowFilter = " Oprt = '" + m_strOprtSysID + "' ";
            for (int i = 0; i < dataView.Count; i++)
            {
                m_dtLogOprtCurr.Rows.Add(dataView[i].Row.ItemArray);
            }
            // Copied rows start as Added; accepting them makes them Unchanged, so GetChanges in
            // SaveData sees only this session's edits.
            m_dtLogOprtCurr.AcceptChanges();

            //获得可以授权的操作员
            m_dtOprtCurr = m_dtOprt.Copy();
            string strLogOprt = "";
            foreach (DataRow dr in m_dtOprtCurr.Rows)
            {
                strLogOprt = Convert.ToString(dr["SysID"]);

                // Checks for an active link from the current operator to this one. E.g. if
                // operator B has a row with Oprt = current, LogOprt = B and RowStatus
                // NormalInvalid, Count is 1 and B leaves the left list; if B's only row is
                // NormalDeleted, Count is 0 and B stays.
                dataView.RowFilter = "Oprt = '" + m_strOprtSysID + "' "
                    + "And LogOprt = '" + strLogOprt + "' "
                    + "And RowStatus = " + Convert.ToInt32(HTRowStatus.NormalInvalid).ToString();
                if (dataView.Count > 0)
                {
                    dr.Delete();
                }
            }
            // Physically removes the rows marked deleted above, so the left grid never shows them.
            m_dtOprtCurr.AcceptChanges();

            //数据填充
            FillData1();
            FillData2();
        }

        /// <summary>
        /// 主界面左侧数据初始化
        /// </summary>
        private void FillData1()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();
            // Clearing the source and columns makes the grid regenerate its columns from the table
            // bound next.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();

            htDataGridView1.DataSource = m_dtOprtCurr.DefaultView;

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

            // The string indexer returns null for an unknown name, so each of these columns must
            // exist in m_dtOprt or a NullReferenceException is thrown.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            htDataGridView1.Columns["LogOprtType"].Visible = false;
            htDataGridView1.Columns["CreateBy"].Visible = false;
            htDataGridView1.Columns["CreateDay"].Visible = false;
            htDataGridView1.Columns["ModifyBy"].Visible = false;
            htDataGridView1.Columns["ModifyDay"].Visible = false;

            DataGridViewColumn dgvCol = htDataGridView1.Columns["OprtNoName"];
            dgvCol.HeaderText = "操作员名称";
            dgvCol.Width = 200;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((ISupportInitialize)htDataGridView1).EndInit();

        }

        /// <summary>
        /// 主界面右侧数据初始化
        /// </summary>
        private void FillData2()
        {
            ((ISupportInitialize)htDataGridView2).BeginInit();
            htDataGridView2.DataSource = null;
            htDataGridView2.Columns.Clear();

            DataView dataView = m_dtLogOprtCurr.DefaultView;
            // The filter sits on the table's own DefaultView, so a row set to NormalDeleted by
            // DelOprt leaves the right grid at once, and a row added by AddOprt with NormalInvalid
            // appears.
            dataView.RowFilter = "RowStatus = " + Convert.ToInt32(HTRowStatus.NormalInvalid).ToString();
            htDataGridView2.DataSource = dataView;

            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;
            htDataGridView2.ColumnHeadersHeight = 28;

            // As in FillData1, these names must exist in m_dtData's schema.
            htDataGridView2.Columns["SysID"].Visible = false;
            htDataGridView2.Columns["LogOprt"].Visible = false;
            htDataGridView2.Columns["Oprt"].Visible = false;
            htDataGridView2.Columns["RowStatus"].Visible = false;
            htDataGridView2.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn dgvCol = htDataGridView2.Columns["OprtNoName"];
            dgvCol.HeaderText = "操作员";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvCol = htDataGridView2.Columns["CreateBy"];
            dgvCol.HeaderText = "创建人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvCol = htDataGridView2.Columns["CreateDay"];
            dgvCol.HeaderText = "创建时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            // The format takes effect only when the cell value is a DateTime.
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvCol = htDataGridView2.Columns["ModifyBy"];
            dgvCol.HeaderText = "修改人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvCol = htDataGridView2.Columns["ModifyDay"];
            dgvCol.HeaderText = "修改时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((ISupportInitialize)htDataGridView2).EndInit();

        }

        /// <summary>
        /// 添加操作员
        /// </summary>
        private void AddOprt()
        {
            //如果该 Grid 没有数据绑定则返回
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                // Nothing is selectable when the left grid is empty.
                return;
            }

            //数据行
            DataRowView dataRowViewDetail = (DataRowView)this.BindingContext[htDataGridView1.DataSource].Current;
            DataRow drNew = m_dtLogOprtCurr.NewRow();

            // Upper-case GUID string; it becomes the key in the INSERT and in any later UPDATE
            // WHERE clause.
            drNew["SysID"] = Guid.NewGuid().ToString().ToUpper();
            drNew["Oprt"] = m_strOprtSysID;
            drNew["LogOprt"] = Convert.ToString(dataRowViewDetail["SysID"]);
            drNew["OprtNoName"] = Convert.ToString(dataRowViewDetail["OprtNoName"]);
            // NormalInvalid is the status that FillData2 shows, so the new row lands in the right
            // grid.
            drNew["RowStatus"] = Convert.ToInt32(HTRowStatus.NormalInvalid);
            // Copied so that DelOprt can restore the operator's ShowIndex if it is moved back.
            drNew["ShowIndex"] = Convert.ToInt32(dataRowViewDetail["ShowIndex"]);
            drNew["CreateBy"] = HTGlobalInfo.gsOprtNoName;
            drNew["CreateDay"] = DateTime.Now;
            drNew["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            drNew["ModifyDay"] = DateTime.Now;
            m_dtLogOprtCurr.Rows.Add(drNew);
            // Delete plus AcceptChanges drops the operator from the left table for good; only the
            // Added row in m_dtLogOprtCurr records the move.
            dataRowViewDetail.Delete();
            m_dtOprtCurr.AcceptChanges();

            // Commits any pending edit on both bindings after the rows changed.
            this.BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// 删除操作员
        /// </summary>
        private void DelOprt()
        {
            //如果该 Grid 没有数据绑定则返回
            if (this.BindingContext[htDataGridView2.DataSource].Count == 0)
            {
                // Nothing is selectable when the right grid is empty.
                return;
            }

            //数据行
            DataRowView dataRowViewDetail = (DataRowView)this.BindingContext[htDataGridView2.DataSource].Current;
            DataRow drNew = m_dtOprtCurr.NewRow();

            // The operator key comes from LogOprt, not from the authorization row's own SysID;
            // other columns of the restored row keep their defaults.
            drNew["SysID"] = Convert.ToString(dataRowViewDetail["LogOprt"]);
            drNew["OprtNoName"] = Convert.ToString(dataRowViewDetail["OprtNoName"]);
            drNew["ShowIndex"] = Convert.ToInt32(dataRowViewDetail["ShowIndex"]);
            m_dtOprtCurr.Rows.Add(drNew);
            m_dtOprtCurr.AcceptChanges();

            // A soft delete: the row stays in m_dtLogOprtCurr. An Unchanged row becomes Modified
            // and is later written as an UPDATE; a row added this session stays Added, and
            // SaveData skips it, so an add followed by a remove writes nothing.
            dataRowViewDetail["RowStatus"] = Convert.ToInt32(HTRowStatus.NormalDeleted);
            dataRowViewDetail["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
            dataRowViewDetail["ModifyDay"] = DateTime.Now;

            this.BindingContext[htDataGridView1.DataSource].EndCurrentEdit();
            this.BindingContext[htDataGridView2.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(string strValue)
        {
            // Doubles single quotes for SQL literals, e.g. a'b becomes a''b; null becomes an empty
            // string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strCmdText = "";
            string strErrMsg = "";

            //提示信息
            WriteMsg("", false);

            DataRow drNew = null;
            // Collects every statement so that all of them go to ExecCmdByList in a single call.
            List<string> htList = new List<string>();

            string strSysIDNew = "";

            //执行数据保存修改行为
            DataTable dtChange = m_dtLogOprtCurr.GetChanges();
            // GetChanges returns null when nothing changed; then no command runs and the method
            // still reports success.
            if (dtChange != null)
            {
                // View over m_dtData, used to find the mirror row of each changed row by SysID.
                DataView dv = new DataView(m_dtData);
                foreach (DataRow tRow in dtChange.Rows)
                {
                    //修改
                    if (tRow.RowState == DataRowState.Modified)
                    {
                        // Rows reach this branch when DelOprt set NormalDeleted on an
                        // already-saved row; only the status and modify fields are written.
                        strCmdText = "Update Mng_LogOprt "
                            + "Set  RowStatus = " + Convert.ToInt32(tRow["RowStatus"]).ToString()
                            + " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "' "
                            + " ,ModifyDay = getdate() "
                            + " ,RowUDTime = getdate() "
                            + " Where SysID = '" + SqlText(Convert.ToString(tRow["SysID"])) + "' ";

                        htList.Add(strCmdText);

                        // Mirrors the change for the caller; the in-memory time is the client's
                        // DateTime.Now, while the database uses getdate().
                        dv.RowFilter = "SysID = '" + Convert.ToString(tRow["SysID"]) + "' ";
                        if (dv.Count > 0)
                        {
                            dv[0]["RowStatus"] = Convert.ToInt32(tRow["RowStatus"]);
                            dv[0]["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                            dv[0]["ModifyDay"] = DateTime.Now;
                        }
                    }
                    //新增
                    else if (tRow.RowState == DataRowState.Added
                        && Convert.ToInt32(tRow["RowStatus"]) != Convert.ToInt32(HTRowStatus.NormalDeleted))
                    {
                        strSysIDNew = Convert.ToString(tRow["SysID"]);
                        // Part comes from gsPartSysID, which the working row does not carry.
                        strCmdText = "Insert Into Mng_LogOprt"
                            + "(SysID"
                            + " ,Oprt "
                            + " ,LogOprt "
                            + " ,Part "
                            + " ,CreateBy "
                            + " ,CreateDay "
                            + " ,ModifyBy "
                            + " ,ModifyDay "
                            + " ,RowStatus "
                            + " ,RowUDTime "
                            + ") Values "
                            + "('" + SqlText(strSysIDNew) + "'"
                            + " ,'" + SqlText(Convert.ToString(tRow["Oprt"])) + "'"
                            + " ,'" + SqlText(Convert.ToString(tRow["LogOprt"])) + "'"
                            + " ,'" + SqlText(HTGlobalInfo.gsPartSysID) + "'"
                            + " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "'"
                            + " , getdate() "
                            + " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "'"
                            + " , getdate()"
                            + " , " + Convert.ToInt32(tRow["RowStatus"]).ToString()
                            + " ,getdate() "
                            + ")";
                        htList.Add(strCmdText);

                        // Mirrors the insert into the caller's m_dtData so that it matches the
                        // database.
                        drNew = m_dtData.NewRow();
                        drNew["SysID"] = strSysIDNew;
                        drNew["Oprt"] = Convert.ToString(tRow["Oprt"]);
                        drNew["LogOprt"] = Convert.ToString(tRow["LogOprt"]);
                        drNew["OprtNoName"] = Convert.ToString(tRow["OprtNoName"]);
                        drNew["RowStatus"] = Convert.ToInt32(tRow["RowStatus"]);
                        drNew["ShowIndex"] = tRow["ShowIndex"];
                        drNew["CreateBy"] = tRow["CreateBy"];
                        drNew["CreateDay"] = tRow["CreateDay"];
                        drNew["ModifyBy"] = tRow["ModifyBy"];
                        drNew["ModifyDay"] = tRow["ModifyDay"];
                        m_dtData.Rows.Add(drNew);
                    }
                }

                // On failure, RejectChanges undoes every pending change in m_dtData, including the
                // mirror edits above; m_dtLogOprtCurr keeps its changes, so the same statements
                // are built again on the next save.
                if (!HTDataInfo.ExecCmdByList(htList, ref strErrMsg))
                {
                    m_dtData.RejectChanges();
                    WriteMsg(strErrMsg, true);
                    return false;
                }

                // Commits the mirrored inserts and updates in m_dtData, the table the caller
                // passed in.
                m_dtData.AcceptChanges();
            }

            WriteMsg("保存成功！", false);
            return true;
        }
        #endregion

        #region 事件
        private void HTFrmMngLog11_Load(object sender, EventArgs e)
        {
            // InitWin dereferences m_dtData and m_dtOprt, so both must be set before Load.
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when SaveData succeeds; otherwise it stays open showing
            // the error.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the grid acts on the current row, not on the point
            // clicked.
            AddOprt();
        }

        private void htDataGridView2_DoubleClick(object sender, EventArgs e)
        {
            // As with the left grid, the current row is the one moved back.
            DelOprt();
        }
        #endregion

    }
}
