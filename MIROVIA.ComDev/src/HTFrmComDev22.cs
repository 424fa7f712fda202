/*
 * Shows the rows of m_dtData in a grid and saves any change in their display order to the
 * database. The Load event calls InitWin, which sets the title and calls FillData. FillData
 * rebuilds the grid columns and copies each source row into the grid, keeping the stored ShowIndex
 * in a hidden column. On Save, SaveData compares each row's current position with that stored
 * ShowIndex. It writes one UPDATE for every row that moved and sends them all in a single call,
 * and the form closes with OK only when that call succeeds.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

#endregion

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 设备排序
    /// </summary>
    public class HTFrmComDev22 : HTBaseWinShow03
    {
        /// <summary>
        /// The caller must set this before the form loads, because FillData iterates it without a
        /// null check. Each row must have SysID, DevID, DevName and ShowIndex, and ShowIndex must
        /// convert to an int.
        /// </summary>
        public DataTable m_dtData;

        private System.ComponentModel.IContainer components = null;

        public HTFrmComDev22()
        {
            InitializeComponent();
        }

        private void InitWin()
        {
            SetFrmImageTitle("设备排序");
            FillData();
        }

        /// <summary>
        /// Rebuilds the grid from scratch on every call, so calling it again does not duplicate
        /// columns or rows.
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();
            // The data source is cleared before Rows.Clear because WinForms throws when rows are
            // cleared on a bound grid.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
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

            DataGridViewColumn dgvc = null;

            #region   //增加需要显示的列

            // The column order is fixed: the fill loop writes cells by position 0 to 3, and
            // SaveData reads the hidden SysID and ShowIndex columns by name.
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "SysID";
            dgvc.DataPropertyName = "SysID";
            dgvc.Visible = false;
            htDataGridView1.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "DevID";
            dgvc.DataPropertyName = "DevID";
            dgvc.HeaderText = "设备号";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            // Clicking a header cannot sort the rows, which matters because SaveData would treat
            // any sorted order as new positions.
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "DevName";
            dgvc.DataPropertyName = "DevName";
            dgvc.HeaderText = "设备名称";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "ShowIndex";
            dgvc.DataPropertyName = "ShowIndex";
            dgvc.Visible = false;
            htDataGridView1.Columns.Add(dgvc);

            #endregion

            //遍历查询出的数据,进行相关处理,填充dgv
            int iCol = 0;
            int iRow = 0;
            // Rows are added unbound and filled by cell position, so DataPropertyName plays no
            // part while DataSource stays null.
            foreach (DataRow dr in m_dtData.Rows)
            {
                iCol = 0;
                iRow = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[iRow].Cells[iCol++].Value = Convert.ToString(dr["SysID"]);
                htDataGridView1.Rows[iRow].Cells[iCol++].Value = Convert.ToString(dr["DevID"]);
                htDataGridView1.Rows[iRow].Cells[iCol++].Value = Convert.ToString(dr["DevName"]);
                // ShowIndex is stored as an int so SaveData can compare it with the row index; a
                // DBNull value here makes Convert.ToInt32 throw.
                htDataGridView1.Rows[iRow].Cells[iCol++].Value = Convert.ToInt32(dr["ShowIndex"]); //显示顺序
            }
            ((ISupportInitialize)htDataGridView1).EndInit();
        }

        /// <summary>
        /// Returns true when no row moved (no database call) or when the batch succeeds. Returns
        /// false after showing the error message.
        /// </summary>
        private bool SaveData()
        {
            string strSQL = "";
            string strErr = "";
            List<string> lstSQL = new List<string>();
            string strSysID = "";
            int newIndex = 0;

            // For example, if the rows stored as 0, 1, 2 now appear in the order 2, 0, 1, all
            // three differ from their index and get ShowIndex 0, 1, 2 in that new order. A row
            // still at its old index produces no statement.
            foreach (DataGridViewRow dgvr in htDataGridView1.Rows)
            {
                //判断顺序是否有变化
                if (dgvr.Index != Convert.ToInt32(dgvr.Cells["ShowIndex"].Value))
                {
                    strSysID = Convert.ToString(dgvr.Cells["SysID"].Value);
                    newIndex = dgvr.Index;
                    //改
                    strSQL = @" Update Com_Dev Set " +
                             " ShowIndex = " + newIndex + " , " + //数据在数据集里面的索引也变化了.
                             " ModifyBy = '" + (HTGlobalInfo.gsOprtNoName ?? "").Replace("'", "''") + "' , " +
                             " ModifyDay = getdate() , " +
                             " RowUDTime = getdate() " +
                             " Where SysID = '" + strSysID.Replace("'", "''") + "' ";
                    // Single quotes in the operator name and SysID are doubled so that each value
                    // stays inside its SQL string literal.
                    lstSQL.Add(strSQL);
                }
            }

            //一次提交所有数据
            if (lstSQL.Count > 0)
            {
                // All statements are passed in one call; any failure is reported through strErr.
                if (!HTDataInfo.ExecCmdByList(lstSQL, ref strErr))
                {
                    MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        #region   //事件

        private void HTFrmComDev22_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// The form stays open when saving fails, so the user can try again.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Lets a ShowDialog caller know that the new order was saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Save click and Load handlers are attached here, so the grid is only filled once the
        /// form loads, after m_dtData has been assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(573, 488);
            this.Name = "HTFrmComDev22";
            this.Load += new System.EventHandler(this.HTFrmComDev22_Load);
            this.ResumeLayout(false);
        }
    }
}
