/*
 * Shows a caller-supplied list of time-section records in a grid and writes the grid's row order
 * back into each record's ShowIndex. The caller assigns _listModel before the form loads, and the
 * Load handler sets the title and builds the grid's columns and rows from that list. On save,
 * SaveData maps each row back to its record by SysID, sorts the list by the new index and passes
 * it to the business layer's Sort. Only a true result closes the form with DialogResult.OK.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace MIROVIA.Win
{

    using BLL;
    using Controls;
    using Model;

    public class HTFrmGLTimeSection02 : HTBaseWinShow03
    {
        #region  == fields and properties ..

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Business-layer singleton whose Sort call receives the reordered list.
        /// </summary>
        private BLLGLTimeSection _BLLModel =  BLLGLTimeSection.GetInstance();
        
        /// <summary>
        /// Must be set by the caller before Load, because FillData enumerates it and a null list
        /// throws there; SaveData reorders this same list in place.
        /// </summary>
        public List<GLTimeSectionInfo> _listModel;
        #endregion

        #region  == initialize ..

        public HTFrmGLTimeSection02()
        {
            InitializeComponent();
            
            // The grid is filled on Load, not in the constructor, so the caller can assign
            // _listModel after constructing the form.
            this.Load += new EventHandler(HTFrm_Load);
            
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        private void InitWin()
        {
            base.SetFrmImageTitle("时段排序", null);
            
            FillData();
        }

        private void FillData()
        {
            // Data source, rows and columns are cleared first, so a repeated call rebuilds the
            // grid instead of appending to it.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // The three columns are added in the order SysID, TimeSectionName, ShowIndex, and the
            // row loop below writes cells by position 0, 1, 2, so this order and that loop must
            // change together.
            System.Windows.Forms.DataGridViewColumn column = null;
            column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);
            column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column.Name = "TimeSectionName";
            column.DataPropertyName = "TimeSectionName";
            column.HeaderText = "时段名称";
            column.Width = 500;
            column.ReadOnly = true;
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);
            column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            int _cellRowIndex = 0;
            int _rowurIndex = 0;
            // Each record becomes one row in list order; a list of three records gives rows 0, 1
            // and 2.
            foreach (GLTimeSectionInfo model in _listModel)
            {
                _cellRowIndex = 0;
                _rowurIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[_rowurIndex].Cells[_cellRowIndex++].Value = model.SysID;
                htDataGridView1.Rows[_rowurIndex].Cells[_cellRowIndex++].Value = model.TimeSectionName;
                htDataGridView1.Rows[_rowurIndex].Cells[_cellRowIndex++].Value = model.ShowIndex;
            }
            htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            string _sysID = "";
            int _maxIndex = 0;
            // Row position becomes the new order: the record in the third row gets ShowIndex 2,
            // whatever its previous value was.
            foreach (System.Windows.Forms.DataGridViewRow oRow in htDataGridView1.Rows)
            {
                // Both sides are upper-cased so the SysID match ignores letter case, and
                // Convert.ToString turns a null cell into an empty string.
                _sysID = Convert.ToString(oRow.Cells["SysID"].Value).ToUpper();
                _maxIndex = oRow.Index;
                // First throws InvalidOperationException if no record matches the row's SysID;
                // with duplicate SysIDs, only the first match is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == _sysID).First().ShowIndex = _maxIndex;
            }

            // Sorting makes the list order agree with ShowIndex before it is passed on.
            _listModel.Sort(delegate(GLTimeSectionInfo a, GLTimeSectionInfo b) { return a.ShowIndex.CompareTo(b.ShowIndex); });

            return _BLLModel.Sort(_listModel);


        }
        #endregion

        #region  == contorl event ..

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // If Sort returns false, the form stays open and the list keeps its new order.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Only creates the component container that Dispose releases; no controls are created
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

}
