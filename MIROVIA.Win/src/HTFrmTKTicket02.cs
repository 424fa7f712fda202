/*
 * Shows a list of tickets in a grid and saves their display order. The caller must assign
 * _listModel before the form loads, because the Load handler calls InitWin, which calls FillData,
 * and FillData builds one row per list item. On save, each row's position in the grid becomes that
 * ticket's ShowIndex. The list is then sorted by that value and handed to the business layer, and
 * the form closes with OK only if that call returns true.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmTKTicket02 : HTBaseWinShow03
    {
        /// <summary>
        /// Must be non-null before Load fires; FillData enumerates it with no null check, and
        /// SaveData writes the new ShowIndex values back into these same objects.
        /// </summary>
        public List<TKTicketInfo> _listModel;
        BLLTKTicket _BLLModel = BLLTKTicket.GetInstance();

        public HTFrmTKTicket02()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        private void InitWin()
        {
            SetFrmImageTitle("门票排序");
            FillData();
        }

        /// <summary>
        /// Rebuilds the grid from scratch: clears the old data source, rows and columns, then adds
        /// three columns in a fixed order: hidden SysID, the read-only TicketName, and hidden
        /// ShowIndex.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();

            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();

            this.htDataGridView1.AutoGenerateColumns = false;//是否使用自动生成列
            this.htDataGridView1.AllowUserToAddRows = false;//最后一行是否允许手工添加行
            this.htDataGridView1.AllowUserToDeleteRows = false;//最后一行是否允许删除行
            this.htDataGridView1.AllowUserToOrderColumns = true;//列是否允许拖动
            this.htDataGridView1.AllowUserToResizeColumns = true;//行和列是否允许被改变大小
            this.htDataGridView1.AllowUserToResizeRows = false;//行是否允许被改变大小

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//设置内部格间距 
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//列头水平自动大小选择
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;//行垂直自动大小选择
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//列头垂直大小
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;//行头水平大小
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//选择模式
            this.htDataGridView1.MultiSelect = false;//是否允许多选

            this.htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn col = null;

            // SysID is kept in a hidden column so SaveData can match each grid row back to its
            // list item.
            col = new DataGridViewTextBoxColumn();
            col.Name = "SysID";
            col.DataPropertyName = "SysID";
            col.Visible = false;
            this.htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "TicketName";
            col.DataPropertyName = "TicketName";
            col.HeaderText = "门票名称";
            col.Width = 500;
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "ShowIndex";
            col.DataPropertyName = "ShowIndex";
            col.Visible = false;
            this.htDataGridView1.Columns.Add(col);

            // Cells are filled by position, so the order of index++ must match the order the
            // columns were added above; reordering either side would put values in the wrong
            // cells.
            int index = 0, newindex;
            foreach (TKTicketInfo model in _listModel)
            {
                index = 0; newindex = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[newindex].Cells[index++].Value = model.SysID;
                this.htDataGridView1.Rows[newindex].Cells[index++].Value = model.TicketName;
                this.htDataGridView1.Rows[newindex].Cells[index++].Value = model.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Uses each row's current position in the grid as the new order. For example, if the rows
        /// read C, A, B, then C gets ShowIndex 0, A gets 1 and B gets 2.
        /// </summary>
        private bool SaveData()
        {
            string strSysID = "";
            int index = 0;
            foreach (DataGridViewRow row in this.htDataGridView1.Rows)
            {
                // SysID values are upper-cased on both sides, so the match ignores case.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                index = row.Index;
                // First() throws if no list item has this SysID, so every grid row must come from
                // _listModel.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = index;
            }
            // Sorts ascending by the new ShowIndex so the list passed to the business layer is
            // already in display order.
            _listModel.Sort(delegate(TKTicketInfo a, TKTicketInfo b)
            {
                return a.ShowIndex.CompareTo(b.ShowIndex);
            });
            return _BLLModel.Sort(_listModel);
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // If the save returns false, the form stays open so the user can try again.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
