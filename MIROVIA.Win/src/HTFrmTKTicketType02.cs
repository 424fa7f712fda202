/*
 * Lets the user put the ticket types in _listModel into a new order and saves that order. The
 * caller sets _listModel before the form loads; the Load event runs InitWin, and FillData rebuilds
 * a grid with one row per ticket type in list order. On save, SaveData reads the grid rows from
 * top to bottom, writes each row's position into the matching record's ShowIndex, sorts the list
 * by it and passes it to the business layer's Sort. The form closes with OK only if that call
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// 门票类型信息管理
    /// </summary>
    public partial class HTFrmTKTicketType02 : MIROVIA.Controls.HTBaseWinShow03
    {
        /// <summary>
        /// Ticket types to reorder; its records are changed in place and the list itself is
        /// re-sorted on save.
        /// </summary>
        public List<TKTicketTypeInfo> _listModel;
        BLLTKTicketType _BLLModel = BLLTKTicketType.GetInstance();

        public HTFrmTKTicketType02()
        {
            InitializeComponent();
            this.Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
        }

        private void InitWin()
        {
            this.SetFrmImageTitle("门票类型排序", null);
            FillData();
        }
        private void FillData()
        {
            // Columns and rows are cleared and rebuilt on every call, so calling it again adds no
            // duplicates.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            // Columns are defined by hand, so only these three exist, and rows are added directly
            // rather than through data binding.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            // Dragging columns changes only their DisplayIndex, so the Cells[i] positions used
            // below still follow the order in which columns were added.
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
            dgvc = new DataGridViewTextBoxColumn();
            // Hidden id column that SaveData uses to find the record behind each row.
            dgvc.Name = "SysID";
            dgvc.DataPropertyName = "SysID";
            dgvc.Visible = false;
            htDataGridView1.Columns.Add(dgvc);
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "TicketTypeName";
            dgvc.DataPropertyName = "TicketTypeName";
            dgvc.HeaderText = "门票类型名称";
            dgvc.Width = 500;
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

            int i = 0;
            int intRowsNew = 0;
            // Cell values are written by position, so they must follow the column order above:
            // SysID, TicketTypeName, ShowIndex.
            foreach (TKTicketTypeInfo model in _listModel)
            {
                i = 0;
                intRowsNew = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[intRowsNew].Cells[i++].Value = model.SysID;
                htDataGridView1.Rows[intRowsNew].Cells[i++].Value = model.TicketTypeName;
                htDataGridView1.Rows[intRowsNew].Cells[i++].Value = model.ShowIndex;
            }
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private Boolean SaveData()
        {
            String strSysID = "";
            int intIndex = 0;
            foreach (DataGridViewRow dgvr in htDataGridView1.Rows)
            {
                // Both the cell value and each record's Guid are turned into upper-case strings,
                // so the match does not depend on letter case.
                strSysID = Convert.ToString(dgvr.Cells["SysID"].Value).ToUpper();
                // ShowIndex becomes the zero-based row position: rows shown as B, A, C give B 0, A
                // 1 and C 2.
                intIndex = dgvr.Index;
                // First throws if no record has this row's id, which ends SaveData with an
                // exception.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = intIndex;
            }
            // Sorting by the new ShowIndex puts the list in on-screen order before it is handed
            // over; in the example above the list becomes B, A, C.
            _listModel.Sort((a, b) => { return a.ShowIndex.CompareTo(b.ShowIndex); });
            return _BLLModel.Sort(_listModel);
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A false result from Sort keeps the form open, and no message is written here.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
