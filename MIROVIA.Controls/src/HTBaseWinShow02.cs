/*
 * Borderless dialog base form with a header (icon, title and close button) and a footer (select
 * and close buttons), framed by 2px border labels. The constructor builds the designer layout,
 * then InitWin removes the border and wires header parts to one drag handler, so dragging the
 * header moves the window. Both close buttons lead to CloseWin. SetFrmImageTitle fits the header
 * drag area to the title text, and the Hide methods remove buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    public class HTBaseWinShow02 : Form
    {
        /// <summary>
        /// Sent together as SC_MOVE + HTCAPTION (0xF012) with WM_SYSCOMMAND, these make Windows
        /// treat the press as a drag on a title bar.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// InitializeComponent must run first: InitWin subscribes to controls that it creates, and
        /// with the order reversed those fields would still be null.
        /// </summary>
        public HTBaseWinShow02()
        {
            InitializeComponent();
            InitWin();
        }

        private void InitWin()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            // Hooked on MouseMove, not MouseDown, so a move starts once the pointer moves with the
            // left button held over any of these five header parts; the footer and border labels
            // do not drag.
            htPanelTop.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htPanelFun.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htPictureBoxFrm.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htLabelFrmTitle.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htPanelSys.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            htButtonGlassClose.Click += new EventHandler(htButtonGlassClose_Click);
            htButtonNormalClose.Click += new EventHandler(htButtonNormalClose_Click);
        }
        private void MouseDownMoveWindow(object sender, MouseEventArgs e)
        {
            // Plain hover (no button) and right or middle drags return here.
            if (e.Button != MouseButtons.Left) return;
            // Release the mouse capture held by the control under the cursor, then send a
            // caption-move command so Windows runs its own drag loop on this borderless form.
            ReleaseCapture();
            SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        //关闭
        protected void CloseWin()
        {
            // Set Cancel before closing, so ShowDialog returns Cancel for either close button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        protected void htButtonGlassClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }
        private void htButtonNormalClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }


        public void SetFrmImageTitle(string strValue, Image img = null)
        {
            htLabelFrmTitle.Text = strValue;
            // A null image keeps the current icon.
            if (img != null)
            {
                htPictureBoxFrm.Image = img;
            }
            // Fit the drag area to the auto-sized title plus a 20px margin; with the designer
            // layout, 60 + 93 + 20 = 173.
            htPanelFun.Width = htLabelFrmTitle.Left + htLabelFrmTitle.Width + 20;
        }

        /// <summary>
        /// Hides only the header close button; the footer close button stays.
        /// </summary>
        public void HideCloseButton()
        {
            htButtonGlassClose.Visible = false;
        }

        /// <summary>
        /// Only the button is hidden; htPanel3 stays docked, so the close button keeps its
        /// position.
        /// </summary>
        public void HideSaveButton()
        {
            htButtonNormalSave.Visible = false;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking runs from the last-added control backward, so the border labels claim space
        /// before the panels. SplitRight takes the full 539px height, SplitBottom then takes 430px
        /// of width, and SplitLeft takes 537px of height. This leaves htPanelTop at x=2 with a
        /// width of 428.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTBaseWinShow02));
            this.htPanelTop = new MIROVIA.Controls.HTPanel();
            this.htPanelSys = new MIROVIA.Controls.HTPanel();
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelFun = new MIROVIA.Controls.HTPanel();
            this.htLabelFrmTitle = new MIROVIA.Controls.HTLabel();
            this.htPictureBoxFrm = new MIROVIA.Controls.HTPictureBox();
            this.htPanelBottom = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClose = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htLabelSplitMain = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitLeft = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitBottom = new MIROVIA.Controls.HTLabel();
            this.htLabelSplitRight = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelSys.SuspendLayout();
            this.htPanelFun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).BeginInit();
            this.htPanelBottom.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.htPanelTop.Size = new System.Drawing.Size(428, 51);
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
            this.htPanelSys.Location = new System.Drawing.Point(380, 0);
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
            // htPanelBottom
            // 
            this.htPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBottom.Controls.Add(this.htPanel3);
            this.htPanelBottom.Controls.Add(this.htPanel1);
            this.htPanelBottom.Controls.Add(this.htPanel2);
            this.htPanelBottom.Controls.Add(this.htLabelSplitMain);
            this.htPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBottom.HTBGAlpha = 0;
            this.htPanelBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTFrameWidth = 3;
            this.htPanelBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBottom.HTShowFrame = false;
            this.htPanelBottom.Location = new System.Drawing.Point(2, 483);
            this.htPanelBottom.Name = "htPanelBottom";
            this.htPanelBottom.Size = new System.Drawing.Size(428, 54);
            this.htPanelBottom.TabIndex = 1;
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
            this.htPanel3.Location = new System.Drawing.Point(178, 2);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(100, 52);
            this.htPanel3.TabIndex = 22;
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
            this.htButtonNormalSave.Text = "选  择";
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
            this.htPanel1.Location = new System.Drawing.Point(278, 2);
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
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(378, 2);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(50, 52);
            this.htPanel2.TabIndex = 20;
            // 
            // htLabelSplitMain
            // 
            this.htLabelSplitMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabelSplitMain.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplitMain.Name = "htLabelSplitMain";
            this.htLabelSplitMain.Size = new System.Drawing.Size(428, 2);
            this.htLabelSplitMain.TabIndex = 8;
            this.htLabelSplitMain.Text = "htLabel1";
            // 
            // htLabelSplitLeft
            // 
            this.htLabelSplitLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabelSplitLeft.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplitLeft.Name = "htLabelSplitLeft";
            this.htLabelSplitLeft.Size = new System.Drawing.Size(2, 537);
            this.htLabelSplitLeft.TabIndex = 9;
            this.htLabelSplitLeft.Text = "htLabel2";
            // 
            // htLabelSplitBottom
            // 
            this.htLabelSplitBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabelSplitBottom.Location = new System.Drawing.Point(0, 537);
            this.htLabelSplitBottom.Name = "htLabelSplitBottom";
            this.htLabelSplitBottom.Size = new System.Drawing.Size(430, 2);
            this.htLabelSplitBottom.TabIndex = 11;
            this.htLabelSplitBottom.Text = "htLabel4";
            // 
            // htLabelSplitRight
            // 
            this.htLabelSplitRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabelSplitRight.Location = new System.Drawing.Point(430, 0);
            this.htLabelSplitRight.Name = "htLabelSplitRight";
            this.htLabelSplitRight.Size = new System.Drawing.Size(2, 539);
            this.htLabelSplitRight.TabIndex = 12;
            this.htLabelSplitRight.Text = "htLabel3";
            // 
            // HTBaseWinShow02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 539);
            this.Controls.Add(this.htPanelBottom);
            this.Controls.Add(this.htPanelTop);
            this.Controls.Add(this.htLabelSplitLeft);
            this.Controls.Add(this.htLabelSplitBottom);
            this.Controls.Add(this.htLabelSplitRight);
            this.Name = "HTBaseWinShow02";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HTBaseWinShow02";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelSys.ResumeLayout(false);
            this.htPanelFun.ResumeLayout(false);
            this.htPanelFun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBoxFrm)).EndInit();
            this.htPanelBottom.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private HTPanel htPanelTop;
        private HTPanel htPanelSys;
        private HTButtonGlass htButtonGlassClose;
        private HTPanel htPanelFun;
        private HTLabel htLabelFrmTitle;
        private HTPictureBox htPictureBoxFrm;
        private HTPanel htPanelBottom;
        private HTLabel htLabelSplitLeft;
        private HTLabel htLabelSplitBottom;
        private HTLabel htLabelSplitRight;
        private HTLabel htLabelSplitMain;
        private HTPanel htPanel3;
        /// <summary>
        /// Public so callers can attach the select button's Click; this class attaches no handler
        /// to it.
        /// </summary>
        public HTButtonNormal htButtonNormalSave;
        private HTPanel htPanel1;
        /// <summary>
        /// Empty 50px spacer docked right. With it, the right-docked buttons fall at x=378
        /// (spacer), 278 (close panel) and 178 (select panel).
        /// </summary>
        private HTPanel htPanel2;
        private HTButtonNormal htButtonNormalClose;
    }
}
