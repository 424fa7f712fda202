/*
 * Provides a borderless base dialog with a custom header and a footer. The header holds an icon, a
 * title and a close button; the footer holds a status line and a second close button. The
 * constructor builds the layout first, then ties the header parts to a drag handler and both close
 * buttons to one routine. The drag handler passes the move to Windows through the user32 calls,
 * and the close routine sets Cancel and closes. Derived forms set the header with
 * SetFrmImageTitle, can hide the header close button, and report progress through WriteMsg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    public class HTBaseWinShow04 : Form
    {
        #region 移动无边框Form
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion

        /// <summary>
        /// Header close button, hidden by HideCloseButton; htButtonNormalClose is the footer one,
        /// and both end in CloseWin.
        /// </summary>
        private HTButtonGlass htButtonGlassClose;     //关闭按钮
        private IContainer components;   //主容器
        private HTPanel htPanelFun;      //功能区
        private HTLabel htLabelFrmTitle; //标题
        private HTPictureBox htPictureBoxFrm;//窗口图标
        private HTPanel htPanelBottom;  //底部面板，用于放置 ： 提示和按钮
        private HTLabel htLabelSplitMain;//主分割线
        private HTPanel htPanelSys;     //系统按钮区
        private HTLabel htLabelSplitBottom;//底部分割线
        private HTPanel htPanelTop;     //顶部面板
        private HTLabel htLabelSplitLeft;//左分割线
        private HTLabel htLabelSplitRight;//右分割线
        private HTLabel htLabelMsg;           //提示
        private HTLabel htLabelMsgLab;  //提示标题
        private HTPanel htPanel1;
        private HTPanel htPanel2;
        private HTButtonNormal htButtonNormalClose;   //关闭按钮

        #region 构造函数
        public HTBaseWinShow04()
        {
            // InitializeComponent must run first, because InitWin subscribes to events on controls
            // that stay null until it creates them.
            InitializeComponent();
            InitWin();
        }
        #endregion

        #region 初始化
        /// 窗口初始化
        private void InitWin()
        {
            // Borderless, so the top panel stands in for the title bar; dragging and closing are
            // wired up below.
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            //注册移动窗口事件
            htPanelTop.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            // Every part of the header starts a drag, so pressing on the title or icon still moves
            // the window.
            htPanelFun.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htPictureBoxFrm.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htLabelFrmTitle.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htPanelSys.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            //注册关闭窗口事件
            htButtonGlassClose.Click += new EventHandler(htButtonGlassClose_Click);
            htButtonNormalClose.Click += new EventHandler(htButtonNormalClose_Click);

            // Clears the designer's placeholder text so the status line starts empty.
            WriteMsg("");
        }
        #endregion

        #region 窗口事件
        /// 移动窗口事件
        private void MouseDownMoveWindow(object sender, MouseEventArgs e)
        {
            // MouseMove reports which button is held, so a drag starts on the first movement with
            // the left button down; other buttons, or moving with no button pressed, do nothing.
            if (e.Button != MouseButtons.Left) return;
            ReleaseCapture();
            // The capture must be released first or the system move loop can't take the mouse.
            // 0xF010 + 0x0002 = 0xF012 asks Windows to move the window as if its caption were
            // dragged.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        /// 关闭窗口
        protected void CloseWin()
        {
            // Set before Close so a ShowDialog caller gets Cancel from either close button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// 窗口的关闭按钮事件
        protected void htButtonGlassClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }

        /// 窗口的关闭按钮事
        private void htButtonNormalClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }
        #endregion

        #region 基本操作
        /// 设置窗口的文字和图形标题
        public void SetFrmImageTitle(string strValue, Image img = null)
        {
            htLabelFrmTitle.Text = strValue;
            // A null image keeps the current icon.
            if (img != null)
            {
                htPictureBoxFrm.Image = img;
            }
            // The title label auto-sizes, so the panel follows the text plus a 20px margin. Label
            // at 60, width 93 gives a width of 173.
            htPanelFun.Width = htLabelFrmTitle.Left + htLabelFrmTitle.Width + 20;
        }

        /// 隐藏关闭按钮，用于强制等待处理的窗口
        public void HideCloseButton()
        {
            // Only the header button is hidden; the bottom close button stays.
            htButtonGlassClose.Visible = false;
        }

        /// 输出提示信息
        /// 消息
        /// 是否是错误信息
        public void WriteMsg(string strMsg, bool bErr = false)
        {
            if (bErr)
            {
                // Error messages show in maroon; any other call, including the empty one from
                // InitWin, sets the color back to blue.
                htLabelMsg.ForeColor = Color.Maroon;
            }
            else
            {
                htLabelMsg.ForeColor = Color.Blue;
            }
            htLabelMsg.Text = strMsg;
            // Repaints the status at once while the UI thread is busy. Queued clicks may run
            // inside this call.
            Application.DoEvents();
        }
        #endregion

        #region 代码生成器
        /// <summary>
        /// Disposes the component container only when one exists, then lets Form release the
        /// controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Docking places the last-added control first. The left and right 2px lines, added last,
        /// take the full 613px height, leaving 646 − 2 − 2 = 642 for the rest. The top panel docks
        /// at height 51, then the bottom line and bottom panel stack upward from the base: 613 − 2
        /// = 611 and 611 − 54 = 557, matching their locations. Inside the footer, htPanel2 (50px)
        /// and htPanel1 (100px) both dock right, which puts htPanel1 at 642 − 50 − 100 = 492.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTBaseWinShow04));
            this.htPanelBottom = new MIROVIA.Controls.HTPanel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClose = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htLabelMsg = new MIROVIA.Controls.HTLabel();
            this.htLabelMsgLab = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitMain = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitBottom = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitLeft = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitRight = new MIROVIA.Controls.HTLabel();
            this.htPanelTop = new MIROVIA.Controls.HTPanel();
            this.htPanelSys = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelFun = new MIROVIA.Controls.HTPanel();
            this.htLabelFrmTitle = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxFrm = new MIROVIA.Controls.HTPictureBox();
            this.htPanelBottom.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanelTop.SuspendLayout();
            this.htPanelSys.SuspendLayout();
            this.htPanelFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelBottom
            // 
            this.htPanelBottom.AutoScroll = true;
            this.htPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBottom.Controls.Add(this.htPanel1);
            this.htPanelBottom.Controls.Add(this.htPanel2);
            this.htPanelBottom.Controls.Add(this.htLabelMsg);
            this.htPanelBottom.Controls.Add(this.htLabelMsgLab);
            this.htPanelBottom.Controls.Add(this.htLabelSplitMain);
            this.htPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBottom.HTBGAlpha = 0;
            this.htPanelBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTFrameWidth = 3;
            this.htPanelBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBottom.HTShowFrame = false;
            this.htPanelBottom.Location = new System.Drawing.Point(2, 557);
            this.htPanelBottom.Name = "htPanelBottom";
            this.htPanelBottom.Size = new System.Drawing.Size(642, 54);
            this.htPanelBottom.TabIndex = 2;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalClose);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = 0;
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(492, 2);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(100, 52);
            this.htPanel1.TabIndex = 21;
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
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(592, 2);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(50, 52);
            this.htPanel2.TabIndex = 20;
            // 
            // htLabelMsg
            // 
            this.htLabelMsg.AutoSize = true;
            this.htLabelMsg.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMsg.Location = new System.Drawing.Point(77, 16);
            this.htLabelMsg.Name = "htLabelMsg";
            this.htLabelMsg.Size = new System.Drawing.Size(53, 12);
            this.htLabelMsg.TabIndex = 15;
            this.htLabelMsg.Text = "提示内容";
            // 
            // htLabelMsgLab
            // 
            this.htLabelMsgLab.AutoSize = true;
            this.htLabelMsgLab.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.htLabelMsgLab.Location = new System.Drawing.Point(14, 16);
            this.htLabelMsgLab.Name = "htLabelMsgLab";
            this.htLabelMsgLab.Size = new System.Drawing.Size(65, 12);
            this.htLabelMsgLab.TabIndex = 14;
            this.htLabelMsgLab.Text = "信息提示：";
            // 
            // htLabelSplitMain
            // 
            this.htLabelSplitMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabelSplitMain.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplitMain.Name = "htLabelSplitMain";
            this.htLabelSplitMain.Size = new System.Drawing.Size(642, 2);
            this.htLabelSplitMain.TabIndex = 8;
            this.htLabelSplitMain.Text = "htLabel1";
            // 
            // htLabelSplitBottom
            // 
            this.htLabelSplitBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabelSplitBottom.Location = new System.Drawing.Point(2, 611);
            this.htLabelSplitBottom.Name = "htLabelSplitBottom";
            this.htLabelSplitBottom.Size = new System.Drawing.Size(642, 2);
            this.htLabelSplitBottom.TabIndex = 22;
            this.htLabelSplitBottom.Text = "htLabel4";
            // 
            // htLabelSplitLeft
            // 
            this.htLabelSplitLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabelSplitLeft.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplitLeft.Name = "htLabelSplitLeft";
            this.htLabelSplitLeft.Size = new System.Drawing.Size(2, 613);
            this.htLabelSplitLeft.TabIndex = 21;
            this.htLabelSplitLeft.Text = "htLabel2";
            // 
            // htLabelSplitRight
            // 
            this.htLabelSplitRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabelSplitRight.Location = new System.Drawing.Point(644, 0);
            this.htLabelSplitRight.Name = "htLabelSplitRight";
            this.htLabelSplitRight.Size = new System.Drawing.Size(2, 613);
            this.htLabelSplitRight.TabIndex = 23;
            this.htLabelSplitRight.Text = "htLabel3";
            // 
            // htPanelTop
            // 
            this.htPanelTop.AutoScroll = true;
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
            this.htPanelTop.Size = new System.Drawing.Size(642, 51);
            this.htPanelTop.TabIndex = 0;
            // 
            // htPanelSys
            // 
            this.htPanelSys.AutoScroll = true;
            this.htPanelSys.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSys.Controls.Add(this.htButtonGlassClose);
            this.htPanelSys.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelSys.HTBGAlpha = 0;
            this.htPanelSys.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSys.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSys.HTFrameWidth = 3;
            this.htPanelSys.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSys.HTShowFrame = false;
            this.htPanelSys.Location = new System.Drawing.Point(594, 0);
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
            this.htButtonGlassClose.TabIndex = 4;
            this.htButtonGlassClose.TabStop = false;
            this.htButtonGlassClose.Text = "htButtonGlassCloseFrm";
            // 
            // htPanelFun
            // 
            this.htPanelFun.AutoScroll = true;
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
            this.htPanelFun.Size = new System.Drawing.Size(166, 51);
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
            // HTBaseWinShow04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 613);
            this.Controls.Add(this.htPanelBottom);
            this.Controls.Add(this.htLabelSplitBottom);
            this.Controls.Add(this.htPanelTop);
            this.Controls.Add(this.htLabelSplitLeft);
            this.Controls.Add(this.htLabelSplitRight);
            this.Name = "HTBaseWinShow04";
            this.Text = "HTBaseWinShow04";
            this.htPanelBottom.ResumeLayout(false);
            this.htPanelBottom.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelSys.ResumeLayout(false);
            this.htPanelFun.ResumeLayout(false);
            this.htPanelFun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
