/*
 * Edits one application-action record in a form. On Load, InitWin either clears the controls for a
 * new record (append) or fills them from m_drData (modify), and ChgApp then adjusts the value
 * controls to the chosen application's type. SaveData checks the inputs and builds one SQL batch:
 * an INSERT plus a ShowIndex UPDATE, or an UPDATE keyed by SysID. It copies the same values into
 * m_drData, runs the batch, and then accepts or rejects the pending changes on that row's table.
 * Before the form loads, the caller must set m_WinStatus, m_dtApp and m_drData, plus the
 * preselected app fields when appending.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.SysMng
{
    public partial class HTFrmMngAppAct41 : HTBaseWinShow01
    {
        /// <summary>
        /// Chooses between the append and modify paths in InitWin and SaveData. It must be set
        /// before the form loads, because Load reads it.
        /// </summary>
        public WinStatus m_WinStatus = WinStatus.HTAppend;
        /// <summary>
        /// Filled in InitWin when appending. It is used as SysID in both the INSERT and the
        /// ShowIndex UPDATE that follows, and is copied into m_drData.
        /// </summary>
        public string m_strNewSysID = "";
        /// <summary>
        /// Lookup table of applications. The code filters it by SysID and reads AppName and
        /// AppType, so it needs those columns and must not be null when a lookup runs.
        /// </summary>
        public DataTable m_dtApp = null;
        /// <summary>
        /// Preselected application key, used only in append mode, where InitWin copies it into the
        /// app box's Tag.
        /// </summary>
        public string m_strAppSysID = "";
        /// <summary>
        /// Display name paired with m_strAppSysID. In append mode it becomes the app box's Text.
        /// </summary>
        public string m_strAppName="";
        /// <summary>
        /// Only its row count is read, and it becomes the in-memory ShowIndex of a new row.
        /// </summary>
        public DataTable m_dtData = null;
        /// <summary>
        /// In modify mode, the row being edited. In append mode, a new row not yet in its table,
        /// which SaveData fills and then adds through m_drData.Table.Rows.Add. SaveData
        /// dereferences it in both modes, so it must be set.
        /// </summary>
        public DataRow m_drData = null;

        public HTFrmMngAppAct41()
        {
            InitializeComponent();
        }
        #region 基本信息
        private void InitWin()
        {
            // Clears every input first so a reused form shows no old values. The app box keeps the
            // app key in Tag and the display name in Text.
            htTextBoxActName.Text = "";
            htTextBoxApp.Text = "";
            htTextBoxApp.Tag = "";
            htTextBoxRemark.Text = "";
            htNumericUpDownActValue.Value = 0;
            htCheckBoxIsResetValue.Checked = false;
            // Setting 0 here overrides the designer's starting value of 60.
            htNumericUpDownActDay.Value = 0;
            htCheckBoxIsResetDay.Checked = false;
            // The expiry-reset box starts checked, unlike the other flags.
            htCheckBoxIsResetDayTimeout.Checked = true;
            htNumericUpDownActMoney.Value = 0;
            htCheckBoxIsPrice.Checked = false;

            if (m_WinStatus == WinStatus.HTAppend)
            {
                SetFrmImageTitle("添加应用操作", null);

                // Made once per load as an uppercase GUID string, so a save retried after a
                // failure reuses the same key.
                m_strNewSysID = System.Guid.NewGuid().ToString().ToUpper();

                htTextBoxApp.Text = m_strAppName;
                htTextBoxApp.Tag = m_strAppSysID;

                // Focus only takes effect on a visible control, so the form is shown before the
                // name box is focused.
                this.Show();

                htTextBoxActName.Focus();
            }
            else if (m_WinStatus == WinStatus.HTModify)
            {
                SetFrmImageTitle("修改应用操作", null);

                if (m_drData != null)
                {
                    htTextBoxActName.Text = Convert.ToString(m_drData["ActName"]);
                    htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
                    // Flags are stored as "Y" or "N". Any other value reads as unchecked,
                    // including DBNull, which Convert.ToString turns into "".
                    htCheckBoxCanModify.Checked = Convert.ToString(m_drData["CanModify"]) == "Y";

                    string strAppSysID = Convert.ToString(m_drData["SysApp"]);
                    string strAppName = "";
                    // The filter is applied to a copy, so the DefaultView of the shared m_dtApp is
                    // left unfiltered.
                    DataView dv = m_dtApp.Copy().DefaultView;
                    dv.RowFilter = "SysID = '" + strAppSysID + "' ";
                    // Exactly one match is required. With zero or duplicate matches the name stays
                    // empty, which skips ChgApp below and makes SaveData refuse to save with the
                    // app-empty message.
                    if (dv.Count == 1)
                    {
                        strAppName = Convert.ToString(dv[0]["AppName"]);
                    }
                    htTextBoxApp.Tag = strAppSysID;
                    htTextBoxApp.Text = strAppName;
                    // NumericUpDown throws when a value falls outside Minimum..Maximum, which the
                    // designer sets to 0..100000, so an out-of-range stored value stops the load.
                    // DBNull in these numeric columns also makes the Convert calls throw.
                    htNumericUpDownActValue.Value = Convert.ToDecimal(m_drData["ActValue"]);
                    htCheckBoxIsResetValue.Checked = Convert.ToString(m_drData["IsResetValue"]) == "Y";
                    htNumericUpDownActDay.Value = Convert.ToInt32(m_drData["ActDay"]);
                    htCheckBoxIsResetDay.Checked = Convert.ToString(m_drData["IsResetDay"]) == "Y";
                    htCheckBoxIsResetDayTimeout.Checked = Convert.ToString(m_drData["IsResetDayTimeout"]) == "Y";
                    htNumericUpDownActMoney.Value = Convert.ToDecimal(m_drData["ActMoney"]);
                    htCheckBoxIsPrice.Checked = Convert.ToString(m_drData["IsPrice"]) == "Y";
                }
                this.Show();

                htTextBoxActName.Focus();
            }

            // Runs after both branches, so the value controls match the type of either the preset
            // app or the loaded app. The check uses Text, not Tag.
            if (htTextBoxApp.Text.Trim() != "")
            {
                string strAppSysID = Convert.ToString(htTextBoxApp.Tag);
                ChgApp(strAppSysID);
            }
        }
        #endregion

        #region 相关操作
        /// <summary>
        /// Looks up the app's AppType and sets how many decimals the value box allows and whether
        /// the value controls are enabled.
        /// </summary>
        private void ChgApp(string strAppSysID)
        {
            DataView dv = m_dtApp.Copy().DefaultView;
            dv.RowFilter = "SysID = '" + strAppSysID + "' ";
            // An unknown key leaves the enabled state and decimal places exactly as they were.
            if (dv.Count == 0)
            {
                return;
            }
            // Re-enables the controls first, so switching from an authorization-type app to
            // another type does not leave them disabled.
            htNumericUpDownActValue.Enabled = true;
            htCheckBoxIsResetValue.Enabled = true;
            // AppType is compared as an int with the HTAppType values. HTAmount allows two
            // decimals, for example 12.50. HTCount and HTTime allow whole numbers only. HTAuth
            // disables the value and reset controls. Any other type keeps the current settings.
            int iTemp = Convert.ToInt32(dv[0]["AppType"]);
            if (iTemp == Convert.ToInt32(HTAppType.HTAmount))
            {
                htNumericUpDownActValue.DecimalPlaces = 2;
            }
            else if (iTemp == Convert.ToInt32(HTAppType.HTCount))
            {
                htNumericUpDownActValue.DecimalPlaces = 0;
            }
            else if (iTemp == Convert.ToInt32(HTAppType.HTAuth))
            {
                htNumericUpDownActValue.Enabled = false;
                htCheckBoxIsResetValue.Enabled = false;
            }
            else if (iTemp == Convert.ToInt32(HTAppType.HTTime))
            {
                htNumericUpDownActValue.DecimalPlaces = 0;
            }
        }
        /// <summary>
        /// Returns true only after the SQL batch succeeds. When validation fails, nothing is sent
        /// and m_drData is not touched.
        /// </summary>
        public bool SaveData()
        {
            string strSQL = "";
            string strErrMsg = "";
            // Clears any earlier message before validating.
            this.WriteMsg("", false);

            if (htTextBoxActName.Text.Trim() == "")
            {
                strErrMsg = "应用操作名称不能为空！";
                this.WriteMsg(strErrMsg, false);
                return false;
            }
            // The app is validated by its display text, while the Tag supplies the key written to
            // SQL.
            if (htTextBoxApp.Text.Trim() == "")
            {
                strErrMsg = "应用不能为空！";
                this.WriteMsg(strErrMsg, false);
                return false;
            }

            if (m_WinStatus == WinStatus.HTAppend)
            {
                // Single quotes in text are doubled so the value stays inside its SQL literal.
                // Money values are formatted with "0.00", so 5 becomes 5.00, ActDay is written as
                // an integer, flags as 'Y' or 'N', and timestamps come from the server's
                // getdate().
                strSQL = "" +
                    "Insert Into Mng_AppAct(" +
                    " SysID " +
                    ",ActName " +
                    ",SysApp " +
                    ",CanModify " +
                    ",ActValue " +
                    ",IsResetValue " +
                    " " +
                    ",ActDay " +
                    ",IsResetDay " +
                    ",IsResetDayTimeout " +
                    " " +
                    ",ActMoney " +
                    ",IsPrice " +
                    " " +
                    ",CreateBy " +
                    ",CreateDay " +
                    ",ModifyBy " +
                    ",ModifyDay " +
                    ",Remark " +
                    " " +
                    ",RowStatus " +
                    ",RowUDTime " +
                    ") Values (" +
                    "'" + m_strNewSysID + "' " +
                    ",'" + htTextBoxActName.Text.Trim().Replace("'", "''") + "' " +
                    ",'" + htTextBoxApp.Tag.ToString().Replace("'", "''") + "' " +
                    ",'" + (htCheckBoxCanModify.Checked ? "Y" : "N") + "' " +
                    "," + Convert.ToDecimal(htNumericUpDownActValue.Value).ToString("0.00") + " " +
                    ",'" + (htCheckBoxIsResetValue.Checked ? "Y" : "N") + "' " +
                    " " +
                    "," + Convert.ToInt32(htNumericUpDownActDay.Value).ToString() + " " +
                    ",'" + (htCheckBoxIsResetDay.Checked ? "Y" : "N") + "' " +
                    ",'" + (htCheckBoxIsResetDayTimeout.Checked ? "Y" : "N") + "' " +
                    " " +
                    "," + Convert.ToDecimal(htNumericUpDownActMoney.Value).ToString("0.00") + " " +
                    ",'" + (htCheckBoxIsPrice.Checked ? "Y" : "N") + "' " +
                    " " +
                    ",'" + HTGlobalInfo.gsOprtNoName.Replace("'", "''") + "' " +
                    ", getdate() " +
                    ",'" + HTGlobalInfo.gsOprtNoName.Replace("'", "''") + "' " +
                    ", getdate() " +
                    ",'" + htTextBoxRemark.Text.Trim().Replace("'", "''") + "' " +
                    ", " + Convert.ToInt32(HTRowStatus.HTAdd).ToString() + "" +
                    ",getdate() " +
                    ") " +
                    "";
                // Added to the same batch so it runs after the insert. It counts this app's rows
                // whose RowStatus is HTAdd, including the new row, and stores count minus one as
                // ShowIndex. With two existing rows, the count is 3 and ShowIndex is 2.
                strSQL += " Declare @RecordCount Int "+
                    "  Select @RecordCount = Count(*) From Mng_AppAct "+
                    "  Where SysApp = '" + Convert.ToString(htTextBoxApp.Tag).Replace("'", "''") + "' "+
                    "  And RowStatus = " + Convert.ToInt32(HTRowStatus.HTAdd).ToString() + " "+
                    " Update Mng_AppAct Set ShowIndex = @RecordCount - 1 Where SysID = '" + m_strNewSysID + "' ";
                // Copies the saved values into the in-memory row so the caller's table shows the
                // record without reloading. The times here are local, while the database uses
                // server time.
                m_drData["SysID"] = m_strNewSysID;
                m_drData["ActName"] = htTextBoxActName.Text.Trim();
                m_drData["SysApp"] = Convert.ToString(htTextBoxApp.Tag);
                m_drData["CanModify"] = htCheckBoxCanModify.Checked ? "Y" : "N";
                m_drData["ActValue"] = Convert.ToDecimal(htNumericUpDownActValue.Value);
                m_drData["IsResetValue"] = htCheckBoxIsResetValue.Checked ? "Y" : "N";

                m_drData["ActDay"] = Convert.ToInt32(htNumericUpDownActDay.Value);
                m_drData["IsResetDay"] = htCheckBoxIsResetDay.Checked ? "Y" : "N";
                m_drData["IsResetDayTimeout"] = htCheckBoxIsResetDayTimeout.Checked ? "Y" : "N";
                m_drData["ActMoney"] = Convert.ToDecimal(htNumericUpDownActMoney.Value);
                m_drData["IsPrice"] = htCheckBoxIsPrice.Checked ? "Y" : "N";
                // Read before the row is added and counts every row in m_dtData. With 3 rows
                // present, the new row gets 3.
                m_drData["ShowIndex"] = m_dtData.Rows.Count;
                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["CreateDay"] = DateTime.Now;
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                // The row is added before the SQL runs, so the failure path's RejectChanges can
                // remove it again.
                m_drData.Table.Rows.Add(m_drData);
            }
            else if (m_WinStatus == WinStatus.HTModify)
            {
                // Updates the loaded row by its SysID. CreateBy, CreateDay and ShowIndex are left
                // unchanged.
                strSQL = "" +
                    "Update Mng_AppAct Set " +
                    "ActName = '" + htTextBoxActName.Text.Trim().Replace("'", "''") + "' " +
                    ",SysApp = '" + htTextBoxApp.Tag.ToString().Replace("'", "''") + "' " +
                    ",CanModify = '" + (htCheckBoxCanModify.Checked ? "Y" : "N") + "' " +
                    ",ActValue = " + Convert.ToDecimal(htNumericUpDownActValue.Value).ToString("0.00") + " " +
                    ",IsResetValue = '" + (htCheckBoxIsResetValue.Checked ? "Y" : "N") + "' " +
                    " " +
                    ",ActDay = " + Convert.ToInt32(htNumericUpDownActDay.Value).ToString() + " " +
                    ",IsResetDay = '" + (htCheckBoxIsResetDay.Checked ? "Y" : "N") + "' " +
                    ",IsResetDayTimeout = '" + (htCheckBoxIsResetDayTimeout.Checked ? "Y" : "N") + "' " +
                    " " +
                    ",ActMoney = " + Convert.ToDecimal(htNumericUpDownActMoney.Value).ToString("0.00") + " " +
                    ",IsPrice = '" + (htCheckBoxIsPrice.Checked ? "Y" : "N") + "' " +
                    " " +
                    ",ModifyBy = '" + HTGlobalInfo.gsOprtNoName.Replace("'", "''") + "' " +
                    ", ModifyDay = getdate() " +
                    ", Remark = '" + htTextBoxRemark.Text.Trim().Replace("'", "''") + "' " +
                    " " +
                    ",RowUDTime = getdate()  " +
                    " Where SysID = '" + Convert.ToString(m_drData["SysID"]) + "' " +
                    "";
                // The row is edited before the SQL runs, and the result below decides whether
                // these edits are kept or reverted.
                m_drData["ActName"] = htTextBoxActName.Text.Trim();
                m_drData["SysApp"] = Convert.ToString(htTextBoxApp.Tag);
                m_drData["CanModify"] = htCheckBoxCanModify.Checked ? "Y" : "N";
                m_drData["ActValue"] = Convert.ToDecimal(htNumericUpDownActValue.Value);
                m_drData["IsResetValue"] = htCheckBoxIsResetValue.Checked ? "Y" : "N";

                m_drData["ActDay"] = Convert.ToInt32(htNumericUpDownActDay.Value);
                m_drData["IsResetDay"] = htCheckBoxIsResetDay.Checked ? "Y" : "N";
                m_drData["IsResetDayTimeout"] = htCheckBoxIsResetDayTimeout.Checked ? "Y" : "N";
                m_drData["ActMoney"] = Convert.ToDecimal(htNumericUpDownActMoney.Value);
                m_drData["IsPrice"] = htCheckBoxIsPrice.Checked ? "Y" : "N";
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();
            }

            if (HTDataInfo.ExecCmdBySQL(strSQL, ref strErrMsg, true) == false)
            {
                this.WriteMsg(strErrMsg, true);
                // RejectChanges reverts every pending change on the whole table, not only this
                // row: an added row is removed and modified values are restored.
                m_drData.Table.RejectChanges();
                return false;
            }
            // AcceptChanges commits every pending change on the table, leaving this row Unchanged.
            m_drData.Table.AcceptChanges();

            return true;
        }
        #endregion
        #region 事件
        /// <summary>
        /// Runs InitWin at Load, so fields the caller sets after construction but before showing
        /// the form are picked up.
        /// </summary>
        private void HTFrmMngAppAct41_Load(object sender, EventArgs e)
        {
            InitWin();
        }


        /// <summary>
        /// The form closes with OK only when the save succeeded. Otherwise it stays open showing
        /// the message from WriteMsg.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult=DialogResult.OK;
                this.Close();
            }
        }

        #endregion
        /// <summary>
        /// Opens the HTFrmMngAppAct43 picker over the same app table. On OK, its selected text and
        /// value go into the app box, then ChgApp adjusts the value controls. Any other result
        /// keeps the current app.
        /// </summary>
        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            HTFrmMngAppAct43 dlgFind = new HTFrmMngAppAct43();

            dlgFind.m_dtData = m_dtApp;

            if (dlgFind.ShowDialog() == DialogResult.OK)
            {
                htTextBoxApp.Text = dlgFind.m_strSelectText;
                htTextBoxApp.Tag = dlgFind.m_strSelectValue;

                ChgApp(dlgFind.m_strSelectValue);
            }
        }
    }
}
