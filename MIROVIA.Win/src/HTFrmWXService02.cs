/*
 * Shows the WXServiceInfo entries in _listModel in a single-select grid and saves their display
 * order back through BLLWXService. The caller must fill _listModel before the form loads, because
 * the Load handler sets the title and builds the grid from that list. On save, each entry's
 * ShowIndex is rewritten from its row position, the list is sorted by it and handed to the
 * business layer. The form closes with DialogResult.OK only when that call reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 微信号排序-窗体
    /// </summary>
    public class HTFrmWXService02 : HTBaseWinShow03
    {
        /// <summary>
        /// 微信号列表
        /// </summary>
        public List<WXServiceInfo> _listModel = null;

        private System.ComponentModel.IContainer components;

        //业务逻辑实例化
        BLLWXService _BLLModel = BLLWXService.GetInstance();

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public HTFrmWXService02()
        {
            InitializeComponent();
            // Grid building is deferred to Load so a caller can set _listModel after construction
            // and before the form is shown.
            this.Load += new System.EventHandler(HTFrm_Load);

            this.htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
        }



        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        void InitWin()
        {
            SetFrmImageTitle("微信号排序", null);
            FillData();
        }



        #region 自定义函数

        /// <summary>
        /// 设置表格
        /// </summary>
        private void FillData()
        {
            // DataSource, rows and columns are cleared first so FillData rebuilds the grid from
            // scratch; rows are added by hand below, so AutoGenerateColumns stays off.
            htDataGridView1.BeginInit();

            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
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



            // The columns are added in the order SysID, WXNo, WXName, ShowIndex, and the fill loop
            // writes cells by position, so this order must stay in step with that loop.
            DataGridViewColumn vColumn = null;

            vColumn = new DataGridViewTextBoxColumn();
            // Hidden key column that SaveData reads by name to match a row back to its list entry.
            vColumn.Name = "SysID";
            vColumn.DataPropertyName = "SysID";
            vColumn.Visible = false;
            htDataGridView1.Columns.Add(vColumn);

            vColumn = new DataGridViewTextBoxColumn();
            vColumn.Name = "WXNo";
            vColumn.DataPropertyName = "WXNo";
            vColumn.HeaderText = "微信号";
            vColumn.Width = 200;
            vColumn.ReadOnly = true;
            vColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            vColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            vColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            vColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(vColumn);

            vColumn = new DataGridViewTextBoxColumn();
            vColumn.Name = "WXName";
            vColumn.DataPropertyName = "WXName";
            vColumn.HeaderText = "微信名称";
            vColumn.Width = 300;
            vColumn.ReadOnly = true;
            vColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            vColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            vColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            vColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(vColumn);

            vColumn = new DataGridViewTextBoxColumn();
            // ShowIndex is loaded but hidden; SaveData does not read it and instead derives the
            // order from row positions.
            vColumn.Name = "ShowIndex";
            vColumn.DataPropertyName = "ShowIndex";
            vColumn.Visible = false;
            htDataGridView1.Columns.Add(vColumn);



            int iSub = 0;
            int iRowIndex = 0;
            foreach (WXServiceInfo vWXServiceInfo in _listModel)
            {
                // iSub restarts at 0 for each row and increments after each assignment, giving
                // cell indexes 0 to 3 in column order.
                iSub = 0;
                iRowIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[iRowIndex].Cells[iSub++].Value = vWXServiceInfo.SysID;
                htDataGridView1.Rows[iRowIndex].Cells[iSub++].Value = vWXServiceInfo.WXNo;
                htDataGridView1.Rows[iRowIndex].Cells[iSub++].Value = vWXServiceInfo.WXName;
                htDataGridView1.Rows[iRowIndex].Cells[iSub++].Value = vWXServiceInfo.ShowIndex;
            }



            htDataGridView1.EndInit();
        }
        #endregion



        #region 页面事件

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int iNewIndex = 0;
            foreach (DataGridViewRow vRow in htDataGridView1.Rows)
            {
                // Both sides of the comparison below are upper-cased, so the match ignores letter
                // case in the text form of SysID.
                strSysID = Convert.ToString(vRow.Cells["SysID"].Value).ToUpper();
                // Row position becomes the new order: with rows for entries X, Y, Z in that order,
                // their ShowIndex values become 0, 1 and 2.
                iNewIndex = vRow.Index;

                // First needs a match, so every grid row must correspond by SysID to an entry in
                // _listModel; if two entries share a SysID, only the first is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iNewIndex;
            }

            // Sorting puts the list itself in the new display order before it is passed to the
            // business layer.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // The business layer's result decides whether the click handler closes the form.
            return _BLLModel.Sort(_listModel);
        }

        /// <summary>
        /// 页面显示事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // On a false result neither step runs, so the form stays open with the current row
                // order.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion


        #region 释放资源

        /// <summary>
        /// 重写Dispose方法并清理自定义以及基类资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base class cleans
            // up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region 组件设计器生成的代码

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
