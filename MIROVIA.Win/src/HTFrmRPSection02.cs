/*
 * Shows a list of RP sections in a grid and saves a new display order for them. The caller
 * supplies _listModel; on load, InitWin sets the title and FillData rebuilds the grid with one row
 * per list item. On save, each row's position is written back into the matching item's ShowIndex.
 * The list is then sorted by that index and handed to the BLL singleton. A successful save closes
 * the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// RP看板信息窗体
    /// </summary>
    public partial class HTFrmRPSection02 : MIROVIA.Controls.HTBaseWinShow03
    {
        /// <summary>
        /// Shared BLL instance from GetInstance; SaveData uses it to persist the reordered list.
        /// </summary>
        BLLRPSection _BLLModel = BLLRPSection.GetInstance();
        /// <summary>
        /// Must be assigned before the form loads, because FillData iterates it directly. SaveData
        /// then mutates and sorts these same objects in place, so the caller sees the new ShowIndex
        /// values and order.
        /// </summary>
        public List<RPSectionInfo> _listModel;//初始进来的信息

        public HTFrmRPSection02()
        {
            InitializeComponent();
            // Grid building is deferred to Load so a caller can set _listModel after construction
            // but before showing the form.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        #region 标题头、菜单、控件初始化

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("段排序", null);
            FillData();
        }
        
        #endregion

        #region 数据填充

        /// <summary>
        /// 填充表格数据
        /// </summary>
        private void FillData()
        {
            // Unbinding and clearing rows before columns lets FillData run on a grid that already
            // has content and still start from an empty layout.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            
            #region 设置表头属性

            // Columns are built by hand below, so automatic generation is off to avoid duplicate
            // columns.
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
            
            DataGridViewTextBoxColumn tempDataGridViewTextBoxColumn;

            // The hidden SysID column carries each row's key; SaveData reads it by name to find
            // the matching list item.
            tempDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tempDataGridViewTextBoxColumn.Name = "SysID";
            tempDataGridViewTextBoxColumn.DataPropertyName = "SysID";
            tempDataGridViewTextBoxColumn.Visible = false;
            htDataGridView1.Columns.Add(tempDataGridViewTextBoxColumn);
            
            tempDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tempDataGridViewTextBoxColumn.Name = "SectionName";
            tempDataGridViewTextBoxColumn.DataPropertyName = "SectionName";
            tempDataGridViewTextBoxColumn.HeaderText = "段名称";
            tempDataGridViewTextBoxColumn.Width = 200;
            tempDataGridViewTextBoxColumn.ReadOnly = true;
            tempDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            tempDataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tempDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tempDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(tempDataGridViewTextBoxColumn);

            tempDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tempDataGridViewTextBoxColumn.Name = "SectionAlias";
            tempDataGridViewTextBoxColumn.DataPropertyName = "SectionAlias";
            tempDataGridViewTextBoxColumn.HeaderText = "段别名";
            tempDataGridViewTextBoxColumn.Width = 300;
            tempDataGridViewTextBoxColumn.ReadOnly = true;
            tempDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            tempDataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tempDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tempDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(tempDataGridViewTextBoxColumn);

            // ShowIndex stays hidden because SaveData takes the new order from row position, not
            // from this cell.
            tempDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tempDataGridViewTextBoxColumn.Name = "ShowIndex";
            tempDataGridViewTextBoxColumn.DataPropertyName = "ShowIndex";
            tempDataGridViewTextBoxColumn.Visible = false;
            htDataGridView1.Columns.Add(tempDataGridViewTextBoxColumn);

            #endregion

            #region 给单元格赋值

            int intColIndex = 0;
            int intRowIndex = 0;

            // Cells are filled by position, so the increment order here must match the order the
            // four columns were added above.
            foreach (RPSectionInfo item in this._listModel)
            {
                intColIndex = 0;
                // Rows.Add() returns the index of the new row, which is then used to address its
                // cells.
                intRowIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[intRowIndex].Cells[intColIndex++].Value = item.SysID;
                htDataGridView1.Rows[intRowIndex].Cells[intColIndex++].Value = item.SectionName;
                htDataGridView1.Rows[intRowIndex].Cells[intColIndex++].Value = item.SectionAlias;
                htDataGridView1.Rows[intRowIndex].Cells[intColIndex++].Value = item.ShowIndex;
            }
            htDataGridView1.EndInit();


            #endregion
        }

        #endregion

        #region 按钮事件
        
        #region 保存记录

        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // If SaveData returns false, the form stays open with the user's order still shown.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        private Boolean SaveData()
        {
            //这块是将详细信息给对应LIST的ShowIndex赋值
            string strSysID = "";
            int inti = 0;
            foreach (DataGridViewRow item in htDataGridView1.Rows)
            {
                // Both this value and the list's SysID are upper-cased, so the match ignores case.
                strSysID = Convert.ToString(item.Cells["SysID"].Value).ToUpper();
                // The zero-based grid position becomes the new ShowIndex; for example, the third
                // row gets ShowIndex 2.
                inti = item.Index;
                // First() throws if no list item has this SysID, so every row must come from
                // _listModel.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = inti;
            }

            //将对象列表按照ShowIndex大小进行升序排列
            _listModel.Sort(delegate(RPSectionInfo a, RPSectionInfo b)
            {
                // Sorts ascending by ShowIndex, so the list passed on matches the grid's row
                // order, with the top row first.
                return a.ShowIndex.CompareTo(b.ShowIndex);
            });

            // The BLL result decides whether the click handler closes the form.
            return _BLLModel.Sort(_listModel);
        }

        #endregion

        #endregion
    }
}
