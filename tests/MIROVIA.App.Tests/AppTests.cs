using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

// The tests share the program's global settings (HTGlobalInfo), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIROVIA.App.Tests
{
    /// <summary>
    /// Runs the loading window's start-up checks once against the seed database that tests/run.sh
    /// serves (catalog MIROVIA, user sa, empty password) at MIROVIA_TEST_DBSERVER, else 127.0.0.1,1433.
    /// </summary>
    public class SeedDatabase
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433";
        public readonly bool Loaded;

        public SeedDatabase()
        {
            // A window opened on the way (a failed check) is closed, so the failure shows in Loaded.
            Loaded = AppTests.RunInit(Server, f => f.Close());
        }
    }

    public class AppTests : IClassFixture<SeedDatabase>
    {
        private readonly SeedDatabase _db;

        public AppTests(SeedDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Calls HTFrmLoading's RunInit on a loading window with the given server; while it runs,
        /// onDialog sees each window it opens (and may close it).
        /// </summary>
        internal static bool RunInit(string strServer, Action<Form> onDialog)
        {
            HTGlobalInfo.gsDBServer = strServer;
            HTGlobalInfo.gsDBUser = "sa";
            HTGlobalInfo.gsDBPWD = "";
            HTGlobalInfo.gsDBName = "MIROVIA";
            HTGlobalInfo.gnDBTimeOut = 60;

            using (HTFrmLoading frm = new HTFrmLoading())
            {
                MethodInfo runInit = typeof(HTFrmLoading).GetMethod("RunInit", BindingFlags.Instance | BindingFlags.NonPublic);
                return WithDialogs(() => (bool)runInit.Invoke(frm, null), f => { if (f != frm) onDialog(f); });
            }
        }

        /// <summary>
        /// Runs body while a timer shows onDialog each open window, so that a dialog the program
        /// opens (or a message box) is seen and closed instead of waiting for a click.
        /// </summary>
        internal static T WithDialogs<T>(Func<T> body, Action<Form> onDialog)
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        onDialog(f);
                    }
                };
                timer.Start();
                return body();
            }
        }

        [Fact]
        public void LoadingPassesWithSeedDatabase()
        {
            Assert.True(_db.Loaded);
            // The seed's default partner has no registration code: the free edition and its limits.
            Assert.Equal("免费版", HTGlobalInfo.gsRegVerName);
            Assert.Equal(new DateTime(2099, 12, 31), HTGlobalInfo.gdtRegEndDay);
            Assert.Equal(1000000m, HTGlobalInfo.gdecRegBillMoney);
            // The seed lists no computer in Mng_ShopComputer, so the session takes the first shop,
            // its storage and the seeded pay modes (the loading goes on even when these are missing).
            Assert.Equal("总店", HTGlobalInfo.gsShopName);
            Assert.NotEqual("", HTGlobalInfo.gsStorageSysID);
            Assert.Equal("00000000-0000-0000-0006-000000000001", HTGlobalInfo.gsPayModeMoneySysID);
            Assert.Equal("00000000-0000-0000-0006-000000000002", HTGlobalInfo.gsPayModeBankCardSysID);
            Assert.Equal("00000000-0000-0000-0006-000000000003", HTGlobalInfo.gsPayModeEmpCardSysID);
        }

        [Fact]
        public void LoadingFailsWithMessageWhenDatabaseUnreachable()
        {
            string strServer = HTGlobalInfo.gsDBServer;
            List<string> listMessage = new List<string>();
            bool bSaved = false;
            try
            {
                // The connection check fails, so the database-settings dialog opens: saving the
                // same unreachable server is refused with a message, then the dialog is closed.
                bool bResult = RunInit("127.0.0.1,1", f =>
                {
                    // Mono's MessageBox is a form keeping its text in msgbox_text.
                    FieldInfo fieldText = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fieldText != null)
                    {
                        listMessage.Add((string)fieldText.GetValue(f));
                        f.Close();
                    }
                    else if (f is HTFrmDBSet && !bSaved)
                    {
                        bSaved = true;
                        object button = typeof(HTFrmDBSet).GetField("htButtonNormalSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        // Posted, so the click (and its message box) runs after this timer tick.
                        f.BeginInvoke((Action)(() => button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) })));
                    }
                    else if (f is HTFrmDBSet)
                    {
                        f.Close();
                    }
                });

                Assert.False(bResult);
                Assert.True(bSaved);
                Assert.Single(listMessage);
                Assert.StartsWith("数据库验证失败:", listMessage[0]);
            }
            finally
            {
                HTGlobalInfo.gsDBServer = strServer;
            }
        }

        [Fact]
        public void LoginChecksPassword()
        {
            Assert.True(_db.Loaded);
            string strMessage = "";

            Assert.Equal(0, PelraRiaData.CheckLogin("Admin", HTSecurityInfo.Encryptor("1234", HTGlobalInfo.gsSecurityKey), ref strMessage));
            Assert.Equal("登录密码错误！", strMessage);

            Assert.True(PelraRiaData.CheckLogin("Admin", HTSecurityInfo.Encryptor("8888", HTGlobalInfo.gsSecurityKey), ref strMessage) > 0);
            Assert.Equal("Admin", HTGlobalInfo.gsOprtNo);

            // The service's login checks the password the same way.
            Assert.False(MIROVIA.Service.SVRLoginOprt.GetInstance().Login("Admin", HTSecurityInfo.Encryptor("1234", HTGlobalInfo.gsSecurityKey)));
            Assert.True(MIROVIA.Service.SVRLoginOprt.GetInstance().Login("Admin", HTSecurityInfo.Encryptor("8888", HTGlobalInfo.gsSecurityKey)));
        }

        [Fact]
        public void LoginRefusesOperatorWithoutEndDay()
        {
            Assert.True(_db.Loaded);
            // An operator row without validity dates: the empty end day refuses the sign-in.
            string strOprtNo = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string strPWD = HTSecurityInfo.Encryptor("1234", HTGlobalInfo.gsSecurityKey);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                "Insert Into Mng_Oprt (SysID ,OprtNo ,OprtName ,OprtPWD ,IsOwner ,IsSuper ,IsActive ,RowStatus) Values (@SysID ,@OprtNo ,@OprtNo ,@OprtPWD ,'N' ,'N' ,'Y' ,20)");
            cmd.Parameters.AddWithValue("@SysID", Guid.NewGuid());
            cmd.Parameters.AddWithValue("@OprtNo", strOprtNo);
            cmd.Parameters.AddWithValue("@OprtPWD", strPWD);
            string strMessage = "";
            Assert.True(HTDataInfo.ExecCmdByCmd(cmd, ref strMessage), strMessage);

            Assert.Equal(0, PelraRiaData.CheckLogin(strOprtNo, strPWD, ref strMessage));
            Assert.Equal("此用户已失效！", strMessage);
        }

        [Fact]
        public void MoudleCreatesWindowNamedByNavigationRow()
        {
            Assert.True(_db.Loaded);
            // The seed's first window (节假日管理, MIROVIA.GLMng.HTFrmMngHoliday01), in a row of its
            // own whose WinDLL leads from the runner's folder (the application folder here) to bin/;
            // the row is rolled back afterwards, leaving the seed's navigation as it was.
            NavWinInfo modelSeed = BLLNavWin.GetInstance().GetModel(new Guid("00000000-0000-0000-0015-000000000001"));
            Uri uriApp = new Uri(PelraRiaApp.GetAppPath().Replace('\\', '/'));
            Uri uriDLL = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, modelSeed.WinDLL));
            NavWinInfo model = new NavWinInfo
            {
                SysID = Guid.NewGuid(),
                WinNo = modelSeed.WinNo,
                WinName = modelSeed.WinName,
                IsActive = true,
                WinDLL = Uri.UnescapeDataString(uriApp.MakeRelativeUri(uriDLL).ToString()),
                WinClass = modelSeed.WinClass,
                WinParam = "",
                RowStatus = (int)HTRowStatus.Normal,
            };
            using (new TransactionScope())
            using (HTFrmMoudle frm = new HTFrmMoudle())
            {
                BLLNavWin.GetInstance().Add(model);

                // A failed load shows its message box, which is closed.
                WithDialogs(() => { frm.ShowWin(model.SysID.ToString()); return true; }, f => f.Close());

                Assert.Equal("MIROVIA.GLMng.HTFrmMngHoliday01", frm.HTDictWin[model.SysID.Value].GetType().FullName);
            }
        }

        [Fact]
        public void NavigationPageOpensModuleInMainWindow()
        {
            Assert.True(_db.Loaded);
            // A module button on a navigation page notifies the main window, which opens the
            // module's page (a module id with no windows, so that no window is loaded here).
            using (HTFrmMain frmMain = new HTFrmMain())
            using (HTFrmNavigate01 frmPage = new HTFrmNavigate01())
            {
                frmPage.SetParentFrm(frmMain);
                HTButtonGlass button = new HTButtonGlass { HTSysID = Guid.NewGuid().ToString(), Text = "模块" };
                MethodInfo itemClick = typeof(HTFrmNavigate01).GetMethod("htButtonGlassListFunOpen_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
                WithDialogs(() => itemClick.Invoke(frmPage, new object[] { null, new HTButtonGlassListItemClickedEventArgs(button) }), f => f.Close());

                Assert.Contains(FindAll(frmMain).OfType<HTFrmMoudle>(), f => f.HTSysID == button.HTSysID);
            }
        }

        internal static IEnumerable<Control> FindAll(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in FindAll(c))
                {
                    yield return child;
                }
            }
        }
    }
}
