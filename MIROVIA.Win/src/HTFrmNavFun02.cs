/*
 * Shows a list of NavFunInfo items in a grid as a single read-only function column, and saves the
 * order the rows are in when the save button is clicked. The caller must assign _listModel before
 * the form loads, because Load calls InitWin and then FillData, which builds one row per list
 * item. SaveData then writes each row's position back into that item's ShowIndex, sorts the list
 * by it and passes it to BLLNavFun.Sort. The form closes with DialogResult OK only when that call
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace MIROVIA.Win
{
    /// <summary>
    /// HTFrmNavFun02
    /// 功能排序：通过拖动DataGridView中的记录来排序,后台会保存程序。
    /// </summary>
    public class HTFrmNavFun02 : MIROVIA.Controls.HTBaseWinShow03
    {
        //全局使用-----------------------------
        private System.ComponentModel.IContainer components; // 必需的设计器变量。
        //全局变量
        private MIROVIA.BLL.BLLNavFun _BLLModel = MIROVIA.BLL.BLLNavFun.GetInstance();
        /// <summary>
        /// FillData reads this list and SaveData changes it. SaveData rewrites ShowIndex on its
        /// items and sorts this same List object in place, so any other holder of the reference
        /// sees the new order.
        /// </summary>
        public List<MIROVIA.Model.NavFunInfo> _listModel;//外部参数

        #region 1.0 构造函数 HTFrmNavFun02()
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmNavFun02()
        {
            // Grid building is left to the Load event, so _listModel can still be assigned between
            // construction and showing the form.
            InitializeComponent();//加载窗体必需------
            //注册事件
            this.Load += new EventHandler(this.HTFrm_Load);
            //按钮事件
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion

        #region 2.0 对象初始化 InitWin()
        /// <summary>
        /// 对象初始化
        /// </summary>
        private void InitWin()
        {
            //2.1 窗体标题-----------
            base.SetFrmImageTitle("功能排序", null);
            //2.2 填充数据--------------
            FillData();
        }
        #endregion

        #region 3.0 填充数据 FillData()
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            //3.1 数据填充到DataGridView控件----------------
            htDataGridView1.BeginInit();
            // Clearing the data source, rows and columns first means FillData can run again
            // without adding the three columns twice.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            //DataGirdView属性设置
            htDataGridView1.AutoGenerateColumns = false;//自动生成列  
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //列头高度可变
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;//行头宽度可变
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect; //行选择
            htDataGridView1.MultiSelect = false;//单行选中,为true多行选
            htDataGridView1.ColumnHeadersHeight = 28;
            // One variable is reused to create and add each column in turn.
            System.Windows.Forms.DataGridViewColumn dgvCol = null;

            //列:SysID
            dgvCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // SaveData reads this hidden column by name to find which list item each row belongs
            // to.
            dgvCol.Name = "SysID";
            dgvCol.DataPropertyName = "SysID";
            dgvCol.Visible = false;//不显示
            htDataGridView1.Columns.Add(dgvCol);
            //列:FunNoName
            dgvCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvCol.Name = "FunNoName";
            dgvCol.DataPropertyName = "FunNoName";
            dgvCol.HeaderText = "功能";
            dgvCol.Width = 500;
            dgvCol.ReadOnly = true;//只读
            dgvCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;//列头排序
            dgvCol.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;//显示完整文本,不用管是否设置宽度。
            htDataGridView1.Columns.Add(dgvCol);
            //列:ShowIndex
            dgvCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // The cell is filled but never read back. SaveData uses the row's position instead of
            // this value.
            dgvCol.Name = "ShowIndex";
            dgvCol.DataPropertyName = "ShowIndex";
            dgvCol.Visible = false;//不显示
            htDataGridView1.Columns.Add(dgvCol);

            int index = 0; int n = 0;
            foreach (MIROVIA.Model.NavFunInfo model in _listModel)
            {
                // The index restarts for each row, so cells fill in the order SysID, FunNoName,
                // ShowIndex. That order must match the order of the Columns.Add calls above.
                index = 0;
                // Rows.Add() returns the index of the new empty row, which the next three lines
                // then fill.
                n = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[n].Cells[index++].Value = model.SysID;
                htDataGridView1.Rows[n].Cells[index++].Value = model.FunNoName;
                htDataGridView1.Rows[n].Cells[index++].Value = model.ShowIndex;
            }
            htDataGridView1.EndInit();
        }
        #endregion

        #region 4.0 保存数据 SaveData()
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            //根据DataGridView内容,设置List中的 ShowIndex；再排序。
            string strSysID = "";
            int iIndex = 0;
            // Rows come back in their displayed order, and row.Index is the zero-based position.
            // For a grid showing B, A, C, that gives B=0, A=1, C=2.
            foreach (System.Windows.Forms.DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both this text and the list side are uppercased, so the SysID match ignores
                // letter case.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                iIndex = row.Index;
                // First() throws InvalidOperationException if no item has this SysID. If several
                // items match, only the first one gets the new ShowIndex.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            //_listModel是从主界面传递过来的,修改ShowIndex 后还需要排序后才能保存
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // After the ascending sort by ShowIndex, the list order equals the grid order. The
            // bool returned by the BLL decides whether the dialog closes.
            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #region 5.0 HTFrm_Load(object sender, EventArgs e)
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #endregion

        #region 6.0 保存按钮：htButtonNormalSave_Click(object sender, EventArgs e)
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On false the form stays open with the user's ordering still shown.
            if (SaveData())
            {
                // A caller using ShowDialog gets OK only after a successful save.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region 7.0 自定义销毁对象 Dispose(bool disposing)
        /// <summary>
        /// 自定义销毁对象
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own cleanup runs after this form's container has been disposed.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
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
