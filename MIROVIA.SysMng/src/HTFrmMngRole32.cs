/*
 * Saves a new display order for operators. The caller sets m_dtData, and Load runs InitWin, which
 * fills an unbound grid with one row per table row in table order and keeps SysID and the stored
 * ShowIndex in hidden columns. On save, each grid row whose position no longer equals its stored
 * ShowIndex produces an UPDATE that sets ShowIndex to that position, and the statements run
 * together through ExecCmdByList. m_dtData itself is not changed, and a successful save closes the
 * form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    //================================================
    //功能说明:操作员维护-操作员排序
    //================================================
    public partial class HTFrmMngRole32 : MIROVIA.Controls.HTBaseWinShow03
    {
        //--------------------------------------
        public DataTable m_dtData;			//外部传入,用于存放记录的数据
        //--------------------------------------

        public HTFrmMngRole32()
        {
            InitializeComponent();
        }

        //初始化窗体
        private void InitWin()
        {
            SetFrmImageTitle("操作员排序", null);
            FillData();
        }


        //填充数据
        private void FillData()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();
            //----------------------------------
            htDataGridView1.DataSource = null;
            // DataSource is cleared first because Rows.Clear throws on a grid that is data-bound.
            htDataGridView1.Rows.Clear();
            htDataGridView1.Columns.Clear();
            //----------------------------------
            htDataGridView1.AllowUserToAddRows = false;
            // Together with turning off user-added rows just above, this keeps Rows to exactly the
            // table's rows, so the loop in SaveData never meets a blank placeholder row or a
            // removed operator.
            htDataGridView1.AllowUserToDeleteRows = false;
            // Moving columns changes only their display order, not cell indices, and SaveData
            // reads cells by column name.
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
            //----------------------------------
            #region 列表标题
            DataGridViewColumn oColumn = null;
            //----------------------------------
            oColumn = new DataGridViewTextBoxColumn();
            // SysID is hidden but kept as the key for each UPDATE.
            oColumn.Name = "SysID";
            oColumn.DataPropertyName = "SysID";
            oColumn.Visible = false;
            htDataGridView1.Columns.Add(oColumn);
            //----------------------------------
            oColumn = new DataGridViewTextBoxColumn();
            oColumn.Name = "OprtNo";
            oColumn.DataPropertyName = "OprtNo";
            oColumn.HeaderText = "登录号";
            oColumn.Width = 200;
            oColumn.ReadOnly = true;
            // Sorting is disabled so a header click cannot reorder the rows, which would change
            // the Index values that SaveData compares with ShowIndex.
            oColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(oColumn);
            //----------------------------------
            oColumn = new DataGridViewTextBoxColumn();
            oColumn.Name = "OprtName";
            oColumn.DataPropertyName = "OprtName";
            oColumn.HeaderText = "角色名称";
            oColumn.Width = 300;
            oColumn.ReadOnly = true;
            oColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            oColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            oColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.Columns.Add(oColumn);
            //----------------------------------
            oColumn = new DataGridViewTextBoxColumn();
            // Holds each row's stored position so SaveData can tell which rows moved.
            oColumn.Name = "ShowIndex";
            oColumn.DataPropertyName = "ShowIndex";
            oColumn.Visible = false;
            htDataGridView1.Columns.Add(oColumn);
            //----------------------------------
            #endregion

            #region 列表内容
            //列表内容
            int iIdxCol = 0;
            int iIdxRow = 0;
            // Cells are filled by position, so the order here must match the order the columns
            // were added: SysID, OprtNo, OprtName, ShowIndex.
            foreach (DataRow dr in m_dtData.Rows)
            {
                iIdxCol = 0;
                iIdxRow = htDataGridView1.Rows.Add();
                //------------------------------------------
                htDataGridView1.Rows[iIdxRow].Cells[iIdxCol++].Value = Convert.ToString(dr["SysID"]);
                htDataGridView1.Rows[iIdxRow].Cells[iIdxCol++].Value = Convert.ToString(dr["OprtNo"]);
                htDataGridView1.Rows[iIdxRow].Cells[iIdxCol++].Value = Convert.ToString(dr["OprtName"]);
                // Convert.ToInt32 throws on DBNull, so every table row needs a ShowIndex value.
                htDataGridView1.Rows[iIdxRow].Cells[iIdxCol++].Value = Convert.ToInt32(dr["ShowIndex"]);
            }
            //------------------------------------------
            #endregion

            ((ISupportInitialize)htDataGridView1).EndInit();
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string strValue)
        {
            // Same quote doubling as in the edit form: a quote becomes two, and null becomes
            // empty.
            return (strValue ?? "").Replace("'", "''");
        }

        //保存数据
        private bool SaveData()
        {
            string strSQL = "";
            string strErr = "";
            //============================================
            //获取数据
            //============================================
            List<string> UList = new List<string>();
            string strSysID = "";
            int iCurrIdx = 0;

            // Grid indices start at 0, so ShowIndex is expected to be zero-based. For example,
            // with rows loaded as 0,1,2 and the last moved to the top, indices 0,1,2 hold stored
            // values 2,0,1 and all three get an UPDATE. A row whose stored value did not match its
            // position at load time is rewritten even if it never moved.
            foreach (DataGridViewRow dgvr in htDataGridView1.Rows)
            {
                //移动情况(与原索引不等，即产生了移动，索引都以0开始)
                if (dgvr.Index != Convert.ToInt32(dgvr.Cells["ShowIndex"].Value))
                {
                    strSysID = Convert.ToString(dgvr.Cells["SysID"].Value);
                    iCurrIdx = dgvr.Index;
                    strSQL = " Update Mng_Oprt Set "
                           + " ShowIndex = " + iCurrIdx.ToString()
                           + " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "' "
                           + " ,ModifyDay = getdate() "
                           + " ,RowUDTime = getdate() "
                           + " Where SysID = '" + SqlText(strSysID) + "' "
                           + " ";
                    //加入更新队列
                    UList.Add(strSQL);
                }
            }
            //============================================
            //执行更新队列
            //============================================
            if (UList.Count > 0)
            {
                //执行命令
                if (HTDataInfo.ExecCmdByList(UList, ref strErr) == false)
                {
                    // Errors appear in a message box here, and the form stays open.
                    MessageBox.Show(strErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // This is also reached when no row moved, so saving an unchanged order closes the form
            // without touching the database.
            return true;
        }


        #region 公用事件
        /// <summary>
        /// InitWin runs on Load so that m_dtData, which is set after construction, is available.
        /// </summary>
        private void HTFrmMngRole32_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
