/*
 * Shows a caller-supplied list of time sections in a grid and returns the one the user picks. The
 * caller fills _listModel before the form loads. Load binds the list to the grid and sets up the
 * columns. Either the inherited save button or a double-click on the grid copies the binding's
 * current item into _model and closes with DialogResult.OK. With an empty list the form stays open
 * and _model stays null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using System.Data.SqlClient;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmBrowTimeSection : HTBaseWinShow02
    {
        /// <summary>
        /// Must be set before Load, because FillData binds it only once, when the form loads.
        /// </summary>
        public List<GLTimeSectionInfo> _listModel = null;
        /// <summary>
        /// Stays null until a selection is confirmed, so callers read it only after
        /// DialogResult.OK.
        /// </summary>
        public GLTimeSectionInfo _model = null; // 当前选择的时段

        public HTFrmBrowTimeSection()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // A double-click takes the same path as the save button.
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);

        }

        /// <summary>
        /// 初始化窗口界面
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("选择时段", null);

            FillData();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            List<GLTimeSectionInfo> listMod = new List<GLTimeSectionInfo>();
            // The grid is bound to an empty collection first and then rebound to _listModel; only
            // the second binding decides which rows appear.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<GLTimeSectionInfo>(listMod);

            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<GLTimeSectionInfo>(_listModel); 

            // Turned off only after binding, so the columns already generated from
            // GLTimeSectionInfo remain and can be looked up by property name.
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
            // With whole-row selection and no multi-select, the highlighted row is the binding's
            // current item that SaveData reads.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // The visibility of SysID serves as the test: if it is visible, every column is
            // hidden. Columns named here and below must exist, because the name lookup returns
            // null for a missing column and the property access then throws.
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            DataGridViewColumn col1 = htDataGridView1.Columns["TimeSectionName"];
            col1.HeaderText = "时段名称";
            col1.Width = 350;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            List<string> listDisplay = new List<string>(); // 需要调整显示顺序的列名
            listDisplay.Add("TimeSectionName");

            // Each listed name is passed with a running index starting at 0, so the single entry
            // TimeSectionName gets display index 0.
            int i = 0;
            foreach (String strColName in listDisplay)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, i++);
            }
            
            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            // Returning false keeps the form open without setting DialogResult.
            if (htDataGridView1.DataSource == null)
            {
                return false;
            }
            // The currency manager for the bound collection tracks the grid's current row; a Count
            // of 0 means the list is empty and there is nothing to pick.
            BindingManagerBase bslt = this.BindingContext[htDataGridView1.DataSource];
            if (bslt.Count == 0)
            {
                return false;
            }

            // Current is the item of the row that was current when the button or double-click
            // fired.
            _model = (GLTimeSectionInfo)bslt.Current;

            return true;
        }

        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Fires for a double-click anywhere on the grid, headers included, so it confirms
        /// whichever row is current at that moment.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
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
