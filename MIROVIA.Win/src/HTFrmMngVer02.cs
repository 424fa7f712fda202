/*
 * A form for reordering a version's detail files. The caller fills _listModel. On load, FillData
 * rebuilds the grid with one row per record: a hidden SysID, the file name and a hidden ShowIndex.
 * When the inherited save button is clicked, SaveData writes each row's current grid position into
 * the ShowIndex of the record with the same SysID, sorts the list by it and sends it to the
 * business layer's Sort. A true result closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Transactions;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmMngVer02 : HTBaseWinShow03
    {
        BLL.BLLMngVerDetail _BLLModel = BLL.BLLMngVerDetail.GetInstance();
        /// <summary>
        /// Must be set before Load, because FillData enumerates it. SaveData changes ShowIndex on
        /// these same objects and sorts this list in place, so the caller sees the new order.
        /// </summary>
        public List<MngVerDetailInfo> _listModel;

        public HTFrmMngVer02()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        void InitWin()
        {
            this.SetFrmImageTitle("版本文件排序", null);
            FillData();
        }
        /// <summary>
        /// Rebuilds the grid completely on each call: binding, rows and columns are all reset
        /// before anything is added.
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();

            // DataSource is cleared first because WinForms throws on Rows.Clear while a grid is
            // data-bound.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();

            this.htDataGridView1.AutoGenerateColumns = false;
            //删除新编辑时自动出现的行
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            //列可以交换位置
            this.htDataGridView1.AllowUserToOrderColumns = true;
            //允许用户调整列宽度
            this.htDataGridView1.AllowUserToResizeColumns = true;
            //不允许调整行
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); //设置数据行高度

            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//不自动适应列宽
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //不自动适应行高
            //允许用户调整标题行的高度
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //选择整行
            this.htDataGridView1.MultiSelect = false; //设置不可多选
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // The column order SysID, FileName, ShowIndex must match the positional cell writes at
            // 450–452. SaveData finds SysID by column name.
            DataGridViewColumn col = null;
            col = new DataGridViewTextBoxColumn();
            col.Name = "SysID";
            col.DataPropertyName = "SysID";
            col.Visible = false;
            this.htDataGridView1.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "FileName";
            col.DataPropertyName = "FileName";
            col.HeaderText = "版本文件";
            col.Width = 500;
            col.ReadOnly = true; //只读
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

            int iIndex = 0;
            int iRow = 0;
            foreach (MngVerDetailInfo model in _listModel)
            {
                // Resets to zero per row so the three cells are filled as positions 0, 1 and 2.
                iIndex = 0;
                // Rows.Add returns the index of the new empty row, which is then filled cell by
                // cell.
                iRow = this.htDataGridView1.Rows.Add();

                this.htDataGridView1.Rows[iRow].Cells[iIndex++].Value = model.SysID;
                this.htDataGridView1.Rows[iRow].Cells[iIndex++].Value = model.FileName;
                this.htDataGridView1.Rows[iRow].Cells[iIndex++].Value = model.ShowIndex;
            }
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
        }

        /// <summary>
        /// Example: the list holds X (ShowIndex 0) and Y (1), and the grid now shows Y above X. The
        /// loop sets Y to 0 and X to 1, and the sort leaves the list as [Y, X].
        /// </summary>
        private bool SaveData()
        {
            //系统编号
            string strSysID = "";
            int iIndex = 0;
            foreach (DataGridViewRow dr in this.htDataGridView1.Rows)
            {
                // Both sides are uppercased so that the Guid's text form matches regardless of
                // case.
                strSysID = Convert.ToString(dr.Cells["SysID"].Value).ToUpper();
                iIndex = dr.Index;
                // First throws if no record has this SysID. With duplicate SysIDs, only the first
                // match is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            // Row indices are distinct (0 to n-1), so the result does not depend on the stability
            // of List.Sort.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));
            return _BLLModel.Sort(_listModel);
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form stays open when the business layer's Sort returns false.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
