/*
 * Lets the user reorder the venues in _listModel, which the caller must set before the form loads.
 * On load, FillData builds the grid with hidden SysID and ShowIndex columns around the visible
 * name and adds one row per venue in list order. Saving reads the rows back in their current grid
 * order and writes each row position into the matching venue's ShowIndex. It then sorts the list
 * by that index and passes it to BLLSptVenue.Sort; a true result closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenue02 : HTBaseWinShow03
    {
        #region 变量定义
       
        public List<SptVenueInfo> _listModel;

        BLLSptVenue _BLLModel = BLLSptVenue.GetInstance();
        #endregion


        #region 窗体初始化
        public HTFrmSptVenue02()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        private void InitWin()
        {
            SetFrmImageTitle("场馆排序", null);

            FillData();
        }
        private void FillData()
        {
            // Clearing the data source, rows and columns rebuilds the grid from scratch, with
            // BeginInit and EndInit bracketing the rebuild.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            // Columns are defined by hand below and cells are filled directly rather than through
            // data binding, so auto-generation is off.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false; //不显示空白行
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true; //列可以改变顺序
            htDataGridView1.AllowUserToResizeColumns = true; //列可以改变大小

            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); //控制单元格内容的补白(左右5，上下2)
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            DataGridViewColumn column = null;

            #region  DataGridView 列定义
            // SysID stays hidden but is the key SaveData uses to map each row back to its venue.
            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false; ///不显示
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "VenueName";
            column.DataPropertyName = "VenueName";
            column.HeaderText = "场馆名称";
            column.Width = 500;
            column.ReadOnly = true; //只读列
            // Header sorting is off, since sorting by name would change the row order that
            // SaveData saves.
            column.SortMode = DataGridViewColumnSortMode.NotSortable; //列头不可排序
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);           

            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false; ///不显示
            htDataGridView1.Columns.Add(column);

            #endregion

            #region  DataGridView 行渲染
            int i = 0;
            int j = 0;
            foreach (SptVenueInfo model in _listModel)
            {
                // The cell index restarts at zero for each row and relies on the columns having
                // been added in the order SysID, VenueName, ShowIndex.
                i = 0;
                j = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[j].Cells[i++].Value = model.SysID;
                htDataGridView1.Rows[j].Cells[i++].Value = model.VenueName;
                htDataGridView1.Rows[j].Cells[i++].Value = model.ShowIndex;
                
            }
            #endregion

            htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;
            foreach (DataGridViewRow dgvRow in htDataGridView1.Rows)
            {
                // Both sides of the match are upper-cased, so the Guid text is compared without
                // regard to case.
                strSysID = Convert.ToString(dgvRow.Cells["SysID"].Value).ToUpper();

                // The row's zero-based position becomes the new order: if the grid shows C, A, B,
                // then C gets 0, A gets 1 and B gets 2.
                iIndex = dgvRow.Index;

                // First requires every grid row to have a venue with that SysID in _listModel.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            // Sorting puts the list itself into the new order before it is handed to the business
            // layer, whose result becomes the save result.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));
            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #region 控件事件

        #region 窗体通用事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {            
            // A false result leaves the dialog open.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
        #endregion
    }
}
