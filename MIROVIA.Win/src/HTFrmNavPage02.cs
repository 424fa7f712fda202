/*
 * Lets the user set the display order of the navigation pages in _listModel, which the caller must
 * assign before the form loads. On Load, InitWin sets the title, and FillData rebuilds
 * htDataGridView1 with one row per page in list order. Each row holds a hidden SysID, the visible
 * page name and a hidden ShowIndex. When the save button is pressed, SaveData gives each page the
 * index of its grid row as its new ShowIndex, sorts _listModel by that value and passes the list
 * to BLLNavPage.Sort. The result of that call decides whether the form closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
namespace MIROVIA.Win
{
    /// <summary>
    /// 文件名：HTFrmNavPage02.cs
    /// 文件功能描述：导航页_排序
    /// </summary>
    public partial class HTFrmNavPage02 : HTBaseWinShow03
    {
        #region 属性
        /// <summary>
        /// 数据源，该属性必须赋值
        /// </summary>
        public List<NavPageInfo> _listModel = null;
        /// <summary>
        /// 业务逻辑对象
        /// </summary>
        private BLLNavPage _BLLModel = BLLNavPage.GetInstance();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmNavPage02()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            base.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("导航页排序", null);
            FillData();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebuild, so the grid treats all of these
            // changes as one initialization.
            this.htDataGridView1.BeginInit();
            // The data source is cleared first because a bound grid does not allow its rows to be
            // cleared or added by hand.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();
            // With automatic columns off, the grid has only the three columns added below.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            // Users may drag columns into another display order; saving is unaffected because it
            // reads SysID by column name.
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
            // Columns are added in the same order, SysID, PageName, ShowIndex, in which the row
            // loop fills cells by position, so the two must change together.
            DataGridViewColumn dataGridViewColumn = null;
            dataGridViewColumn = new DataGridViewTextBoxColumn();
            dataGridViewColumn.Name = "SysID";
            dataGridViewColumn.DataPropertyName = "SysID";
            dataGridViewColumn.Visible = false;
            this.htDataGridView1.Columns.Add(dataGridViewColumn);
            dataGridViewColumn = new DataGridViewTextBoxColumn();
            dataGridViewColumn.Name = "PageName";
            dataGridViewColumn.DataPropertyName = "PageName";
            dataGridViewColumn.HeaderText = "导航页名称";
            dataGridViewColumn.Width = 500;
            dataGridViewColumn.ReadOnly = true;
            dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(dataGridViewColumn);
            dataGridViewColumn = new DataGridViewTextBoxColumn();
            dataGridViewColumn.Name = "ShowIndex";
            dataGridViewColumn.DataPropertyName = "ShowIndex";
            dataGridViewColumn.Visible = false;
            this.htDataGridView1.Columns.Add(dataGridViewColumn);
            int iCell = 0;
            int iIndex = 0;
            foreach (NavPageInfo _model in _listModel)
            {
                iCell = 0;
                // Rows.Add returns the index of the new blank row, which is then filled cell by
                // cell.
                iIndex = this.htDataGridView1.Rows.Add();
                this.htDataGridView1.Rows[iIndex].Cells[iCell++].Value = _model.SysID;
                this.htDataGridView1.Rows[iIndex].Cells[iCell++].Value = _model.PageName;
                this.htDataGridView1.Rows[iIndex].Cells[iCell++].Value = _model.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;
            // Rows are visited in their current order, so each row's Index, starting at 0, becomes
            // the page's ShowIndex: three rows give 0, 1 and 2.
            foreach (DataGridViewRow dr in this.htDataGridView1.Rows)
            {
                // Both sides are upper-cased before comparing, so the match does not depend on the
                // letter case of the Guid text.
                strSysID = Convert.ToString(dr.Cells["SysID"].Value).ToUpper();
                iIndex = dr.Index;
                // First throws if no page in _listModel has this SysID; every row was built from
                // the list in FillData, so each row finds its page.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            // After the loop the ShowIndex values follow the grid rows, so this sort puts
            // _listModel into the grid's order before it is passed on.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));
            return _BLLModel.Sort(_listModel);
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Only a true result from BLLNavPage.Sort sets DialogResult.OK and closes the form;
            // otherwise the form stays open with the user's ordering still shown.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
