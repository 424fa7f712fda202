/*
 * Lets the user set the order of courses and saves it. The caller supplies _listModel. On Load,
 * FillData builds three unbound columns and adds one row per course in list order. The save button
 * runs SaveData, which reads rows top to bottom, gives each matching course its row position as
 * ShowIndex, sorts the list and passes it to the business layer. The form closes with OK only if
 * that call returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.Win {
    /// <summary>
    ///  课程排序
    /// </summary>
    public class HTFrmTRCourse02 : HTBaseWinShow03 {
        /// <summary>
        /// Changed in place by SaveData: ShowIndex values and element order are updated before the
        /// business call. The caller's list therefore shows the new order even if saving returns
        /// false.
        /// </summary>
        public List<TRCourseInfo> _listModel; //全局变量

        private System.ComponentModel.IContainer components = null;

        //核心业务逻辑对象        
        private BLLTRCourse _BLLModel = BLLTRCourse.GetInstance();

        #region 初始化

        public HTFrmTRCourse02() {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        private void InitWin() {
            SetFrmImageTitle("课程排序"); //必须放最上边
            FillData();
        }

        /// <summary>
        /// 填充表格数据
        /// </summary>
        private void FillData() {
            htDataGridView1.BeginInit();
            // The data source is cleared first because Rows.Clear throws on a data-bound grid. The
            // grid is then filled in unbound mode.
            htDataGridView1.DataSource = null;
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();

            htDataGridView1.AutoGenerateColumns = false; //禁止自动生成列
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2); //左、上、右、下
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28; //设置标题行高

            //
            //ID
            DataGridViewColumn col1 = null;

            col1 = new DataGridViewTextBoxColumn();
            col1.Name = "SysID";
            col1.DataPropertyName = "SysID";
            col1.Visible = false;
            htDataGridView1.Columns.Add(col1);

            //
            //课程名称
            col1 = new DataGridViewTextBoxColumn();
            col1.Name = "CourseName";
            col1.DataPropertyName = "CourseName";
            col1.HeaderText = "课程名称";
            col1.Width = 500;
            col1.ReadOnly = true;
            // Header clicks cannot re-sort the rows, which would otherwise change the positions
            // SaveData turns into ShowIndex values.
            col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行
            htDataGridView1.Columns.Add(col1);

            //
            //显示顺序
            col1 = new DataGridViewTextBoxColumn();
            col1.Name = "ShowIndex";
            col1.DataPropertyName = "ShowIndex";
            col1.Visible = false;
            htDataGridView1.Columns.Add(col1);

            int colindex = 0;
            int rowindex = 0;
            foreach (TRCourseInfo model in _listModel) {
                colindex = 0;
                // Rows.Add returns the new row's index. Cells are filled by position, so the value
                // order must match the order the columns were added.
                rowindex = htDataGridView1.Rows.Add();
                htDataGridView1.Rows[rowindex].Cells[colindex++].Value = model.SysID;
                htDataGridView1.Rows[rowindex].Cells[colindex++].Value = model.CourseName;
                htDataGridView1.Rows[rowindex].Cells[colindex++].Value = model.ShowIndex;
            }
            htDataGridView1.EndInit();
        }

        private bool SaveData() {
            string strSysID = "";
            int index = 0;
            foreach (DataGridViewRow row in htDataGridView1.Rows) {
                strSysID = Convert.ToString(row.Cells["SysID"].Value).ToUpper();
                index = row.Index;

                // Rows are matched to courses by upper-cased SysID text. First throws if no course
                // matches, and with duplicate IDs only the first match is updated. Example: rows
                // ordered B, A, C set B to 0, A to 1 and C to 2.
                _listModel.Where(a => a.SysID.ToString().ToUpper() == strSysID).First().ShowIndex = index;
            }

            // Sorting on the new indexes makes the list order equal the grid order, B, A, C in the
            // example above.
            _listModel.Sort((a, b) => a.ShowIndex.CompareTo(b.ShowIndex));

            // The business layer's result decides whether the dialog closes; on false the form
            // stays open.
            return _BLLModel.Sort(_listModel); ;
        }
        #endregion

        #region 交互

        private void HTFrm_Load(object sender, EventArgs e) {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e) {
            if (SaveData()) {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the container is created here, so Dispose has it to release. The grid and save
        /// button used above are inherited members.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
