/*
 * Shows a list of venue records in a grid so the user can pick one, and hands the picked record
 * back through a public field. The caller fills _listModel before showing the form. The Load
 * handler then sets the title, binds that list to the grid and configures the venue type name and
 * venue name columns. The save button and a double-click on the grid both run SaveData, which
 * copies the grid's current row into _model and, if it succeeds, closes the form with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Win;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmBrowVenue : HTBaseWinShow02
    {
        /// <summary>
        /// Input list shown in the grid. It is read once, in FillData during Load, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public List<SptVenueInfo> _listModel;
        /// <summary>
        /// Output: the record under the grid's current row, set by SaveData. It keeps any earlier
        /// value unless the user confirms while at least one row exists.
        /// </summary>
        public SptVenueInfo _model;

        public HTFrmBrowVenue()
        {
            InitializeComponent();
            // Binding waits for Load, so fields assigned after construction but before the form is
            // shown are already in place.
            Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择场馆", null);
            FillData();
        }

        private void FillData()
        {
            htDataGridView1.BeginInit();

            //生成数据源
            List<SptVenueInfo> listModel = new List<SptVenueInfo>();
            htDataGridView1.DataSource = new BindingCollection<SptVenueInfo>(listModel);
            // The grid ends up bound to a BindingCollection over _listModel. SaveData later reads
            // this binding through BindingContext.
            htDataGridView1.DataSource = new BindingCollection<SptVenueInfo>(_listModel);

            //生成列
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Whole-row selection with MultiSelect off keeps the pick to one record, which matches
            // SaveData reading a single Current item.
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false; ////是否允许多行选中
            htDataGridView1.ColumnHeadersHeight = 28;

            // When the SysID column is visible, every column is hidden first. Otherwise column
            // visibility is left as it is.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                //隐藏所有列
                foreach (DataGridViewColumn c in htDataGridView1.Columns)
                {
                    c.Visible = false;
                }

            }

            // Header text, width (150 and 200 pixels) and left alignment are set for each column
            // by name. Read-only cells keep the grid a picker rather than an editor.
            DataGridViewColumn column = htDataGridView1.Columns["VenueTypeName"];
            column.HeaderText = "场馆类型名称"; column.Width = 150; column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            column = htDataGridView1.Columns["VenueName"];
            column.HeaderText = "场馆名称"; column.Width = 200; column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            //确定列的显示顺序
            List<string> listColumn = new List<string>();
            listColumn.Add("VenueTypeName");
            listColumn.Add("VenueName");
            // The post-increment gives each name its list position as its display index:
            // VenueTypeName 0, VenueName 1.
            int i = 0;
            foreach (string s in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, s, i++);
            }

            htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            if (htDataGridView1.DataSource == null)
            {
                return false;
            }
            // Count and Current come from the form's binding manager for the bound collection,
            // which follows the grid's current row.
            int num = BindingContext[htDataGridView1.DataSource].Count;
            // With an empty list, _model is left untouched and false is returned, so both callers
            // keep the form open.
            if (num == 0)
            {
                return false;
            }

            _model = (SptVenueInfo)BindingContext[htDataGridView1.DataSource].Current;
            return true;
        }

        #region 事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // OK is set and the form closed only when SaveData found a row. Otherwise the click
            // has no effect.
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

     
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click confirms the current row the same way the save button does.
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        #endregion


    }
}
