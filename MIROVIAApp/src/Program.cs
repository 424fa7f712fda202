/*
 * Starts the Windows Forms application and routes unhandled exceptions from the UI thread and
 * other threads into one error message box. Main installs the exception handlers, sets rendering
 * defaults and may clear the global update flag from the command line before handing off to
 * InitPrj. InitPrj sets the UI culture, records the host name and one IP address, shows a loading
 * dialog, and then runs one of two main forms, chosen by a configuration value.
 */
using MIROVIA.Global;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MIROVIA.App
{
    static class Program
    {
        /// <summary>
        /// 线程异常处理
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowException(e.Exception);
        }

        /// <summary>
        /// AppDomain 异常处理
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// 显示程序异常
        /// </summary>
        static void ShowException(Exception e)
        {
            String sError, sStack;

            // A null stack trace becomes empty, and only its first line (the innermost frame) is
            // kept for the message.
            sStack = e.StackTrace ?? String.Empty;
            int iLineEnd = sStack.IndexOf("\r\n");
            if (iLineEnd >= 0)
            {
                sStack = sStack.Substring(0, iLineEnd);
            }
            sError = String.Format("出现程序未处理的异常，请联系供应商\r\n" +
                "操作时间：{0}\r\n" +
                "异常类型：{1}\r\n" +
                "异常消息：{2}\r\n" +
                "堆栈消息：{3}\r\n",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                e.GetType().Name, e.Message, 
                sStack);

            MessageBox.Show(sError,HTGlobalInfo.gsPrjTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {      
            #region 异常处理
            // Sends UI-thread exceptions to ThreadException instead of ending the process. This
            // has to run before any form or control is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException
                += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException
                += CurrentDomain_UnhandledException;
            #endregion
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Requires exactly one argument and compares it case-insensitively by upper-casing
            // both sides, so "execapp" also matches.
            if (args.Count() == 1 && args[0].ToUpper().Equals("ExecApp".ToUpper()))
            {
                HTGlobalInfo.gbIsUpdateApp = false;
            }

            InitPrj();
        }

        public static void InitPrj()
        {
            // Sets the culture before any form is created here, so the loading and main forms are
            // built under it.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(HTGlobalInfo.gsGlobalCultureInfo);

            HTGlobalInfo.gsComputer = System.Net.Dns.GetHostName();
            System.Net.IPAddress[] addressList = System.Net.Dns.GetHostAddresses(HTGlobalInfo.gsComputer);
            // If the host has no addresses, gsComputerIP keeps its previous value.
            if (addressList.Length > 0)
            {
                if (addressList.Length == 1)
                {
                    HTGlobalInfo.gsComputerIP = addressList[0].ToString();
                }
                else
                {
                    // Picks the middle entry: with 5 addresses, 5/2 = 2, the third; with 2
                    // addresses, index 1.
                    HTGlobalInfo.gsComputerIP = addressList[addressList.Length / 2].ToString();
                }
            }

            DialogResult drLoadRes = DialogResult.OK;

            HTFrmLoading frmLoad = new HTFrmLoading();
            drLoadRes = frmLoad.ShowDialog();
            frmLoad.Dispose();

            // Any result other than OK, such as Cancel, returns without starting a message loop,
            // so the application exits.
            if (drLoadRes != DialogResult.OK)
            {
                return;
            }

            // An exact, case-sensitive match selects the alternate main form; any other value runs
            // HTFrmMain.
            if (MIROVIA.Fun.HTRegInfo.GetConfigValue("FrmMain") == "SELRALOR")
            {
                Application.Run(new MIROVIA.App.HTFrmMain_SELRALOR());
            }
            else
            {
                Application.Run(new HTFrmMain());
            }
        }
    }
}
