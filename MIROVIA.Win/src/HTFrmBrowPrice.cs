/*
 * Shows a price picker dialog. The caller fills _listModel before the form loads. The Load handler
 * binds that list to the grid and configures its columns. The Save button or a double-click on the
 * grid copies the row the binding manager currently points at into _model and closes with
 * DialogResult.OK. The caller should read _model only after an OK result, since nothing else in
 * this class assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 浏览价格
    /// </summary>
    public partial class HTFrmBrowPrice : MIROVIA.Controls.HTBaseWinShow02
    {
        /// <summary>
        /// Input list that the caller sets before showing the form; FillData binds it to the grid
        /// when the Load event fires.
        /// </summary>
        public List<GLPriceInfo> _listModel = null;
        /// <summary>
        /// Output: the chosen price, written by SaveData only when the bound list has at least one
        /// row.
        /// </summary>
        public GLPriceInfo _model = null;

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBrowPrice()
        {
            InitializeComponent();

            // Initialisation waits for Load so that fields the caller sets between construction
            // and ShowDialog are already in place when the grid is filled.
            this.Load += HTFrm_Load;

            htButtonNormalSave.Click += htButtonNormalSave_Click;
            // A double-click follows the same path as the Save button, so a row can be chosen
            // without pressing the button.
            htDataGridView1.DoubleClick += htDataGridView1_DoubleClick;
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择价格");
            FillData();
        }
        /// <summary>
        /// 填充窗体数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            List<GLPriceInfo> listModel = new List<GLPriceInfo>();
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<GLPriceInfo>(listModel);

            // The caller's list replaces the empty binding from the line above. The columns looked
            // up by name below, SysID and PriceName, must exist after this binding.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<GLPriceInfo>(_listModel);

            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // Single full-row selection keeps the binding manager's Current on exactly one price,
            // which is the value SaveData reads.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // The string indexer returns null for an unknown column name, so a bound type without
            // a SysID column makes this line throw. When SysID is visible, every column, SysID
            // included, is set hidden.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dataGridViewColumn in htDataGridView1.Columns)
                {
                    dataGridViewColumn.Visible = false;
                }
            }

            DataGridViewColumn dataGridViewColumnData = htDataGridView1.Columns["PriceName"];
            dataGridViewColumnData.HeaderText = "价格名称";
            dataGridViewColumnData.Width = 350;
            dataGridViewColumnData.ReadOnly = true;
            dataGridViewColumnData.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumnData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            List<string> listColumnsName = new List<string>();
            listColumnsName.Add("PriceName");

            // Each listed column gets display position 0, 1, and so on in list order; with the
            // single entry PriceName, it goes to position 0.
            int iIndex = 0;
            foreach (string sColumnsName in listColumnsName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, sColumnsName, iIndex++);
            }

            htDataGridView1.EndInit();
        }
        #endregion
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            if (htDataGridView1.DataSource == null)
            {
                return false;
            }
            // The form's BindingContext returns the manager for the bound collection, and its
            // Current follows the selected row. An empty list (Count 0) returns false, so the
            // dialog stays open and _model is unchanged.
            BindingManagerBase bindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return false;
            }
            _model = (GLPriceInfo)bindingManager.Current;
            return true;
        }
        #region 窗体事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
