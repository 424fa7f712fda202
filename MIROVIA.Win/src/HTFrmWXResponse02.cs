/*
 * Shows the WXResponseInfo items in _listModel as grid rows and saves their row order as the
 * display order. On Load, FillData rebuilds the grid columns and writes one row per item, keeping
 * SysID and ShowIndex in hidden columns. On save, SaveData matches each row back to its model by
 * SysID, sets that model's ShowIndex to the row position, sorts _listModel in place by it and
 * hands it to the BLL Sort. When Sort returns true, the form closes with DialogResult.OK.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 微信回复排序
    /// </summary>
    public partial class HTFrmWXResponse02 : HTBaseWinShow03
    {
        /// <summary>
        /// 数据
        /// </summary>
        public List<WXResponseInfo> _listModel;

        /// <summary>
        /// 微信回复业务类
        /// </summary>
        private BLLWXResponse _BLLModel = BLLWXResponse.GetInstance();

        #region "初始化"
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmWXResponse02()
        {
            InitializeComponent();
            //
            this.Load += new System.EventHandler(HTFrm_Load);
            ///htButtonNormalSave
            htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
            //
        }

        /// <summary>
        /// 初始窗口
        /// </summary>
        private void InitWin()
        {
            //
            SetFrmImageTitle("微信回复排序");

            //
            FillData();
        }
        #endregion

        #region "内部方法"
        /// <summary>
        /// The grid's columns are rebuilt from scratch each time, so repeated calls do not stack
        /// duplicate columns. The BeginInit/EndInit pair brackets the whole setup.
        /// </summary>
        private void FillData()
        {
            //
            ((ISupportInitialize)htDataGridView1).BeginInit();
            // While a grid is data-bound its rows cannot be cleared directly, so DataSource is set
            // to null first.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            //
            htDataGridView1.AutoGenerateColumns = false;
            // Rows cannot be added or deleted, so the grid keeps one row per item in _listModel,
            // which SaveData depends on.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //
            DataGridViewColumn dgvc = null;
            //
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "SysID";
            dgvc.DataPropertyName = "SysID";
            // The hidden SysID column is the key SaveData uses to find each row's model.
            dgvc.Visible = false;
            htDataGridView1.Columns.Add(dgvc);
            //
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "RequestTypeName";
            dgvc.DataPropertyName = "RequestTypeName";
            dgvc.HeaderText = "请求类型";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dgvc);
            //
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "RequestText";
            dgvc.DataPropertyName = "RequestText";
            dgvc.HeaderText = "请求文本";
            dgvc.Width = 300;
            dgvc.ReadOnly = true;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dgvc);
            //
            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "ShowIndex";
            dgvc.DataPropertyName = "ShowIndex";
            // SaveData assigns ShowIndex from row position, not from this cell.
            dgvc.Visible = false;
            htDataGridView1.Columns.Add(dgvc);

            //
            int i = 0;
            // i is the column position, reset for each row, and j is the index returned by
            // Rows.Add. Cells are filled by position, so the order of values below must match the
            // column add order: SysID, RequestTypeName, RequestText, ShowIndex.
            int j = 0;
            //
            foreach (WXResponseInfo info in _listModel)
            {
                //
                i = 0;

                //
                j = htDataGridView1.Rows.Add();

                //
                htDataGridView1.Rows[j].Cells[i++].Value = info.SysID;
                //
                htDataGridView1.Rows[j].Cells[i++].Value = info.RequestTypeName;
                //
                htDataGridView1.Rows[j].Cells[i++].Value = info.RequestText;

                //
                htDataGridView1.Rows[j].Cells[i++].Value = info.ShowIndex;
            }

            //
            ((ISupportInitialize)htDataGridView1).EndInit();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData()
        {
            //
            string strSysID = "";
            //
            int intIndex = 0;
            //
            foreach (DataGridViewRow SysID in htDataGridView1.Rows)
            {
                //
                strSysID = Convert.ToString(SysID.Cells["SysID"].Value).ToUpper();
                //
                intIndex = SysID.Index;

                //
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = intIndex;
            }

            //
            _listModel.Sort(
                delegate (WXResponseInfo a, WXResponseInfo b)
                {
                    // ShowIndex values are the distinct row positions 0 to n-1, so the sort
                    // reproduces the grid order. For example, rows A, C, B give A=0, C=1, B=2, and
                    // the list becomes A, C, B. Unlike the add form, numbering here starts at 0.
                    return a.ShowIndex.CompareTo(b.ShowIndex);
                });

            //
            return _BLLModel.Sort(_listModel);
        }

        #endregion

        #region "响应事件"

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A false result from the BLL Sort leaves the form open, and no message is written
            // here.
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
