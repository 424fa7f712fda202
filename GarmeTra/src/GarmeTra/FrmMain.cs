/*
 * Runs a UDP service for vending controllers on two bound ports and logs every step to one rich
 * text box. The event channel answers heartbeats and consumption requests. The data channel
 * acknowledges trade record reports, which it stores through SVRAutoGoodsPos. Load calls InitWin,
 * which reads the settings, binds both ports and starts one thread per channel. Those threads loop
 * until FormClosed clears _bRunning and closes the sockets. The two threads share two maps. The
 * event thread writes each device IP's last allowed goods code, which the data thread uses in
 * place of the code in the report. The data thread also keeps each device IP's highest record
 * number so that repeated reports are not stored twice. When a heartbeat's device time differs
 * from local time by more than 30 seconds, SetTime sends a time-sync command to the command port.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace GarmeTra
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// InitWin overwrites this from the IsDebug setting. In debug mode, requests are answered
        /// from the form controls and no record is stored.
        /// </summary>
        bool _bIsDegug = true;          //true 调试模式， false 正式模式

        /// <summary>
        /// Both receive loops check this at the top of every pass and exit when it is false.
        /// </summary>
        bool _bRunning;
        int _nEvtPort;                  //接收事件端口
        int _nDataPort;                 //接收数据端口
        int _nCmdPort;                  //接收指令端口

        /// <summary>
        /// InitWin replaces both clients with ones bound to the configured ports. Until then they
        /// are not bound.
        /// </summary>
        UdpClient _udpEvt = new UdpClient();    //设备事件交互通道 双向通讯
        UdpClient _udpData = new UdpClient();   //设备数据交互通道 双向通讯

        SVRAutoGoodsPos _SVRAutoPos = SVRAutoGoodsPos.GetInstance();
        BLLDB _BLLDB = BLLDB.GetInstance();                  //数据库操作BLL

        /// <summary>
        /// Maps each device IP to the last record number taken from it. A new IP starts at 0.
        /// </summary>
        Dictionary<string, int> _listIPNo = new Dictionary<string, int>();   //设备上报的序号
        /// <summary>
        /// Maps each device IP to the goods code of its latest allowed request, so the data channel
        /// can fill in the code.
        /// </summary>
        Dictionary<string, string> _listIPGoods = new Dictionary<string, string>();    //序列号+货道Map

        /// <summary>
        /// Assigned in InitWin. It must exist before any Write method runs, because each one passes
        /// it to BeginInvoke.
        /// </summary>
        WriteTXTCallback writeTXT;

        public FrmMain()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmMain_Load);
            this.FormClosed += new FormClosedEventHandler(FrmMain_FormClosed);

            this.buttonTestCheck.Click += new EventHandler(buttonTestCheck_Click);
            this.buttonTestSave.Click += new EventHandler(buttonTestSave_Click);
        }

        delegate void WriteTXTCallback(RichTextBox txtBox, string value);

        void WriteTXT(RichTextBox txtBox, string msgInfo)
        {
            // Once the box holds more than 1000 lines it is emptied, which keeps its size bounded.
            if (txtBox.Lines.Length > 1000)
            {
                txtBox.Clear();
            }
            // Each entry starts with the local time, as in "[14:05:09:123]text", and ends with a
            // CRLF.
            txtBox.AppendText(String.Format("{0}{1}{2}", DateTime.Now.ToString("[HH:mm:ss:fff]"), msgInfo, "\r\n"));
            txtBox.ScrollToCaret();
            Application.DoEvents();
        }

        void WriteLog(string strValue)
        {
            // BeginInvoke queues the write on the UI thread and returns at once, so the receive
            // threads can call it. All three Write methods send their text to the same box.
            this.BeginInvoke(this.writeTXT, this.richTextBoxLog, strValue);
        }

        void WriteMsg(string strValue)
        {
            this.BeginInvoke(this.writeTXT, this.richTextBoxLog, strValue);
        }

        void WriteData(string strValue)
        {
            this.BeginInvoke(this.writeTXT, this.richTextBoxLog, strValue);
        }

        //初始化窗口
        void InitWin()
        {
            // Created first, because the bind failure path below already logs through it.
            this.writeTXT = new WriteTXTCallback(this.WriteTXT);

            //调试信息
            htTextBoxInfo.Text = "第三次世界大战就要爆发了";
            htRadioButtonAllow.Checked = true;

            // Only "Y", in any case, turns on debug mode. A missing key makes Trim throw inside
            // the Load handler.
            _bIsDegug = ConfigurationManager.AppSettings["IsDebug"].Trim().ToUpper() == "Y" ? true : false;
            panelTest.Visible = _bIsDegug;

            // Convert.ToInt32 gives 0 for a missing key, and a UdpClient on port 0 binds to any
            // free port the system picks.
            _nEvtPort = Convert.ToInt32(ConfigurationManager.AppSettings["EvtPort"]);
            _nDataPort = Convert.ToInt32(ConfigurationManager.AppSettings["DataPort"]);
            _nCmdPort = Convert.ToInt32(ConfigurationManager.AppSettings["CmdPort"]);

            string strErr = "";
            try
            {
                _udpEvt = new UdpClient(_nEvtPort);
                // Receive waits at most 2000 ms. The loops check Available first, so they normally
                // call Receive only when data is waiting.
                _udpEvt.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);

                _udpData = new UdpClient(_nDataPort);
                _udpData.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);
            }
            catch
            {
                // If either bind fails, neither thread is started and _bRunning stays false.
                strErr = "绑定端口失败！ ";
                WriteLog(strErr);
                return;
            }

            _listIPNo.Clear();
            _listIPGoods.Clear();

            // Set before the threads start, so their first loop check does not end them.
            _bRunning = true;

            Thread.Sleep(100);
            Thread thrAcceptEvt = new Thread(EvtGet);
            thrAcceptEvt.Start();

            Thread.Sleep(100);
            Thread thrAcceptData = new Thread(DataGet);
            thrAcceptData.Start();

            strErr = "启动服务！ ";
            WriteLog(strErr);
        }

        //接收事件通道数据
        void EvtGet()
        {
            // Receive fills this with the sender's endpoint. The reply below goes back to that
            // endpoint.
            IPEndPoint remoteEp = null;
            byte[] cmd = null;
            byte[] cmdSend = null;
            UInt32 nValue = new UInt32();
            string strIP; //设备IP
            string strHex;          //HEX字符串
            string strErr = "";           //日志信息

            // Rebind failures are counted over the thread's whole life and never reset. The 11th
            // failure ends the thread, and each earlier failure waits 10 s before the next try.
            int nErrCount = 0;      //绑定端口失败累计
            int nErrCountMax = 10;  //绑定端口失败累计最大值

            // A heartbeat whose device time differs from local time by more than this many seconds
            // triggers a time sync.
            int nSpanSetTimeMin = 30;

            bool bAllow = false;
            string strMsgInfo = "";
            UInt32 nDevGoodsNo = 0;
            string strGoodsNo = "";

            strErr = "接收事件通道数据服务启动！ ";
            WriteLog(strErr);

            while (true)
            {
                // Each pass sleeps at least 1 ms, so the idle loop keeps polling without running
                // flat out.
                Thread.Sleep(1);
                Application.DoEvents();
                if (!_bRunning)
                {
                    break;
                }

                // A closed or unbound socket is replaced with a new one bound to the same port.
                if (!_udpEvt.Client.IsBound)
                {
                    try
                    {
                        _udpEvt = new UdpClient(_nEvtPort);
                        _udpEvt.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);
                    }
                    catch
                    {
                        nErrCount++;
                        if (nErrCount > nErrCountMax)
                        {
                            strErr = "接收事件通道数据时绑定端口失败！ ";
                            WriteLog(strErr);
                            break;
                        }
                        Thread.Sleep(10000);
                        Application.DoEvents();
                        continue;
                    }
                }

                cmd = null;
                try
                {
                    // Polling Available keeps the loop from blocking in Receive when nothing is
                    // queued.
                    if (_udpEvt.Available > 0)
                    {
                        cmd = _udpEvt.Receive(ref remoteEp);
                    }
                    else
                    {
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    strErr = "接收事件通道数据失败！ " + ex.Message;
                    WriteLog(strErr);
                    // After a receive error the loop waits 1 s before it polls again.
                    Thread.Sleep(1000);
                    Application.DoEvents();
                    continue;
                }
                if (cmd == null)
                {
                    continue;
                }
                if (cmd.Length <= 0)
                {
                    continue;
                }

                // The sender's IP is the key for both shared maps.
                strIP = remoteEp.Address.ToString();
                // The command value picks the branch below. Packets with any other value are
                // dropped.
                nValue = HTDev.GetCmdValue(cmd);
                HTDev.GetCmdStatus(cmd);
                strHex = PelraRiaTrans.BytesToString(cmd, 0, cmd.Length, false, ' ');
                strErr = "接收事件通道数据 " + strHex;

                if (nValue == (UInt32)HTDevCmd.HeartBeat)
                {
                    HTDv_HeartBeat htHeartBeat = HTDev.AnalyseCmd_HeartBeat(cmd);
                    if (htHeartBeat == null)
                    {
                        strErr = "心跳包格式错误，请与系统供应商联系";
                        WriteLog(strErr);
                        continue;
                    }
                    if (PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.second), htHeartBeat.HTDevTime, DateTime.Now) > nSpanSetTimeMin)
                    {
                        //同步时间
                        SetTime(strIP, htHeartBeat.HTDevMacAddr);
                    }
                    // Heartbeats get no reply on this channel.
                    continue;
                }

                if (nValue == (UInt32)HTDevCmd.ControlRequest)
                {
                    strHex = PelraRiaTrans.BytesToString(cmd, 0, cmd.Length, false, ' ');
                    strErr = "接收事件通道数据 " + strHex;
                    WriteData(strErr);

                    // The last field read is a 4-byte integer at offset 37, so the packet needs at
                    // least 36 + 1 + 4 = 41 bytes, covering bytes 37 to 40.
                    if (cmd.Length < 36 + 1 + 4)
                    {
                        strErr = "事件通道数据长度错误 " + cmd.Length.ToString();
                        WriteLog(strErr);
                        continue;
                    }

                    // Fields are read at offsets 21, 25, 29, 33 and 37. The amount is in
                    // hundredths, so a raw 250 becomes 2.50.
                    nDevGoodsNo = BitConverter.ToUInt32(cmd, 20 + 1);             //货道号
                    int nCusType = BitConverter.ToInt32(cmd, 24 + 1);             //消费类型
                    decimal dmCusValue = Convert.ToDecimal(BitConverter.ToInt32(cmd, 28 + 1)) / 100;    //消费额
                    // One BCD byte at offset 33 gives the goods code.
                    strGoodsNo = PelraRiaTrans.BytesToStringBCD(cmd, 32 + 1, 1);   //编码格式
                    int nBalance = BitConverter.ToInt32(cmd, 36 + 1);      //卡内余额

                    if (_bIsDegug)
                    {
                        // Debug mode answers with the form's allow option and text. Nothing is
                        // checked or remembered.
                        bAllow = htRadioButtonAllow.Checked;
                        strMsgInfo = htTextBoxInfo.Text;
                    }
                    else
                    {
                        try
                        {
                            // CheckPos refuses by throwing, and the exception message becomes the
                            // reply text below. The slot number is padded to eight digits, so
                            // 1115002 becomes "01115002".
                            _SVRAutoPos.CheckPos(strIP, nDevGoodsNo.ToString("00000000"), strGoodsNo);     //检查并维护 POS_GOODS_QTY
                            bAllow = true;
                            strMsgInfo = "允许消费";

                            WriteLog(String.Format("{0}-{1}-{2}", nDevGoodsNo.ToString("00000000"), strGoodsNo, strMsgInfo));

                            
                            // The goods code is stored only when the request is allowed. A refused
                            // request leaves the previous code in the map.
                            if (_listIPGoods.ContainsKey(strIP))
                            {
                                _listIPGoods[strIP] = strGoodsNo;       //保存 ip 对应的货道，数据通道中上传货道是空的
                            }
                            else
                            {
                                _listIPGoods.Add(strIP, strGoodsNo);
                            }
                        }
                        catch (Exception ex)
                        {
                            bAllow = false;
                            strMsgInfo = ex.Message;
                            WriteLog(String.Format("{0}-{1}-{2}", nDevGoodsNo.ToString("00000000"), strGoodsNo, strMsgInfo));
                        }
                    }

                    // The reply is built from the request packet, carrying the decision and its
                    // message.
                    cmdSend = HTDev.GetCmd_SendData(cmd, bAllow, strMsgInfo);

                    try
                    {
                        _udpEvt.Send(cmdSend, cmdSend.Length, remoteEp);
                    }
                    catch (Exception ex)
                    {
                        strErr = "发送事件通道数据失败！ " + ex.Message;
                        WriteLog(strErr);
                        continue;
                    }
                    strErr = "发送事件通道数据 " + PelraRiaTrans.BytesToString(cmdSend, 0, cmdSend.Length, false, ' ');
                    WriteData(strErr);
                    continue;
                }
                // Command values other than heartbeat and control request are ignored without a
                // reply.
                continue;
            }
        }

        //接收数据通道数据
        void DataGet()
        {
            IPEndPoint remoteEp = null;
            byte[] cmd = null;
            byte[] cmdSend = null;
            UInt32 nValue = new UInt32();
            string strHex;          //HEX字符串
            string strErr = "";           //日志信息
            string strIP;

            int nErrCount = 0;      //绑定端口失败累计
            int nErrCountMax = 10;  //绑定端口失败累计最大值

            int nSpanSetTimeMin = 30;

            // The record number the device reports. It is compared per IP to skip records already
            // taken.
            int nDevNo = 0;
            UInt32 nDevGoodsNo = 0;
            string strGoodsNo = "";

            DateTime dtNow = DateTime.Now;

            strErr = "接收数据通道数据服务启动！ ";
            WriteLog(strErr);

            while (true)
            {
                Thread.Sleep(1);
                Application.DoEvents();
                if (!_bRunning)
                {
                    break;
                }

                if (!_udpData.Client.IsBound)
                {
                    try
                    {
                        _udpData = new UdpClient(_nDataPort);
                        _udpData.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);
                    }
                    catch
                    {
                        nErrCount++;
                        if (nErrCount > nErrCountMax)
                        {
                            strErr = "接收数据通道数据时绑定端口失败！ ";
                            WriteLog(strErr);
                            break;
                        }
                        Thread.Sleep(10000);
                        Application.DoEvents();
                        continue;
                    }
                }

                cmd = null;
                try
                {
                    if (_udpData.Available > 0)
                    {
                        cmd = _udpData.Receive(ref remoteEp);
                    }
                    else
                    {
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    strErr = "接收数据通道数据失败！ " + ex.Message;
                    WriteLog(strErr);
                    Thread.Sleep(1000);
                    Application.DoEvents();
                    continue;
                }
                if (cmd == null)
                {
                    continue;
                }
                if (cmd.Length <= 0)
                {
                    continue;
                }

                strIP = remoteEp.Address.ToString();
                nValue = HTDev.GetCmdValue(cmd);
                HTDev.GetCmdStatus(cmd);
                strHex = PelraRiaTrans.BytesToString(cmd, 0, cmd.Length, false, ' ');
                strErr = "接收数据通道数据 " + strHex;

                if (nValue == (UInt32)HTDevCmd.HeartBeat)
                {
                    HTDv_HeartBeat htHeartBeat = HTDev.AnalyseCmd_HeartBeat(cmd);
                    if (htHeartBeat == null)
                    {
                        strErr = "心跳包格式错误，请与系统供应商联系";
                        WriteLog(strErr);
                        continue;
                    }

                    if (PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.second), htHeartBeat.HTDevTime, DateTime.Now) > nSpanSetTimeMin)
                    {
                        //同步时间
                        SetTime(strIP, htHeartBeat.HTDevMacAddr);
                    }
                    continue;
                }

                if (nValue == (UInt32)HTDevCmd.TradeRecordReport)
                {
                    strHex = PelraRiaTrans.BytesToString(cmd, 0, cmd.Length, false, ' ');
                    strErr = "接收数据通道数据 " + strHex;
                    WriteData(strErr);

                    // The goods code byte sits at offset 67, so the packet needs at least 66 + 1 +
                    // 1 = 68 bytes.
                    if (cmd.Length < 66 + 1 + 1)
                    {
                        strErr = "数据通道数据长度错误 " + cmd.Length.ToString();
                        WriteLog(strErr);
                        continue;
                    }

                    //保存设备上报的记录
                    nDevNo = BitConverter.ToInt32(cmd, 16 + 1);
                    // The slot number is at offset 21 and the record number at offset 17.
                    nDevGoodsNo = BitConverter.ToUInt32(cmd, 20 + 1);             //货道号
                    strGoodsNo = PelraRiaTrans.BytesToStringBCD(cmd, 66 + 1, 1);   //编码格式
                    // The code remembered from the event channel replaces the code in this packet
                    // whenever this IP has one.
                    if (_listIPGoods.ContainsKey(strIP))
                    {
                        strGoodsNo = _listIPGoods[strIP];       //从事件通道中记录点位信息，检查 没记录 直接写库
                    }

                    // A first report from an IP starts at 0, so any positive record number counts
                    // as new.
                    if (!_listIPNo.ContainsKey(strIP))
                    {
                        _listIPNo.Add(strIP, 0);
                    }
                    // Only a higher record number is stored. For example, if the last number taken
                    // is 41, a resent 41 is only acknowledged, while 42 is saved and becomes the
                    // new last number. In debug mode nothing is saved, but the number still
                    // advances.
                    if (_listIPNo[strIP] < nDevNo)
                    {                        
                        if (!_bIsDegug)
                        {
                            //保存交易记录
                            try
                            {
                                _SVRAutoPos.AutoGoodsPos(strIP, nDevGoodsNo.ToString("00000000"), strGoodsNo, DateTime.Now);
                                WriteLog(String.Format("{0}-{1}-{2}", nDevGoodsNo.ToString("00000000"), strGoodsNo, "消费成功"));
                            }
                            catch (Exception ex)
                            {
                                WriteLog(String.Format("{0}-{1}-{2}", nDevGoodsNo.ToString("00000000"), strGoodsNo, ex.Message));
                                // A failed save skips both the number update and the
                                // acknowledgement, so the same record can be sent again and tried
                                // again.
                                continue;
                            }
                        }
                        _listIPNo[strIP] = nDevNo;      //保存新的记录号
                    }
                    // The acknowledgement goes out for new and repeated records alike.
                    cmdSend = HTDev.GetCmd_SendData(cmd);

                    try
                    {
                        _udpData.Send(cmdSend, cmdSend.Length, remoteEp);
                    }
                    catch (Exception ex)
                    {
                        strErr = "发送数据通道数据失败！ " + ex.Message;
                        WriteLog(strErr);
                        continue;
                    }
                    strErr = "发送数据通道数据 " + PelraRiaTrans.BytesToString(cmdSend, 0, cmdSend.Length, false, ' ');
                    WriteData(strErr);
                    continue;
                }
                continue;
            }
        }

        //设置时间
        void SetTime(string strIPAddr, string strDevMacAddr)
        {
            UdpClient udpClient = new UdpClient();
            Random rdTemp = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0));
            int nPort = 0;

            while (true)
            {
                // Next(20000, 20500) gives ports 20000 to 20499. It is seeded from the current
                // second, so tries within one second pick the same port. The loop repeats until a
                // bind succeeds, and the receive thread that called it waits meanwhile.
                nPort = new Random(DateTime.Now.Second).Next(20000, 20500);
                try
                {
                    udpClient = new UdpClient(nPort);
                    // A send may block for at most 1000 ms.
                    udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 1000);
                    
                    if (!udpClient.Client.IsBound)
                    {
                        throw new Exception();
                    }
                    
                    break;
                }
                catch
                {
                    continue;
                }
            }

            string strMsg = "";
            byte[] cmdSend = null;
            IPEndPoint remoteEp = null;

            strMsg = "同步设备时间[" + strIPAddr + "]";
            this.WriteLog(strMsg);
            // The command carries the device MAC from the heartbeat and the local time at the
            // moment of sending.
            cmdSend = HTDev.GetCmd_SetTime(strDevMacAddr, DateTime.Now);
            // The sync goes to the configured command port on the device's IP, not back to the
            // channel the heartbeat came in on.
            remoteEp = new IPEndPoint(IPAddress.Parse(strIPAddr), _nCmdPort);
            try
            {
                udpClient.Send(cmdSend, cmdSend.Length, remoteEp);
            }
            catch (Exception ex)
            {
                strMsg = "发送同步时间命令失败！ " + ex.Message;
                this.WriteLog(strMsg);
                udpClient.Close();
                return;
            }


            strMsg = "发送数据";
            strMsg += PelraRiaTrans.BytesToString(cmdSend, 0, cmdSend.Length, false, ' ');
            this.WriteLog(strMsg);

            // The temporary client is closed on both paths, so every sync uses a new port.
            udpClient.Close();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Everything, including the socket binds and the thread starts, happens on the form's
            // first load.
            this.InitWin();
        }

        //关闭窗口时关闭线程
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The data access policy is stopped before the receive loops are told to end.
            BLLDataAccess.GetInstance().StopPolicy();

            // Each loop sees this on its next pass. Closing the sockets below makes any pending
            // receive fail, and that failure path waits 1 s before the loop checks the flag.
            _bRunning = false;
            _udpData.Client.Shutdown(SocketShutdown.Both);
            _udpData.Client.Close();
            _udpData.Close();

            _udpEvt.Client.Shutdown(SocketShutdown.Both);
            _udpEvt.Client.Close();
            _udpEvt.Close();
        }

        private void buttonTestCheck_Click(object sender, EventArgs e)
        {
            // Fixed test values are passed through the same service call as a live request. Any
            // refusal is only logged.
            string strIP = "192.168.1.01";
            string strDevSerialNo = "01115002";
            string strDevGoodsNo = "A4";
            try
            {
                _SVRAutoPos.CheckPos(strIP, strDevSerialNo, strDevGoodsNo);
            }
            catch (System.Exception ex)
            {
                this.WriteLog(ex.Message);
            }
        }

        private void buttonTestSave_Click(object sender, EventArgs e)
        {
            string strIP = "192.168.1.01";
            string strDevSerialNo = "01115002";
            string strDevGoodsNo = "A4";
            try
            {
                // Stores a trade through the same call the data channel uses, stamped with the
                // current time.
                _SVRAutoPos.AutoGoodsPos(strIP, strDevSerialNo, strDevGoodsNo, DateTime.Now);
            }
            catch (System.Exception ex)
            {
                this.WriteLog(ex.Message);
            }
        }
    }
}
