/*
 * Lets the user reorder the course types passed in _listModel and saves the new order. Load runs
 * InitWin, which titles the form and calls FillData to rebuild the grid with one row per list
 * item, in list order, keeping each item's SysID and ShowIndex in hidden columns beside the
 * visible name. On Save, SaveData reads the grid rows in their current order, writes each row's
 * position into the matching item's ShowIndex, sorts the list by it and passes it to
 * BLLTRCourseType.Sort. The form closes with DialogResult.OK only when that returns true;
 * _listModel must be set before loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// 排序窗体
    /// </summary>
    public partial class HTFrmTRCourseType02 : Controls.HTBaseWinShow03
    {
        /// <summary>
        /// 实例化后将泛型集合对象传入，用于显示并排序
        /// </summary>
        public List<TRCourseTypeInfo> _listModel;

        /// <summary>
        /// 获得或设置业务逻辑的运行类
        /// </summary>
        BLLTRCourseType _BLLModel = BLLTRCourseType.GetInstance();

        /// <summary>
        /// 构造函数，初始化加载组件
        /// </summary>
        public HTFrmTRCourseType02()
        {
            InitializeComponent();

            this.Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
        }

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("课程类型排序", null);
            FillData();
        }

        /// <summary>
        /// 加载课程类型数据
        /// </summary>
        private void FillData()
        {
            #region 开始初始化表格
            htDataGridView1.BeginInit();
            // The data source is dropped before Rows.Clear because a bound grid does not allow its
            // rows to be cleared directly; together these lines let FillData rebuild from scratch.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            // With column generation off, only the three columns defined below exist, which the
            // positional cell writes in the loop depend on.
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
            #endregion

            #region 开始添加表格列头
            DataGridViewColumn column = null;

            column = new DataGridViewTextBoxColumn();
            column.Name = "SysID";
            column.DataPropertyName = "SysID";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "CourseTypeName";
            column.DataPropertyName = "CourseTypeName";
            column.HeaderText = "课程类型名称";
            column.Width = 500;
            column.ReadOnly = true;
            // Header-click sorting is off for the name column, so clicking the header cannot
            // change the row order that SaveData reads.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "ShowIndex";
            column.DataPropertyName = "ShowIndex";
            column.Visible = false;
            htDataGridView1.Columns.Add(column);
            #endregion

           
            int j = 0; int row = 0;
            foreach (var item in _listModel)
            {
                // j restarts at 0 for each row and follows the order the columns were added: cell
                // 0 is SysID, 1 the name, 2 ShowIndex.
                j = 0;
                row = htDataGridView1.Rows.Add();

                htDataGridView1.Rows[row].Cells[j++].Value = item.SysID;
                htDataGridView1.Rows[row].Cells[j++].Value = item.CourseTypeName;
                htDataGridView1.Rows[row].Cells[j++].Value = item.ShowIndex;
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 按表格行顺序保存排序，返回成功标志
        /// </summary>
        /// <returns></returns>
        private Boolean SaveData()
        {
            var strSysID = "";
            var index = 0;
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both sides of the match are upper-cased strings, so the comparison ignores the
                // letter case of the Guid text.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                index = row.Index;

                // First requires every grid row to match an item in _listModel; ShowIndex becomes
                // the zero-based row position.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = index;
            }

            // Example: grid rows B, A, C give B 0, A 1 and C 2, and the sort leaves the list as B,
            // A, C before it goes to the business layer.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            return _BLLModel.Sort(_listModel);
        }

        /// <summary>
        /// 窗体事件，打开窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 于普通页面内，点击保存按钮执行课程类型排序的保存
        /// <para>职能：执行业务保存数据</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
