/*
 * Starts the application: it sends unhandled exceptions from the UI thread and the app domain to
 * one message box, reads an optional ExecApp argument, then calls InitPrj. InitPrj sets the UI
 * culture, records the host name and an IP address, and shows the loading dialog and then the
 * login dialog; the main form runs only if both return OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;

namespace MIROVIA.App
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // CatchException makes WinForms raise ThreadException for UI-thread errors instead of
            // its own error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException); 
             
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only a single argument equal to "ExecApp", ignoring case, clears gbIsUpdateApp; any
            // other arguments leave it unchanged.
            if (args.Count()==1)
            {
                if (args[0].ToUpper()== "ExecApp".ToUpper())
                {
                    MIROVIA.Global.HTGlobalInfo.gbIsUpdateApp = false;
                }
            }


            InitPrj();
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ShowException(e.Exception);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException(e.ExceptionObject as Exception);
        }

        static void ShowException(Exception e)
        {
            // StackTrace is null for an exception that was never thrown, so an empty string is
            // used; only the first stack line is shown.
            string strStack = e.StackTrace ?? "";
            int nLineEnd = strStack.IndexOf("\r\n");
            if (nLineEnd >= 0)
            {
                strStack = strStack.Substring(0, nLineEnd);
            }
            MessageBox.Show(String.Format("出现程序未处理的异常，请联系供应商\r\n操作时间：{0}\r\n异常类型：{1}\r\n异常消息：{2}\r\n堆栈消息：{3}\r\n"
                , System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), e.GetType().Name, e.Message, strStack)
                , MIROVIA.Global.HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);        
        }

        public static void InitPrj()
        {
            //更新语言
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Global.HTGlobalInfo.gsGlobalCultureInfo);

            Global.HTGlobalInfo.gsComputer = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] addr = System.Net.Dns.GetHostAddresses(Global.HTGlobalInfo.gsComputer);
            // With no addresses gsComputerIP keeps its value; with several the middle one is
            // taken, e.g. 3 addresses give index 1 and 4 give index 2.
            if (addr.Length != 0)
            {
                if (addr.Length == 1)
                {
                    Global.HTGlobalInfo.gsComputerIP = addr[0].ToString();
                }
                else
                {
                    Global.HTGlobalInfo.gsComputerIP = addr[addr.Length / 2].ToString();
                }
            }

            // Each dialog is disposed right after its result is read; any result other than OK
            // ends Main without starting the message loop.
            DialogResult dialogResult = DialogResult.OK;
            HTFrmLoading executeLoading = new HTFrmLoading();
            dialogResult = executeLoading.ShowDialog();
            executeLoading.Dispose();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            HTFrmLogin executeLogin = new HTFrmLogin();
            dialogResult = executeLogin.ShowDialog();
            executeLogin.Dispose();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            // Application.Run blocks until the main form closes.
            Application.Run(new HTFrmMain());
        }
    }
}
