/*
 * Reorders the report designs in _listModel, which the caller must set before Load. FillData
 * builds a grid by hand with hidden SysID and ShowIndex columns and a read-only name column, one
 * row per design in list order. On save, each row's position in the grid becomes the ShowIndex of
 * the design with the same SysID. The list is then sorted by those values and handed to the BLL's
 * Sort, and the form closes with OK only when that call returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;
using System.Drawing.Imaging;

namespace MIROVIA.Win
{
    public partial class HTFrmRPDesign02 : HTBaseWinShow03
    {
        #region 变量

        /// <summary>
        /// Designs to reorder; its items are changed in place and its order is replaced during
        /// save.
        /// </summary>
        public List<RPDesignInfo> _listModel = null;
        BLLRPDesign _BLLModel = BLLRPDesign.GetInstance();

        #endregion 变量

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmRPDesign02()
        {
            this.InitializeComponent();   //调用窗体控件显示函数
            this.Load += new EventHandler(HTFrm_Load);
            //保存
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        #endregion 构造函数

        #region 方法

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("段设计排序");
            FillData();
        }

        private void FillData()
        {
            // Begin/EndInit bracket the full rebuild of columns and rows, so calling it again
            // starts from an empty grid.
            htDataGridView1.BeginInit();

            //清空数据
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            // Columns are not generated from a data source; rows are added by hand below, so only
            // the three columns defined here exist.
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

            DataGridViewColumn dc = null;

            //ID
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "SysID";
            dc.DataPropertyName = "SysID";
            dc.Visible = false;
            htDataGridView1.Columns.Add(dc);

            //设计名称
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "DesignName";
            dc.DataPropertyName = "DesignName";
            dc.HeaderText = "设计名称";
            dc.Width = 400;
            dc.ReadOnly = true;
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dc);

            //ShowIndex排序
            dc = new DataGridViewTextBoxColumn();
            dc.Name = "ShowIndex";
            dc.DataPropertyName = "ShowIndex";
            dc.Visible = false;
            htDataGridView1.Columns.Add(dc);

            // Cells are written by position, so the order must match the order the columns were
            // added: 0 SysID, 1 DesignName, 2 ShowIndex.
            int intCol = 0;
            int intRow = 0;

            foreach (RPDesignInfo m in _listModel)
            {
                intCol = 0;
                intRow = htDataGridView1.Rows.Add();

                htDataGridView1.Rows[intRow].Cells[intCol++].Value = m.SysID;
                htDataGridView1.Rows[intRow].Cells[intCol++].Value = m.DesignName;
                htDataGridView1.Rows[intRow].Cells[intCol++].Value = m.ShowIndex;
            }
            htDataGridView1.EndInit();
        }

        private bool SaveData()
        {
            string strSysID = "";
            int intShowIndex = 0;

            foreach (DataGridViewRow dr in htDataGridView1.Rows)
            {
                // Both sides are upper-cased before comparing, so the stored Guid and its string
                // form in the grid match regardless of letter case.
                strSysID = Convert.ToString(dr.Cells["SysID"].Value).ToUpper();
                // Row positions are 0-based: the third row from the top gets ShowIndex 2.
                intShowIndex = dr.Index;

                // Every grid row was filled from _listModel, so each SysID is expected to find its
                // design; First throws if none matches.
                _listModel.Where(a => { return a.SysID.ToString().ToUpper() == strSysID; }).First().ShowIndex = intShowIndex;
            }
            // Re-sorts the list to match the grid, e.g. designs given indexes 2, 0, 1 are ordered
            // 0, 1, 2 before being passed on.
            _listModel.Sort(delegate(RPDesignInfo a, RPDesignInfo b) { return a.ShowIndex.CompareTo(b.ShowIndex); });

            // The BLL's result decides whether the form closes.
            return _BLLModel.Sort(_listModel);
        }

        #endregion 方法

        #region 事件

        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On failure the form stays open so the order can be saved again.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                //关闭此窗口
                this.Close();
            }
        }

        #endregion 事件
    }
}
