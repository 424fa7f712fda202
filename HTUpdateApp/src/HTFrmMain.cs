/*
 * Shows a borderless splash window, then after a two-second timer delay runs the update on the UI
 * thread. It kills running processes whose names match a fixed list. It copies the Update folder's
 * tree into the application folder, keeping a timestamped backup of replaced files. Finally it
 * launches HTGlobalInfo.gsExecFileName with the argument "ExecApp" and closes itself. Progress
 * goes to labelMsgInfo through WriteLog, which pumps messages so the label repaints while the
 * blocking work runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace HTUpdateApp {
    public partial class HTFrmMain : Form {

        public HTFrmMain() {
            InitializeComponent();

            // 增强绘图效果的画图方式
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);


            // Load calls InitWin, which starts the timer, so the update work begins only after the
            // form has been shown.
            this.Load += new EventHandler(HTFrm_Load);
            this.timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void InitWin() {

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // Shown and pumped with DoEvents before the timer starts, so the window is painted
            // before later work blocks the UI thread.
            this.Show();
            
            String strImageCover = Application.StartupPath;
            // For a startup path of C:\App this gives C:\App\Image\UpdateApp.jpg; if that file is
            // absent, the designer's background image stays.
            strImageCover += "\\" + "Image" + "\\" + "UpdateApp.jpg";

            if (System.IO.File.Exists(strImageCover)) {
                Image img = Image.FromFile(strImageCover);
                this.BackgroundImage = img;
            }
            Application.DoEvents();


            // The 2000 ms delay gives the splash time to display before the update starts.
            timer1.Interval = 2000;
            timer1.Start();
        }


        /// <summary>
        /// Red marks errors and blue marks progress. DoEvents is needed because callers run long
        /// loops on the UI thread, and the label would otherwise not repaint until they finish.
        /// </summary>
        private void WriteLog(string strMsg, bool bErr = false) {
            if (bErr) {
                this.labelMsgInfo.ForeColor = Color.Red;
            } else {
                this.labelMsgInfo.ForeColor = Color.Blue;
            }
            this.labelMsgInfo.Text = strMsg;
            Application.DoEvents();
        }


        #region 自动更新的程序
        /// <summary>
        /// 关闭已经运行的程序
        /// </summary>
        private void CloseExistsApp() {

            WriteLog("正在关闭已运行的程序...");
            // Names are stored upper-cased and compared with the upper-cased ProcessName, so
            // matching ignores case; ProcessName carries no .exe extension.
            List<string> lstApp = new List<string>();
            lstApp.Add("HTApp".ToUpper()); // 客户端程序
            lstApp.Add("JalbeVo".ToUpper()); // 创建日志数据库的测试程序
            lstApp.Add("HTNSWTMonitor".ToUpper()); // 监测程序
            lstApp.Add("MisaZo".ToUpper()); // 监测程序
            lstApp.Add("GarmeTra".ToUpper()); // 监测程序
            lstApp.Add("HTAppTouch".ToUpper()); // 触控横屏监测测试程序


            Process[] objProc = Process.GetProcesses();
            foreach(Process objProcess in objProc) {
                string strName;
                try {
                    // A process can exit between enumeration and this read, which throws
                    // InvalidOperationException; such processes are skipped.
                    strName = objProcess.ProcessName.ToUpper();
                } catch (InvalidOperationException) {
                    continue; // 已退出的进程没有名称
                }

                if(lstApp.Contains(strName)) {
                    objProcess.Kill(); // 直接关闭程序
                    // The wait is paid once per matched process, so three matches add nine
                    // seconds.
                    System.Threading.Thread.Sleep(3000);
                }
            }
        }

        /// <summary>
        /// 更新程序文件
        /// </summary>
        private void UpdateFile() {

            String strRootPath = Application.StartupPath + "\\";
            String strUpdatePath = strRootPath + "Update" + "\\";
            // Each run gets its own backup folder named to the second, so runs stay separate
            // unless two start within the same second.
            String strBakPath = strRootPath + "UpdateBak" + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\\";
            String strUpdateChkPath = strRootPath + "UpdateCheck" + "\\";

            // With no Update folder nothing happens, and no backup or check folder is created.
            if(!System.IO.Directory.Exists(strUpdatePath)) {
                return;
            }

            if (!System.IO.Directory.Exists(strBakPath)) {
                System.IO.Directory.CreateDirectory(strBakPath);
            }

            if(!System.IO.Directory.Exists(strUpdateChkPath)) {
                System.IO.Directory.CreateDirectory(strUpdateChkPath);
            }

            // 1、先检查文件是否可以覆盖
            System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(strUpdatePath);
            // The first pass copies the whole tree into UpdateCheck without backup or deletion,
            // leaving the sources in place for the second pass.
            UpdateFile(info, strUpdatePath.Length, strUpdateChkPath);

            // 2、如果可以覆盖则执行覆盖
            info = new System.IO.DirectoryInfo(strUpdatePath);
            // The second pass writes over the application folder, backs up each existing target,
            // then deletes the source file.
            UpdateFile(info, strUpdatePath.Length, strRootPath, true, true, strBakPath);
            
            System.Threading.Thread.Sleep(200);
            // 3、删除文件夹，并重建
            System.IO.Directory.Delete(strUpdatePath, true);
            System.Threading.Thread.Sleep(200);
            // Deleting removes the emptied subfolders and any skipped files; the folder is
            // recreated empty for the next update.
            System.IO.Directory.CreateDirectory(strUpdatePath);
        }

        /// <summary>
        /// 遍历更新文件，复制文件
        /// </summary>
        private void UpdateFile(System.IO.DirectoryInfo info, int nRootPathLen, string strAppPath, bool bDel = false, bool bBak = false, string strBakPath = "") {


            // 1、先处理子文件夹
            foreach(System.IO.DirectoryInfo NextInfo in info.GetDirectories()) {
                // Subfolders are handled before the files of the current folder.
                UpdateFile(NextInfo, nRootPathLen, strAppPath, bDel, bBak, strBakPath);
            }

            String strFileName = "";
            String strBakFileName = "";

            foreach(System.IO.FileInfo fileInfo in info.GetFiles()) {
                
                // nRootPathLen includes the trailing backslash, so with root C:\App\Update\ the
                // file C:\App\Update\lib\a.dll yields lib\a.dll.
                strFileName = fileInfo.FullName.Substring(nRootPathLen);
                WriteLog("正在更新文件   " + strFileName);
                           
                strFileName = strAppPath + fileInfo.FullName.Substring(nRootPathLen);
                strBakFileName = strBakPath + fileInfo.FullName.Substring(nRootPathLen);

                // The updater's own executable is skipped, since it is running; with bDel it is
                // also left in place.
                if (strFileName.ToUpper() == Application.ExecutablePath.ToUpper()) {
                    continue ; // 忽略当前程序
                }


                // A backup is only made when a file already exists at the target.
                if(bBak && System.IO.File.Exists(strFileName)) {
                    CreateDirectory(strBakFileName);
                    System.IO.File.Copy(strFileName, strBakFileName, true);
                }

                CreateDirectory(strFileName); //创建文件夹
                fileInfo.CopyTo(strFileName, true);

                if(bDel) {
                    fileInfo.Delete();
                }
            }
        
        }

        /// <summary>
        /// 启动应用程序
        /// </summary>
        private void StartApp() {
            WriteLog("正在运行慧通S6...");
            try {
                System.Diagnostics.Process.Start(HTGlobalInfo.gsExecFileName, "ExecApp");
            } catch (Exception E) {
                WriteLog("运行慧通S6  " + E.Message, true );
                // The pause keeps the red error readable before the form closes.
                System.Threading.Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// 创建文件全路径
        /// </summary>
        private void CreateDirectory(String strFileName) {
            String strPath = System.IO.Path.GetDirectoryName(strFileName);
            if(!System.IO.Directory.Exists(strPath)) {
                System.IO.Directory.CreateDirectory(strPath);
            }
        }
        #endregion


        #region 窗体对象事件处理
        private void HTFrm_Load(object sender, EventArgs e) {
            InitWin();
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // Stopped first because WriteLog pumps messages, which could otherwise let another
            // tick start the update again.
            this.timer1.Stop();

            CloseExistsApp();
            UpdateFile();
            StartApp();
            this.Close(); // 更新完毕后自动关闭更新界面
        }
        #endregion


    }
}
