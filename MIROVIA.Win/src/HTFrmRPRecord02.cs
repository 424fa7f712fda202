/*
 * Reordering dialog for the records in _listModel, which the caller must set before the form
 * loads. On load, FillData rebuilds the grid with hidden SysID and ShowIndex columns and visible
 * number and name columns, adding one row per record in list order. When save is clicked, SaveData
 * reads the grid rows from top to bottom and writes each row's position back to the matching
 * record's ShowIndex. It then sorts the list by that value and passes it to the business layer's
 * Sort. The form closes with DialogResult.OK only when Sort returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 单据管理
    /// </summary>
    public partial class HTFrmRPRecord02 : HTBaseWinShow03
    {
        BLLRPRecord _BLLModel = BLLRPRecord.GetInstance();

        public List<RPRecordInfo> _listModel = null;

        public HTFrmRPRecord02()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        private void InitWin()
        {
            this.SetFrmImageTitle("单据排序", null);
            
            FillData();
        }

        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).BeginInit();
            // Columns and rows are built by hand, so any bound source and any earlier columns and
            // rows are dropped first, and automatic column generation is turned off.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.AutoGenerateColumns = false;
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
            // Only one whole row can be selected at a time.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            
            DataGridViewColumn newColumn = null;

            newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            newColumn.Name = "SysID";
            newColumn.DataPropertyName = "SysID";
            newColumn.Visible = false;
            this.htDataGridView1.Columns.Add(newColumn);

            newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            newColumn.Name = "RecordNo";
            newColumn.DataPropertyName = "RecordNo";
            newColumn.HeaderText = "单据编号";
            newColumn.Width = 200;
            newColumn.ReadOnly = true;
            // Header clicks cannot re-sort the rows, which would otherwise change the order that
            // SaveData stores.
            newColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(newColumn);

            newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            newColumn.Name = "RecordName";
            newColumn.DataPropertyName = "RecordName";
            newColumn.HeaderText = "单据名称";
            newColumn.Width = 300;
            newColumn.ReadOnly = true;
            newColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(newColumn);

            newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            newColumn.Name = "ShowIndex";
            newColumn.DataPropertyName = "ShowIndex";
            newColumn.Visible = false;
            this.htDataGridView1.Columns.Add(newColumn);

            int colIndex = 0;
            int rowIndex = 0;

            // Cells are filled by position, so the order of the four Columns.Add calls above
            // (SysID, RecordNo, RecordName, ShowIndex) must match the order of these assignments.
            foreach (var model in _listModel)
            {
                colIndex = 0;
                rowIndex = this.htDataGridView1.Rows.Add();

                this.htDataGridView1.Rows[rowIndex].Cells[colIndex++].Value = model.SysID;
                this.htDataGridView1.Rows[rowIndex].Cells[colIndex++].Value = model.RecordNo;
                this.htDataGridView1.Rows[rowIndex].Cells[colIndex++].Value = model.RecordName;
                this.htDataGridView1.Rows[rowIndex].Cells[colIndex++].Value = model.ShowIndex;

            }

            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int rowIndex = 0;

            foreach (DataGridViewRow dgvr in htDataGridView1.Rows)
            {
                // Both sides are upper-cased so the row's SysID text matches the record's Guid
                // text regardless of letter case.
                strSysID = Convert.ToString(dgvr.Cells["SysID"].Value).ToUpper();
                rowIndex = dgvr.Index;
                // First throws if a row's SysID has no record in the list. ShowIndex becomes the
                // zero-based row index: rows showing B, A, C give B 0, A 1 and C 2.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = rowIndex;
            }

            // Sorting by the new ShowIndex puts the list in grid order, so Sort receives the
            // records in the order shown, which is B, A, C in the example above.
            _listModel.Sort((a, b) =>
            {
                return a.ShowIndex.CompareTo(b.ShowIndex);
            });

            return _BLLModel.Sort(_listModel);
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A false result from Sort leaves the form open, and this form writes no message for
            // it.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
    }
}
