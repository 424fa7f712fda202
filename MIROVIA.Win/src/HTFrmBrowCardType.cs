/*
 * A modal picker that lists card types handed in by the caller and returns the one the user
 * chooses. The caller fills _listModel before the form loads, and the Load handler sets the title
 * and binds that list to the grid with a read-only name column. The save button and a double-click
 * on the grid both go through SaveData. SaveData reads the current row from the form's binding
 * manager into _model and, on success, closes the form with DialogResult.OK. With an empty list
 * nothing is picked and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmBrowCardType : MIROVIA.Controls.HTBaseWinShow02
    {
        /// <summary>
        /// Must be set by the caller before the form is shown; FillData reads it once, during Load,
        /// so later reassignment of the field is not rebound.
        /// </summary>
        public List<HRCardTypeInfo> _listModel;
        /// <summary>
        /// Set only by a successful SaveData, which is the only path to DialogResult.OK; otherwise
        /// it keeps its previous value.
        /// </summary>
        public HRCardTypeInfo _model;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public HTFrmBrowCardType()
        {
            InitializeComponent();

            // Binding happens on Load rather than in the constructor, which lets _listModel be
            // assigned after construction.
            this.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htDataGridView1.DoubleClick += new EventHandler(this.htDataGridView1_DoubleClick);
        }

        /// <summary>
        /// 初始化窗口。
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("选择卡片类型", null);

            this.FillData();
        }

        /// <summary>
        /// 显示数据。
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and column setup so the grid applies the
            // changes together.
            this.htDataGridView1.BeginInit();

            List<HRCardTypeInfo> listModel = new List<HRCardTypeInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<HRCardTypeInfo>(listModel);
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<HRCardTypeInfo>(_listModel);
            // Turning this off after binding leaves the columns the binding already created, and
            // they are configured below by name.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // SysID's visibility decides whether the loop runs; when it is visible, every bound
            // column, CardTypeName included, gets Visible set to false.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn item in this.htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }
            DataGridViewColumn column = this.htDataGridView1.Columns["CardTypeName"];
            column.HeaderText = "片卡类型名称";
            column.Width = 350;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            List<string> listKey = new List<string>();

            listKey.Add("CardTypeName");

            // index++ hands out display positions in list order: the first key gets 0, the next 1,
            // and so on, so the single key here moves CardTypeName to position 0.
            int index = 0;
            foreach (string keyItem in listKey)
            {
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, keyItem, index++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据。
        /// </summary>
        private Boolean SaveData()
        {
            if (this.htDataGridView1.DataSource == null)
            {
                return false;
            }
            // The binding manager tracks the current position, which follows the selected row
            // because selection is single and full-row; e.g. with three types and the second row
            // selected, Position is 1 and Current is the second item.
            BindingManagerBase currencyManager = this.BindingContext[this.htDataGridView1.DataSource];
            // An empty list has no current item, so false is returned and the caller keeps the
            // form open.
            if (currencyManager.Count == 0)
            {
                return false;
            }
            _model = (HRCardTypeInfo)currencyManager.Current;
            return true;
        }

        /// <summary>
        /// 窗口Load事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// 保存按钮单击事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// DataGridView双击事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The handler does not check where in the grid the double-click landed; it takes
            // whichever row is current.
            if (this.SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
