/*
 * Shows the details of one price plan as a grid of time-section and price names, then saves the
 * grid's row order as each detail's display order. The caller must assign _listModel between
 * construction and showing the form, because loading fills the grid straight from that list. On
 * save, each row's position is written into ShowIndex on the matching detail object. The list is
 * then sorted in place and passed to the business layer. The form closes with an OK result only
 * when that call returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;
namespace MIROVIA.Win
{
    /// <summary>
    /// 价格方案明细:排序
    /// </summary>
    public class HTFrmGLPricePlanDetail02 : MIROVIA.Controls.HTBaseWinShow03
    {
        /// <summary>
        /// The business-layer instance is fetched once per form; its Sort call on save decides
        /// whether the form closes.
        /// </summary>
        MIROVIA.BLL.BLLGLPricePlanDetail _BLLModel = MIROVIA.BLL.BLLGLPricePlanDetail.GetInstance();

        /// <summary>
        /// FillData reads this list and SaveData changes ShowIndex on these same objects and
        /// reorders the list in place, so a null list makes loading throw.
        /// </summary>
        public List<MIROVIA.Model.GLPricePlanDetailInfo> _listModel;

        private System.ComponentModel.IContainer components;

        #region 窗体类实现
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitWin()
        {
            // The title is set first, then the grid is rebuilt from _listModel.
            base.SetFrmImageTitle("价格方案明细排序", null);
            FillData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();
            // Clearing the data source, rows and columns lets a repeated call rebuild the grid
            // from scratch instead of stacking duplicate columns.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            // Columns are defined by hand and rows are filled cell by cell, so no bound columns
            // are generated.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            // The order in which columns are added fixes the cell indexes used in the fill loop: 0
            // SysID, 1 TimeSectionName, 2 PriceName, 3 ShowIndex.
            DataGridViewColumn pColumn = null;

            // SysID is hidden but is the key SaveData uses to find each row's detail object.
            pColumn = new DataGridViewTextBoxColumn();
            pColumn.Name = "SysID";
            pColumn.DataPropertyName = "SysID";
            pColumn.Visible = false;
            htDataGridView1.Columns.Add(pColumn);

            pColumn = new DataGridViewTextBoxColumn();
            pColumn.Name = "TimeSectionName";
            pColumn.DataPropertyName = "TimeSectionName";
            pColumn.HeaderText = "时段名称";
            pColumn.Width = 250;
            pColumn.ReadOnly = true;
            pColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(pColumn);

            pColumn = new DataGridViewTextBoxColumn();
            pColumn.Name = "PriceName";
            pColumn.DataPropertyName = "PriceName";
            pColumn.HeaderText = "价格名称";
            pColumn.Width = 250;
            pColumn.ReadOnly = true;
            pColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            pColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(pColumn);

            // ShowIndex is hidden and only carries the stored value; SaveData ignores it and uses
            // the row position instead.
            pColumn = new DataGridViewTextBoxColumn();
            pColumn.Name = "ShowIndex";
            pColumn.DataPropertyName = "ShowIndex";
            pColumn.Visible = false;
            htDataGridView1.Columns.Add(pColumn);


            int pRowIndex = 0;
            int pIndex = 0;

            foreach (MIROVIA.Model.GLPricePlanDetailInfo pModel in _listModel)
            {
                pIndex = 0;
                // Rows.Add returns the new row's index, and pIndex restarts at 0 so the four
                // assignments follow the column order above.
                pRowIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[pRowIndex].Cells[pIndex++].Value = pModel.SysID;
                htDataGridView1.Rows[pRowIndex].Cells[pIndex++].Value = pModel.TimeSectionName;
                htDataGridView1.Rows[pRowIndex].Cells[pIndex++].Value = pModel.PriceName;
                htDataGridView1.Rows[pRowIndex].Cells[pIndex++].Value = pModel.ShowIndex;
            }
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }       

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int pSort = 0;
            foreach (DataGridViewRow pDataRow in htDataGridView1.Rows)
            {
                // Upper-casing both this value and each model's SysID makes the match
                // case-insensitive; a null cell becomes an empty string.
                strSysID = Convert.ToString(pDataRow.Cells["SysID"].Value).ToUpper();
                // The row position becomes the new order: rows shown as B, A, C give B 0, A 1 and
                // C 2.
                pSort = pDataRow.Index;
                // First throws if no detail has this SysID, and if several share it, only the
                // first is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex  = pSort;
            }
            // Sorting ascending by the new ShowIndex makes the list order match the grid's order
            // before it is sent on.
            _listModel.Sort((a, b) => { return a.ShowIndex.CompareTo(b.ShowIndex); });
            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #region 窗体事件处理
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }


        #endregion 窗体事件处理


        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On false the form stays open, so the user keeps the current order and can try again.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #region Windows 窗体设计器生成的代码

        public HTFrmGLPricePlanDetail02()
            : base()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
             InitializeComponent();

            // Load runs InitWin, so _listModel is read only when the form is shown, not when it is
            // constructed.
            this.Load += new System.EventHandler(HTFrm_Load);
             this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, then the base
            // class cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
