/*
 * Sign-in form that checks a user name and an encrypted password through PelraRiaData.CheckLogin
 * and reports the result through DialogResult. On Load, InitWin clears the message, shows the
 * title, fills in the last user from the registry and may replace the background with an image
 * from the application folder. The login button and Enter in the password box both run Login.
 * Login validates the input, encrypts the password with the global key, runs the check, saves the
 * user name on success and closes the form. Check failures appear in the message label and leave
 * the form open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;


namespace MIROVIA.App
{
    /// <summary>
    /// Sign-in form. Callers read DialogResult: OK is set only after a successful check, and Cancel
    /// only by the quit button.
    /// </summary>
    public class HTFrmLogin : System.Windows.Forms.Form
    {
        private MIROVIA.Controls.HTButtonGlass htButtonGlassQuit;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassLogin;
        private MIROVIA.Controls.HTTextBox htTextBoxUserPWD;
        private MIROVIA.Controls.HTTextBox htTextBoxUserNo;
        private System.Windows.Forms.Label labelPrjTitle;
        /// <summary>
        /// Reports each sign-in step. WriteLog sets both its colour and its text.
        /// </summary>
        private System.Windows.Forms.Label labelMsgInfo;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public HTFrmLogin()
        {
            // Must run first, because the handlers below attach to controls that it creates.
            InitializeComponent();
            //双缓冲，需要设置三个属性
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // The handlers are attached here, so InitWin runs on Load rather than in the
            // constructor.
            this.Load += new System.EventHandler(this.HTFrmLogin_Load);
            this.htButtonGlassQuit.Click += new System.EventHandler(this.htButtonGlassQuit_Click);
            this.htButtonGlassLogin.Click += new System.EventHandler(this.htButtonGlassLogin_Click);
            // Both text boxes share one KeyDown handler. Enter in the name box moves to the
            // password, and Enter in the password box signs in.
            this.htTextBoxUserPWD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htTextBox_KeyDown);
            this.htTextBoxUserNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htTextBox_KeyDown);
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //设置登录窗体        
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.labelMsgInfo.Text = "";
            // Replaces the designer's title text with the global part name.
            this.labelPrjTitle.Text = HTGlobalInfo.gsPartName;
            // Repaints the cleared message and the title before the registry read and the image
            // load.
            Application.DoEvents();

            // Filled through ref by GetRegValue. Its value is used only when the read succeeds.
            object objValue = null;
            // The form is shown first because Focus has no effect on a control that is not yet
            // visible.
            this.Show();
            this.htTextBoxUserNo.Focus();

            // Prefills the last signed-in user saved under "OprtNo" and moves focus to the
            // password.
            if (HTRegInfo.GetRegValue(HTGlobalInfo.gRegRoot,
                                       HTGlobalInfo.gsRegPath,
                                       "OprtNo",
                                        ref objValue) == true)
            {
                // A null stored value becomes an empty string here, and focus still moves to the
                // password box.
                htTextBoxUserNo.Text = System.Convert.ToString(objValue);
                htTextBoxUserPWD.Focus();
            }

            //设置背景
            string strFile = PelraRiaApp.GetAppPath();
            // Plain concatenation, so GetAppPath must end with a separator. For example, "C:\App\"
            // gives "C:\App\Image\Login.jpg".
            strFile += "Image\\";
            strFile += "Login.jpg";
            // The image file is optional; if it is missing, the designer's resource image stays.
            // Image.FromFile keeps the file locked while the image is in use.
            if (File.Exists(strFile) == true)
            {
                this.BackgroundImage = Image.FromFile(strFile);
            }
        }

        /// <summary>
        /// 写登录日志
        /// </summary>
        /// <param name="strMsg"></param>
        /// <param name="bErr"></param>
        private void WriteLog(string strMsg, bool bErr = false)
        {
            // Errors show in red and other messages in blue. DoEvents lets the text paint before
            // the form closes or a slow step runs.
            if (bErr == true)
            {
                this.labelMsgInfo.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.labelMsgInfo.ForeColor = System.Drawing.Color.Blue;
            }
            this.labelMsgInfo.Text = strMsg;
            Application.DoEvents();
        }

        /// <summary>
        /// 登录程序
        /// </summary>
        private void Login()
        {
            // Passed by ref to CheckLogin, which supplies the failure text.
            string strMessage = "";


            //验证用户代号是否输入
            if (htTextBoxUserNo.Text.Trim() == "")
            {
                strMessage = "登录用户名不能为空！";
                WriteLog(strMessage, true);
                // An empty name stops before encryption and the registry write. The password is
                // not checked for emptiness, so an empty one still reaches CheckLogin.
                return;
            }
            string strUserNo = htTextBoxUserNo.Text.Trim();
            // The password is trimmed before encryption, so leading and trailing spaces never
            // reach the check.
            string strUserPWD = htTextBoxUserPWD.Text.Trim();
            //进行密码加密
            strUserPWD = HTSecurityInfo.Encryptor(strUserPWD, HTGlobalInfo.gsSecurityKey);

            //验证用户存在性和程序版本
            int iRet = PelraRiaData.CheckLogin(strUserNo, strUserPWD, ref strMessage);
            // Only 0 counts as failure, and CheckLogin fills strMessage with the text shown. Any
            // other return value signs in.
            if (iRet == 0)
            {
                // Both text boxes keep their contents, so the user can correct them and try again.
                WriteLog(strMessage, true);
                return;
            }

            //保存登录ID
            HTRegInfo.SetRegValue(
                HTGlobalInfo.gRegRoot,
                HTGlobalInfo.gsRegPath,
                "OprtNo",
                strUserNo);

            strMessage = "登录成功";
            // The blue success text paints through DoEvents before the form closes.
            WriteLog(strMessage, false);
            // Set before Close, so a caller reading DialogResult after the form closes sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region 事件函数
        private void HTFrmLogin_Load(object sender, EventArgs e)
        {
            // Runs once for each Load event. Focus and prefill depend on the form being shown
            // inside InitWin.
            InitWin();
        }

        private void htTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Every key except Enter is ignored.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // A reference comparison tells the two boxes apart, because they share this handler.
            if (sender == htTextBoxUserNo)
            {
                htTextBoxUserPWD.Focus();
            }
            else if (sender == htTextBoxUserPWD)
            {
                // Takes the same path as the login button, so both behave identically.
                Login();
            }
        }

        private void htButtonGlassLogin_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void htButtonGlassQuit_Click(object sender, System.EventArgs e)
        {
            // The only place that sets Cancel. The caller can treat it as an abort of sign-in.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion 事件函数

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // True when Dispose() is called directly. Components are released only then, not from
            // a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases, so the form's own resources and child controls are still
            // released.
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmLogin));
            this.htButtonGlassQuit = new MIROVIA.Controls.HTButtonGlass();
            this.htButtonGlassLogin = new MIROVIA.Controls.HTButtonGlass();
            this.htTextBoxUserPWD = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxUserNo = new MIROVIA.Controls.HTTextBox();
            this.labelPrjTitle = new System.Windows.Forms.Label();
            this.labelMsgInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // htButtonGlassQuit
            // 
            this.htButtonGlassQuit.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassQuit.HTAlphaMouse = 64;
            this.htButtonGlassQuit.HTAlphaNormal = 0;
            this.htButtonGlassQuit.HTAlphaSelect = 48;
            this.htButtonGlassQuit.HTAlphaSelectMouse = 80;
            this.htButtonGlassQuit.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassQuit.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassQuit.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassQuit.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassQuit.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassQuit.HTImage = null;
            this.htButtonGlassQuit.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassQuit.HTShowFrame = false;
            this.htButtonGlassQuit.HTShowImage = true;
            this.htButtonGlassQuit.HTShowSelect = true;
            this.htButtonGlassQuit.HTShowText = true;
            this.htButtonGlassQuit.HTSysID = "";
            this.htButtonGlassQuit.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassQuit.HTTextDiffImage = 0;
            this.htButtonGlassQuit.Location = new System.Drawing.Point(789, 423);
            this.htButtonGlassQuit.Name = "htButtonGlassQuit";
            this.htButtonGlassQuit.Size = new System.Drawing.Size(132, 40);
            this.htButtonGlassQuit.TabIndex = 3;
            // 
            // htButtonGlassLogin
            // 
            this.htButtonGlassLogin.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassLogin.HTAlphaMouse = 64;
            this.htButtonGlassLogin.HTAlphaNormal = 0;
            this.htButtonGlassLogin.HTAlphaSelect = 48;
            this.htButtonGlassLogin.HTAlphaSelectMouse = 80;
            this.htButtonGlassLogin.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassLogin.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassLogin.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassLogin.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassLogin.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassLogin.HTImage = null;
            this.htButtonGlassLogin.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassLogin.HTShowFrame = false;
            this.htButtonGlassLogin.HTShowImage = true;
            this.htButtonGlassLogin.HTShowSelect = true;
            this.htButtonGlassLogin.HTShowText = true;
            this.htButtonGlassLogin.HTSysID = "";
            this.htButtonGlassLogin.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassLogin.HTTextDiffImage = 0;
            this.htButtonGlassLogin.Location = new System.Drawing.Point(608, 423);
            this.htButtonGlassLogin.Name = "htButtonGlassLogin";
            this.htButtonGlassLogin.Size = new System.Drawing.Size(131, 39);
            this.htButtonGlassLogin.TabIndex = 2;
            // 
            // htTextBoxUserPWD
            // 
            this.htTextBoxUserPWD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.htTextBoxUserPWD.Font = new System.Drawing.Font("宋体", 24F);
            this.htTextBoxUserPWD.Location = new System.Drawing.Point(695, 311);
            this.htTextBoxUserPWD.Name = "htTextBoxUserPWD";
            this.htTextBoxUserPWD.PasswordChar = '*';
            this.htTextBoxUserPWD.Size = new System.Drawing.Size(270, 37);
            this.htTextBoxUserPWD.TabIndex = 1;
            // 
            // htTextBoxUserNo
            // 
            this.htTextBoxUserNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.htTextBoxUserNo.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxUserNo.Location = new System.Drawing.Point(695, 222);
            this.htTextBoxUserNo.Name = "htTextBoxUserNo";
            this.htTextBoxUserNo.Size = new System.Drawing.Size(270, 37);
            this.htTextBoxUserNo.TabIndex = 0;
            // 
            // labelPrjTitle
            // 
            this.labelPrjTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelPrjTitle.Font = new System.Drawing.Font("宋体", 51.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPrjTitle.Location = new System.Drawing.Point(184, 29);
            this.labelPrjTitle.Name = "labelPrjTitle";
            this.labelPrjTitle.Size = new System.Drawing.Size(877, 69);
            this.labelPrjTitle.TabIndex = 34;
            this.labelPrjTitle.Text = "星辰架构 HTS6";
            // 
            // labelMsgInfo
            // 
            this.labelMsgInfo.AutoSize = true;
            this.labelMsgInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelMsgInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMsgInfo.ForeColor = System.Drawing.Color.Red;
            this.labelMsgInfo.Location = new System.Drawing.Point(72, 538);
            this.labelMsgInfo.Name = "labelMsgInfo";
            this.labelMsgInfo.Size = new System.Drawing.Size(53, 12);
            this.labelMsgInfo.TabIndex = 35;
            this.labelMsgInfo.Text = "信息提示";
            // 
            // HTFrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1094, 565);
            this.Controls.Add(this.labelMsgInfo);
            this.Controls.Add(this.labelPrjTitle);
            this.Controls.Add(this.htTextBoxUserNo);
            this.Controls.Add(this.htButtonGlassQuit);
            this.Controls.Add(this.htTextBoxUserPWD);
            this.Controls.Add(this.htButtonGlassLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HTFrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

    }
}
