/*
 * Lets the user pick one supplier type from a list that the caller supplies in _listType. On Load,
 * InitWin sets the title and FillData rebuilds the grid by hand, with a hidden SysID column and a
 * read-only name column, adding one row per list item. When the user clicks Save or double-clicks
 * the grid, SaveData copies the selected row's name and SysID into _strSelectText and
 * _strSelectValue. If SaveData succeeds, the form closes with DialogResult.OK, and the caller
 * reads those two fields afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 供应商类型【（弹出框）浏览】
    /// </summary>
    public partial class HTFrmBrowSupplierType : MIROVIA.Controls.HTBaseWinShow02
    {
        BLLInvSupplierType _invSupplierTypeBLL = BLLInvSupplierType.GetInstance();

        /// <summary>
        /// The caller must assign this before the form loads, because FillData iterates it directly
        /// and a null list throws NullReferenceException there.
        /// </summary>
        public List<InvSupplierTypeInfo> _listType;
        /// <summary>
        /// These stay "" until SaveData succeeds, so a caller that did not get DialogResult.OK
        /// still sees empty strings.
        /// </summary>
        public String _strSelectText = ""; //【可选】
        public String _strSelectValue = ""; //【可选】

        public HTFrmBrowSupplierType()
        {
            InitializeComponent();

            // Load runs InitWin and then OpenWin, so the grid is filled only when the form is
            // first shown, after the caller has set _listType.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // A double-click goes through the same SaveData-then-close path as the Save button.
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        void InitWin()
        {
            SetFrmImageTitle("选择供应商类型", null);

            FillData();
        }

        /// <summary>
        /// 界面打开后
        /// </summary>
        void OpenWin()
        {
            
        }

        #region 函数区

        /// <summary>
        /// 填充表格数据
        /// </summary>
        void FillData()
        {
            // Column and row changes are wrapped in BeginInit/EndInit so the grid applies them as
            // one batch.
            htDataGridView1.BeginInit();

            // The DataSource is cleared first because DataGridView refuses Rows.Clear while it is
            // data-bound.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear(); //【清除所有行】
            htDataGridView1.Columns.Clear(); //【清除所有列】

            // Turning off auto-generation keeps exactly the two columns built below, whose order
            // the row loop relies on.
            htDataGridView1.AutoGenerateColumns = false; //【禁止打开控件的自动生成所有列的功能】
            htDataGridView1.AllowUserToAddRows = false; //【隐藏添加行】
            htDataGridView1.AllowUserToDeleteRows = false; //【隐藏删除行】
            htDataGridView1.AllowUserToOrderColumns = true; //【明确地启用或禁用用户对列进行重新排序的功能】
            htDataGridView1.AllowUserToResizeColumns = true; //【指定能否调整数据网格视图控件中的列的大小】
            htDataGridView1.AllowUserToResizeRows = false; //【指定网格中的行能否由用户调整大小】
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); //【设置边距边距】
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //【指定调整列的大小的方式-由用户直接指定】
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //【指定调整调整行的大小的方式-由用户直接指定】
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //列标题单元，由单元格内容或列标题调整大小项决定列标题的高度
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; //行的宽度设置(单个或者其它)
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //选择模式
            htDataGridView1.MultiSelect = false;  //网格是否能选择多行
            htDataGridView1.ColumnHeadersHeight = 28; //【列标题高度】 

            DataGridViewColumn newColumn = null;

            newColumn = new DataGridViewTextBoxColumn();
            newColumn.Name = "SysID";
            newColumn.DataPropertyName = "SysID";
            // SysID stays in the grid, hidden, so SaveData can read the value for the selected row
            // by column name.
            newColumn.Visible = false;
            htDataGridView1.Columns.Add(newColumn);

            newColumn = new DataGridViewTextBoxColumn();
            newColumn.Name = "SupplierTypeName";
            newColumn.DataPropertyName = "SupplierTypeName";
            newColumn.HeaderText = "供应商类型名称";
            newColumn.Width = 500;
            newColumn.ReadOnly = true;
            newColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(newColumn);

            //构造数据
            Int32 intRowCell = 0;
            Int32 intRowIndex = 0;
            foreach (InvSupplierTypeInfo item in _listType)
            {
                // The cell index restarts for each item, so cell 0 gets SysID and cell 1 gets
                // SupplierTypeName, matching the column order above.
                intRowCell = 0;

                // Rows.Add() appends an empty row and returns its index; for example, the third
                // item gets index 2.
                intRowIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[intRowIndex].Cells[intRowCell++].Value = item.SysID;
                htDataGridView1.Rows[intRowIndex].Cells[intRowCell++].Value = item.SupplierTypeName;
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        bool SaveData()
        {
            // With no selected row, this returns false and the dialog stays open; MultiSelect is
            // off, so at most one row can be selected.
            if (htDataGridView1.SelectedRows.Count == 0)
            {
                return false;
            }

            //【取得传出值】
            DataGridViewRow row = htDataGridView1.SelectedRows[0];
            // Convert.ToString turns a null cell value into "" rather than throwing.
            _strSelectText = Convert.ToString(row.Cells["SupplierTypeName"].Value);
            _strSelectValue = Convert.ToString(row.Cells["SysID"].Value);

            return true;
        }

        #endregion

        #region 事件区

        /// <summary>
        /// 界面初始化(即打开)
        /// </summary>
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Setting OK before closing lets a ShowDialog caller tell a real choice apart from
                // a cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 双击选项
        /// </summary>
        void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        #endregion
    }
}
