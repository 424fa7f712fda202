/*
 * Lets the user set the display order of the card types in _listModel and saves that order. When
 * the form loads, FillData rebuilds the grid with a hidden SysID column, a visible name column and
 * a hidden ShowIndex column, adding one row per list item in list order. On save, SaveData takes
 * each row's position in the grid as the new ShowIndex of the matching item, sorts _listModel by
 * it and passes the list to _BLLModel.Sort. A true result closes the form with OK. _listModel must
 * be set before the form loads and is changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win;
using MIROVIA.BLL;
using System.Windows.Forms;
using MIROVIA.Fun;
using System.Data.SqlClient;
using System.Data;


namespace MIROVIA.Win
{
    public class HTFrmSptHandCardType02 : MIROVIA.Controls.HTBaseWinShow03
    {
        /// <summary>
        /// Supplied by the caller, and SaveData rewrites its ShowIndex values and reorders it in
        /// place.
        /// </summary>
        public List<SptHandCardTypeInfo> _listModel;
        private System.ComponentModel.IContainer components = null;
        BLLSptHandCardType _BLLModel = BLLSptHandCardType.GetInstance();

        public HTFrmSptHandCardType02()
            : base()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        private void InitWin()
        {
            base.SetFrmImageTitle("手牌类型排序");
            this.FillData();
        }

        private void FillData()
        {
            // DataSource, rows and columns are all cleared first, so a second call rebuilds the
            // grid instead of adding duplicate columns.
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();

            // With auto-generation off, the grid has only the three columns added below.
            this.htDataGridView1.AutoGenerateColumns = false;               // 是否显示自动创建的列
            this.htDataGridView1.AllowUserToAddRows = false;                // 是否显示多余的行
            this.htDataGridView1.AllowUserToDeleteRows = false;             // 用户是否可删除行
            this.htDataGridView1.AllowUserToOrderColumns = true;            // 是否允许列进行排序
            this.htDataGridView1.AllowUserToResizeColumns = true;           // 是否允许调整列宽度
            this.htDataGridView1.AllowUserToResizeRows = false;             // 是否允许调整行高度

            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);                                // cell的padding设置
            this.htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;                        // 列宽自动调整方式
            this.htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;                              // 行高自动调整方式
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;             // 列头高度调整方式
            this.htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;       // 行头宽度调整方式

            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;                              // 选择模式：选择模式
            this.htDataGridView1.MultiSelect = false;                                                                                       // 用户是否可定义多行选择模式

            this.htDataGridView1.ColumnHeadersHeight = 28;                                                                                  // 列头高度设为28

            DataGridViewColumn _column = null;

            //隐藏列
            _column = new DataGridViewTextBoxColumn();
            // SaveData finds each row's record by this column name, so renaming it breaks the
            // save.
            _column.Name = "SysID";
            _column.DataPropertyName = "SysID";
            _column.Visible = false;
            this.htDataGridView1.Columns.Add(_column);


            _column = new DataGridViewTextBoxColumn();
            _column.Name = "CardTypeName";
            _column.DataPropertyName = "CardTypeName";
            _column.HeaderText = "手牌类型名称";
            _column.Width = 500;
            _column.ReadOnly = true;
            _column.SortMode = DataGridViewColumnSortMode.NotSortable;
            _column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(_column);


            //隐藏列
            _column = new DataGridViewTextBoxColumn();
            _column.Name = "ShowIndex";
            _column.DataPropertyName = "ShowIndex";
            _column.Visible = false;
            this.htDataGridView1.Columns.Add(_column);


            // Cells are filled by position, so the order of values must match the column order
            // SysID, CardTypeName, ShowIndex, and _index is reset for each row.
            int _index = 0;
            int _new = 0;
            // 向DataGridView１填充数据
            foreach (SptHandCardTypeInfo _Model in _listModel)
            {
                _index = 0;
                // Rows.Add() returns the index of the new row, which is used to address its cells.
                _new = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[_new].Cells[_index++].Value = _Model.SysID;
                this.htDataGridView1.Rows[_new].Cells[_index++].Value = _Model.CardTypeName;
                this.htDataGridView1.Rows[_new].Cells[_index++].Value = _Model.ShowIndex;
            }

            this.htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            string _strRecID = "";
            int _index = 0;
            foreach (DataGridViewRow _dgvRow in this.htDataGridView1.Rows)
            {
                // Both sides of the match below are upper-cased, so Guid strings compare without
                // regard to case.
                _strRecID = Convert.ToString(_dgvRow.Cells["SysID"].Value).ToUpper();
                // The zero-based row position becomes the new order. For example, three rows get
                // 0, 1 and 2 whatever their old ShowIndex values were.
                _index = _dgvRow.Index;
                // First() throws InvalidOperationException when no list item has this SysID, and
                // nothing here catches it.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == _strRecID).First().ShowIndex = _index;
            }

            // Sorting makes the list order match the grid order before the list is handed to the
            // business layer.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // The returned bool is what the save button uses to decide whether to close with OK.
            return _BLLModel.Sort(_listModel);
        }

        #region 按钮事件处理


        #endregion

        #region 事件处理


        #endregion

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData() == true)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the components container, when there is one, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates an empty container, so the grid and the save button used above come from
        /// the base form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
