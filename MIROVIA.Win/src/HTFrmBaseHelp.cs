/*
 * Base for borderless help windows that close after a period without mouse activity, through the
 * inherited FormTimeOutClose timer. The constructor builds the designer controls, sets up the
 * window in InitWin when it loads, and closes it when the glass button is clicked. LoadHelpText
 * fills the disabled text box from a file beside the executable, and WriteMsg shows or hides a
 * coloured status line. LoadBGImage is virtual, so a subclass can choose another background file.
 */
using MIROVIA.Controls;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 说明窗口基类
    /// </summary>
    public class HTFrmBaseHelp : FormTimeOutClose
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBaseHelp()
        {
            this.InitializeComponent();
            this.Load += this.HTFrm_Load;
            this.htButtonGlassClose.Click += this.HtButtonGlassClose_Click;
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            this.DoubleBuffered = true;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            // The designer size is 1440 by 900. On working areas up to 1440 pixels wide the window
            // is maximized to fill the screen; wider screens keep the fixed size, centered.
            if (Screen.PrimaryScreen.WorkingArea.Width <= 1440)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            this.htLabelMsgInfo.Text = "";
            // The disabled box cannot be edited or focused, but text added later by LoadHelpText
            // still shows.
            this.htTextBoxHelp.Enabled = false;
            this.htLabelMsgInfo.Text = "";
        }

        /// <summary>
        /// 加载窗口背景图片
        /// </summary>
        protected virtual void LoadBGImage()
        {
            // Keeps the executable's directory with its trailing backslash, e.g. C:\App\Kiosk.exe
            // gives C:\App\, then appends BG\Help.jpg.
            string s = Application.ExecutablePath;
            s = s.Substring(0, s.LastIndexOf("\\") + 1);
            s = s + "BG\\Help.jpg";
            // When the file is missing, the background image from the designer resources stays.
            if (System.IO.File.Exists(s))
            {
                this.BackgroundImage = Image.FromFile(s);
            }
        }

        /// <summary>
        /// 加载说明文件
        /// </summary>
        /// <param name="strWinName"></param>
        protected void LoadHelpText(string strWinName)
        {
            string strFile = Application.ExecutablePath;
            strFile = strFile.Substring(0, strFile.LastIndexOf("\\") + 1);
            strFile = strFile + "HelpText\\" + strWinName +".txt";
            // With no file the text box is left unchanged and no error is raised.
            if (!File.Exists(strFile))
            {
                return;
            }

            string strLine = "";
            string[] strSubs = null;
            TextReader tr;
            // The file is read with Encoding.Default, so it has to be saved in that encoding.
            tr = new StreamReader(strFile, System.Text.Encoding.Default); //按系统默认编码打开
            while (tr.Peek() >= 0)
            {
                strLine = tr.ReadLine();
                // A line such as @#@Arial,14 sets the font instead of adding text. The marker is
                // removed, the rest is split at commas, the first part is the family name, and the
                // second is the size parsed by float.Parse in the current culture. A line that is
                // exactly @#@ is too short to match, so it is shown as text.
                if (strLine.Length > 3 && strLine.Substring(0, 3) == "@#@") //设置窗口字体
                {
                    strLine = strLine.Replace("@#@", "");
                    strSubs = strLine.Split(',');
                    this.htTextBoxHelp.Font = new Font(strSubs[0].Trim(), float.Parse(strSubs[1]));
                }
                else
                {
                    // Text is only appended, never cleared, so a second call adds to what is
                    // already shown.
                    this.htTextBoxHelp.AppendText(strLine + "\r\n");
                }
            }
            tr.Close();//读完数据后，关闭数据流

        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="strMsg"></param>
        /// <param name="bErr"></param>
        protected void WriteMsg(string strMsg = "", bool bErr = false)
        {
            // WriteMsg() with no arguments hides the label. Any other text shows it, red when bErr
            // is true and blue otherwise.
            this.htLabelMsgInfo.Visible = true;
            this.htLabelMsgInfo.Text = strMsg;
            if (bErr)
            {
                this.htLabelMsgInfo.ForeColor = Color.Red;
            }
            else
            {
                this.htLabelMsgInfo.ForeColor = Color.Blue;
            }
            if (strMsg == "")
            {
                this.htLabelMsgInfo.Visible = false;
            }
        }


        #region 事件

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HtButtonGlassClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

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
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmBaseHelp));
            this.htButtonGlassClose = new MIROVIA.Controls.HTButtonGlass();
            this.htLabelMsgInfo = new MIROVIA.Controls.HTLabel();
            this.htTextBoxHelp = new MIROVIA.Controls.HTTextBox();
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
            this.htButtonGlassClose.Location = new System.Drawing.Point(43, 53);
            this.htButtonGlassClose.Name = "htButtonGlassClose";
            this.htButtonGlassClose.Size = new System.Drawing.Size(133, 70);
            this.htButtonGlassClose.TabIndex = 0;
            // 
            // htLabelMsgInfo
            // 
            this.htLabelMsgInfo.AutoSize = true;
            this.htLabelMsgInfo.BackColor = System.Drawing.Color.Transparent;
            this.htLabelMsgInfo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMsgInfo.Location = new System.Drawing.Point(129, 726);
            this.htLabelMsgInfo.Name = "htLabelMsgInfo";
            this.htLabelMsgInfo.Size = new System.Drawing.Size(53, 12);
            this.htLabelMsgInfo.TabIndex = 1;
            this.htLabelMsgInfo.Text = "错误提示";
            // 
            // htTextBoxHelp
            // 
            this.htTextBoxHelp.BackColor = System.Drawing.Color.White;
            this.htTextBoxHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.htTextBoxHelp.ForeColor = System.Drawing.Color.Black;
            this.htTextBoxHelp.Location = new System.Drawing.Point(110, 272);
            this.htTextBoxHelp.Multiline = true;
            this.htTextBoxHelp.Name = "htTextBoxHelp";
            this.htTextBoxHelp.Size = new System.Drawing.Size(382, 444);
            this.htTextBoxHelp.TabIndex = 2;
            // 
            // HTFrmBaseHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htTextBoxHelp);
            this.Controls.Add(this.htLabelMsgInfo);
            this.Controls.Add(this.htButtonGlassClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HTFrmBaseHelp";
            this.Text = "HTFrmBaseHelp";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTButtonGlass htButtonGlassClose;
        private MIROVIA.Controls.HTLabel htLabelMsgInfo;
        private MIROVIA.Controls.HTTextBox htTextBoxHelp;
    }
}
