/*
 * Displays the company type entities the caller places in _listModel and lets the user choose one
 * of them. Nothing is bound until the Load event, which runs InitWin, which sets the title and
 * calls FillData to bind the list and set up the grid columns. The save button and a double-click
 * on the grid both call SaveData, which copies the grid's current row into _model. When that
 * succeeds, the form closes with DialogResult.OK so the caller can read _model; when it fails, the
 * form stays open.
 */
using MIROVIA.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗体：选择 公司类型--alias:CompanyType, 类型:主窗体
    /// </summary>
    public partial class HTFrmBrowCompanyType : HTBaseWinShow02
    {
        /// <summary>
        /// 所有数据
        /// <para> 类型:自定义类型(一对多(多方)表对应的实体) </para>
        /// </summary>
        public List<MIROVIA.Model.HRCompanyTypeInfo> _listModel = null;
        /// <summary>
        /// 当前数据
        /// <para> 类型:自定义类型(一对多(多方)表对应的实体) </para>
        /// </summary>
        public MIROVIA.Model.HRCompanyTypeInfo _model = null;

        /// <summary>
        /// 窗体：选择 公司类型--alias:CompanyType, 类型:主窗体
        /// </summary>
        public HTFrmBrowCompanyType()
        {
            InitializeComponent();
            // Binding waits for Load, so a _listModel assigned after construction but before the
            // form is shown is still used.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }

        #region 私有方法
        /// <summary>
        /// 窗体：选择 公司类型--alias:CompanyType, 类型:主窗体
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("选择公司类型");

            FillData();
        }

        /// <summary>
        /// Binds _listModel to the grid and configures the columns, which are found by the entity's
        /// property names.
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();

            // The grid is first bound to an empty collection and then rebound to _listModel; only
            // the second binding stays on the grid.
            List<MIROVIA.Model.HRCompanyTypeInfo> listAll = new List<Model.HRCompanyTypeInfo>();
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.HRCompanyTypeInfo>(listAll);

            //设置数据
            htDataGridView1.DataSource = new BindingCollection<MIROVIA.Model.HRCompanyTypeInfo>(_listModel);

            //表格设置
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //隐藏所有列
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // This loop runs only while SysID is visible. The bound entity must produce a
                // SysID column, because otherwise the lookup returns null.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            //显示列
            
            var col_CompanyTypeName = htDataGridView1.Columns["CompanyTypeName"];
            // The name column is read-only and 350 pixels wide, inside the 428-pixel grid set in
            // the designer.
            col_CompanyTypeName.HeaderText = "公司类型名称";
            col_CompanyTypeName.Width = 350;
            col_CompanyTypeName.ReadOnly = true;
            col_CompanyTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col_CompanyTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //创建显示的列次序
            List<string> listDisplayCol = new List<string>();

            listDisplayCol.Add("CompanyTypeName");

            //按照显示的列次序设置
            int nDisplayIndex = 0;
            foreach (var v in listDisplayCol)
            {
                // Because nDisplayIndex++ passes the value before incrementing it, the first
                // listed name receives 0, the second 1, and so on.
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, v, nDisplayIndex++);
            }


            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }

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
            var bindManager = this.BindingContext[htDataGridView1.DataSource];
            // An empty list has no current item, and reading Current would throw, so the method
            // returns false and the form stays open.
            if (bindManager.Count == 0)
            {
                return false;
            }
            _model = (MIROVIA.Model.HRCompanyTypeInfo)bindManager.Current;
            return true;
        }

        /// <summary>
        /// 窗体：选择 公司类型--alias:CompanyType, 类型:主窗体
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #endregion


        #region 控件事件
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // OK tells the caller that _model now holds the chosen company type.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
