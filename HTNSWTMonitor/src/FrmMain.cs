/*
 * Runs a monitor for networked gate terminals through a native SDK that reports socket events to
 * this form as window messages. DefWndProc hands each WM_DATAREADY to AnalyseMsg. On connect and
 * disconnect AnalyseMsg keeps one FCPInfo per terminal IP in _listFCPInfo, and on read it drains
 * queued commands and passes card data to AnalyseData. AnalyseData drops repeat swipes per
 * terminal, then asks either the debug test cards or the venue service what to do. It drives the
 * relays, the terminal's XML screen and its sound, plus a left or right panel on this PC that a
 * timer clears. InitWin must run first, because it assigns the log delegate, the timers and the
 * config values that everything else reads. Two polling threads then send heartbeats and check the
 * clock until FormClosed clears _bRunning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Model;
using GarmeTra;

namespace HTNSWTMonitor
{
    public partial class FrmMain : Form
    {
        #region "字段"
        //多线程显示文本框
        WriteTXTCallback writeTXT;
        /// <summary>
        /// WriteLog and WriteMsg call BeginInvoke with this delegate, so text from the background
        /// loops is written to the RichTextBox on the UI thread; the writeTXT field is only
        /// assigned in InitWin, so logging depends on InitWin having run.
        /// </summary>
        delegate void WriteTXTCallback(RichTextBox txtBox, string value);

        #region "消息定义"
        /// <summary>
        /// WM_USER (0x400) is the Windows base for private messages, so WM_DATAREADY is 0x400 +
        /// 2029 = 3053; DefWndProc treats only this message id as an SDK notification.
        /// </summary>
        const int WM_USER = 0x400;
        const int WM_DATAREADY = WM_USER + 2029;
        /// <summary>
        /// These are the Winsock network-event bits; AnalyseMsg compares the whole LParam with
        /// FD_ACCEPT, FD_CLOSE and FD_READ, so a value carrying several bits at once matches none
        /// of them and is only logged as "Other Msg".
        /// </summary>
        const int FD_READ = 0x01;
        const int FD_WRITE = 0x02;
        const int FD_OOB = 0x04;
        const int FD_ACCEPT = 0x08;
        const int FD_CONNECT = 0x10;
        const int FD_CLOSE = 0x20;
        #endregion

        #region "应答信号"
        /// <summary>
        /// AnalyseMsg branches on CMD_WGDATA, CMD_PING, CMD_PINGSVR, CMD_OPENRLY and CMD_CLOSERLY;
        /// any other command code read from the queue is logged with its number as "Other Cmd".
        /// </summary>
        const int CMD_PINGSVR = 10000;
        const int CMD_PING = 10002;
        const int CMD_OPENRLY = 10100;
        const int CMD_CLOSERLY = 10102;
        const int CMD_OPENRLYCOU = 10104;
        const int CMD_OPENRLY2 = 10106;
        const int CMD_OPENRLY3 = 10108;
        const int CMD_SENDMEMIMGFIN = 10212;
        const int CMD_INDATA = 10300;
        const int CMD_WGDATA = 10302;
        const int CMD_S1DATA = 10304;
        const int CMD_SETWRKMODE = 10400;
        const int CMD_SETINRLY = 10402;
        #endregion

        #region "SDK"
        /// <summary>
        /// LL_LoadSDK receives this form's window handle, which is how socket events come back as
        /// WM_DATAREADY messages; the callers below treat a return of 0 from the SDK functions as
        /// success.
        /// </summary>
        [DllImport("FCPSDK.dll", EntryPoint = "LL_LoadSDK")]
        public static extern int LL_LoadSDK(IntPtr HWND, ushort nPort);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_GetIP")]
        public static extern IntPtr LL_GetIP(int nSocket);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_UnLoadSDK")]
        public static extern int LL_UnLoadSDK();
        /// <summary>
        /// LL_PeekCmd fills the ref shorts with the next queued command, ID and tag; AnalyseMsg
        /// then passes that command to LL_GetData, which also fills the count and copies the
        /// payload into pData.
        /// </summary>
        [DllImport("FCPSDK.dll", EntryPoint = "LL_PeekCmd")]
        public static extern int LL_PeekCmd(int nSocket, short nPeekCmd, ref short nSockCmd, ref short nSockID, ref short nSockTag);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_GetData")]
        public static extern int LL_GetData(int nSocket, short nSockCmd, ref short nSockID, ref short nSockTag, ref short nCou, byte[] pData);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_OpenRly")]
        public static extern int LL_OpenRly(int nSocket, int nRly, int nOpenMesc);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_CloseRly")]
        public static extern int LL_CloseRly(int nSocket, int nRly);
        /// <summary>
        /// Every relay helper passes its configured port number through LL_NtoD and hands the
        /// result to LL_OpenRly or LL_CloseRly as the relay id.
        /// </summary>
        [DllImport("FCPSDK.dll", EntryPoint = "LL_NtoD")]
        public static extern int LL_NtoD(int nNum);
        /// <summary>
        /// Each LL_XML* call writes one markup fragment into its pData buffer; the screen builders
        /// decode that buffer with Encoding.Default, trim the trailing NULs and concatenate the
        /// fragments before sending them with LL_XMLShow.
        /// </summary>
        [DllImport("FCPSDK.dll", EntryPoint = "LL_XMLLabel")]
        public static extern int LL_XMLLabel(int nX, int nY, int nWidth, int nHeight, byte[] arrText, int nImgIndex, byte[] pData);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_XMLFont")]
        public static extern int LL_XMLFont(byte[] arrFontName, byte nSRGB, byte nA, byte nR, byte nG, byte nB, int nFontSize, int nBold, int nItalic, int nUnderline, int nStrikeOut, byte[] pData);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_XMLTimer")]
        public static extern int LL_XMLTimer(int nSec, byte[] pData);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_XMLShow")]
        public static extern int LL_XMLShow(int nSocket, byte[] pData, int nLen);
        /// <summary>
        /// File names for both calls are encoded as ASCII by the callers, so any non-ASCII
        /// character in a path turns into '?'.
        /// </summary>
        [DllImport("FCPSDK.dll", EntryPoint = "LL_SPKSound")]
        public static extern int LL_SPKSound(int nSocket, byte[] pFileName);
        [DllImport("FCPSDK.dll", EntryPoint = "LL_TransmitImageFileToBuf")]
        public static extern int LL_TransmitImageFileToBuf(int nSocket, byte[] pFileName, byte nIndex);
        #endregion

        //显示界面容器
        System.Windows.Forms.Timer _timerLeft;
        /// <summary>
        /// Both timers are created in InitWin with inShowComputerTimeOut as their interval; a tick
        /// removes whichever control _ucLeft or _ucRight holds in the matching half panel.
        /// </summary>
        System.Windows.Forms.Timer _timerRight;
        UserControl _ucLeft;
        UserControl _ucRight;

        //运行标志
        bool _bRunning;

        //本地配置
        int inShowScreenTimeOut = 10000;     //刷屏计时
        /// <summary>
        /// Window, in milliseconds, in which a swipe of a different card on the same terminal is
        /// ignored; like the other values here it is overwritten in InitWin from the
        /// DiffCardTimeOut setting.
        /// </summary>
        int inDiffCardTimeOut = 3000;        //刷卡间隔-毫秒
        /// <summary>
        /// Window, in milliseconds, in which the same card swiped again on the same terminal is
        /// ignored; with the default 5000 a second swipe 2 s later is dropped and one 6 s later is
        /// processed.
        /// </summary>
        int inCardTimeOut = 5000;            //卡片停留-毫秒
        /// <summary>
        /// Passed unchanged as the open-duration argument of LL_OpenRly each time the gate relay is
        /// pulsed.
        /// </summary>
        int inOpenGateTimeOut = 50;          //闸机时长
        /// <summary>
        /// Index into Screen.AllScreens used by ShowScreen; a value past the end falls back to the
        /// last screen.
        /// </summary>
        int inComputerScreen = 1;            //信息内容屏
        /// <summary>
        /// Interval of both panel timers, so a panel on this PC stays up this long after its latest
        /// card.
        /// </summary>
        int inShowComputerTimeOut = 10000;   //刷屏计时单位-毫秒

        /// <summary>
        /// Relay port numbers for gate, beeper, card eject and card swallow; InitWin replaces them
        /// from the Port_* settings, and each is converted by LL_NtoD before use.
        /// </summary>
        int inDevGateID = 1;                 //控制端口-闸机
        int inDevBeepID = 2;                 //控制端口-蜂鸣器
        int inDevTuKa = 3;                   //控制端口-退卡
        int inDevTunKa = 4;                  //控制端口-吞卡

        /// <summary>
        /// Starts true and is set from the IsDebug setting in InitWin; it suppresses WriteLog
        /// output when false, chooses which panel is in front, loads the test cards and keeps
        /// ShowScreen from moving the window.
        /// </summary>
        bool ibIsDegug = true;               //是否调试

        /// <summary>
        /// One entry per terminal IP; AnalyseMsg adds an entry on first connect and afterwards only
        /// updates its Socket, so the card stamps of a terminal survive a reconnect.
        /// </summary>
        List<FCPInfo> _listFCPInfo = new List<FCPInfo>();                               //FCP列表

        //对象
        BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// AnalyseData asks this service, per swipe, for the VenuePosInfo result that picks the
        /// screen, relays and sound.
        /// </summary>
        SVRVenuePos _SVRVenuePos = SVRVenuePos.GetInstance();
        /// <summary>
        /// Filled only in debug mode; AnalyseData matches each entry's _CardNo against the swiped
        /// serial formatted to ten digits and serves matches without calling the venue service.
        /// </summary>
        List<FCPCardInfo> _listTmpCard = new List<FCPCardInfo>();                       //本机缓存的消费卡

        //是否在左边使用
        Dictionary<string, bool> _dictDevShop = new Dictionary<string, bool>();

        #endregion

        /// <summary>
        /// The constructor only wires events; reading config, loading the SDK and starting the
        /// threads all happen in InitWin from the Load event.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmMain_Load);
            this.FormClosed += new FormClosedEventHandler(FrmMain_FormClosed);
            this.buttonOpenGateL.Click += new EventHandler(buttonOpenGateL_Click);
            this.buttonBeepL.Click += new EventHandler(buttonBeepL_Click);
            this.buttonTuKaL.Click += new EventHandler(buttonTuKaL_Click);
            this.buttonTunKaL.Click += new EventHandler(buttonTunKaL_Click);
            this.buttonTest.Click += new EventHandler(buttonTest_Click);

            // Clicking the main panel shows a fixed sample member panel, which gives a quick check
            // of the left/right layout.
            this.htPanelMain.Click += new EventHandler(htPanelMain_Click);
        }

        //初始化临时卡
        private void InitTmpCard()
        {
            //测试数据
            _listTmpCard.Add(new FCPCardInfo("1273788135", "测试会员01", 36, DateTime.Now.Date.AddDays(183), DateTime.Now.Date.AddDays(-1)));
            // Called once from InitWin in debug mode; calling it again would add a second entry
            // for each number, and FirstOrDefault in AnalyseData would keep using the first.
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

        #region "显示信息"

        //WriteTxt
        private void WriteTXT(RichTextBox txtBox, string msgInfo)
        {
            // More than 1000 lines clears the whole box rather than trimming it, so at the 1001st
            // line the log starts over empty.
            if (txtBox.Lines.Length > 1000)
            {
                txtBox.Clear();
            }
            // Each line gets a prefix such as "[14:05:09:123]", hours through milliseconds.
            txtBox.AppendText(DateTime.Now.ToString("[HH:mm:ss:fff]") + msgInfo + "\r\n");
            txtBox.ScrollToCaret();
            // DoEvents pumps pending window messages, so other messages, including SDK
            // notifications, can be handled before this call returns.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Debug-only logging; WriteMsg below writes regardless of ibIsDegug and is used for
        /// heartbeat errors and card outcomes.
        /// </summary>
        private void WriteLog(string strValue)
        {
            if (ibIsDegug)
            {
                this.BeginInvoke(writeTXT, new object[] { richTextBoxLog, strValue });
            }
        }
        private void WriteMsg(string strValue)
        {
            this.BeginInvoke(writeTXT, new object[] { richTextBoxLog, strValue });
        }


        //消息响应
        protected override void DefWndProc(ref Message m)
        {
            // Only WM_DATAREADY is consumed here; all other messages go to the base
            // implementation.
            switch (m.Msg)
            {
                case WM_DATAREADY:
                    {
                        try
                        {
                            // An exception anywhere in the card handling chain stops at this
                            // catch, so the rest of that notification is skipped and the message
                            // loop keeps running.
                            AnalyseMsg(m);
                        }
                        catch (Exception ex)
                        {
                            WriteLog(ex.Message);
                        }
                        break;
                    }
                default:
                    {
                        base.DefWndProc(ref m);
                        break;
                    }
            }
        }

        #endregion

        #region "闸机输出"

        //开闸
        private void ControlGateOpen(int nSocket)
        {
            //继电器端口
            int id = LL_NtoD(inDevGateID);

            //先关闭
            LL_CloseRly(nSocket, id);

            //再开启指定时间
            LL_OpenRly(nSocket, id, inOpenGateTimeOut);
        }
        /// <summary>
        /// One pulse of length 15 on the beeper relay marks success; every accepting branch of
        /// AnalyseData calls it before opening the gate.
        /// </summary>
        private void ControlBeepOK(int nSocket)
        {
            //继电器端口
            int id = LL_NtoD(inDevBeepID);
            LL_OpenRly(nSocket, id, 15);
        }
        /// <summary>
        /// Two short pulses 300 ms apart; Thread.Sleep blocks the calling thread for that time.
        /// </summary>
        private void ControlBeepWarn(int nSocket)
        {
            int id = LL_NtoD(inDevBeepID);
            LL_OpenRly(nSocket, id, 5);
            Thread.Sleep(300);
            LL_OpenRly(nSocket, id, 5);
        }
        /// <summary>
        /// Four short pulses with three 150 ms sleeps in between, so the caller is blocked for
        /// about 450 ms; each refusing branch of AnalyseData, and the failed service call, uses
        /// this pattern.
        /// </summary>
        private void ControlBeepErr(int nSocket)
        {
            int id = LL_NtoD(inDevBeepID);
            LL_OpenRly(nSocket, id, 5);
            Thread.Sleep(150);
            LL_OpenRly(nSocket, id, 5);
            Thread.Sleep(150);
            LL_OpenRly(nSocket, id, 5);
            Thread.Sleep(150);
            LL_OpenRly(nSocket, id, 5);
        }
        /// <summary>
        /// Pulses the swallow relay; AnalyseData calls it only when an accepted card came in as
        /// DevCardType.EatingCard.
        /// </summary>
        private void ControlTunKa(int nSocket)
        {
            int id = LL_NtoD(inDevTunKa);
            LL_OpenRly(nSocket, id, 10);
        }
        /// <summary>
        /// Pulses the eject relay; it runs on every connect, on an ignored repeat of an EatingCard,
        /// and when an EatingCard is refused or the service call fails.
        /// </summary>
        private void ControlTuKa(int nSocket)
        {
            int id = LL_NtoD(inDevTuKa);
            LL_OpenRly(nSocket, id, 10);
        }

        //播放声音
        private void ControlSound(int nSocket, string strFileName)
        {
            // The SDK takes the file name as bytes, so the name goes out exactly as these ASCII
            // bytes.
            Byte[] arrFileName = System.Text.Encoding.ASCII.GetBytes(strFileName);
            LL_SPKSound(nSocket, arrFileName);
        }
        /// <summary>
        /// The sound helpers differ only in the file name; AnalyseData plays dck.wav for a hand
        /// card other than the management card, glk.wav for that card, xsck.wav for a student card,
        /// ck.wav for another count card, qnk.wav for a term card and pxk.wav for training and
        /// make-up lessons.
        /// </summary>
        private void ControlSoundDCK(int nSocket)
        {
            //刷次卡
            string strFileName = "dck.wav";
            ControlSound(nSocket, strFileName);
        }
        private void ControlSoundPXK(int nSocket)
        {
            //培训卡，补课卡
            string strFileName = "pxk.wav";
            ControlSound(nSocket, strFileName);
        }
        private void ControlSoundGLK(int nSocket)
        {
            //管理卡
            string strFileName = "glk.wav";
            ControlSound(nSocket, strFileName);
        }
        private void ControlSoundQNK(int nSocket)
        {
            //期限卡
            string strFileName = "qnk.wav";
            ControlSound(nSocket, strFileName);
        }
        private void ControlSoundCK(int nSocket)
        {
            //常规卡
            string strFileName = "ck.wav";
            ControlSound(nSocket, strFileName);
        }
        private void ControlSoundXSCK(int nSocket)
        {
            //学生卡
            string strFileName = "xsck.wav";
            ControlSound(nSocket, strFileName);
        }
        #endregion

        #region "显示屏输出"

        //屏幕输出
        private void ControlShowBG(int nSocket)
        {
            //显示背景图片
            string strBGPath = ConfigurationManager.AppSettings["BGPicFile"].Trim();
            // The path comes from the BGPicFile setting; if the key is absent, Trim on null
            // throws, and DefWndProc's catch logs it.
            if (!(File.Exists(strBGPath)))
            {
                string str = "背景缓冲文件不存在！";
                WriteLog(str);
                return;
            }

            //1号对象
            Byte nIndex = 0;
            //传送至缓冲
            Byte[] arrBGPath = System.Text.Encoding.ASCII.GetBytes(strBGPath);
            // The image goes to buffer index 0, the same index the first label of each screen
            // layout below refers to.
            LL_TransmitImageFileToBuf(nSocket, arrBGPath, nIndex);
        }

        /// <summary>
        /// Builds a screen for an unknown card; all screen builders share this pattern: an XML
        /// header, a first label with zero geometry and image index 0, text labels with image index
        /// -1, a timer fragment, the closing tag, then one LL_XMLShow call.
        /// </summary>
        private void ControlShowErrNoCard(int nSocket)
        {
            // The header declares gb2312 while all text is encoded with Encoding.Default, so the
            // bytes agree with the declaration only when the system ANSI code page is the Chinese
            // one.
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            // Both buffers are 1024 bytes, so this clears all of arrText before the first label.
            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            // A label is appended only when the SDK returns 0; on any other return its fragment is
            // dropped and the screen shows without it.
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                // arrName is reused for every fragment, so it is cleared before each call;
                // Trim('\0') then removes the unused tail, for example the 984 NULs after a
                // 40-byte fragment.
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 160;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>此卡无效</FONT>";
            // arrText is replaced by an array exactly as long as the encoded text, so the
            // 1024-byte buffer only serves the first label.
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 300;
            intY = 320;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            // The timer fragment carries inShowScreenTimeOut and is appended after all labels,
            // just before the closing tag.
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            // The length passed is the byte count of the encoded XML, not strXml.Length; under a
            // double-byte code page each Chinese character counts as two.
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Same layout as the unknown-card screen with "not a single-use card" and "please swipe";
        /// used for the PlaceSwingCard status.
        /// </summary>
        private void ControlShowErrSwingCard(int nSocket)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 160;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>非单次卡</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 400;
            intY = 320;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>请刷卡</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Shows "single-use card" and "please insert into the card slot"; used for the
        /// PlaceEatingCard status.
        /// </summary>
        private void ControlShowErrEatCard(int nSocket)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 220;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>单次卡</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 220;
            intY = 320;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>请插入插卡孔</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Shows "card error" and "please contact the front desk"; used for the CardErr status.
        /// </summary>
        private void ControlShowCardErr(int nSocket)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 160;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>卡片异常</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 300;
            intY = 320;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Shows "member error" and the front-desk line; used for the EmpErr status.
        /// </summary>
        private void ControlShowEmpErr(int nSocket)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 160;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>会员异常</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 300;
            intY = 320;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Used for HandCardErr, yet its text and positions are the same as ControlShowCardErr, so
        /// both statuses look alike on the terminal.
        /// </summary>
        private void ControlShowHandCardErr(int nSocket)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 160;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>卡片异常</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 300;
            intY = 320;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Shows "does not meet entry conditions" with a smaller font at (80, 140); used for the
        /// Disable status and when the venue service call throws.
        /// </summary>
        private void ControlShowErr(int nSocket)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 80;
            intY = 140;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>不符合入场条件</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 300;
            intY = 320;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>请联系前台</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }

        /// <summary>
        /// Shows the card name from the service and "valid, pass"; AnalyseData uses it for
        /// OK_VenueGrant.
        /// </summary>
        private void ControlShowVenueGrant(int nSocket, string strCardName)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 220;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>" + strCardName + "</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 160;
            intY = 280;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>有效通过</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Same text and positions as ControlShowVenueGrant; used for OK_HandCard.
        /// </summary>
        private void ControlShowHandCard(int nSocket, string strCardName)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 220;
            intY = 100;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>" + strCardName + "</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 160;
            intY = 280;
            strTxt = "<FONT SIZE = 6 COLOR = #96E745>有效通过</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Count-card screen with member name, this visit's charge and the remaining balance, both
        /// formatted "0.00", so 35 shows as "35.00".
        /// </summary>
        private void ControlShowEmpApp(int nSocket, string strEmpName, decimal decPosValue, decimal decCardValue)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 70;
            intY = 30;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>会员姓名：</FONT><FONT SIZE = 3 COLOR = #DFBB4D> " + strEmpName + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 70;
            intY = 150;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>本次消费：</FONT><FONT SIZE = 3 COLOR = #DFBB4D> " + decPosValue.ToString("0.00") + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 70;
            intY = 270;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>卡上余额：</FONT><FONT SIZE = 3 COLOR = #DFBB4D> " + decCardValue.ToString("0.00") + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }


            intX = 250;
            intY = 380;
            strTxt = "<FONT SIZE = 4 COLOR = #96E745>有效通过</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Term-card screen with member name and end date as yyyy-MM-dd, for example 2024-06-30 for
        /// June 30.
        /// </summary>
        private void ControlShowEmpApp(int nSocket, string strEmpName, DateTime dtEndDay)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 50;
            intY = 60;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>会员姓名：</FONT><FONT SIZE = 3 COLOR = #DFBB4D> " + strEmpName + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 50;
            intY = 200;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>有效期至：</FONT><FONT SIZE = 4 COLOR = #DFBB4D>" + dtEndDay.ToString("yyyy-MM-dd") + "</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 220;
            intY = 330;
            strTxt = "<FONT SIZE = 5 COLOR = #96E745>有效通过</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Make-up lesson screen with member name, course name and "registered"; used for
        /// OK_EmpRegPatch.
        /// </summary>
        private void ControlShowEmpTrain(int nSocket, string strEmpName, string strCourseName)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 200;
            intY = 40;
            strTxt = "<FONT SIZE = 6 COLOR = #DFBB4D>" + strEmpName + "</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 180;
            intY = 220;
            strTxt = "<FONT SIZE = 5 COLOR = #DFBB4D> " + strCourseName + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 250;
            intY = 380;
            strTxt = "<FONT SIZE = 4 COLOR = #96E745>登记成功</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        /// <summary>
        /// Training screen; remaining lessons use format "0", so 15 shows as "15", and the end date
        /// uses yyyy-MM-dd.
        /// </summary>
        private void ControlShowEmpTrain(int nSocket, string strEmpName, string strCourseName, decimal decTrainNum, DateTime dtEndDay)
        {
            string strXml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><LL><F P=\"60\"/>";
            string strTxt = "";
            string strName = "";

            Byte[] arrText = new Byte[1024];
            Byte[] arrName = new Byte[1024];

            int intX;
            int intY;
            int intWidth;
            int intHeight;

            //加载文本条
            intX = 0;
            intY = 0;
            intWidth = 0;
            intHeight = 0;

            System.Array.Clear(arrText, 0, arrName.Length);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, 0, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 70;
            intY = 30;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>会员姓名：</FONT><FONT SIZE = 3 COLOR = #DFBB4D> " + strEmpName + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 100;
            intY = 150;
            strTxt = "<FONT SIZE = 4 COLOR = #DFBB4D> " + strCourseName + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 70;
            intY = 270;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>剩余课时：</FONT><FONT SIZE = 3 COLOR = #DFBB4D> " + decTrainNum.ToString("0") + " </FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            intX = 70;
            intY = 380;
            strTxt = "<FONT SIZE = 3 COLOR = #A59F98>有效期至：</FONT><FONT SIZE = 4 COLOR = #DFBB4D>" + dtEndDay.ToString("yyyy-MM-dd") + "</FONT>";
            arrText = Encoding.Default.GetBytes(strTxt);
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLLabel(intX, intY, intWidth, intHeight, arrText, -1, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //计时
            System.Array.Clear(arrName, 0, arrName.Length);
            if (LL_XMLTimer(inShowScreenTimeOut, arrName) == 0)
            {
                strName = Encoding.Default.GetString(arrName);
                strXml += strName.Trim('\0');
            }

            //添加结束标签
            strXml += "</LL>";

            //提交命令
            Byte[] arrCmd = Encoding.Default.GetBytes(strXml);
            LL_XMLShow(nSocket, arrCmd, arrCmd.Length);
        }
        #endregion

        #region "课时卡界面"
        /// <summary>
        /// Both timers run on the UI thread, so these handlers can change the panels directly.
        /// </summary>
        void _timerLeft_Tick(object sender, EventArgs e)
        {
            //关闭展示界面
            DisposeControlLeft();
        }
        void _timerRight_Tick(object sender, EventArgs e)
        {
            //关闭展示界面
            DisposeControlRight();
        }

        /// <summary>
        /// The old control goes before the new one is added, so each half panel holds at most one
        /// view at a time and the new view restarts the timer.
        /// </summary>
        private void AddControl(bool bLeft, UserControl uc)
        {
            if(bLeft)
            {
                DisposeControlLeft();
                AddControlLeft(uc);
            }
            else
            {
                DisposeControlRight();
                AddControlRight(uc);                
            }
        }

        //删除控件
        private void DisposeControlLeft()
        {
            // Stopping first and restarting in AddControlLeft resets the countdown: with a 10000
            // ms interval, swipes 4 s apart keep the left panel up until 10 s after the second.
            _timerLeft.Stop();
            // The panel is hidden only when a tracked control was actually removed; a tick with
            // nothing shown just leaves the timer stopped.
            if (_ucLeft != null)
            {
                if (htPanelLeft.Controls.Contains(_ucLeft))
                {
                    htPanelLeft.Controls.Remove(_ucLeft);
                    _ucLeft.Dispose();
                    _ucLeft = null;

                    htPanelLeft.Visible = false;
                }
            }

        }
        private void DisposeControlRight()
        {
            _timerRight.Stop();
            if (_ucRight != null)
            {
                if (htPanelRight.Controls.Contains(_ucRight))
                {
                    htPanelRight.Controls.Remove(_ucRight);
                    _ucRight.Dispose();
                    _ucRight = null;

                    htPanelRight.Visible = false;
                }
            }
        }

        //添加控件
        private void AddControlLeft(UserControl uc)
        {
            // The view fills the half panel and takes the main panel's own background color, then
            // is stored so the next DisposeControlLeft can find it.
            htPanelLeft.Controls.Add(uc);
            htPanelLeft.Visible = true;
            uc.Dock = DockStyle.Fill;
            uc.BackColor = Color.FromArgb(5, 89, 177);
            uc.BringToFront();
            _ucLeft = uc;

            _timerLeft.Start();
        }
        /// <summary>
        /// Mirror of AddControlLeft for the right half, using _ucRight and _timerRight.
        /// </summary>
        private void AddControlRight(UserControl uc)
        {
            htPanelRight.Controls.Add(uc);
            htPanelRight.Visible = true;
            uc.Dock = DockStyle.Fill;
            uc.BackColor = Color.FromArgb(5, 89, 177);
            uc.BringToFront();
            _ucRight = uc;

            _timerRight.Start();
        }
        private void ControlShowVenueGrant(string strIPAddr, string strCardName)
        {
            bool bIsLeft = true;
            if (_dictDevShop.ContainsKey(strIPAddr))
            {
                bIsLeft = _dictDevShop[strIPAddr];
            }

            ucHandCard ucHandCardView = new ucHandCard();
            ucHandCardView.htLabelCardName.Text = strCardName;

            AddControl(bIsLeft, ucHandCardView);
        }
        /// <summary>
        /// Same as ControlShowVenueGrant: both show the card name in a ucHandCard view.
        /// </summary>
        private void ControlShowHandCard(string strIPAddr, string strCardName)
        {
            bool bIsLeft = true;
            if (_dictDevShop.ContainsKey(strIPAddr))
            {
                bIsLeft = _dictDevShop[strIPAddr];
            }

            ucHandCard ucHandCardView = new ucHandCard();
            ucHandCardView.htLabelCardName.Text = strCardName;

            AddControl(bIsLeft, ucHandCardView);
        }
        /// <summary>
        /// The balance is shown with format "0", so 35.50 shows as a whole number, and the end date
        /// as yyyy-MM-dd.
        /// </summary>
        private void ControlShowEmpApp(string strIPAddr, string strEmpName, string strAppName, decimal decCardValue, DateTime dtEndDay)
        {
            bool bIsLeft = true;
            if (_dictDevShop.ContainsKey(strIPAddr))
            {
                bIsLeft = _dictDevShop[strIPAddr];
            }

            ucEmpApp01 ucEmpApp01View = new ucEmpApp01();
            ucEmpApp01View.htLabelEmpName.Text = strEmpName;
            ucEmpApp01View.htLabelAppName.Text = strAppName;

            ucEmpApp01View.htLabelCurrValue.Text = decCardValue.ToString("0");
            ucEmpApp01View.htLabelEndDay.Text = dtEndDay.ToString("yyyy-MM-dd");

            AddControl(bIsLeft, ucEmpApp01View);
        }
        /// <summary>
        /// An empty EmpSysID returns before any view is built; a value that is not a GUID makes
        /// Guid.Parse throw, which ends the calling branch of AnalyseData before its sound and log
        /// line.
        /// </summary>
        private void ControlShowEmpApp(string strIPAddr, string strEmpName, string strEmpSysID)
        {
            if (strEmpSysID == "")
            {
                return;
            }

            bool bIsLeft = true;
            if (_dictDevShop.ContainsKey(strIPAddr))
            {
                bIsLeft = _dictDevShop[strIPAddr];
            }

            // The photo is fetched from the data layer on the UI thread during card handling, so
            // the lookup time adds to the time spent handling that swipe.
            Image imgEmpPhoto = BLLHREmp.GetInstance().GetEmpPhoto(Guid.Parse(strEmpSysID));


            ucEmpApp02 ucEmpApp02View = new ucEmpApp02();
            ucEmpApp02View.htLabelEmpName.Text = strEmpName;
            ucEmpApp02View.htPictureBoxEmpPhoto.Image = imgEmpPhoto;
           
            AddControl(bIsLeft, ucEmpApp02View);
        }
        /// <summary>
        /// Builds a ucEmpTrain view with course name, remaining lessons as a whole number and end
        /// date, placed on the side configured for the terminal.
        /// </summary>
        private void ControlShowEmpTrain(string strIPAddr, string strEmpName, string strCourseName, decimal decTrainValue, DateTime dtEndDay)
        {
            bool bIsLeft = true;
            if (_dictDevShop.ContainsKey(strIPAddr))
            {
                bIsLeft = _dictDevShop[strIPAddr];
            }

            ucEmpTrain ucEmpTrainView = new ucEmpTrain();
            ucEmpTrainView.htLabelEmpName.Text = strEmpName;
            ucEmpTrainView.htLabelCourseName.Text = strCourseName;

            ucEmpTrainView.htLabelCurrValue.Text = decTrainValue.ToString("0");
            ucEmpTrainView.htLabelEndDay.Text = dtEndDay.ToString("yyyy-MM-dd");

            AddControl(bIsLeft, ucEmpTrainView);
        }

        #endregion

        #region "运行"

        //开始运行
        private void StartRunning()
        {
            // The flag is set before the threads start, so their loops do not see false and exit
            // on the first pass; new Thread objects are foreground threads, so the process stays
            // alive until both loops have ended.
            _bRunning = true;
            Thread.Sleep(100);
            Thread thdClientHeart = new Thread(new ThreadStart(ClientHeart));
            thdClientHeart.Start();
            Thread.Sleep(100);
            Thread thdCheckTime = new Thread(new ThreadStart(CheckTime));
            thdCheckTime.Start();
        }
        //停止运行
        private void StopRunning()
        {
            // Both loops poll this flag about every millisecond, so they leave shortly after
            // FormClosed calls this.
            _bRunning = false;
        }

        //客户端心跳
        private void ClientHeart()
        {
            // dt starts at midnight, so the first heartbeat goes out on the first pass, then every
            // 30 s. A failed heartbeat is logged and tried again on the next interval.
            int nTick = 30;
            DateTime dt = DateTime.Now.Date;
            BLLMngClient _BLLMngClient = BLLMngClient.GetInstance();
            while (true)
            {
                // The 1 ms sleep keeps the loop from spinning while it waits for the next interval
                // or a stop.
                Thread.Sleep(1);
                System.Windows.Forms.Application.DoEvents();
                if (!_bRunning)
                {
                    break;
                }
                if (dt.AddSeconds(nTick) > DateTime.Now)
                {
                    continue;
                }
                try
                {
                    _BLLMngClient.ClientHeart();
                }
                catch (Exception ex)
                {
                    WriteMsg(ex.Message);
                }
                // The next heartbeat is timed from the end of this attempt, whether or not it
                // succeeded.
                dt = DateTime.Now;
            }
        }
        //校验系统时间
        private void CheckTime()
        {
            // dt starts at midnight, so the first clock check runs on the first pass and then
            // every 120 s.
            int nTick = 120;
            DateTime dt = DateTime.Now.Date;
            BLLDB _BLLDB = BLLDB.GetInstance();
            while (true)
            {
                Thread.Sleep(1);
                System.Windows.Forms.Application.DoEvents();
                if (!_bRunning)
                {
                    break;
                }
                if (dt.AddSeconds(nTick) > DateTime.Now)
                {
                    continue;
                }

                // Compares the data layer's current time with the local clock through
                // PelraRiaTime.GetTimeSpan; an absolute result above 5 raises an exception asking
                // to sync the time and restart.
                if (Math.Abs(PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.FENZHONG), _BLLDB.GetCurrTime(), DateTime.Now, false)) > 5)
                {
                    // Nothing in this loop catches the exception, so the loop and its thread end
                    // with it.
                    throw new Exception("电脑时间与系统时间不符，请同步修改时间并重启程序！");
                }
                dt = DateTime.Now;
            }
        }
        #endregion

        //取指定IP
        public FCPInfo GetFCPInfo(string strIP)
        {
            // Exact string match on the IP, first entry wins; returns null when the terminal has
            // never connected.
            return _listFCPInfo.FirstOrDefault(a => a.DevIP == strIP);
        }
        public FCPInfo GetFCPInfo(int nSocket)
        {
            // Disconnected entries keep Socket 0, so only the live socket numbers passed in from
            // window messages should be looked up here.
            return _listFCPInfo.FirstOrDefault(a => a.Socket == nSocket);
        }

        //窗口初始化
        private void InitWin()
        {
            // Both panels fill the form; which one is visible on top is decided further down by
            // the debug flag.
            htPanelDebug.Dock = DockStyle.Fill;
            htPanelMain.Dock = DockStyle.Fill;

            // Assigned before the first WriteMsg below, which needs it for BeginInvoke.
            writeTXT = new WriteTXTCallback(WriteTXT);

            //获取区域配置
            inShowScreenTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["ShowScreenTimeOut"].Trim());
            // Every numeric setting is required: a missing key throws on Trim, and a non-numeric
            // value makes Convert.ToInt32 throw, which aborts InitWin at that point.
            inDiffCardTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["DiffCardTimeOut"].Trim());
            inCardTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["CardTimeOut"].Trim());
            inOpenGateTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["OpenGateTimeOut"].Trim());
            inComputerScreen = Convert.ToInt32(ConfigurationManager.AppSettings["ComputerScreen"].Trim());
            inShowComputerTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["ShowComputerTimeOut"].Trim());

            string strLeft = "";
            // Keys Left0 to Left9 map a terminal IP to the left half, and Right0 to Right9 to the
            // right half; Left10 and later keys are not read, and the same IP under two keys makes
            // Dictionary.Add throw.
            for (int i = 0; i < 10; i++)
            {
                strLeft = "Left" + i.ToString();
                if (ConfigurationManager.AppSettings.AllKeys.Contains(strLeft))
                {
                    _dictDevShop.Add(ConfigurationManager.AppSettings[strLeft].Trim(), true);
                }
            }
            for (int i = 0; i < 10; i++)
            {
                strLeft = "Right" + i.ToString();
                if (ConfigurationManager.AppSettings.AllKeys.Contains(strLeft))
                {
                    _dictDevShop.Add(ConfigurationManager.AppSettings[strLeft].Trim(), false);
                }
            }

            //控制端口
            inDevGateID = Convert.ToInt32(ConfigurationManager.AppSettings["Port_Gate"].Trim());
            // Relay ports come from Port_Gate, Port_Beep, Port_DevTuKa and Port_DevTunKa and are
            // converted with LL_NtoD at each use.
            inDevBeepID = Convert.ToInt32(ConfigurationManager.AppSettings["Port_Beep"].Trim());
            inDevTuKa = Convert.ToInt32(ConfigurationManager.AppSettings["Port_DevTuKa"].Trim());
            inDevTunKa = Convert.ToInt32(ConfigurationManager.AppSettings["Port_DevTunKa"].Trim());

            // Trim and ToUpper make " y " count as debug, while "Yes" or "1" do not.
            ibIsDegug = (ConfigurationManager.AppSettings["IsDebug"].Trim().ToUpper() == "Y");

            if (ibIsDegug)
            {
                htPanelDebug.BringToFront();
            }
            else
            {
                htPanelMain.BringToFront();
            }

            //消费卡(仅调试模式)
            if (ibIsDegug)
            {
                // Test cards exist only in debug mode, so in normal mode every swipe goes to the
                // venue service.
                InitTmpCard();
            }

            //SDK初始化
            LL_LoadSDK(this.Handle, 1766);               //监听端口1766
            // From this point the SDK can post WM_DATAREADY to this form.
            WriteMsg("开始监听");


            //view
            _timerLeft = new System.Windows.Forms.Timer();
            // Windows Forms timers tick on the UI thread; the Interval setter rejects values below
            // 1, so ShowComputerTimeOut must be positive.
            _timerLeft.Interval = inShowComputerTimeOut;
            _timerLeft.Tick += new EventHandler(_timerLeft_Tick);

            _timerRight = new System.Windows.Forms.Timer();
            _timerRight.Interval = inShowComputerTimeOut;
            _timerRight.Tick += new EventHandler(_timerRight_Tick);

            // ShowScreen runs before the halves are sized, and DoEvents lets the maximized layout
            // apply, so htPanelMain.Width below is the final width.
            ShowScreen();
            Application.DoEvents();

            htPanelLeft.Location = new Point(0, 0);
            // Each half takes half the main panel: a 1920-pixel panel gives two 960-pixel halves,
            // with the right half starting at x = 960.
            htPanelLeft.Size = new Size(htPanelMain.Width / 2, htPanelMain.Height);
            htPanelLeft.Visible = false;

            htPanelRight.Location = new Point(htPanelMain.Width / 2, 0);
            htPanelRight.Size = new Size(htPanelMain.Width / 2, htPanelMain.Height);
            htPanelRight.Visible = false;

            // GetAppPath's result is used directly as a prefix for the file name.
            string str = PelraRiaApp.GetAppPath();         //相对路径
            str += "MonitorBG.jpg";
            if (File.Exists(str))
            {
                try
                {
                    // Any failure while loading the background image is swallowed, leaving the
                    // panel's solid background color.
                    Image imgBG = Image.FromFile(str);
                    htPanelMain.BackgroundImage = imgBG;
                }
                catch { }
            }

            // The polling threads start only after config, SDK and timers are set up.
            StartRunning();
        }

        //显示在指定屏幕
        private void ShowScreen()
        {
            // In debug mode the window keeps its designer position and border.
            if (ibIsDegug)
            {
                return;
            }
            //显示在指定的屏幕
            Screen screen = null;
            Screen[] sc = Screen.AllScreens;
            // A configured index past the last screen is clamped: with 2 screens, a setting of 5
            // selects sc[1].
            if (inComputerScreen > sc.Length - 1)
            {
                screen = sc[sc.Length - 1];
            }
            else
            {
                screen = sc[inComputerScreen];
            }

            // The form is moved to the chosen screen's origin before maximizing, so it maximizes
            // on that screen and, with no border, covers it.
            this.Location = new Point(screen.Bounds.X, screen.Bounds.Y);
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
        }

        //消息解析
        private void AnalyseMsg(Message m)
        {
            // WParam carries the SDK socket number and LParam the network event.
            if (m.LParam.ToInt32() == FD_ACCEPT)
            {
                //客户端连接

                int nSocket = m.WParam.ToInt32();
                // The terminal is identified by the IP the SDK reports for the socket, so a
                // reconnect with a new socket number finds the same entry.
                string strIP = Marshal.PtrToStringAnsi(LL_GetIP(nSocket));
                FCPInfo fcpInfo = GetFCPInfo(strIP);
                if (fcpInfo == null)
                {
                    //创建一个
                    fcpInfo = new FCPInfo();
                    fcpInfo.DevIP = strIP;
                    fcpInfo.Socket = 0;
                    fcpInfo.CardSN = 0;
                    // CardTime at today's midnight places a new terminal outside both repeat
                    // windows, except for swipes in the first seconds after midnight.
                    fcpInfo.CardTime = DateTime.Now.Date;
                    _listFCPInfo.Add(fcpInfo);
                }
                // Updated on every connect, so button handlers and AnalyseData use the newest
                // socket.
                fcpInfo.Socket = nSocket;

                //刷新显示
                ControlShowBG(nSocket);
                // On each connect the background image is uploaded and the eject relay is pulsed.
                ControlTuKa(nSocket);

                WriteLog("连接  " + strIP);
            }
            else if (m.LParam.ToInt32() == FD_CLOSE)
            {
                //客户端断开
                int nSocket = m.WParam.ToInt32();
                // The entry stays in the list with Socket 0, which the button handlers check
                // before sending commands.
                string strIP = Marshal.PtrToStringAnsi(LL_GetIP(nSocket));
                FCPInfo fcpInfo = GetFCPInfo(strIP);
                if(fcpInfo != null)
                {
                    fcpInfo.Socket = 0;
                }

                WriteLog("断开  " + strIP);
            }
            else if (m.LParam.ToInt32() == FD_READ)
            {
                // cmdPeek stays 0 for every peek, and the loop runs until LL_PeekCmd stops
                // returning 0, draining all commands queued for this socket.
                short cmdPeek = 0;
                short cmdSock = 0;
                short sid = 0;
                short stag = 0;
                short scou = 0;

                //缓冲数据接收
                Byte[] pData = new Byte[12];
                // pData holds 12 bytes read with BitConverter as three 4-byte values: offset 0 the
                // type, offset 4 the device card kind, offset 8 the card serial as unsigned.
                int nSocket = m.WParam.ToInt32();
                while (LL_PeekCmd(nSocket, cmdPeek, ref cmdSock, ref sid, ref stag) == 0)
                {
                    //获取
                    if (LL_GetData(nSocket, cmdSock, ref sid, ref stag, ref scou, pData) == 0)
                    {
                        //解析
                        if (cmdSock == CMD_WGDATA)
                        {
                            // AnalyseData runs before the log line, so if it throws, this line and
                            // any remaining queued commands are skipped; the log shows the serial
                            // as a signed int, so 3000000000 appears as -1294967296.
                            AnalyseData(nSocket, BitConverter.ToInt32(pData, 0), BitConverter.ToInt32(pData, 4), BitConverter.ToUInt32(pData, 8));
                            WriteLog(string.Format("WGDATA  ID：{0} ,Tag: {1} ,Cou: {2} ,Type: {3} ,Dev: {4} ,Card: {5}", sid, stag, scou, BitConverter.ToInt32(pData, 0), BitConverter.ToInt32(pData, 4), BitConverter.ToInt32(pData, 8)));
                        }
                        else if (cmdSock == CMD_PING)
                        {
                            WriteLog(string.Format("PING成功  ID：{0} ,Tag: {1} ,Cou: {2}", sid, stag, scou));
                        }
                        else if (cmdSock == CMD_PINGSVR)
                        {
                            WriteLog(string.Format("PINGSVR成功  ID：{0} ,Tag: {1} ,Cou: {2}", sid, stag, scou));
                        }
                        else if (cmdSock == CMD_OPENRLY)
                        {
                            WriteLog(string.Format("OPENRLY  ID：{0} ,Tag: {1} ,Cou: {2} ,Data: {3}", sid, stag, scou, BitConverter.ToInt32(pData, 0)));
                        }
                        else if (cmdSock == CMD_CLOSERLY)
                        {
                            WriteLog(string.Format("CLOSERLY  ID：{0} ,Tag: {1} ,Cou: {2} ,Data: {3}", sid, stag, scou, BitConverter.ToInt32(pData, 0)));
                        }
                        else
                        {
                            WriteLog(string.Format("Other Cmd：{0} ,ID：{1} ,Tag: {2} ,Cou: {3}", cmdSock, sid, stag, scou));
                        }
                    }
                    else
                    {
                        // A failed LL_GetData is only logged; the loop then peeks again.
                        WriteLog("LL_GetData Err");
                    }
                }
            }
            else
            {
                // Reached for any LParam other than exactly FD_ACCEPT, FD_CLOSE or FD_READ.
                WriteLog(string.Format("Other Msg：{0}", m.LParam.ToInt32()));
            }
        }

        //解析数据
        private void AnalyseData(int nSocket, int nType, int nDevCard, uint nCardSN)
        {
            // Swipes from a socket not in the list are dropped without feedback.
            FCPInfo fcp = GetFCPInfo(nSocket);
            if (fcp == null)
            {
                return;
            }

            // Same card within inCardTimeOut, or a different card within inDiffCardTimeOut of the
            // last stamp, is ignored; with defaults, card A at 0 s and card B at 2 s drops B, but
            // B at 4 s is processed.
            if ((fcp.CardSN == nCardSN && DateTime.Now < fcp.CardTime.AddMilliseconds(inCardTimeOut)) ||
                (fcp.CardSN != nCardSN && DateTime.Now < fcp.CardTime.AddMilliseconds(inDiffCardTimeOut)))
            {
                //重复刷卡不受理

                if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                {
                    ControlTuKa(nSocket);
                }
            }
            else
            {
                //测试代码
                //写死几个测试卡
                FCPCardInfo tempCard = _listTmpCard.FirstOrDefault(a => a._CardNo == nCardSN.ToString("0000000000"));
                // Debug test cards skip the stamp update below, so they are never treated as
                // repeats.
                if (tempCard != null)
                {
                    // The first swipe of a test card on a new day resets it to 36 and stamps the
                    // day; later swipes that day count down, giving 36, 35, 34.
                    if (tempCard._PosDay.Date == DateTime.Now.Date)
                    {
                        tempCard._CardMoney -= 1;
                    }
                    else
                    {
                        //充值
                        tempCard._CardMoney = 36;
                        tempCard._PosDay = DateTime.Now.Date;
                    }

                    // The terminal screen shows a charge of 1 and the remaining count, then beep,
                    // gate, and a fixed "swim count card" name on this PC.
                    this.ControlShowEmpApp(nSocket, tempCard._EmpName, 1, tempCard._CardMoney);
                    this.ControlBeepOK(nSocket);
                    this.ControlGateOpen(nSocket);
                    ControlShowEmpApp(fcp.DevIP, tempCard._EmpName, "游泳次卡", tempCard._CardMoney, tempCard._CardEndDay);
                    return;
                }

                // The stamp is written before the backend call. A read that then fails at the
                // backend clears the stamp again.
                fcp.CardSN = nCardSN;
                fcp.CardTime = DateTime.Now;

                VenuePosInfo _VenuePosInfo = null;
                try
                {
                    // The serial is sent zero-padded to ten digits, so 12345 becomes "0000012345".
                    _VenuePosInfo = _SVRVenuePos.VenuePos(fcp.DevIP, nDevCard, nCardSN.ToString("0000000000"));
                }
                catch (Exception ex)
                {
                    WriteMsg(ex.Message);
                    // A failed lookup ejects an EatingCard, shows the generic refusal screen and
                    // beeps the error pattern.
                    fcp.CardTime = DateTime.Now.Date;
                    if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                    {
                        ControlTuKa(nSocket);
                    }
                    ControlShowErr(nSocket);
                    ControlBeepErr(nSocket);
                    return;
                }


                // Every status numerically below OK_VenueGrant is treated as a refusal here, so an
                // EatingCard is ejected before the matching screen is shown.
                if (_VenuePosInfo.Status < Convert.ToInt32(VenuePosStatus.OK_VenueGrant))
                {
                    //刷次卡强制吐卡
                    if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                    {
                        ControlTuKa(nSocket);
                    }
                }

                #region "结果"

                // A status matching none of these branches shows no screen and sounds no beep;
                // only the eject above may have happened.
                if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.NoCard))
                {
                    ControlShowErrNoCard(nSocket);
                    ControlBeepErr(nSocket);
                    // This log pads the serial to ten digits; the other branches log it unpadded.
                    WriteMsg("无效卡 " + nCardSN.ToString("0000000000"));
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.PlaceSwingCard))
                {
                    ControlShowErrSwingCard(nSocket);
                    ControlBeepErr(nSocket);
                    WriteMsg("请刷卡 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.PlaceEatingCard))
                {
                    ControlShowErrEatCard(nSocket);
                    ControlBeepErr(nSocket);
                    WriteMsg("请插卡 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.CardErr))
                {
                    ControlShowCardErr(nSocket);
                    ControlBeepErr(nSocket);
                    WriteMsg("卡片异常 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.HandCardErr))
                {
                    ControlShowHandCardErr(nSocket);
                    ControlBeepErr(nSocket);
                    WriteMsg("手牌异常 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.EmpErr))
                {
                    ControlShowEmpErr(nSocket);
                    ControlBeepErr(nSocket);
                    WriteMsg("会员异常 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.Disable))
                {
                    ControlShowErr(nSocket);
                    ControlBeepErr(nSocket);
                    WriteMsg("不符合入场条件 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.OK_VenueGrant))
                {
                    // Accepting branches keep the same order: terminal screen, swallow for an
                    // EatingCard where applicable, success beep, gate, then the panel on this PC.
                    ControlShowVenueGrant(nSocket, _VenuePosInfo.CardName);
                    if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                    {
                        ControlTunKa(nSocket);
                    }
                    ControlBeepOK(nSocket);
                    ControlGateOpen(nSocket);
                    ControlShowVenueGrant(fcp.DevIP, _VenuePosInfo.CardName);
                    WriteMsg("临时准入 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.OK_HandCard))
                {
                    // A hand card uses the same PC panel as a venue grant; the exact card name
                    // "管理卡" selects glk.wav, any other name dck.wav.
                    ControlShowHandCard(nSocket, _VenuePosInfo.CardName);
                    if (nDevCard == Convert.ToInt32(DevCardType.EatingCard))
                    {
                        ControlTunKa(nSocket);
                    }
                    ControlBeepOK(nSocket);
                    ControlGateOpen(nSocket);
                    ControlShowVenueGrant(fcp.DevIP, _VenuePosInfo.CardName);
                    if (_VenuePosInfo.CardName == "管理卡")
                    {
                        ControlSoundGLK(nSocket);
                    }
                    else
                    {
                        ControlSoundDCK(nSocket);
                    }
                    WriteMsg("手牌成功 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpApp_Num))
                {
                    // Only an AppName exactly equal to "学生卡" takes the student branch, which shows
                    // the photo panel instead of the balance panel.
                    if (_VenuePosInfo.AppName == "学生卡")
                    {
                        ControlShowEmpApp(nSocket, _VenuePosInfo.EmpName, _VenuePosInfo.PosValue, _VenuePosInfo.CardValue);
                        ControlBeepOK(nSocket);
                        ControlGateOpen(nSocket);
                        // If EmpSysID is empty this panel is skipped silently; if it is not a GUID
                        // the exception skips the sound and the log line.
                        ControlShowEmpApp(fcp.DevIP, _VenuePosInfo.EmpName, _VenuePosInfo.EmpSysID);
                        ControlSoundXSCK(nSocket);
                        WriteMsg("学生卡成功 " + nCardSN.ToString());
                    }
                    else
                    {
                        ControlShowEmpApp(nSocket, _VenuePosInfo.EmpName, _VenuePosInfo.PosValue, _VenuePosInfo.CardValue);
                        ControlBeepOK(nSocket);
                        ControlGateOpen(nSocket);
                        ControlShowEmpApp(fcp.DevIP, _VenuePosInfo.EmpName, _VenuePosInfo.AppName, _VenuePosInfo.CardValue, _VenuePosInfo.EndDay);
                        ControlSoundCK(nSocket);
                        WriteMsg("会员卡成功 " + nCardSN.ToString());
                    }
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpApp_Day))
                {
                    // Term cards show the end date on the terminal and the photo panel on this PC.
                    ControlShowEmpApp(nSocket, _VenuePosInfo.EmpName, _VenuePosInfo.EndDay);
                    ControlBeepOK(nSocket);
                    ControlGateOpen(nSocket);
                    ControlShowEmpApp(fcp.DevIP, _VenuePosInfo.EmpName, _VenuePosInfo.EmpSysID);
                    ControlSoundQNK(nSocket);
                    WriteMsg("会员期限卡成功 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpTrain))
                {
                    // Training shows lessons and end date on the terminal but the photo panel, not
                    // ucEmpTrain, on this PC.
                    ControlShowEmpTrain(nSocket, _VenuePosInfo.EmpName, _VenuePosInfo.CourseName, _VenuePosInfo.TrainValue, _VenuePosInfo.EndDay);
                    ControlBeepOK(nSocket);
                    ControlGateOpen(nSocket);
                    ControlShowEmpApp(fcp.DevIP, _VenuePosInfo.EmpName, _VenuePosInfo.EmpSysID);
                    ControlSoundPXK(nSocket);
                    WriteMsg("会员培训成功 " + nCardSN.ToString());
                }
                else if (_VenuePosInfo.Status == Convert.ToInt32(VenuePosStatus.OK_EmpRegPatch))
                {
                    // Make-up lessons update only the terminal; no panel is shown on this PC.
                    ControlShowEmpTrain(nSocket, _VenuePosInfo.EmpName, _VenuePosInfo.CourseName);
                    ControlBeepOK(nSocket);
                    ControlGateOpen(nSocket);
                    ControlSoundPXK(nSocket);
                    WriteMsg("会员补课成功 " + nCardSN.ToString());
                }
                #endregion
            }

        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Load runs once the window handle exists, which InitWin needs for LL_LoadSDK and
            // BeginInvoke.
            InitWin();
        }
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag makes both polling loops exit; the data layer's policy is stopped and the
            // SDK unloaded afterwards.
            StopRunning();
            BLLDataAccess.GetInstance().StopPolicy();

            //卸载SDK
            LL_UnLoadSDK();
        }

        
        /// <summary>
        /// The manual buttons all resolve the typed IP to a connected terminal and return silently
        /// if it is unknown or has Socket 0.
        /// </summary>
        private void buttonOpenGateL_Click(object sender, EventArgs e)
        {
            string strIP = textBoxDevIP.Text.Trim();
            FCPInfo fcp = GetFCPInfo(strIP);
            if (fcp == null)
            {
                return;
            }
            if (fcp.Socket == 0)
            {
                return;
            }

            //开闸
            ControlGateOpen(fcp.Socket);
        }
        private void buttonBeepL_Click(object sender, EventArgs e)
        {
            string strIP = textBoxDevIP.Text.Trim();
            FCPInfo fcp = GetFCPInfo(strIP);
            if (fcp == null)
            {
                return;
            }
            if (fcp.Socket == 0)
            {
                return;
            }

            ControlBeepOK(fcp.Socket);
        }

        private void buttonTunKaL_Click(object sender, EventArgs e)
        {
            string strIP = textBoxDevIP.Text.Trim();
            FCPInfo fcp = GetFCPInfo(strIP);
            if (fcp == null)
            {
                return;
            }
            if (fcp.Socket == 0)
            {
                return;
            }

            ControlTunKa(fcp.Socket);
        }

        private void buttonTuKaL_Click(object sender, EventArgs e)
        {
            string strIP = textBoxDevIP.Text.Trim();
            FCPInfo fcp = GetFCPInfo(strIP);
            if (fcp == null)
            {
                return;
            }
            if (fcp.Socket == 0)
            {
                return;
            }

            ControlTuKa(fcp.Socket);
        }

        /// <summary>
        /// Sends a fixed sample training screen to the typed terminal, for checking the display
        /// layout.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            string strIP = textBoxDevIP.Text.Trim();
            FCPInfo fcp = GetFCPInfo(strIP);
            if (fcp == null)
            {
                return;
            }
            if (fcp.Socket == 0)
            {
                return;
            }

            this.ControlShowEmpTrain(fcp.Socket, "测试会员14", "国际培训班", 15, DateTime.Parse("2017-01-21"));
        }

        /// <summary>
        /// Shows a fixed sample count-card panel for a fixed terminal address, on the side that
        /// address maps to in config, or the left if it is not listed.
        /// </summary>
        private void htPanelMain_Click(object sender, EventArgs e)
        {
            ControlShowEmpApp("192.168.10.18", "测试会员15", "游泳次卡", 19, DateTime.Parse("2016-12-31"));
        }
    }
}
