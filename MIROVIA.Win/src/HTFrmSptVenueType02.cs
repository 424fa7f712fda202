/*
 * Lists a caller-supplied set of venue type records in a read-only grid and saves the grid's row
 * order as each record's ShowIndex. _listModel must be set before Load, since the Load handler
 * runs InitWin, which sets the caption and has FillData build the grid. Saving maps rows back to
 * records by SysID, sorts the list by ShowIndex and calls the business layer's Sort. The dialog
 * closes with DialogResult.OK only if that call returns true.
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

    public class HTFrmSptVenueType02 : HTBaseWinShow03
    {
        // Fields
        public List<SptVenueTypeInfo> _listModel;
        private IContainer components;
        private BLLSptVenueType _BLLModel = BLLSptVenueType.GetInstance();

        // Methods
        public HTFrmSptVenueType02()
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
        /// Clears binding, rows and columns, then defines three columns and adds one row per record
        /// in list order.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.AutoGenerateColumns = false;
            // Keeps SaveData from meeting a blank placeholder row whose SysID would match no
            // record.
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
            this.htDataGridView1.ColumnHeadersHeight = 0x1c;
            DataGridViewColumn column = null;
            // Cells below are filled by position in this column order: SysID, VenueTypeName,
            // ShowIndex. Any change to the columns must be repeated in the loop.
            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            this.htDataGridView1.Columns.Add(column);
            column = new DataGridViewTextBoxColumn();
            column.Name = "VenueTypeName";
            column.DataPropertyName = "VenueTypeName";
            column.HeaderText = "场馆类型名称";
            column.Width = 500;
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
            foreach (SptVenueTypeInfo info in this._listModel)
            {
                columnIndex = 0;
                // The index returned by Rows.Add() addresses the new row's cells.
                index = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.SysID;
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.VenueTypeName;
                this.htDataGridView1.Rows[index].Cells[columnIndex++].Value = info.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// When saving fails, the form stays open with ShowIndex values already changed.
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
            base.SetFrmImageTitle("场馆类型排序", null);
            this.FillData();
        }

        /// <summary>
        /// Sets each record's ShowIndex to its row's index, so rows holding X, Y give X 0 and Y 1.
        /// It then sorts the list and returns the business layer's result.
        /// </summary>
        private bool SaveData()
        {
            string strSysID = "";
            int index = 0;
            foreach (DataGridViewRow row in this.htDataGridView1.Rows)
            {
                // A null cell becomes an empty string, and upper-casing makes the SysID match
                // case-insensitive.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                index = row.Index;
                // Throws when no record matches. With duplicate SysIDs, only the first match is
                // updated.
                this._listModel.Where<SptVenueTypeInfo>(delegate (SptVenueTypeInfo a)
                {
                    return a.SysID.ToString().ToUpper() == strSysID;
                }).First<SptVenueTypeInfo>().ShowIndex = index;
            }
            this._listModel.Sort((Comparison<SptVenueTypeInfo>)((a, b) => a.ShowIndex.CompareTo(b.ShowIndex)));
            return this._BLLModel.Sort(this._listModel);
        }
    }
}
