/*
 * Dialog that adds a new role or edits an existing one in the Mng_Role table, choosing its
 * behaviour from m_WinStatus. On Load, InitWin clears both text boxes and sets the title. In Add
 * mode it also creates an upper-case GUID as the new SysID; in Modify mode it copies RoleName and
 * Remark from m_drData. The Save button calls SaveData, which checks the name, builds one SQL
 * batch, mirrors the values into m_drData, runs the batch, and then accepts or rejects the changes
 * on m_drData's table. The caller must set m_WinStatus, m_dtData and m_drData before showing the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.SysMng
{
    public partial class HTFrmMngRole11 : HTBaseWinShow01
    {
        /// <summary>
        /// 全局数据集
        /// </summary>
        public DataTable m_dtData = null;
        /// <summary>
        /// 主窗体全局数据集的当前行
        /// </summary>
        public DataRow m_drData = null;

        /// <summary>
        /// 窗体现在的状态
        /// </summary>
        public WinStatus m_WinStatus = WinStatus.Add;

        /// <summary>
        /// SysID of the role being added. It is generated in InitWin for Add mode only and is used
        /// by both the Insert and the ShowIndex Update in SaveData, so it stays empty in Modify
        /// mode.
        /// </summary>
        public string m_strNewSysID = "";
        public HTFrmMngRole11()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both boxes are cleared before the mode check, so an unknown status, or Modify mode with
        /// a null m_drData, leaves them empty.
        /// </summary>
        private void InitWin()
        {
            htTextBoxRoleName.Text = "";
            htTextBoxRemark.Text = "";

            if (m_WinStatus == WinStatus.Add)
            {
                SetFrmImageTitle("添加角色");

                // Generated once per form load, so a second Save after a failed one reuses the
                // same key.
                m_strNewSysID = System.Guid.NewGuid().ToString().ToUpper();

                this.Show();
                htTextBoxRoleName.Focus();
            }
            else if (m_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改角色");

                //角色信息
                if (m_drData != null)
                {
                    htTextBoxRoleName.Text = Convert.ToString(m_drData["RoleName"]);
                    htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
                }

                this.Show();
                htTextBoxRoleName.Focus();
            }
        }

        /// <summary>
        /// Returns false on an empty name or a failed database command, and true once the batch has
        /// run and the table changes are accepted. m_drData must be non-null in both modes, since
        /// both branches write its columns.
        /// </summary>
        public bool SaveData()
        {
            string strSQL = "";
            string strMsg = "";
            string strLog = "";

            WriteMsg("", false);

            #region 数据判定
            //角色名称
            if (htTextBoxRoleName.Text.Trim() == "")
            {
                // A name made only of spaces counts as empty, because the text is trimmed before
                // the check.
                strMsg = "角色名称不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }
            #endregion

            #region 数据保存
            if (m_WinStatus == WinStatus.Add)
            {
                #region 保存新增角色数据
                // Text values are quoted by doubling single quotes. IsSuper is always 'N' for
                // roles added here, and the timestamps come from the database clock through
                // getdate().
                strSQL = "Insert Into Mng_Role( "
                    + " SysID "
                    + " ,RoleName "
                    + " ,IsSuper "
                    + " ,Part "
                    + " ,CreateBy "
                    + " ,CreateDay "
                    + " ,ModifyBy "
                    + " ,ModifyDay "
                    + " ,Remark "
                    + " ,RowStatus "
                    + " ,RowUDTime "
                    + " ) Values ("
                    + "'" + m_strNewSysID + "' "
                    + " ,'" + htTextBoxRoleName.Text.Trim().Replace("'", "''") + "' "
                    + " ,'" + "N" + "' "
                    + " ,'" + QuoteSqlText(HTGlobalInfo.gsPartSysID) + "' "
                    + " ,'" + QuoteSqlText(HTGlobalInfo.gsOprtNoName) + "' "
                    + " , getdate() "
                    + " ,'" + QuoteSqlText(HTGlobalInfo.gsOprtNoName) + "' "
                    + " , getdate() "
                    + " ,'" + htTextBoxRemark.Text.Trim().Replace("'", "''") + "' "
                    + " , " + Convert.ToInt32(Model.HTRowStatus.Existed).ToString()
                    + ",getdate()"
                    + " ) ";
                // Runs in the same batch after the insert. It counts the existing rows, which now
                // include the new one, and sets the new row's ShowIndex to that count minus one,
                // placing it last; with 3 existing roles the count becomes 4 and ShowIndex becomes
                // 3.
                strSQL += " Declare @RecordCount Int "
                    + " Select @RecordCount = Count(*) From Mng_Role "
                    + "  Where RowStatus = " + Convert.ToInt32(Model.HTRowStatus.Existed).ToString()
                    + " Update Mng_Role Set ShowIndex = @RecordCount - 1 Where SysID = '" + m_strNewSysID + "' ";
                //向数据集赋值
                m_drData["SysID"] = m_strNewSysID;
                m_drData["RoleName"] = htTextBoxRoleName.Text.Trim();
                m_drData["IsSuper"] = "N";
                // The local copy takes the row count before the Add below, so with 3 rows in
                // m_dtData the new row gets ShowIndex 3.
                m_drData["ShowIndex"] = m_dtData.Rows.Count;
                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["CreateDay"] = System.DateTime.Now;
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();
                // Rows.Add requires m_drData to be a detached row created from this same table.
                // Adding it before the database call lets RejectChanges remove it again on
                // failure.
                m_drData.Table.Rows.Add(m_drData);

                //日志
                strLog = "新增角色[" + htTextBoxRoleName.Text.Trim() + "]成功 ★" + " 操作员权限-■角色管理";
                #endregion
            }
            else if (m_WinStatus == WinStatus.Modify)
            {
                #region 保存修改角色数据
                // Only RoleName, ModifyBy, ModifyDay, Remark and RowUDTime change. The row is
                // found by the SysID already held in m_drData.
                strSQL = "Update Mng_Role Set "
                    + "RoleName = '" + htTextBoxRoleName.Text.Trim().Replace("'", "''") + "' "
                    + " ,ModifyBy = '" + QuoteSqlText(HTGlobalInfo.gsOprtNoName) + "' "
                    + ", ModifyDay = getdate() "
                    + ", Remark = '" + htTextBoxRemark.Text.Trim().Replace("'", "''") + "' "
                    + " ,RowUDTime = getdate() "
                    + " Where SysID = '" + QuoteSqlText(Convert.ToString(m_drData["SysID"])) + "' ";
                //向数据集赋值
                m_drData["RoleName"] = htTextBoxRoleName.Text.Trim();
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                //日志
                strLog = "修改角色[" + htTextBoxRoleName.Text.Trim()
                    + "]成功 ★" + " 操作员权限-■角色管理";
                #endregion
            }
            //执行保存
            if (HTDataInfo.ExecCmdBySQL(strSQL, ref strMsg, true) == false)
            {//保存错误 
                WriteMsg(strMsg, true);
                // RejectChanges works on the whole table. In Add mode it removes the new row, in
                // Modify mode it restores the old values, and it also discards any other
                // uncommitted edits in m_dtData.
                m_drData.Table.RejectChanges();
                return false;
            }
            //副本数据保存
            m_drData.Table.AcceptChanges();
            //写日志
            PelraRiaData.WriteOprtLog(strLog , Convert.ToInt32(HTLogType.Class3));
            #endregion

            return true;
        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so a'b becomes a''b and
        /// can sit inside a quoted SQL literal.
        /// </summary>
        private static string QuoteSqlText(string strValue)
        {
            return (strValue ?? "").Replace("'", "''");
        }

        private void HTFrmMngRole11_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On failure the form stays open, because SaveData has already passed the reason to
            // WriteMsg.
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
