/*
 * Shows a caller-supplied list of time sections in a grid and saves the grid's row order back as
 * each item's ShowIndex. The caller must set _listModel before the form loads, because the Load
 * handler builds the grid from it. Loading runs HTFrm_Load, then InitWin, then FillData. Saving
 * runs the save click handler, then SaveData, which writes row positions into the shared list,
 * sorts the list and passes it to the business layer's Sort. The dialog closes with OK only when
 * that call returns true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;
using System.Collections.Generic;

namespace MIROVIA.Win
{
    /// <summary>
    /// 多明细的弹出窗体
    /// </summary> 
    public class HTFrmTRTimeSection02 : MIROVIA.Controls.HTBaseWinShow03
    {
        #region 属性
        /// <summary>
        /// Business object whose Sort method stores the reordered list.
        /// </summary>
        private BLLTRTimeSection _BLLModel = BLLTRTimeSection.GetInstance();
        //子表的对象集合
        public List<TRTimeSectionInfo> _listModel;
        private System.ComponentModel.IContainer components;
        #endregion

        #region 构造函数
        public HTFrmTRTimeSection02()
        {
            InitializeComponent();
            // Builds the grid on Load rather than in the constructor, so the caller can assign
            // _listModel after construction.
            this.Load += new System.EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
        }
        #endregion

        #region 初始Win
        private void InitWin()
        {
            //标题
            this.SetFrmImageTitle("时段排序", null);
            FillData();
        }
        #endregion


        #region 绑定数据
        private void FillData()
        {
            // Rows and columns are cleared first, so running this again rebuilds the grid instead
            // of adding duplicate columns.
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

            //====================隐藏列=================
            DataGridViewColumn column = null;
            // The columns are added in the order SysID, TimeSectionName, ShowIndex. The cell
            // writes below use positions 0, 1 and 2, so that order must stay in step with them.
            column = new DataGridViewTextBoxColumn();
            // This hidden key lets SaveData match each grid row back to its object in _listModel.
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);
            //====================显示列=================
            //时段名称
            column = new DataGridViewTextBoxColumn();
            column.Name = "TimeSectionName";
            column.DataPropertyName = "TimeSectionName";
            column.HeaderText = "时段名称";
            column.Width = 500;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);

            //====================隐藏列=================
            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            //填单元格
            int columnIndex = 0, rowIndex = 0;
            // Rows follow list order. For example, the list [A, B, C] becomes rows 0, 1 and 2,
            // while the ShowIndex cell shows each item's stored value.
            foreach (TRTimeSectionInfo model in _listModel)
            {
                columnIndex = 0;
                rowIndex = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[rowIndex].Cells[columnIndex++].Value = model.SysID;
                this.htDataGridView1.Rows[rowIndex].Cells[columnIndex++].Value = model.TimeSectionName;
                this.htDataGridView1.Rows[rowIndex].Cells[columnIndex++].Value = model.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }
        #endregion


        #region 保存
        private bool SaveData()
        {
            //循环GridView
            string strSysID = "";
            int showIndex = 0;
            foreach (DataGridViewRow row in this.htDataGridView1.Rows)
            {
                // Both sides of the lookup are upper-cased, so the SysID match ignores letter
                // case.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                // The row's current zero-based position becomes the new order. If C's row is now
                // at the top, C gets 0.
                showIndex = row.Index;

                //按照标识主键编号查找
                TRTimeSectionInfo model = _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First();
                model.ShowIndex = showIndex;
            }
            // Sorting by the new ShowIndex makes the list order match the grid before it is handed
            // to Sort.
            _listModel.Sort((a, b) =>
            {
                return a.ShowIndex.CompareTo(b.ShowIndex);
            });

            //保存
            return _BLLModel.Sort(_listModel);
        }
        #endregion


        #region 窗体装入
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #endregion

        #region 保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When Sort returns false, the form stays open with its current grid.
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; everything else is left to
            // the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
