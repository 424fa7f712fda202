/*
 * Shows a list of SptVenuePosInfo records in a grid and saves the grid's row order back as each
 * record's ShowIndex. The caller assigns _listModel before the form is shown. The Load event runs
 * InitWin, which sets the title and calls FillData to rebuild the grid columns and copy each
 * record into a row. Clicking save runs SaveData, which maps each row back to its record by SysID,
 * writes the row position as ShowIndex, sorts the list and passes it to the business layer's Sort.
 * The form closes with DialogResult.OK only when that call returns true.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public class HTFrmSptVenuePosItem02 : HTBaseWinShow03
    {
        #region 变量
        /// <summary>
        /// Records being shown and reordered. This must be set before Load, since FillData
        /// enumerates it. SaveData writes ShowIndex into these same objects before calling the
        /// business layer, so the caller's list holds the new order even when the save returns
        /// false.
        /// </summary>
        public List<SptVenuePosInfo> _listModel;

        private System.ComponentModel.IContainer components;

        BLLSptVenuePos _BLLModel = BLLSptVenuePos.GetInstance();
        #endregion

        #region 全局
        public HTFrmSptVenuePosItem02()
        {
            InitializeComponent();

            // Grid setup waits for Load, so _listModel may be assigned after construction.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
        }
        #endregion

        #region 初始化界面
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("场馆消费方式排序", null);

            FillData();
        }
        #endregion

        #region 显示数据
        /// <summary>
        /// 显示数据
        /// </summary>
        private void FillData()
        {
            //1.
            htDataGridView1.BeginInit();
            // The grid is unbound first because Rows.Clear throws on a data-bound grid. Rows are
            // then added by hand rather than through binding.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            //2.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            #region 列初始化
            // Columns are added in the order SysID, ItemTypeName, ItemValueName, ShowIndex. The
            // row loop below writes cells by position, so it depends on this order.
            DataGridViewColumn Col = null;
            //0.ID
            Col = new DataGridViewTextBoxColumn();
            Col.Name = "SysID";
            Col.DataPropertyName = "SysID";
            // SysID stays hidden but present so SaveData can find the record behind each row.
            Col.Visible = false;
            htDataGridView1.Columns.Add(Col);
            //1.项目类型名称
            Col = new DataGridViewTextBoxColumn();
            Col.Name = "ItemTypeName";
            Col.DataPropertyName = "ItemTypeName";
            Col.HeaderText = "项目类型";
            Col.Width = 200;
            Col.ReadOnly = true;
            Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(Col);
            //2.项目值名称
            Col = new DataGridViewTextBoxColumn();
            Col.Name = "ItemValueName";
            Col.DataPropertyName = "ItemValueName";
            Col.HeaderText = "项目名称";
            Col.Width = 300;
            Col.ReadOnly = true;
            Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(Col);
            //10.排序
            Col = new DataGridViewTextBoxColumn();
            Col.Name = "ShowIndex";
            Col.DataPropertyName = "ShowIndex";
            // The stored ShowIndex is only carried along; SaveData ignores it and uses the row
            // position instead.
            Col.Visible = false;
            htDataGridView1.Columns.Add(Col);
            #endregion
            //3.数据
            int iIndex = 0;
            int iRowIndex = 0;
            foreach (var item in _listModel)
            {
                iIndex = 0;
                // Rows.Add returns the new row's index, which addresses the row for the four
                // positional cell writes.
                iRowIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[iRowIndex].Cells[iIndex++].Value = item.SysID;
                htDataGridView1.Rows[iRowIndex].Cells[iIndex++].Value = item.ItemTypeName;
                htDataGridView1.Rows[iRowIndex].Cells[iIndex++].Value = item.ItemValueName;
                htDataGridView1.Rows[iRowIndex].Cells[iIndex++].Value = item.ShowIndex;
            }
            htDataGridView1.EndInit();
        }
        #endregion

        #region 保存数据
        private bool SaveData()
        {
            string strSysID = "";
            int iShowIndex = 0;
            foreach (DataGridViewRow Item in htDataGridView1.Rows)
            {
                // Both sides of the match are upper-cased strings, so letter case is ignored.
                // First throws if a row's SysID matches no record in the list.
                strSysID = Convert.ToString(Item.Cells["SysID"].Value).ToUpper();
                // The row's current position becomes its order. For grid rows holding records A,
                // C, B, the results are A=0, C=1 and B=2.
                iShowIndex = Item.Index;
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iShowIndex;
            }
            // Sorting by the new ShowIndex puts the list in grid order before it is handed to the
            // business layer.
            _listModel.Sort(delegate(SptVenuePosInfo a, SptVenuePosInfo b)
            {
                return a.ShowIndex.CompareTo(b.ShowIndex);
            });//排序
            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 按钮-保存
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On a false result the form stays open, so the user can try again.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the managed container is released here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
