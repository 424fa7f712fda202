/*
 * Adds or edits one application record in the Mng_App table through a form. When the form loads,
 * InitWin resets every control to its default and, in Update mode, fills the controls from
 * m_drData. The save button calls SaveData, which checks the name, turns the radio buttons into
 * integer codes, builds an Insert or Update SQL batch and copies the same values into m_drData. It
 * then runs the batch and commits or rolls back the row's DataTable. The caller sets m_WinStatus
 * and m_drData before showing the form, and also m_dtData for Add. A successful save closes the
 * form with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 应用管理界面: 添加 / 修改
    /// </summary>
    public partial class HTFrmMngAppAct21 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// 数据源 -- 传下来的数据
        /// </summary>
        public DataTable m_dtData;
        /// <summary>
        /// 行数据源 -- 传下来的数据
        /// </summary>
        public DataRow m_drData;
        /// <summary>
        /// 窗体状态
        /// </summary>
        public WinStatus m_WinStatus = WinStatus.Add;
        /// <summary>
        /// 新项目的系统编号
        /// </summary>
        public string m_strNewSysID = "";

        /// <summary>
        /// 类的初始化
        /// </summary>
        public HTFrmMngAppAct21()
        {
            // Only builds the controls; the Load handler wired there runs InitWin later, so
            // m_WinStatus and m_drData can still be assigned after construction, as long as it
            // happens before the form is shown.
            InitializeComponent();
        }

        // ----------------------------- 类通用函数 -----------------------------
        /// <summary>
        /// 初始化界面
        /// （传入的参数： 窗体状态、传入的数据源、）
        /// </summary>
        private void InitWin()
        {
            // Defaults are applied first so that Update mode only overrides what the row supplies;
            // an AppType or transfer code that matches no branch below keeps these defaults.
            this.htTextBoxAppName.Text = "";
            this.htTextBoxRemark.Text = "";

            this.htRadioButtonAppType10.Checked = true;
            this.htCheckBoxIsWriteCard.Checked = false;
            // Set directly because the check box is already unchecked, so setting Checked to false
            // above raises no CheckedChanged and the handler would not disable the sector box.
            this.htNumericUpDownCardSector.Enabled = false;

            // Setting Checked to true raises CheckedChanged, which sets the Enabled state of the
            // four transfer radio buttons to match.
            this.htCheckBoxCanTrans.Checked = true;
            this.htRadioButtonValueTransType10.Checked = true;
            this.htRadioButtonEndDayTransType10.Checked = true;

            if (m_WinStatus == WinStatus.Add)
            {
                this.SetFrmImageTitle( "添加应用");

                // One upper-case GUID per form load; the same value goes into the Insert, the
                // ShowIndex update and the local row, so all three refer to the same record.
                this.m_strNewSysID = Guid.NewGuid().ToString().ToUpper();

                // Makes the form visible so that the Focus call that follows can take effect,
                // since a control that is not visible cannot receive focus.
                this.Show();

                this.htTextBoxAppName.Focus();
            }
            else if (m_WinStatus == WinStatus.Update)
            {
                this.SetFrmImageTitle( "修改应用");
                // With a null row in Update mode the controls simply keep the defaults set above.
                if (m_drData != null)
                {
                    this.htTextBoxAppName.Text = Convert.ToString( m_drData["AppName"]);
                    // The stored integer is compared with each HTAppType value in turn;
                    // Convert.ToInt32 throws on DBNull, so the column must hold a number.
                    Int32 ilType = Convert.ToInt32( m_drData["AppType"]);
                    if (ilType == Convert.ToInt32(HTAppType.Storage))
                    {
                        this.htRadioButtonAppType10.Checked = true;
                    }
                    else if (ilType == Convert.ToInt32(HTAppType.Times))
                    {
                        this.htRadioButtonAppType20.Checked = true;
                    }
                    else if (ilType == Convert.ToInt32(HTAppType.Limit))
                    {
                        this.htRadioButtonAppType30.Checked = true;
                    }
                    else if (ilType == Convert.ToInt32(HTAppType.Point))
                    {
                        this.htRadioButtonAppType40.Checked = true;
                    }


                    // Only the exact text "Y" counts as set, so "N", "y" or DBNull (which
                    // Convert.ToString turns into an empty string) all leave the box unchecked;
                    // the change also updates the sector box's Enabled state through its handler.
                    if (Convert.ToString( m_drData["IsWriteCard"]) == "Y")
                    {
                        this.htCheckBoxIsWriteCard.Checked = true;
                    }
                    else
                    {
                        this.htCheckBoxIsWriteCard.Checked = false;
                    }
                    // NumericUpDown.Value throws if the number is outside the designer range of 2
                    // to 15, so a stored sector outside that range stops the form from loading.
                    this.htNumericUpDownCardSector.Value = Convert.ToInt32( m_drData["CardSector"]);

                    if (Convert.ToString( m_drData["CanTrans"]) == "Y")
                    {
                        this.htCheckBoxCanTrans.Checked = true;
                    }
                    else
                    {
                        this.htCheckBoxCanTrans.Checked = false;
                    }

                    // Same mapping as AppType, but against HTTransType: Add selects the first
                    // button and Max the second.
                    Int32 ilValueTransType = Convert.ToInt32( m_drData["ValueTransType"]);
                    if (ilValueTransType == Convert.ToInt32( HTTransType.Add))
                    {
                        this.htRadioButtonValueTransType10.Checked = true;
                    }
                    else if (ilValueTransType == Convert.ToInt32( HTTransType.Max))
                    {
                        this.htRadioButtonValueTransType20.Checked = true;
                    }

                    // Expiry transfer type uses the same Add/Max codes as the value transfer type.
                    Int32 iiEndDayTransType = Convert.ToInt32( m_drData["EndDayTransType"]);
                    if (iiEndDayTransType == Convert.ToInt32( HTTransType.Add))
                    {
                        this.htRadioButtonEndDayTransType10.Checked = true;
                    }
                    else if (iiEndDayTransType == Convert.ToInt32( HTTransType.Max))
                    {
                        this.htRadioButtonEndDayTransType20.Checked = true;
                    }

                    this.htTextBoxRemark.Text = Convert.ToString( m_drData["Remark"]);
                }

                this.Show();

                this.htTextBoxAppName.Focus();
            }
        }
        /// <summary>
        /// 保存数据
        /// （需要传入的参数： 无）
        /// </summary>
        public bool SaveData()
        {
            String ls_sql = "";
            String ls_err = "";
            // Clears any message left by an earlier failed save before validating again.
            this.WriteMsg("", false);

            // 检验 -- 应用名称不能为空
            if (this.htTextBoxAppName.Text.Trim() == "")
            {
                // Trim makes a blank or whitespace-only name fail; no SQL runs and m_drData is
                // left untouched.
                ls_err = "应用名称不能为空！";
                this.WriteMsg(ls_err, false);
                return (false);
            }

            /**********************              数据准备              **********************/
            Int32 ilAppType;
            // Maps the checked button to its HTAppType code; if no button is checked the code
            // falls back to Storage, the same default InitWin selects.
            if (this.htRadioButtonAppType10.Checked == true)
            {
                ilAppType = Convert.ToInt32(HTAppType.Storage);
            }
            else if (this.htRadioButtonAppType20.Checked == true)
            {
                ilAppType = Convert.ToInt32(HTAppType.Times);
            }
            else if (this.htRadioButtonAppType30.Checked == true)
            {
                ilAppType = Convert.ToInt32(HTAppType.Limit);
            }
            else if (this.htRadioButtonAppType40.Checked == true)
            {
                ilAppType = Convert.ToInt32(HTAppType.Point);
            }
            else
            {
                ilAppType = Convert.ToInt32(HTAppType.Storage);
            }


            // Falls back to Add when neither button is checked; the radio buttons are read even
            // when CanTrans is off, so their values are still saved.
            Int32 ilValueTransType;
            if (this.htRadioButtonValueTransType10.Checked == true)
            {
                ilValueTransType = Convert.ToInt32(HTTransType.Add);
            }
            else if (this.htRadioButtonValueTransType20.Checked == true)
            {
                ilValueTransType = Convert.ToInt32(HTTransType.Max);
            }
            else
            {
                ilValueTransType = Convert.ToInt32(HTTransType.Add);
            }

            // Same fallback rule as the value transfer type.
            Int32 ilEndDayTransType;
            if (this.htRadioButtonEndDayTransType10.Checked == true)
            {
                ilEndDayTransType = Convert.ToInt32(HTTransType.Add);
            }
            else if (this.htRadioButtonEndDayTransType20.Checked == true)
            {
                ilEndDayTransType = Convert.ToInt32(HTTransType.Max);
            }
            else
            {
                ilEndDayTransType = Convert.ToInt32(HTTransType.Add);
            }
            /**********************   保存数据  **********************/
            if (this.m_WinStatus == WinStatus.Add)
            {
                // Text fields have single quotes doubled so they fit inside SQL string literals.
                // IsFix is always 'N' for new records. A null operator name becomes an empty
                // string, and the timestamps come from the server's getdate(). The card sector is
                // saved even when writing to the card is off.
                ls_sql = "Insert Into Mng_App( SysID "
                                + ",AppName "
                                + ",IsFix "
                                + ",AppType "
                                + ",IsWriteCard "
                                + ",CardSector "
                                + ",CanTrans "
                                + ",ValueTransType "
                                + ",EndDayTransType "
                                + ",CreateBy "
                                + ",CreateDay "
                                + ",ModifyBy "
                                + ",ModifyDay "
                                + ",Remark "
                                + ",RowStatus "
                                + ",RowUDTime "
                    + ") Values ('" + m_strNewSysID
                                + "'  ,'" + this.htTextBoxAppName.Text.Trim().Replace("'", "''")
                                + "'  ,'N' "
                                + " ," + ilAppType.ToString()
                                + " ,'" + (this.htCheckBoxIsWriteCard.Checked == true ? "Y" : "N")
                                + "'  ," + Convert.ToInt32( this.htNumericUpDownCardSector.Value).ToString()
                                + " ,'" + (this.htCheckBoxCanTrans.Checked == true ? "Y" : "N")
                                + "'  ," + ilValueTransType.ToString()
                                + " ," + ilEndDayTransType.ToString()
                                + " ,'" + (HTGlobalInfo.gsOprtNoName ?? "").Replace("'", "''")
                                + "' , getdate() "
                                + " ,'" + (HTGlobalInfo.gsOprtNoName ?? "").Replace("'", "''")
                                + "' , getdate() "
                                + " ,'" + this.htTextBoxRemark.Text.Trim().Replace("'", "''")
                                + "' , " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                                + ",getdate() ) ";
                // Runs in the same batch right after the Insert. It counts the rows with Normal
                // status, now including the new one, and sets ShowIndex to that count minus one:
                // with 4 existing rows the count is 5, so ShowIndex becomes 4.
                ls_sql = ls_sql + " Declare @RecordCount Int "
                                + " Select @RecordCount = Count(*) From Mng_App " 
                                + " Where RowStatus = " + Convert.ToInt32( HTRowStatus.Normal).ToString()
                                + " Update Mng_App Set ShowIndex = @RecordCount - 1 "
                                + " Where SysID = '" + m_strNewSysID + "' ";
                /**********************   界面有关最终操作  **********************/
                this.m_drData["SysID"] = this.m_strNewSysID;
                // The local row is filled before the SQL runs, so the grid shows the new values at
                // once; on failure RejectChanges below undoes them.
                this.m_drData["AppName"] = this.htTextBoxAppName.Text.Trim();
                this.m_drData["AppType"] = ilAppType;
                this.m_drData["IsFix"] = "N";
                this.m_drData["IsWriteCard"] = (this.htCheckBoxIsWriteCard.Checked == true ? "Y" : "N");
                this.m_drData["CardSector"] = Convert.ToInt32(this.htNumericUpDownCardSector.Value);
                this.m_drData["CanTrans"] = (this.htCheckBoxCanTrans.Checked == true ? "Y" : "N");
                this.m_drData["ValueTransType"] = ilValueTransType;
                this.m_drData["EndDayTransType"] = ilEndDayTransType;
                // Counted before the row is added below. With 4 rows in m_dtData this gives 4,
                // which matches the server's ShowIndex only if m_dtData holds exactly the rows
                // with Normal status.
                this.m_drData["ShowIndex"] = this.m_dtData.Rows.Count;
                this.m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                this.m_drData["CreateDay"] = DateTime.Now;
                this.m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                this.m_drData["ModifyDay"] = DateTime.Now;
                this.m_drData["Remark"] = this.htTextBoxRemark.Text.Trim();

                // DataRowCollection.Add throws if the row already belongs to a table, so in Add
                // mode m_drData must be a new row that has not yet been added.
                this.m_drData.Table.Rows.Add(m_drData);
            }
            else if (this.m_WinStatus == WinStatus.Update)
            {
                // Matches the record on the row's existing SysID and leaves IsFix, CreateBy,
                // CreateDay and ShowIndex unchanged.
                ls_sql = "Update Mng_App Set AppName = '" + this.htTextBoxAppName.Text.Trim().Replace("'", "''")
                                + "'  ,AppType = " + ilAppType.ToString()
                                + " ,IsWriteCard = '" + (this.htCheckBoxIsWriteCard.Checked == true ? "Y" : "N")
                                + "'  ,CardSector = " + Convert.ToInt32( this.htNumericUpDownCardSector.Value).ToString()
                                + " ,CanTrans = '" + (this.htCheckBoxCanTrans.Checked == true ? "Y" : "N")
                                + "'  ,ValueTransType = " + ilValueTransType.ToString()
                                + " ,EndDayTransType = " + ilEndDayTransType.ToString()
                                + " ,ModifyBy = '" + (HTGlobalInfo.gsOprtNoName ?? "").Replace("'", "''")
                                + "' , ModifyDay = getdate() "
                                + " , Remark = '" + this.htTextBoxRemark.Text.Trim().Replace("'", "''")
                                + "'  ,RowUDTime = getdate() "
                    + " Where SysID = '" + Convert.ToString( m_drData["SysID"]) + "' ";
                /**********************   界面有关最终操作  **********************/
                this.m_drData["AppName"] = this.htTextBoxAppName.Text.Trim();
                // The in-memory edits come before execution, so a failed statement relies on the
                // RejectChanges call below to restore the row's original values.
                this.m_drData["AppType"] = ilAppType;
                this.m_drData["IsWriteCard"] = (this.htCheckBoxIsWriteCard.Checked == true ? "Y" : "N");
                this.m_drData["CardSector"] = Convert.ToInt32(this.htNumericUpDownCardSector.Value);
                this.m_drData["CanTrans"] = (this.htCheckBoxCanTrans.Checked == true ? "Y" : "N");
                this.m_drData["ValueTransType"] = ilValueTransType;
                this.m_drData["EndDayTransType"] = ilEndDayTransType;
                this.m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                this.m_drData["ModifyDay"] = DateTime.Now;
                this.m_drData["Remark"] = this.htTextBoxRemark.Text.Trim();
            }
            if (HTDataInfo.ExecCmdBySQL( ls_sql, ref ls_err, true) == false)
            {
                this.WriteMsg( ls_err, true);
                // DataTable.RejectChanges reverts every pending change in the whole table, not
                // only this row. An added row is removed and edited rows get their original values
                // back.
                this.m_drData.Table.RejectChanges();
                return (false);
            }
            // 记得 提交工作 -- 整个函数只有这里有此函数
            this.m_drData.Table.AcceptChanges(); 

            // Reached only after AcceptChanges, so the caller sees the row with no pending
            // changes.
            return (true);            
        }
        // ----------------------------- 事件相关函数 -----------------------------
        /// <summary>
        /// 初始化加载处理界面
        /// </summary>
        private void HTFrmMngAppAct21_Load(object sender, EventArgs e)
        {
            // 初始化窗体
            this.InitWin();
        }
        // ----------------------------- 控件处理函数 -----------------------------
        /// <summary>
        /// 保存界面
        /// （需要传入的参数： 无）
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // 保存
            if (this.SaveData() == true)
            {
                // 返回结果
                this.DialogResult = DialogResult.OK;

                // Closes only on success; after a failure the form stays open showing the error,
                // so the user can correct the input and save again.
                this.Close();
            }
                
        }
        /// <summary>
        /// 写IC卡
        /// </summary>
        private void htCheckBoxIsWriteCard_CheckedChanged(object sender, EventArgs e)
        {
            // Only affects whether the sector can be edited; SaveData still writes the sector
            // value when the box is unchecked.
            this.htNumericUpDownCardSector.Enabled = this.htCheckBoxIsWriteCard.Checked;
        }
        /// <summary>
        /// 可转账
        /// </summary>
        private void htCheckBoxCanTrans_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the buttons does not uncheck them, so SaveData still reads and stores the
            // selected transfer types when CanTrans is N.
            this.htRadioButtonValueTransType10.Enabled = this.htCheckBoxCanTrans.Checked;
            this.htRadioButtonValueTransType20.Enabled = this.htCheckBoxCanTrans.Checked;
            this.htRadioButtonEndDayTransType10.Enabled = this.htCheckBoxCanTrans.Checked;
            this.htRadioButtonEndDayTransType20.Enabled = this.htCheckBoxCanTrans.Checked;
        }
    }
}
