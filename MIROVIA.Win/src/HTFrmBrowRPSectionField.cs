/*
 * A picker dialog that shows a caller-supplied list of section fields in a read-only grid and
 * hands back the one the user chooses. On Load, InitWin sets the title and calls FillData, which
 * binds _listModel to the grid and sets up the one labelled column. The save button and a
 * double-click on the grid both go through SaveData, which copies the grid's current item into
 * _model, and then set DialogResult to OK and close.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmBrowRPSectionField : MIROVIA.Controls.HTBaseWinShow02
    {
        /// <summary>
        /// The caller sets _listModel before showing the form and reads _model after an OK result.
        /// </summary>
        public List<RPSectionFieldInfo> _listModel;
        /// <summary>
        /// SaveData only writes this field when it succeeds, so a failed or cancelled pick leaves
        /// any earlier value untouched.
        /// </summary>
        public RPSectionFieldInfo _model;

        public HTFrmBrowRPSectionField()
        {
            InitializeComponent();
            // Binding and grid setup wait for Load instead of running here, so the list the caller
            // assigns after construction but before showing is the one that gets displayed.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }
        private void InitWin()
        {
            SetFrmImageTitle("选择字段", null);
            FillData();
        }

        private void FillData()
        {
            htDataGridView1.BeginInit();
            List<RPSectionFieldInfo> tmpList = new List<RPSectionFieldInfo>();
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<RPSectionFieldInfo>(tmpList);
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<RPSectionFieldInfo>(_listModel);
            // The name lookups below (SysID, FieldAlias) need columns named after the
            // RPSectionFieldInfo properties to exist already when they run.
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
            // Single full-row selection keeps the selected row and the binding's current item the
            // same, which SaveData relies on.
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            DataGridViewColumn Column;

            // This indexer is used without a null check, so the bound type must expose a
            // FieldAlias property or this line throws.
            Column = htDataGridView1.Columns["FieldAlias"];
            Column.HeaderText = "字段名称";
            Column.Width = 350;
            Column.ReadOnly = true;
            Column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Display positions are assigned in list order, starting at 0.
            List<string> listColumnNames = new List<string> { "FieldAlias" };
            int index = 0;
            foreach (string columnName in listColumnNames)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, columnName, index++);
            }
            // Pairs with BeginInit at the top, closing the initialization batch that covers all
            // the binding and layout changes made in between.
            htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            // With nothing bound there is nothing to pick, so the dialog stays open and _model is
            // unchanged.
            if (htDataGridView1.DataSource == null)
                return false; ;

            // The form's binding manager for the grid's data source follows the grid's current
            // row, so Current is the chosen field. An empty list returns false and the dialog
            // stays open.
            BindingManagerBase listData = this.BindingContext[htDataGridView1.DataSource];
            if (listData.Count == 0) return false;
            // For example, with three fields listed and the user on the second row, Current is the
            // second field and that is what _model receives.
            _model = (RPSectionFieldInfo)listData.Current;
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // OK is set only after SaveData succeeds, so a caller that sees OK can read _model
                // as this session's selection.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// DoubleClick fires anywhere on the grid, so it confirms whichever row is current.
        /// </summary>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // This is the same path as the save button, so double-clicking and pressing save give
            // the same _model and the same OK result.
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

    }

}
