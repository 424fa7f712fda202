using System;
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

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// The venue list windows (场馆管理), each opened from its Nav_Win row as the menu does, driven by
    /// its buttons and dialogs, with the rows read back through the BLL.
    /// </summary>
    public class VenueListTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;
        private readonly Guid _part = Guid.Parse(HTGlobalInfo.gsPartSysID);

        public VenueListTests(WinFixture fx)
        {
            _fx = fx;
        }

        private static string NewName(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private SptVenueTypeInfo AddVenueType()
        {
            SptVenueTypeInfo type = new SptVenueTypeInfo { SysID = Guid.NewGuid(), VenueTypeName = NewName("T"), RowStatus = 20, Part = _part };
            BLLSptVenueType.GetInstance().Add(type);
            return type;
        }

        private SptVenueInfo AddVenue(SptVenueTypeInfo type)
        {
            SptVenueInfo venue = new SptVenueInfo { SysID = Guid.NewGuid(), VenueType = type.SysID, VenueTypeName = type.VenueTypeName, VenueName = NewName("V"), IsActive = true, RowStatus = 20, Part = _part };
            BLLSptVenue.GetInstance().Add(venue);
            return venue;
        }

        [Fact]
        public void SptVenueTypeIsAddedAndSorted()
        {
            // 场馆类型: 添加 saves the type typed in the dialog; 排序 saves the list's order.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000160");
            string strName = NewName("T");
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmSptVenueType01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxVenueTypeName").Text = strName;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalSort"), f =>
            {
                if (f is HTFrmSptVenueType02)
                {
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            List<SptVenueTypeInfo> list = BLLSptVenueType.GetInstance().GetModelAll();
            Assert.Equal(list.Count - 1, list.Single(m => m.VenueTypeName == strName).ShowIndex);
        }

        [Fact]
        public void SptVenueIsAddedUnderSelectedTypeAndEdited()
        {
            // 场馆: with a type picked on the left, 添加 opens the venue dialog on that type; 修改 renames it.
            SptVenueTypeInfo type = AddVenueType();
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000161");
            WinFixture.Select<SptVenueTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewType"), m => m.SysID == type.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmSptVenue01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxVenueName").Text = "Court 1";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalModify"), f =>
            {
                if (f is HTFrmSptVenue01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxVenueName").Text = "Court 2";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            Assert.Equal("Court 2", BLLSptVenue.GetInstance().GetModelByType(type.SysID).Single().VenueName);
        }

        [Fact]
        public void SptVenuePriceIsAddedToSelectedTypeAndDeleted()
        {
            // 场馆价格: prices belong to a venue type; 添加 adds one with the plan picked, 删除 removes it.
            SptVenueTypeInfo type = AddVenueType();
            GLPricePlanInfo plan = new GLPricePlanInfo { SysID = Guid.NewGuid(), PricePlanName = NewName("P"), RowStatus = 20, Part = _part };
            BLLGLPricePlan.GetInstance().Add(plan);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000162");
            WinFixture.Select<SptVenueTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewType"), m => m.SysID == type.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmSptVenuePrice01)
                {
                    f.GetType().GetField("_currPricePlan", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, plan);
                    WinFixture.Get<TextBox>(f, "htTextBoxPlanName").Text = plan.PricePlanName;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            SptVenuePriceInfo price = BLLSptVenuePrice.GetInstance().GetModelByType(type.SysID).Single();
            Assert.Equal(plan.SysID, price.PricePlan);

            _fx.Run(() => WinFixture.Click(win, "htButtonNormalDelete"), f =>
            {
                if (WinFixture.MessageText(f) != null)
                {
                    f.DialogResult = DialogResult.OK;
                }
            });

            Assert.Empty(BLLSptVenuePrice.GetInstance().GetModelByType(type.SysID));
        }

        [Fact]
        public void SptVenueEntryIsAddedToSelectedVenue()
        {
            // 场馆通道: with a venue picked on the left, 添加 saves an entry of that venue.
            SptVenueInfo venue = AddVenue(AddVenueType());
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000163");
            WinFixture.Select<SptVenueInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewVenue"), m => m.SysID == venue.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmSptVenueEntry01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxEntryName").Text = "Gate A";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            Assert.Equal("Gate A", BLLSptVenueEntry.GetInstance().GetModelListByVenue(venue.SysID).Single().EntryName);
        }

        [Fact]
        public void SptVenuePosItemIsAddedForHandCardType()
        {
            // 场馆消费方式: with a venue type picked, 添加 saves a charge on a hand-card type.
            SptVenueTypeInfo type = AddVenueType();
            SptHandCardTypeInfo cardType = new SptHandCardTypeInfo { SysID = Guid.NewGuid(), CardTypeName = NewName("H"), RowStatus = 20, Part = _part };
            BLLSptHandCardType.GetInstance().Add(cardType);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000164");
            WinFixture.Select<SptVenueTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewType"), m => m.SysID == type.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmSptVenuePosItem01)
                {
                    ((HTFrmSptVenuePosItem01)f)._modelHandCardType = ((HTFrmSptVenuePosItem01)f)._listHandCardType.Single(m => m.SysID == cardType.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            SptVenuePosInfo pos = BLLSptVenuePos.GetInstance().GetModelListByVenueType(type.SysID).Single();
            Assert.Equal(cardType.SysID, pos.ItemValue);
        }

        [Fact]
        public void SptHandCardTypeIsDeleted()
        {
            // 手牌类型: the picked type is deleted after the question is confirmed.
            SptHandCardTypeInfo cardType = new SptHandCardTypeInfo { SysID = Guid.NewGuid(), CardTypeName = NewName("H"), RowStatus = 20, Part = _part };
            BLLSptHandCardType.GetInstance().Add(cardType);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000165");
            WinFixture.Select<SptHandCardTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == cardType.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalDelete"), f =>
            {
                if (WinFixture.MessageText(f) != null)
                {
                    f.DialogResult = DialogResult.OK;
                }
            });

            Assert.DoesNotContain(BLLSptHandCardType.GetInstance().GetModelAll(), m => m.SysID == cardType.SysID);
        }

        [Fact]
        public void TicketDialogsOpenFromHandCardBill()
        {
            // 手牌营业: 售票 and 换票 open the ticket dialogs.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000002D");
            List<Type> listOpened = new List<Type>();
            Action<Form> onForm = f =>
            {
                if (f is HTBaseWinShow01)
                {
                    listOpened.Add(f.GetType());
                    f.Close();
                }
            };
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalTicketSell"), onForm);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalTicketChange"), onForm);

            Assert.Equal(new[] { typeof(HTFrmSellTicket), typeof(HTFrmChangeTicket) }, listOpened.Distinct());
        }

        [Fact]
        public void TicketBillDialogOpensFromVenueBillPanel()
        {
            // 场馆营业: 售票 on a free slot (no bill yet) opens the new-bill ticket dialog.
            SptVenueTypeInfo type = AddVenueType();
            SptVenueInfo venue = AddVenue(type);
            BLLSptShopVenue.GetInstance().Add(new SptShopVenueInfo { SysID = Guid.NewGuid(), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID), ScopeType = 30, ScopeValue = venue.SysID, RowStatus = 20, Part = _part });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000033");
            win.GetType().GetMethod("htButtonPanelVenueType_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(win, new object[] { null, new HTButtonGlassListItemClickedEventArgs(new HTButtonGlass { HTSysID = type.SysID.ToString() }) });
            WinFixture.Click(win, "htButtonNormalNextDay");
            HTVenueBillPanel panel = WinFixture.Get<Dictionary<string, HTVenueBillPanel>>(win, "_dictVenueBillPanel")[type.SysID.ToString()];
            Rectangle rect = WinFixture.Get<Rectangle>(panel.GetAllItem().Last(), "m_rectGrid");
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Right, 1, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0) });
            Type opened = null;
            _fx.Run(() => WinFixture.Get<ToolStripMenuItem>(win, "toolStripMenuItemSellTicket").PerformClick(), f =>
            {
                if (f is HTBaseWinShow01)
                {
                    opened = f.GetType();
                    f.Close();
                }
            });

            Assert.Equal(typeof(HTFrmSptTicketBillNewBill), opened);
        }

        [Fact]
        public void UnBookVenueWithEventLogRemovesTheBooking()
        {
            SptVenueInfo venue = AddVenue(AddVenueType());
            SptVenueBookInfo book = new SptVenueBookInfo { SysID = Guid.NewGuid(), Venue = venue.SysID, VenueName = venue.VenueName, VenueType = venue.VenueType, VenueTypeName = venue.VenueTypeName, StartTime = DateTime.Today.AddHours(9), EndTime = DateTime.Today.AddHours(10), RowStatus = 20, Part = _part };
            BLLSptVenueBook.GetInstance().Add(book);
            BLLBSBookDetail.GetInstance().Add(new BSBookDetailInfo { SysID = Guid.NewGuid(), BookValue = book.SysID, RowStatus = 20, Part = _part });
            MIROVIA.Service.SVRVenue.GetInstance().UnBookVenue(new List<Guid> { book.SysID.Value }, true);
            Assert.Null(BLLSptVenueBook.GetInstance().GetModel(book.SysID));
        }
    }
}
