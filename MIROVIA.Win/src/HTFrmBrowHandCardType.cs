/*
 * A modal picker that lists hand card types supplied by the caller and returns the chosen one. The
 * caller assigns _listModel before the form loads, and the Load handler sets the title and binds
 * that list to the grid with a read-only name column. Both the save button and a double-click on
 * the grid call SaveData. SaveData copies the binding manager's current item into _model and, when
 * that succeeds, closes the form with DialogResult.OK. An empty list gives no selection, so the
 * form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmBrowHandCardType : MIROVIA.Controls.HTBaseWinShow02
    {
        /// <summary>
        /// Read once by FillData during Load, so it has to be assigned before the form is shown;
        /// assigning it later does not refresh the grid.
        /// </summary>
        public List<SptHandCardTypeInfo> _listModel;
        /// <summary>
        /// Written only by a successful SaveData, the only path that sets DialogResult.OK; on any
        /// other close it keeps its earlier value.
        /// </summary>
        public SptHandCardTypeInfo _model;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public HTFrmBrowHandCardType()
        {
            InitializeComponent();

            // Deferring FillData to Load lets the caller set _listModel between construction and
            // showing.
            this.Load += new EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htDataGridView1.DoubleClick += new EventHandler(this.htDataGridView1_DoubleClick);
        }

        /// <summary>
        /// 初始化窗口。
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("选择手牌类型", null);

            this.FillData();
        }

        /// <summary>
        /// 显示数据。
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit wrap the binding and column changes so the grid takes them as
            // one batch.
            this.htDataGridView1.BeginInit();

            List<SptHandCardTypeInfo> listModel = new List<SptHandCardTypeInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardTypeInfo>(listModel);
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SptHandCardTypeInfo>(_listModel);
            // Switching this off after binding keeps the columns already generated from
            // SptHandCardTypeInfo, which the code below looks up by name.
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

            // Whether the loop runs depends on SysID's visibility; when it runs, every bound
            // column, CardTypeName included, has Visible set to false.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn item in this.htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }
            DataGridViewColumn column = this.htDataGridView1.Columns["CardTypeName"];
            column.HeaderText = "手牌类型名称";
            column.Width = 350;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            List<string> listKey = new List<string>();

            listKey.Add("CardTypeName");

            // The post-increment gives each key the next display position in list order, starting
            // at 0; with one key, CardTypeName is placed at position 0.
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
            // The binding manager's Current follows the selected row because only one full row can
            // be selected; e.g. with four types and the third row selected, Position is 2 and
            // Current is the third item.
            BindingManagerBase currencyManager = this.BindingContext[this.htDataGridView1.DataSource];
            // With no rows there is no current item, so false keeps the form open.
            if (currencyManager.Count == 0)
            {
                return false;
            }
            _model = (SptHandCardTypeInfo)currencyManager.Current;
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
            // No hit test is done here, so a double-click anywhere on the grid picks the row that
            // is current.
            if (this.SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
