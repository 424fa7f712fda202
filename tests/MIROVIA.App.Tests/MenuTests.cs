using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.App.Tests
{
    /// <summary>
    /// The menu as Admin meets it after login: every window row is a tab of a module on a page of
    /// the navigation, no module has more tabs than fit across the band at 1366 px (8), and each
    /// module, opened in the main window at 1366 px beside its title, shows every tab in full, its
    /// label on one line and with no class name.
    /// </summary>
    public class MenuTests : IClassFixture<SeedDatabase>
    {
        [Fact]
        public void EveryWindowIsATabOfAModuleOfAtMostEight()
        {
            string strNavigate = BLLNavNavigate.GetInstance().GetLocalNavigate().SysID.ToString();
            string strOprt = BLLMngOprt.GetInstance().GetModel("Admin").SysID.ToString();
            List<NavPageMoudleInfo> listPageMoudle = BLLNavNavigate.GetInstance().GetLocalPageMoudle(strNavigate, strOprt, HTGlobalInfo.gnRegType);
            HashSet<string> setTab = new HashSet<string>();
            using (HTFrmMain frmMain = new HTFrmMain { Width = 1366, Height = 768 })
            {
                foreach (NavPageMoudleInfo modelPageMoudle in listPageMoudle)
                {
                    List<NavMoudleWinInfo> listTab = BLLNavMoudleWin.GetInstance().GetModelListByMoudle(modelPageMoudle.Moudle);
                    Assert.True(listTab.Count <= 8, modelPageMoudle.MoudleName + ": " + listTab.Count);
                    setTab.UnionWith(listTab.Select(t => t.Win.ToString()));

                    // Opened as a navigation page's module button opens it; the window a module opens
                    // first is not found beside the test runner, and its message is closed.
                    HTButtonGlass button = new HTButtonGlass { HTSysID = modelPageMoudle.Moudle.ToString(), Text = modelPageMoudle.MoudleName, HTImage = BLLNavMoudle.GetInstance().GetShowImage(modelPageMoudle.Moudle) };
                    AppTests.WithDialogs(() => { frmMain.UpdateData((int)HTUpdateCode.ShowMoudle, button); return true; }, f => f.Close());
                    HTFrmMoudle frmMoudle = AppTests.FindAll(frmMain).OfType<HTFrmMoudle>().Single(f => f.HTSysID == button.HTSysID);
                    Assert.Equal(listTab.Count, frmMoudle.htPanelWinList.Controls.Count);
                    foreach (HTButtonGlassWin tab in frmMoudle.htPanelWinList.Controls)
                    {
                        Assert.True(tab.Right <= frmMoudle.htPanelWinList.Width, modelPageMoudle.MoudleName + " → " + tab.Text + ": " + tab.Right + " > " + frmMoudle.htPanelWinList.Width);
                        // The tab lays out its text rectangle as it paints and draws its label there; the
                        // label must fit on one line and end where the arrow point begins, whose frame
                        // would cut it.
                        tab.DrawToBitmap(new Bitmap(tab.Width, tab.Height), tab.ClientRectangle);
                        Rectangle rectText = (Rectangle)typeof(HTButtonGlass).GetField("m_rectText", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tab);
                        using (Graphics g = tab.CreateGraphics())
                        {
                            g.MeasureString(tab.Text, tab.Font, new SizeF(tab.Width - tab.HTRegionPad.Left - rectText.Left, rectText.Height), new StringFormat(), out int nChars, out int nLines);
                            Assert.True(nChars == tab.Text.Length && nLines == 1, modelPageMoudle.MoudleName + " → " + tab.Text + ": " + nLines + " lines");
                        }
                        Assert.DoesNotMatch("[A-Za-z]", tab.Text);
                    }
                }
            }

            Assert.Empty(BLLNavWin.GetInstance().GetModelAll().Where(w => !setTab.Contains(w.SysID.ToString())).Select(w => w.WinNo));
        }
    }
}
