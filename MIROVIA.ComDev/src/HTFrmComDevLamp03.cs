/*
 * Shows one glass button per active lamp of every active lamp-type device and paints each one on
 * or off from the device's own answer. OpenWin reads the devices and their lamps in one database
 * batch into m_dtDev and m_dtLamp and builds the buttons from m_dtLamp. QueryStatus then sends
 * each device a UDP status query and writes Y or N into the LampStatus column of that device's
 * lamps, and SetStatus draws every button from that column. Buttons must exist and the query must
 * finish before SetStatus runs. A click flips one lamp's stored status and picture, and the shown
 * code sends nothing to the device for it.
 */
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using HTAppGlobal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 灯光弹出对话框
    /// </summary>
    public class HTFrmComDevLamp03 : HTBaseWin03
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmComDevLamp03()
        {
            InitializeComponent();

            // InitializeComponent above creates htButtonPanelLamp, so the handler can only be
            // attached after it; every button click ends in SetLamp with toggling on.
            htButtonPanelLamp.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelLamp_ItemClick);

            //数据初始化
            InitWin();
            //打开窗体: once the window sits in its page (SetParentFrm) and is shown, so the status
            // query's notices reach the page's log window and the answer is drawn on the lamps.
            Load += (s, e) => OpenWin();
        }

        #region 设备相关全局变量

        /// <summary>
        /// 数据返回时间间隔（单位：毫秒）
        /// </summary>
        private int m_nDevTimeOut = 300;

        /// <summary>
        /// 接收的设备状态
        /// </summary>
        private string m_strRecvData = "";

        /// <summary>
        /// Active lamp devices, one row each, with SysID, display name, IP, MAC and port;
        /// QueryStatus walks these rows in ShowIndex order.
        /// </summary>
        private DataTable m_dtDev;
        /// <summary>
        /// Active lamps of active devices, ordered by device then lamp ShowIndex; its LampStatus
        /// column ('Y' or 'N') is the state that QueryStatus, SetStatus and SetLamp all share.
        /// </summary>
        private DataTable m_dtLamp;
        #endregion

        #region 初始界面

        /// <summary>
        /// 初始界面数据
        /// </summary>
        private void InitWin()
        {

        }

        /// <summary>
        /// 打开窗体时执行的操作
        /// </summary>
        private void OpenWin()
        {
            string strSql = "";
            string strErr = "";
            // lSql and lTable are parallel lists: the i-th query fills the table named by the i-th
            // name.
            List<string> lSql = new List<string>();
            List<string> lTable = new List<string>();

            //读取设备列表
            strSql = "Select SysID  ,DevName + '[' + Convert(varchar(10) ,DevID) + '-' + DevMacAddr + ']' As DevName ,DevIPAddr ,DevMACAddr ,DevPort "
                        + " From Com_Dev "
                        + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString()
                        + " And DevType = " + Convert.ToInt32(HTDevType.Lamp).ToString()
                        + " Order By ShowIndex ";
            // The device name comes out as DevName followed by the bracketed DevID and MAC, joined
            // by a dash.
            lSql.Add(strSql);
            lTable.Add("Com_Dev");

            //读取灯光列表
            strSql = "Select Com_DevLamp.SysID  ,Com_DevLamp.Dev  ,Com_DevLamp.LampName ,Com_DevLamp.LampID  ,Com_Dev.ShowIndex As DevShowIndex ,Com_DevLamp.ShowIndex  ,'N' As LampStatus "
                        + " From Com_DevLamp ,Com_Dev "
                        + " Where Com_DevLamp.Dev = Com_Dev.SysID "
                        + " And Com_DevLamp.RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString()
                        + " And Com_Dev.RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString()
                        + " And Com_DevLamp.IsActive = 'Y' "
                        + " Order By Com_Dev.ShowIndex ,Com_DevLamp.ShowIndex ";
            // The constant 'N' As LampStatus makes every lamp start as off until its device
            // answers.
            lSql.Add(strSql);
            lTable.Add("Com_DevLamp");

            // strErr is passed by ref so the call can hand back an error text.
            DataSet ds = HTDataInfo.GetDataByList(lSql, lTable, ref strErr);
            // A null result, or fewer tables than queries, is treated as failure: the error is
            // shown, no buttons are built and both tables stay null.
            if (ds == null || ds.Tables.Count != lTable.Count)
            {
                WriteMsg(strErr, true);
                return;
            }

            // Tables are picked out by the same names that were put in lTable.
            m_dtDev = ds.Tables["Com_Dev"];
            m_dtLamp = ds.Tables["Com_DevLamp"];

            //初始化灯光面板
            FillDataLamp();

            //初始化灯光状态
            QueryStatus();
            // Runs only after QueryStatus has written each lamp's LampStatus, so the pictures show
            // the answers.
            SetStatus();
        }
        #endregion

        #region 查询界面

        /// <summary>
        /// 查询状态
        /// </summary>
        private void QueryStatus()
        {
            // This runs when the window is first shown, so it is not ready until every device has
            // been queried. Each device takes at least m_nDevTimeOut after its last reply.
            // Clearing the last frame here starts the duplicate check fresh each round.
            m_strRecvData = "";
            // The client made here is replaced inside the loop below by one bound to the chosen
            // port.
            UdpClient uClient = new UdpClient();//申明为全局变量，重复执行时出错
            DateTime dtSend = DateTime.Now;
            DateTime dtEnd;
            int nSend;
            string strSend = "";

            //获取未被使用的本机端口号
            int nPort = 0;
            Guid g = System.Guid.NewGuid();
            Random r = new Random(BitConverter.ToInt32(g.ToByteArray(), 0));
            // Tries ports until one binds: each pass seeds Random with the current second and
            // takes a port from 20000 to 20499, since Next excludes its upper bound. Passes within
            // the same second pick the same port. A bind exception or an unbound socket sends the
            // loop round again.
            while (true)
            {
                DateTime dt = DateTime.Now;
                nPort = new Random(dt.Second).Next(20000, 20500);//如此 异常次数可少点--其实差别不大
                try
                {
                    uClient = new UdpClient(nPort);
                    // A send that cannot finish within 1000 ms throws, and the send catch below
                    // reports it.
                    uClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 1000);
                    if (!uClient.Client.IsBound)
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

            //显示信息
            strSend = "";
            NoticeTo((int)HTUpdateCode.CLEAR, null);


            //循环发送命令
            strSend = "开始查询设备！ ";
            // CommLog_Run and CommLog_Data are the codes that HTFrmComDevLamp05.UpdateData turns
            // into [RUN] and [DATA] log lines.
            NoticeTo((int)HTUpdateCode.CommLog_Run, strSend);

            IPEndPoint iep = null;
            byte[] bRecvData = null;
            string strSysID = "";
            string strDevIP = "";
            string strDevMAC = "";
            int nDevPort = 0;
            int nLampID = 0;

            // Devices are queried one at a time. A send failure breaks out of the whole round, so
            // later devices are not queried.
            foreach (DataRow dr in m_dtDev.Rows)
            {
                strSysID = Convert.ToString(dr["SysID"]);
                strDevIP = Convert.ToString(dr["DevIPAddr"]);
                strDevMAC = Convert.ToString(dr["DevMACAddr"]);
                nDevPort = Convert.ToInt32(dr["DevPort"]);

                //读取命令
                bRecvData = HTDev.GetCmd_QueryLampStatus(strDevMAC);

                // bRecvData holds the outgoing query built from the MAC by the line above, not a
                // reply.
                iep = new IPEndPoint(IPAddress.Parse(strDevIP), nDevPort);
                try
                {
                    nSend = uClient.Send(bRecvData, bRecvData.Length, iep);//发送
                }
                catch (Exception ex)
                {
                    strSend = "发送查询命令失败！ " + ex.Message;
                    NoticeTo((int)HTUpdateCode.CommLog_Run, strSend);
                    break;
                }

                //显示发送命令
                strSend = "发送数据" + PelraRiaTrans.BytesToString(bRecvData, 0, bRecvData.Length);
                NoticeTo((int)HTUpdateCode.CommLog_Data, strSend);


                //开始接收返回
                bool bGetRecv = false;
                byte[] bRecv = null;
                HTDv_LampStatus lampStatus = null;

                // Keeps reading frames from this device until one wait ends with nothing. Each
                // wait polls every 50 ms for up to m_nDevTimeOut (300 ms). For example, replies
                // 100 ms and 250 ms into successive waits give two frames, then 300 ms of silence
                // moves on to the next device.
                while (true)
                {
                    bGetRecv = false;
                    try
                    {
                        // The window restarts for every frame, so a device that keeps answering
                        // keeps this loop going.
                        dtSend = DateTime.Now;
                        while (true)
                        {
                            dtEnd = dtSend.AddMilliseconds(m_nDevTimeOut);
                            if (dtEnd < DateTime.Now)
                            {


                                break;//放弃
                            }
                            Thread.Sleep(50);
                            // DoEvents lets queued UI events, lamp clicks included, run during the
                            // wait.
                            Application.DoEvents();
                            if (uClient.Available <= 0)
                            {
                                continue;//还没有
                            }

                            // Receive accepts a datagram from any sender and writes that sender's
                            // endpoint into iep. The frame is matched to lamps by strSysID, the
                            // device being queried.
                            bRecv = uClient.Receive(ref iep);
                            bGetRecv = true;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception leaves bGetRecv false, so after being logged it is handled
                        // as no reply.
                        strSend = "接收查询命令时返回出错！ " + ex.Message;

                        NoticeTo((int)HTUpdateCode.CommLog_Run, strSend);
                    }

                    if (!bGetRecv)
                    {
                        strSend = "没有数据返回，查询完成！";
                        NoticeTo((int)HTUpdateCode.CommLog_Run, strSend);
                        // Leaves only this device's receive loop; the foreach goes on to the next
                        // device.
                        break;
                    }

                    strSend = PelraRiaTrans.BytesToString(bRecv, 0, bRecv.Length);

                    //如果当前帧与上一帧数据相同，则不刷新
                    if (strSend == m_strRecvData)
                    {
                        // A frame equal to the previous one is neither logged nor parsed, and the
                        // loop goes back to waiting. m_strRecvData carries over between devices
                        // and is cleared only when QueryStatus starts.
                        continue;
                    }
                    m_strRecvData = strSend;

                    //显示接收数据
                    strSend = "接收数据" + strSend;
                    NoticeTo((int)HTUpdateCode.CommLog_Data, strSend);

                    //解析数据
                    lampStatus = HTDev.AnalyseCmd_LampStatus(bRecv);
                    // A null parse result leaves this device's lamp rows unchanged.
                    if (lampStatus != null)
                    {
                        // Only lamps of the current device are set. LampID indexes HTLampStatus,
                        // where 0xAA means on and any other byte means off. For example, LampID 3
                        // with HTLampStatus[3] == 0xAA stores "Y".
                        foreach (DataRow drLamp in m_dtLamp.Rows)
                        {
                            //不是当前设备
                            if (Convert.ToString(drLamp["Dev"]) != strSysID)
                            {
                                continue;
                            }

                            nLampID = Convert.ToInt32(drLamp["LampID"]);
                            //灯光开
                            if (lampStatus.HTLampStatus[nLampID] == 0xAA)
                            {
                                drLamp["LampStatus"] = "Y";//表示开
                            }
                            else
                            {
                                drLamp["LampStatus"] = "N";//表示关闭
                            }
                        }
                    }
                }
            }

            // Reached after all devices are done or after a send failure ends the round.
            uClient.Close();
        }
        #endregion

        #region 代码操作

        /// <summary>
        /// 按灯光状态刷新所有按钮
        /// </summary>
        private void SetStatus()
        {
            HTButtonGlass htbutton = null;
            // Walks the panel's child controls rather than m_dtLamp, so only buttons that
            // FillDataLamp added are painted. bChange false draws the stored status as it is.
            foreach (Control ctr in htButtonPanelLamp.Controls)
            {
                if (ctr is HTButtonGlass)
                {
                    htbutton = (HTButtonGlass)ctr;
                    SetLamp(htbutton, false);
                }
            }
        }

        /// <summary>
        /// 设置灯光开关
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="bChange"></param>
        private void SetLamp(HTButtonGlass btn, bool bChange)
        {
            DataView dv = m_dtLamp.DefaultView;
            // Filters the shared DefaultView by the button's HTSysID, which AddLamp set from the
            // lamp row's SysID. The filter stays on the view after this method returns.
            dv.RowFilter = "SysID = '" + btn.HTSysID + "' ";
            // No matching row, or more than one, leaves the button as it is.
            if (dv.Count != 1)
            {
                return;
            }

            // For example, a row holding 'N' with bChange true becomes on: the button gets LampOn
            // and the row gets 'Y'.
            bool bOn = Convert.ToString(dv[0]["LampStatus"]) == "Y";
            //是否要切换
            if (bChange)
            {
                bOn = !bOn;
            }

            //设置图片
            Image img = null;
            if (bOn)
            {
                img = Properties.Resources.LampOn;
            }
            else
            {
                img = Properties.Resources.LampOff;
            }
            btn.HTImage = img;

            //更新参数值DataTable
            dv[0]["LampStatus"] = bOn ? "Y" : "N";
            // AcceptChanges commits the edit, so the row's state goes back to Unchanged.
            m_dtLamp.AcceptChanges();


            //重绘界面
            btn.Refresh();
        }

        /// <summary>
        /// 初始化灯光参数
        /// </summary>
        public void FillDataLamp()
        {
            string strSysID = "";
            string strLampName = "";
            // One button per lamp row, in the query's device-then-lamp order. Each button is keyed
            // by the row's SysID so SetLamp can find the row again.
            foreach (DataRow drLamp in m_dtLamp.Rows)
            {
                strSysID = Convert.ToString(drLamp["SysID"]);
                strLampName = Convert.ToString(drLamp["LampName"]);

                AddLamp(strSysID, strLampName);
            }
        }

        /// <summary>
        /// 添加灯光参数面板
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strLampName"></param>
        public void AddLamp(string strSysID, string strLampName)
        {
            //指定位置放置
            htButtonPanelLamp.AddButton(strSysID, strLampName, Properties.Resources.LampOff, 0, 0);
        }
        #endregion

        #region 按钮组点击事件
        /// <summary>
        /// 按钮组点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonPanelLamp_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // The toggle only changes m_dtLamp and the picture. The next status query writes over
            // it.
            SetLamp(e.ClickedItem, true);
        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components;
        private HTButtonPanel htButtonPanelLamp;

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the button panel into htPanelMain, which comes from HTBaseWin03. Layout is
        /// suspended while the panel is set up and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            htButtonPanelLamp = new HTButtonPanel();
            htPanelMain.SuspendLayout();
            SuspendLayout();
            //
            // htPanelMain
            //
            htPanelMain.Controls.Add(htButtonPanelLamp);
            //
            // htButtonPanelLamp
            //
            htButtonPanelLamp.BackColor = Color.Transparent;
            htButtonPanelLamp.BorderStyle = BorderStyle.FixedSingle;
            htButtonPanelLamp.Dock = DockStyle.Fill;
            htButtonPanelLamp.HTButtonAlphaMouse = 64;
            htButtonPanelLamp.HTButtonAlphaNormal = 32;
            htButtonPanelLamp.HTButtonAlphaSelect = 96;
            htButtonPanelLamp.HTButtonAlphaSelectMouse = 80;
            htButtonPanelLamp.HTButtonColorFrame = SystemColors.ControlDarkDark;
            htButtonPanelLamp.HTButtonColorMouse = Color.MediumPurple;
            htButtonPanelLamp.HTButtonColorNormal = Color.MediumPurple;
            htButtonPanelLamp.HTButtonColorSelect = Color.MediumPurple;
            htButtonPanelLamp.HTButtonColorSelectMouse = Color.MediumPurple;
            htButtonPanelLamp.HTButtonDiff = 10;
            htButtonPanelLamp.HTButtonImage = null;
            htButtonPanelLamp.HTButtonRegionPad = new Padding(5);
            htButtonPanelLamp.HTButtonShowFrame = true;
            htButtonPanelLamp.HTButtonShowImage = true;
            htButtonPanelLamp.HTButtonShowSelect = true;
            htButtonPanelLamp.HTButtonShowText = true;
            htButtonPanelLamp.HTButtonSize = new Size(130, 60);
            htButtonPanelLamp.HTButtonTextAlign = HTButtonGlass.EnumTextAlign.Bottom;
            htButtonPanelLamp.HTButtonTextDiffImage = 10;
            htButtonPanelLamp.HTViewArr = true;
            htButtonPanelLamp.HTViewRow = true;
            htButtonPanelLamp.HTViewSingle = false;
            htButtonPanelLamp.Location = new Point(0, 0);
            htButtonPanelLamp.Name = "htButtonPanelLamp";
            htButtonPanelLamp.Size = new Size(900, 371);
            htButtonPanelLamp.TabIndex = 186;
            //
            // HTFrmComDevLamp03
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            Name = "HTFrmComDevLamp03";
            htPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
