/*
 * Lets the user reorder navigation pages and persist the new sequence. The caller fills the public
 * _listModel before showing the form. On Load, InitWin sets the title and FillData lists each
 * page's SysID, PageName and ShowIndex in a grid, one row per model. Saving maps grid positions
 * back onto the models by SysID, sorts the list by the new ShowIndex and calls the business
 * layer's Sort. A true result closes the form with DialogResult.OK; on false it remains open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using Senparc.Weixin.MP.Entities;

namespace MIROVIA.Win
{
    /// <summary>
    /// htDataGridView1 and htButtonNormalSave come from HTBaseWinShow03; this class declares
    /// neither.
    /// </summary>
    public class HTFrmNavNavigatePage02 : HTBaseWinShow03
    {
        #region ==================================变量定义==============================

        /// <summary>
        /// Singleton business object whose Sort persists the reordered list in SaveData.
        /// </summary>
        private BLLNavNavigatePage _BLLModel = BLLNavNavigatePage.GetInstance();

        /// <summary>
        /// Has to be assigned before Load, since FillData iterates it without a null check;
        /// SaveData writes the new ShowIndex into these same instances.
        /// </summary>
        public List<NavNavigatePageInfo> _listModel = null;

        #endregion

        #region ============初始化============
        //构造函数，框架系统专用，禁止删除
        public HTFrmNavNavigatePage02()
        {
            InitializeComponent();
            // Building the grid on Load gives the caller time to set _listModel after
            // construction.
            this.Load += new EventHandler(HTFrm_Load);                     //加载事件

            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);   //保存
        }

        /// <summary>
        /// 初始化窗体组件 
        /// </summary>
        private void InitWin()
        {
            //设置标题
            this.SetFrmImageTitle("导航页关联排序");

            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // Columns and rows are cleared first so that each call starts from an empty grid
            // rather than adding columns again.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            // Auto-generation is off and DataSource is null, so the grid shows exactly the columns
            // defined below.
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

            // Cells are later written by position, so the Add order (SysID, PageName, ShowIndex)
            // must match the fill loop.
            DataGridViewColumn column = null;
            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID"; column.DataPropertyName = "SysID";
            // Hidden, but SaveData reads it by name to locate each row's model.
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "PageName"; column.DataPropertyName = "PageName";
            column.HeaderText = "导航页名称";
            column.Width = 500;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex"; column.DataPropertyName = "ShowIndex";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            int colIndex = 0;
            int rowIndex = 0;
            // Rows appear in list order; ShowIndex is only stored, not used to sort. An empty list
            // gives an empty grid.
            foreach (NavNavigatePageInfo model in _listModel)
            {
                colIndex = 0;
                rowIndex = htDataGridView1.Rows.Add();
                // The position counter is reset per row, so each row fills cells 0, 1 and 2.
                htDataGridView1.Rows[rowIndex].Cells[colIndex++].Value = model.SysID;
                htDataGridView1.Rows[rowIndex].Cells[colIndex++].Value = model.PageName;
                htDataGridView1.Rows[rowIndex].Cells[colIndex++].Value = model.ShowIndex;
            }
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int showIndex = 0;

            // Row position is the new order. For example, if pages X, Y, Z sit in rows Z, X, Y,
            // they get Z=0, X=1 and Y=2.
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Upper-casing both sides makes the ID comparison case-insensitive; a null cell
                // becomes an empty string.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                showIndex = row.Index;

                // This throws if no model matches the row's SysID; only the first of any
                // duplicates is changed.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID)
                    .First().ShowIndex = showIndex;
            }

            // Reorders the list in place so its sequence matches the grid before it is persisted.
            _listModel.Sort((a, b) => { return a.ShowIndex.CompareTo(b.ShowIndex); });

            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #region ==============窗体事件=============

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Close happens only after a successful save; a failed save leaves the user on the
            // form.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region ==============自动生成内容=============

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only when disposing explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
