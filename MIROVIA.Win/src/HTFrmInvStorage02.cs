/*
 * Shows warehouse records in a grid and saves their current row order as each record's display
 * position. The caller fills _listModel before the form loads; on Load, InitWin sets the title and
 * FillData builds three columns and one row per list item. The Save click runs SaveData, which
 * copies each row's position into the matching item's ShowIndex, sorts the list and passes it to
 * BLLInvStorage.Sort. The form closes with DialogResult.OK only when that call returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public class HTFrmInvStorage02 : MIROVIA.Controls.HTBaseWinShow03
    {

        #region 构建类

        private BLLInvStorage _BLLModel = BLLInvStorage.GetInstance();

        /// <summary>
        /// Must be assigned before the form loads, because FillData iterates it directly and a null
        /// list throws there.
        /// </summary>
        public List<InvStorageInfo> _listModel = null;

        private System.ComponentModel.IContainer components = null;

        public HTFrmInvStorage02()
        {
            InitializeComponent();
            // Filling happens on Load rather than in the constructor, so the caller can set
            // _listModel after construction.
            this.Load += new System.EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }

        #endregion

        #region 私有方法

        private void InitWin()
        {
            this.SetFrmImageTitle("仓库排序", null);
            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            // Clearing the data source, rows and columns lets this method rebuild the grid from
            // scratch without duplicating columns.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();
            #region 填充表头
            // Columns are not generated from data, so only the three defined below exist and rows
            // are filled by cell index.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            DataGridViewColumn column = null;

            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            this.htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "StorageName";
            column.DataPropertyName = "StorageName";
            column.HeaderText = "仓库名称";
            column.Width = 500;
            column.ReadOnly = true;
            // Header sorting is off, since SaveData uses each row's index as the stored order and
            // a header sort would change it.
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
            #endregion
            //添加行
            int iCount = 0;
            int iIndex = 0;
            foreach (InvStorageInfo item in _listModel)
            {
                // Cells are written by position 0, 1, 2, which must match the order in which the
                // columns were added above.
                iCount = 0;
                iIndex = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[iIndex].Cells[iCount++].Value = item.SysID;
                this.htDataGridView1.Rows[iIndex].Cells[iCount++].Value = item.StorageName;
                this.htDataGridView1.Rows[iIndex].Cells[iCount++].Value = item.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;
            foreach (DataGridViewRow dr in this.htDataGridView1.Rows)
            {
                // The id is compared as an upper-cased string on both sides, so the match ignores
                // letter case.
                strSysID = Convert.ToString(dr.Cells["SysID"].Value).ToUpper();
                iIndex = dr.Index;
                // The row's grid index becomes ShowIndex, e.g. the third row gets 2; First throws
                // if no list item matches the row's id.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            // Sorting ascending by ShowIndex puts the list in grid order, e.g. indexes 2, 0, 1
            // become 0, 1, 2.
            _listModel.Sort(delegate(InvStorageInfo a, InvStorageInfo b)
                      {
                          return a.ShowIndex.CompareTo(b.ShowIndex);
                      }
            );
            return _BLLModel.Sort(_listModel);
        }

        #endregion

        #region 窗体事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When saving returns false the form stays open, and no message is shown here.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region 组件

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
