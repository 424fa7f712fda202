/*
 * Starts the client by installing global error dialogs and then running InitPrj. InitPrj loads
 * this machine's identity and the database settings into HTGlobalInfo, checks and then sets the
 * database connection, and fills the part, shop, storage, operator and payment-mode globals before
 * showing FrmMain. Later lookups depend on globals written by earlier steps, so the order inside
 * InitPrj matters. A failed step shows a message box and returns without running the main form, so
 * Main ends and the process exits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;

namespace GarmeTra
{
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists. They therefore stay
            // ahead of InitPrj.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //设置异常处理方式
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // With CatchException set above, exceptions thrown on the UI thread reach this handler
            // instead of ending the process, so the message loop keeps running after the dialog
            // closes.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Receives exceptions from other threads. The dialog is shown, but returning from this
            // handler does not stop the runtime from ending the process.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            //初始化登录信息
            InitPrj();
        }

        #region 全局异常捕获

        /// <summary>
        /// Builds one text block with the time, the exception type name, the message and the stack
        /// trace, and shows it in a modal error box. Nothing is logged or rethrown.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string msgStr = "";
            string msgStrAll = "出现应用程序未处理的异常：" + DateTime.Now.ToString() + "\r\n";

            var ex = e.Exception as Exception;
            if (ex != null)
            {
                msgStr += string.Format(msgStrAll + "异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n",
                    ex.GetType().Name,
                    ex.Message,
                    ex.StackTrace);
            }
            else
            {
                msgStr += string.Format("应用程序线程错误:{0}", e);
            }
            MessageBox.Show("发生错误，请及时联系供应商！\r\n" + msgStr, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Follows the same pattern as the thread handler. Here the payload is an object that may
        /// not be an Exception, so the fallback formats the event args themselves.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string msg = "";
            //获取错误信息
            Exception ex = e.ExceptionObject as Exception;
            string msgStrAll = "出现应用程序未处理的异常：" + DateTime.Now.ToString() + "\r\n";
            if (ex != null)
            {
                msg = string.Format(msgStrAll + "Application UnhandledException:{0};\n\r堆栈信息:{1}", ex.Message, ex.StackTrace);
            }
            else
            {
                msg = string.Format("Application UnhandledError:{0}", e);
            }

            MessageBox.Show("发生错误，请停止当前操作并及时联系供应商！\r\n" + msg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        /// <summary>
        /// 装载程序
        /// </summary>
        public static void InitPrj()
        {
            //语言类型
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(HTGlobalInfo.gsGlobalCultureInfo);

            //客户端设备信息
            HTGlobalInfo.gsComputer = System.Net.Dns.GetHostName();
            // When the host has no addresses, gsComputerIP keeps whatever value it already had.
            // With several addresses the middle one is taken: 3 entries give index 1, and 4
            // entries give index 2.
            System.Net.IPAddress[] gIP = System.Net.Dns.GetHostAddresses(HTGlobalInfo.gsComputer);
            if (0 != gIP.Length)
            {
                if (1 == gIP.Length)
                {
                    HTGlobalInfo.gsComputerIP = gIP[0].ToString();
                }
                else
                {
                    HTGlobalInfo.gsComputerIP = gIP[gIP.Length / 2].ToString();
                }
            }

            // These values must be loaded before the checks below. The timeout string goes through
            // Convert.ToInt32, so a non-numeric value throws here, before any connection attempt.
            HTGlobalInfo.gsDBServer = HTRegInfo.GetConfigValue("DBServer");
            HTGlobalInfo.gsDBUser = HTRegInfo.GetConfigValue("DBUser");
            HTGlobalInfo.gsDBPWD = HTSecurityInfo.Decryptor(HTRegInfo.GetConfigValue("DBPWD"), HTGlobalInfo.gsSecurityKey);
            HTGlobalInfo.gsDBName = HTRegInfo.GetConfigValue("DBName");
            HTGlobalInfo.gnDBTimeOut = Convert.ToInt32(HTRegInfo.GetConfigValue("DBTimeout"));

            //数据库验证
            BLLDataAccess bllData = BLLDataAccess.GetInstance();
            // The parameters are checked first and only then set as the connection. A failure in
            // either step shows the exception message and returns, so no business lookup runs
            // before the connection is set.
            try
            {
                bllData.CheckSQLServerParam(HTGlobalInfo.gsDBServer, HTGlobalInfo.gsDBUser, HTGlobalInfo.gsDBPWD, HTGlobalInfo.gsDBName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据库验证失败:" + ex.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //设置数据连接
            try
            {
                bllData.SetSQLServerParam(HTGlobalInfo.gsDBServer, HTGlobalInfo.gsDBUser, HTGlobalInfo.gsDBPWD, HTGlobalInfo.gsDBName, HTGlobalInfo.gnDBTimeOut);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //业务类
            BLLMngPart bllPart = BLLMngPart.GetInstance();

            BLLMngShopComputer bllShopComputer = BLLMngShopComputer.GetInstance();
            BLLInvShopStorage bllShopStorage = BLLInvShopStorage.GetInstance();
            BLLMngOprt bllOprt = BLLMngOprt.GetInstance();
            BLLGLPayMode bllPayMode = BLLGLPayMode.GetInstance();

            //获得分部信息
            MngPartInfo modelPartDefault = bllPart.GetModelDefault();
            // A null default part stops startup with a message. Otherwise its SysID and name are
            // stored as globals.
            if (modelPartDefault == null)
            {
                MessageBox.Show("分部错误", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            HTGlobalInfo.gsPartSysID = modelPartDefault.SysID.ToString();
            HTGlobalInfo.gsPartName = modelPartDefault.PartName;

            //获得分店信息
            string lstrComputer = HTComputerInfo.GetNetInfo();
            // The shop is found by matching this machine's network info string against the
            // registered shop computers. Without a match, startup stops.
            MngShopComputerInfo modelSC = bllShopComputer.GetModelByComputer(lstrComputer);
            if (modelSC == null)
            {
                MessageBox.Show("分店错误", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // gsShopSysID must be set before the storage lookup, which parses it back into a Guid.
            HTGlobalInfo.gsShopSysID = modelSC.Shop.ToString();
            HTGlobalInfo.gsShopName = modelSC.ShopName;

            //获得仓库信息
            InvShopStorageInfo modelSS = bllShopStorage.GetModelByShop(Guid.Parse(HTGlobalInfo.gsShopSysID));
            if (modelSS == null)
            {
                MessageBox.Show("仓库错误", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            HTGlobalInfo.gsStorageSysID = modelSS.Storage.ToString();
            HTGlobalInfo.gsStorageName = modelSS.StorageName;

            //获得操作员信息
            MngOprtInfo modelOprt = bllOprt.GetModel("Admin");
            // The operator is always loaded by the fixed key "Admin", not by a login. If no record
            // is returned, startup stops.
            if (modelOprt == null)
            {
                MessageBox.Show("操作员错误", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            HTGlobalInfo.gsOprtSysID = modelOprt.SysID.ToString();
            HTGlobalInfo.gsOprtNo = modelOprt.OprtNo;
            HTGlobalInfo.gsOprtName = modelOprt.OprtName;
            HTGlobalInfo.gsOprtNoName = modelOprt.OprtNoName;

            //获得付款方式
            List<GLPayModeInfo> lstModel = bllPayMode.GetModelAll();
            // Each payment mode whose type is money, bank card or employee card stores its SysID,
            // and other types are ignored. If two entries share a type, the later one wins. If
            // none match, those globals keep their earlier values.
            foreach (GLPayModeInfo model in lstModel)
            {
                if (model.PayModeType == Convert.ToInt32(HTPayModeType.PayModeType_Money))
                {
                    HTGlobalInfo.gsPayModeMoneySysID = model.SysID.ToString();
                }
                else if (model.PayModeType == Convert.ToInt32(HTPayModeType.PayModeType_BankCard))
                {
                    HTGlobalInfo.gsPayModeBankCardSysID = model.SysID.ToString();
                }
                else if (model.PayModeType == Convert.ToInt32(HTPayModeType.PayModeType_EmpCard))
                {
                    HTGlobalInfo.gsPayModeEmpCardSysID = model.SysID.ToString();
                }
            }

            //运行
            Application.Run(new FrmMain());
        }
    }
}
