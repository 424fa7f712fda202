/*
 * Shows the navigation entries in _listModel as a one-column grid and saves their order. The
 * caller must fill _listModel before the form loads; on Load, InitWin titles the form and calls
 * FillData, which rebuilds the grid from the list in its current order. On save, SaveData reads
 * the grid rows from top to bottom and writes each row's position into the matching entry's
 * ShowIndex. It then sorts the list by that value and hands it to BLLNavNavigate.Sort, and the
 * form closes with DialogResult.OK only when that call returns true.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace MIROVIA.Win
{
    /// <summary>
    /// 类名：HTFrmNavNavigate02
    /// 描述：导航排序窗体
    /// </summary>
    public partial class HTFrmNavNavigate02 : HTBaseWinShow03
    {
        #region 变量声明

        private BLLNavNavigate _BLLModel = BLLNavNavigate.GetInstance();

        /// <summary>
        /// 选择的导航
        /// </summary>
       public List<NavNavigateInfo> _listModel = null;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmNavNavigate02()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion #
        #region 窗体初始化 #
        /// <summary>
        /// 初始化Win和赋值
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("导航排序", null);
            
            //填充导航列表
            FillData(); 
        }
        #endregion
        #region 填充资料 #
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {


            // The grid is cleared completely, including DataSource, so it can be rebuilt and
            // filled by hand rather than by binding.
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            //设置控件的特征
            htDataGridView1.AutoGenerateColumns = false;
            // Users cannot add or delete rows, which keeps the row set matched to _listModel.
            htDataGridView1.AllowUserToAddRows = false; //禁止增加行功能
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;

            //设置行的内边距
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            //添加列
            DataGridViewColumn column = null;
            //添加ID列
            column = new DataGridViewTextBoxColumn();
            // This hidden column holds the key SaveData uses to find each row's entry. It must
            // stay at cell index 0 because FillData fills cells by position.
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false; //不可见
            htDataGridView1.Columns.Add(column);
             column = new DataGridViewTextBoxColumn();
            column.Name = "NavigateName";
            column.DataPropertyName = "NavigateName";
            column.HeaderText = "导航名称";
            column.Width = 500;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);
            // ShowIndex is carried but hidden, and SaveData ignores its value in favour of the row
            // position.
            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false; //不可见
            htDataGridView1.Columns.Add(column);

            int iCol = 0; //第几格
            int iRowIndxe = 0;//第几行
            // Rows appear in the list's own order; nothing here sorts by ShowIndex first.
            foreach(NavNavigateInfo info in _listModel)
            {
                iCol = 0;
                //增加行
                iRowIndxe = htDataGridView1.Rows.Add();
                // Cells are set in the order the columns were added: 0 SysID, 1 NavigateName, 2
                // ShowIndex. Letting users reorder columns changes only the display order, not
                // these indexes.
                htDataGridView1.Rows[iRowIndxe].Cells[iCol++].Value = info.SysID;
                htDataGridView1.Rows[iRowIndxe].Cells[iCol++].Value = info.NavigateName;
                htDataGridView1.Rows[iRowIndxe].Cells[iCol++].Value = info.ShowIndex;
            }
            htDataGridView1.EndInit();
        }
        
        #endregion
        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>bool</returns>
        private bool SaveData()
        {
            //Sysid
             string strSysID = "";
             int iShowIndex = 0;
             foreach (DataGridViewRow row in htDataGridView1.Rows)
             {
                 // Both sides of the comparison are upper-cased strings, so the Guid match ignores
                 // letter case.
                 strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                 // ShowIndex becomes the zero-based row position, so rows B, A, C give B=0, A=1,
                 // C=2. The entry form instead numbers a new record Count+1.
                 iShowIndex = row.Index;
                 // First throws if no entry has this SysID; the exception is not caught here and
                 // escapes the click handler.
                 _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iShowIndex;
             }
             // The positions are unique, so this sort puts the list exactly in grid order, for
             // example B, A, C.
             _listModel.Sort((NavNavigateInfo a, NavNavigateInfo b) => a.ShowIndex.CompareTo(b.ShowIndex));
             // Whether the form closes depends on this result.
             return _BLLModel.Sort(_listModel);

        }
        #endregion 
        #region 事件 #
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #region 保存按钮事件 #
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion #
        #endregion
    }
}
