/*
 * Lists the actions that belong to one application and writes their order on screen back to the
 * Mng_AppAct table. On Load, InitWin sets the title and calls FillData, which rebuilds the grid
 * from a filtered copy of m_dtData and keeps each row's stored ShowIndex in a hidden column.
 * Clicking save runs SaveData, which compares each row's current grid position with that stored
 * value and updates only the rows that differ. The form closes with OK only when that update
 * succeeds. Both public fields must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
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
    /// 应用操作排序
    /// </summary>
    public partial class HTFrmMngAppAct42 : HTBaseWinShow03
    {
        /// <summary>
        /// Value matched against the SysApp column; only rows whose SysApp equals it are listed.
        /// </summary>
        public string m_strFilter = "";

        /// <summary>
        /// Must be assigned before Load, because FillData copies it directly; it needs SysApp,
        /// SysID, ActName and ShowIndex columns.
        /// </summary>
        public DataTable m_dtData = null;

        public HTFrmMngAppAct42()
        {
            InitializeComponent();
        }

        #region 数据相关方法

            /// <summary>
            /// 初始化控件
            /// </summary>
            private void InitWin()
            {
                SetFrmImageTitle("应有操作排序", null );

                //填充数据
                FillData();
            }

            /// <summary>
            /// 填充数据
            /// </summary>
            private void FillData()
            {
                htDataGridView1.BeginInit();

                // Clearing the binding, rows and columns lets the grid be rebuilt from scratch;
                // the rows below are added unbound, so DataPropertyName plays no part in filling
                // them.
                this.htDataGridView1.DataSource = null;
                this.htDataGridView1.Rows.Clear();
                this.htDataGridView1.Columns.Clear();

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

                DataGridViewColumn dc = null;

                dc = new DataGridViewTextBoxColumn();
                dc.Name = "SysID";
                dc.DataPropertyName = "SysID";
                dc.Visible = false;
                this.htDataGridView1.Columns.Add(dc);

                dc = new DataGridViewTextBoxColumn();
                dc.Name = "ActName";
                dc.DataPropertyName = "ActName";
                dc.HeaderText = "应用操作名称";
                dc.Width = 500;
                dc.ReadOnly = true;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.htDataGridView1.Columns.Add(dc);

                // Hidden copy of the stored order, which SaveData compares with the row's
                // position.
                dc = new DataGridViewTextBoxColumn();
                dc.Name = "ShowIndex";
                dc.DataPropertyName = "ShowIndex";
                dc.Visible = false;
                this.htDataGridView1.Columns.Add(dc);


                //内容
                int ic = 0;
                int i = 0;
                // Filtering a copy leaves m_dtData's own DefaultView untouched. Single quotes are
                // doubled so the value stays inside the filter literal, e.g. A'B becomes SysApp =
                // 'A''B'. No sort is set, so rows keep the copy's row order.
                DataView dv = m_dtData.Copy().DefaultView;
                dv.RowFilter = "SysApp = '" + m_strFilter.Replace("'", "''") + "' ";
                for (int iRow = 0; iRow < dv.Count; iRow++)
                {
                    // ic restarts for each row and advances in step with the column order added
                    // above (SysID, ActName, ShowIndex), so these lines must change whenever that
                    // order does.
                    ic = 0;
                    i = htDataGridView1.Rows.Add();
                    htDataGridView1.Rows[i].Cells[ic++].Value = Convert.ToString(dv[iRow]["SysID"]);
                    htDataGridView1.Rows[i].Cells[ic++].Value = Convert.ToString(dv[iRow]["ActName"]);
                    htDataGridView1.Rows[i].Cells[ic++].Value = Convert.ToInt32(dv[iRow]["ShowIndex"]);
                }

                this.htDataGridView1.EndInit();
            }

            /// <summary>
            /// 保存数据
            /// </summary>
            private bool SaveData()
            {
                string strSql = "";

                string strErr = "";

                //显示顺序
                List<string> ItemList = new List<string>();
                string sSysID = "";
                int iShowIndex = 0;

                foreach (DataGridViewRow dgvr in htDataGridView1.Rows)
                {
                    // Zero-based grid indices become the new ShowIndex: a row now at index 2 whose
                    // stored ShowIndex is 5 yields ShowIndex = 2, while a row whose index already
                    // equals its ShowIndex yields no statement.
                    if (dgvr.Index != Convert.ToInt32(dgvr.Cells["ShowIndex"].Value))
                    {
                        sSysID = Convert.ToString(dgvr.Cells["SysID"].Value);
                        iShowIndex = dgvr.Index;

                        // Quotes in the operator name and SysID are doubled as in the filter;
                        // ModifyDay and RowUDTime take the server-side getdate().
                        strSql = " Update Mng_AppAct Set  ShowIndex = " + iShowIndex + " "
                               + " ,ModifyBy = '" + HTGlobalInfo.gsOprtNoName.Replace("'", "''") + "' "
                               + " ,ModifyDay = getdate() "
                               + " ,RowUDTime = getdate() "
                               + " Where SysID = '" + sSysID.Replace("'", "''") + "' ";

                        ItemList.Add(strSql);
                    }
                }
                // With no changed rows no command is sent and true is still returned, so the form
                // closes with OK.
                if (ItemList.Count > 0)
                {
                    // All statements go to ExecCmdByList as one list; on failure its error text is
                    // shown and false keeps the form open.
                    if (!HTDataInfo.ExecCmdByList(ItemList, ref strErr))
                    {
                        MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }



                return true;
            }
        #endregion

        #region 自定义事件

            /// <summary>
            /// 窗体加载
            /// </summary>
            private void HTFrmMngAppAct42_Load(object sender, EventArgs e)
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
        #endregion
    }
}
