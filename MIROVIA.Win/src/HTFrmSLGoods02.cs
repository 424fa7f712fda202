/*
 * Shows a list of goods in a grid and saves the order of its rows as each item's ShowIndex. The
 * caller must assign _listModel before the form loads, because the Load handler builds one grid
 * row per item from it. On save, each row's position is written back to the matching item by
 * SysID. The list is then sorted and passed to _BLLModel.Sort, and the dialog closes with OK only
 * when that call returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// 商品排序
    /// </summary>
    public class HTFrmSLGoods02 : HTBaseWinShow03
    {

        #region --声明变量或构造函数--
        /// <summary>
        /// The business object is fetched once, when the form is created; SaveData hands it the
        /// reordered list.
        /// </summary>
        private BLLSLGoods _BLLModel = BLLSLGoods.GetInstance();
        private IContainer components;
        /// <summary>
        /// This must be non-null when Load fires, because FillData enumerates it with foreach.
        /// </summary>
        public List<SLGoodsInfo> _listModel;
        public HTFrmSLGoods02()
        {
            InitializeComponent();
            // Both handlers use htDataGridView1 and htButtonNormalSave, which this class does not
            // declare, so they are inherited from HTBaseWinShow03.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion


        #region --基础方法-

        #region --WinFrm--
        private void InitWin()
        {
            this.SetFrmImageTitle("商品排序", null);
            FillData();
        }

        /// <summary>
        /// Rebuilds the grid from scratch with hidden SysID and ShowIndex columns around the
        /// visible name column, then adds one row per item in list order.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();//不是必须的
            // Columns are added by hand below, so without this clear a second call would append a
            // duplicate set.
            this.htDataGridView1.Columns.Clear();//必须的
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; // 可以改变列的宽度

            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; // 可以改变行的宽度
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; // 行选择模式
            this.htDataGridView1.MultiSelect = false; // 不能进行多行选择
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //gv...
            DataGridViewColumn _col = null;
            _col = new DataGridViewTextBoxColumn();
            _col.Name = "SysID";
            _col.DataPropertyName = "SysID";
            _col.Visible = false;
            this.htDataGridView1.Columns.Add(_col);

            _col = new DataGridViewTextBoxColumn();
            _col.Name = "GoodsNoName";
            _col.DataPropertyName = "GoodsNoName";
            _col.HeaderText = "商品信息";
            _col.Width = 500;
            _col.ReadOnly = true;
            _col.SortMode = DataGridViewColumnSortMode.NotSortable;
            _col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(_col);

            _col = new DataGridViewTextBoxColumn();
            _col.Name = "ShowIndex";
            _col.DataPropertyName = "ShowIndex";
            _col.Visible = false;
            this.htDataGridView1.Columns.Add(_col);

            //add row
            int _currentColIndex = 0;
            int _currentRowInex = 0;
            // Cells are filled by position, so the order here must match the column order above: 0
            // is SysID, 1 is GoodsNoName and 2 is ShowIndex.
            foreach (SLGoodsInfo _model in _listModel)
            {
                _currentColIndex = 0;
                _currentRowInex = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[_currentRowInex].Cells[_currentColIndex++].Value = _model.SysID;
                this.htDataGridView1.Rows[_currentRowInex].Cells[_currentColIndex++].Value = _model.GoodsNoName;
                this.htDataGridView1.Rows[_currentRowInex].Cells[_currentColIndex++].Value = _model.ShowIndex;


            }
            this.htDataGridView1.EndInit();
        }

        #endregion

        #region --业务数据操作--

        #region  --保存数据
        /// <summary>
        /// Uses each row's position as the new ShowIndex. For example, three rows give the items 0,
        /// 1 and 2 in grid order. SysID is compared as an upper-cased string on both sides, so case
        /// does not matter. First throws if no item matches a row's SysID.
        /// </summary>
        private bool SaveData()
        {
            string strSysID = "";
            int _psort = 0;
            foreach (DataGridViewRow _dgvr in this.htDataGridView1.Rows)
            {
                strSysID = Convert.ToString(_dgvr.Cells["SysID"].Value).ToUpper();
                _psort = _dgvr.Index;
                //写入对象
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = _psort;
            }
            //排序
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // Sorting ascending by the new ShowIndex hands the list over in grid order. The result
            // decides whether the dialog closes.
            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #endregion

        #endregion

        #region --事件--
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();

        }

        /// <summary>
        /// When SaveData returns false, the form stays open and DialogResult is left unchanged.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the component container is created here; the grid's columns and rows are built at
        /// Load time in FillData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
