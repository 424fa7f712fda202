using System;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// WeChat: the account activated in 微信号 is the one the session's WeChat windows use at once.
    /// </summary>
    public class WeChatTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public WeChatTests(WinFixture fx)
        {
            _fx = fx;
        }

        [Fact]
        public void ActivatedAccountIsUsedByMenu()
        {
            // 微信号: an account is activated; 微信菜单's upload then goes to its AppID, without a new login.
            string strAppID = "wx" + Guid.NewGuid().ToString("N").Substring(0, 8);
            WXServiceInfo service = new WXServiceInfo { SysID = Guid.NewGuid(), WXNo = strAppID, WXID = "gh", WXName = "Club", AppID = strAppID, AppSecret = "s", RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLWXService.GetInstance().Add(service);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000108");
            WinFixture.Select<WXServiceInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == service.SysID);
            WinFixture.Click(win, "htButtonNormalSetActive");

            HTBaseWin03 winMenu = _fx.Open("00000000-0000-0000-0015-0000000000B5");
            WinFixture.Click(winMenu, "htButtonNormalUpload");

            // The WeChat stand-in refuses, naming the AppID it was asked for.
            Assert.Contains("(AppID " + strAppID + ")", WinFixture.Get<Control>(winMenu, "htLabelMsg").Text);
        }

        [Fact]
        public void MediaPageBoxKeyWaitsForEnter()
        {
            // 微信素材: two pages of media, 后页 shows page 2; a digit typed into the page box (still
            // showing 1) does not jump back before Enter.
            WXServiceInfo service = new WXServiceInfo { SysID = Guid.NewGuid(), WXNo = "wxm", WXID = "gh", WXName = "Club", AppID = "wxm", AppSecret = "s", RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLWXService.GetInstance().Add(service);
            string strTitle = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            for (int i = 0; i <= HTGlobalInfo.gnPageSize; i++)
            {
                BLLWXMedia.GetInstance().Add(new WXMediaInfo { SysID = Guid.NewGuid(), RowStatus = 20, Service = service.SysID, MediaID = strTitle + i, MediaTitle = strTitle + i, MediaType = Convert.ToInt32(HTWXMediaType.Image), UpdateTime = DateTime.Now, Part = service.Part });
            }
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000B4");
            WinFixture.Get<TextBox>(win, "htTextBoxMediaTitle").Text = strTitle;
            WinFixture.Click(win, "htButtonNormalQuery");
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(WinFixture.Get<LinkLabel>(win, "htLinkLabelNextPage"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
            Assert.Equal(2, WinFixture.Get<int>(win, "_nPageIndex"));

            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(WinFixture.Get<NumericUpDown>(win, "htNumericUpDownPageIndex"), new object[] { new KeyEventArgs(Keys.D2) });

            Assert.Equal(2, WinFixture.Get<int>(win, "_nPageIndex"));
        }
    }
}
