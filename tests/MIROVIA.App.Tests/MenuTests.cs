using System.Collections.Generic;
using System.Linq;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.App.Tests
{
    /// <summary>
    /// The menu as Admin meets it after login: every window row is a tab of a module on a page of
    /// the navigation, and no module has more tabs than fit across the band at 1366 px (8).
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
            foreach (NavPageMoudleInfo modelPageMoudle in listPageMoudle)
            {
                List<NavMoudleWinInfo> listTab = BLLNavMoudleWin.GetInstance().GetModelListByMoudle(modelPageMoudle.Moudle);
                Assert.True(listTab.Count <= 8, modelPageMoudle.MoudleName + ": " + listTab.Count);
                setTab.UnionWith(listTab.Select(t => t.Win.ToString()));
            }

            Assert.Empty(BLLNavWin.GetInstance().GetModelAll().Where(w => !setTab.Contains(w.SysID.ToString())).Select(w => w.WinNo));
        }
    }
}
