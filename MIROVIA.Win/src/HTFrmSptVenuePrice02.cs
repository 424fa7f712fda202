/*
 * Shows a caller-supplied list of venue price records in a read-only grid and writes each grid
 * row's position back into its record's ShowIndex. The caller must assign _listModel before the
 * form loads, because the Load handler runs InitWin, which sets the caption and has FillData
 * rebuild the grid from that list. On save, SaveData matches each row to its record by SysID,
 * sorts the list by the new ShowIndex and passes it to the business layer's Sort, and only a true
 * result closes the form with DialogResult.OK.
 */
namespace MIROVIA.Win
{
    using MIROVIA.BLL;
    using MIROVIA.Controls;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class HTFrmSptVenuePrice02 : HTBaseWinShow03
    {
        // Fields
        public List<SptVenuePriceInfo> _listModel;
        private IContainer components;
        /// <summary>
        /// Its Sort receives the reordered list, and the bool it returns decides whether the dialog
        /// closes.
        /// </summary>
        private BLLSptVenuePrice _BLLModel = BLLSptVenuePrice.GetInstance();

        // Methods
        public HTFrmSptVenuePrice02()
        {
            this.InitializeComponent();
            base.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds the grid from scratch. It clears any binding, rows and columns, applies fixed
        /// layout settings, defines five columns and adds one row per record in list order.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            // DataSource stays null and rows are filled by hand below, so the DataPropertyName
            // values have no binding effect here.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.AutoGenerateColumns = false;
            // Without the new-row placeholder, every row that SaveData walks holds a real SysID. A
            // blank row would match no record.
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
            // 0x1c is a 28-pixel header height.
            this.htDataGridView1.ColumnHeadersHeight = 0x1c;
            DataGridViewColumn column = null;
            // Columns are added in the same order as the positional cell assignments in the loop
            // below. Adding, removing or moving a column here needs the same change there.
            column = new DataGridViewTextBoxColumn();
            // Hidden key column. SaveData reads it by name to find each row's record.
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            this.htDataGridView1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "PriceTypeName";
            column.DataPropertyName = "PriceTypeName";
            column.HeaderText = "类型";
            column.Width = 120;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "EmpTypeName";
            column.DataPropertyName = "EmpTypeName";
            column.HeaderText = "会员类型";
            column.Width = 130;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "PricePlanName";
            column.DataPropertyName = "PricePlanName";
            column.HeaderText = "价格方案";
            column.Width = 250;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false;
            this.htDataGridView1.Columns.Add(column);
            int columnIndex = 0;
            int index = 0;
            foreach (SptVenuePriceInfo info in this._listModel)
            {
                columnIndex = 0;
                // Rows.Add() returns the new row's index. columnIndex is reset just above, so each
                // row starts filling at cell 0.
                index = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.SysID;
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.PriceTypeName;
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.EmpTypeName;
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.PricePlanName;
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// On a false result the form stays open, but the records already carry their updated
        /// ShowIndex values.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData())
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void InitWin()
        {
            base.SetFrmImageTitle("场馆价格排序", null);
            this.FillData();
        }

        /// <summary>
        /// Gives each record the index of its grid row, then sorts the list and returns the
        /// business layer's result. For example, rows holding SysIDs B, A, C set B to 0, A to 1 and
        /// C to 2.
        /// </summary>
        private bool SaveData()
        {
            string strSysID = "";
            int index = 0;
            foreach (DataGridViewRow row in this.htDataGridView1.Rows)
            {
                // Convert.ToString turns a null cell into an empty string. Upper-casing both sides
                // makes the match case-insensitive.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                index = row.Index;
                // First throws InvalidOperationException when no record has this SysID. With
                // duplicate SysIDs, only the first matching record is ever updated.
                this._listModel.Where<SptVenuePriceInfo>(delegate (SptVenuePriceInfo a)
                {
                    return a.SysID.ToString().ToUpper() == strSysID;
                }).First<SptVenuePriceInfo>().ShowIndex = index;
            }
            // Puts list order in line with ShowIndex before the list is handed on.
            this._listModel.Sort((Comparison<SptVenuePriceInfo>)((a, b) => a.ShowIndex.CompareTo(b.ShowIndex)));
            return this._BLLModel.Sort(this._listModel);
        }
    }
}
