/*
 * Starts the monitor application. It loads the database settings into HTGlobalInfo, then checks
 * and applies them through BLLDataAccess, then initialises the system parameters through BLLDB. It
 * runs FrmMain only after all of these succeed. A failure at either stage shows a message box and
 * ends Main without opening any window.
 */
using System;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;

namespace HTNSWTMonitor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it stays ahead of every MessageBox
            // and FormMain below.
            Application.SetCompatibleTextRenderingDefault(false);

            //数据库连接
            HTGlobalInfo.gsDBServer = HTRegInfo.GetConfigValue("DBServer");
            HTGlobalInfo.gsDBUser = HTRegInfo.GetConfigValue("DBUser");
            // The stored DBPWD value goes through HTSecurityInfo.Decryptor with gsSecurityKey, and
            // the result is what the check and set calls receive.
            HTGlobalInfo.gsDBPWD = HTSecurityInfo.Decryptor(HTRegInfo.GetConfigValue("DBPWD"), HTGlobalInfo.gsSecurityKey);
            HTGlobalInfo.gsDBName = HTRegInfo.GetConfigValue("DBName");
            HTGlobalInfo.gnDBTimeOut = Convert.ToInt32(HTRegInfo.GetConfigValue("DBTimeout"));
            try
            {
                BLLDataAccess bllData = BLLDataAccess.GetInstance();
                // The check runs before the set, so if it throws, the parameters are never
                // applied.
                bllData.CheckSQLServerParam(HTGlobalInfo.gsDBServer, HTGlobalInfo.gsDBUser, HTGlobalInfo.gsDBPWD, HTGlobalInfo.gsDBName);
                bllData.SetSQLServerParam(HTGlobalInfo.gsDBServer, HTGlobalInfo.gsDBUser, HTGlobalInfo.gsDBPWD, HTGlobalInfo.gsDBName, HTGlobalInfo.gnDBTimeOut);
            }
            catch (Exception ex)
            {
                // Any exception from the check or the set lands here and ends Main.
                MessageBox.Show("数据库验证失败:" + ex.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //主机、操作员、商家、门店与付款方式（过闸记账与心跳用）
            if (!BLLDB.GetInstance().InitDBParam())
            {
                // A false result stops start-up the same way the database check does.
                MessageBox.Show("系统参数初始化失败", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //运行
            Application.Run(new FrmMain());
        }
    }
}
