/*
 * Adds a new operator record to Mng_Oprt or changes an existing one, depending on m_WinStatus. The
 * caller sets m_dtData, m_drData and m_WinStatus before the form loads, and Load then runs
 * InitWin, which resets the inputs and, in update mode, copies m_drData into them. The save button
 * runs SaveData, which validates the input, builds one SQL batch and writes the same values into
 * m_drData. It then keeps or undoes the table's in-memory changes depending on whether the batch
 * ran, and only a successful save closes the form with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;


namespace MIROVIA.SysMng
{
    //================================================
    //功能说明:操作员维护-添加&修改操作员
    //================================================
    public partial class HTFrmMngRole31 : HTBaseWinShow01
    {
        /// <summary>
        /// Read only in add mode, where its current row count becomes the new row's in-memory
        /// ShowIndex.
        /// </summary>
        public DataTable m_dtData;			//外部传入,用于存放记录的数据
        /// <summary>
        /// In update mode this row supplies the starting field values and is edited in place; in
        /// add mode it must be a row made from its table but not yet added, because SaveData calls
        /// Rows.Add on it.
        /// </summary>
        public DataRow m_drData;            //外部传入,需要处理的行数据
        /// <summary>
        /// Only WIN_ADDNEW and WIN_UPDATE are handled; any other value leaves the inputs at their
        /// defaults and SaveData builds no statement.
        /// </summary>
        public WinStatus m_WinStatus = WinStatus.WIN_ADDNEW;            //窗口状态(新增10、修改20、浏览30)
        /// <summary>
        /// Set to an uppercase GUID string each time add mode loads; it becomes the inserted row's
        /// SysID and the key of the ShowIndex update that follows the insert.
        /// </summary>
        public string m_strNewSysID = "";   //新增操作员系统编码

        public HTFrmMngRole31()
        {
            InitializeComponent();
        }

        //初始化窗体
        private void InitWin()
        {
            // These defaults are applied before the mode checks, so add mode starts blank and
            // active, with a validity window from today to the same day next year.
            htTextBoxOprtNo.Text = "";
            htTextBoxOprtName.Text = "";
            htCheckBoxIsActive.Checked = true;
            htDateTimePickerStartDay.Value = System.DateTime.Now;
            htDateTimePickerEndDay.Value = System.DateTime.Now.AddYears(1);  //默认设置1年后
            //----------------------------------
            htTextBoxRemark.Text = "";
            //----------------------------------
            //是否新添加
            if (m_WinStatus == WinStatus.WIN_ADDNEW)
            {
                SetFrmImageTitle("添加操作员", null);
                //----------------------------------
                //产生新系统编码
                m_strNewSysID = System.Guid.NewGuid().ToString().ToUpper();

                // Show comes before Focus because a control on a form that is not yet visible
                // cannot take focus.
                this.Show();
                htTextBoxOprtNo.Focus();
                return;
            }
            //----------------------------------
            //是否修改
            if (m_WinStatus == WinStatus.WIN_UPDATE)
            {
                SetFrmImageTitle("修改操作员", null);
                //----------------------------------
                if (m_drData != null)
                {
                    htTextBoxOprtNo.Text = Convert.ToString(m_drData["OprtNo"]);
                    htTextBoxOprtName.Text = Convert.ToString(m_drData["OprtName"]);
                    // IsActive is stored as a Y/N string; any value other than exactly Y,
                    // including DBNull (which converts to an empty string), leaves the box
                    // unchecked.
                    if(Convert.ToString(m_drData["IsActive"]) == "Y")
                        htCheckBoxIsActive.Checked = true;
                    else
                        htCheckBoxIsActive.Checked = false;
                    // Convert.ToDateTime throws on DBNull, so StartDay and EndDay must hold values
                    // in the row.
                    htDateTimePickerStartDay.Value = Convert.ToDateTime(m_drData["StartDay"]);
                    htDateTimePickerEndDay.Value = Convert.ToDateTime(m_drData["EndDay"]);
                    htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
                    // The login number is the key checked for duplicates on insert, so it is
                    // locked once the record exists, and the UPDATE statement never writes it.
                    htTextBoxOprtNo.ReadOnly = true;
                }
                //----------------------------------
                this.Show();
                htTextBoxOprtName.Focus();
                return;
            }
            //----------------------------------
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string strValue)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example ab'c becomes ab''c, and null becomes an empty string.
            return (strValue ?? "").Replace("'", "''");
        }

        //保存数据
        public bool SaveData()
        {
            // Returns false at the first failed check or failed database call and leaves the form
            // open, with the reason passed to WriteMsg.
            string strSQL = "";
            string strErr = "";
            string strLog = "";

            //----------------------------------
            WriteMsg("", false);
            //----------------------------------
            //数据验证
            //----------------------------------
            if (htTextBoxOprtNo.Text.Trim() == "")
            {
                // Inputs are compared after Trim, so an entry of only spaces counts as empty, and
                // the same trimmed text is what gets saved.
                strErr = "登录号不能为空！";
                WriteMsg(strErr, false);
                return false;
            }
            if (htTextBoxOprtName.Text.Trim() == "")
            {
                strErr = "操作员名称不能为空！";
                WriteMsg(strErr, false);
                return false;
            }
            //----------------------------------
            //加密操作员密码
            string passwdEncrypt = HTSecurityInfo.Encryptor(HTGlobalInfo.gsOprtPWDDefault, HTGlobalInfo.gsSecurityKey);
            //----------------------------------
            //是否新添加
            if (m_WinStatus == WinStatus.WIN_ADDNEW)
            {
                //----------------------------------
                //校验
                strSQL = "Select Count(*) As RecordCount From "
                       + " Mng_Oprt " 
                       + " Where RowStatus = " + ((int)(HTRowStatus.ROW_EXIST)).ToString()
                       + " And OprtNo = '" + SqlText(htTextBoxOprtNo.Text.Trim()) + "' ";
                // Counts only rows whose RowStatus is ROW_EXIST, so a login number held by a row
                // with another status does not block the add; a null or empty result means the
                // query itself failed, so the error text from the call is shown.
                DataTable dtData = HTDataInfo.GetDataBySQL(strSQL, ref strErr);
                if (dtData == null || dtData.Rows.Count == 0)
                {
                    WriteMsg(strErr, true);
                    return false;
                }

                // Any existing match rejects the add before anything is inserted.
                if (Convert.ToInt32(dtData.Rows[0][0]) > 0)
                {
                    strErr = "登录号重复，请检查!";
                    WriteMsg(strErr, true);
                    return false;
                }

                //----------------------------------
                //准备添加操作员
                strSQL = "Insert Into Mng_Oprt("
                     + "  SysID "
                     + " ,OprtNo " 
                     + " ,OprtName "
                     + " ,StartDay"
                     + " ,EndDay"
                     + " ,OprtPWD" 
                     + " ,IsSuper"
                     + " ,IsActive"
                     + " ,Part "
                     + " ,CreateBy "
                     + " ,CreateDay "
                     + " ,ModifyBy "
                     + " ,ModifyDay "
                     + " ,Remark "
                     + " ,RowStatus "
                     + " ,RowUDTime "
                     + ") Values ('"
                     + m_strNewSysID + "' " 
                     + " ,'" + SqlText(htTextBoxOprtNo.Text.Trim()) + "' " 
                     + " ,'" + SqlText(htTextBoxOprtName.Text.Trim()) + "' "
                     + " ,'" + htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "'"
                     + " ,'" + htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "'"
                     + " ,'" + passwdEncrypt + "'" //密码
                     + " ,'N'" //IsSuper
                     + " ,'" + (htCheckBoxIsActive.Checked ? "Y" : "N") + "' " //IsActive
                     + " ,'" + SqlText(HTGlobalInfo.gsPartSysID) + "' " //Part
                     + " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " 
                     + " , getdate() "
                     + " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' "
                     + " , getdate() "
                     + " ,'" + SqlText(htTextBoxRemark.Text.Trim()) + "' "
                     + " , " + ((int)(HTRowStatus.ROW_EXIST)).ToString()
                     + ",getdate() "
                     + ") " ;

                //----------------------------------
                //重新排序
                strSQL = strSQL
                       + " Declare @RecordCount Int "
                       + " Select @RecordCount = Count(*) From "
                       + " Mng_Oprt " 
                       + " Where RowStatus = " + ((int)(HTRowStatus.ROW_EXIST)).ToString()
                       + " Update Mng_Oprt Set ShowIndex = @RecordCount - 1 Where SysID = '" + m_strNewSysID + "' ";
                //----------------------------------
                //同步数据集
                m_drData["SysID"] = m_strNewSysID;
                // m_drData receives the same values that go to the database before the command
                // runs, so a failure can be undone with RejectChanges; its dates keep the time of
                // day, while the SQL sends only yyyy-MM-dd.
                m_drData["OprtNo"] = htTextBoxOprtNo.Text.Trim();
                m_drData["OprtName"] = htTextBoxOprtName.Text.Trim();
                m_drData["IsActive"] = (htCheckBoxIsActive.Checked ? "Y" : "N");
                m_drData["StartDay"] = htDateTimePickerStartDay.Value;
                m_drData["EndDay"] = htDateTimePickerEndDay.Value;
                // This is read before the Add below, so with 4 rows listed the new row gets 4. The
                // batch sets the database value to the count of existing rows minus one after the
                // insert, for example 5 - 1 = 4.
                m_drData["ShowIndex"] = m_dtData.Rows.Count;  //当前页面列表记录数
                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                // These times come from the local clock, while the database columns get getdate()
                // from the server.
                m_drData["CreateDay"] = System.DateTime.Now;
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();
                // The row is added in the Added state, so RejectChanges removes it again if the
                // batch fails.
                m_drData.Table.Rows.Add(m_drData);

                // The log text is only written after the database call succeeds.
                strLog = "新增操作员[" + htTextBoxOprtNo.Text.Trim() + "]成功 ★操作员权限-■操作员管理";
                //----------------------------------
            }
            //----------------------------------
            //是否修改
            else if (m_WinStatus == WinStatus.WIN_UPDATE)
            {
                //准备更新操作员
                strSQL = "Update Mng_Oprt Set OprtName = '" + SqlText(htTextBoxOprtName.Text.Trim()) + "' "  
                       + " ,IsActive = '" + (htCheckBoxIsActive.Checked ? "Y" : "N") + "' "
                       + " ,StartDay = '" + htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd") + "' "
                       + " ,EndDay = '" + htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd") + "' "
                       + " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " 
                       + " , ModifyDay = getdate() "
                       + " , Remark = '" + SqlText(htTextBoxRemark.Text.Trim()) + "' "
                       + " ,RowUDTime = getdate() " 
                       + " Where SysID = '" + SqlText(Convert.ToString(m_drData["SysID"])) + "' " ;

                // The row is edited in place ahead of execution; a failed update restores its
                // earlier values through RejectChanges.
                m_drData["OprtName"] = htTextBoxOprtName.Text.Trim();
                m_drData["IsActive"] = (htCheckBoxIsActive.Checked ? "Y" : "N");
                m_drData["StartDay"] = htDateTimePickerStartDay.Value;
                m_drData["EndDay"] = htDateTimePickerEndDay.Value;
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                strLog="修改操作员[" + htTextBoxOprtNo.Text.Trim() + "]成功 ★操作员权限-■操作员管理";
            }
            //----------------------------------
            //执行SQL，更新数据库
            if (HTDataInfo.ExecCmdBySQL(strSQL, ref strErr, true) == false)
            {
                // RejectChanges and the AcceptChanges below act on the whole table, so they undo
                // or commit every pending change in it, not just this form's row.
                WriteMsg(strErr, true);
                //移出缓冲记录
                m_drData.Table.RejectChanges();
                return false;
            }
            //----------------------------------
            m_drData.Table.AcceptChanges();
            //----------------------------------
            // 记录操作日志
            PelraRiaData.WriteOprtLog(strLog, Convert.ToInt32(HTLogType.LOG_OPRT));
            //----------------------------------
            return true;
        }


        #region 公用事件
        /// <summary>
        /// InitWin runs on Load rather than in the constructor, so the fields the caller sets after
        /// construction are in place.
        /// </summary>
        private void HTFrmMngRole31_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When SaveData fails the form stays open, so the user can correct the input and save
            // again.
            if (SaveData() == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
