/*
 * A borderless dialog frame that other forms inherit from. The constructor builds the controls,
 * then InitWin removes the native border. InitWin also sends left-button drags on the top strip
 * and its children to a routine that hands the move to Windows through user32 calls, and routes
 * both close buttons to CloseWin. Callers set the title and icon with SetFrmImageTitle, hide
 * buttons, and post status text with WriteMsg, which repaints at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;//DllImport 类引用

namespace MIROVIA.Controls
{
    /// <summary>
    /// Borderless dialog base with a draggable title strip, a close button at top right, save and
    /// close buttons at the bottom, and a status line.
    /// </summary>
    public class HTBaseWinShow01 : Form
    {
        #region ***声明*******************

        //声明API函数：
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        //声明API函数：
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// These three are used only in MouseDownMoveWindow, where SC_MOVE and HTCAPTION are added
        /// together to form the wParam.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        #endregion

        private System.ComponentModel.IContainer components;
        private HTPanel htPanelTop;
        private HTPanel htPanelSys;
        private HTButtonGlass htButtonGlassClose;
        private HTPanel htPanelFun;
        private HTLabel htLabelFrmTitle;
        private HTPictureBox htPictureBoxFrm;
        private HTPanel htPanelBottom;
        private HTLabel htLabelMsg;
        private HTLabel htLabelMsgLab;
        private HTLabel htLabelSplitMain;
        private HTLabel htLabelSplitLeft;
        private HTLabel htLabelSplitRight;
        private HTLabel htLabelSplitBottom;
        private HTPanel htPanel3;
        /// <summary>
        /// Public and with no Click handler here, so inheriting dialogs wire up their own save
        /// logic.
        /// </summary>
        public HTButtonNormal htButtonNormalSave;
        private HTPanel htPanel1;
        private HTButtonNormal htButtonNormalClose;
        private HTPanel htPanel2;

        public HTBaseWinShow01()
        {
            // This must run before InitWin, which subscribes to controls that InitializeComponent
            // creates; before that call those fields are still null.
            InitializeComponent();

            //初始化窗口
            this.InitWin();      
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {            
            // With no border there is no native title bar, so the drag handlers below are the only
            // way to move the window.
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            //
            this.htPanelTop.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            // Mouse events over a child control don't reach its parent panel, so the title strip,
            // icon, label and button panel are each hooked separately.
            this.htPanelFun.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htPictureBoxFrm.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htLabelFrmTitle.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htPanelSys.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            //
            this.htButtonGlassClose.Click += new EventHandler(htButtonGlassClose_Click);
            this.htButtonNormalClose.Click += new EventHandler(htButtonNormalClose_Click);
            //
            this.WriteMsg("");
        }
        /// <summary>
        /// This is attached to MouseMove rather than MouseDown, so the move starts on the first
        /// movement while the left button is held; plain hovering returns at once.
        /// </summary>
        private void MouseDownMoveWindow(object sender, MouseEventArgs e)
        {
            //移动窗体
            if (e.Button != MouseButtons.Left) return;
            ReleaseCapture();
            // 0xF010 + 0x0002 asks Windows to start its own move loop as if the caption were
            // grabbed. Capture is released first so that loop can take over the mouse.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        /// <summary>
        /// 关闭，退出窗口
        /// </summary>
        protected void CloseWin()
        {
            // Both close buttons end up here, so ShowDialog callers always see Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// This handler is protected while its bottom-button twin is private, so subclasses can
        /// call or reference it.
        /// </summary>
        protected void htButtonGlassClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }
        private void htButtonNormalClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }
        /// <summary>
        /// 设置窗口窗体标题
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="img"></param>
        public void SetFrmImageTitle(string strValue, Image img = null)
        {
            htLabelFrmTitle.Text = strValue;
            // A null image keeps the current icon.
            if (img != null)
            {
                htPictureBoxFrm.Image = img;
            }
            // The title label autosizes, so the strip follows its right edge plus 20, e.g. 60 + 93
            // + 20 = 173.
            htPanelFun.Width = htLabelFrmTitle.Left + htLabelFrmTitle.Width + 20;
        }
        /// <summary>
        /// 设置窗口右上角的关闭按钮影藏
        /// </summary>
        public void HideCloseButton()
        {
            // Only the top-right button is hidden; the bottom close button and its CloseWin path
            // remain.
            this.htButtonGlassClose.Visible = false;
        }
        /// <summary>
        /// 设置窗口底下的保存按钮影藏
        /// </summary>
        public void HideSaveButton()
        {
            // The button is hidden, not removed: its docked panel keeps its 100-pixel slot, and
            // any handler a subclass attached stays.
            this.htButtonNormalSave.Visible = false;
        }
        /// <summary>
        /// 向窗口左下角提示信息
        /// </summary>
        /// <param name="strMsg"></param>
        /// <param name="bErr"></param>
        public void WriteMsg(string strMsg = "", bool bErr = false)
        {
            // Each call sets the color again, maroon for errors and blue otherwise, so an earlier
            // error color never carries over to a normal message.
            if (bErr)
            {
                htLabelMsg.ForeColor = System.Drawing.Color.Maroon;
            }
            else
            {
                htLabelMsg.ForeColor = System.Drawing.Color.Blue;
            }
            htLabelMsg.Text = strMsg;
            // Repaints the message at once, even in the middle of long work on the UI thread. It
            // also runs other queued messages, such as clicks, before returning.
            Application.DoEvents();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Child controls are disposed by base.Dispose through the Controls collection;
                // components only holds non-visual parts.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Docked controls are laid out from the last added to the first. The side strips therefore
        /// take the full 512-pixel height, and the panels fit between them: 905 - 2 - 2 = 901 wide.
        /// The bottom panel sits at 512 - 2 - 54 = 456. Inside it, the buttons stack right to left:
        /// 901 - 50 - 100 - 100 = 651 for the save panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTBaseWinShow01));
            this.htPanelBottom = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClose = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htLabelSplitMain = new MIROVIA.Controls.HTLabel();
            this.htLabelMsg = new MIROVIA.Controls.HTLabel();
            this.htLabelMsgLab = new MIROVIA.Controls.HTLabel();
            this.htPanelTop = new MIROVIA.Controls.HTPanel();
            this.htPanelSys = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelFun = new MIROVIA.Controls.HTPanel();
            this.htLabelFrmTitle = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxFrm = new MIROVIA.Controls.HTPictureBox();
            this.htLabelSplitBottom = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitLeft = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitRight = new MIROVIA.Controls.HTLabel();
            this.htPanelBottom.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanelTop.SuspendLayout();
            this.htPanelSys.SuspendLayout();
            this.htPanelFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelBottom
            // 
            this.htPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBottom.Controls.Add(this.htPanel3);
            this.htPanelBottom.Controls.Add(this.htPanel1);
            this.htPanelBottom.Controls.Add(this.htPanel2);
            this.htPanelBottom.Controls.Add(this.htLabelSplitMain);
            this.htPanelBottom.Controls.Add(this.htLabelMsg);
            this.htPanelBottom.Controls.Add(this.htLabelMsgLab);
            this.htPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBottom.HTBGAlpha = 0;
            this.htPanelBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTFrameWidth = 3;
            this.htPanelBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBottom.HTShowFrame = false;
            this.htPanelBottom.Location = new System.Drawing.Point(2, 456);
            this.htPanelBottom.Name = "htPanelBottom";
            this.htPanelBottom.Size = new System.Drawing.Size(901, 54);
            this.htPanelBottom.TabIndex = 2;
            // 
            // htPanel3
            // 
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSave);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = 0;
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(651, 2);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(100, 52);
            this.htPanel3.TabIndex = 19;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(10, 9);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 2;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalClose);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = 0;
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(751, 2);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(100, 52);
            this.htPanel1.TabIndex = 18;
            // 
            // htButtonNormalClose
            // 
            this.htButtonNormalClose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClose.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClose.HTAlphaMouse = 140;
            this.htButtonNormalClose.HTAlphaNormal = 180;
            this.htButtonNormalClose.HTAlphaSelect = 48;
            this.htButtonNormalClose.HTAlphaSelectMouse = 80;
            this.htButtonNormalClose.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClose.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClose.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClose.HTImage = null;
            this.htButtonNormalClose.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClose.HTShowFrame = true;
            this.htButtonNormalClose.HTShowImage = true;
            this.htButtonNormalClose.HTShowSelect = false;
            this.htButtonNormalClose.HTShowText = true;
            this.htButtonNormalClose.HTSysID = "";
            this.htButtonNormalClose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalClose.HTTextDiffImage = 5;
            this.htButtonNormalClose.Location = new System.Drawing.Point(10, 9);
            this.htButtonNormalClose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClose.Name = "htButtonNormalClose";
            this.htButtonNormalClose.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalClose.TabIndex = 3;
            this.htButtonNormalClose.TabStop = false;
            this.htButtonNormalClose.Text = "关  闭";
            // 
            // htPanel2
            // 
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(851, 2);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(50, 52);
            this.htPanel2.TabIndex = 17;
            // 
            // htLabelSplitMain
            // 
            this.htLabelSplitMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabelSplitMain.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplitMain.Name = "htLabelSplitMain";
            this.htLabelSplitMain.Size = new System.Drawing.Size(901, 2);
            this.htLabelSplitMain.TabIndex = 7;
            this.htLabelSplitMain.Text = "htLabel1";
            // 
            // htLabelMsg
            // 
            this.htLabelMsg.AutoSize = true;
            this.htLabelMsg.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMsg.Location = new System.Drawing.Point(88, 16);
            this.htLabelMsg.Name = "htLabelMsg";
            this.htLabelMsg.Size = new System.Drawing.Size(53, 12);
            this.htLabelMsg.TabIndex = 6;
            this.htLabelMsg.Text = "提示内容";
            // 
            // htLabelMsgLab
            // 
            this.htLabelMsgLab.AutoSize = true;
            this.htLabelMsgLab.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.htLabelMsgLab.Location = new System.Drawing.Point(25, 16);
            this.htLabelMsgLab.Name = "htLabelMsgLab";
            this.htLabelMsgLab.Size = new System.Drawing.Size(65, 12);
            this.htLabelMsgLab.TabIndex = 5;
            this.htLabelMsgLab.Text = "信息提示：";
            // 
            // htPanelTop
            // 
            this.htPanelTop.BackColor = System.Drawing.Color.LightBlue;
            this.htPanelTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPanelTop.BackgroundImage")));
            this.htPanelTop.Controls.Add(this.htPanelSys);
            this.htPanelTop.Controls.Add(this.htPanelFun);
            this.htPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelTop.HTBGAlpha = 0;
            this.htPanelTop.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTop.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTop.HTFrameWidth = 3;
            this.htPanelTop.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTop.HTShowFrame = false;
            this.htPanelTop.Location = new System.Drawing.Point(2, 0);
            this.htPanelTop.Name = "htPanelTop";
            this.htPanelTop.Size = new System.Drawing.Size(901, 51);
            this.htPanelTop.TabIndex = 0;
            // 
            // htPanelSys
            // 
            this.htPanelSys.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSys.Controls.Add(this.htButtonGlassClose);
            this.htPanelSys.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelSys.HTBGAlpha = 0;
            this.htPanelSys.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSys.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSys.HTFrameWidth = 3;
            this.htPanelSys.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSys.HTShowFrame = false;
            this.htPanelSys.Location = new System.Drawing.Point(853, 0);
            this.htPanelSys.Name = "htPanelSys";
            this.htPanelSys.Size = new System.Drawing.Size(48, 51);
            this.htPanelSys.TabIndex = 2;
            // 
            // htButtonGlassClose
            // 
            this.htButtonGlassClose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassClose.HTAlphaMouse = 200;
            this.htButtonGlassClose.HTAlphaNormal = 200;
            this.htButtonGlassClose.HTAlphaSelect = 48;
            this.htButtonGlassClose.HTAlphaSelectMouse = 80;
            this.htButtonGlassClose.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassClose.HTColorMouse = System.Drawing.Color.Red;
            this.htButtonGlassClose.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.htButtonGlassClose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassClose.HTImage")));
            this.htButtonGlassClose.HTRegionPad = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.htButtonGlassClose.HTShowFrame = false;
            this.htButtonGlassClose.HTShowImage = true;
            this.htButtonGlassClose.HTShowSelect = false;
            this.htButtonGlassClose.HTShowText = false;
            this.htButtonGlassClose.HTSysID = "";
            this.htButtonGlassClose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassClose.HTTextDiffImage = 0;
            this.htButtonGlassClose.Location = new System.Drawing.Point(6, 11);
            this.htButtonGlassClose.Name = "htButtonGlassClose";
            this.htButtonGlassClose.Size = new System.Drawing.Size(28, 28);
            this.htButtonGlassClose.TabIndex = 0;
            this.htButtonGlassClose.TabStop = false;
            this.htButtonGlassClose.Text = "htButtonGlassCloseFrm";
            // 
            // htPanelFun
            // 
            this.htPanelFun.BackColor = System.Drawing.Color.Transparent;
            this.htPanelFun.Controls.Add(this.htLabelFrmTitle);
            this.htPanelFun.Controls.Add(this.htPictureBoxFrm);
            this.htPanelFun.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelFun.HTBGAlpha = 0;
            this.htPanelFun.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelFun.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelFun.HTFrameWidth = 3;
            this.htPanelFun.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelFun.HTShowFrame = false;
            this.htPanelFun.Location = new System.Drawing.Point(0, 0);
            this.htPanelFun.Name = "htPanelFun";
            this.htPanelFun.Size = new System.Drawing.Size(170, 51);
            this.htPanelFun.TabIndex = 0;
            // 
            // htLabelFrmTitle
            // 
            this.htLabelFrmTitle.AutoSize = true;
            this.htLabelFrmTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelFrmTitle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htLabelFrmTitle.Location = new System.Drawing.Point(60, 15);
            this.htLabelFrmTitle.Name = "htLabelFrmTitle";
            this.htLabelFrmTitle.Size = new System.Drawing.Size(93, 20);
            this.htLabelFrmTitle.TabIndex = 1;
            this.htLabelFrmTitle.Text = "功能标题";
            this.htLabelFrmTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPictureBoxFrm
            // 
            this.htPictureBoxFrm.Image = ((System.Drawing.Image)(resources.GetObject("htPictureBoxFrm.Image")));
            this.htPictureBoxFrm.Location = new System.Drawing.Point(16, 7);
            this.htPictureBoxFrm.Name = "htPictureBoxFrm";
            this.htPictureBoxFrm.Size = new System.Drawing.Size(36, 36);
            this.htPictureBoxFrm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.htPictureBoxFrm.TabIndex = 0;
            this.htPictureBoxFrm.TabStop = false;
            // 
            // htLabelSplitBottom
            // 
            this.htLabelSplitBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabelSplitBottom.Location = new System.Drawing.Point(2, 510);
            this.htLabelSplitBottom.Name = "htLabelSplitBottom";
            this.htLabelSplitBottom.Size = new System.Drawing.Size(901, 2);
            this.htLabelSplitBottom.TabIndex = 10;
            this.htLabelSplitBottom.Text = "htLabel4";
            // 
            // htLabelSplitLeft
            // 
            this.htLabelSplitLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabelSplitLeft.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplitLeft.Name = "htLabelSplitLeft";
            this.htLabelSplitLeft.Size = new System.Drawing.Size(2, 512);
            this.htLabelSplitLeft.TabIndex = 8;
            this.htLabelSplitLeft.Text = "htLabel2";
            // 
            // htLabelSplitRight
            // 
            this.htLabelSplitRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabelSplitRight.Location = new System.Drawing.Point(903, 0);
            this.htLabelSplitRight.Name = "htLabelSplitRight";
            this.htLabelSplitRight.Size = new System.Drawing.Size(2, 512);
            this.htLabelSplitRight.TabIndex = 9;
            this.htLabelSplitRight.Text = "htLabel3";
            // 
            // HTBaseWinShow01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.htPanelBottom);
            this.Controls.Add(this.htPanelTop);
            this.Controls.Add(this.htLabelSplitBottom);
            this.Controls.Add(this.htLabelSplitLeft);
            this.Controls.Add(this.htLabelSplitRight);
            this.Name = "HTBaseWinShow01";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HTBaseWinShow";
            this.htPanelBottom.ResumeLayout(false);
            this.htPanelBottom.PerformLayout();
            this.htPanel3.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelSys.ResumeLayout(false);
            this.htPanelFun.ResumeLayout(false);
            this.htPanelFun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
