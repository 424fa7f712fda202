/*
 * Base detail page with paging, built on FormTimeOutClose, so it still closes after the idle
 * timeout. The constructor builds the designer controls, applies window settings at Load and wires
 * the close, previous and next buttons. _nPageIndex is clamped between 1 and _nPageCount by
 * PrevData and NextData, which call the virtual QueryData only when the page really changes.
 * Derived forms override QueryData to load that page, and may call LoadBGImage and WriteMsg.
 */
using MIROVIA.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 详细的基础窗口
    /// </summary>
    public class HTFrmBaseDetail : FormTimeOutClose
    {
        /// <summary>
        /// 页次
        /// </summary>
        protected int _nPageIndex = 1;

        /// <summary>
        /// 总页数
        /// </summary>
        protected int _nPageCount = 1;

        /// <summary>
        /// 页面记录数
        /// </summary>
        protected int _nPageSize = 1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBaseDetail()
        {
            // By this point the FormTimeOutClose constructor has already run, so the timeout timer
            // is ticking.
            this.InitializeComponent();
            // Window settings are applied at Load, after the designer values, so they override
            // those values.
            this.Load += this.HTFrm_Load;
            // Handlers are attached after InitializeComponent because the buttons are created
            // there.
            this.htButtonGlassClose.Click += this.HtButtonGlassClose_Click;
            // Both paging buttons go through PrevData or NextData, so the page index stays within
            // its range.
            this.htButtonGlassPrev.Click += this.HtButtonGlassPrev_Click;
            this.htButtonGlassNext.Click += this.HtButtonGlassNext_Click;
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Double buffering lets the stretched background repaint without flicker.
            this.DoubleBuffered = true;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            // The layout is designed for a 1440x900 client area. Only screens no wider than 1440
            // are maximized. On wider screens the form keeps its design size and is centered.
            if (Screen.PrimaryScreen.WorkingArea.Width <= 1440)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            // Clears the designer placeholder text, so the label shows nothing until WriteMsg is
            // called.
            this.htLabelMsgInfo.Text = "";
        }

        /// <summary>
        /// 加载窗口背景图片
        /// </summary>
        protected void LoadBGImage()
        {
            string s = Application.ExecutablePath;
            // Keeps the folder of the executable, including its trailing backslash.
            s = s.Substring(0, s.LastIndexOf("\\") + 1);
            // For example, an executable in C:\App\ gives C:\App\BG\Detail.jpg.
            s = s + "BG\\Detail.jpg";
            // If the file is missing, the background from the form resources stays.
            if (System.IO.File.Exists(s))
            {
                // Image.FromFile keeps the file open while the image is in use.
                this.BackgroundImage = Image.FromFile(s);
            }
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="strMsg"></param>
        /// <param name="bErr"></param>
        protected void WriteMsg(string strMsg = "", bool bErr = false)
        {
            // The label is made visible first and hidden again below when the text is empty.
            this.htLabelMsgInfo.Visible = true;
            this.htLabelMsgInfo.Text = strMsg;
            if (bErr)
            {
                this.htLabelMsgInfo.ForeColor = Color.Red;
            }
            else
            {
                this.htLabelMsgInfo.ForeColor = Color.White;
            }
            // An empty message hides the label. The colour is still set, ready for the next
            // message.
            if (strMsg == "")
            {
                this.htLabelMsgInfo.Visible = false;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        protected virtual void QueryData()
        {
            // The base only refreshes the page labels. Overrides load the data for _nPageIndex.
            this.htLabelPageIndex.Text = _nPageIndex.ToString();
            // Together with htLabel3 the labels read, for example, 2 / 5.
            this.htLabelPageCount.Text = _nPageCount.ToString();
        }

        /// <summary>
        /// 前一页
        /// </summary>
        protected void PrevData()
        {
            _nPageIndex--;
            // On page 1 the index is put back and no query runs, for example 1 -> 0 -> 1.
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            else
            {
                // QueryData is virtual, so this runs the derived form's override.
                this.QueryData();
            }
        }

        /// <summary>
        /// 后一页
        /// </summary>
        protected void NextData()
        {
            _nPageIndex++;
            // On the last page the index is put back and no query runs, for example with 3 pages,
            // 3 -> 4 -> 3.
            if (_nPageIndex > _nPageCount)
            {
                // If _nPageCount is 0, this sets the index to 0.
                _nPageIndex = _nPageCount;
            }
            else
            {
                // Only reached when the page really moved, so clicking Next on the last page runs
                // no query.
                this.QueryData();
            }
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // InitWin runs once, when the form first loads.
            this.InitWin();
        }

        /// <summary>
        /// 点击关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HtButtonGlassClose_Click(object sender, EventArgs e)
        {
            // Closing here works the same as a timeout close, because both call Close.
            this.Close();
        }

        /// <summary>
        /// 下一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HtButtonGlassNext_Click(object sender, EventArgs e)
        {
            this.NextData();
        }

        /// <summary>
        /// 上一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HtButtonGlassPrev_Click(object sender, EventArgs e)
        {
            this.PrevData();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose lets FormTimeOutClose release its own container, which holds the
            // timeout timer.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Controls sit at fixed pixel positions for a 1440x900 client area. With AutoScaleMode
        /// None they are not rescaled. The resource background is the default until LoadBGImage
        /// replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmBaseDetail));
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassPrev = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassNext = new MIROVIA.Controls.HTButtonGlass();
            this.htLabelMsgInfo = new MIROVIA.Controls.HTLabel();
            this.htPanelMain = new MIROVIA.Controls.HTPanel();
            this.htLabelPageIndex = new MIROVIA.Controls.HTLabel();
            this.htLabelPageCount = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htButtonGlassClose
            // 
            this.htButtonGlassClose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassClose.HTAlphaMouse = 64;
            this.htButtonGlassClose.HTAlphaNormal = 0;
            this.htButtonGlassClose.HTAlphaSelect = 48;
            this.htButtonGlassClose.HTAlphaSelectMouse = 80;
            this.htButtonGlassClose.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassClose.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassClose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassClose.HTImage = null;
            this.htButtonGlassClose.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassClose.HTShowFrame = false;
            this.htButtonGlassClose.HTShowImage = true;
            this.htButtonGlassClose.HTShowSelect = true;
            this.htButtonGlassClose.HTShowText = true;
            this.htButtonGlassClose.HTSysID = "";
            this.htButtonGlassClose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassClose.HTTextDiffImage = 0;
            this.htButtonGlassClose.Location = new System.Drawing.Point(42, 52);
            this.htButtonGlassClose.Name = "htButtonGlassClose";
            this.htButtonGlassClose.Size = new System.Drawing.Size(133, 72);
            this.htButtonGlassClose.TabIndex = 1;
            // 
            // htButtonGlassPrev
            // 
            this.htButtonGlassPrev.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassPrev.HTAlphaMouse = 64;
            this.htButtonGlassPrev.HTAlphaNormal = 0;
            this.htButtonGlassPrev.HTAlphaSelect = 48;
            this.htButtonGlassPrev.HTAlphaSelectMouse = 80;
            this.htButtonGlassPrev.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassPrev.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassPrev.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassPrev.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassPrev.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassPrev.HTImage = null;
            this.htButtonGlassPrev.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassPrev.HTShowFrame = true;
            this.htButtonGlassPrev.HTShowImage = true;
            this.htButtonGlassPrev.HTShowSelect = true;
            this.htButtonGlassPrev.HTShowText = true;
            this.htButtonGlassPrev.HTSysID = "";
            this.htButtonGlassPrev.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassPrev.HTTextDiffImage = 0;
            this.htButtonGlassPrev.Location = new System.Drawing.Point(89, 803);
            this.htButtonGlassPrev.Name = "htButtonGlassPrev";
            this.htButtonGlassPrev.Size = new System.Drawing.Size(231, 80);
            this.htButtonGlassPrev.TabIndex = 2;
            // 
            // htButtonGlassNext
            // 
            this.htButtonGlassNext.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassNext.HTAlphaMouse = 64;
            this.htButtonGlassNext.HTAlphaNormal = 0;
            this.htButtonGlassNext.HTAlphaSelect = 48;
            this.htButtonGlassNext.HTAlphaSelectMouse = 80;
            this.htButtonGlassNext.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassNext.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassNext.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassNext.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassNext.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassNext.HTImage = null;
            this.htButtonGlassNext.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassNext.HTShowFrame = true;
            this.htButtonGlassNext.HTShowImage = true;
            this.htButtonGlassNext.HTShowSelect = true;
            this.htButtonGlassNext.HTShowText = true;
            this.htButtonGlassNext.HTSysID = "";
            this.htButtonGlassNext.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonGlassNext.HTTextDiffImage = 0;
            this.htButtonGlassNext.Location = new System.Drawing.Point(1116, 803);
            this.htButtonGlassNext.Name = "htButtonGlassNext";
            this.htButtonGlassNext.Size = new System.Drawing.Size(233, 80);
            this.htButtonGlassNext.TabIndex = 3;
            // 
            // htLabelMsgInfo
            // 
            this.htLabelMsgInfo.AutoSize = true;
            this.htLabelMsgInfo.BackColor = System.Drawing.Color.Transparent;
            this.htLabelMsgInfo.ForeColor = System.Drawing.Color.White;
            this.htLabelMsgInfo.Location = new System.Drawing.Point(375, 838);
            this.htLabelMsgInfo.Name = "htLabelMsgInfo";
            this.htLabelMsgInfo.Size = new System.Drawing.Size(53, 12);
            this.htLabelMsgInfo.TabIndex = 4;
            this.htLabelMsgInfo.Text = "错误提示";
            // 
            // htPanelMain
            // 
            this.htPanelMain.AutoScroll = true;
            this.htPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.htPanelMain.HTBGAlpha = 0;
            this.htPanelMain.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelMain.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelMain.HTFrameWidth = 3;
            this.htPanelMain.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelMain.HTShowFrame = false;
            this.htPanelMain.Location = new System.Drawing.Point(38, 150);
            this.htPanelMain.Name = "htPanelMain";
            this.htPanelMain.Size = new System.Drawing.Size(1364, 630);
            this.htPanelMain.TabIndex = 5;
            // 
            // htLabelPageIndex
            // 
            this.htLabelPageIndex.BackColor = System.Drawing.Color.Transparent;
            this.htLabelPageIndex.ForeColor = System.Drawing.Color.White;
            this.htLabelPageIndex.Location = new System.Drawing.Point(677, 838);
            this.htLabelPageIndex.Name = "htLabelPageIndex";
            this.htLabelPageIndex.Size = new System.Drawing.Size(32, 14);
            this.htLabelPageIndex.TabIndex = 6;
            this.htLabelPageIndex.Text = "1";
            this.htLabelPageIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabelPageCount
            // 
            this.htLabelPageCount.BackColor = System.Drawing.Color.Transparent;
            this.htLabelPageCount.ForeColor = System.Drawing.Color.White;
            this.htLabelPageCount.Location = new System.Drawing.Point(732, 838);
            this.htLabelPageCount.Name = "htLabelPageCount";
            this.htLabelPageCount.Size = new System.Drawing.Size(53, 14);
            this.htLabelPageCount.TabIndex = 7;
            this.htLabelPageCount.Text = "1";
            // 
            // htLabel3
            // 
            this.htLabel3.BackColor = System.Drawing.Color.Transparent;
            this.htLabel3.ForeColor = System.Drawing.Color.White;
            this.htLabel3.Location = new System.Drawing.Point(715, 838);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(11, 14);
            this.htLabel3.TabIndex = 8;
            this.htLabel3.Text = "/";
            // 
            // HTFrmBaseDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabelPageCount);
            this.Controls.Add(this.htLabelPageIndex);
            this.Controls.Add(this.htPanelMain);
            this.Controls.Add(this.htLabelMsgInfo);
            this.Controls.Add(this.htButtonGlassNext);
            this.Controls.Add(this.htButtonGlassPrev);
            this.Controls.Add(this.htButtonGlassClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HTFrmBaseDetail";
            this.Text = "HTFrmBaseDetail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTButtonGlass htButtonGlassClose;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassPrev;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassNext;
        /// <summary>
        /// Status line set by WriteMsg, placed to the left of the page labels.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabelMsgInfo;
        /// <summary>
        /// Public, so content can be added to the main panel from outside this class.
        /// </summary>
        public MIROVIA.Controls.HTPanel htPanelMain;
        /// <summary>
        /// Current page number, right-aligned so it sits against the slash label.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabelPageIndex;
        /// <summary>
        /// Total page count, shown after the slash label.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabelPageCount;
        /// <summary>
        /// Shows only the slash between the page index and the page count.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabel3;
    }
}
