/*
 * Shows a list of venue type records in a grid so the user can pick one, and returns the picked
 * record through a public field. The caller fills _listModel before showing the form. Load sets
 * the title, binds the list and configures the venue type name column. The save button and a grid
 * double-click both call SaveData, which stores the current row in _model and, if it succeeds,
 * closes the form with DialogResult.OK.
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
    public partial class HTFrmBrowVenueType : HTBaseWinShow02
    {
        /// <summary>
        /// Input list for the grid. It is read only in FillData during Load, so it must be set
        /// before the form is shown.
        /// </summary>
        public List<SptVenueTypeInfo> _listModel;
        /// <summary>
        /// Output: the venue type under the current row, written by SaveData. It is unchanged when
        /// there are no rows.
        /// </summary>
        public SptVenueTypeInfo _model;

        public HTFrmBrowVenueType()
        {
            InitializeComponent();
            // Binding runs at Load, not in the constructor, so fields assigned between
            // construction and showing are seen.
            Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("选择场馆类型", null);
            FillData();
        }

        private void FillData()
        {
            htDataGridView1.BeginInit();

            //生成数据源
            List<SptVenueTypeInfo> listModel = new List<SptVenueTypeInfo>();
            htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(listModel);
            // The second assignment leaves the grid bound to a BindingCollection over _listModel,
            // the source SaveData reads back through BindingContext.
            htDataGridView1.DataSource = new BindingCollection<SptVenueTypeInfo>(_listModel);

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
            // One selectable full row at a time matches SaveData's single Current item.
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false; ////是否允许多行选中
            htDataGridView1.ColumnHeadersHeight = 28;

            // Every column is hidden only when SysID is currently visible. Otherwise visibility
            // stays as it was.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                //隐藏所有列
                foreach (DataGridViewColumn c in htDataGridView1.Columns)
                {
                    c.Visible = false;
                }

            }

            DataGridViewColumn column = htDataGridView1.Columns["VenueTypeName"];
            // The single name column is 350 pixels wide, left-aligned and read-only, so the grid
            // only selects.
            column.HeaderText = "场馆类型名称"; column.Width = 350; column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            //确定列的显示顺序
            List<string> listColumn = new List<string>();
            listColumn.Add("VenueTypeName");
            // The post-increment gives VenueTypeName display index 0.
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
            // The binding manager for the bound collection supplies both the row count and the
            // current item, which tracks the grid's current row.
            int num = BindingContext[htDataGridView1.DataSource].Count;
            // No rows means no pick: false is returned and _model keeps its previous value.
            if (num == 0)
            {
                return false;
            }

            _model = (SptVenueTypeInfo)BindingContext[htDataGridView1.DataSource].Current;
            return true;
        }

        #region 事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful pick.
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

     
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid confirms the current row just as the save button does.
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        #endregion


    }
}
