/*
 * Dialog for changing the display order of roles. FillData copies SysID, RoleName and ShowIndex
 * from m_dtData into a grid, and the grid's row order then stands for the new order. On Save,
 * SaveData compares each row's grid index with the ShowIndex it was loaded with. It then sends one
 * Mng_Role update for each row whose position changed, all in a single list to
 * HTDataInfo.ExecCmdByList. m_dtData must be set before the form loads and is only read here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;
using System.Data.SqlClient;

namespace MIROVIA.SysMng
{
    public partial class HTFrmMngRole12 : HTBaseWinShow03
    {
        /// <summary>
        /// 全局数据集-主显示窗体
        /// </summary>
        public DataTable m_dtData = null;

        public HTFrmMngRole12()
        {
            InitializeComponent();
        }

        private void InitWin()
        {
            SetFrmImageTitle("角色排序");

            //填充 数据
            FillData();
        }

        #region 填充数据 - 窗体DataGridview
        /// <summary>
        /// Rebuilds the grid from scratch, one row per m_dtData row in the table's current order.
        /// m_dtData must be non-null, and each ShowIndex must convert to an integer, since
        /// Convert.ToInt32 throws on DBNull.
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();
            //数据数据
            htDataGridView1.DataSource = null;
            // DataSource is set to null first because Rows.Clear throws while the grid is
            // data-bound.
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            //DataGridView属性设定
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

            //定义列格式
            DataGridViewColumn dgvColumn = null;

            //SysID
            dgvColumn = new DataGridViewTextBoxColumn();
            // This hidden column holds the key that SaveData reads by name for each update.
            dgvColumn.Name = "SysID";
            dgvColumn.DataPropertyName = "SysID";
            dgvColumn.Visible = false;
            htDataGridView1.Columns.Add(dgvColumn);

            //角色名称
            dgvColumn = new DataGridViewTextBoxColumn();
            dgvColumn.Name = "RoleName";
            dgvColumn.DataPropertyName = "RoleName";
            dgvColumn.HeaderText = "角色名称";
            dgvColumn.Width = 500;
            dgvColumn.ReadOnly = true;
            // Header sorting is turned off because a sort would reorder rows, and SaveData takes
            // each row's index as its new ShowIndex.
            dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置列标题对齐方式
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//设置列中内容对齐方式
            dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            htDataGridView1.Columns.Add(dgvColumn);

            //ShowIndex
            dgvColumn = new DataGridViewTextBoxColumn();
            // Hidden copy of the stored order, compared with the row's position when saving.
            dgvColumn.Name = "ShowIndex";
            dgvColumn.DataPropertyName = "ShowIndex";
            dgvColumn.Visible = false;
            htDataGridView1.Columns.Add(dgvColumn);

            #region 添加数据
            int iOrder = 0;
            int iRow = 0;
            // Rows are added by hand rather than bound, so the grid holds its own copy and moving
            // rows does not change m_dtData.
            foreach (DataRow drData in m_dtData.Rows)
            {
                iOrder = 0;
                iRow = htDataGridView1.Rows.Add();

                // Cells are filled by position, so the column order added above (SysID, RoleName,
                // ShowIndex) must be kept.
                htDataGridView1.Rows[iRow].Cells[iOrder++].Value = Convert.ToString(drData["SysID"]);
                htDataGridView1.Rows[iRow].Cells[iOrder++].Value = Convert.ToString(drData["RoleName"]);
                htDataGridView1.Rows[iRow].Cells[iOrder++].Value = Convert.ToInt32(drData["ShowIndex"]);
            }
            #endregion

            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// Returns true without touching the database when no row has moved. For example, rows
        /// loaded as A, B, C with ShowIndex 0, 1, 2 and shown as B, A, C give two updates, B to 0
        /// and A to 1, while C at index 2 is skipped.
        /// </summary>
        private bool SaveData()
        {
            string strSQL = "";
            string strMsg = "";

            List<string> lSQL = new List<string>();

            string strRoleSysID = "";
            int iNewIndex = 0;

            foreach (DataGridViewRow dgvr in htDataGridView1.Rows)
            {
                // Stored indexes with gaps, such as 0, 2, 5, also produce updates that renumber
                // them to 0, 1, 2 even when no row was moved.
                if (dgvr.Index != Convert.ToInt32(dgvr.Cells["ShowIndex"].Value))
                {
                    //角色系统编号
                    strRoleSysID = Convert.ToString(dgvr.Cells["SysID"].Value);
                    //角色新显示序号
                    iNewIndex = dgvr.Index;

                    //组成SQL指令
                    strSQL = " Update Mng_Role Set  "
                        + " ShowIndex = " + iNewIndex.ToString()
                        + " ,ModifyBy = '" + QuoteSqlText(HTGlobalInfo.gsOprtNoName) + "' "
                        + " ,ModifyDay = getdate() "
                        + " ,RowUDTime = getdate() "
                        + " Where SysID = '" + QuoteSqlText(strRoleSysID) + "' ";

                    lSQL.Add(strSQL);
                }
            }

            if (lSQL.Count > 0)
            {
                // All statements go in one call. On failure the returned text is shown in a
                // message box and the form stays open.
                if (HTDataInfo.ExecCmdByList(lSQL, ref strMsg) == false)
                {
                    System.Windows.Forms.MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so the value fits inside
        /// a quoted SQL literal.
        /// </summary>
        private static string QuoteSqlText(string strValue)
        {
            return (strValue ?? "").Replace("'", "''");
        }

        private void HTFrmMngRole12_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK on success, including when no row changed.
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


    }
}
