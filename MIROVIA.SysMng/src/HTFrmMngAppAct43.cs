/*
 * Dialog that lets the user pick one application from m_dtData and hands back its name and SysID.
 * On Load, InitWin sets the title, and FillData binds the grid to the table's DefaultView, hides
 * the ID, type and order columns and styles the name column. The save button and a double-click on
 * the grid both run SaveData, which reads the current row and lets the dialog close with OK. The
 * caller then reads m_strSelectText and m_strSelectValue.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
// using HTAppGlobal.OprtCtrl; -- no such namespace in the product and nothing from it is used here

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 选择应用
    /// </summary>
    public partial class HTFrmMngAppAct43 : HTBaseWinShow02
    {
        /// <summary>
        /// Must be set before Load and must contain SysID, AppType, ShowIndex and AppName columns,
        /// since FillData looks them up by name and a missing one yields a null column.
        /// </summary>
        public DataTable m_dtData = null;

        /// <summary>
        /// Filled only by a successful SaveData: the chosen row's AppName here and its SysID in
        /// m_strSelectValue; both stay empty otherwise.
        /// </summary>
        public string m_strSelectText = "";
        public string m_strSelectValue = "";

        public HTFrmMngAppAct43()
        {
            InitializeComponent();
        }

        #region 数据相关方法

            /// <summary>
            /// 初始化控件
            /// </summary>
            private void InitWin()
            {
                SetFrmImageTitle("选择应用", null );

                //填充数据
                FillData();
            }

            /// <summary>
            /// 填充数据
            /// </summary>
            private void FillData()
            {
                htDataGridView1.BeginInit();

                this.htDataGridView1.DataSource = null;
                this.htDataGridView1.Columns.Clear();

                // Binding to DefaultView makes the grid's columns come from the table, so the
                // lookups by name below depend on its column names, and SaveData's current item is
                // a DataRowView.
                this.htDataGridView1.DataSource = m_dtData.DefaultView ;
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


                //列
                this.htDataGridView1.Columns["SysID"].Visible = false;
                this.htDataGridView1.Columns["AppType"].Visible = false;
                this.htDataGridView1.Columns["ShowIndex"].Visible = false;

                DataGridViewColumn dc = this.htDataGridView1.Columns["AppName"];
                dc.HeaderText = "应用名称";
                dc.Width = 500;
                dc.ReadOnly = true;
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


                this.htDataGridView1.EndInit();
            }

            /// <summary>
            /// 保存数据
            /// </summary>
            private bool SaveData()
            {
                // The currency manager for the bound view follows the grid's current row; with no
                // rows there is nothing to return, and false keeps the dialog open.
                if( this.BindingContext[this.htDataGridView1.DataSource].Count == 0 )
                    return false;

                // The cast holds because the data source is a DataView, whose items are
                // DataRowView.
                DataRowView drv = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;
                this.m_strSelectText = Convert.ToString(drv["AppName"]);
                this.m_strSelectValue = Convert.ToString(drv["SysID"]);

                return true;
            }
        #endregion

        #region 自定义事件

            /// <summary>
            /// 窗体加载
            /// </summary>
            private void HTFrmMngAppAct43_Load(object sender, EventArgs e)
            {
                //初始化控件
                InitWin();
            }

            /// <summary>
            /// 保存
            /// </summary>
            private void htButtonNormalSave_Click(object sender, EventArgs e)
            {
                if (SaveData())
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }

            //双击应用，自动关闭界面
            private void htDataGridView1_DoubleClick(object sender, EventArgs e)
            {
                // Same path as the save button, so a double-click selects a row and closes the
                // dialog in one step.
                if (SaveData())
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        #endregion
    }
}
