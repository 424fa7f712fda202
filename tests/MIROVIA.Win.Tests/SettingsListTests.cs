/*
 * Drives the settings, member-type, card-type and WeChat list windows the way a user would, then
 * checks the stored rows through the BLL singletons. Each test opens its window by a Nav_Win id
 * through the shared WinFixture and passes Run an action that clicks a button, plus a callback
 * that is handed the forms shown meanwhile; the callback fills and saves only the dialog it
 * expects. Row names get a random suffix from NewName, so Single finds exactly the row a test made
 * in a database other runs also write to. Some tests seed rows through the BLL first, and
 * WXResponseNewIsSaved swaps a global setting and restores it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// The list windows of settings, member and card types and WeChat, each opened from its Nav_Win
    /// row, driven by its buttons and dialogs, read back through the BLL.
    /// </summary>
    public class SettingsListTests : IClassFixture<WinFixture>
    {
        /// <summary>
        /// One fixture instance is shared by all tests of this class through IClassFixture, so the
        /// windows it opens and the database it uses outlive a single test.
        /// </summary>
        private readonly WinFixture _fx;

        public SettingsListTests(WinFixture fx)
        {
            _fx = fx;
        }

        /// <summary>
        /// Appends the first 8 hex digits of a new GUID, e.g. "P" becomes "P3f2a9c1e"; the suffix
        /// keeps the name unique enough for the later Single lookups.
        /// </summary>
        private static string NewName(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>新增 opens the add dialog; the fields are typed and saved.</summary>
        private void AddThroughDialog<TDialog>(HTBaseWin03 win, params string[] listFieldValue) where TDialog : Form
        {
            // The callback may be handed several forms; only a form of type TDialog is typed into
            // and saved, and any other form is left alone.
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is TDialog)
                {
                    // The values are read as pairs, a text box name at each even index and its
                    // text right after it; ("htTextBoxUserNo", "u1") sets that box to "u1". An odd
                    // count would index past the end.
                    for (int i = 0; i < listFieldValue.Length; i += 2)
                    {
                        WinFixture.Get<TextBox>(f, listFieldValue[i]).Text = listFieldValue[i + 1];
                    }
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
        }

        [Fact]
        public void GLPayModeNewIsSaved()
        {
            // 付款方式: the new mode is active and goes after the fixed ones.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000100");
            string strName = NewName("P");
            AddThroughDialog<HTFrmGLPayMode01>(win, "htTextBoxPayModeName", strName);

            // Single throws if the dialog saved nothing or saved the name twice, so it checks both
            // cases.
            GLPayModeInfo model = BLLGLPayMode.GetInstance().GetModelAll().Single(m => m.PayModeName == strName);
            Assert.True(model.IsActive);
            Assert.False(model.IsFix);
            Assert.True(model.ShowIndex > 3);
            // Refilled after the add, the grid shows its columns in the order the window sets.
            DataGridView grid = WinFixture.Get<DataGridView>(win, "htDataGridView1");
            // Hidden columns are skipped and the visible ones are ordered by DisplayIndex, so only
            // the first six columns as shown are compared.
            Assert.Equal(new[] { "付款方式", "付款类型", "启用", "凭证", "外币", "汇率" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Take(6).Select(c => c.HeaderText));
        }

        [Fact]
        public void GLPriceNewIsSaved()
        {
            // 价格: the dialog's defaults, 60 minutes for 5.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000101");
            string strName = NewName("R");
            AddThroughDialog<HTFrmGLPrice01>(win, "htTextBoxPriceName", strName);

            GLPriceInfo model = BLLGLPrice.GetInstance().GetModelAll().Single(m => m.PriceName == strName);
            Assert.Equal(60, model.FirstTime);
            Assert.Equal(5m, model.FirstPrice);
        }

        [Fact]
        public void GLTimeSectionNewIsSaved()
        {
            // 时段: the dialog's defaults, every day of the week, all day.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000103");
            string strName = NewName("T");
            AddThroughDialog<HTFrmGLTimeSection01>(win, "htTextBoxTimeSectionName", strName);

            GLTimeSectionInfo model = BLLGLTimeSection.GetInstance().GetModelAll().Single(m => m.TimeSectionName == strName);
            // Noon of today falls inside a section that covers all day on every weekday, so this
            // holds only if the dialog's defaults were saved.
            Assert.True(model.IsInTimeSection(DateTime.Today.AddHours(12), false));
        }

        [Fact]
        public void GLPricePlanDetailIsAdded()
        {
            // 价格方案: a new plan, then 添加明细 picks a time section and a price for it.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            // StartTime is today at 00:00 and EndTime is today at 23:59:59, so the seeded section
            // covers the whole day; it is added directly so the picker can find it by SysID.
            GLTimeSectionInfo section = new GLTimeSectionInfo { SysID = Guid.NewGuid(), TimeSectionName = NewName("T"), StartDay = DateTime.Today, EndDay = DateTime.Today.AddDays(1), StartTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1).AddSeconds(-1), WeekValue = 127, RowStatus = 20, Part = part };
            BLLGLTimeSection.GetInstance().Add(section);
            GLPriceInfo price = new GLPriceInfo { SysID = Guid.NewGuid(), PriceName = NewName("R"), FirstTime = 60, FirstPrice = 8, RowStatus = 20, Part = part };
            BLLGLPrice.GetInstance().Add(price);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000102");
            string strPlan = NewName("N");
            AddThroughDialog<HTFrmGLPricePlan01>(win, "htTextBoxPricePlanName", strPlan);

            // The detail dialog is handed to the callback again and again while it stays open, so
            // these flags let each step run once and in order: browse the time section, then the
            // price, then save.
            bool bTimeSection = false, bPrice = false, bSaved = false;
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalDetailNew"), f =>
            {
                if (f is HTFrmBrowTimeSection)
                {
                    WinFixture.Select<GLTimeSectionInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID == section.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (f is HTFrmBrowPrice)
                {
                    WinFixture.Select<GLPriceInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID == price.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (f is HTFrmGLPricePlanDetail01)
                {
                    // Each picker is posted, so that it opens after this timer tick.
                    if (!bTimeSection)
                    {
                        bTimeSection = true;
                        f.BeginInvoke((Action)(() => WinFixture.Click(f, "htButtonNormalBrowTimeSection")));
                    }
                    else if (!bPrice && WinFixture.Get<TextBox>(f, "htTextBoxTimeSectionName").Text != "")
                    {
                        // Reached only after the time section name box is filled, which shows that
                        // the first picker has returned its choice.
                        bPrice = true;
                        f.BeginInvoke((Action)(() => WinFixture.Click(f, "htButtonNormalBrowPrice")));
                    }
                    else if (!bSaved && WinFixture.Get<TextBox>(f, "htTextBoxPriceName").Text != "")
                    {
                        bSaved = true;
                        // Reached only after the price name box is filled, so both picks are in
                        // the detail before it is saved.
                        WinFixture.Click(f, "htButtonNormalSave");
                    }
                }
            });

            GLPricePlanInfo plan = BLLGLPricePlan.GetInstance().GetModelAll().Single(m => m.PricePlanName == strPlan);
            // Single also asserts that exactly one detail row was stored for the new plan.
            GLPricePlanDetailInfo detail = BLLGLPricePlanDetail.GetInstance().GetModelByType(plan.SysID).Single();
            Assert.Equal(section.SysID, detail.TimeSection);
            Assert.Equal(price.SysID, detail.Price);
            // The test never sets a discount, so 100 is the value the detail dialog saves by
            // default.
            Assert.Equal(100, detail.Discount);
            // The window shows the new plan's detail.
            Assert.Equal(1, WinFixture.Get<DataGridView>(win, "htDataGridView2").Rows.Count);
        }

        [Fact]
        public void GLPricePlanLastRowIsDeleted()
        {
            // Deleting the last plan of the list rebinds the grid while its old binding points past
            // the shortened list; the plan is deleted and the plan before it becomes current.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            // ShowIndex int.MaxValue puts this plan at the end of the list, so deleting it is the
            // last-row case this test is about.
            GLPricePlanInfo plan = new GLPricePlanInfo { SysID = Guid.NewGuid(), PricePlanName = NewName("N"), ShowIndex = int.MaxValue, RowStatus = 20, Part = part };
            BLLGLPricePlan.GetInstance().Add(plan);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000102");
            DataGridView grid = WinFixture.Get<DataGridView>(win, "htDataGridView1");
            WinFixture.Select<GLPricePlanInfo>(grid, m => m.SysID == plan.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalDelete"), f =>
            {
                // MessageText is non-null only for a message box; answering it OK confirms the
                // delete, and other forms are ignored.
                if (WinFixture.MessageText(f) != null)
                {
                    f.DialogResult = DialogResult.OK;
                }
            });

            Assert.DoesNotContain(BLLGLPricePlan.GetInstance().GetModelAll(), m => m.SysID == plan.SysID);
            // The grid is checked as well as the database, because the rebind after the delete
            // must drop the row without failing on the old position.
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => ((GLPricePlanInfo)r.DataBoundItem).SysID == plan.SysID);
        }

        [Fact]
        public void GLSMSProviderNewIsSaved()
        {
            // 短信服务商: name, user and password are required.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000104");
            string strName = NewName("S");
            // Three field pairs are given because the provider dialog requires name, user and
            // password before it saves.
            AddThroughDialog<HTFrmGLSMSProvider01>(win, "htTextBoxProviderName", strName, "htTextBoxUserNo", "u1", "htTextBoxUserPWD", "p1");

            Assert.Equal("u1", BLLGLSMSProvider.GetInstance().GetModelAll().Single(m => m.ProviderName == strName).UserNo);
        }

        [Fact]
        public void GLSMSFieldNewIsSaved()
        {
            // 短信字段: the first message type is preselected.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000105");
            string strName = NewName("F");
            AddThroughDialog<HTFrmGLSMSField01>(win, "htTextBoxFieldName", strName, "htTextBoxFieldDesp", "D");

            GLSMSFieldInfo model = BLLGLSMSField.GetInstance().GetModelAll().Single(m => m.FieldName == strName);
            Assert.Equal("D", model.FieldDesp);
            // MsgType is never typed by the test, so a positive value shows that a message type
            // was preselected.
            Assert.True(model.MsgType > 0);
        }

        [Fact]
        public void HREmpTypeIsModified()
        {
            // 会员类型: 修改 opens the selected type in the dialog; its save renames it.
            HREmpTypeInfo type = new HREmpTypeInfo { SysID = Guid.NewGuid(), EmpTypeName = NewName("E"), EmpEndDay = 365, EmpIdentity = Convert.ToInt32(HTEmpIdentity.vipEmp), RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            // The type is added directly so that 修改 has a known row to open in the dialog.
            BLLHREmpType.GetInstance().Add(type);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000106");
            WinFixture.Select<HREmpTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == type.SysID);
            string strName = NewName("E");
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalModify"), f =>
            {
                if (f is HTFrmHREmpType01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxEmpTypeName").Text = strName;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            Assert.Equal(strName, BLLHREmpType.GetInstance().GetModel(type.SysID).EmpTypeName);
        }

        [Fact]
        public void HRCardTypeIsDeleted()
        {
            // 卡片类型: 删除 asks first; on OK the type leaves the list.
            HRCardTypeInfo type = new HRCardTypeInfo { SysID = Guid.NewGuid(), CardTypeName = NewName("C"), RowStatus = 20 };
            BLLHRCardType.GetInstance().Add(type);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000107");
            WinFixture.Select<HRCardTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == type.SysID);
            // This stays null if no confirm box appears, and then the Assert.Contains below fails.
            string strMessage = null;
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalDelete"), f =>
            {
                if (WinFixture.MessageText(f) != null)
                {
                    strMessage = WinFixture.MessageText(f);
                    f.DialogResult = DialogResult.OK;
                }
            });

            // The confirm text names the card type being deleted.
            Assert.Contains(type.CardTypeName, strMessage);
            Assert.DoesNotContain(BLLHRCardType.GetInstance().GetModelAll(), m => m.SysID == type.SysID);
        }

        [Fact]
        public void WXServiceNewIsActivated()
        {
            // 微信号: a new account is saved inactive; 激活 makes it the one the program uses.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000108");
            string strNo = NewName("W");
            // Six field pairs: the WXID is "gh_" plus the same random number used as WXNo.
            AddThroughDialog<HTFrmWXService01>(win, "htTextBoxWXID", "gh_" + strNo, "htTextBoxWXNo", strNo, "htTextBoxWXName", "Club",
                "htTextBoxAppID", "app", "htTextBoxAppSecret", "secret", "htTextBoxToken", "token");
            WXServiceInfo model = BLLWXService.GetInstance().GetModelAll().Single(m => m.WXNo == strNo);
            Assert.False(model.IsActive);

            WinFixture.Select<WXServiceInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == model.SysID);
            // 激活 acts on the grid's selected row, which is why the new account is selected first.
            WinFixture.Click(win, "htButtonNormalSetActive");

            // After 激活, GetModelDefault returns the account just activated.
            Assert.Equal(model.SysID, BLLWXService.GetInstance().GetModelDefault().SysID);
        }

        [Fact]
        public void WXResponseNewIsSaved()
        {
            // 微信回复: a reply of the account in use (HTGlobalInfo.gsWeiXinService, read at login).
            WXServiceInfo service = new WXServiceInfo { SysID = Guid.NewGuid(), WXNo = NewName("W"), WXID = "gh", WXName = "Club", AppID = "app", AppSecret = "s", Token = "t", IsActive = true, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLWXService.GetInstance().Add(service);
            // The login value is kept and put back in finally, so the fixture's other tests see it
            // unchanged even if an assert fails.
            string strService = HTGlobalInfo.gsWeiXinService;
            HTGlobalInfo.gsWeiXinService = service.SysID.ToString();
            try
            {
                HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000109");
                string strText = NewName("Q");
                AddThroughDialog<HTFrmWXResponse01>(win, "htTextBoxRequestText", strText, "htTextBoxResponseText", "Hi");

                WXResponseInfo model = BLLWXResponse.GetInstance().GetModelAll().Single(m => m.RequestText == strText);
                // Service is never typed in the dialog; it comes from the global set above, which
                // shows the reply is bound to the account in use.
                Assert.Equal(service.SysID, model.Service);
                Assert.Equal("Hi", model.ResponseText);
            }
            finally
            {
                HTGlobalInfo.gsWeiXinService = strService;
            }
        }
    }
}
