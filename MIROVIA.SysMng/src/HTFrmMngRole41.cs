/*
 * Lets the user choose which operators belong to one role and writes only the changes to
 * Mng_RoleOprt. The caller must fill the four public fields before showing the form, because Load
 * runs InitWin. InitWin builds a map from operator to link row for this role, then lists every
 * operator, ticking the ones already linked. SaveData compares each tick with that map, sends an
 * insert or a delete-status update per change, and the form closes with OK only if every command
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 角色关联操作员：勾选属于该角色的操作员，保存到 Mng_RoleOprt
    /// </summary>
    public class HTFrmMngRole41 : HTBaseWinShow01
    {
        /// <summary> 角色 </summary>
        public string m_strRoleSysID = "";
        /// <summary> 角色名称 </summary>
        public string m_strRoleName = "";
        /// <summary> 操作员（SysID ,OprtName） </summary>
        public DataTable m_dtOprt;
        /// <summary> 角色操作员关联（SysID ,Role ,Oprt） </summary>
        public DataTable m_dtData;

        private CheckedListBox checkedListBoxOprt;

        /// <summary> 打开时已关联的操作员：Oprt -> Mng_RoleOprt.SysID </summary>
        private Dictionary<string, string> m_dictLinked = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The caller sets the four public fields before the form loads.
        /// </summary>
        public HTFrmMngRole41()
        {
            InitializeComponent();
        }

        /// <summary> 初始化窗口 </summary>
        private void InitWin()
        {
            SetFrmImageTitle("角色[" + m_strRoleName + "]关联操作员", null);
            foreach (DataRow dr in m_dtData.Rows)
            {
                // Only link rows of the current role are kept; if an operator has two such rows,
                // the later row's SysID overwrites the earlier one and only that row can later be
                // marked deleted.
                if (string.Equals(Convert.ToString(dr["Role"]), m_strRoleSysID, StringComparison.OrdinalIgnoreCase))
                {
                    m_dictLinked[Convert.ToString(dr["Oprt"])] = Convert.ToString(dr["SysID"]);
                }
            }
            checkedListBoxOprt.Items.Clear();
            foreach (DataRow dr in m_dtOprt.Rows)
            {
                string strOprt = Convert.ToString(dr["SysID"]);
                // Key carries the operator SysID used for saving, Value the name shown through
                // DisplayMember; the item starts ticked when the map already holds that SysID.
                checkedListBoxOprt.Items.Add(new KeyValuePair<string, string>(strOprt, Convert.ToString(dr["OprtName"])), m_dictLinked.ContainsKey(strOprt));
            }
            checkedListBoxOprt.DisplayMember = "Value";
        }

        /// <summary> 保存：新勾选的插入，取消勾选的标记删除 </summary>
        private bool SaveData()
        {
            string strMsg = "";
            for (int i = 0; i < checkedListBoxOprt.Items.Count; i++)
            {
                KeyValuePair<string, string> item = (KeyValuePair<string, string>)checkedListBoxOprt.Items[i];
                bool bChecked = checkedListBoxOprt.GetItemChecked(i);
                SqlCommand cmd = new SqlCommand();
                // Example: A and B are linked on open, and the user unticks B and ticks C. C gets
                // an insert with a new GUID, B's link row is updated to Delete status, and nothing
                // is sent for A.
                if (bChecked && !m_dictLinked.ContainsKey(item.Key))
                {
                    cmd.CommandText = "Insert Into Mng_RoleOprt(SysID ,Role ,Oprt ,Part ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) "
                        + " Values (@SysID ,@Role ,@Oprt ,@Part ,@OprtBy ,getdate() ,@OprtBy ,getdate() ,@RowStatus ,getdate())";
                    cmd.Parameters.AddWithValue("@SysID", Guid.NewGuid().ToString());
                    cmd.Parameters.AddWithValue("@Role", m_strRoleSysID);
                    cmd.Parameters.AddWithValue("@Oprt", item.Key);
                    cmd.Parameters.AddWithValue("@Part", HTGlobalInfo.gsPartSysID);
                    cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Normal));
                }
                else if (!bChecked && m_dictLinked.ContainsKey(item.Key))
                {
                    cmd.CommandText = "Update Mng_RoleOprt Set RowStatus = @RowStatus ,ModifyBy = @OprtBy ,ModifyDay = getdate() ,RowUDTime = getdate() Where SysID = @SysID";
                    cmd.Parameters.AddWithValue("@SysID", m_dictLinked[item.Key]);
                    cmd.Parameters.AddWithValue("@RowStatus", Convert.ToInt32(HTRowStatus.Delete));
                }
                else
                {
                    // Items whose tick matches their link state send no command.
                    continue;
                }
                // Added after the branch because both the insert and the update use @OprtBy.
                cmd.Parameters.AddWithValue("@OprtBy", HTGlobalInfo.gsOprtNoName);
                // Each change goes through its own call; a failure shows the message and stops the
                // loop, so later items are not sent and the form stays open.
                if (!HTDataInfo.ExecCmdByCmd(cmd, ref strMsg))
                {
                    MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// CheckOnClick lets one click toggle a tick; the save button closes with OK only when
        /// SaveData returns true.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedListBoxOprt = new CheckedListBox();
            this.SuspendLayout();
            this.htButtonNormalSave.Click += (s, e) =>
            {
                if (SaveData())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            };
            this.checkedListBoxOprt.CheckOnClick = true;
            this.checkedListBoxOprt.Location = new System.Drawing.Point(12, 60);
            this.checkedListBoxOprt.Size = new System.Drawing.Size(408, 400);
            this.checkedListBoxOprt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ClientSize = new System.Drawing.Size(432, 539);
            this.Controls.Add(this.checkedListBoxOprt);
            this.Name = "HTFrmMngRole41";
            this.Load += (s, e) => InitWin();
            this.ResumeLayout(false);
        }
    }
}
