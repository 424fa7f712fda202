using System;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.App;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// Window notices: a record added in a list window reaches an open window of another module
    /// that lists the same data, through the module pages and the main window.
    /// </summary>
    public class NoticeTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public NoticeTests(WinFixture fx)
        {
            _fx = fx;
        }

        [Fact]
        public void NavigationAddedShowsAtOnceInOpenNavigationPageLinks()
        {
            // 导航管理 and 导航页关联 are tabs of two modules; a navigation added through 添加 in the
            // first is listed at once by the second, which stays open.
            using (HTFrmMain frmMain = new HTFrmMain())
            {
                HTBaseWin03 winList = OpenTab(frmMain, "00000000-0000-0000-0015-0000000001A0");
                HTBaseWin03 winLinks = OpenTab(frmMain, "00000000-0000-0000-0015-0000000000DD");
                string strName = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
                _fx.Run(() => WinFixture.Click(winList, "htButtonNormalNew"), f =>
                {
                    if (f is HTFrmNavNavigate01)
                    {
                        WinFixture.Get<TextBox>(f, "htTextBoxNavigateName").Text = strName;
                        WinFixture.Click(f, "htButtonNormalSave");
                    }
                });

                DataGridView grid = WinFixture.Get<DataGridView>(winLinks, "htDataGridViewNavigate");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => ((NavNavigateInfo)r.DataBoundItem).NavigateName == strName);
            }
        }

        /// <summary>
        /// Opens a module page in the main window by a module icon's notice (an id of no module, so
        /// that it brings no windows of its own), and hosts the window in it (WinFixture.Open) as one of
        /// its tabs.
        /// </summary>
        private HTBaseWin03 OpenTab(HTFrmMain frmMain, string strWin)
        {
            string strMoudle = Guid.NewGuid().ToString();
            frmMain.UpdateData((int)HTUpdateCode.功能菜单图标, new HTButtonGlass { HTSysID = strMoudle, Text = "" });
            HTFrmMoudle frmMoudle = WinFixture.Get<Control>(frmMain, "htPanelMain").Controls.OfType<HTFrmMoudle>().Single(m => m.HTSysID == strMoudle);

            HTBaseWin03 win = _fx.Open(strWin, frmMoudle);
            frmMoudle.HTDictWin.Add(Guid.Parse(strWin), win);
            return win;
        }
    }
}
