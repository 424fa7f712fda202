/*
 * Lists report templates from _listModel in a grid and, on save, stores each row's position as
 * that template's ShowIndex before passing the reordered list to the business layer. The Load
 * handler calls InitWin, which sets the title and fills the grid. The save button calls SaveData
 * and closes the form with DialogResult.OK only when the business layer's Sort returns true.
 * _listModel must be assigned before the form loads, because FillData enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmRPTemplate02 : HTBaseWinShow03
    {
        /// <summary>
        /// FillData reads this list, and SaveData changes ShowIndex on these same objects and sorts
        /// the list in place, so a caller holding this reference sees the new order.
        /// </summary>
        public List<MIROVIA.Model.RPTemplateInfo> _listModel;
        private MIROVIA.BLL.BLLRPTemplate _BLLModel = MIROVIA.BLL.BLLRPTemplate.GetInstance();

        #region 初始化界面控件
        public HTFrmRPTemplate02()
        {
            InitializeComponent();

            // Filling the grid is deferred to Load, so _listModel can be assigned after the
            // constructor runs.
            this.Load += new System.EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }
        private void InitWin()
        {
            this.SetFrmImageTitle("模板排序", null);

            FillData();
        }
        #endregion

        #region 基本数据
        private void FillData()
        {
            // Columns are cleared and rebuilt on each call, and AutoGenerateColumns is off, so
            // only the three columns defined below appear.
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

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn column = null;

            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            this.htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "TemplateName";
            column.DataPropertyName = "TemplateName";
            column.HeaderText = "模板名称";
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

            // Cells are filled by position, so the order here must match the order the columns
            // were added: SysID, TemplateName, ShowIndex. intIndex is reset for every row.
            int intIndex = 0;
            int intCell = 0;
            foreach (MIROVIA.Model.RPTemplateInfo model in _listModel)
            {
                intIndex = 0;
                intCell = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[intCell].Cells[intIndex++].Value = model.SysID;
                htDataGridView1.Rows[intCell].Cells[intIndex++].Value = model.TemplateName;
                htDataGridView1.Rows[intCell].Cells[intIndex++].Value = model.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }
        #endregion

        #region 保存数据
        private bool SaveData()
        {
            string strSysID = "";
            int intIndex = 0;
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both sides are converted to uppercase strings, so the match ignores case
                // whatever type SysID has. First throws if no model matches a row's SysID.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                // The row's position becomes the new ShowIndex; for example, the third row gets 2.
                // The hidden ShowIndex cell is not read here.
                intIndex = row.Index;
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = intIndex;
            }
            // Sorting makes the list order match the new indices before it is handed to the
            // business layer.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));
            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #region 事件
        #region Form
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        #endregion

        #region Button
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // If saving returns false, the form stays open and no DialogResult is set.
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
        #endregion
    }
}
