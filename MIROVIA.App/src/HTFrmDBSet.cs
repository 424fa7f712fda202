/*
 * Lets the user view and change the database connection settings kept in HTGlobalInfo, and save
 * them. On Load the fields are filled from the global values. On save, the entered values are
 * first checked through BLLDataAccess.CheckSQLServerParam, and only if that check throws nothing
 * are they copied back into HTGlobalInfo and written out through HTRegInfo.SetConfigValue. The
 * password is passed through HTSecurityInfo.Encryptor with gsSecurityKey before it is written. A
 * successful save sets DialogResult.OK and closes the form, so a caller that shows it modally can
 * tell a save from a cancel. A second button starts an external executable by name.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Fun;

namespace MIROVIA.App
{
    /// <summary>
    /// 窗体说明：数据库设置窗体
    /// 日期：2013-09-06
    /// </summary>
    public class HTFrmDBSet : Form
    {
        #region 字段属性
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 保存数据
        /// </summary>
        private HTButtonNormal htButtonNormalSave;

        /// <summary>
        /// 标签1
        /// </summary>
        private HTLabel htLabel1;

        /// <summary>
        /// 文本框-数据库服务器
        /// </summary>
        private HTTextBox htTextBoxDBServer;

        /// <summary>
        /// 文本框-数据库登录账户
        /// </summary>
        private HTTextBox htTextBoxDBUser;

        /// <summary>
        /// 标签2
        /// </summary>
        private HTLabel htLabel2;

        /// <summary>
        /// 文本框-数据库登录密码
        /// </summary>
        private HTTextBox htTextBoxDBPWD;

        /// <summary>
        /// 标签3
        /// </summary>
        private HTLabel htLabel3;

        /// <summary>
        /// 文本框-数据库名
        /// </summary>
        private HTTextBox htTextBoxDBName;

        /// <summary>
        /// 标签4
        /// </summary>
        private HTLabel htLabel4;

        /// <summary>
        /// 标签
        /// </summary>
        private HTLabel htLabel5;

        /// <summary>
        /// 数值框-数据库连接超时时间
        /// </summary>
        private HTNumericUpDown htNumericUpDownDBTimeout;

        /// <summary>
        /// 按钮控件-新建数据库
        /// </summary>
        private HTButtonNormal htButtonNormalCreateDB;
        #endregion 字段属性

        #region 构造函数
        /// <summary>
        /// 新建窗体
        /// </summary>
        public HTFrmDBSet()
        {
            // The buttons are created inside InitializeComponent, so it must run before their
            // Click events are subscribed below.
            InitializeComponent();

            // The fields are filled on Load rather than in the constructor, so they show the
            // global values as they are when the form is shown.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonNormalCreateDB.Click += new EventHandler(htButtonNormalCreateDB_Click);
        }
        #endregion 构造函数

        #region 方法函数
        #region 初始化窗体
        /// <summary>
        /// 作用：初始化窗体
        /// 日期：2009-08-12
        /// </summary>
        private void InitWin()
        {
            // The form keeps no copy of its own; it reads the shared static values directly.
            htTextBoxDBServer.Text = HTGlobalInfo.gsDBServer;
            htTextBoxDBUser.Text = HTGlobalInfo.gsDBUser;
            htTextBoxDBPWD.Text = HTGlobalInfo.gsDBPWD;
            htTextBoxDBName.Text = HTGlobalInfo.gsDBName;
            // The designer sets no Minimum or Maximum, so the control keeps its default range of 0
            // to 100 and gnDBTimeOut must lie in that range, or this assignment throws during
            // Load.
            htNumericUpDownDBTimeout.Value = HTGlobalInfo.gnDBTimeOut;
        }
        #endregion 初始化窗体

        #region 打开窗体
        /// <summary>
        /// 作用：打开窗体
        /// 日期：2009-08-12
        /// </summary>
        private void OpenWin()
        {
        }
        #endregion 打开窗体

        #region 创建数据库
        /// <summary>
        /// 创建数据库
        /// </summary>
        private void CreateDB()
        {
            // A failure to start the program, such as a missing file, raises an exception that is
            // shown as a message, and the form stays open.
            try
            {
                //新建程序进程
                System.Diagnostics.Process.Start("JalbeVo.Exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion 创建数据库

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            #region 连接数据库
            //获取数据库访问实例.
            BLLDataAccess bllDataAccess = BLLDataAccess.GetInstance();

            // The check runs before any global or config value is written, so a failed check
            // leaves both the in-memory and the stored settings unchanged.
            try
            {
                //检查数据库访问参数
                bllDataAccess.CheckSQLServerParam(htTextBoxDBServer.Text, htTextBoxDBUser.Text, htTextBoxDBPWD.Text, htTextBoxDBName.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据库验证失败:" + ex.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning here leaves the form open with the entered values, so the user can
                // correct them and save again.
                return;
            }
            #endregion 连接数据库

            #region 保存参数
            // The globals are updated first and the config writes below read from them, so both
            // hold the same values afterwards.
            HTGlobalInfo.gsDBServer = htTextBoxDBServer.Text;
            HTGlobalInfo.gsDBUser = htTextBoxDBUser.Text;
            HTGlobalInfo.gsDBPWD = htTextBoxDBPWD.Text;
            HTGlobalInfo.gsDBName = htTextBoxDBName.Text;
            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to even:
            // 30.5 becomes 30 and 31.5 becomes 32.
            HTGlobalInfo.gnDBTimeOut = Convert.ToInt32(htNumericUpDownDBTimeout.Value);

            //保存数据库服务器
            HTRegInfo.SetConfigValue("DBServer", HTGlobalInfo.gsDBServer);
            //保存登录用户
            HTRegInfo.SetConfigValue("DBUser", HTGlobalInfo.gsDBUser);
            //保存登录密码
            HTRegInfo.SetConfigValue("DBPWD", HTSecurityInfo.Encryptor(HTGlobalInfo.gsDBPWD, HTGlobalInfo.gsSecurityKey));
            //保存数据库名
            HTRegInfo.SetConfigValue("DBName", HTGlobalInfo.gsDBName);
            //保存数据库超时时间
            HTRegInfo.SetConfigValue("DBTimeOut", HTGlobalInfo.gnDBTimeOut.ToString());
            #endregion 保存参数

            //退出窗体设置OK
            this.DialogResult = DialogResult.OK;

            //退出窗体
            this.Close();
        }
        #endregion 保存数据
        #endregion 方法函数

        #region 窗体事件
        #region 主窗体
        /// <summary>
        /// 描述：主窗体
        /// 日期：2010-3-3
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //初始化窗体
            InitWin();

            //打开窗体
            OpenWin();
        }
        #endregion 主窗体

        #region 保存数据
        /// <summary>
        /// 作用：保存数据
        /// 日期：2010-03-03
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            //保存数据
            SaveData();
        }
        #endregion 保存数据

        #region 创建数据库
        /// <summary>
        /// 作用：创建数据库
        /// 日期：2014-03-15
        /// </summary>
        private void htButtonNormalCreateDB_Click(object sender, EventArgs e)
        {
            //创建数据库
            CreateDB();
        }
        #endregion 创建数据库
        #endregion 窗体事件

        #region 通用代码
        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not on the
            // finalizer path; the base call then disposes the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmDBSet));
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBServer = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxDBUser = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBName = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDBTimeout = new MIROVIA.Controls.HTNumericUpDown();
            this.htButtonNormalCreateDB = new MIROVIA.Controls.HTButtonNormal();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDBTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(471, 333);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 20;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(126, 54);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(85, 24);
            this.htLabel1.TabIndex = 22;
            this.htLabel1.Text = "服务器";
            // 
            // htTextBoxDBServer
            // 
            this.htTextBoxDBServer.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htTextBoxDBServer.Location = new System.Drawing.Point(217, 49);
            this.htTextBoxDBServer.Name = "htTextBoxDBServer";
            this.htTextBoxDBServer.Size = new System.Drawing.Size(220, 35);
            this.htTextBoxDBServer.TabIndex = 23;
            // 
            // htTextBoxDBUser
            // 
            this.htTextBoxDBUser.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htTextBoxDBUser.Location = new System.Drawing.Point(217, 109);
            this.htTextBoxDBUser.Name = "htTextBoxDBUser";
            this.htTextBoxDBUser.Size = new System.Drawing.Size(220, 35);
            this.htTextBoxDBUser.TabIndex = 25;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(101, 114);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(110, 24);
            this.htLabel2.TabIndex = 24;
            this.htLabel2.Text = "登录用户";
            // 
            // htTextBoxDBPWD
            // 
            this.htTextBoxDBPWD.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htTextBoxDBPWD.Location = new System.Drawing.Point(217, 169);
            this.htTextBoxDBPWD.Name = "htTextBoxDBPWD";
            this.htTextBoxDBPWD.PasswordChar = '*';
            this.htTextBoxDBPWD.Size = new System.Drawing.Size(220, 35);
            this.htTextBoxDBPWD.TabIndex = 27;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(101, 174);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(110, 24);
            this.htLabel3.TabIndex = 26;
            this.htLabel3.Text = "登录密码";
            // 
            // htTextBoxDBName
            // 
            this.htTextBoxDBName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htTextBoxDBName.Location = new System.Drawing.Point(217, 229);
            this.htTextBoxDBName.Name = "htTextBoxDBName";
            this.htTextBoxDBName.Size = new System.Drawing.Size(220, 35);
            this.htTextBoxDBName.TabIndex = 29;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(126, 234);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(85, 24);
            this.htLabel4.TabIndex = 28;
            this.htLabel4.Text = "数据库";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel5.Location = new System.Drawing.Point(101, 294);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(110, 24);
            this.htLabel5.TabIndex = 30;
            this.htLabel5.Text = "超时时间";
            // 
            // htNumericUpDownDBTimeout
            // 
            this.htNumericUpDownDBTimeout.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownDBTimeout.Location = new System.Drawing.Point(217, 289);
            this.htNumericUpDownDBTimeout.Name = "htNumericUpDownDBTimeout";
            this.htNumericUpDownDBTimeout.Size = new System.Drawing.Size(106, 35);
            this.htNumericUpDownDBTimeout.TabIndex = 31;
            // 
            // htButtonNormalCreateDB
            // 
            this.htButtonNormalCreateDB.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCreateDB.Font = new System.Drawing.Font("宋体", 11F);
            this.htButtonNormalCreateDB.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCreateDB.HTAlphaMouse = 140;
            this.htButtonNormalCreateDB.HTAlphaNormal = 180;
            this.htButtonNormalCreateDB.HTAlphaSelect = 48;
            this.htButtonNormalCreateDB.HTAlphaSelectMouse = 80;
            this.htButtonNormalCreateDB.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCreateDB.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCreateDB.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCreateDB.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCreateDB.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCreateDB.HTImage = null;
            this.htButtonNormalCreateDB.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCreateDB.HTShowFrame = true;
            this.htButtonNormalCreateDB.HTShowImage = true;
            this.htButtonNormalCreateDB.HTShowSelect = false;
            this.htButtonNormalCreateDB.HTShowText = true;
            this.htButtonNormalCreateDB.HTSysID = "";
            this.htButtonNormalCreateDB.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalCreateDB.HTTextDiffImage = 5;
            this.htButtonNormalCreateDB.Location = new System.Drawing.Point(450, 229);
            this.htButtonNormalCreateDB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCreateDB.Name = "htButtonNormalCreateDB";
            this.htButtonNormalCreateDB.Size = new System.Drawing.Size(99, 35);
            this.htButtonNormalCreateDB.TabIndex = 32;
            this.htButtonNormalCreateDB.TabStop = false;
            this.htButtonNormalCreateDB.Text = "新建数据库";
            // 
            // HTFrmDBSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 443);
            this.Controls.Add(this.htButtonNormalCreateDB);
            this.Controls.Add(this.htNumericUpDownDBTimeout);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxDBName);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxDBPWD);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxDBUser);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htTextBoxDBServer);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htButtonNormalSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HTFrmDBSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库参数设置";
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDBTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion InitializeComponent
        #endregion 通用代码
    }
}
