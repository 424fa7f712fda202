/*
 * Shows a caller-supplied list of record sections in a single-select grid and saves the grid's
 * current row order back into that list as ShowIndex values. The caller must assign _listModel
 * before the form loads, because Load calls InitWin, which sets the title and builds the grid from
 * that list. On save, each row's hidden SysID finds its model, the row's position becomes that
 * model's ShowIndex, and the re-sorted list goes to the BLL Sort. The form closes with OK only
 * when that call returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmRPRecordSection02 : HTBaseWinShow03
    {
        #region 变量

        /// <summary>
        /// Must be non-null before Load fires, since FillData enumerates it; SaveData changes these
        /// same objects and reorders the list in place.
        /// </summary>
        public List<RPRecordSectionInfo> _listModel;

        BLLRPRecordSection _BLLModel = BLLRPRecordSection.GetInstance();

        #endregion

        #region 构造函数
        public HTFrmRPRecordSection02()
        {
            InitializeComponent();
            // Grid filling waits for Load because the constructor runs before a caller can assign
            // _listModel.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        #endregion

        #region 初始界面
        /// <summary>
        /// 初始界面
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("单据段关联排序", null);

            FillData();
        }
        #endregion

        #region 数据
        /// <summary>
        /// 填充Grid
        /// </summary>
        private void FillData()
        {
            // Source, rows and columns are all cleared first, so a second call rebuilds the grid
            // instead of adding duplicate columns.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            //允许调整列顺序
            htDataGridView1.AllowUserToOrderColumns = true;
            //允许调整列宽度
            htDataGridView1.AllowUserToResizeColumns = true;
            //不允许调整行高度
            htDataGridView1.AllowUserToResizeRows = false;

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // The fill loop writes cells by position 0, 1, 2, so these three columns must stay in
            // this order: SysID, SectionName, ShowIndex.
            DataGridViewColumn col = null;
            col = new DataGridViewTextBoxColumn();
            col.Name = "SysID"; col.DataPropertyName = "SysID"; col.Visible = false;
            htDataGridView1.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            col.Name = "SectionName"; col.DataPropertyName = "SectionName"; col.HeaderText = "段名称"; col.Width = 500; col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(col);
            col = new DataGridViewTextBoxColumn();
            // This hidden value is never read back; SaveData takes the order from row.Index
            // instead.
            col.Name = "ShowIndex";col.DataPropertyName = "ShowIndex";col.Visible = false;
            htDataGridView1.Columns.Add(col);

            int i = 0;
            int iRow = 0;
            foreach (RPRecordSectionInfo model in _listModel)
            {
                i = 0;
                iRow = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[iRow].Cells[i++].Value = model.SysID;
                htDataGridView1.Rows[iRow].Cells[i++].Value = model.SectionName;
                htDataGridView1.Rows[iRow].Cells[i++].Value = model.ShowIndex;
            }

            htDataGridView1.EndInit();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;
            // AllowUserToAddRows is false, so there is no blank new-row entry and every row has a
            // SysID.
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                //SysID
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                iIndex = row.Index;

                // A row in position 2 sets its model's ShowIndex to 2. First throws
                // InvalidOperationException if no model matches, and with duplicate SysIDs only
                // the first match is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            // Sorting makes the list order match the grid order before it is handed to the BLL.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));
            return _BLLModel.Sort(_listModel);
        }
        #endregion
        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // OK tells the code that opened the form that the new order was saved; if SaveData
                // returns false, the form stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
