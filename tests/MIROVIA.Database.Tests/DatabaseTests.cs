using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.DALFactory;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.Model;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MIROVIA.Database.Tests
{
    /// <summary>
    /// The catalog that Database/ (Schema.sql, Seed.sql, Procedures/) builds, through the code that
    /// reads it, against the SQL Server stand-in that tests/run.sh starts on 127.0.0.1,1433 (catalog
    /// MIROVIA; MIROVIA_TEST_DBSERVER points the tests at another instance).
    /// </summary>
    public class DatabaseTests
    {
        static readonly string DBServer = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433";

        static DatabaseTests()
        {
            DataAccess.SetSQLServerParam(DBServer, "sa", "", "MIROVIA", 30);
        }

        [Fact]
        public void NavigationRowsAndWindowClassesMatch()
        {
            // HTFrmMoudle.CreateWin loads WinDLL from the program's folder and creates WinClass
            // (ignoring case, parameterless when WinParam is empty); it hosts only HTBaseWin03.
            string strBin = AppDomain.CurrentDomain.BaseDirectory;
            List<NavWinInfo> listWin = BLLNavWin.GetInstance().GetModelAll();
            HashSet<Guid?> linked = new HashSet<Guid?>(BLLNavMoudleWin.GetInstance().GetModelAll().Select(a => a.Win));
            List<string> faults = new List<string>();
            foreach (NavWinInfo modelWin in listWin)
            {
                Type type = Assembly.LoadFrom(Path.Combine(strBin, modelWin.WinDLL)).GetType(modelWin.WinClass, false, true);
                if (type == null || type.IsAbstract || !typeof(HTBaseWin03).IsAssignableFrom(type)
                    || (modelWin.WinParam == "" && type.GetConstructor(Type.EmptyTypes) == null))
                {
                    faults.Add(modelWin.WinDLL + " " + modelWin.WinClass);
                }
                if (!linked.Contains(modelWin.SysID))
                {
                    faults.Add("no module: " + modelWin.WinClass);
                }
            }

            // Every window the menu can host has its row.
            foreach (string strDLL in new[] { "MIROVIA.Win.dll", "MIROVIA.ComDev.dll", "MIROVIA.GLMng.dll", "MIROVIA.HRMng.dll", "MIROVIA.SLMng.dll", "MIROVIA.SysMng.dll" })
            {
                foreach (Type type in Assembly.LoadFrom(Path.Combine(strBin, strDLL)).GetTypes())
                {
                    if (!type.IsAbstract && typeof(HTBaseWin03).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null
                        && !listWin.Any(a => a.WinDLL == strDLL && a.WinClass == type.FullName))
                    {
                        faults.Add("no row: " + strDLL + " " + type.FullName);
                    }
                }
            }
            Assert.Empty(faults);
        }

        [Fact]
        public void FinanceReportPutsTodaysPaymentInItsOwnRow()
        {
            // 财务报表[001], 统计本日: each row of up_HTDZXMHCWRpt01 is merged onto the window's template
            // row of the same Class, Type and Item; a payment with no bill is other income, paid in cash.
            // The window reads through HTDataInfo, which the loading window points at the database.
            HTDataInfo.DBServer = DBServer;
            HTDataInfo.DBUser = "sa";
            HTDataInfo.DBName = "MIROVIA";
            DBHelpSQL.ExecSQL("Insert Into BS_BillPay (SysID ,PayValue ,PayMode ,PayTime ,RowStatus) Values (@SysID ,12.5 ,@PayMode ,@PayTime ,20)",
                new[] { new SqlParameter("@SysID", Guid.NewGuid()), new SqlParameter("@PayMode", Guid.Parse("00000000-0000-0000-0006-000000000001")), new SqlParameter("@PayTime", DateTime.Now) });

            MIROVIA.Win.HTFrmDZRptCW01 win = new MIROVIA.Win.HTFrmDZRptCW01();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(MIROVIA.Win.HTFrmDZRptCW01).GetMethod("htButtonNormalQueryCurrDay_Click", flags).Invoke(win, new object[] { null, EventArgs.Empty });

            DataTable dtData = (DataTable)typeof(MIROVIA.Win.HTFrmDZRptCW01).GetField("m_dtData", flags).GetValue(win);
            Assert.True(Convert.ToDecimal(dtData.Select("Item = '其它收入'")[0]["PayModeMoney"]) >= 12.5M);
        }
    }
}
