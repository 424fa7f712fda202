/*
 * Edits one row of the GL_RecordType table: an integer type ID, a name, prefix, suffix, number
 * length, remark and four Y/N flags. Before showing the form, the caller sets m_WinStatus and
 * m_drData, and for a new row also m_dtData. On Load, InitWin fills the controls from m_drData or
 * with defaults. The save button runs SaveData, which checks the input and builds one SQL batch.
 * It writes the same values into m_drData, runs the batch, and then keeps or rolls back the
 * in-memory table changes depending on the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.GLMng
{
    public partial class HTFrmMngRecord11 : HTBaseWinShow01
    {
        /// <summary>
        /// Used only in NewAdd mode, to give the new row its ShowIndex from the row count before
        /// the row is added.
        /// </summary>
        public DataTable m_dtData;
        /// <summary>
        /// The row being edited. In NewAdd mode it must be a detached row created from a table with
        /// all the GL_RecordType columns, because SaveData fills it and then calls Table.Rows.Add
        /// on it.
        /// </summary>
        public DataRow m_drData;
        /// <summary>
        /// Chooses both how InitWin fills the form and whether SaveData builds an INSERT or an
        /// UPDATE; any other value gives neither.
        /// </summary>
        public MIROVIA.Model.WinStatus m_WinStatus = MIROVIA.Model.WinStatus.NewAdd;
        /// <summary>
        /// Set by InitWin in NewAdd mode and used as the key in both the INSERT and the ShowIndex
        /// UPDATE, so the two statements address the same row.
        /// </summary>
        public string m_strNewSysID = "";

        public HTFrmMngRecord11()
        {
            InitializeComponent();
        }

        #region "InitWin"
        /// <summary>
        /// Clears every control to its default first, so any field missing from m_drData keeps a
        /// known value. Then it fills the controls according to m_WinStatus.
        /// </summary>
        private void InitWin()
        {
            htTextBoxRecordTypeID.Text = "";
            htTextBoxRecordTypeName.Text = "";

            htCheckBoxIsAddPartNo.Checked = true;
            htCheckBoxIsAddShopNo.Checked = true;
            htCheckBoxIsAddDate.Checked = true;
            htCheckBoxIsDayReset.Checked = false;

            htTextBoxPreFix.Text = "";
            htTextBoxSufFix.Text = "";
            htTextBoxNoLen.Text = "";

            htTextBoxRemark.Text = "";

            if (m_WinStatus == MIROVIA.Model.WinStatus.NewAdd)
            {
                this.SetFrmImageTitle("添加单据类型", null);

                // An uppercase GUID string becomes the SysID of the new row; it is created once
                // per form load, not per save attempt.
                m_strNewSysID = System.Guid.NewGuid().ToString().ToUpper();

                this.Show();
                htTextBoxRecordTypeName.Focus();
            }
            else if (m_WinStatus == MIROVIA.Model.WinStatus.ModifyRec)
            {
                this.SetFrmImageTitle("修改单据类型", null);

                // Only when HTGlobalInfo.gbIsOwnerOprt is set can the type ID of an existing row
                // still be edited.
                if (!HTGlobalInfo.gbIsOwnerOprt)
                {
                    htTextBoxRecordTypeID.Enabled = false;
                }

                // If the row is null, the form shows the cleared defaults while still in modify
                // mode.
                if (m_drData != null)
                {
                    htTextBoxRecordTypeID.Text = Convert.ToInt32(m_drData["RecordTypeID"]).ToString();
                    htTextBoxRecordTypeName.Text = Convert.ToString(m_drData["RecordTypeName"]);

                    // A flag is checked only for the exact text "Y"; "N", "y", DBNull (which
                    // Convert.ToString turns into "") or anything else unchecks it.
                    if (Convert.ToString(m_drData["IsAddPartNo"]) == "Y")
                    {
                        htCheckBoxIsAddPartNo.Checked = true;
                    }
                    else
                    {
                        htCheckBoxIsAddPartNo.Checked = false;
                    }
                    if (Convert.ToString(m_drData["IsAddShopNo"]) == "Y")
                    {
                        htCheckBoxIsAddShopNo.Checked = true;
                    }
                    else
                    {
                        htCheckBoxIsAddShopNo.Checked = false;
                    }

                    if (Convert.ToString(m_drData["IsAddDate"]) == "Y")
                    {
                        htCheckBoxIsAddDate.Checked = true;
                    }
                    else
                    {
                        htCheckBoxIsAddDate.Checked = false;
                    }
                    if (Convert.ToString(m_drData["IsDayReset"]) == "Y")
                    {
                        htCheckBoxIsDayReset.Checked = true;
                    }
                    else
                    {
                        htCheckBoxIsDayReset.Checked = false;
                    }

                    htTextBoxPreFix.Text = Convert.ToString(m_drData["PreFix"]);
                    htTextBoxSufFix.Text = Convert.ToString(m_drData["SufFix"]);
                    htTextBoxNoLen.Text = Convert.ToInt32(m_drData["NoLen"]).ToString();

                    htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
                }

                this.Show();
                htTextBoxRecordTypeName.Focus();
            }
        }
        #endregion

        #region "SaveData"
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Returns false, with a message shown, on the first failed check or on a database error.
        /// Returns true only after the SQL has run and the in-memory row has been committed.
        /// </summary>
        public bool SaveData()
        {
            string strSQL = "";
            string strErr = "";
            string strInfo = "";

            // Clears any message left over from an earlier attempt.
            this.WriteMsg("", false);

            if (htTextBoxRecordTypeID.Text.Trim() == "")
            {
                strErr = "单据类型编号不能为空！";
                this.WriteMsg(strErr, false);
                return false;
            }
            else
            {
                // Convert.ToInt32 throws on text such as "abc" or on a value past the Int32 range,
                // and the explicit throw adds "0" and "-5". All three cases go to the same catch,
                // so the ID is later pasted into the SQL only as a plain positive integer.
                try
                {
                    if (Convert.ToInt32(htTextBoxRecordTypeID.Text.Trim()) <= 0)
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    strErr = "单据类型编号必是是数定且大于0";
                    this.WriteMsg(strErr, false);
                    return false;
                }
            }

            if (htTextBoxRecordTypeName.Text.Trim() == "")
            {
                strErr = "单据类型名称不能为空！";
                this.WriteMsg(strErr, false);
                return false;
            }

            // NoLen gets the same positive-integer check as the type ID, because it is also
            // inserted into the SQL without quotes. Prefix, suffix and remark are not checked and
            // may be empty.
            if (htTextBoxNoLen.Text.Trim() == "")
            {
                strErr = "编号长度不能为空！";
                this.WriteMsg(strErr, false);
                return false;
            }
            else
            {
                try
                {
                    if (Convert.ToInt32(htTextBoxNoLen.Text.Trim()) <= 0)
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    strErr = "编号长度必是是数定且大于0";
                    this.WriteMsg(strErr, false);
                    return false;
                }
            }

            if (m_WinStatus == MIROVIA.Model.WinStatus.NewAdd)
            {
                strSQL = "Insert Into GL_RecordType(";
                strSQL += " SysID ,";
                strSQL += "RecordTypeID ,";
                strSQL += "RecordTypeName ,";
                strSQL += "PreFix ,";
                strSQL += "SufFix  ,";
                strSQL += "IsAddPartNo ,";
                strSQL += "IsAddShopNo ,";
                strSQL += "IsAddDate ,";
                strSQL += "IsDayReset ,";
                strSQL += "NoLen ,";
                strSQL += "CurrDate ,";
                strSQL += "CurrNum ,";
                strSQL += "Part  ,";
                strSQL += "CreateBy ,";
                strSQL += "CreateDay ,";
                strSQL += "ModifyBy ,";
                strSQL += "ModifyDay ,";
                strSQL += "Remark  ,";
                strSQL += "RowStatus ,";
                strSQL += "RowUDTime";
                strSQL += ") Values (";
                strSQL += "'" + m_strNewSysID + "'";
                strSQL += "," + htTextBoxRecordTypeID.Text.Trim() + "";
                strSQL += ",'" + SqlText(htTextBoxRecordTypeName.Text.Trim()) + "'";
                strSQL += ",'" + SqlText(htTextBoxPreFix.Text.Trim()) + "'";
                strSQL += ",'" + SqlText(htTextBoxSufFix.Text.Trim()) + "'";
                strSQL += ",'" + (htCheckBoxIsAddPartNo.Checked ? "Y" : "N") + "'";
                strSQL += ",'" + (htCheckBoxIsAddShopNo.Checked ? "Y" : "N") + "'";
                strSQL += ",'" + (htCheckBoxIsAddDate.Checked ? "Y" : "N") + "'";
                strSQL += ",'" + (htCheckBoxIsDayReset.Checked ? "Y" : "N") + "'";
                strSQL += "," + htTextBoxNoLen.Text.Trim() + "";
                strSQL += "," + "getdate() ";
                // The new rule starts with CurrNum 0 and CurrDate set to the server's current
                // time.
                strSQL += "," + "0 ";
                strSQL += ",'" + SqlText(HTGlobalInfo.gsPartSysID) + "'";
                strSQL += ",'" + SqlText(HTGlobalInfo.gsOprtNoName) + "'";
                strSQL += "," + "getdate() ";
                strSQL += ",'" + SqlText(HTGlobalInfo.gsOprtNoName) + "'";
                strSQL += "," + "getdate() ";
                strSQL += ",'" + SqlText(htTextBoxRemark.Text.Trim()) + "'";
                strSQL += "," + "" + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString() + "";
                strSQL += ",getdate()";
                strSQL += ")";

                // Runs in the same batch after the INSERT and counts the rows with Normal status,
                // the new row included. So with 3 normal rows already present, the count is 4 and
                // the new row gets ShowIndex 3.
                strSQL += " Declare @RecordCount Int ";
                strSQL += " Select @RecordCount = Count(*) From GL_RecordType ";
                strSQL += " Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString() + "";
                strSQL += " Update GL_RecordType ";
                strSQL += " Set ShowIndex = @RecordCount - 1";
                strSQL += " Where SysID = '" + m_strNewSysID + "' ";

                m_drData["SysID"] = m_strNewSysID;

                m_drData["RecordTypeID"] = Convert.ToInt32(htTextBoxRecordTypeID.Text.Trim());
                m_drData["RecordTypeName"] = htTextBoxRecordTypeName.Text.Trim();
                m_drData["IsAddPartNo"] = htCheckBoxIsAddPartNo.Checked ? "Y" : "N";
                m_drData["IsAddShopNo"] = htCheckBoxIsAddShopNo.Checked ? "Y" : "N";
                m_drData["IsAddDate"] = htCheckBoxIsAddDate.Checked ? "Y" : "N";
                m_drData["IsDayReset"] = htCheckBoxIsDayReset.Checked ? "Y" : "N";
                m_drData["PreFix"] = htTextBoxPreFix.Text.Trim();
                m_drData["SufFix"] = htTextBoxSufFix.Text.Trim();
                m_drData["NoLen"] = htTextBoxNoLen.Text.Trim();

                m_drData["CurrDate"] = System.DateTime.Now;
                m_drData["CurrNum"] = 0;
                // Taken before Rows.Add, so with 3 rows in m_dtData the local ShowIndex is 3. This
                // matches the SQL result when every row in m_dtData is a Normal row.
                m_drData["ShowIndex"] = m_dtData.Rows.Count;

                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["CreateDay"] = System.DateTime.Now;
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;

                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                // The row is added to the table before the database call, so the RejectChanges in
                // the failure branch can take it out again.
                m_drData.Table.Rows.Add(m_drData);

                strInfo = "新增单据编码规则[" + htTextBoxRecordTypeName.Text.Trim() + "]成功 ★单据管理-■单据编号规则";
            }
            else if (m_WinStatus == MIROVIA.Model.WinStatus.ModifyRec)
            {
                strSQL = " Update GL_RecordType Set";
                strSQL += "  RecordTypeID = " + htTextBoxRecordTypeID.Text.Trim() + "";
                strSQL += " ,RecordTypeName = '" + SqlText(htTextBoxRecordTypeName.Text.Trim()) + "'";
                strSQL += " ,PreFix = '" + SqlText(htTextBoxPreFix.Text.Trim()) + "'";
                strSQL += " ,SufFix = '" + SqlText(htTextBoxSufFix.Text.Trim()) + "'";
                strSQL += " ,IsAddPartNo = '" + (htCheckBoxIsAddPartNo.Checked ? "Y" : "N") + "'";
                strSQL += " ,IsAddShopNo = '" + (htCheckBoxIsAddShopNo.Checked ? "Y" : "N") + "'";
                strSQL += " ,IsAddDate = '" + (htCheckBoxIsAddDate.Checked ? "Y" : "N") + "'";
                strSQL += " ,IsDayReset = '" + (htCheckBoxIsDayReset.Checked ? "Y" : "N") + "'";
                strSQL += " ,NoLen = " + htTextBoxNoLen.Text.Trim() + "";
                strSQL += " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "'";
                strSQL += " , ModifyDay = getdate()";
                strSQL += " , Remark = '" + SqlText(htTextBoxRemark.Text.Trim()) + "'";
                strSQL += " ,RowUDTime = getdate() ";
                // The row is found by its SysID rather than its RecordTypeID, so an owner operator
                // can change the ID itself.
                strSQL += " Where SysID = '" + SqlText(Convert.ToString(m_drData["SysID"])) + "'";

                m_drData["RecordTypeID"] = Convert.ToInt32(htTextBoxRecordTypeID.Text.Trim());
                m_drData["RecordTypeName"] = htTextBoxRecordTypeName.Text.Trim();
                m_drData["IsAddPartNo"] = htCheckBoxIsAddPartNo.Checked ? "Y" : "N";
                m_drData["IsAddShopNo"] = htCheckBoxIsAddShopNo.Checked ? "Y" : "N";
                m_drData["IsAddDate"] = htCheckBoxIsAddDate.Checked ? "Y" : "N";
                m_drData["IsDayReset"] = htCheckBoxIsDayReset.Checked ? "Y" : "N";
                m_drData["PreFix"] = htTextBoxPreFix.Text.Trim();
                m_drData["SufFix"] = htTextBoxSufFix.Text.Trim();
                m_drData["NoLen"] = htTextBoxNoLen.Text.Trim();

                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = System.DateTime.Now;

                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                strInfo = "修改单据编码规则[" + htTextBoxRecordTypeName.Text.Trim() + "]成功 ★单据管理-■单据编号规则";
            }

            // RejectChanges and AcceptChanges act on the whole table, not just this row. So any
            // other pending edits in m_drData.Table are rolled back or committed along with it.
            if (!HTDataInfo.ExecCmdBySQL(strSQL, ref strErr, true))
            {
                this.WriteMsg(strErr, true);
                m_drData.Table.RejectChanges();
                return false;
            }
            else
            {
                m_drData.Table.AcceptChanges();

                // The operation log is written only after the SQL succeeds, using the message
                // built by the branch that ran.
                PelraRiaData.WriteOprtLog(strInfo, Convert.ToInt32(MIROVIA.Model.HTLogType.GLMng));
            }

            return true;
        }
        #endregion

        #region "Event"
        /// <summary>
        /// InitWin runs on Load, so m_WinStatus and m_drData must be set before the form is shown.
        /// </summary>
        private void HTFrmMngRecord11_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// The form closes with DialogResult.OK only after a save succeeds; on failure it stays
        /// open with the error message, so the user can correct the input.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
