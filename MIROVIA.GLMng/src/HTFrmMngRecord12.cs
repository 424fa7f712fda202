/*
 * Lets the user reorder document types and saves each one's new position back to GL_RecordType.
 * The caller must set m_dtData, with SysID, RecordTypeName and ShowIndex columns, before the form
 * loads. The Load handler builds the grid from that table, one row per data row. On Save, each row
 * whose grid index differs from its stored ShowIndex becomes one UPDATE, and the form closes with
 * DialogResult.OK only if that batch succeeds.
 */
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 单据类型管理[单据类型排序]
    /// </summary>
    public partial class HTFrmMngRecord12 : HTBaseWinShow03
    {
        #region 变量定义

        /// <summary>
        /// 初始数据
        /// </summary>
        public DataTable m_dtData = null;

        #endregion

        #region 窗体初始化

        /// <summary>
        /// 单据类型排序
        /// </summary>
        public HTFrmMngRecord12()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始窗体界面
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("单据类型排序", null);

            // FillData reads m_dtData directly, so a null table throws here during Load.
            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            //初始化表格
            (htDataGridView1 as ISupportInitialize).BeginInit();

            // Clearing the data source, rows and columns first means a repeated call rebuilds the
            // grid instead of appending duplicate columns.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();

            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Whole-row, single selection means the user always picks one document type at a time.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //创建列
            DataGridViewColumn dgvCol = null;

            // Cells are later filled by position, so the columns must be added in this order:
            // SysID, RecordTypeName, ShowIndex.
            dgvCol = new DataGridViewTextBoxColumn();
            dgvCol.Name = "SysID";
            dgvCol.DataPropertyName = "SysID";
            dgvCol.Visible = false;
            this.htDataGridView1.Columns.Add(dgvCol);

            dgvCol = new DataGridViewTextBoxColumn();
            dgvCol.Name = "RecordTypeName";
            dgvCol.DataPropertyName = "RecordTypeName";
            dgvCol.HeaderText = "单据类型名称";
            dgvCol.Width = 500;
            dgvCol.ReadOnly = true;
            dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(dgvCol);

            // The hidden ShowIndex column keeps the loaded position, which SaveData compares
            // against each row's current index.
            dgvCol = new DataGridViewTextBoxColumn();
            dgvCol.Name = "ShowIndex";
            dgvCol.DataPropertyName = "ShowIndex";
            dgvCol.Visible = false;
            this.htDataGridView1.Columns.Add(dgvCol);
            
            //填充列值
            int iCols = 0;
            int iRow = 0;
            // Rows are added by hand rather than by binding, so the grid shows the table's row
            // order as it arrives.
            foreach (DataRow dr in this.m_dtData.Rows)
            {
                iCols = 0;
                iRow = this.htDataGridView1.Rows.Add();

                // A DBNull ShowIndex makes Convert.ToInt32 throw, so every source row needs a
                // value.
                this.htDataGridView1.Rows[iRow].Cells[iCols++].Value = Convert.ToString(dr["SysID"]);
                this.htDataGridView1.Rows[iRow].Cells[iCols++].Value = Convert.ToString(dr["RecordTypeName"]);
                this.htDataGridView1.Rows[iRow].Cells[iCols++].Value = Convert.ToInt32(dr["ShowIndex"]);
            }


            (htDataGridView1 as ISupportInitialize).EndInit();
        }
        #endregion

        #region 按钮触发事件

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string sSql = "";
            string sErr = "";
            List<string> lstSql = new List<string>();

            string sSysID = "";
            int iShowIndex = 0;
            // The saved position is the row's zero-based index in the grid.
            foreach (DataGridViewRow dgvrow in this.htDataGridView1.Rows)
            {
                // Only moved rows are written. For example, a row loaded with ShowIndex 2 that now
                // sits at index 0 gets ShowIndex = 0, while a row still at its stored index is
                // skipped.
                if (dgvrow.Index != Convert.ToInt32(dgvrow.Cells["ShowIndex"].Value))
                {
                    sSysID = Convert.ToString(dgvrow.Cells["SysID"].Value);
                    iShowIndex = dgvrow.Index;
                    // Single quotes in the operator name and the SysID are doubled so they stay
                    // inside the SQL string literals.
                    sSql = " Update GL_RecordType Set "
                        + " ShowIndex = " + iShowIndex + " "
                        + " ,ModifyBy = '" + HTGlobalInfo.gsOprtNoName.Replace("'", "''") + "' "
                        + " ,ModifyDay = getdate() "
                        + " ,RowUDTime = getdate() "
                        + " Where SysID = '" + sSysID.Replace("'", "''") + "' "
                        + "";
                    lstSql.Add(sSql);
                }
            }

            // If nothing moved, the list is empty, no database call is made, and the method still
            // returns true.
            if (lstSql.Count > 0)
            {
                // The whole list goes to ExecCmdByList in one call, and any error text comes back
                // through sErr.
                if (HTDataInfo.ExecCmdByList(lstSql, ref sErr) == false)
                {
                    MessageBox.Show(sErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On failure the form stays open, so the user can retry or cancel.
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region 窗体事件

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrmMngRecord12_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 操作按钮--保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Setting OK before closing lets the caller tell a successful save apart from the
                // form simply being closed.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
