/*
 * Shows a list of navigation windows in a grid and saves the order of its rows as each window's
 * display index. The caller assigns _listModel before the form loads. The Load handler sets the
 * title and calls FillData, which rebuilds the grid's columns and copies each item into a row. On
 * save, SaveData writes each row's position back into the matching item's ShowIndex, sorts the
 * list by it and hands it to the business layer. The form closes with OK only when that call
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public class HTFrmNavWin02 : HTBaseWinShow03
    {
        /// <summary>
        /// Must be assigned before the form loads, since FillData iterates it without a null check.
        /// SaveData writes new ShowIndex values into these same objects and reorders this list in
        /// place.
        /// </summary>
        public List<NavWinInfo> _listModel;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared business-layer instance whose Sort method receives the reordered list.
        /// </summary>
        BLLNavWin _BLLModel = BLLNavWin.GetInstance();
        #region 窗口初始化

        /// <summary>
        /// 构造窗体
        /// </summary>
        public HTFrmNavWin02()
        {
            InitializeComponent();

            // Loading is deferred to the Load event, so _listModel can be assigned after
            // construction but before the form is shown.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 初始化窗口数据
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("窗口排序", null);

            FillData();
        }

        #endregion

        #region 填充明细DataGirdView
        private void FillData()
        {
            // Clears the data source, rows and columns first so the grid is rebuilt from scratch
            // each time this runs.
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


            #region 创建列

            DataGridViewColumn col = null;

            // Columns are added in the same order that the cells are written below by position: 0
            // SysID, 1 WinNo, 2 WinName, 3 ShowIndex.
            col = new DataGridViewTextBoxColumn();
            // This hidden key column is what SaveData reads back to find the item behind each row.
            col.Name = "SysID"; col.DataPropertyName = "SysID"; col.Visible = false;
            htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "WinNo"; col.DataPropertyName = "WinNo"; col.HeaderText = "窗口编号";
            col.Width = 250; col.ReadOnly = true; col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "WinName"; col.DataPropertyName = "WinName"; col.HeaderText = "窗口名称";
            col.Width = 250; col.ReadOnly = true; col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "ShowIndex"; col.DataPropertyName = "ShowIndex"; col.Visible = false;
            htDataGridView1.Columns.Add(col);

            #endregion

            #region 填充数据

            int z = 0;
            int r = 0;
            foreach (NavWinInfo item in _listModel)
            {
                // z restarts at 0 for each new row, so the four values land in columns 0 through
                // 3.
                z = 0;
                r = htDataGridView1.Rows.Add();

                htDataGridView1.Rows[r].Cells[z++].Value = item.SysID;
                htDataGridView1.Rows[r].Cells[z++].Value = item.WinNo;
                htDataGridView1.Rows[r].Cells[z++].Value = item.WinName;
                htDataGridView1.Rows[r].Cells[z++].Value = item.ShowIndex;
            }

            #endregion

            htDataGridView1.EndInit();
        }
        #endregion

        #region 保存用户输入的数据
        /// <summary>
        /// 保存用户输入的数据
        /// </summary>
        private bool SaveData()
        {
            #region 窗口排序

            string strSysID = "";
            int i = 0;
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both sides of the match are upper-cased strings, so the comparison ignores
                // letter case.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                // The row's current position becomes its display index; rows holding A, B and C
                // from top to bottom get 0, 1 and 2.
                i = row.Index;

                // First throws if no item in _listModel has a matching SysID.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = i;
            }

            //将列表进行排序
            _listModel.Sort(delegate(NavWinInfo a, NavWinInfo b)
            {
                return a.ShowIndex.CompareTo(b.ShowIndex);
            });

            // This result decides whether the save handler closes the form.
            return _BLLModel.Sort(_listModel);

            #endregion
        }
        #endregion

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On a false result the form stays open, and nothing else is reported here.
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the component container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
