/*
 * Dialog that saves the grid's row order as ShowIndex values for goods types. On load it fills a
 * grid from m_dtData, which the caller sets beforehand, in the table's row order, and keeps each
 * row's SysID and stored ShowIndex in hidden columns. On save, SaveData compares each grid row's
 * position with its stored ShowIndex and queues one UPDATE for each row whose position differs,
 * writing the position as the new ShowIndex. The queued updates are sent together as a list. On
 * failure an error box appears and the dialog stays open; on success it closes with OK. Nothing in
 * this class modifies m_dtData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 商品类型排序
    /// </summary>
    public class HTFrmSLGoods22 : HTBaseWinShow03
    {
        /// <summary>
        /// Only FillData reads this table. The change check in SaveData treats the row at grid
        /// position n as unchanged when its ShowIndex is n.
        /// </summary>
        public DataTable m_dtData; // 表格数据

        #region 窗口

        public HTFrmSLGoods22()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        private void InitWin()
        {
            this.SetFrmImageTitle("商品类型排序");

            FillData();
        }

        private void FillData()
        {

            #region 验证表格

            // The data source, rows and columns are cleared before rebuilding, and the loop below
            // fills the grid row by row instead of binding it to m_dtData.
            this.htDataGridView1.BeginInit();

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

            // Columns are added in the order SysID, GoodsTypeName, ShowIndex, and the positional
            // iCol indexing in the fill loop depends on that order.
            DataGridViewColumn dgvc = null;

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "SysID";
            dgvc.DataPropertyName = "SysID";
            dgvc.Visible = false;
            this.htDataGridView1.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "GoodsTypeName";
            dgvc.DataPropertyName = "GoodsTypeName";
            dgvc.HeaderText = "商品类型名称";
            dgvc.Width = 500;
            dgvc.ReadOnly = true;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.Columns.Add(dgvc);

            dgvc = new DataGridViewTextBoxColumn();
            dgvc.Name = "ShowIndex";
            dgvc.DataPropertyName = "ShowIndex";
            dgvc.Visible = false;
            this.htDataGridView1.Columns.Add(dgvc);

            int iCol = 0;
            int iRow = 0;
            foreach (DataRow dr in m_dtData.Rows)
            {
                iCol = 0;
                iRow = this.htDataGridView1.Rows.Add();
                //0
                this.htDataGridView1.Rows[iRow].Cells[iCol++].Value = Convert.ToString(dr["SysID"]);
                this.htDataGridView1.Rows[iRow].Cells[iCol++].Value = Convert.ToString(dr["GoodsTypeName"]);
                // Convert.ToInt32 throws on DBNull, so every row in m_dtData needs a ShowIndex
                // value.
                this.htDataGridView1.Rows[iRow].Cells[iCol++].Value = Convert.ToInt32(dr["ShowIndex"]);
            }

            this.htDataGridView1.EndInit();

            #endregion
        }


        #region 保存数据

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData()
        {

            string strSql = "";
            string strErr = "";

            List<string> lst = new List<string>();
            string strID = "";
            int iNewIndex = 0;

            // Example: rows A, B and C are stored with ShowIndex 0, 1 and 2. If C is moved to the
            // top, every position differs (C is at 0 instead of 2, A at 1 instead of 0, B at 2
            // instead of 1), so three updates are queued. A row that did not move produces none.
            foreach (DataGridViewRow dgvr in htDataGridView1.Rows)
            {
                //是否改动
                if (dgvr.Index != Convert.ToInt32(dgvr.Cells["ShowIndex"].Value))
                {
                    //获取新的顺序
                    strID = Convert.ToString(dgvr.Cells["SysID"].Value);
                    // The new ShowIndex is the row's zero-based position in the grid.
                    iNewIndex = dgvr.Index;
                    strSql = " Update SL_GoodsType Set " +
                            " ShowIndex = " + iNewIndex.ToString() + " " +
                            " ,ModifyBy = '" + (HTGlobalInfo.gsOprtNoName ?? "").Replace("'", "''") + "' " +
                            " ,ModifyDay = getdate() " +
                            " ,RowUDTime = getdate() " +
                            " Where SysID = '" + strID.Replace("'", "''") + "' ";

                    lst.Add(strSql);

                }
            }

            // When no row changed, no command is sent and the save still counts as successful.
            if (lst.Count > 0 && HTDataInfo.ExecCmdByList(lst, ref strErr) == false)
            {
                // Nothing local was altered before this point, so a failure needs no rollback,
                // only the message.
                MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            return true;
        }
        #endregion

        //窗口显示事件
        private void HTFrm_Load(object sender, EventArgs e)
        {

            InitWin();
        }
        //确认按钮事件
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {

            // On success the dialog returns OK, and it closes only then.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region 设计器

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This creates only the component container. The grid and the save button used above are
        /// not declared in this class, so they come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
