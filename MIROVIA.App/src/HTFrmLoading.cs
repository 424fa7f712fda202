/*
 * Runs the start-up sequence behind a borderless splash form. On load it shows the project title
 * and an optional background image, then starts a 500 ms timer. The first tick runs RunInit on the
 * UI thread, so WriteLog and the polling loops call Application.DoEvents to keep the form
 * repainting. RunInit gets database parameters, tests and applies them, syncs the clock, loads
 * system parameters, may launch the updater, and checks registration limits. CheckServer,
 * CheckAuthor and CheckDBInfo follow one UDP request/reply pattern and write their results into
 * the static HTGlobalInfo fields that later steps read. RunInit's outcome becomes the form's
 * DialogResult (OK or Cancel) just before it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;

namespace MIROVIA.App
{
    public partial class HTFrmLoading : Form
    {
        #region 构造/析构/初始化

        /// <summary>
        /// Only wires the handlers here; the timer is started later in InitWin, so start-up work
        /// cannot begin before the form has loaded.
        /// </summary>
        public HTFrmLoading()
        {
            InitializeComponent();

            // UserPaint, AllPaintingInWmPaint and DoubleBuffer together make the form paint
            // off-screen in one pass, which reduces flicker when the zoomed background image is
            // redrawn.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            Load += new EventHandler(HTFrm_Load);
            timer1.Tick += new EventHandler(timer1_Tick);
        }
        /// <summary>
        /// Fills the splash contents, then schedules RunInit through the timer rather than calling
        /// it directly, so the form is on screen before blocking work starts.
        /// </summary>
        private void InitWin()
        {
            labelMsgInfo.Text = "";

            labelPrjTitle.Text = MIROVIA.Global.HTGlobalInfo.gsPrjTitle;
            // Lets the new title paint before the disk access that follows.
            Application.DoEvents();

            // The path comes back with a trailing backslash, so the result is e.g. <app
            // folder>\Image\InitImg.jpg.
            string strImgPath = MIROVIA.Fun.PelraRiaApp.GetAppPath(); //全路径，包含最后的\\
            strImgPath += "Image\\";
            strImgPath += "InitImg.jpg";
            // If the file is missing, the background image embedded by the designer stays in
            // place.
            if (System.IO.File.Exists(strImgPath) == true)
            {
                this.BackgroundImage = Image.FromFile(strImgPath);
            }
            Application.DoEvents();

            // After 500 ms the first tick fires, and timer1_Tick stops the timer at once, so this
            // acts as a one-shot delay.
            timer1.Interval = 500;
            timer1.Start();
        }
        /// <summary>
        /// Red text marks an error and blue any other message; DoEvents is needed because callers
        /// block the UI thread and the label would otherwise not repaint.
        /// </summary>
        private void WriteLog(string strMsg, bool bErr = false)
        {
            if (bErr == true)
            {
                labelMsgInfo.ForeColor = Color.Red;
            }
            else
            {
                labelMsgInfo.ForeColor = Color.Blue;
            }
            labelMsgInfo.Text = strMsg;
            Application.DoEvents();
        }

        #endregion
        #region 系统启动检测

        /// <summary>
        /// With IsDesignServer set to "Y" (any case), server IP and port come from configuration
        /// and the method returns true without any network traffic; empty config values leave the
        /// current globals unchanged.
        /// </summary>
        public bool CheckServer()
        {
            string strValue = "";
            strValue = HTRegInfo.GetConfigValue("IsDesignServer");
            if (strValue.ToUpper() == "Y")
            {
                strValue = HTRegInfo.GetConfigValue("ServerIP");
                if (strValue.Length > 0)
                {
                    string strIP = strValue;
                    if (strIP.Split('.').Length != 4)
                    {
                        System.Net.IPAddress[] ipList = System.Net.Dns.GetHostAddresses(strIP);
                        if (ipList.Length > 0)
                        {
                            HTGlobalInfo.gsServerIP = ipList[0].ToString();
                        }
                    }
                    else
                    {
                        HTGlobalInfo.gsServerIP = strIP;
                    }
                }
                strValue = HTRegInfo.GetConfigValue("ServerPort");
                if (strValue.Length > 0)
                {
                    HTGlobalInfo.gnServerUDPPort = Convert.ToInt32(strValue);
                }
                return true;
            }

            // Without a configured server, the server is located by a broadcast request and its
            // reply.
            bool result = false;
            System.Net.Sockets.UdpClient udpc = new System.Net.Sockets.UdpClient();
            Random rd = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0));
            // Picks random ports in 20000–20499 (Next excludes the upper bound) until one binds,
            // with no cap on attempts; seeding from a new Guid keeps instances started at the same
            // moment from trying the same sequence.
            int port = 20188;
            while (true)
            {
                port = rd.Next(20000, 20500);
                try
                {
                    udpc = new System.Net.Sockets.UdpClient(port);
                    // Sends on this socket time out after 1000 ms.
                    udpc.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.SendTimeout, 1000);
                    if (udpc.Client.IsBound == false)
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

            bool bReceive = false;
            System.Net.IPEndPoint remoteIP = null;
            int pos = 0;
            // Request frame: bytes 0–3 command "HTFF", 4–7 version "V1.0", byte 8 payload length
            // (0 here), then a BCC over all earlier bytes in the last position, so 9 + 0 + 1 = 10
            // bytes.
            string strVerByte = "V1.0";
            byte[] byteSend = new byte[10];
            byteSend[pos++] = Convert.ToByte('H');
            byteSend[pos++] = Convert.ToByte('T');
            byteSend[pos++] = Convert.ToByte('F');
            byteSend[pos++] = Convert.ToByte('F');
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(strVerByte), 0, byteSend, pos, 4);
            pos += 4;
            byteSend[pos++] = 0;
            // The BCC covers bytes 0 to Length-2 and is stored in the last byte; the reply checks
            // below expect the same layout.
            byteSend[pos] = PelraRiaCalc.GetBCC(byteSend, 0, byteSend.Length - 1);

            // Broadcasts to the local network's broadcast address on the port currently held in
            // gnServerUDPPort, so that global must already hold the server's listening port.
            remoteIP = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(HTComputerInfo.GetNetBroadCast()), MIROVIA.Global.HTGlobalInfo.gnServerUDPPort);
            try
            {
                udpc.Send(byteSend, byteSend.Length, remoteIP);
            }
            catch (Exception ex)
            {
                WriteLog("搜寻服务端-发送请求失败:" + ex.Message);
                goto EndRun;
            }

            bReceive = false;
            byte[] bufBytes = new byte[5];
            try
            {
                // Polls up to 10 times at 50 ms, about half a second in total, and keeps only the
                // first datagram; Receive overwrites remoteIP with the sender's endpoint.
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    if (udpc.Available > 0)
                    {
                        bufBytes = udpc.Receive(ref remoteIP);
                        bReceive = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("搜寻服务端-接收返回失败:" + ex.Message);
                goto EndRun;
            }

            // A timeout and every failed check jump to EndRun, so the socket is closed on each
            // path that gets that far.
            if (bReceive == false)
            {
                WriteLog("搜寻服务端-无返回");
                goto EndRun;
            }
            // The total length must equal payload length (byte 8) plus 10: nine header bytes, the
            // payload and the BCC; a reply with byte 8 = 35 must be exactly 45 bytes.
            if (bufBytes.Length != bufBytes[8] + 10)
            {
                WriteLog("搜寻服务端-数据格式不正确(1)");
                goto EndRun;
            }
            // The BCC is checked over the whole reply, trailing check byte included.
            if (PelraRiaCalc.CheckBCC(bufBytes, 0, bufBytes.Length) == false)
            {
                WriteLog("搜寻服务端-数据格式不正确(2)");
                goto EndRun;
            }
            if (System.Text.Encoding.ASCII.GetString(bufBytes, 0, 2) != "MIROVIA") 
            {
                WriteLog("搜寻服务端-数据格式不正确(11)");
                goto EndRun;
            }
            // Bytes 2–3 must echo this request's command code, so a reply to another request type
            // is rejected.
            if (System.Text.Encoding.ASCII.GetString(bufBytes, 2, 2) != "FF")
            {
                WriteLog("搜寻服务端-数据格式不正确(12)");
                goto EndRun;
            }
            // The reply must carry the same version text as the request.
            if (strVerByte != System.Text.Encoding.ASCII.GetString(bufBytes, 4, 4))
            {
                WriteLog("搜寻服务端-数据格式不正确(13)");
                goto EndRun;
            }
            result = true;
            // The server is taken from the reply's sender, so a later request can use this address
            // and port.
            MIROVIA.Global.HTGlobalInfo.gsServerIP = remoteIP.Address.ToString();
            MIROVIA.Global.HTGlobalInfo.gnServerUDPPort = remoteIP.Port;

        // On failure the 5 second pause keeps the red message on screen before false is returned.
        EndRun:; //结束运行
            udpc.Close();
            Application.DoEvents();

            if (result == false)
            {
                System.Threading.Thread.Sleep(5000);
            }
            return result;
        }
        /// <summary>
        /// Unlike CheckServer and CheckDBInfo, there is no configuration shortcut, so this always
        /// broadcasts and waits for the server's pass or fail verdict.
        /// </summary>
        public bool CheckAuthor()
        {
            bool result = false;
            System.Net.Sockets.UdpClient udpc = new System.Net.Sockets.UdpClient();
            Random rd = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0));
            int port = 20188;
            while (true)
            {
                port = rd.Next(20000, 20500);
                try
                {
                    udpc = new System.Net.Sockets.UdpClient(port);
                    udpc.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.SendTimeout, 1000);
                    if (udpc.Client.IsBound == false)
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

            bool bReceive = false;
            System.Net.IPEndPoint remoteIP = null;
            int pos = 0;
            string strVerByte = "V1.0";
            // Frame layout: 9 header bytes with payload length 35, then 12 + 20 + 2 + 1 payload
            // bytes, then the BCC: 9 + 35 + 1 = 45.
            byte[] byteSend = new byte[45];
            byteSend[pos++] = Convert.ToByte('H');
            byteSend[pos++] = Convert.ToByte('T');
            byteSend[pos++] = Convert.ToByte('1');
            byteSend[pos++] = Convert.ToByte('1');
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(strVerByte), 0, byteSend, pos, 4);
            pos += 4;
            byteSend[pos++] = 35;
            // Padding to 12 characters guarantees at least 12 ASCII bytes; a longer ID is cut to
            // its first 12 bytes.
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(HTGlobalInfo.gsClientID.PadRight(12, ' ')), 0, byteSend, pos, 12);
            pos += 12;
            // UTF-16 uses 2 bytes per character, so of the 40 bytes from the padded name only the
            // first 20, i.e. the first 10 characters, go into the frame.
            Array.Copy(System.Text.Encoding.Unicode.GetBytes(HTGlobalInfo.gsClientName.PadRight(20, ' ')), 0, byteSend, pos, 20);
            pos += 20;
            // Copies the first two bytes of the BitConverter output, in the machine's byte order.
            Array.Copy(BitConverter.GetBytes(HTGlobalInfo.gnClientType), 0, byteSend, pos, 2);
            pos += 2;
            byteSend[pos++] = HTGlobalInfo.gnClientCode;
            byteSend[pos] = PelraRiaCalc.GetBCC(byteSend, 0, byteSend.Length - 1);
            
            remoteIP = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(HTComputerInfo.GetNetBroadCast()), MIROVIA.Global.HTGlobalInfo.gnServerUDPPort);
            try
            {
                udpc.Send(byteSend, byteSend.Length, remoteIP);
            }
            catch (Exception ex)
            {
                WriteLog("授权验证-发送请求失败:" + ex.Message);
                goto EndRun;
            }

            bReceive = false;
            byte[] bufBytes = new byte[5];
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    if (udpc.Available > 0)
                    {
                        bufBytes = udpc.Receive(ref remoteIP);
                        bReceive = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("授权验证-接收返回失败:" + ex.Message);
                goto EndRun;
            }

            if (bReceive == false)
            {
                WriteLog("授权验证-无返回");
                goto EndRun;
            }
            if (bufBytes.Length != bufBytes[8] + 10)
            {
                WriteLog("授权验证-数据格式不正确(1)");
                goto EndRun;
            }
            if (PelraRiaCalc.CheckBCC(bufBytes, 0, bufBytes.Length) == false)
            {
                WriteLog("授权验证-数据格式不正确(2)");
                goto EndRun;
            }
            if (System.Text.Encoding.ASCII.GetString(bufBytes, 0, 2) != "MIROVIA")
            {
                WriteLog("授权验证-数据格式不正确(11)");
                goto EndRun;
            }
            if (System.Text.Encoding.ASCII.GetString(bufBytes, 2, 2) != "11")
            {
                WriteLog("授权验证-数据格式不正确(12)");
                goto EndRun;
            }
            if (strVerByte != System.Text.Encoding.ASCII.GetString(bufBytes, 4, 4))
            {
                WriteLog("授权验证-数据格式不正确(13)");
                goto EndRun;
            }

            // Byte 9 equal to 1 means authorised; any other value fails, and the server's UTF-16
            // text from byte 10 onward is shown as the reason.
            bool bPass = (bufBytes[9] == 1);
            string strMsg = System.Text.Encoding.Unicode.GetString(bufBytes, 10, 50).Trim();

            if (bPass == false)
            {
                WriteLog(strMsg);
                goto EndRun;
            }
            WriteLog("授权验证-通过");
            result = true;

        EndRun:; //结束运行
            udpc.Close();
            Application.DoEvents();

            if (result == false)
            {
                System.Threading.Thread.Sleep(5000);
            }
            return result;
        }
        /// <summary>
        /// With IsDesignDB set to "Y", each non-empty config value replaces its global and the
        /// password is decrypted with gsSecurityKey; otherwise the parameters are requested from
        /// the server by broadcast.
        /// </summary>
        public bool CheckDBInfo()
        {
            WriteLog("正在加载数据库参数...", false);
            string strValue = "";
            strValue = HTRegInfo.GetConfigValue("IsDesignDB");
            if (strValue.ToUpper() == "Y")
            {
                strValue = HTRegInfo.GetConfigValue("DBServer");
                if (strValue.Length > 0) { MIROVIA.Global.HTGlobalInfo.gsDBServer = strValue; }
                strValue = HTRegInfo.GetConfigValue("DBUser");
                if (strValue.Length > 0) { MIROVIA.Global.HTGlobalInfo.gsDBUser = strValue; }
                strValue = HTRegInfo.GetConfigValue("DBPWD");
                if (strValue.Length > 0) { MIROVIA.Global.HTGlobalInfo.gsDBPWD = HTSecurityInfo.Decryptor(strValue, MIROVIA.Global.HTGlobalInfo.gsSecurityKey); }
                strValue = HTRegInfo.GetConfigValue("DBName");
                if (strValue.Length > 0) { MIROVIA.Global.HTGlobalInfo.gsDBName = strValue; }
                strValue = HTRegInfo.GetConfigValue("DBTimeOut");
                if (strValue.Length > 0) { MIROVIA.Global.HTGlobalInfo.gnDBTimeOut = Convert.ToInt32(strValue); }
                return true;
            }

            bool bResult = false;
            System.Net.Sockets.UdpClient udpc = new System.Net.Sockets.UdpClient();
            Random rd = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0));
            int port = 20188;
            while (true)
            {
                port = rd.Next(20000, 20500);
                try
                {
                    udpc = new System.Net.Sockets.UdpClient(port);
                    udpc.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.SendTimeout, 1000);
                    if (udpc.Client.IsBound == false)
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

            bool bReceive = false;
            System.Net.IPEndPoint remoteIP = null;
            int pos = 0;
            string strVerByte = "V1.0";
            // Frame: 9 header bytes with payload length 2, the two client-type bytes, and the BCC:
            // 9 + 2 + 1 = 12 bytes.
            byte[] byteSend = new byte[12];
            byteSend[pos++] = Convert.ToByte('H');
            byteSend[pos++] = Convert.ToByte('T');
            byteSend[pos++] = Convert.ToByte('1');
            byteSend[pos++] = Convert.ToByte('2');
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(strVerByte), 0, byteSend, pos, 4);
            pos += 4;
            byteSend[pos++] = 2;
            Array.Copy(BitConverter.GetBytes(HTGlobalInfo.gnClientType), 0, byteSend, pos, 2);
            pos += 2;
            byteSend[pos] = PelraRiaCalc.GetBCC(byteSend, 0, byteSend.Length - 1);

            remoteIP = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(HTComputerInfo.GetNetBroadCast()), MIROVIA.Global.HTGlobalInfo.gnServerUDPPort);
            try
            {
                udpc.Send(byteSend, byteSend.Length, remoteIP);
            }
            catch (Exception ex)
            {
                WriteLog("授权验证-发送请求失败:" + ex.Message);
                goto EndRun;
            }

            bReceive = false;
            byte[] bufBytes = new byte[5];
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    if (udpc.Available > 0)
                    {
                        bufBytes = udpc.Receive(ref remoteIP);
                        bReceive = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("数据库请求-接收返回失败:" + ex.Message);
                goto EndRun;
            }

            if (bReceive == false)
            {
                WriteLog("数据库请求-无返回");
                goto EndRun;
            }
            if (bufBytes.Length != bufBytes[8] + 10)
            {
                WriteLog("数据库请求-数据格式不正确(1)");
                goto EndRun;
            }
            if (PelraRiaCalc.CheckBCC(bufBytes, 0, bufBytes.Length) == false)
            {
                WriteLog("数据库请求-数据格式不正确(2)");
                goto EndRun;
            }
            if (System.Text.Encoding.ASCII.GetString(bufBytes, 0, 2) != "MIROVIA")
            {
                WriteLog("数据库请求-数据格式不正确(11)");
                goto EndRun;
            }
            if (System.Text.Encoding.ASCII.GetString(bufBytes, 2, 2) != "12")
            {
                WriteLog("数据库请求-数据格式不正确(12)");
                goto EndRun;
            }
            if (strVerByte != System.Text.Encoding.ASCII.GetString(bufBytes, 4, 4))
            {
                WriteLog("数据库请求-数据格式不正确(13)");
                goto EndRun;
            }
            // The reply payload from byte 9 is read as UTF-16 (100 bytes, 50 characters), trimmed,
            // then split on "@#" into server, user, password, database name and timeout in that
            // order; e.g. "srv@#sa@#pw@#db@#30" sets the timeout to 30.
            string strDBInfo = System.Text.Encoding.Unicode.GetString(bufBytes, 9, 100).Trim();
            
            WriteLog("数据库请求-通过");
            bResult = true;
            string[] strList = strDBInfo.Split(new string[] { "@#" }, StringSplitOptions.None);
            pos = 0;
            MIROVIA.Global.HTGlobalInfo.gsDBServer = strList[pos++];
            MIROVIA.Global.HTGlobalInfo.gsDBUser = strList[pos++];
            MIROVIA.Global.HTGlobalInfo.gsDBPWD = strList[pos++];
            MIROVIA.Global.HTGlobalInfo.gsDBName = strList[pos++];
            MIROVIA.Global.HTGlobalInfo.gnDBTimeOut = Convert.ToInt32(strList[pos++]);

        EndRun:; //结束运行
            udpc.Close();
            Application.DoEvents();

            if (bResult == false)
            {
                System.Threading.Thread.Sleep(5000);
            }
            return bResult;
        }
        /// <summary>
        /// Always returns true, so RunInit always moves past this step.
        /// </summary>
        public bool CheckOther()
        {
            return true;
        }
        /// <summary>
        /// Only reports progress.
        /// </summary>
        private void InitConfigParam()
        {
            WriteLog("正在加载配置文件...", false);
        }
        /// <summary>
        /// Sets the fixed project number and clears the key before the business layer loads
        /// parameters from the database; RunInit ignores the return value and swallows any
        /// exception.
        /// </summary>
        private bool InitDBParam()
        {
            WriteLog("正在初始化系统参数...", false);

            HTGlobalInfo.gsRegPrjNo = "HTS6";
            HTGlobalInfo.gsRegKey = "";

            return BLLDB.GetInstance().InitDBParam();
        }

        /// <summary>
        /// Returns true only when files were staged and the updater process was started; RunInit
        /// treats true as "stop starting up".
        /// </summary>
        public bool UpdateApp()
        {
            WriteLog("正在更新系统版本...", false);

            // Only an exact, case-sensitive "Y" turns automatic update on.
            MIROVIA.Global.HTGlobalInfo.gbIsAutoUpdateApp = (HTRegInfo.GetConfigValue("AutoUpdateApp") == "Y");
            if (MIROVIA.Global.HTGlobalInfo.gbIsAutoUpdateApp == false)
            {
                return false;
            }
            if (MIROVIA.Global.HTGlobalInfo.gbIsUpdateApp == false)
            {
                return false;
            }
            BLLMngVer bllVer = BLLMngVer.GetInstance();
            BLLMngVerDetail bllDetail = BLLMngVerDetail.GetInstance();
            MngVerInfo mngVer = bllVer.GetActiveVer(Convert.ToInt32(HTVerType.AppVer));
            if (mngVer == null)
            {
                return false;
            }

            List<MngVerDetailInfo> listModel = bllDetail.GetModelListByVer(mngVer.SysID);
            bool bUpdated = false;
            string strFileName = "";
            string strPathCheck = MIROVIA.Fun.PelraRiaApp.GetAppPath() + "UpdateCheck\\";
            string strPathUpdate = MIROVIA.Fun.PelraRiaApp.GetAppPath() + "Update\\";
            string strAppUpate = "HTUpdateApp.exe";
            string strAppLoaction = MIROVIA.Fun.PelraRiaApp.GetAppPath() + strAppUpate;

            // The Update folder is emptied and recreated each time, so it holds only files staged
            // by this run.
            if (System.IO.Directory.Exists(strPathUpdate))
            {
                System.IO.Directory.Delete(strPathUpdate, true);
                System.Threading.Thread.Sleep(200);
            }
            System.IO.Directory.CreateDirectory(strPathUpdate);

            // A file is staged when its copy in UpdateCheck is missing or its MD5 differs from the
            // version record's FileCode.
            foreach (MngVerDetailInfo item in listModel)
            {
                strFileName = strPathCheck + item.FileName;
                if (System.IO.File.Exists(strFileName) == false
                    || PelraRiaCalc.GetMD5HashFromFile(strFileName) != item.FileCode)
                {
                    strFileName = strPathUpdate + item.FileName;
                    bllDetail.SaveFile(item.SysID, strFileName);

                    // When the updater executable is itself among the changed files, it is copied
                    // over the one in the application folder at once, so the process started below
                    // is already the new version.
                    if (item.FileName.ToUpper() == strAppUpate.ToUpper())
                    {
                        System.IO.File.Copy(strFileName, strAppLoaction, true);
                    }

                    bUpdated = true;
                }
            }
            if (bUpdated == false)
            {
                return false;
            }

            bllVer.SetComputerUpdate(mngVer, MIROVIA.Global.HTGlobalInfo.gsComputer);
            // Passes only the running executable's file name, e.g. C:\App\Main.exe becomes
            // "Main.exe".
            System.Diagnostics.Process.Start(strAppLoaction, Application.ExecutablePath.Substring(Application.ExecutablePath.LastIndexOf(@"\") + 1)); //启动程序
            return true;
        }

        /// <summary>
        /// Compares business data against the registration: the latest payment time against the end
        /// date, and this year's bill total against the money limit; a hard limit shows the
        /// registration form and returns false, while near limits only warn.
        /// </summary>
        private bool CheckPartVer()
        {
            BLLBSBillPay bllPay = BLLBSBillPay.GetInstance();
            DateTime dtMax = bllPay.GetMaxPayTime();
            if (dtMax.Date > HTGlobalInfo.gdtRegEndDay.Date)
            {
                MessageBox.Show("系统已过期，请联系供应商注册或升级！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                goto ShowReg;
            }

            decimal dcTotalMoneyNow;
            dcTotalMoneyNow = 0;
            // A money limit of zero or less turns both money checks off.
            if (HTGlobalInfo.gdecRegBillMoney > 0)
            {
                dcTotalMoneyNow = bllPay.GetBillMoneyYear();
                if (dcTotalMoneyNow > HTGlobalInfo.gdecRegBillMoney)
                {
                    MessageBox.Show("营业限额已超出，请联系供应商注册或升级！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    goto ShowReg;
                }
            }

            int num = 10;
            // Counts the days GetTimeSpan returns from the latest payment date to the registration
            // end date; fewer than 10 triggers a warning but still passes.
            int iDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.Day), dtMax.Date, HTGlobalInfo.gdtRegEndDay.Date, false);
            if (iDay < num)
            {
                MessageBox.Show("距系统过期还有 " + iDay.ToString() + " 天，请尽快注册或升级！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (HTGlobalInfo.gdecRegBillMoney > 0)
            {
                // Warning threshold for remaining money: 80000 by default, 250000 or 500000 for
                // the two named editions; e.g. limit 1,000,000 with 950,000 used leaves 50,000,
                // below 80,000, so a warning appears.
                decimal dcNum = 80000;
                if (HTGlobalInfo.gsRegVerName == "经典版")
                {
                    dcNum = 250000;
                }
                else if (HTGlobalInfo.gsRegVerName == "豪华版")
                {
                    dcNum = 500000;
                }
                decimal dcLimit = HTGlobalInfo.gdecRegBillMoney - dcTotalMoneyNow;
                if (dcLimit < dcNum)
                {
                    MessageBox.Show("距营业限额还有 " + dcLimit.ToString("0.00") + " 元，请尽快注册或升级！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            return true;

        // Both hard-limit failures land here; the dialog's result is not used and false is always
        // returned.
        ShowReg:;
            HTFrmReg frmReg = new HTFrmReg();
            frmReg.ShowDialog();
            frmReg.Dispose();
            return false; 
        }
        /// <summary>
        /// Matching any of the three fixed network-info values skips all trial checks; otherwise
        /// TrialVer.txt selects the file check and its absence the database-age check.
        /// </summary>
        private bool CheckTrialVer()
        {
            WriteLog("正在检测系统注册...", false);

            if (MIROVIA.Fun.HTComputerInfo.GetNetInfo() == "0200000000A1"
                || MIROVIA.Fun.HTComputerInfo.GetNetInfo() == "0200000000A2"
                || MIROVIA.Fun.HTComputerInfo.GetNetInfo() == "0200000000A3")
            {
                return true;
            }

            if (System.IO.File.Exists(PelraRiaApp.GetAppPath() + "TrialVer.txt"))
            {
                return CheckTrialFile();
            }
            else
            {
                return CheckTrialDB();
            }
        }
        private bool CheckTrialDB()
        {
            BLLDB blldb = BLLDB.GetInstance();
            // The trial lasts 90 days from the database creation date, measured with the
            // database's own clock; created 85 days ago gives 5 left and a warning, 90 or more
            // gives 0 or less and failure.
            int iCreateDay = 90 - PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.Day), blldb.GetDBCreateTime().Date, blldb.GetCurrTime().Date, false);
            if (iCreateDay <= 0)
            {
                MessageBox.Show("系统已过期，请联系供应商！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (iCreateDay < 10)
            {
                MessageBox.Show("距系统过期还有 " + iCreateDay.ToString() + " 天，请尽快注册！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return true;
        }
        /// <summary>
        /// Only the first line of TrialVer.txt is read; once decrypted it must split on "@#" into
        /// exactly two parts, a system ID matched case-insensitively against gsPartSysID and an end
        /// date.
        /// </summary>
        private bool CheckTrialFile()
        {
            string strFileName = PelraRiaApp.GetAppPath();
            strFileName += "TrialVer.txt";
            if (System.IO.File.Exists(strFileName) == false)
            {
                MessageBox.Show("授权错误，请联系供应商！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            System.IO.StreamReader sr = new System.IO.StreamReader(strFileName);
            string strLine = sr.ReadLine();
            sr.Close();
            string strInfo = HTSecurityInfo.Decryptor(strLine, HTGlobalInfo.gsSecurityKey);

            string[] strArray = strInfo.Split(new string[] { "@#" }, StringSplitOptions.None);
            if (strArray.Length != 2)
            {
                MessageBox.Show("授权格式错误，请联系供应商！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string strSysID = strArray[0];
            string strEndTime = strArray[1];
            if (strSysID.ToUpper() != HTGlobalInfo.gsPartSysID.ToUpper())
            {
                MessageBox.Show("授权用户错误，请联系供应商！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            DateTime dtSpare = System.DateTime.Now;
            try
            {
                dtSpare = Convert.ToDateTime(strEndTime);
            }
            catch
            {
                MessageBox.Show("授权时间错误，请联系供应商！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            BLLDB blldb = BLLDB.GetInstance();
            // Days remaining are counted from the database's current date to the end date: 0 or
            // less fails, fewer than 10 warns but passes.
            int iEndDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.Day), blldb.GetCurrTime().Date, dtSpare.Date, false);
            if (iEndDay <= 0)
            {
                MessageBox.Show("系统已过期，请联系供应商！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (iEndDay < 10)
            {
                MessageBox.Show("距系统过期还有 " + iEndDay.ToString() + " 天，请尽快注册！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return true;
        }

        #endregion
        #region 系统启动初始化

        /// <summary>
        /// Order matters: database parameters must exist before the connection test, the data
        /// layers must be configured before any BLL call, and the clock sync and parameter load
        /// precede the update and licence checks that read the database.
        /// </summary>
        private bool RunInit()
        {
            BLLDataAccess blldao = BLLDataAccess.GetInstance();
            string strMessage = "";
            if (CheckDBInfo() == false)
            {
                return false;
            }
            // If the connection test fails, the user can edit settings in HTFrmDBSet; after OK,
            // start-up continues with the global values as they stand after the dialog.
            if (HTDataInfo.CheckDataConn(
                HTGlobalInfo.gsDBServer
                , HTGlobalInfo.gsDBUser
                , HTGlobalInfo.gsDBPWD
                , HTGlobalInfo.gsDBName
                , 5
                , ref strMessage) == false)
            {
                HTFrmDBSet frmDB = new HTFrmDBSet();
                // Disposed here, as Program does with its dialogs: under Mono a form left to the
                // finalizer fails there and ends the program.
                DialogResult drDB = frmDB.ShowDialog();
                frmDB.Dispose();
                if (drDB != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
            }

            // Copies the globals into HTDataInfo's static settings so the data layer uses the same
            // connection values as the checks below.
            MIROVIA.Fun.HTDataInfo.DBServer = HTGlobalInfo.gsDBServer;
            MIROVIA.Fun.HTDataInfo.DBUser = HTGlobalInfo.gsDBUser;
            MIROVIA.Fun.HTDataInfo.DBPWD = HTGlobalInfo.gsDBPWD;
            MIROVIA.Fun.HTDataInfo.DBName = HTGlobalInfo.gsDBName;
            MIROVIA.Fun.HTDataInfo.DBTimeOut = HTGlobalInfo.gnDBTimeOut;

            try
            {
                blldao.CheckSQLServerParam(
                    HTGlobalInfo.gsDBServer
                    , HTGlobalInfo.gsDBUser
                    , HTGlobalInfo.gsDBPWD
                    , HTGlobalInfo.gsDBName
                    );
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("数据库验证失败:" + ex.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            try
            {
                blldao.SetSQLServerParam(
                    HTGlobalInfo.gsDBServer
                    , HTGlobalInfo.gsDBUser
                    , HTGlobalInfo.gsDBPWD
                    , HTGlobalInfo.gsDBName
                    , HTGlobalInfo.gnDBTimeOut
                    );
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Aligns local time with the database server's current time, so later checks that use
            // local time agree with the server.
            MIROVIA.Fun.PelraRiaTime.SetLocalTime(BLLDB.GetInstance().GetCurrTime());

            if (CheckOther() == false)
            {
                return false;
            }

            // Failures here are swallowed and start-up continues.
            try
            {
                InitConfigParam();
                InitDBParam();
            }
            catch { }

            // True means the updater was launched, so start-up stops here and the form closes with
            // Cancel.
            if (UpdateApp() == true)
            {
                return false;
            }

            if(CheckPartVer() == false)
            {
                return false;
            }
            return true;
        }

        #endregion
        #region 事件触发

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        /// <summary>
        /// The timer is stopped first because DoEvents inside RunInit would otherwise let further
        /// ticks run and start RunInit again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();

            if (RunInit() == true)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                // On failure the form stays visible 2 seconds longer, so the last message can be
                // read before Close.
                System.Threading.Thread.Sleep(2000);
            }
            this.Close();
        }

        #endregion
    }
}
