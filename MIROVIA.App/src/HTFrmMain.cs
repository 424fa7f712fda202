/*
 * Runs the main shell window: a borderless form the size of the work area. Its top bar holds one
 * button per open module, and its main panel stacks the module pages with the selected one in
 * front. Loading wires the window buttons, adds the navigation page, fills the status labels from
 * HTGlobalInfo, opens the device behind declareJD and starts two worker threads, which stop when
 * the form closes and clears _bRunning. Digits reported by the device are collected in
 * declareJD.myJDTeleNo; each finished number is logged and checked against the blacklist and the
 * member records. Update notices move through UpdateData and NoticeTo, carrying a list of visited
 * Names that stops loops.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;

using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.App.Properties;
namespace MIROVIA.App
{
    public partial class HTFrmMain : Form, IHTFrmHome, IHTUpdate
    {
        /// <summary>
        /// Shared by the UI thread and both worker threads. StartRunning sets it before starting
        /// them, and StopRunning clears it so their loops break.
        /// </summary>
        private bool _bRunning = false;     //线程是否In服务状态

        //动画效果
        public const int AW_CENTER = 0x00000010; //居中打开 
        /// <summary>
        /// Combined with AW_CENTER when closing, so the window collapses toward its centre as it
        /// hides.
        /// </summary>
        public const int AW_HIDE = 0x00010000; //隐藏窗口 
        [DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);     //修改窗口样式

        //父窗口WS_CLIPCHILDREN属性设置

        #region 父窗口属性重载后移到子窗口内部构建

        private const int WS_CLIPCHILDREN = 0x02000000;
        #endregion

        private const int WS_MINIMIZEBOX = 0x00020000;     //WS_MINIMIZEBOX     vs_clipChildren
        private const int WS_MAXIMIZEBOX = 0x00010000;
        private const int WS_SYSMENU = 0x00080000;
        private const int CS_DBLCLKS = 0x8;                //双击放大缩小窗体

        /// <summary>
        /// 自动生成属性触发器
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The style is assigned, not OR'd, so every style bit from base.CreateParams is
                // dropped. With no caption bit the window has no native title bar, and WS_SYSMENU
                // with WS_MINIMIZEBOX keeps the system menu and taskbar minimise working.
                cp.Style = WS_CLIPCHILDREN | WS_MINIMIZEBOX | WS_SYSMENU;
                // Replaces the base class style, so only double-click messages are enabled at
                // class level.
                cp.ClassStyle = CS_DBLCLKS;
                return cp;
            }
        }
        #region 窗体拉动函数
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        /// <summary>
        /// SC_MOVE + HTCAPTION gives 0xF012, which Windows treats as a move started by dragging the
        /// caption.
        /// </summary>
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion

        /// <summary>
        /// Made fresh for each form, so these IDs only match buttons and pages this form adds
        /// itself. GetMoudleImage compares them as Guid? values, and CloseWin compares them as
        /// strings.
        /// </summary>
        Guid? _NavigateSysID = Guid.NewGuid();      //导航栏编号
        Guid? _FavoritesSysID = Guid.NewGuid();     //收藏夹编号

        public HTFrmMain()
        {
            InitializeComponent();

            // Most setup waits for Load through InitWin, so it runs once the form is about to be
            // shown rather than in the constructor.
            this.Load += new EventHandler(FrmMain_Load);
            this.FormClosing += new FormClosingEventHandler(HTFrm_FormClosing);
            htLinkLabelChgPwd.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelChgPwd_LinkClicked);
            htLinkLabelUpdateVer.LinkClicked += new LinkLabelLinkClickedEventHandler(HtLinkLabelUpdateVer_LinkClicked);

            // User painting, painting only in WM_PAINT, and double buffering together cut the
            // flicker of the layered panels.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void InitWin()
        {
            // Borderless because the top bar supplies its own close and minimise buttons.
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;

            htButtonGlassClose.Click += new EventHandler(ClickCloseWindow);
            htButtonGlassMin.Click += new EventHandler(ClickMinWindow);

            htButtonPanelMoudle.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelMoudle_ItemClick);

            // Sized to the working area at (0,0), so the window fills the screen without covering
            // the taskbar.
            this.Width = SystemInformation.WorkingArea.Width;
            this.Height = SystemInformation.WorkingArea.Height;
            this.Left = 0;
            this.Top = 0;

            InitFunData();

            // These values replace the placeholder texts set in the designer.
            htLabelVer.Text = "V" + Application.ProductVersion;
            htLabelVerName.Text = HTGlobalInfo.gsRegPrjNo + " " + HTGlobalInfo.gsRegVerName;
            htLabelDB.Text = HTGlobalInfo.gsDBName.ToUpper();
            htLabelOprt.Text = HTGlobalInfo.gsOprtName;

            try
            {
                // The whole device setup is in a try with an empty catch, so the form still loads,
                // and the threads still start, when the device cannot be opened or its callbacks
                // cannot be set.
                declareJD.OpenDevice();
                // The delegates are stored in declareJD fields, not passed as temporaries, so they
                // stay referenced for as long as the native side may call them.
                declareJD.myOnKeyPress = new declareJD.JDOnKeyPress(JDOnKeyPress);
                //设置按键事件
                declareJD.dllOnKeyPress(declareJD.myOnKeyPress);

                declareJD.myTelReadNo = new declareJD.funcTelReadNo(JDOnRead);
                declareJD.dllSetReadNo(declareJD.myTelReadNo);
            }
            catch (Exception)
            {
            }
            StartRunning();
        }

        private void OpenWin()
        {
        }

        /// <summary>
        /// 键盘按键事件
        /// </summary>
        /// <param >按键值</param>
        /// <param >设备识别码</param>
        /// <returns></returns>
        private void JDOnKeyPress(string key, string devid)
        {
            string teleNo = key;

            //记录有效的电话号码
            foreach (var value in teleNo)
            {
                // Digits build up across calls, and the first non-digit that arrives while digits
                // are pending ends the number. For example, key "12#34" looks up "12" and leaves
                // "34" waiting for the next call.
                if (value >= '0' && value <= '9')
                {
                    //添加按键值
                    declareJD.myJDTeleNo = declareJD.myJDTeleNo + value.ToString();
                }
                else if (declareJD.myJDTeleNo.Length > 0)
                {
                    SetTele();
                }
            }

        }
        private int JDOnRead(string TeleNo, string time, string DevID)
        {
            // The number read is appended to any digits already pending, and the combined buffer
            // is then processed at once.
            declareJD.myJDTeleNo = declareJD.myJDTeleNo + TeleNo;
            SetTele();

            return 0;
        }

        /// <summary>
        /// 检查电话黑名单
        /// </summary>
        private void SetTele()
        {
            // The buffer is taken and cleared before any lookup, so digits that arrive while a
            // dialog is open start a new number.
            string tel = declareJD.myJDTeleNo;
            declareJD.myJDTeleNo = "";

            // Every number is logged before the blacklist and member checks, whatever they find.
            BLLHRPhoneCall.GetInstance().Add(tel);

            HRPhoneBlackInfo model = BLLHRPhoneBlack.GetInstance().GetModelByPhone(tel);
            // Both dialogs are modal and run in turn, so a blacklisted member's number shows the
            // blacklist first and then the member's applications.
            if (model != null)
            {
                HTFrmHRPhoneBlack frm = new HTFrmHRPhoneBlack();
                frm._model = model;
                frm.ShowDialog();
                frm.Dispose();
            }

            // A member's number (ID no., phone or address, as the call log matches it) shows the
            // member's applications.
            HREmpInfo modelEmp = BLLHREmp.GetInstance().GetModelByEmpLinkInfo(tel);
            if (modelEmp != null)
            {
                HTFrmHRPhoneCall21 frmEmp = new HTFrmHRPhoneCall21();
                frmEmp.m_strEmpSysID = modelEmp.SysID.ToString();
                frmEmp.m_strEmpNoName = modelEmp.EmpNoName;
                frmEmp.ShowDialog();
                frmEmp.Dispose();
            }
        }

        /// <summary>
        /// 版本更新文件处理，退回到加载尺
        /// </summary>
        private void UpdateVer()
        {
            // The folder names are appended directly, so this relies on GetAppPath returning a
            // path that ends with a separator.
            string str_AppPath = PelraRiaApp.GetAppPath();

            DeletePath(str_AppPath + "UpdateCheck");
            DeletePath(str_AppPath + "Update");

            MessageBox.Show("已强制更新，请关闭系统，重新登录！", "温馨提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 递归删除文件
        /// </summary>
        /// <param name="strUpdatePath"></param>
        private void DeletePath(string strUpdatePath)
        {
            // A missing folder is not an error; the call simply does nothing.
            if (!Directory.Exists(strUpdatePath))
            {
                return;
            }

            // Depth-first: subfolders are emptied and removed first, then the files, so the
            // non-recursive Directory.Delete below finds the folder empty.
            foreach (string dirinfoValue in Directory.GetDirectories(strUpdatePath))
            {
                DeletePath(dirinfoValue);
            }

            foreach (string strfile in Directory.GetFiles(strUpdatePath))
            {
                File.Delete(strfile);
            }

            Directory.Delete(strUpdatePath); //删除空文件夹
        }

        #region 线程

        private void StartRunning()
        {
            _bRunning = true;
            // The short pauses space out the thread starts; _bRunning is already true, so neither
            // loop exits on its first check.
            Thread.Sleep(100);

            // Threads are created as foreground threads, so the process keeps running until
            // StopRunning lets both loops end.
            Thread threadClientHeart = new Thread(new ThreadStart(ClientHeart));
            threadClientHeart.Start();        //开启线程

            Thread.Sleep(100);
            Thread threadCheckTime = new Thread(new ThreadStart(CheckTime));
            threadCheckTime.Start();        //开启线程
        }

        private void StopRunning()
        {
            _bRunning = false;
        }

        private void ClientHeart()
        {
            int nSeconds = 30;
            // Starting from today's midnight makes the first heartbeat go out at once. At 09:00,
            // for example, midnight plus 30 s is already past, and later heartbeats follow 30 s
            // after each attempt.
            DateTime dtExecute = DateTime.Now.Date;
            BLLMngClient _bll = BLLMngClient.GetInstance();
            while (true)
            {
                // A 1 ms sleep per pass keeps the stop flag checked often, so closing ends the
                // loop almost at once.
                Thread.Sleep(1);

                if (!_bRunning)
                {
                    break;
                }
                if (dtExecute.AddSeconds(nSeconds) > DateTime.Now)
                {
                    continue;
                }

                try
                {
                    _bll.ClientHeart();              //客户端在线维护
                }
                catch
                {
                    // A failed heartbeat is tried again on the next interval.
                }

                // The time is reset after a failed attempt too, so the retry waits a full
                // interval.
                dtExecute = DateTime.Now;
            }
        }

        private void CheckTime()
        {
            int nSeconds = 120;
            // As in ClientHeart, midnight as the start makes the first check run at once, and
            // later checks run every 120 s.
            DateTime dtExecute = DateTime.Now.Date;
            BLLDB _bll = BLLDB.GetInstance();
            while (true)
            {
                Thread.Sleep(1);

                if (!_bRunning)
                {
                    break;
                }
                if (dtExecute.AddSeconds(nSeconds) > DateTime.Now)
                {
                    continue;
                }

                // The database time from BLLDB is compared with local time in seconds. A gap of
                // more than 5 s either way, such as 6 s or −6 s, raises the exception and ends
                // this loop.
                if (Math.Abs(PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.CompSeconds), _bll.GetCurrTime(), DateTime.Now, false)) > 5)
                {
                    throw new Exception("电脑时间与系统时间不符，请同步修改时间并重启程序！");
                }

                dtExecute = DateTime.Now;
            }
        }
        #endregion

        #region 菜单样式

        /// <summary>
        /// 初始化导航模块
        /// </summary>
        private void InitFunData()
        {
            // The navigation button gets its ID and icon from _NavigateSysID, and it starts
            // selected because its page is the first one shown.
            HTButtonGlass buttonGlass = AddMoudleButton(_NavigateSysID.ToString(), "系统导航", GetMoudleImage(_NavigateSysID));
            buttonGlass.SetSelect(true);

            HTFrmNavigate frmMoudle = new HTFrmNavigate();
            frmMoudle.HTSysID = buttonGlass.HTSysID;
            frmMoudle.SetFrmImageTitle(buttonGlass.Text, buttonGlass.HTImage);
            frmMoudle.SetParentFrm(this);
            frmMoudle.Dock = DockStyle.Fill;
            htPanelMain.Controls.Add(frmMoudle);
            frmMoudle.BringToFront();
        }

        /// <summary>
        /// 获取系统模块图标
        /// </summary>
        /// <returns></returns>
        private Image GetMoudleImage(Guid? sysIDMoudle)
        {
            // The navigation and favourites IDs use built-in resources; any other module ID gets
            // its icon from BLLNavMoudle.
            if (sysIDMoudle == _NavigateSysID)
            {
                return Resources.我的导航;
            }
            else if (sysIDMoudle == _FavoritesSysID)
            {
                return Resources.我的收藏夹;
            }
            else
            {
                return BLLNavMoudle.GetInstance().GetShowImage(sysIDMoudle);
            }
        }

        /// <summary>
        /// 导航菜单添加按钮
        /// </summary>
        /// <param name="?"></param>
        /// <param name="?"></param>
        private HTButtonGlass AddMoudleButton(string strSysID, string strText, Image img)
        {
            return htButtonPanelMoudle.AddButton(strSysID, strText, img, 0, 0);
        }

        /// <summary>
        /// 显示模块及添加菜单按钮
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="img"></param>
        private void ShowMoudle(string strSysID, string strText, Image img)
        {
            //显示现有窗口
            bool bShow = false;
            // Exactly the button whose ID matches is selected, and all others are cleared. Each
            // button is refreshed so the highlight changes at once.
            foreach (HTButtonGlass button in htButtonPanelMoudle.HTButtonList)
            {
                if (button.HTSysID == strSysID)
                {
                    button.SetSelect(true);
                    bShow = true;
                }
                else
                {
                    button.SetSelect(false);
                }
                button.Refresh();
            }

            // If a button matches but no page carries that ID, nothing is brought forward and no
            // new page is made.
            if (bShow)
            {
                foreach (Control c in htPanelMain.Controls)
                {
                    if (IsOwner(c, strSysID))
                    {
                        bShow = true;
                        c.BringToFront();
                        return;
                    }
                }
            }
            else
            {
                // No button matched, so a new page is created with its data initialised, placed in
                // front, and given a selected button.
                HTFrmMoudle frmMoudle = new HTFrmMoudle();
                frmMoudle.HTSysID = strSysID;
                // Each page its own Name: a notice stops at a Name it has passed, so pages sharing
                // one would keep notices from every page but the sender's.
                frmMoudle.Name = strSysID;
                frmMoudle.SetFrmImageTitle(strText, img);
                frmMoudle.SetParentFrm(this);
                frmMoudle.InitData();
                frmMoudle.Dock = DockStyle.Fill;
                htPanelMain.Controls.Add(frmMoudle);
                frmMoudle.BringToFront();

                HTButtonGlass button = AddMoudleButton(strSysID, strText, img);
                if (button != null)
                {
                    button.SetSelect(true);
                }
            }
        }

        /// <summary>
        /// 窗体归属判断
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="strWin"></param>
        /// <returns></returns>
        private bool IsOwner(Control frm, string strSysID)
        {
            // Only module pages count, so other controls in the main panel never match.
            if (frm is HTFrmMoudleBase && ((HTFrmMoudleBase)frm).HTSysID == strSysID)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 控件菜单选中
        /// </summary>
        /// <param name="status"></param>
        private void htButtonPanelMoudle_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Clicking a bar button goes through the same path as opening a module, reusing the
            // existing page.
            ShowMoudle(e.ClickedItem.HTSysID, e.ClickedItem.Text, e.ClickedItem.HTImage);
        }
        #endregion

        #region 回调函数
        /// <summary>
        /// 显示页面
        /// </summary>
        /// <param name="strWin"></param>
        public void ShowWin(string strWin)
        {
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="strWin"></param>
        public void CloseWin(string strWin)
        {
            // The page's button is removed first; then another page and its button are made
            // current.
            htButtonPanelMoudle.RemoveButton(strWin);

            // With fewer than two controls in the main panel there is nothing behind the front
            // page to switch to.
            if (htPanelMain.Controls.Count < 2)
            {
                return;
            }

            //首个菜单导航页，则打开下一个菜单页
            HTFrmMoudleBase frmMoudle = (HTFrmMoudleBase)htPanelMain.Controls[1];
            if (frmMoudle.HTSysID == _NavigateSysID.ToString() && htPanelMain.Controls.Count > 2)
            {
                frmMoudle = (HTFrmMoudle)htPanelMain.Controls[2];
                frmMoudle.BringToFront();
            }

            //设置导航栏高亮
            HTButtonGlass buttonSelect = null;
            // Every button is cleared, and only the one matching the chosen page is selected
            // again.
            foreach (Control c in htButtonPanelMoudle.Controls)
            {
                buttonSelect = (HTButtonGlass)c; 
                buttonSelect.SetSelect(false);
                if (buttonSelect.HTSysID == frmMoudle.HTSysID)
                {
                    buttonSelect.SetSelect(true);
                }
                c.Refresh();
            }
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        /// <param name="nCode"></param>
        /// <param name="objValue"></param>
        /// <param name="sender"></param>
        public void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            if (sender == null)
            {
                sender = new List<object>();
            }
            // Each form adds its Name to the shared list before passing a notice on. A form
            // already in the list returns at once, so a notice cannot loop back through the same
            // form.
            if (sender.IndexOf(this.Name) >= 0)
            {
                return;
            }
            sender.Add(this.Name);

            NoticeTo(nCode, objValue, sender);      //本级刷新下级窗体

            // For this code objValue must be the HTButtonGlass whose module should be shown.
            if (nCode == Convert.ToInt32(HTUpdateCode.ShowMoudle))
            {
                HTButtonGlass buttonCurr = (HTButtonGlass)objValue;
                ShowMoudle(buttonCurr.HTSysID, buttonCurr.Text, buttonCurr.HTImage);
            }
        }

        /// <summary>
        /// 内部刷新下级窗体
        /// </summary>
        /// <param name="nCode"></param>
        /// <param name="objValue"></param>
        /// <param name="sender"></param>
        public void NoticeTo(int nCode, object objValue = null, List<object> sender = null)
        {
            // When called directly, the list is seeded with this form's Name, so a child that
            // relays the notice back to UpdateData here stops at once. For example, NoticeTo(code)
            // starts with ["HTFrmMain"].
            if (sender == null)
            {
                sender = new List<object>();
                sender.Add(this.Name);
            }

            // Only controls that implement IHTUpdate receive the notice; every other control in
            // the panel is skipped.
            foreach (Control c in htPanelMain.Controls)
            {
                if (c is IHTUpdate)
                {
                    ((IHTUpdate)c).UpdateData(nCode, objValue, sender);
                }
            }
        }
        #endregion

        #region  窗体操作
        /// <summary>
        /// 关闭窗口Even
        /// </summary>
        private void ClickCloseWindow(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void HTFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker threads are told to stop and the data-access policy is halted before the
            // hide animation plays.
            StopRunning();
            BLLDataAccess.GetInstance().StopPolicy();
            // The 500 ms animation runs while the form is still open, so the window shrinks away
            // before it closes.
            AnimateWindow(this.Handle, 500, AW_CENTER | AW_HIDE);
        }

        /// <summary>
        /// 窗口最小化
        /// </summary>
        private void ClickMinWindow(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 鼠标可移动窗体
        /// </summary>
        private void MouseDownMoveWindow(object sender, MouseEventArgs e)
        {
            // Releasing capture and sending this system command hands the mouse to Windows, which
            // then drags the window as if its caption had been grabbed.
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        #endregion

        #region 菜单控件事件

        /// <summary>
        /// 页面初始化加载
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void htLinkLabelChgPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shown modally and disposed right after it closes, as are the dialogs opened in
            // SetTele.
            HTFrmChgPWD frmPwd = new HTFrmChgPWD();
            frmPwd.ShowDialog();
            frmPwd.Dispose();
        }

        private void HtLinkLabelUpdateVer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UpdateVer();
        }

        #endregion

    }
}
