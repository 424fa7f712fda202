/*
 * Lets the user set the display order of the payment-mode records the caller puts in _listModel.
 * On Load, FillData rebuilds the grid with a hidden SysID column, the visible name and a hidden
 * ShowIndex, adding one row per record in list order. On save, SaveData reads the rows in their
 * current order, stores each row's position as that record's ShowIndex, sorts the list by it and
 * hands it to the BLL Sort; only a true result closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 付款方式 排序
    /// </summary>
    public partial class HTFrmGLPayMode02 : MIROVIA.Controls.HTBaseWinShow03
    {
        /// <summary>
        /// 存储当前所有记录
        /// </summary>
        public List<MIROVIA.Model.GLPayModeInfo> _listModel;
        /// <summary>
        /// Shared BLL instance from GetInstance, used here only for the final Sort call.
        /// </summary>
        MIROVIA.BLL.BLLGLPayMode _BLLModel = MIROVIA.BLL.BLLGLPayMode.GetInstance();

        /// <summary>
        /// 付款方式 排序
        /// </summary>
        public HTFrmGLPayMode02()
        {
            //必须在所有代码前加这句。
            InitializeComponent();
            
            //数据初始化
            this.Load += new EventHandler(HTFrm_Load);
            //保存
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle("付款方式排序", null);
            FillData();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            // Detaching any data source and clearing rows and columns lets FillData rebuild the
            // grid from nothing; the rows below are added by hand, which needs an unbound grid.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Rows.Clear();
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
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
            //--------------------------------
            DataGridViewColumn colForm = null;
            //列表存储表[SysID]字段
            colForm = new DataGridViewTextBoxColumn();
            // SaveData finds each row's key by this column name, so renaming it breaks the lookup.
            colForm.Name = "SysID"; //列名
            colForm.DataPropertyName = "SysID"; //绑定的字段
            colForm.Visible = false;
            this.htDataGridView1.Columns.Add(colForm);

            //字段
            colForm = new DataGridViewTextBoxColumn();
            colForm.Name = "PayModeName"; //列名
            colForm.DataPropertyName = "PayModeName"; //绑定的字段
            colForm.HeaderText = "付款方式"; //列标题文本
            colForm.Width = 500;
            colForm.ReadOnly = true; //该列是否只读
            // Header-click sorting is disabled because SaveData takes each record's order from its
            // row index, so a re-sorted view would be saved as the new order.
            colForm.SortMode = DataGridViewColumnSortMode.NotSortable; //禁止排序
            colForm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; //表头内容和文本居左对齐
            colForm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; //列内容和文本居左对齐
            colForm.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行
            this.htDataGridView1.Columns.Add(colForm);
            //列表存储表[ShowIndex]字段
            colForm = new DataGridViewTextBoxColumn();
            colForm.Name = "ShowIndex"; //列名
            colForm.DataPropertyName = "ShowIndex"; //绑定的字段
            colForm.Visible = false;
            this.htDataGridView1.Columns.Add(colForm);
            //--------------------------------
            int iIndex = 0;
            int iRow = 0;
            // _listModel must be assigned before the form loads; rows appear in its current order.
            foreach (MIROVIA.Model.GLPayModeInfo sd in _listModel)
            {
                // Cells are filled by position, so the order SysID, name, ShowIndex must match the
                // order the columns were added; iIndex restarts at zero for each row.
                iIndex = 0;
                iRow = this.htDataGridView1.Rows.Add();
                //列表存储表[SysID]
                this.htDataGridView1.Rows[iRow].Cells[iIndex++].Value = sd.SysID;
                //--------------
                this.htDataGridView1.Rows[iRow].Cells[iIndex++].Value = sd.PayModeName;
                this.htDataGridView1.Rows[iRow].Cells[iIndex++].Value = sd.ShowIndex;
            }
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int iIndex = 0;
            foreach (DataGridViewRow r in this.htDataGridView1.Rows)
            {
                //获取保存的主键
                strSysID = Convert.ToString(r.Cells["SysID"].Value).ToUpper();
                // Positions are zero-based: three rows give ShowIndex 0, 1 and 2, in the order the
                // rows stand in the grid.
                iIndex = r.Index;
                // Keys are compared as upper-case strings on both sides so letter case does not
                // matter; every row was built from _listModel, so First finds a record, and with
                // duplicate keys only the first is updated.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = iIndex;
            }
            // Each ShowIndex was just set from a distinct row index, so the sort has no ties and
            // the list reaches the BLL in exactly the grid's order.
            _listModel.Sort(delegate(MIROVIA.Model.GLPayModeInfo a, MIROVIA.Model.GLPayModeInfo b)
            {
                return (a.ShowIndex.CompareTo(b.ShowIndex));
            });
            //排序
            return _BLLModel.Sort(_listModel);
        }

        //------------------------------------------------------------
        #region 事件:

        //数据初始化
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        //保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When SaveData returns false the form stays open and this code shows no message.
            if (SaveData() == true)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        //------------------------------------------------------------

        #endregion
    }
}
