/*
 * Shows a caller-supplied list of template designs in a single-select grid and saves the row order
 * back as each design's display index. The caller must assign _listModel before the form loads. On
 * Load, InitWin sets the toolbar title and FillData rebuilds the grid from that list. The Save
 * button runs SaveData, which matches each grid row to its model by SysID, stores the row position
 * in ShowIndex, sorts the list and hands it to the business layer. The form then closes with
 * DialogResult.OK only if that call reports success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    /// <summary>
    /// 后台管理系统-后台资料--模板设计关联排序
    /// </summary>
    public class HTFrmRPTemplateDesign02 : MIROVIA.Controls.HTBaseWinShow03
    {
        #region 属性
        /// <summary>
        /// Business-layer instance obtained through GetInstance; only SaveData uses it, to persist
        /// the new order.
        /// </summary>
        BLLRPTemplateDesign _BLLModel = BLLRPTemplateDesign.GetInstance();
        /// <summary>
        /// 排序的数据
        /// </summary>
        public List<RPTemplateDesignInfo> _listModel;
        private System.ComponentModel.IContainer components;
        #endregion
        #region 初始化
        public HTFrmRPTemplateDesign02()
        {
            InitializeComponent();

            //写入代码------------begin
            //加载
            this.Load += new System.EventHandler(HTFrm_Load);
            //保存
            this.htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
            //写入代码-------------end
        }

        private void InitWin()
        {
            //设置工具栏标题及图标
            this.SetFrmImageTitle("模板设计关联排序", null);
            FillData();
        }

        /// <summary>
        /// Discards any earlier data source, rows and columns first, so calling it again rebuilds
        /// the grid from scratch instead of appending to it.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.DataSource = null;

            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.AutoGenerateColumns = false;//确保关闭自动创建代理列
            this.htDataGridView1.AllowUserToAddRows = false;//删除默认添加一空行；
            this.htDataGridView1.AllowUserToDeleteRows = false;//设置禁止删除行         
            this.htDataGridView1.AllowUserToOrderColumns = true;//是否可以拖动列的位置
            this.htDataGridView1.AllowUserToResizeColumns = true;//允许拖动列宽
            this.htDataGridView1.AllowUserToResizeRows = false;//禁止拖动行宽
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); //cell的内间距 
            this.htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;//禁止多选
            this.htDataGridView1.ColumnHeadersHeight = 28;//列头高度

            // Column order matters: rows are filled by cell position, so SysID, DesignName and
            // ShowIndex must stay at indexes 0, 1 and 2; inserting a column ahead of them would
            // shift every value.
            DataGridViewColumn col = null;
            col = new DataGridViewTextBoxColumn();
            col.Name = "SysID";
            col.DataPropertyName = "SysID";
            col.Visible = false;
            this.htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "DesignName";
            col.DataPropertyName = "DesignName";
            col.HeaderText = "设计名称";
            col.Width = 500;
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;//列头居左
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//表格文字居左
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            this.htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "ShowIndex";
            col.DataPropertyName = "ShowIndex";
            col.Visible = false;
            this.htDataGridView1.Columns.Add(col);

            int i = 0;
            int nRowIndex = 0;
            foreach (RPTemplateDesignInfo model in _listModel)
            {
                // Reset for each row so the cell counter starts again at the first column.
                i = 0;
                nRowIndex = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[nRowIndex].Cells[i++].Value = model.SysID;
                this.htDataGridView1.Rows[nRowIndex].Cells[i++].Value = model.DesignName;
                this.htDataGridView1.Rows[nRowIndex].Cells[i++].Value = model.ShowIndex;
            }
            this.htDataGridView1.EndInit();

        }

        /// <summary>
        /// Example: designs A, B, C displayed as C, A, B get ShowIndex 0, 1, 2, and the sorted list
        /// becomes C, A, B. SysID is upper-cased on both sides, so the match ignores case; First
        /// throws InvalidOperationException if no model has a row's SysID.
        /// </summary>
        private bool SaveData()
        {
            string strSysID = "";
            int i = 0;
            foreach (DataGridViewRow dgvRow in this.htDataGridView1.Rows)
            {
                strSysID = Convert.ToString(dgvRow.Cells["SysID"].Value).ToUpper();
                i = dgvRow.Index;//0是第一行
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = i;
            }
            // Puts the list in grid order before it is passed on; each grid row yields a distinct
            // index, so rows taken from the grid never tie.
            _listModel.Sort((a, b) => (a.ShowIndex).CompareTo(b.ShowIndex));
            // The result decides whether the form closes; false leaves it open.
            return _BLLModel.Sort(_listModel);
        }

        #endregion
        #region 自定义事件

        #endregion
        #region 系统事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            bool blSaveDataOK = SaveData();
            // When saving fails, nothing is shown here and the form stays open for another
            // attempt.
            if (blSaveDataOK)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// Releases the container created in InitializeComponent, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
