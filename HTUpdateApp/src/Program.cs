/*
 * Runs the update window HTFrmMain, first letting a single command-line argument replace the name
 * of the program held in HTGlobalInfo.gsExecFileName.
 */
using System;
using System.Windows.Forms;

namespace HTUpdateApp {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点：参数为更新完毕后要启动的客户端程序名
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Any other argument count, including none, keeps the default name.
            if (args.Length == 1) {
                HTGlobalInfo.gsExecFileName = args[0];
            }
            Application.Run(new HTFrmMain());
        }
    }
}
