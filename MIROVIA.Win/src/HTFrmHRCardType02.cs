/*
 * Dialog that reorders card types. The caller assigns _listModel. On Load, FillData builds a grid
 * with a hidden SysID column, a visible name column and a hidden ShowIndex column, with rows in
 * list order. On save, SaveData maps each row's position in the grid back onto the matching
 * model's ShowIndex by SysID, sorts the list by that index and passes it to the BLL Sort. The
 * dialog closes with OK only when that call returns true.
 */
using MIROVIA.BLL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmHRCardType02 : MIROVIA.Controls.HTBaseWinShow03
    {
        /// <summary>
        /// Must be assigned before Load. FillData reads it, and SaveData rewrites ShowIndex on
        /// these same objects and re-sorts this list in place.
        /// </summary>
        public List<HRCardTypeInfo> _listModel;

        MIROVIA.BLL.BLLHRCardType _BLLModel = MIROVIA.BLL.BLLHRCardType.GetInstance();

        public HTFrmHRCardType02()
        {
            InitializeComponent();

            //窗体自身的事件
            this.Load += new EventHandler(HTFrm_Load);

            //按钮事件
            htButtonNormalSave.Click += htButtonNormalSave_Click;
        }

        private void InitWin()
        {
            SetFrmImageTitle("卡片类型排序", null);
            FillData();
        }

        private void FillData()
        {
            ((ISupportInitialize)this.htDataGridView1).BeginInit();

            // Data source, rows and columns are all cleared, so a repeated call rebuilds the grid
            // instead of adding duplicate columns.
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
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // The row fill below writes cells by position 0, 1, 2, so the columns must be added in
            // the order SysID, CardTypeName, ShowIndex.
            DataGridViewColumn headerNM = null;

            headerNM = new DataGridViewTextBoxColumn();
            headerNM.Name = "SysID";
            headerNM.DataPropertyName = "SysID";
            headerNM.Visible = false;
            this.htDataGridView1.Columns.Add(headerNM);

            headerNM = new DataGridViewTextBoxColumn();
            headerNM.Name = "CardTypeName";
            headerNM.DataPropertyName = "CardTypeName";
            headerNM.HeaderText = "卡片类型名称";
            headerNM.Width = 500;
            headerNM.ReadOnly = true;
            // Header-click sorting is off, so row order stays the order that SaveData turns into
            // indexes.
            headerNM.SortMode = DataGridViewColumnSortMode.NotSortable;
            headerNM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerNM.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerNM.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(headerNM);

            headerNM = new DataGridViewTextBoxColumn();
            headerNM.Name = "ShowIndex";
            headerNM.DataPropertyName = "ShowIndex";
            headerNM.Visible = false;
            this.htDataGridView1.Columns.Add(headerNM);

            int iCol = 0;
            int iRow = 0;
            // Rows follow the list order as given; ShowIndex is copied into a cell but is not used
            // to sort here.
            foreach (HRCardTypeInfo info in _listModel)
            {
                iCol = 0;
                iRow = this.htDataGridView1.Rows.Add();

                this.htDataGridView1.Rows[iRow].Cells[iCol++].Value = info.SysID;
                this.htDataGridView1.Rows[iRow].Cells[iCol++].Value = info.CardTypeName;
                this.htDataGridView1.Rows[iRow].Cells[iCol++].Value = info.ShowIndex;
            }

            ((ISupportInitialize)this.htDataGridView1).EndInit();
        }

        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;

            foreach (DataGridViewRow row in this.htDataGridView1.Rows)
            {
                // Both sides are uppercased, so a SysID matches whatever letter case its string
                // form uses.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                // The new ShowIndex is the zero-based row position; for three rows that gives 0,
                // 1, 2.
                iIndex = row.Index;

                // First throws if no model has this SysID, so every row must come from _listModel.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }

            // Sorting by the new indexes hands the BLL the list in displayed order; row indexes
            // are unique, so the order is fully determined.
            _listModel.Sort(delegate(HRCardTypeInfo a, HRCardTypeInfo b)
            {
                return a.ShowIndex.CompareTo(b.ShowIndex);
            });

            // The BLL result alone decides whether the dialog closes; false leaves it open with
            // the current order.
            return _BLLModel.Sort(_listModel);
        }

        #region [窗体]

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        #endregion

        #region [按钮事件]

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion
    }

}
