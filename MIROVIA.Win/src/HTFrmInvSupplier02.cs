/*
 * Lets the user reorder the suppliers that the caller supplies in _listModel and saves the new
 * order. On Load, InitWin sets the title and FillData builds four columns by hand: hidden SysID,
 * type name, supplier name and hidden ShowIndex. It then adds one row per supplier, in list order.
 * On Save, SaveData matches each grid row back to its model by SysID and sets ShowIndex to that
 * row's current position. It sorts the list by ShowIndex and passes it to BLLInvSupplier.Sort. If
 * that call returns true, the form closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 供应商【（弹出框）排序】
    /// </summary>
    public partial class HTFrmInvSupplier02 : MIROVIA.Controls.HTBaseWinShow03
    {
        /// <summary>
        /// The caller must fill this before Load; FillData and SaveData both iterate it, and
        /// SaveData changes ShowIndex on these same objects and re-sorts the list in place.
        /// </summary>
        public List<InvSupplierInfo> _listModel;
        BLLInvSupplier _invSupplierBLL = BLLInvSupplier.GetInstance();

        public HTFrmInvSupplier02()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            // Save is the only path that persists anything; closing the form any other way leaves
            // _listModel and stored data unchanged.
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        void InitWin()
        {
            SetFrmImageTitle("供应商排序", null);

            FillData();
        }

        #region 函数区

        /// <summary>
        /// 填充表格数据
        /// </summary>
        void FillData()
        {
            // BeginInit/EndInit batch the column and row rebuild below.
            htDataGridView1.BeginInit();

            // The DataSource is cleared first because Rows.Clear throws while the grid is
            // data-bound.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear(); //【清除所有行】
            htDataGridView1.Columns.Clear(); //【清除所有列】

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

            // The column order here must match the cell indexes written in the row loop: 0 SysID,
            // 1 type name, 2 supplier name, 3 ShowIndex.
            newColumn = new DataGridViewTextBoxColumn();
            newColumn.Name = "SysID";
            newColumn.DataPropertyName = "SysID";
            newColumn.Visible = false;
            htDataGridView1.Columns.Add(newColumn);

            newColumn = new DataGridViewTextBoxColumn();
            newColumn.Name = "SupplierTypeName";
            newColumn.DataPropertyName = "SupplierTypeName";
            newColumn.HeaderText = "供应商类型";
            newColumn.Width = 200;
            newColumn.ReadOnly = true;
            newColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(newColumn);

            newColumn = new DataGridViewTextBoxColumn();
            newColumn.Name = "SupplierName";
            newColumn.DataPropertyName = "SupplierName";
            newColumn.HeaderText = "供应商名称";
            newColumn.Width = 300;
            newColumn.ReadOnly = true;
            newColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(newColumn);

            newColumn = new DataGridViewTextBoxColumn();
            // ShowIndex is stored but hidden; SaveData does not read it back and takes the row
            // position instead.
            newColumn.Name = "ShowIndex";
            newColumn.DataPropertyName = "ShowIndex";
            newColumn.Visible = false;
            htDataGridView1.Columns.Add(newColumn);

            //构造数据
            Int32 intRowCell = 0;
            Int32 intRowIndex = 0;
            foreach (InvSupplierInfo item in _listModel)
            {
                // The cell index resets per supplier so each row fills cells 0 to 3 in column
                // order.
                intRowCell = 0;

                intRowIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[intRowIndex].Cells[intRowCell++].Value = item.SysID;
                htDataGridView1.Rows[intRowIndex].Cells[intRowCell++].Value = item.SupplierTypeName;
                htDataGridView1.Rows[intRowIndex].Cells[intRowCell++].Value = item.SupplierName;
                htDataGridView1.Rows[intRowIndex].Cells[intRowCell++].Value = item.ShowIndex;
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        bool SaveData()
        {
            //获取每行的实际排序位置
            String strSysID = "";
            // Rows holds only real suppliers because AllowUserToAddRows is false, so every row has
            // a matching model.
            Int32 intRealIndex = 0;
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both sides are upper-cased so the match ignores case between the cell text and
                // SysID.ToString().
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                // row.Index is the zero-based position in the grid when Save runs; for example,
                // grid order B, A, C gives B=0, A=1, C=2.
                intRealIndex = row.Index;

                // First() throws InvalidOperationException if no model matches the SysID; if
                // SysIDs repeat, only the first match is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = intRealIndex;
            }

            //对顺序的List重新排序
            _listModel.Sort((InvSupplierInfo a, InvSupplierInfo b) => { return a.ShowIndex.CompareTo(b.ShowIndex); });

            //保存数据
            return _invSupplierBLL.Sort(_listModel);
        }

        #endregion

        #region 事件区

        /// <summary>
        /// 界面初始化(即打开)
        /// </summary>
        void HTFrm_Load(object sender, EventArgs e)
        {
            // Loading only fills the grid; nothing is saved until Save is clicked.
            InitWin();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        void htButtonNormalSave_Click(object sender, EventArgs e)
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
