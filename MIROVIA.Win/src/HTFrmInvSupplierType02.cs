#region 

/**********************************************
* 类作用：   供应商类型排序
***********************************************/

#endregion

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// Lets the user fix the display order of the supplier types in _listModel. FillData iterates
    /// that list on Load, so it must be assigned before the form is shown; on save the grid's row
    /// order is written back as ShowIndex and passed to the BLL.
    /// </summary>
    public class HTFrmInvSupplierType02 : HTBaseWinShow03
    {
        #region//1.0声明变量

        //1.1声明数据层
        private BLLInvSupplierType _invSupplierTypeBLL = BLLInvSupplierType.GetInstance();
        //1.2声明商品数据集
        public List<InvSupplierTypeInfo> _listModel = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid and the save button are inherited from the base form; the handlers are attached
        /// once the designer code has run.
        /// </summary>
        public HTFrmInvSupplierType02()
        {
            InitializeComponent();
            Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
        }
        #endregion

        #region//4.0 自定义事件

        #region//4.1 初始化窗体值
        private void InitWin()
        {
            SetFrmImageTitle("供应商类型排序");
            FillData();
        }
        #endregion

        #region//4.2 填充数据
        /// <summary>
        /// Rebuilds the grid from scratch. Clearing DataSource, rows and columns first means a
        /// second call cannot stack extra columns or rows, and with AutoGenerateColumns off only
        /// the columns added below appear.
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            //增加显示列
            htDataGridView1.AutoGenerateColumns = false;
            // Users cannot add or delete rows, so each grid row stays tied to exactly one entry of
            // _listModel, which SaveData relies on.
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

            // Whole rows are selected, one at a time.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn column = null;

            // The columns are added in the same order that the row loop fills cells with c++:
            // SysID is cell 0, the name cell 1 and ShowIndex cell 2.
            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            // Hidden, but kept in every row so SaveData can find the model behind it.
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "SupplierTypeName";
            column.DataPropertyName = "SupplierTypeName";
            column.HeaderText = "供应商类型名称";
            column.Width = 500;
            column.ReadOnly = true;
            // Clicking the header cannot re-sort rows by name, so the row order stays the one
            // SaveData writes back.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            //增加显示行
            int c = 0;
            int r = 0;
            // Rows start in the list's current order.
            foreach (InvSupplierTypeInfo o in _listModel)
            {
                c = 0;
                // Rows.Add() returns the new row's index, which is used to address its cells.
                r = htDataGridView1.Rows.Add();

                htDataGridView1.Rows[r].Cells[c++].Value = o.SysID;
                htDataGridView1.Rows[r].Cells[c++].Value = o.SupplierTypeName;

                htDataGridView1.Rows[r].Cells[c++].Value = o.ShowIndex;

            }
            htDataGridView1.EndInit();

        }
        #endregion

        #region//4.3 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int intShowIndex = 0;

            // A row's position becomes its ShowIndex, counted from 0: with rows A, B, C, A gets 0
            // and C gets 2.
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both sides are upper-cased so the Guid text matches whatever letter case each
                // side uses.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                intShowIndex = row.Index;

                // The matching model is changed in place, so the list keeps the same objects with
                // new indexes.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = intShowIndex;

            }

            // The list itself is reordered to match the grid, so anyone holding the same list
            // reference sees the new order.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // The result is whatever the BLL Sort returns; false keeps the dialog open.
            return _invSupplierTypeBLL.Sort(_listModel);
        }
        #endregion

        #endregion

        #region//5.0组件事件

        #region//5.1 窗体载入事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #endregion

        #region//5.2 保存
        /// <summary>
        /// The form closes with DialogResult OK only after SaveData reports success.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the Container created in InitializeComponent, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the component container is created here; every visible control comes from the base
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
