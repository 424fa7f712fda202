/*
 * A dialog for adding or editing one device record: InitWin fills the controls from m_drData on
 * load, and a Save click runs SaveData. SaveData checks the name and the five address fields, and
 * can first push the network settings to the device over UDP through SetDevParam. It then writes
 * the Com_Dev table with a built SQL string and mirrors the same values into m_drData. The caller
 * must set m_WinStatus, m_dtData, m_drData and the device endpoint fields before the form loads,
 * because InitWin reads them once at Load and SaveData reads them again at save time.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

using System.Net;
using System.Net.Sockets;

namespace MIROVIA.ComDev
{
    public partial class HTFrmComDev21 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Chooses between the insert and update paths in InitWin and SaveData. Any other value
        /// shows the form with no title set and makes SaveData run an empty command.
        /// </summary>
        public WinStatus m_WinStatus = WinStatus.WinStatus_Add;
        /// <summary>
        /// Read only in add mode, where its row count before the insert becomes the new row's local
        /// ShowIndex.
        /// </summary>
        public DataTable m_dtData = null;
        /// <summary>
        /// In edit mode this is the row being changed. In add mode SaveData fills it and appends it
        /// to m_drData.Table, so the caller must pass a row that is not yet in that table.
        /// </summary>
        public DataRow m_drData = null;
        /// <summary>
        /// Primary key for a new record. InitWin sets it only in add mode, and SaveData uses it in
        /// both the INSERT and the ShowIndex UPDATE.
        /// </summary>
        public String m_strNewSysID = "";

        /// <summary>
        /// Together with m_strDevIPAddr, this is where SetDevParam sends its commands. These values
        /// come from the caller, not from the form, so new addresses typed on the form take effect
        /// only after the device applies them.
        /// </summary>
        public Int32 m_nDevPort = 0;
        public String m_strDevIPAddr = "";
        /// <summary>
        /// Milliseconds SetDevParam waits for each reply. At 0 the wait loop exits on its first
        /// check, before the socket is ever polled, so SetDevParam reports failure.
        /// </summary>
        public Int32 m_nDevTimeOut = 0;

        /// <summary>
        /// Resets every control to its default, then overwrites the defaults from m_drData when one
        /// is given, sets the title and shows the form. The defaults matter only when no row is
        /// passed.
        /// </summary>
        private void InitWin()
        {
            htNumericUpDownDevID.Value = 1;  
            htTextBoxDevName.Text = "";
            htTextBoxDevMACAddr.Text = "";
            htTextBoxDevType.Text = "";
            htNumericUpDownDevPort.Value = 20105;       
            htTextBoxDevIPAddr.Text = "";
            htTextBoxDevGateIPAddr.Text = "";
            htTextBoxDevMaskCode.Text = "255.255.255.0";
            htTextBoxDataServerIPAddr.Text = "";
            htNumericUpDownDataServerPort.Value = 20106;         
            htTextBoxEvtServerIPAddr.Text = "";
            htNumericUpDownEvtServerPort.Value = 20107;   
            htTextBoxDevVer.Text = "";
            htTextBoxRemark.Text = "";

            htCheckBoxSetParam.Checked = true; 

            // MAC address, type, port and version are display-only here, but their values are
            // still sent to the device and written to the database on save.
            htTextBoxDevMACAddr.Enabled = false;
            htTextBoxDevType.Enabled = false;
            htNumericUpDownDevPort.Enabled = false;
            htTextBoxDevVer.Enabled = false;

            if (m_drData != null)
            {
                // The numeric type goes in Tag and its display name in Text. SetDevParam and
                // SaveData read Tag, and when no row is given Tag stays null, which
                // Convert.ToInt32 turns into 0.
                int nDevType = Convert.ToInt32(m_drData["DevType"]);
                htTextBoxDevType.Tag = nDevType;

                htNumericUpDownDevID.Value = Convert.ToInt32(m_drData["DevID"]); 
                htTextBoxDevName.Text = Convert.ToString(m_drData["DevName"]);
                htTextBoxDevType.Tag = Convert.ToInt32(m_drData["DevType"]);
                htTextBoxDevType.Text = HTEnumInfo.GetDevType(Convert.ToInt32(m_drData["DevType"]));
                htTextBoxDevMACAddr.Text = Convert.ToString(m_drData["DevMACAddr"]);
                htNumericUpDownDevPort.Value = Convert.ToInt32(m_drData["DevPort"]);       
                htTextBoxDevIPAddr.Text = Convert.ToString(m_drData["DevIPAddr"]);
                htTextBoxDevGateIPAddr.Text = Convert.ToString(m_drData["DevGateIPAddr"]);
                htTextBoxDevMaskCode.Text = Convert.ToString(m_drData["DevMaskCode"]);
                htTextBoxDataServerIPAddr.Text = Convert.ToString(m_drData["DataServerIPAddr"]);
                htNumericUpDownDataServerPort.Value = Convert.ToInt32(m_drData["DataServerPort"]);       
                htTextBoxEvtServerIPAddr.Text = Convert.ToString(m_drData["EvtServerIPAddr"]);
                htNumericUpDownEvtServerPort.Value = Convert.ToInt32(m_drData["EvtServerPort"]);     
                htTextBoxDevVer.Text = Convert.ToString(m_drData["DevVer"]);
                htTextBoxRemark.Text = Convert.ToString(m_drData["Remark"]);
            }

            if (m_WinStatus == WinStatus.WinStatus_Add)
            {
                this.SetFrmImageTitle("添加设备", null);

                // An uppercase GUID string made once per opening of the form, so repeated failed
                // saves reuse the same key.
                m_strNewSysID = Guid.NewGuid().ToString().ToUpper();

                this.Show();
                htTextBoxDevName.Focus();
            }
            else if (m_WinStatus == WinStatus.WinStatus_Edit)
            {
                this.SetFrmImageTitle("修改设备", null);

                this.Show();
                htTextBoxDevName.Focus();
            }
        }

        /// <summary>
        /// Sends two UDP commands to the device, SetDevID and then SetNetParam, and waits for a
        /// reply after each. Returns true only when both sends succeed and a datagram arrives
        /// within m_nDevTimeOut after each one; reply contents are not examined. A missing first
        /// reply marks failure but the second command is still sent.
        /// </summary>
        public bool SetDevParam()
        {
            UdpClient udpDevComTemp = new UdpClient();
            Byte[] abytCmdTemp = new Byte[0];
            HTDev_DevInfo sHTDevInfo = new HTDev_DevInfo();
            IPEndPoint IPEndPointTemp = null;

            int nCurPort = 0;
            // Keeps trying random local ports until a UdpClient binds. Next(20000, 20500) excludes
            // its upper bound, so ports run from 20000 to 20499.
            while (true)
            {
                nCurPort = (new Random(DateTime.Now.Second)).Next(20000, 20500);
                try
                {
                    udpDevComTemp = new UdpClient(nCurPort);
                    // Limits each send to 1000 ms, separate from the reply wait set by
                    // m_nDevTimeOut.
                    udpDevComTemp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 1000);
                    if (!udpDevComTemp.Client.IsBound)
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    continue;
                }

                break;
            }

            // The command payload comes from the current form values, including the new IP, mask,
            // gateway and server endpoints.
            sHTDevInfo.HTDevID = Convert.ToInt32(htNumericUpDownDevID.Value);
            sHTDevInfo.HTDevType = Convert.ToInt32(htTextBoxDevType.Tag);
            sHTDevInfo.HTDevMacAddr = htTextBoxDevMACAddr.Text.Trim();
            sHTDevInfo.HTDevIPAddr = htTextBoxDevIPAddr.Text.Trim();
            sHTDevInfo.HTDevMaskCode = htTextBoxDevMaskCode.Text.Trim();
            sHTDevInfo.HTDevGateIPAddr = htTextBoxDevGateIPAddr.Text.Trim();
            sHTDevInfo.HTDataServerIPAddr = htTextBoxDataServerIPAddr.Text.Trim();
            sHTDevInfo.HTDataServerPort = Convert.ToInt32(htNumericUpDownDataServerPort.Value);
            sHTDevInfo.HTEvtServerIPAddr = htTextBoxEvtServerIPAddr.Text.Trim();
            sHTDevInfo.HTEvtServerPort = Convert.ToInt32(htNumericUpDownEvtServerPort.Value);

            Boolean blnOprtErr = false;
            Boolean blnRecvHaveRetCode = false;

            DateTime dteNowBuf = DateTime.Now;

            abytCmdTemp = HTDev.GetCmd_SetDevID(sHTDevInfo);
            // IPAddress.Parse sits outside the try, so a malformed m_strDevIPAddr throws a
            // FormatException to the caller instead of returning false.
            IPEndPointTemp = new IPEndPoint(IPAddress.Parse(this.m_strDevIPAddr), this.m_nDevPort);
            try
            {
                udpDevComTemp.Send(abytCmdTemp, abytCmdTemp.Length, IPEndPointTemp);
            }
            catch
            {
                udpDevComTemp.Close();
                return false;
            }

            blnRecvHaveRetCode = false;
            try
            {
                dteNowBuf = DateTime.Now;
                // Polls every 50 ms until a datagram is waiting or the deadline passes; with
                // m_nDevTimeOut = 1000 that is about 20 polls. Only the first waiting datagram is
                // read.
                while (true)
                {
                    if (dteNowBuf.AddMilliseconds(m_nDevTimeOut) < DateTime.Now)
                    {
                        break;
                    }

                    System.Threading.Thread.Sleep(50);
                    // DoEvents lets the form handle input during the wait, including another Save
                    // click, which the click handler ignores while a save is running.
                    Application.DoEvents();

                    if (udpDevComTemp.Available > 0)
                    {
                        // Receive replaces IPEndPointTemp with the sender's address, which is why
                        // the endpoint is rebuilt before the second send.
                        udpDevComTemp.Receive(ref IPEndPointTemp);

                        blnRecvHaveRetCode = true;
                        break;
                    }
                }

            }
            catch
            {
                blnOprtErr = true;
            }

            // A timeout counts as failure just as an exception while receiving does.
            if (blnRecvHaveRetCode == false)
            {
                blnOprtErr = true;
            }

            abytCmdTemp = HTDev.GetCmd_SetNetParam(sHTDevInfo);
            IPEndPointTemp = new IPEndPoint(IPAddress.Parse(this.m_strDevIPAddr), this.m_nDevPort);
            try
            {
                udpDevComTemp.Send(abytCmdTemp, abytCmdTemp.Length, IPEndPointTemp);
            }
            catch
            {
                udpDevComTemp.Close();
                return false;
            }

            blnRecvHaveRetCode = false;
            try
            {
                dteNowBuf = DateTime.Now;
                while (true)
                {
                    if (dteNowBuf.AddMilliseconds(m_nDevTimeOut) < DateTime.Now)
                    {
                        break;
                    }

                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();

                    if (udpDevComTemp.Available > 0)
                    {
                        udpDevComTemp.Receive(ref IPEndPointTemp);

                        blnRecvHaveRetCode = true;
                        break;
                    }
                }

            }
            catch
            {
                blnOprtErr = true;
            }

            if (blnRecvHaveRetCode == false)
            {
                blnOprtErr = true;
            }

            // The socket is closed on every return path that gets past the port-binding loop.
            udpDevComTemp.Close();
            return !blnOprtErr;
        }

        /// <summary>
        /// Makes a value safe to place inside single quotes in the SQL text by doubling each quote,
        /// so O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static String SqlStr(String strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Steps run in this order: clear the message line, validate, optionally push settings to
        /// the device, build the SQL and update m_drData, execute, then commit or roll back the
        /// local table. Any failure before execution returns false with a message and leaves both
        /// the database and m_drData untouched.
        /// </summary>
        public Boolean SaveData()
        {
            String strOperation = "";
            String strErrMsg = "";
            String strRetMsg = "";
            this.WriteMsg("", false);

            if (htTextBoxDevName.Text.Trim() == "")
            {
                strErrMsg = "设备名称不能为空！";
                this.WriteMsg(strErrMsg, false);
                return false;
            }

            // The address checks rely on StringIPToBytes returning null for text it cannot parse.
            // They come before the device download, so nothing is sent when any field is
            // malformed.
            if (PelraRiaTrans.StringIPToBytes(htTextBoxDevIPAddr.Text.Trim()) == null)
            {
                strErrMsg = "设备IP地址有误，请检查！";
                this.WriteMsg(strErrMsg, false);
                return false;
            }

            if (PelraRiaTrans.StringIPToBytes(htTextBoxDevGateIPAddr.Text.Trim()) == null)
            {
                strErrMsg = "设备网关有误，请检查！";
                this.WriteMsg(strErrMsg, false);
                return false;
            }

            if (PelraRiaTrans.StringIPToBytes(htTextBoxDevMaskCode.Text.Trim()) == null)
            {
                strErrMsg = "设备子网掩码有误，请检查！";
                this.WriteMsg(strErrMsg, false);
                return false;
            }

            if (PelraRiaTrans.StringIPToBytes(htTextBoxDataServerIPAddr.Text.Trim()) == null)
            {
                strErrMsg = "数据服务器IP地址有误，请检查！";
                this.WriteMsg(strErrMsg, false);
                return false;
            }

            if (PelraRiaTrans.StringIPToBytes(htTextBoxEvtServerIPAddr.Text.Trim()) == null)
            {
                strErrMsg = "实时服务器IP地址有误，请检查！";
                this.WriteMsg(strErrMsg, false); 
                return false;
            }

            // When the box is ticked, a failed download blocks the save entirely, so the database
            // never records settings the device did not acknowledge.
            if (htCheckBoxSetParam.Checked)
            {
                if (!SetDevParam())
                {
                    strErrMsg = "下载设备网络参数失败，无法保存！";
                    this.WriteMsg(strErrMsg, false);
                    return false;
                }
            }

            if (m_WinStatus == WinStatus.WinStatus_Add)
            {
                strOperation = "Insert Into Com_Dev( "
                             + "SysID ,DevID ,DevName ,DevType ,IsActive  ,DevMACAddr ,DevIPAddr ,DevGateIPAddr ,DevMaskCode ,DevPort  ,DataServerIPAddr ,DataServerPort ,EvtServerIPAddr ,EvtServerPort ,DevVer ,Part  ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,Remark ,RowStatus ,RowUDTime ) "
                             + "Values ('" + m_strNewSysID + "'  ,"
                             + Convert.ToInt32(htNumericUpDownDevID.Value).ToString() + " ,'" + SqlStr(htTextBoxDevName.Text.Trim()) + "'  ,"
                             + Convert.ToInt32(htTextBoxDevType.Tag).ToString() + " ,'" + "Y" + "'  ,'" + SqlStr(htTextBoxDevMACAddr.Text.Trim()) + "'  ,'"
                             + SqlStr(htTextBoxDevIPAddr.Text.Trim()) + "'  ,'" + SqlStr(htTextBoxDevGateIPAddr.Text.Trim()) + "'  ,'" + SqlStr(htTextBoxDevMaskCode.Text.Trim()) + "'  ,"
                             + Convert.ToInt32(htNumericUpDownDevPort.Value).ToString() + " ,'" + SqlStr(htTextBoxDataServerIPAddr.Text.Trim()) + "'  ,"
                             + Convert.ToInt32(htNumericUpDownDataServerPort.Value).ToString() + " ,'" + SqlStr(htTextBoxEvtServerIPAddr.Text.Trim()) + "'  ,"
                             + Convert.ToInt32(htNumericUpDownEvtServerPort.Value).ToString() + " ,'" + SqlStr(htTextBoxDevVer.Text.Trim()) + "'  ,'"
                             + SqlStr(HTGlobalInfo.gsPartSysID) + "'  ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' , getdate()  ,'" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' , getdate()  ,'"
                             + SqlStr(htTextBoxRemark.Text.Trim()) + "' , " + Convert.ToInt32(HTRowStatus.RowStatus_Normal).ToString() + ",getdate() ) ";

                // Appended to the same batch, this sets the new record's ShowIndex to the count of
                // normal rows minus one. With 4 normal rows before the insert, the count becomes 5
                // and ShowIndex becomes 4, which places the record last.
                strOperation = strOperation + " Declare @RecordCount Int "
                    + " Select @RecordCount = Count(*) From Com_Dev "
                    + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.RowStatus_Normal).ToString()
                    + " Update Com_Dev Set ShowIndex = @RecordCount - 1 Where SysID = '" + m_strNewSysID + "' ";

                // The local row is filled before the SQL runs, and a failed execute rolls this
                // back through RejectChanges.
                m_drData["SysID"] = m_strNewSysID;
                m_drData["DevID"] = Convert.ToInt32(htNumericUpDownDevID.Value);
                m_drData["DevName"] = htTextBoxDevName.Text.Trim();
                m_drData["DevType"] = Convert.ToInt32(htTextBoxDevType.Tag);
                m_drData["IsActive"] = "Y";
                m_drData["DevMACAddr"] = htTextBoxDevMACAddr.Text.Trim();
                m_drData["DevIPAddr"] = htTextBoxDevIPAddr.Text.Trim();
                m_drData["DevGateIPAddr"] = htTextBoxDevGateIPAddr.Text.Trim();
                m_drData["DevMaskCode"] = htTextBoxDevMaskCode.Text.Trim();
                m_drData["DevPort"] = Convert.ToInt32(htNumericUpDownDevPort.Value);
                m_drData["DataServerIPAddr"] = htTextBoxDataServerIPAddr.Text.Trim();
                m_drData["DataServerPort"] = Convert.ToInt32(htNumericUpDownDataServerPort.Value);
                m_drData["EvtServerIPAddr"] = htTextBoxEvtServerIPAddr.Text.Trim();
                m_drData["EvtServerPort"] = Convert.ToInt32(htNumericUpDownEvtServerPort.Value); 
                m_drData["DevVer"] = htTextBoxDevVer.Text.Trim();
                // Uses the table's row count before the add, so 4 existing rows give 4. This
                // matches the database ShowIndex only when the local table holds the same normal
                // rows.
                m_drData["ShowIndex"] = m_dtData.Rows.Count;
                m_drData["CreateBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["CreateDay"] = DateTime.Now;
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();

                // This adds the row to the table it was created from; m_dtData is only read for
                // its count.
                m_drData.Table.Rows.Add(m_drData);

                strRetMsg = "新增设备["+htTextBoxDevMACAddr.Text.Trim()+"]成功 ★设备管理-■设备管理";
            }
            else if (m_WinStatus == WinStatus.WinStatus_Edit)
            {
                // The update matches on the row's existing SysID and leaves CreateBy, CreateDay,
                // ShowIndex and IsActive in the database unchanged, although IsActive is set to Y
                // locally.
                strOperation = "Update Com_Dev Set DevID = " + Convert.ToInt32(htNumericUpDownDevID.Value).ToString() + " ,DevName = '" + SqlStr(htTextBoxDevName.Text.Trim()) 
                             + "'  ,DevType = " + Convert.ToInt32(htTextBoxDevType.Tag).ToString() + " ,DevMacAddr = '" + SqlStr(htTextBoxDevMACAddr.Text.Trim()) + "'  ,DevIPAddr = '"
                             + SqlStr(htTextBoxDevIPAddr.Text.Trim()) + "'  ,DevGateIPAddr = '" + SqlStr(htTextBoxDevGateIPAddr.Text.Trim()) + "'  ,DevMaskCode = '" + SqlStr(htTextBoxDevMaskCode.Text.Trim())
                             + "'  ,DevPort = " + Convert.ToInt32(htNumericUpDownDevPort.Value).ToString() + " ,DataServerIPAddr = '" + SqlStr(htTextBoxDataServerIPAddr.Text.Trim())
                             + "'  ,DataServerPort = " + Convert.ToInt32(htNumericUpDownDataServerPort.Value).ToString() + " ,EvtServerIPAddr = '" + SqlStr(htTextBoxEvtServerIPAddr.Text.Trim()) 
                             + "'  ,EvtServerPort = " + Convert.ToInt32(htNumericUpDownEvtServerPort.Value).ToString() + " ,DevVer = '" + SqlStr(htTextBoxDevVer.Text.Trim())
                             + "'  ,ModifyBy = '" + SqlStr(HTGlobalInfo.gsOprtNoName) + "' , ModifyDay = getdate() , Remark = '" + SqlStr(htTextBoxRemark.Text.Trim()) + "'  ,RowUDTime = getdate() "
                             + " Where SysID = '" + SqlStr(Convert.ToString(m_drData["SysID"])) + "' ";

                m_drData["DevID"] = Convert.ToInt32(htNumericUpDownDevID.Value);
                m_drData["DevName"] = htTextBoxDevName.Text.Trim();
                m_drData["DevType"] = Convert.ToInt32(htTextBoxDevType.Tag);
                m_drData["IsActive"] = "Y";
                m_drData["DevMACAddr"] = htTextBoxDevMACAddr.Text.Trim();
                m_drData["DevIPAddr"] = htTextBoxDevIPAddr.Text.Trim();
                m_drData["DevGateIPAddr"] = htTextBoxDevGateIPAddr.Text.Trim();
                m_drData["DevMaskCode"] = htTextBoxDevMaskCode.Text.Trim();
                m_drData["DevPort"] = Convert.ToInt32(htNumericUpDownDevPort.Value);
                m_drData["DataServerIPAddr"] = htTextBoxDataServerIPAddr.Text.Trim();
                m_drData["DataServerPort"] = Convert.ToInt32(htNumericUpDownDataServerPort.Value);
                m_drData["EvtServerIPAddr"] = htTextBoxEvtServerIPAddr.Text.Trim();
                m_drData["EvtServerPort"] = Convert.ToInt32(htNumericUpDownEvtServerPort.Value); 
                m_drData["DevVer"] = htTextBoxDevVer.Text.Trim();
                m_drData["ModifyBy"] = HTGlobalInfo.gsOprtNoName;
                m_drData["ModifyDay"] = DateTime.Now;
                m_drData["Remark"] = htTextBoxRemark.Text.Trim();
                
                strRetMsg = "修改设备[" + htTextBoxDevMACAddr.Text.Trim() + "]成功 ★设备管理-■设备管理";
            }

            // The third argument is passed as true; its meaning is defined in HTDataInfo.
            if (!HTDataInfo.ExecCmdBySQL(strOperation, ref strErrMsg, true))
            {
                this.WriteMsg(strErrMsg, true);
                // Reverts every pending change in the whole table, which removes the row added in
                // add mode or restores the old values in edit mode.
                m_drData.Table.RejectChanges();
                return false;
            }
            // Commits the table so that a later RejectChanges cannot undo this save.
            m_drData.Table.AcceptChanges();

            // The log text names the device by its MAC address and the operation, whether add or
            // edit.
            PelraRiaData.WriteOprtLog(strRetMsg, Convert.ToInt32(HTLogType.LogType_Err));

            return true;
        }

        public HTFrmComDev21()
        {
            InitializeComponent();
        }

        private void HTFrmComDev21_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// True from the start of a save until the click handler's finally block, which makes a
        /// reentrant click do nothing.
        /// </summary>
        private Boolean m_blnSaving = false;

        /// <summary>
        /// The form closes with OK only when SaveData succeeds. On failure it stays open with the
        /// error shown, so the user can correct the fields and try again.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A click that arrives while a save is still running is ignored.
            if (m_blnSaving)
            {
                return;
            }
            m_blnSaving = true;
            try
            {
                if (SaveData())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            finally
            {
                m_blnSaving = false;
            }
        }
    }
}
