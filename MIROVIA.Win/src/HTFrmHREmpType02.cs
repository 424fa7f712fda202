/*
 * Lets the user put member types into a new display order. On load, FillData rebuilds the grid
 * with a hidden SysID column, a read-only name column and a hidden ShowIndex column, then adds one
 * row per item of the caller-supplied _listModel in list order. On save, SaveData walks the grid
 * rows and matches each row to its list item by SysID. It sets that item's ShowIndex to the row's
 * position, sorts the list by ShowIndex and passes it to the business layer's Sort. The order of
 * the grid rows at save time becomes the new order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win.Properties;
using System.Transactions;

namespace MIROVIA.Win
{
    public partial class HTFrmHREmpType02 : HTBaseWinShow03
    {
        #region 成员变量
        /// <summary>
        /// The caller must set this before the form loads; FillData iterates it, and SaveData
        /// rewrites its items' ShowIndex and re-sorts it in place.
        /// </summary>
        public List<HREmpTypeInfo> _listModel = null;
        BLLHREmpType _BLLModel = BLLHREmpType.GetInstance();
        #endregion

        #region 构造函数
        public HTFrmHREmpType02()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion

        #region 方法...
        private void InitWin()
        {
            SetFrmImageTitle("会员类型排序",null);
            FillData();
        }

        private void FillData()
        {
            htDataGridView1.BeginInit();
            // DataSource is cleared first because DataGridView throws when Rows.Clear is called on
            // a data-bound grid.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            // Columns are defined by hand below; automatic generation would add a column for every
            // model property.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;    //用户是否可以通过拖拽两列到交换位置的方法来改变这两列的位置
            htDataGridView1.AllowUserToResizeColumns = true;   //指示用户能否调整列的大小
            htDataGridView1.AllowUserToResizeRows = false;     //指示用户能否调整行的大小
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn col = null;

            // This hidden column carries the key that SaveData uses to map each row back to its
            // list item.
            col = new DataGridViewTextBoxColumn();
            col.Name = "SysID";
            col.DataPropertyName = "SysID";
            col.Visible = false;
            htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "EmpTypeName";
            col.DataPropertyName = "EmpTypeName";
            col.HeaderText = "会员类型名称";
            col.Width = 500;
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "ShowIndex";
            col.DataPropertyName = "ShowIndex";
            col.Visible = false;
            htDataGridView1.Columns.Add(col);   
 
            // index restarts at 0 for each row, so cells are filled in column-add order (SysID,
            // name, ShowIndex); adding or reordering columns above would misplace values.
            int index = 0;
            int cur = 0;

            // Rows appear in the list's current order, not re-sorted by ShowIndex.
            foreach (HREmpTypeInfo item in _listModel)
            {
                index = 0;
                cur = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[cur].Cells[index++].Value = item.SysID;
                htDataGridView1.Rows[cur].Cells[index++].Value = item.EmpTypeName;
                htDataGridView1.Rows[cur].Cells[index++].Value = item.ShowIndex;
            }

            htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            string strSysID = "";
            int ShowIndex = 0;

            foreach (DataGridViewRow item in htDataGridView1.Rows)
            {
                // Both sides of the match are uppercased Guid text, so the comparison ignores
                // letter case.
                strSysID = Convert.ToString(item.Cells["SysID"].Value).ToUpper();
                // The row's zero-based position becomes the new ShowIndex; for example, the third
                // row gets 2.
                ShowIndex = item.Index;

                // First() throws InvalidOperationException when no item has this SysID, and
                // nothing here catches it.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = ShowIndex;
            }

            // The list is sorted so that its order matches the new ShowIndex values before it is
            // handed to the business layer.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // The business layer's boolean result decides whether the form closes.
            return _BLLModel.Sort(_listModel);
        }
        #endregion
        #region 事件...
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when SaveData returns true.
            if(SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
