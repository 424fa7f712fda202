/*
 * Lets the user put navigation modules in a new order and saves it. The caller fills _listModel
 * before showing the form; Load runs InitWin, and FillData builds a grid with one row per module
 * in list order, showing only the name. Save runs SaveData, which reads the grid's current row
 * order, writes each row's position into the matching model's ShowIndex, sorts the list to that
 * order and hands it to BLLNavMoudle.Sort. Only a true result closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Fun.DAL;
using MIROVIA.Fun.DAL.SQL;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmNavMoudle02 : HTBaseWinShow03
    {
        #region 1 变量 ---------------------------------------------------------

        /// <summary>
        /// FillData iterates it and SaveData changes and re-sorts these same objects in place, so
        /// the caller's list reflects the new order afterwards.
        /// </summary>
        public List<NavMoudleInfo> _listModel;
        private BLLNavMoudle _BLLModel = BLLNavMoudle.GetInstance();

        #endregion
        #region 2 构造函数 -----------------------------------------------------

        /// <summary>
        /// 构造函数 
        /// </summary>
        public HTFrmNavMoudle02()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        #endregion
        #region 3 自定义函数 ---------------------------------------------------

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            //标题
            this.SetFrmImageTitle("模块排序", null);

            this.FillData();
        }
        /// <summary>
        /// 数据展示
        /// </summary>
        private void FillData()
        {

            this.htDataGridView1.BeginInit();

            // DataSource is cleared first because Rows.Clear throws on a data-bound grid; the
            // columns are then rebuilt on every call.
            this.htDataGridView1.DataSource = null;

            this.htDataGridView1.Rows.Clear();

            this.htDataGridView1.Columns.Clear();

            // Columns are defined by hand below and rows are added one by one, so auto-generation
            // stays off.
            this.htDataGridView1.AutoGenerateColumns = false;
            // Rows cannot be added or deleted, so every grid row keeps a matching entry in
            // _listModel.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;

            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); 


            // 自动调整列宽
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // 自动调整行高
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            // 列表头
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // 行表头宽度 
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // 选择模式
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 多行选择
            this.htDataGridView1.MultiSelect = false;
            
            this.htDataGridView1.ColumnHeadersHeight = 28;

            #region 添加查询列
            DataGridViewColumn col = null;

            // Hidden, yet SaveData reads it back by name to find each row's model.
            col = new DataGridViewTextBoxColumn();
            col.Name = "SysID";
            col.DataPropertyName = "SysID";
            col.Visible = false;
            this.htDataGridView1.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.Name = "MoudleName";
            col.DataPropertyName = "MoudleName";
            col.HeaderText = "模块名称";
            col.Width = 500;
            col.ReadOnly = true;
            // Header clicks do not sort, so a click cannot reorder the rows behind the user's
            // back.
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(col);

            // Loaded but not read on save; the new order comes from row positions instead.
            col = new DataGridViewTextBoxColumn();
            col.Name = "ShowIndex";
            col.DataPropertyName = "ShowIndex";
            col.Visible = false;
            this.htDataGridView1.Columns.Add(col);

            #endregion

            int index = 0;
            int row = 0;

            // 将记录添加到grid中显示
            foreach (var item in _listModel)
            {
                index = 0;
                // Cells are filled by position, so these three assignments must follow the order
                // of Columns.Add above.
                row = this.htDataGridView1.Rows.Add();

                this.htDataGridView1.Rows[row].Cells[index++].Value = item.SysID;
                this.htDataGridView1.Rows[row].Cells[index++].Value = item.MoudleName;
                this.htDataGridView1.Rows[row].Cells[index++].Value = item.ShowIndex;
            }

            // Closes the BeginInit batch opened at the top.
            this.htDataGridView1.EndInit();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private bool SaveData()
        {
            string strSysID = "";
            int showIndex = 0;
            foreach (DataGridViewRow item in this.htDataGridView1.Rows)
            {
                // Both sides are upper-cased so the match does not depend on the letter case each
                // Guid string was formatted with.
                strSysID = Convert.ToString(item.Cells["SysID"].Value).ToUpper();
                // Positions start at 0: rows shown as B, A, C give B=0, A=1, C=2, unlike the edit
                // form, which numbers new records from Count + 1.
                showIndex = item.Index;
                // First throws InvalidOperationException if no model has the row's SysID, and
                // nothing here catches it.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = showIndex;
            }

            // Puts the list in grid order, so A, B, C becomes B, A, C in the example above.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // The BLL's result alone decides whether the click handler closes the form.
            return _BLLModel.Sort(_listModel);
        }

        #endregion
        #region 4 事件处理函数 -------------------------------------------------

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion
    }
}
