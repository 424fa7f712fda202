/*
 * Lets the user put the SMS field records passed in through _listModel into a new order. On load
 * it builds a grid with hidden SysID and ShowIndex columns and read-only name and description
 * columns, and copies each record into one row. On save, each record's ShowIndex becomes the grid
 * position of the row holding its SysID. The list is then sorted by that value and handed to the
 * BLL Sort call. The caller must assign _listModel before the form loads, and the form closes with
 * DialogResult.OK only when Sort returns true.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace MIROVIA.Win
{
    /// <summary>
    /// 窗体：短信字段排序
    /// </summary>
    public class HTFrmGLSMSField02 : HTBaseWinShow03
    {
        /// <summary>
        /// 属性：传入参数值
        /// </summary>
        public List<GLSMSFieldInfo> _listModel;
        /// <summary>
        /// Container created by InitializeComponent and released in Dispose; nothing in this class
        /// adds components to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 属性：BLL层对象
        /// </summary>
        private BLLGLSMSField _BLLModel = BLLGLSMSField.GetInstance();
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmGLSMSField02()
        {
            InitializeComponent();
            // The grid is built in the Load handler rather than here, so _listModel can be
            // assigned after construction as long as it is set before the form is shown.
            this.Load += new System.EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
        }
        /// <summary>
        /// 初始化窗体参数
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("短信字段排序", null);
            FillData();
        }
        /// <summary>
        /// 初始化查询表结构及赋值
        /// </summary>
        private void FillData()
        {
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
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);//设置行间距
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;//设置列标题行高度
            //参数主键
            DataGridViewColumn dataGVCol = null;
            // Columns must be added in the same order the fill loop writes cells by position:
            // SysID 0, name 1, description 2, ShowIndex 3.
            dataGVCol = new DataGridViewTextBoxColumn();
            dataGVCol.Name = "SysID";
            dataGVCol.DataPropertyName = "SysID";
            // Hidden key column; SaveData reads it back by the name SysID to find each row's
            // record.
            dataGVCol.Visible = false;
            htDataGridView1.Columns.Add(dataGVCol);
            //字段名称
            dataGVCol = new DataGridViewTextBoxColumn();
            dataGVCol.Name = "FieldName";
            dataGVCol.DataPropertyName = "ProviderName";
            dataGVCol.HeaderText = "字段名称";
            dataGVCol.Width = 200;
            dataGVCol.ReadOnly = true;
            dataGVCol.SortMode = DataGridViewColumnSortMode.NotSortable;//不排序
            dataGVCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGVCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGVCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dataGVCol);
            //字段简介
            dataGVCol = new DataGridViewTextBoxColumn();
            dataGVCol.Name = "FieldDesp";
            dataGVCol.DataPropertyName = "FieldDesp";
            dataGVCol.HeaderText = "字段简介";
            dataGVCol.Width = 300;
            dataGVCol.ReadOnly = true;
            dataGVCol.SortMode = DataGridViewColumnSortMode.NotSortable;//不排序
            dataGVCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGVCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGVCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(dataGVCol);
            //排序
            dataGVCol = new DataGridViewTextBoxColumn();
            dataGVCol.Name = "ShowIndex";
            dataGVCol.DataPropertyName = "ShowIndex";
            dataGVCol.Visible = false;
            htDataGridView1.Columns.Add(dataGVCol);
            // index is the cell position within a row and restarts at 0 for every record; rowIndex
            // is the position returned by Rows.Add.
            int index = 0, rowIndex = 0;
            foreach (GLSMSFieldInfo model in _listModel)
            {
                index = 0;
                rowIndex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[rowIndex].Cells[index++].Value = model.SysID;
                htDataGridView1.Rows[rowIndex].Cells[index++].Value = model.FieldName;
                htDataGridView1.Rows[rowIndex].Cells[index++].Value = model.FieldDesp;
                htDataGridView1.Rows[rowIndex].Cells[index++].Value = model.ShowIndex;
            }
            htDataGridView1.EndInit();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            string strSysID = "";
            int i = 0;
            foreach (DataGridViewRow row in htDataGridView1.Rows)
            {
                // Both sides are compared as upper-case text, so keys that differ only in letter
                // case still match.
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                i = row.Index;
                // First throws if no record has this SysID, and with duplicate IDs only the first
                // match is updated. Example: rows holding C, A, B in grid order give C=0, A=1,
                // B=2.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = i;
            }
            // Sorting the list itself means the BLL receives the records already in their new
            // order, C, A, B in the example above.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));
            return _BLLModel.Sort(_listModel);
        }
        void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }
        void htButtonNormalSave_Click(object sender, System.EventArgs e)
        {
            // When saving fails the form stays open with its rows unchanged, so the user can
            // retry.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal; the base form then frees its
            // own resources.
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
