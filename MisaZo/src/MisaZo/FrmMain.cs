/*
 * Runs the gate-control window: a native SDK loaded with this form's handle reports device socket
 * events as WM_DATAREADY messages, and DefWndProc hands them to AnalyseMsg, which keeps one
 * FCPInfo per device IP in _listFCPInfo and pulls card reads off each socket. AnalyseData drops
 * repeated reads inside the configured windows, answers debug test cards from _listTmpCard, and
 * otherwise asks SVRVenuePos for a status that picks the screen, buzzer pattern and relays to
 * drive. Each screen is an XML document built from fragments that LL_XMLLabel and LL_XMLTimer
 * write into a buffer, then sent with LL_XMLShow. InitWin runs on Load and creates the log
 * delegate and reads App.config before loading the SDK. A separate thread sends a heartbeat every
 * 30 seconds until FormClosed clears _bRunning and unloads the SDK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Fun;
using System.Configuration;
using System.IO;
using MIROVIA.Model;
using MIROVIA.Service;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace MisaZo
{
    public partial class FrmMain : Form
    {
        #region DLLImport

        /// <summary>
        /// Entry points exported by FCPSDK.dll; wherever this form checks a result it treats 0 as
        /// success. LL_LoadSDK receives the form's window handle, and the form then receives socket
        /// events as WM_DATAREADY messages on that window.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_LoadSDK(IntPtr HWND, UInt16 nPort);
        /// <summary>
        /// Returns a pointer to an ANSI string, which AnalyseMsg reads with Marshal.PtrToStringAnsi
        /// to get the device's IP for a socket.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern IntPtr LL_GetIP(int nSocket);
        [DllImport("FCPSDK.dll")]
        public static extern int LL_UnLoadSDK();
        /// <summary>
        /// AnalyseMsg calls this in a loop for as long as it returns 0; each call reports the next
        /// pending command code, ID and tag through the ref parameters.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_PeekCmd(
            int nSocket,
            Int16 nPeekCmd,
            ref Int16 nSockCmd,
            ref Int16 nSockID,
            ref Int16 nSockTag
            );
        /// <summary>
        /// Fills pData with the payload of the command just peeked and nCou with its length;
        /// AnalyseMsg passes a 2000-byte buffer that is reused for every command.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_GetData(
            int nSocket,
            Int16 nSockCmd,
            ref Int16 nSockID,
            ref Int16 nSockTag,
            ref Int16 nCou,
            Byte[] pData
            );

        /// <summary>
        /// Opens a relay for a duration; callers pass inOpenGateTimeOut, 15, 10 or 5. Relay numbers
        /// are always run through LL_NtoD before reaching this or LL_CloseRly.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_OpenRly(Int32 nSocket, Int32 nRly, Int32 nOpenMesc);
        [DllImport("FCPSDK.dll")]
        public static extern int LL_CloseRly(Int32 nSocket, Int32 nRly);
        [DllImport("FCPSDK.dll")]
        public static extern int LL_NtoD(Int32 nNum);
        /// <summary>
        /// Writes an XML label fragment into pData; the screen builders pass 0x0400-byte buffers,
        /// trim the trailing zeros and append the fragment to their document.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_XMLLabel(Int32 nX, Int32 nY, Int32 nWidth, Int32 nHeight,
            byte[] arrText, Int32 nImgIndex, byte[] pData);

        [DllImport("FCPSDK.dll")]
        public static extern int LL_XMLFont(byte[] arrFontName, byte nSRGB, byte nA, byte nR, byte nG, byte nB,
                Int32 nFontSize, Int32 nBold, Int32 nItalic, Int32 nUnderline, Int32 nStrikeOut, byte[] pData);

        /// <summary>
        /// Writes the timer fragment that every screen builder appends last, with
        /// inShowScreenTimeOut as nSec.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_XMLTimer(Int32 nSec, byte[] pData);

        /// <summary>
        /// Sends a complete screen document; nLen is the byte length of the encoded XML, not its
        /// character count.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_XMLShow(Int32 nSocket, byte[] pData, Int32 nLen);

        /// <summary>
        /// Loads an image file into a numbered buffer slot on the device; ControlShowBG fills slot
        /// 0, which is the slot the background label of every screen names through nImgIndex 0.
        /// </summary>
        [DllImport("FCPSDK.dll")]
        public static extern int LL_TransmitImageFileToBuf(Int32 nSocket, byte[] pFileName, byte nIndex);

        #endregion

        #region const
        //win msg
        private const int WM_USER = 0x0400;
        /// <summary>
        /// 0x0400 + 0x7ED = 0xBED (3053); DefWndProc intercepts this message number and passes it
        /// to AnalyseMsg.
        /// </summary>
        private const int WM_DATAREADY = WM_USER + 0x7ED;
        /// <summary>
        /// AnalyseMsg compares the whole LParam against these codes, which carry the same values as
        /// the Winsock FD_ network events; only FD_ACCEPT, FD_CLOSE and FD_READ are handled and any
        /// other value is logged as "Other Msg".
        /// </summary>
        private const int FD_READ = 0x001;
        private const int FD_WRITE = 0x002;
        private const int FD_OOB = 0x004;
        private const int FD_ACCEPT = 0x008;
        private const int FD_CONNECT = 0x010;
        private const int FD_CLOSE = 0x020;

        //cmd
        private const int CMD_PINGSVR = 10000;
        /// <summary>
        /// Command codes that LL_PeekCmd reports in nSockCmd; AnalyseMsg handles PING, PINGSVR,
        /// OPENRLY, CLOSERLY, WGDATA, S1DATA and S2DATA, and logs any other code as "Other Cmd".
        /// </summary>
        private const int CMD_PING = 10002;
        private const int CMD_OPENRLY = 10100;
        private const int CMD_CLOSERLY = 10102;
        private const int CMD_OPENRLYCOU = 10104;
        private const int CMD_OPENRLY2 = 10106;
        private const int CMD_OPENRLY3 = 10108;
        private const int CMD_SENDMEMIMGFIN = 10212;
        private const int CMD_INDATA = 10300;
        private const int CMD_WGDATA = 10302;
        private const int CMD_S1DATA = 10304;
        private const int CMD_S2DATA = 10306;
        private const int CMD_SETWRKMODE = 10400;
        private const int CMD_SETINRLY = 10402;
        #endregion

        #region var
        /// <summary>
        /// Defaults only: InitWin overwrites all four from App.config on load. The two card windows
        /// are milliseconds added to FCPInfo.CardTime in AnalyseData.
        /// </summary>
        private int inShowScreenTimeOut = 10000;            //给设备发送显示参数的超时时间
        private int inDiffCardTimeOut = 3000;               //不同卡的重读的超时时间
        private int inCardTimeOut = 5000;                   //相同卡重读的超时时间
        private int inOpenGateTimeOut = 50;                 //开闸机的时间（50*100毫秒=5秒）

        /// <summary>
        /// Logical relay numbers, replaced in InitWin by the Port_* settings and converted by
        /// LL_NtoD in each Control method before use.
        /// </summary>
        private int inDevGateID = 1;                        //开闸机继电器编号
        private int inDevBeepID = 2;                        //蜂鸣器继电器编号
        private int inDevTuKa = 3;                          //吐卡器继电器编号
        private int inDevTunKa = 4;                         //吞卡器继电器编号

        /// <summary>
        /// Gates WriteLog output, the visibility of panelTest and the loading of the test cards;
        /// set from the IsDebug setting.
        /// </summary>
        private bool ibIsDegug = true;          //是否记录CMD

        /// <summary>
        /// One entry per device IP, added on first connect and never removed; Socket 0 marks a
        /// device that is currently disconnected. Read and written from the message handler and the
        /// button handlers, both on the UI thread.
        /// </summary>
        List<FCPInfo> _listFCPInfo = new List<FCPInfo>();                       //设备信息
        MIROVIA.BLL.BLLDB _BLLDB = MIROVIA.BLL.BLLDB.GetInstance();                       //数据库服务
        /// <summary>
        /// AnalyseData sends every non-test card read here and acts on the Status of the returned
        /// VenuePosInfo.
        /// </summary>
        MIROVIA.Service.SVRVenuePos _SVRVenuePos = MIROVIA.Service.SVRVenuePos.GetInstance();           //会所过闸服务

        /// <summary>
        /// Filled only in debug mode by InitTmpCard; AnalyseData checks it before calling the venue
        /// service, so a listed card number never reaches the service.
        /// </summary>
        List<FCPCardInfo> _listTmpCard = new List<FCPCardInfo>();       //临时卡集合
        #endregion

        /// <summary>
        /// Event wiring is done in code rather than the designer; Load leads to InitWin, which must
        /// finish before device messages can be logged.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            Load += new EventHandler(FrmMain_Load);
            FormClosed += new FormClosedEventHandler(FrmMain_FormClosed);
            buttonOpenGateL.Click += new EventHandler(buttonOpenGateL_Click);
            buttonBeepL.Click += new EventHandler(buttonBeepL_Click);
            buttonTuKaL.Click += new EventHandler(buttonTuKaL_Click);
            buttonTunKaL.Click += new EventHandler(buttonTunKaL_Click);
            buttonTest.Click += new EventHandler(buttonTest_Click);
        }

        #region 后台插入临时卡
        /// <summary>
        /// Each test card starts with 36 in the third argument plus dates 183 days ahead and one
        /// day back; AnalyseData resets _CardMoney to 36 whenever _PosDay is not today.
        /// </summary>
        private void InitTmpCard()
        {
            _listTmpCard.Add(new FCPCardInfo("1273788135", "测试会员01", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("4065009543", "测试会员02", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("0970364890", "测试会员03", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("0821007863", "测试会员04", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("0969754826", "测试会员05", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("4065228487", "测试会员06", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("1274486567", "测试会员07", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("1273834471", "测试会员08", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("0821620311", "测试会员09", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("1273841639", "测试会员10", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("0821695639", "测试会员11", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("0970093194", "测试会员12", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            _listTmpCard.Add(new FCPCardInfo("0821901543", "测试会员13", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
        }
        #endregion

        #region WinMsg
        /// <summary>
        /// writeTXT is created in InitWin and passed to BeginInvoke by WriteLog and WriteMsg, so it
        /// must exist before the first log call and the form needs a window handle when BeginInvoke
        /// runs.
        /// </summary>
        private delegate void WriteTXTCallback(RichTextBox txtBox, string value);
        private WriteTXTCallback writeTXT;
        /// <summary>
        /// Clears the box once it holds more than 1000 lines, then appends a line such as
        /// "[14:03:07:125]" followed by the message. DoEvents lets pending window messages,
        /// including WM_DATAREADY, run before this call returns.
        /// </summary>
        private void WriteTXT(RichTextBox txtBox, string msgInfo)
        {
            if (txtBox.Lines.Length > 1000)
            {
                txtBox.Clear();
            }
            txtBox.AppendText(DateTime.Now.ToString("[HH:mm:ss:fff]") + msgInfo + "\r\n");
            txtBox.ScrollToCaret();
            Application.DoEvents();
        }

        /// <summary>
        /// Debug-only log; exceptions caught in DefWndProc go through here, so they are invisible
        /// when IsDebug is not Y.
        /// </summary>
        private void WriteLog(string strValue)
        {
            if (ibIsDegug)
            {
                BeginInvoke(writeTXT, richTextBoxLog, strValue);
            }
        }

        /// <summary>
        /// Always-shown message; BeginInvoke posts the append to the UI thread, which lets the
        /// heartbeat thread call this too.
        /// </summary>
        private void WriteMsg(string strValue)
        {
            BeginInvoke(writeTXT, richTextBoxLog, strValue);
        }

        //监听TCP消息
        protected override void DefWndProc(ref Message m)
        {
            // Only WM_DATAREADY is taken here; any exception from AnalyseMsg (a failed lookup, a
            // short payload, a service error) is caught and logged so it does not leave the window
            // procedure, and every other message keeps the base handling.
            switch (m.Msg)
            {
                case WM_DATAREADY:
                    try
                    {
                        AnalyseMsg(m);
                    }
                    catch (Exception e)
                    {
                        WriteLog(e.Message);
                    }

                    break;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }
        #endregion

        #region 设备控制
        /// <summary>
        /// Closes the gate relay and then opens it for inOpenGateTimeOut, so each call issues a
        /// close followed by an open with the configured duration.
        /// </summary>
        private void ControlGateOpen(int nSocket)
        {
            int nDevGate = LL_NtoD(inDevGateID);//开闸机
            LL_CloseRly(nSocket, nDevGate);
            LL_OpenRly(nSocket, nDevGate, this.inOpenGateTimeOut);
        }

        /// <summary>
        /// One pulse of 15 on the buzzer relay; every accepted read in AnalyseData, test cards
        /// included, uses this.
        /// </summary>
        private void ControlBeepOK(int nSocket)
        {
            int nDevBeep = LL_NtoD(inDevBeepID);//鸣叫器

            LL_OpenRly(nSocket, nDevBeep, 15);
        }
        /// <summary>
        /// Two pulses of 5 separated by a 300 ms sleep on the calling thread.
        /// </summary>
        private void ControlBeepWarn(int nSocket)
        {
            int nDevBeep = LL_NtoD(inDevBeepID);//鸣叫器

            LL_OpenRly(nSocket, nDevBeep, 5);
            System.Threading.Thread.Sleep(300);
            LL_OpenRly(nSocket, nDevBeep, 5);
        }
        /// <summary>
        /// Four pulses of 5 with three 150 ms sleeps, about 450 ms during which the calling thread
        /// is blocked; from AnalyseData that is the UI thread, so further device messages wait.
        /// </summary>
        private void ControlBeepErr(int nSocket)
        {
            int nDevBeep = LL_NtoD(inDevBeepID);//鸣叫器

            LL_OpenRly(nSocket, nDevBeep, 5);
            System.Threading.Thread.Sleep(150);
            LL_OpenRly(nSocket, nDevBeep, 5);
            System.Threading.Thread.Sleep(150);
            LL_OpenRly(nSocket, nDevBeep, 5);
            System.Threading.Thread.Sleep(150);
            LL_OpenRly(nSocket, nDevBeep, 5);
        }

        /// <summary>
        /// Pulses the relay numbered by inDevTunKa for 10; AnalyseData calls it for accepted
        /// VenueGrant and HandCard reads that came from an EatingCard device.
        /// </summary>
        private void ControlTunKa(int nSocket)
        {
            int nDevCard = LL_NtoD(inDevTunKa);//开吞卡器

            LL_OpenRly(nSocket, nDevCard, 10);
        }

        /// <summary>
        /// Pulses the relay numbered by inDevTuKa for 10; used on every connect and, for EatingCard
        /// devices, on ignored repeat reads, service errors and statuses below OK_VenueGrant.
        /// </summary>
        private void ControlTuKa(int nSocket)
        {
            int nDevCard = LL_NtoD(inDevTuKa);//开吐卡器

            LL_OpenRly(nSocket, nDevCard, 10);
        }

        //发送背景图
        private void ControlShowBG(int nSocket)
        {
            // The BGPicFile key must exist, or Trim on the missing value throws. The path is
            // checked on this machine; if the file is missing nothing is sent and the note appears
            // only in debug mode.
            string strBGPicFile = System.Configuration.ConfigurationManager.AppSettings["BGPicFile"].Trim();
            if (!File.Exists(strBGPicFile))
            {
                WriteLog("背景缓冲文件不存在！"); return;
            }
            byte nIndex = 0x00;
            // The path is sent as ASCII bytes, so any non-ASCII character in it becomes '?'.
            byte[] arrBGPicFile = System.Text.Encoding.ASCII.GetBytes(strBGPicFile);
            // Slot 0 is the one each screen's background label refers to with nImgIndex 0.
            LL_TransmitImageFileToBuf(nSocket, arrBGPicFile, nIndex);
        }

        //控屏：卡无效
        private void ControlShowErrNoCard(int nSocket)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Every screen builder follows this pattern: start with the gb2312 XML header and the
            // <LL> root, append a background label, then text labels, then a timer, close the root
            // and send. This one is used for the NoCard status, with the headline at X 160 and the
            // contact line at X 300.
            string strValue = "";
            string strReturn = "";
            // Both 0x0400-byte buffers are cleared before each SDK call so whatever follows a
            // fragment is zeros and Trim('\0') leaves only the fragment.
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            // The background label has empty text, zero size and nImgIndex 0, which points it at
            // the image ControlShowBG loaded into slot 0 when the device connected.
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                // Only runs when the call returns 0; on any other result the fragment is skipped
                // and the screen is still sent without it.
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //异常
            int nPos = 160;         //异常框 X坐标
            // nPostBx goes into the nY slot of LL_XMLLabel, so it sets the vertical position: 100
            // for the headline and 320 for the second line.
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>此卡无效</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            // Text labels pass nImgIndex -1; their text carries inline FONT SIZE and COLOR markup
            // that becomes part of the label.
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPosTo = 300;          //指导 X坐标
            nPostBx = 320;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            // The display time is inShowScreenTimeOut from App.config, passed as the nSec
            // argument.
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            // The length passed is the encoded byte count; Encoding.Default on .NET Framework is
            // the system ANSI code page, so the bytes match the declared gb2312 only where that
            // code page is the Chinese one, and there each Chinese character takes two bytes.
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //控屏：请刷卡
        private void ControlShowErrSwingCard(int nSocket)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for the PlaceSwingCard status: headline at X 160, Y 100, size 6, and the
            // instruction at X 400, Y 320, size 5.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPos = 160;         //请刷卡 X坐标
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>非单次卡</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPosTo = 400;          //请刷卡 X坐标
            nPostBx = 320;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>请刷卡</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //控屏：
        private void ControlShowErrEatCard(int nSocket)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for the PlaceEatingCard status; both lines sit at X 220, at Y 100 and Y 320.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPos = 220;         //请刷卡 X坐标
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>单次卡</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPosTo = 220;          //请刷卡 X坐标
            nPostBx = 320;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>请插入插卡孔</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //卡片异常
        private void ControlShowCardErr(int nSocket)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for the CardErr status, with the same layout as ControlShowErrNoCard and a
            // different headline.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //异常
            int nPos = 160;         //异常框 X坐标
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>卡片异常</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPosTo = 300;          //指导 X坐标
            nPostBx = 320;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //会员信息异常
        private void ControlShowEmpErr(int nSocket)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for the EmpErr status; same layout as ControlShowErrNoCard with its own
            // headline.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //异常
            int nPos = 160;         //异常框 X坐标
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>会员异常</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPosTo = 300;          //指导 X坐标
            nPostBx = 320;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //手牌异常
        private void ControlShowHandCardErr(int nSocket)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for the HandCardErr status; its two lines are identical to ControlShowCardErr,
            // so only the WriteMsg text in AnalyseData tells the two cases apart.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //异常
            int nPos = 160;         //异常框 X坐标
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>卡片异常</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPosTo = 300;          //指导 X坐标
            nPostBx = 320;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //门票失效
        private void ControlShowTicketErr(int nSocket, string strTicketName, string strTicketNo)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for the TicketUse status: ticket name at (200, 40) size 6, ticket number
            // padded with spaces at (60, 230) size 4, and the failure text at (220, 360). Both
            // strings from the service are inserted into the markup as they are.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];
            //================================
            //背景图
            int nPostBx = 180;  //人名的居中 的偏移量
            int nW = 0;
            int nH = 0;

            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex = 200;   //门票类型 X坐标
            nPostBx = 40;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #DFBB4D>" + strTicketName + "</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex2 = 60;   //门票类型 X坐标
            nPostBx = 230;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 4 COLOR = #DFBB4D> " + strTicketNo + " </FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex2, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPos = 220;         //请刷卡 X坐标
            nPostBx = 360;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 4 COLOR = #96E745>门票已失效</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //控屏：不符合过闸条件
        private void ControlShowErr(int nSocket)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown both when the venue service throws and for the Disable status; the headline is
            // size 5 at X 80, Y 140, with the contact line at X 300, Y 320.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //异常
            int nPos = 80;         //异常框 X坐标
            nPostBx = 140;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 5 COLOR = #96E745>不符合入场条件</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //请刷卡
            int nPosTo = 300;          //指导 X坐标
            nPostBx = 320;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //临时准入
        private void ControlShowVenueGrant(int nSocket, string strCardName)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for OK_VenueGrant: the card name from the service at (220, 100) and the pass
            // text at (160, 280), both size 6.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //卡类型
            int nPos = 220;         //卡类型 X坐标
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>" + strCardName + "</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //有效通过
            int nPosTo = 160;          //有效通过 X坐标
            nPostBx = 280;
            strValue = "<FONT SIZE = 6 COLOR = #96E745>有效通过</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //手牌成功
        private void ControlShowHandCard(int nSocket, string strCardName)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for OK_HandCard; same layout and pass text as ControlShowVenueGrant.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];

            //人员正名
            int nPostBx = 180;  //人名的居中 的偏移量

            //================================
            //背景图
            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //卡类型
            int nPos = 220;         //卡类型 X坐标
            nPostBx = 100;
            int nW = 0;
            int nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #96E745>" + strCardName + "</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //有效通过
            int nPosTo = 160;          //有效通过 X坐标
            nPostBx = 280;
            strValue = "<FONT SIZE = 6 COLOR = #96E745>有效通过</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPosTo, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //门票成功
        private void ControlShowTicket(int nSocket, string strTicketName, string strTicketNo)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for OK_Ticket; same layout as ControlShowTicketErr except the pass text at X
            // 240.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];
            //================================
            //背景图
            int nPostBx = 180;  //人名的居中 的偏移量
            int nW = 0;
            int nH = 0;

            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex = 200;   //门票类型 X坐标
            nPostBx = 40;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #DFBB4D>" + strTicketName + "</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex2 = 60;   //门票类型 X坐标
            nPostBx = 230;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 4 COLOR = #DFBB4D> " + strTicketNo + " </FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex2, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //有效通过
            int nPos = 240;          //有效通过 X坐标
            nPostBx = 360;
            strValue = "<FONT SIZE = 4 COLOR = #96E745>有效通过</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //会员卡
        private void ControlShowEmpApp(int nSocket, string strEmpName, decimal decPosValue, decimal decCardValue)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for OK_EmpApp_Num and for debug test cards: three size-3 lines at X 70, Y 30,
            // 150 and 270, then the pass text at (250, 380). Amounts use "0.00", so 1 becomes
            // "1.00" and 35 becomes "35.00", with the current culture's decimal separator.
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];
            //================================
            //背景图
            int nPostBx = 180;  //人名的居中 的偏移量
            int nW = 0;
            int nH = 0;

            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex = 70;   //门票类型 X坐标
            nPostBx = 30;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 3 COLOR = #A59F98>会员姓名：</FONT>" +
                "<FONT SIZE = 3 COLOR = #DFBB4D> " + strEmpName + " </FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //消费
            int nPex2 = 70;   //门票类型 X坐标
            nPostBx = 150;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 3 COLOR = #A59F98>本次消费：</FONT>" +
                "<FONT SIZE = 3 COLOR = #DFBB4D> " + decPosValue.ToString("0.00") + " </FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex2, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //余额
            int nPex3 = 70;   //门票类型 X坐标
            nPostBx = 270;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 3 COLOR = #A59F98>卡上余额：</FONT>" +
                "<FONT SIZE = 3 COLOR = #DFBB4D> " + decCardValue.ToString("0.00")  + " </FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex3, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //有效通过
            int nPos = 250;          //有效通过 X坐标
            nPostBx = 380;
            strValue = "<FONT SIZE = 4 COLOR = #96E745>有效通过</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        //会员卡
        private void ControlShowEmpApp(int nSocket, string strEmpName, DateTime dtEndDay)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for OK_EmpApp_Day: the name at (50, 60), the end date as four-digit year,
            // month and day joined by hyphens at (50, 200), and the size-5 pass text at (220,
            // 330).
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];
            //================================
            //背景图
            int nPostBx = 180;  //人名的居中 的偏移量
            int nW = 0;
            int nH = 0;

            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex = 50;   //门票类型 X坐标
            nPostBx = 60;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 3 COLOR = #A59F98>会员姓名：</FONT>" +
                "<FONT SIZE = 3 COLOR = #DFBB4D> " + strEmpName + " </FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //消费
            int nPex2 = 50;   //门票类型 X坐标
            nPostBx = 200;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 3 COLOR = #A59F98>有效期至：</FONT>" +
                "<FONT SIZE = 4 COLOR = #DFBB4D>" + dtEndDay.ToString("yyyy-MM-dd") + "</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex2, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //有效通过
            int nPos = 220;          //有效通过 X坐标
            nPostBx = 330;
            strValue = "<FONT SIZE = 5 COLOR = #96E745>有效通过</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }

        private void ControlShowEmpTrain(int nSocket, string strEmpName, string strCourseName)
        {
            //定义变量
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            // Shown for OK_EmpTrain and OK_EmpRegPatch: the member name at (200, 40) size 6, the
            // course name at (180, 220) size 5, and the registration text at (250, 380).
            string strValue = "";
            string strReturn = "";
            byte[] arrTemp = new byte[0x0400];
            byte[] arrResult = new byte[0x0400];
            //================================
            //背景图
            int nPostBx = 180;  //人名的居中 的偏移量
            int nW = 0;
            int nH = 0;

            Array.Clear(arrTemp, 0, arrResult.Length);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(0, 0, 0, 0, arrTemp, 0, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex = 200;   //门票类型 X坐标
            nPostBx = 40;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 6 COLOR = #DFBB4D>" + strEmpName + "</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //门票类型
            int nPex2 = 180;   //门票类型 X坐标
            nPostBx = 220;
            nW = 0;
            nH = 0;

            strValue = "<FONT SIZE = 5 COLOR = #DFBB4D> " + strCourseName + " </FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPex2, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //有效通过
            int nPos = 250;          //有效通过 X坐标
            nPostBx = 380;
            strValue = "<FONT SIZE = 4 COLOR = #96E745>登记成功</FONT>";
            arrTemp = System.Text.Encoding.Default.GetBytes(strValue);
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLLabel(nPos, nPostBx, nW, nH, arrTemp, -1, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }
            //显示时间
            Array.Clear(arrResult, 0, arrResult.Length);
            if (LL_XMLTimer(this.inShowScreenTimeOut, arrResult) == 0)
            {
                strReturn = System.Text.Encoding.Default.GetString(arrResult);
                strXml += strReturn.Trim('\0');
            }

            //终结符
            strXml += "</LL>";

            //发送显示命令
            byte[] arrXml = System.Text.Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrXml, arrXml.Length);
        }
        #endregion

        #region 线程挂机线程

        /// <summary>
        /// Written on the UI thread by StartRunning and StopRunning and read on each pass of the
        /// heartbeat loop on its own thread.
        /// </summary>
        private bool _bRunning = false;                 //是否正在运行，控制线程暂停继续

        /// <summary>
        /// The 100 ms sleep runs on the caller, the UI thread during Load. The new thread is a
        /// foreground thread, so the process stays alive until StopRunning lets ClientHeart leave
        /// its loop.
        /// </summary>
        private void StartRunning()
        {
            _bRunning = true;
            System.Threading.Thread.Sleep(100);
            new System.Threading.Thread(new System.Threading.ThreadStart(ClientHeart)).Start();
        }

        /// <summary>
        /// The loop sees the flag on its next pass, after at most one 1 ms sleep plus any heartbeat
        /// call already in progress.
        /// </summary>
        private void StopRunning()
        {
            _bRunning = false;
        }

        //客户端心跳
        private void ClientHeart()
        {
            //开始心跳                                      //客户端位置更新时间
            int nTimeSpan = 30;         //刷新时间间隔(秒)
            // Starting at today's midnight makes the first heartbeat fire on the first pass:
            // started at 09:00, midnight plus 30 s is long past; then one every 30 s.
            DateTime dtPre = DateTime.Now.Date;
            MIROVIA.BLL.BLLMngClient _BLLMngClient = MIROVIA.BLL.BLLMngClient.GetInstance();

            while (true)
            {
                // The 1 ms sleep keeps the polling loop from spinning a core at full speed.
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                if (!_bRunning) break;

                if (dtPre.AddSeconds(nTimeSpan) <= DateTime.Now)
                {
                    try
                    {
                        // Service failures are shown through WriteMsg and dtPre still advances, so
                        // a failed heartbeat is retried 30 s later.
                        _BLLMngClient.ClientHeart();
                    }
                    catch (Exception ex)
                    {
                        WriteMsg(ex.Message);
                    }
                    dtPre = DateTime.Now;
                }
            }
        }

        //检测系统时间与服务器时间是否相符
        private void CheckTime()
        {
            // Same polling pattern as ClientHeart on a 120 s interval. Because dtPre starts at
            // midnight the first comparison happens on the first pass.
            int nTimeSpan = 120;         //刷新时间间隔(秒)
            DateTime dtPre = DateTime.Now.Date;
            MIROVIA.BLL.BLLDB _BLLDB = MIROVIA.BLL.BLLDB.GetInstance();

            while (true)
            {
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                if (!_bRunning) break;

                if (dtPre.AddSeconds(nTimeSpan) <= DateTime.Now)
                {
                    // Math.Abs makes a drift in either direction count: server 10:00:00 against a
                    // local 10:00:07 gives 7 > 5 and throws, while 10:00:04 passes. The exception
                    // is not caught here and ends the loop.
                    if (Math.Abs(PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.Second), _BLLDB.GetCurrTime(), DateTime.Now, false))>5)
                    {
                        throw new Exception("电脑时间与系统时间不符，请同步修改时间并重启程序！");
                    }
                    dtPre = DateTime.Now;
                }
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Returns the first entry with this IP or null; AnalyseMsg adds an entry only after this
        /// lookup fails, so there is one entry per IP.
        /// </summary>
        public FCPInfo GetFCPInfo(string strIP)
        {
            return _listFCPInfo.FirstOrDefault(a => a.DevIP == strIP);
        }

        /// <summary>
        /// Every disconnected entry holds Socket 0, so a lookup with 0 would match the first
        /// disconnected device; callers pass sockets taken from live messages or check for 0 first.
        /// </summary>
        public FCPInfo GetFCPInfo(int nSocket)
        {
            return _listFCPInfo.FirstOrDefault(a => a.Socket == nSocket);
        }
        #endregion

        #region 主程序接口
        private void InitWin()
        {
            // Created first because the WriteMsg at the end of this method and every later log
            // call pass writeTXT to BeginInvoke.
            writeTXT = new WriteTXTCallback(WriteTXT);

            //获取控屏等待时间（1秒=1000毫秒）
            inShowScreenTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["ShowScreenTimeOut"].Trim());
            // Each setting must exist and parse as an integer; a missing key makes Trim throw and
            // a non-number makes Convert.ToInt32 throw, and either escapes from Load.
            inDiffCardTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["DiffCardTimeOut"].Trim());
            inCardTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["CardTimeOut"].Trim());
            //开闸机时间（200毫秒）
            inOpenGateTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["OpenGateTimeOut"].Trim());
            //开关继电器编号
            inDevGateID = Convert.ToInt32(ConfigurationManager.AppSettings["Port_Gate"].Trim());
            inDevBeepID = Convert.ToInt32(ConfigurationManager.AppSettings["Port_Beep"].Trim());
            inDevTuKa = Convert.ToInt32(ConfigurationManager.AppSettings["Port_DevTuKa"].Trim());
            inDevTunKa = Convert.ToInt32(ConfigurationManager.AppSettings["Port_DevTunKa"].Trim());

            // Case-insensitive after trimming, so "y" or " Y " turn debug mode on and any other
            // value turns it off.
            ibIsDegug = ConfigurationManager.AppSettings["IsDebug"].Trim().ToUpper() == "Y";
            panelTest.Visible = ibIsDegug;

            if (ibIsDegug)
            {
                // Test cards exist only in debug mode, so in normal mode every read goes to the
                // venue service.
                InitTmpCard();
            }

            //加载闸机控制SDK
            LL_LoadSDK(this.Handle, 1766);
            // LL_LoadSDK just above gets this form's handle as the target of WM_DATAREADY and 1766
            // as its nPort argument; this message is posted whatever that call returned.
            WriteMsg("开始监听");
            // Started last, once config and the SDK are set up; FormClosed stops it.
            StartRunning();
        }

        //消息处理
        private void AnalyseMsg(Message m)
        {
            // LParam holds the event code and WParam the device socket.
            if (m.LParam.ToInt32() == FD_ACCEPT)
            {
                int nSocket = m.WParam.ToInt32();
                string strIP = Marshal.PtrToStringAnsi(LL_GetIP(nSocket));

                FCPInfo _fcpInfo = GetFCPInfo(strIP);
                // A first-time IP gets CardTime at today's midnight, so its first read is already
                // outside both repeat windows in AnalyseData.
                if (_fcpInfo == null)
                {
                    _fcpInfo = new FCPInfo();
                    _fcpInfo.DevIP = strIP;
                    _fcpInfo.Socket = 0;
                    _fcpInfo.DataValue = "";
                    _fcpInfo.CardTime = DateTime.Now.Date;
                    _listFCPInfo.Add(_fcpInfo);
                }

                // A device reconnecting from a known IP reuses its entry with the new socket and
                // keeps its last card and time, so the repeat check spans the reconnect.
                _fcpInfo.Socket = nSocket;

                // On every connect the background image goes to slot 0 before any screen can refer
                // to it, then the card-return relay is pulsed.
                ControlShowBG(nSocket);

                ControlTuKa(nSocket);

                WriteLog("连接  " + strIP);
            }
            else if (m.LParam.ToInt32() == FD_CLOSE)
            {
                // The entry is kept so a reconnect reuses it; Socket 0 makes the buttons ignore
                // the device and stops socket lookups from matching the old handle.
                string strIP = Marshal.PtrToStringAnsi(LL_GetIP(m.WParam.ToInt32()));

                FCPInfo _fcpInfo = GetFCPInfo(strIP);
                if (_fcpInfo != null)
                {
                    _fcpInfo.Socket = 0;
                }
                WriteLog("断开  " + strIP);
            }
            else if (m.LParam.ToInt32() == FD_READ)
            {

                Int16 nCmd = 0;
                Int16 nSocketCmd = 0;
                Int16 nSocketID = 0;
                Int16 nTag = 0;
                Int16 nCou = 0;
                Byte[] arrData = new Byte[2000];
                int nSocket = m.WParam.ToInt32();

                // nCmd stays 0 for every peek; the loop drains all pending commands on this socket
                // and ends when LL_PeekCmd returns non-zero.
                while (LL_PeekCmd(nSocket, nCmd, ref nSocketCmd, ref nSocketID, ref nTag) == 0)      //LL_PeekCmd
                {
                    if (LL_GetData(nSocket, nSocketCmd, ref nSocketID, ref nTag, ref nCou, arrData) == 0)
                    {
                        switch (nSocketCmd)
                        {
                            // Payload layout: bytes 0–3 are logged as Type, bytes 4–7 become the
                            // device card type, and bytes 8–11 are the card number read unsigned
                            // and zero-padded to ten digits, so 821007863 becomes "0821007863";
                            // the largest UInt32 also has ten digits.
                            case CMD_WGDATA:
                                //读卡数据
                                AnalyseData(nSocket, BitConverter.ToInt32(arrData, 4),
                                    BitConverter.ToUInt32(arrData, 8).ToString("0000000000"));
                                if (ibIsDegug)
                                {
                                    WriteLog(String.Format("WGDATA  ID：{0} ,Tag: {1} ,Cou: {2} ,Type: {3} ,Dev: {4} ,Card: {5}",
                                        nSocketID, nTag, nCou, BitConverter.ToInt32(arrData, 0), BitConverter.ToInt32(arrData, 4), BitConverter.ToInt32(arrData, 8)));
                                }
                                break;
                            // Both serial channels carry nCou bytes of UTF-8 text, trimmed, and
                            // are always treated as SwingCard reads; an nCou beyond the 2000-byte
                            // buffer makes GetString throw, which DefWndProc catches.
                            case CMD_S1DATA:
                            case CMD_S2DATA:
                                //消费机
                                AnalyseData(nSocket, Convert.ToInt32(DevCardType.SwingCard),
                                    Encoding.UTF8.GetString(arrData, 0, nCou).Trim());
                                if (ibIsDegug)
                                {
                                    WriteLog(String.Format("ComData  ID：{0} ,Tag: {1} ,Cou: {2} ,Code: {3}",
                                         nSocketID, nTag, nCou, Encoding.UTF8.GetString(arrData, 0, nCou).Trim()));
                                }
                                break;
                            // PING, PINGSVR and the relay acknowledgements are only logged, in
                            // debug mode.
                            case CMD_PING:
                                //PING成功反馈
                                WriteLog(String.Format("PING成功  ID：{0} ,Tag: {1} ,Cou: {2}", nSocketID, nTag, nCou));
                                break;
                            case CMD_PINGSVR:
                                //PINGSVR成功反馈
                                WriteLog(String.Format("PINGSVR成功  ID：{0} ,Tag: {1} ,Cou: {2}", nSocketID, nTag, nCou));
                                break;
                            case CMD_OPENRLY:
                                //开继电器成功
                                WriteLog(String.Format("OPENRLY  ID：{0} ,Tag: {1} ,Cou: {2} ,Data: {3}",
                                    nSocketID, nTag, nCou, BitConverter.ToInt32(arrData, 0)));
                                break;
                            case CMD_CLOSERLY:
                                //关继电器成功
                                WriteLog(String.Format("CLOSERLY  ID：{0} ,Tag: {1} ,Cou: {2} ,Data: {3}",
                                    nSocketID, nTag, nCou, BitConverter.ToInt32(arrData, 0)));
                                break;
                            default:
                                WriteLog(String.Format("Other Cmd：{0} ,ID：{1} ,Tag: {2} ,Cou: {3}", nSocketCmd, nSocketID, nTag, nCou));
                                break;
                        }

                    }
                    else
                    {
                        // A failed LL_GetData is logged and the loop goes on to peek the next
                        // command.
                        WriteLog("LL_GetData Err");
                    }
                }
            }
            else
            {
                // Any event code other than accept, close or read, including FD_WRITE and
                // FD_CONNECT, is only logged.
                WriteLog(String.Format("Other Msg：{0}", m.LParam.ToInt32()));
            }
        }

        //卡读卡数据
        private void AnalyseData(int nSocket, int nDevCard, string strData)
        {
            // A read on a socket with no matching entry is dropped without any screen or relay
            // action.
            FCPInfo _fcpInfo = GetFCPInfo(nSocket);
            if (_fcpInfo == null) return;

            // Same card within inCardTimeOut or a different card within inDiffCardTimeOut of the
            // last recorded read is ignored. With defaults: card A read at 10:00:00.000, A again
            // at 10:00:04 is dropped (under 5 s), B at 10:00:02 is dropped (under 3 s), B at
            // 10:00:03.5 is handled.
            if ((_fcpInfo.DataValue == strData && DateTime.Now < _fcpInfo.CardTime.AddMilliseconds(inCardTimeOut))       //二次读卡且在超时范围内
                ||
                (_fcpInfo.DataValue != strData && DateTime.Now < _fcpInfo.CardTime.AddMilliseconds(inDiffCardTimeOut))) //两次不同卡且在超时范围内
            {
                // An ignored card inserted into an EatingCard device is handed back rather than
                // kept.
                if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                {
                    ControlTuKa(nSocket);
                }
                return;
            }

            //测试临时卡
            FCPCardInfo _TempCard = _listTmpCard.FirstOrDefault(a => a._CardNo == strData);
            // Test cards return before DataValue and CardTime are updated, so they never start a
            // repeat window and back-to-back reads of one are each handled.
            if (_TempCard != null)
            {
                // A per-day counter: the first read on a new day resets the balance to 36 without
                // deducting, and each later read that day takes 1, so the second read shows 35 and
                // the third 34.
                if (_TempCard._PosDay.Date == DateTime.Now.Date)
                {
                    _TempCard._CardMoney = _TempCard._CardMoney - 1;
                }
                else
                {
                    _TempCard._CardMoney = 36;
                    _TempCard._PosDay = DateTime.Now.Date;
                }
                ControlShowEmpApp(nSocket, _TempCard._EmpName, 1, _TempCard._CardMoney);
                ControlBeepOK(nSocket);
                ControlGateOpen(nSocket);
                return;
            }

            // Recorded before the service call, so the repeat window is measured from this read.
            _fcpInfo.DataValue = strData;
            _fcpInfo.CardTime = DateTime.Now;

            //获取门票
            VenuePosInfo _VenueInfo = null;
            try
            {
                _VenueInfo = _SVRVenuePos.VenuePos(_fcpInfo.DevIP, nDevCard, strData);
            }
            catch (Exception er)
            {
                WriteMsg(er.Message);
                // On a service failure CardTime goes back to midnight so the next read, even of
                // the same card, is not suppressed; DataValue still holds this card.
                _fcpInfo.CardTime = DateTime.Now.Date;
                if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                {
                    ControlTuKa(nSocket);
                }
                ControlShowErr(nSocket);
                ControlBeepErr(nSocket);
                return;
            }

            //检测是否要吐卡
            if (_VenueInfo.Status < Convert.ToInt32(VenuePosStatus.OK_VenueGrant) && nDevCard == Convert.ToInt32(DevCardType.EatingCard))
            {
                // This relies on the numeric order of VenuePosStatus: any status below
                // OK_VenueGrant counts as refused, and an EatingCard device gets its card back
                // before the status-specific handling below.
                ControlTuKa(nSocket);
            }

            // Refusal branches show their screen and sound the error pattern without touching the
            // gate; a status that matches no branch produces no screen, beep or gate action.
            if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.NoCard))
            {
                ControlShowErrNoCard(nSocket);
                ControlBeepErr(nSocket);
                WriteMsg("无效卡 " + strData);
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.PlaceSwingCard))
            {
                ControlShowErrSwingCard(nSocket);
                ControlBeepErr(nSocket);
                WriteMsg("请刷卡 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.PlaceEatingCard))
            {
                ControlShowErrEatCard(nSocket);
                ControlBeepErr(nSocket);
                WriteMsg("请插卡 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.CardErr))
            {
                ControlShowCardErr(nSocket);
                ControlBeepErr(nSocket);
                WriteMsg("卡片异常 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.HandCardErr))
            {
                ControlShowHandCardErr(nSocket);
                ControlBeepErr(nSocket);
                WriteMsg("手牌异常 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.EmpErr))
            {
                ControlShowEmpErr(nSocket);
                ControlBeepErr(nSocket);
                WriteMsg("会员异常 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.TicketUse))
            {
                ControlShowTicketErr(nSocket, _VenueInfo.TicketName, _VenueInfo.TicketNo);
                ControlBeepErr(nSocket);
                WriteMsg("门票已失效 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.Disable))
            {
                ControlShowErr(nSocket);
                ControlBeepErr(nSocket);
                WriteMsg("不符合入场条件 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.OK_VenueGrant))
            {
                // Accepted VenueGrant and HandCard reads keep the inserted card through the
                // swallow relay instead of returning it.
                ControlShowVenueGrant(nSocket, _VenueInfo.CardName);
                if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                {
                    ControlTunKa(nSocket);
                }
                ControlBeepOK(nSocket);
                ControlGateOpen(nSocket);
                WriteMsg("临时准入 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.OK_HandCard))
            {
                ControlShowHandCard(nSocket, _VenueInfo.CardName);
                if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                {
                    ControlTunKa(nSocket);
                }
                ControlBeepOK(nSocket);
                ControlGateOpen(nSocket);
                WriteMsg("手牌成功 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.OK_Ticket))
            {
                // This branch and the later accepted ones use no card relay, whatever the device
                // type.
                ControlShowTicket(nSocket, _VenueInfo.TicketName, _VenueInfo.TicketNo);
                ControlBeepOK(nSocket);
                ControlGateOpen(nSocket);
                WriteMsg("门票成功 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpApp_Num))
            {
                // The service supplies the amount spent and remaining balance shown on the screen.
                ControlShowEmpApp(nSocket, _VenueInfo.EmpName,_VenueInfo.PosValue,_VenueInfo.CardValue);
                ControlBeepOK(nSocket);
                ControlGateOpen(nSocket);
                WriteMsg("会员卡成功 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpApp_Day))
            {
                ControlShowEmpApp(nSocket, _VenueInfo.EmpName, _VenueInfo.EndDay);
                ControlBeepOK(nSocket);
                ControlGateOpen(nSocket);
                WriteMsg("会员期限卡成功 " + strData.ToString());
            }
            else if (_VenueInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpTrain) ||
                      _VenueInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpRegPatch))
            {
                // Both training statuses share one screen, one beep and one gate opening.
                ControlShowEmpTrain(nSocket, _VenueInfo.EmpName, _VenueInfo.CourseName);
                ControlBeepOK(nSocket);
                ControlGateOpen(nSocket);
                WriteMsg("会员培训成功 " + strData.ToString());
            }
        }
        #endregion

        #region FrmEvent
        //form load
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // All configuration, SDK loading and the heartbeat thread start from here.
            InitWin();
        }

        //form close
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the heartbeat loop first, then calls StopPolicy, then unloads the SDK so no
            // further device messages are posted.
            StopRunning();

            MIROVIA.BLL.BLLDataAccess.GetInstance().StopPolicy();
            //关闭检测库
            LL_UnLoadSDK();
        }

        /// <summary>
        /// The test buttons act on the device whose IP is typed into textBoxDevIP and do nothing if
        /// that IP has never connected or is currently disconnected (Socket 0).
        /// </summary>
        private void buttonOpenGateL_Click(object sender, EventArgs e)
        {
            string strDevIP = textBoxDevIP.Text.Trim();
            FCPInfo _fcpInfo = GetFCPInfo(strDevIP);
            if (_fcpInfo == null)
                return;
            if (_fcpInfo.Socket == 0)
                return;
            ControlGateOpen(_fcpInfo.Socket);
        }

        /// <summary>
        /// Sounds the single success pulse on the chosen device.
        /// </summary>
        private void buttonBeepL_Click(object sender, EventArgs e)
        {
            string strDevIP = textBoxDevIP.Text.Trim();
            FCPInfo _fcpInfo = GetFCPInfo(strDevIP);
            if (_fcpInfo == null)
                return;
            if (_fcpInfo.Socket == 0)
                return;
            ControlBeepOK(_fcpInfo.Socket);
        }

        /// <summary>
        /// Pulses the swallow relay on the chosen device.
        /// </summary>
        private void buttonTunKaL_Click(object sender, EventArgs e)
        {
            string strDevIP = textBoxDevIP.Text.Trim();
            FCPInfo _fcpInfo = GetFCPInfo(strDevIP);
            if (_fcpInfo == null)
                return;
            if (_fcpInfo.Socket == 0)
                return;
            ControlTunKa(_fcpInfo.Socket);
        }

        /// <summary>
        /// Pulses the card-return relay on the chosen device.
        /// </summary>
        private void buttonTuKaL_Click(object sender, EventArgs e)
        {
            string strDevIP = textBoxDevIP.Text.Trim();
            FCPInfo _fcpInfo = GetFCPInfo(strDevIP);
            if (_fcpInfo == null)
                return;
            if (_fcpInfo.Socket == 0)
                return;
            ControlTuKa(_fcpInfo.Socket);
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            // Calls the venue service with fixed arguments and device type 0 and discards the
            // result; exceptions from the call are not caught here.
            _SVRVenuePos.VenuePos("192.168.10.123", 0, "asdf");
        }
        #endregion
    }
}
