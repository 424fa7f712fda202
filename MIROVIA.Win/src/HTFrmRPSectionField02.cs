/*
 * Writes the grid's current row order back as each section field's ShowIndex and saves it. The
 * caller must set _listModel before the form loads. On load, InitWin sets the title and FillData
 * rebuilds the grid with one row per list item. On save, SaveData matches each row to its item by
 * SysID, sorts the list and passes it to the business layer; on success the form closes with
 * DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmRPSectionField02 : MIROVIA.Controls.HTBaseWinShow03
    {
        private BLLRPSectionField _BLLModel = BLLRPSectionField.GetInstance();

        /// <summary>
        /// Must be assigned before Load fires; FillData enumerates it, so a null list throws there.
        /// </summary>
        public List<RPSectionFieldInfo> _listModel;

        public HTFrmRPSectionField02()
        {
            InitializeComponent();

            // Filling happens on Load rather than in the constructor, so _listModel can be set
            // after construction and before showing.
            this.Load += new System.EventHandler(HTFrm_Load);

            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("段字段排序", null);
            FillData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            // Clearing the data source, rows and columns first lets FillData rebuild the grid from
            // scratch each time it runs.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            // No DataSource is bound; rows are filled by hand below, so only the four columns
            // defined here exist.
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

            DataGridViewColumn column = null;

            // The hidden SysID column is the key SaveData uses to find each row's list item.
            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "FieldName";
            column.DataPropertyName = "FieldName";
            column.HeaderText = "字段名称";
            column.Width = 200;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "FieldAlias";
            column.DataPropertyName = "FieldAlias";
            column.HeaderText = "字段别名";
            column.Width = 200;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            int _width = 0;
            int _index = 0;
            foreach (RPSectionFieldInfo m in _listModel)
            {
                // _width serves as a column counter and restarts at 0 for each row, so the cell
                // order must match the order columns were added: 0 SysID, 1 FieldName, 2
                // FieldAlias, 3 ShowIndex.
                _width = 0;

                _index = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[_index].Cells[_width++].Value = m.SysID;
                htDataGridView1.Rows[_index].Cells[_width++].Value = m.FieldName;
                htDataGridView1.Rows[_index].Cells[_width++].Value = m.FieldAlias;
                htDataGridView1.Rows[_index].Cells[_width++].Value = m.ShowIndex;
            }

            htDataGridView1.EndInit();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData()
        {
            string _sysid = "";
            int _rowIndex = 0;
            // Adding rows is disabled, so there is no placeholder new row and every row maps to a
            // list item.
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both sides are upper-cased, so the match ignores case: a cell value "ab12"
                // matches a SysID of "AB12".
                _sysid = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                _rowIndex = row.Index;

                // First throws InvalidOperationException if no item matches; with duplicate SysIDs
                // only the first match is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == _sysid).First().ShowIndex = _rowIndex;
            }

            // Example: rows shown as C, A, B give C=0, A=1, B=2, so the list is reordered to C, A,
            // B before it is saved.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));
            // The business layer's bool result becomes the save result.
            return _BLLModel.Sort(_listModel);
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On false the form stays open and nothing is shown to the user.
            if (SaveData() == true)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
    }
}
