/*
 * Shows a venue's entry channels in a grid and saves their display order. The caller sets
 * _listModel before the form loads, and Load builds the grid from it. The save button writes each
 * row's position back into the matching item's ShowIndex, sorts the list and passes it to the
 * business layer's Sort. A true result closes the form with DialogResult.OK; otherwise the form
 * stays open.
 */
using MIROVIA.BLL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 场馆通道排序
    /// </summary>
    public class HTFrmSptVenueEntry02 : MIROVIA.Controls.HTBaseWinShow03
    {
        public HTFrmSptVenueEntry02()
        {
            InitializeComponent();

            // The grid is built on Load rather than in the constructor, so the caller can assign
            // _listModel between construction and showing.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }


        #region 变量参数

        private System.ComponentModel.IContainer components;

        private BLLSptVenueEntry _BLLModel = BLLSptVenueEntry.GetInstance();

        /// <summary>
        /// The caller must set this before the form loads, because FillData iterates it and a null
        /// list throws NullReferenceException.
        /// </summary>
        public System.Collections.Generic.List<SptVenueEntryInfo> _listModel;

        #endregion

        #region 初始化窗体

        private void InitWin()
        {
            this.SetFrmImageTitle("场馆通道排序", null);

            FillData();
        }

        private void FillData()
        {
            // Data source, rows and columns are cleared first, so a repeat call rebuilds the
            // columns instead of adding a second set. BeginInit and EndInit bracket the whole
            // rebuild.
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();

            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn dc = null;

            //SysID
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "SysID";
            dc.DataPropertyName = "SysID";
            dc.Visible = false;
            htDataGridView1.Columns.Add(dc);

            //EntryName
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "EntryName";
            dc.DataPropertyName = "EntryName";
            dc.HeaderText = "通道名称";
            dc.Width = 500;
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dc);

            //ShowIndex
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "ShowIndex";
            dc.DataPropertyName = "ShowIndex";
            dc.Visible = false;
            htDataGridView1.Columns.Add(dc);

            //fill
            int i = 0;
            int j = 0;

            // Cells are filled by position, so the order of the three Columns.Add calls above
            // (SysID, EntryName, ShowIndex) must match this i++ sequence.
            foreach (var v in _listModel)
            {
                i = 0;
                j = htDataGridView1.Rows.Add();

                htDataGridView1.Rows[j].Cells[i++].Value = v.SysID;
                htDataGridView1.Rows[j].Cells[i++].Value = v.EntryName;
                htDataGridView1.Rows[j].Cells[i++].Value = v.ShowIndex;
            }

            this.htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;
            foreach (DataGridViewRow r in htDataGridView1.Rows)
            {
                // Both sides of the match below are upper-cased text, so SysID matching ignores
                // case.
                strSysID = Convert.ToString(r.Cells["SysID"].Value).ToUpper();
                // The row's current position becomes the new order, counted from zero. With three
                // rows, the item in the second row gets ShowIndex 1.
                iIndex = r.Index;

                // First throws InvalidOperationException when no item matches the row. When
                // several items share the SysID, only the first one is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex=iIndex;
            }

            // Reorders the list itself to follow the grid order before it is handed to the
            // business layer.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            return _BLLModel.Sort(_listModel);
        }

        #endregion

        #region 基本事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        #endregion

        #region 按钮事件

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
