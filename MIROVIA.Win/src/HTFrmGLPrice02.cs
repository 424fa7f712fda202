/*
 * Shows the price entries in _listModel as a grid of names and saves their order. The Load handler
 * builds the grid from the list. The save button writes each row's position into the matching
 * entry's ShowIndex, sorts the list by that value and passes it to BLLGLPrice.Sort. The caller
 * must assign _listModel before the form loads. The form closes with DialogResult.OK only when
 * that sort call returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.OleDb;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmGLPrice02 : HTBaseWinShow03
    {
        public HTFrmGLPrice02()
        {
            InitializeComponent();

            this.Load += new System.EventHandler(this.HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
        }
        #region 自己添加的方法
        /// <summary>
        /// Business-layer instance obtained from GetInstance; in this form it is used only for the
        /// final Sort call.
        /// </summary>
        BLLGLPrice _BLLModel = BLLGLPrice.GetInstance();
        /// <summary>
        /// Assigned by the caller. The same objects fill the grid and have their ShowIndex
        /// rewritten on save, so the caller's list ends up changed and reordered in place.
        /// </summary>
        public List<GLPriceInfo> _listModel;

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("价格排序", null);
            FillData();
        }

        private void FillData()
        {
            // Data source, rows and columns are all cleared before the rebuild, so running
            // FillData again gives a fresh grid instead of repeated columns.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            htDataGridView1.AutoGenerateColumns = false;//禁止自动生成列
            htDataGridView1.AllowUserToAddRows = false;//禁止用户添加行
            htDataGridView1.AllowUserToDeleteRows = false;//禁止用户删除行
            htDataGridView1.AllowUserToOrderColumns = true;//允许用户拖动列
            htDataGridView1.AllowUserToResizeColumns = true;//允许用户调整列大小
            htDataGridView1.AllowUserToResizeRows = false;//禁止用户调整行大小
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            DataGridViewColumn r = null;

            // The hidden SysID column is the key SaveData uses to find each row's entry. It must
            // stay first to match the fill loop below.
            r = new DataGridViewTextBoxColumn(); r.Name = "SysID"; r.DataPropertyName = "SysID"; r.Visible = false; htDataGridView1.Columns.Add(r);

            r = new DataGridViewTextBoxColumn(); r.Name = "PriceName"; r.DataPropertyName = "PriceName";
            r.HeaderText = "时段名称"; r.Width = 500; r.ReadOnly = true;
            r.SortMode = DataGridViewColumnSortMode.NotSortable;
            r.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            r.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            r.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(r);

            // ShowIndex is kept in a hidden column, but SaveData does not read it; the row's
            // position is used instead.
            r = new DataGridViewTextBoxColumn(); r.Name = "ShowIndex"; r.DataPropertyName = "ShowIndex"; r.Visible = false; htDataGridView1.Columns.Add(r);

            int iCol = 0;
            int iRow = 0;

            // Cells are written by position, so iCol 0, 1 and 2 must match the add order SysID,
            // PriceName, ShowIndex above. An empty list leaves a grid with headers and no rows.
            foreach (GLPriceInfo info in _listModel)
            {
                iCol = 0;
                iRow = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[iRow].Cells[iCol++].Value = info.SysID;
                htDataGridView1.Rows[iRow].Cells[iCol++].Value = info.PriceName;
                htDataGridView1.Rows[iRow].Cells[iCol++].Value = info.ShowIndex;
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>保存成功标志</returns>
        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;
            // Each row's zero-based position becomes its entry's ShowIndex. For rows shown as B,
            // A, C, entry B gets 0, A gets 1 and C gets 2.
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both the cell value and each entry's ID are compared as upper-cased text, so the
                // match does not depend on the letter case of their string forms.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                iIndex = row.Index;
                // First throws InvalidOperationException when no entry has the row's ID, and
                // nothing in this method catches it.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            // Sorting by the new indexes puts the list in on-screen order before it is passed to
            // the business layer.
            _listModel.Sort(delegate(GLPriceInfo a, GLPriceInfo b) { return a.ShowIndex.CompareTo(b.ShowIndex); });
            return _BLLModel.Sort(_listModel);
        }
        #endregion 自己添加的方法

        #region 公共方法


        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// When SaveData returns false, the form simply stays open; this handler shows no message.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {//保存成功
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }

        }
        #endregion 公共方法

    }
}
