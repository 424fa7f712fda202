/*
 * Restores a SQL Server backup file onto the local server as a new or replaced database, using the
 * user, password, database name, backup file and target folder typed into the form. The browse
 * buttons fill the two path boxes, the test button only opens a connection, and the execute button
 * runs RestoreData synchronously on the UI thread. Every status line goes through WriteMsg, which
 * pumps messages so the label repaints between the long blocking steps. Start and Stop bracket a
 * run by disabling and re-enabling the execute button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MIROVIA.DBUtility;

namespace JalbeVo
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class FrmMain : Form
    {
        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public FrmMain()
        {
            // The controls are created here, so the handlers below can only be attached after this
            // call.
            InitializeComponent();

            Load += new EventHandler(FrmMain_Load);

            htButtonNormalCheckServer.Click += new EventHandler(htButtonNormalCheckServer_Click);
            htButtonNormalBrowFile.Click += new EventHandler(htButtonNormalBrowFile_Click);
            htButtonNormalBrowPath.Click += new EventHandler(htButtonNormalBrowPath_Click);
            htButtonNormalExec.Click += new EventHandler(htButtonNormalExec_Click);
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        #endregion

        #region 常规方法

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //初始化窗口
            this.StartPosition = FormStartPosition.CenterScreen;
           
            //初始化控件
            htTextBoxDBUser.Text = "sa";
            // The default database name is the same as the seed backup's file name built on the
            // next line.
            htTextBoxDBName.Text = "TELTETO";
            
            // With a startup path of "C:\App" this gives "C:\App\Data\TELTETO.bak".
            string strFile = Application.StartupPath + "\\Data\\TELTETO.bak";
            htTextBoxFileName.Text = strFile;
            htTextBoxPath.Text = @"D:\Data";
            // An empty message clears the placeholder text the status label carries from the
            // designer.
            this.WriteMsg("");

        }

        /// <summary>
        /// 窗口可视化
        /// </summary>
        private void OpenWin()
        {
        }

        /// <summary>
        /// 写入信息
        /// </summary>
        /// <param name="strMsg"></param>
        /// <param name="bErr"></param>
        public void WriteMsg(string strMsg, bool bErr = false)
        {
            // Maroon marks failures; progress and success messages are blue.
            if (bErr)
            {
                htLabelMsg.ForeColor = Color.Maroon;
            }
            else
            {
                htLabelMsg.ForeColor = Color.Blue;
            }
            htLabelMsg.Text = strMsg;
            // DoEvents lets the label repaint while the caller is still blocking the UI thread, so
            // each step's text is visible before the next SQL call starts.
            Application.DoEvents();
        }



        /// <summary>
        /// 测试服务器
        /// </summary>
        private void CheckServer()
        {
            string strErr = "";
            // "." addresses the default instance on this machine, matching the hint label that the
            // server defaults to the local computer.
            string strDBServre = ".";
            string strDBUser = htTextBoxDBUser.Text;
            string strDBPwd = htTextBoxDBPWD.Text;
            try
            {
                // Any exception here, such as a failed login, is shown in maroon and the success
                // message is skipped.
                DBHelpSQL.CheckDataConn(strDBServre, strDBUser, strDBPwd);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }
            WriteMsg("测试服务器成功！");
        }

        #region 建账套

        private void Start()
        {
            // Disabling the button stops a second click from starting another restore while
            // WriteMsg is pumping messages.
            htButtonNormalExec.Enabled = false;
            

            _nShowIndex = 0;
        }

        private void Stop()
        {
            // Both the success path and every caught failure after Start reach the error label in
            // RestoreData, which calls this.
            timer1.Stop();
            htButtonNormalExec.Enabled = true;

        }

        private int _nShowIndex = 0;

        private void ShowCreate()
        {
            string strMsg = "";

            strMsg = "正在创建账套...";
            // Index 0 gives "正在创建账套...|"; an odd index would give the "--" suffix instead.
            if (_nShowIndex % 2 == 0)
            {
                strMsg += "|";
            }
            else
            {
                strMsg += "--";
            }
            
            WriteMsg(strMsg);
        }

        /// <summary>
        /// Checks the inputs, tests the connection, points DBHelpSQL at master, kills sessions in
        /// the target database, verifies the backup, reads its logical file names and restores with
        /// MOVE; each failure after Start jumps to the error label with its message.
        /// </summary>
        private void RestoreData()
        {
            string strErr = "";
            string strSQL = "";
            bool bRun = false;
            DataSet ds = null;

            //检查输入合法性
            string strFile = htTextBoxFileName.Text.Trim();
            // A missing seed file ends the run before the folder or the server is touched.
            if (!File.Exists(strFile))
            {
                strErr = "种子文件不存在";
                WriteMsg(strErr, true);
                return;
            }
            string strPathSave = htTextBoxPath.Text;
            if (!Directory.Exists(strPathSave))
            {
                Directory.CreateDirectory(strPathSave);
            }
            //补齐路径
            if (strPathSave[strPathSave.Length - 1] != '\\')
            {
                // "D:\Data" becomes "D:\Data\", so appending the database name yields a path
                // inside the folder rather than "D:\DataTELTETO".
                strPathSave += "\\";
            }

            string strDBServre = ".";
            string strDBUser = htTextBoxDBUser.Text;
            string strDBPwd = htTextBoxDBPWD.Text;
            string strDBName = htTextBoxDBName.Text;
            //SQL 文本转义
            string strFileSql = strFile.Replace("'", "''");
            // Quotes are doubled for string literals, so "O'Neil" becomes 'O''Neil'; for the
            // bracketed identifier a name "a]b" becomes "[a]]b]".
            string strDBNameSql = strDBName.Replace("'", "''");
            string strDBNameIdent = "[" + strDBName.Replace("]", "]]") + "]";
            // This is the file prefix without an extension; "D:\Data\" plus "TELTETO" gives
            // "D:\Data\TELTETO_Data.MDF" and "D:\Data\TELTETO_Log.LDF" below.
            string strPathSql = (strPathSave + strDBName).Replace("'", "''");
            //测试
            try
            {
                DBHelpSQL.CheckDataConn(strDBServre, strDBUser, strDBPwd);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }
            //全局设置
            DBHelpSQL.DBServre = strDBServre;
            DBHelpSQL.DBUser = strDBUser;
            DBHelpSQL.DBPWD = strDBPwd;
            // The session works from master because the target database is about to be replaced
            // and must not be in use by this connection.
            DBHelpSQL.DBName = "master";
            DBHelpSQL.DBTimeOut = 0;   
            Start();
            WriteMsg("开始创建账套...");
            this.Cursor = Cursors.WaitCursor;
            // bRun stays true until the restore succeeds and is passed as the error flag at the
            // end, so any jump to the label shows maroon and success shows blue.
            bRun = true;
            //杀死进程
            WriteMsg("正在查询数据库进程...");
            // Each row is a command such as "Kill 57" for a session using the target database; if
            // that database does not exist yet, db_id returns NULL and no rows match.
            strSQL = "Select 'Kill '+ cast(spid as varchar) As ExecCmd From master..sysprocesses Where dbid = db_id('" + strDBNameSql + "') ";
            try
            {
                ds = DBHelpSQL.GetData(strSQL);
            }
            catch (Exception ex)
            {
                strErr = "查询数据库进程！ " + ex.Message;
                goto error;
            }
            WriteMsg("正在删除数据库进程...");
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                strSQL = Convert.ToString(drRow["ExecCmd"]);
                try
                {
                    // The sessions are ended one by one because RESTORE with REPLACE needs
                    // exclusive use of the database.
                    DBHelpSQL.ExecSQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = "删除数据库进程失败！ " + ex.Message;
                    goto error;
                }
            }
            //验证备份文件
            WriteMsg("正在验证种子文件...");
            // VERIFYONLY reads the backup without restoring it, so an unreadable file fails here
            // before the existing database is overwritten.
            strSQL = "RESTORE VERIFYONLY FROM DISK = '" + strFileSql + "'";
            try
            {
                DBHelpSQL.ExecSQL(strSQL);
            }
            catch (Exception ex)
            {
                strErr = "验证备份文件失败！ " + ex.Message;
                goto error;
            }
            //分析备份文件
            string strDataField = "";
            string strLogField = "";
            // FILELISTONLY returns one row per file in the backup, with its LogicalName and Type.
            strSQL = "RESTORE FILELISTONLY FROM DISK = '" + strFileSql + "'";
            try
            {
                ds = DBHelpSQL.GetData(strSQL);
            }
            catch (Exception ex)
            {
                strErr = "分析备份文件失败！ " + ex.Message;
                goto error;
            }
            string strType = "";
            string strLogicalName = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // ToUpper makes the type test case-insensitive; D is data, L is log, other types
                // are ignored, and when several rows share a type the last one wins, so one MOVE
                // per kind is built.
                strType = Convert.ToString(dr["Type"]).ToUpper();
                strLogicalName = Convert.ToString(dr["LogicalName"]);
                if (strType == "D")
                {
                    strDataField = strLogicalName;
                }
                else if (strType == "L")
                {
                    strLogField = strLogicalName;
                }
            }
            //创建账套
            WriteMsg("正在创建账套...");
            // REPLACE overwrites an existing database of the same name, RECOVERY leaves it online,
            // and each MOVE maps a logical name from the file list to a new physical file under
            // the target folder.
            strSQL = "Restore DataBase " + strDBNameIdent + " From Disk = '" + strFileSql + "'  With RECOVERY ,REPLACE "
                         + " ,Move '" + strDataField.Replace("'", "''") + "' To '" + strPathSql + "_Data.MDF' "
                         + "  ,Move '" + strLogField.Replace("'", "''") + "' To '" + strPathSql + "_Log.LDF' ";
            try
            {
                DBHelpSQL.ExecSQL(strSQL);
            }
            catch (Exception ex)
            {
                strErr = "恢复数据库失败！ " + ex.Message;
                goto error;
            }
            bRun = false;
            strErr = "恢复数据库成功";
        // Success and caught failures both land here: the button is re-enabled, the cursor
        // restored and strErr shown in the colour chosen by bRun.
        error:
            Stop();
            this.Cursor = Cursors.Default;
            WriteMsg(strErr, bRun);
            return;              
        }

        #endregion

        /// <summary>
        /// 浏览选择安装路径
        /// </summary>
        private void BrowSetupPath()
        {
            FolderBrowserDialog fldg = new FolderBrowserDialog();
            if (fldg.ShowDialog() == DialogResult.OK)
            {
                htTextBoxPath.Text = fldg.SelectedPath;
            }
            fldg.Dispose();
        }

        /// <summary>
        /// 浏览选择种子文件
        /// </summary>
        private void BrowFile()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.DefaultExt = "*.bak|*.bak";
            // The dialog refuses names of files that do not exist.
            openDialog.CheckFileExists = true;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                htTextBoxFileName.Text = openDialog.FileName;
            }
            openDialog.Dispose();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }


        /// <summary>
        /// 创建账套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalExec_Click(object sender, EventArgs e)
        {
            RestoreData();
        }

        /// <summary>
        /// 浏览选择路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalBrowPath_Click(object sender, EventArgs e)
        {
            BrowSetupPath();
        }

        //浏览文件
        void htButtonNormalBrowFile_Click(object sender, EventArgs e)
        {
            BrowFile();
        }

        //测试服务器
        void htButtonNormalCheckServer_Click(object sender, EventArgs e)
        {
            CheckServer();
        }

        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is paused during ShowCreate because WriteMsg calls DoEvents, which could
            // otherwise dispatch another Tick into this handler before it returns.
            this.timer1.Stop();
            this.ShowCreate();
            this.timer1.Start();
        }


    }
}
