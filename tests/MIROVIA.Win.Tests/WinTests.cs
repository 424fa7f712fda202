/*
 * Each test drives one MIROVIA.Win window end to end. It seeds rows through the BLL singletons and
 * opens the window through the shared WinFixture, as the menu would. It then sets the window's
 * private controls by reflection, presses its buttons, and reads the result back from the database
 * or from the window's private fields. Dialogs and message boxes that a button opens are handled
 * inside WinFixture.Run, whose callback fills and saves or closes each shown form. Seeded names
 * and numbers carry GUID fragments or clock stamps, since rows from earlier runs are not deleted.
 * Shared state a test changes, such as a global or a table name, is restored in a finally block.
 */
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
    /// One job per area of MIROVIA.Win, each through a window the menu opens from its Nav_Win row,
    /// driven by its own buttons, with the database read back through the BLL.
    /// </summary>
    public class WinTests : IClassFixture<WinFixture>
    {
        /// <summary>
        /// The fixture xUnit builds once for this class. It holds the logged-in session and the
        /// module page every window here is hosted in.
        /// </summary>
        private readonly WinFixture _fx;

        /// <summary>
        /// xUnit hands in the shared fixture. There is no per-test setup, so each test seeds the
        /// rows it needs itself.
        /// </summary>
        public WinTests(WinFixture fx)
        {
            _fx = fx;
        }

        [Fact]
        public void HREmpNewIsSaved()
        {
            // 会员资料: 新增 opens the member dialog (first member type picked); its save adds the member.
            BLLHREmpType.GetInstance().Add(new HREmpTypeInfo { SysID = Guid.NewGuid(), EmpTypeName = "E" + Guid.NewGuid().ToString("N").Substring(0, 8), RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) });
            // The member type added just above guarantees the dialog has at least one type to
            // pick. Its GUID-based name keeps repeated runs from clashing.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000018");
            // HHmmssff gives eight digits, e.g. 14:03:27.45 becomes M14032745. Runs a hundredth of
            // a second apart get different member numbers, and the assertion finds the member by
            // this number.
            string strEmpNo = "M" + DateTime.Now.ToString("HHmmssff");
            // The member dialog is answered from Run's timer callback rather than after the click,
            // because that is how Run reaches forms a button opens.
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmHREmp01)
                {
                    // The number and name boxes belong to the dialog's user control, not to the
                    // dialog, so the control is fetched from _ucEmp01 first.
                    object uc = WinFixture.Get<object>(f, "_ucEmp01");
                    WinFixture.Get<TextBox>(uc, "htTextBoxEmpNo").Text = strEmpNo;
                    WinFixture.Get<TextBox>(uc, "htTextBoxEmpName").Text = "Test";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            // GetModelByEmpInfo looks the member up by the typed number. If nothing was saved, the
            // test fails with a null reference instead of an assertion message.
            Assert.Equal("Test", BLLHREmp.GetInstance().GetModelByEmpInfo(strEmpNo).EmpName);
        }

        [Fact]
        public void GLSMSDesignIsSavedForItemType()
        {
            // 短信设计: the first message type is selected, its template typed and saved.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000000B");
            DataGridView grid = WinFixture.Get<DataGridView>(win, "htDataGridView1");
            // Setting CurrentCell moves the grid's current row, as a click on the Key cell would,
            // so the window acts on that row's message type.
            grid.CurrentCell = grid.Rows[0].Cells["Key"];
            // Rows are bound to DictionaryEntry pairs. The entry's Value is the item type number
            // the design is stored under and read back by.
            int nItemType = Convert.ToInt32(((System.Collections.DictionaryEntry)grid.Rows[0].DataBoundItem).Value);
            // A full GUID makes the template unique, so a match proves this save wrote it and not
            // an earlier run.
            string strDesign = "T" + Guid.NewGuid().ToString("N");
            WinFixture.Get<TextBox>(win, "htTextBoxDesign").Text = strDesign;
            WinFixture.Click(win, "htButtonNormalSave");

            Assert.Equal(strDesign, BLLGLSMSDesign.GetInstance().GetModelByItemType(nItemType).MsgDesign);
        }

        [Fact]
        public void BSOtherInIsPaidAndBooked()
        {
            // 其它收入: a class and an amount, 收入 opens the pay dialog, which is paid in cash.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000093");
            // A new class name per run lets the one matching record be picked out among records
            // earlier runs left.
            string strClass = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            WinFixture.Get<TextBox>(win, "htTextBoxInOutClass").Text = strClass;
            // The amount has a fractional part, so the payment total checked below would show any
            // rounding applied to it.
            WinFixture.Get<NumericUpDown>(win, "htNumericUpDownInMoney").Value = 12.5m;
            // Run saves the pay dialog and closes any message box that follows. Other forms are
            // left alone.
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalPutMoney"), f =>
            {
                if (f is HTFrmPay)
                {
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (WinFixture.MessageText(f) != null)
                {
                    f.Close();
                }
            });

            // Single throws when no record or more than one carries the class, so it also checks
            // that one click booked exactly one record.
            BSOtherInOutInfo model = BLLBSOtherInOut.GetInstance().GetModelAll().Single(m => m.InOutClass == strClass);
            Assert.Equal(12.5m, model.InValue);
            // With the rounding setting never saved (shown as "不抹零") the cash paid is the full amount.
            Assert.Equal(12.5m, BLLBSBillPay.GetInstance().GetModelByBill(model.BillRecordNo).Sum(m => m.RealValue));
            // The new class must also be offered among the income classes GetInOutClassList
            // returns.
            Assert.Contains(strClass, BLLBSOtherInOut.GetInstance().GetInOutClassList(Convert.ToInt32(HTOtherInOutType.InoutTypeIn), 20));
        }

        [Fact]
        public void SptVenueIsBooked()
        {
            // 场馆营业: tomorrow's last slot of a shop venue is picked (right click), 预订 opens the
            // booking dialog; its save books the slot.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            // A fresh venue type and one active venue of it are created so the window builds a
            // panel holding just this venue.
            SptVenueTypeInfo type = new SptVenueTypeInfo { SysID = Guid.NewGuid(), VenueTypeName = "VT", RowStatus = 20, Part = part };
            BLLSptVenueType.GetInstance().Add(type);
            SptVenueInfo venue = new SptVenueInfo { SysID = Guid.NewGuid(), VenueType = type.SysID, VenueName = "Court", IsActive = true, RowStatus = 20, Part = part };
            BLLSptVenue.GetInstance().Add(venue);
            // This row links the session's shop to the venue, so the venue is shown in this shop's
            // business window.
            BLLSptShopVenue.GetInstance().Add(new SptShopVenueInfo { SysID = Guid.NewGuid(), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID), ScopeType = 30, ScopeValue = venue.SysID, RowStatus = 20, Part = part });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000033");
            // Calling the private item-click handler with a glass button whose HTSysID is the new
            // type has the same effect as clicking that type's button.
            win.GetType().GetMethod("htButtonPanelVenueType_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(win, new object[] { null, new HTButtonGlassListItemClickedEventArgs(new HTButtonGlass { HTSysID = type.SysID.ToString() }) });
            // The shown day moves to tomorrow, and the assertion later checks that the booking's
            // start date is tomorrow.
            WinFixture.Click(win, "htButtonNormalNextDay");
            // The panel dictionary is keyed by the venue type's SysID as a string, the same text
            // the handler was given.
            HTVenueBillPanel panel = WinFixture.Get<Dictionary<string, HTVenueBillPanel>>(win, "_dictVenueBillPanel")[type.SysID.ToString()];
            // The last item's grid rectangle is the last slot. Its centre is found by going half
            // the width and half the height in from its corner.
            Rectangle rect = WinFixture.Get<Rectangle>(panel.GetAllItem().Last(), "m_rectGrid");
            // A right mouse-down at that point marks the slot under it. The booking menu item is
            // then clicked directly, not through a shown context menu.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Right, 1, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0) });
            // PerformClick raises the booking item's click, which opens the booking dialog. The
            // callback types a contact and saves.
            _fx.Run(() => WinFixture.Get<ToolStripMenuItem>(win, "toolStripMenuItemBookVenue").PerformClick(), f =>
            {
                if (f is HTFrmSptVenueBill201)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxLinker").Text = "Li";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            // Exactly one booking must exist for the new venue; Single fails on none or on
            // duplicates.
            SptVenueBookInfo book = BLLSptVenueBook.GetInstance().GetModelAll().Single(m => m.Venue == venue.SysID);
            Assert.Equal("Li", book.Linker);
            Assert.Equal(DateTime.Today.AddDays(1), book.StartTime.Value.Date);
        }

        [Fact]
        public void TKTicketAutoNoIsSaved()
        {
            // 门票编号生成: a numbered ticket is picked and its number prefix saved.
            TKTicketTypeInfo type = new TKTicketTypeInfo { SysID = Guid.NewGuid(), TicketTypeName = "KT", RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLTKTicketType.GetInstance().Add(type);
            TKTicketInfo ticket = new TKTicketInfo { SysID = Guid.NewGuid(), TicketType = type.SysID, TicketName = "K" + Guid.NewGuid().ToString("N").Substring(0, 8), IsAutoNo = true, IsActive = true, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLTKTicket.GetInstance().Add(ticket);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000047");
            // Selecting the ticket's row makes the prefix box and Save act on that ticket. No rule
            // is seeded, so the rule read back is the one this save wrote.
            WinFixture.Select<TKTicketInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == ticket.SysID);
            WinFixture.Get<TextBox>(win, "htTextBoxPreFix").Text = "PX";
            WinFixture.Click(win, "htButtonNormalSave");

            Assert.Equal("PX", BLLTKTicketAutoNo.GetInstance().GetModelByTicket(ticket.SysID).PreFix);
        }

        [Fact]
        public void TRRegParamIsSaved()
        {
            // 培训报名参数: the minutes a registration admits to the venue.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000057");
            NumericUpDown num = WinFixture.Get<NumericUpDown>(win, "htNumericUpDownRegInVenueTime");
            // The value toggles so the saved value always differs from the shown one: a shown 25
            // saves 35, and anything else saves 25. A save that did nothing would then fail the
            // check.
            int nValue = (int)num.Value == 25 ? 35 : 25;
            num.Value = nValue;
            WinFixture.Click(win, "htButtonNormalSave");

            Assert.Equal(nValue, BLLTRTrainReg.GetInstance().GetTrainRegInVenueTime());
        }

        [Fact]
        public void SLGoodsAreSoldAndPaid()
        {
            // 商品销售: goods the shop carries are scanned, 付款 opens the pay dialog, paid in cash.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            SLGoodsTypeInfo type = new SLGoodsTypeInfo { SysID = Guid.NewGuid(), GoodsTypeName = "GT", RowStatus = 20, Part = part };
            BLLSLGoodsType.GetInstance().Add(type);
            // The unit's default and minimum count are 1, so one scan yields a single item.
            GLUnitInfo unit = new GLUnitInfo { SysID = Guid.NewGuid(), UnitName = "U", DefaultNum = 1, MinNum = 1, RowStatus = 20, Part = part };
            BLLGLUnit.GetInstance().Add(unit);
            // SellPrice1 to SellPrice3 are all 5, so whichever price level the sale uses, the
            // expected amount is 5.
            SLGoodsInfo goods = new SLGoodsInfo
            {
                SysID = Guid.NewGuid(), GoodsNo = "G2", GoodsName = "Water", GoodsType = type.SysID, GoodsUnit = unit.SysID, ScanCode = DateTime.Now.ToString("HHmmssfff"),
                IsActive = true, CanSell = true, SellPrice1 = 5m, SellPrice2 = 5m, SellPrice3 = 5m, RowStatus = 20,
            };
            BLLSLGoods.GetInstance().Add(goods);
            // This row links the session's shop to the goods, so the shop's sale window carries
            // them.
            BLLSLShopGoods.GetInstance().Add(new SLShopGoodsInfo { SysID = Guid.NewGuid(), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID), ScopeType = 30, ScopeValue = goods.SysID, RowStatus = 20, Part = part });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000075");
            // The scan code is the clock to the millisecond, e.g. 140327451, so scanning it
            // matches only these goods.
            WinFixture.Scan(win, "htTextBoxScanCode", goods.ScanCode);
            // The callback saves the pay dialog and closes any message box raised after payment.
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalPay"), f =>
            {
                if (f is HTFrmPay)
                {
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (WinFixture.MessageText(f) != null)
                {
                    f.Close();
                }
            });

            // Single requires exactly one sale line for the new goods.
            SLSellGoodsInfo sold = BLLSLSellGoods.GetInstance().GetModelAll().Single(m => m.Goods == goods.SysID);
            Assert.Equal(5m, sold.RealValue);
            // The bill master is found by the sale's BillRecordNo. Its CostValue must equal the
            // single 5.00 line.
            Assert.Equal(5m, BLLBSBillMaster.GetInstance().GetModel(sold.BillRecordNo).CostValue);
        }

        [Fact]
        public void InvShopStorageIsChanged()
        {
            // 门店仓库: a shop is picked, 改变仓库 opens the storage list, the chosen one is kept.
            MngShopInfo shop = new MngShopInfo { SysID = Guid.NewGuid(), ShopName = "S" + Guid.NewGuid().ToString("N").Substring(0, 8), RecordPreFix = "W1", ShowIndex = 999, Part = Guid.Parse(HTGlobalInfo.gsPartSysID), RowStatus = 20 };
            // The new shop starts with no storage link. The final check expects exactly one link
            // after the change.
            BLLMngShop.GetInstance().Add(shop);
            InvStorageInfo storage = new InvStorageInfo { SysID = Guid.NewGuid(), StorageName = "G" + Guid.NewGuid().ToString("N").Substring(0, 8), RowStatus = 20, Part = shop.Part };
            BLLInvStorage.GetInstance().Add(storage);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000007D");
            WinFixture.Select<MngShopInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == shop.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalChgStorage"), f =>
            {
                if (f is HTFrmBrowStorage)
                {
                    // The storage list dialog is answered by selecting the new storage's row and
                    // saving.
                    WinFixture.Select<InvStorageInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID == storage.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            Assert.Equal(storage.SysID, BLLInvShopStorage.GetInstance().GetModelAll().Single(m => m.Shop == shop.SysID).Storage);
        }

        [Fact]
        public void RPTakingsReportShowsTodaysPayment()
        {
            // 消费统计: a cash payment made today shows under its pay mode when today is queried.
            GLPayModeInfo payMode = BLLGLPayMode.GetInstance().GetModelByMoney();
            // The payment has no bill. It is dated now and carries the session's part and shop, so
            // a query for today in this shop includes it.
            BLLBSBillPay.GetInstance().Add(new BSBillPayInfo
            {
                SysID = Guid.NewGuid(), RowStatus = 20, PayTime = DateTime.Now, PayMode = payMode.SysID, PayModeName = payMode.PayModeName,
                PayValue = 7m, CostValue = 7m, RealValue = 7m, Part = Guid.Parse(HTGlobalInfo.gsPartSysID), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID),
            });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000A4");
            WinFixture.Click(win, "htButtonNormalQueryCurrDay");

            DataGridView grid = WinFixture.Get<DataGridView>(win, "htDataGridViewMerge1");
            // Single expects exactly one column headed with the pay mode's name.
            DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == payMode.PayModeName);
            // The check is at least 7 rather than exactly 7, because other cash payments made
            // today in the same shop add to the same cell.
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[column.Index].Value is decimal d && d >= 7m);
        }

        [Fact]
        public void MngMessageBoardIsSavedForShop()
        {
            // 店内留言: the shop's message is typed and saved.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000D4");
            // The GUID hex text is plain ASCII, so decoding the stored bytes as ASCII is enough to
            // find it. Contains allows other bytes around it.
            string strText = "M" + Guid.NewGuid().ToString("N");
            WinFixture.Get<RichTextBox>(win, "richTextBox1").Text = strText;
            WinFixture.Click(win, "btnSave");

            byte[] bts = BLLMngMessageBoard.GetInstance().GetModelByShop(Guid.Parse(HTGlobalInfo.gsShopSysID)).Contents;
            Assert.Contains(strText, System.Text.Encoding.ASCII.GetString(bts));
        }

        [Fact]
        public void NavMoudleWinDefaultIsSet()
        {
            // 模块窗口关联: a module is picked, its second window made the default.
            Guid moudle = new Guid("00000000-0000-0000-0013-00000000000E");
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000DC");
            WinFixture.Select<NavMoudleInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewMoudle"), m => m.SysID == moudle);
            // Index 1 is the module's second window, so the fixed module must have at least two
            // windows or the index throws.
            Guid winSecond = BLLNavMoudleWin.GetInstance().GetModelListByMoudle(moudle)[1].SysID.Value;
            WinFixture.Select<NavMoudleWinInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == winSecond);
            WinFixture.Click(win, "htButtonNormalSetDefault");

            // Comparing the whole list of defaults with one element checks two things: the second
            // window became default, and no other window of the module still is.
            Assert.Equal(new[] { winSecond }, BLLNavMoudleWin.GetInstance().GetModelListByMoudle(moudle).Where(m => m.IsDefault).Select(m => m.SysID.Value));
        }

        [Fact]
        public void WXMenuIsSavedForTheAccount()
        {
            // 微信菜单: with a WeChat account on file (the start takes the active one into the session),
            // the first menu's title is typed and saved under that account.
            if (BLLWXService.GetInstance().GetModelDefault() == null)
            {
                // With no account on file, an active one is added and InitDBParam is rerun so the
                // session takes it in, as a fresh start would.
                BLLWXService.GetInstance().Add(new WXServiceInfo { SysID = Guid.NewGuid(), WXNo = "gh_test", WXID = "test", WXName = "W", AppID = "wxtest", AppSecret = "s", IsActive = true, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) });
                Assert.True(BLLDB.GetInstance().InitDBParam());
            }
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000B5");
            string strText = "M" + Guid.NewGuid().ToString("N").Substring(0, 6);
            WinFixture.Get<TextBox>(win, "htTextBoxMenuText").Text = strText;
            // Setting Text raises no focus events, so the private LostFocus handler is called
            // directly to apply the title as leaving the box would.
            win.GetType().GetMethod("HtTextBoxMenuText_LostFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(win, new object[] { null, EventArgs.Empty });
            WinFixture.Click(win, "htButtonNormalSave");

            WXMenuInfo menu = BLLWXMenu.GetInstance().GetModelAll().Single(m => m.MenuText == strText);
            Assert.Equal(10, menu.MenuIndex);
            // The menu must be stored under the session's gsWeiXinService account, parsed from its
            // string form.
            Assert.Equal(Guid.Parse(HTGlobalInfo.gsWeiXinService), menu.Service);
        }

        [Fact]
        public void HRPhoneCallQueryFindsTodaysCall()
        {
            // 来电记录: the call-time filter at its default range (today to today) finds a call of today.
            string strPhone = "138" + DateTime.Now.ToString("HHmmssff");
            BLLHRPhoneCall.GetInstance().Add(new HRPhoneCallInfo { SysID = Guid.NewGuid(), Phone = strPhone, CallTime = DateTime.Now, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000001F");
            // Ticking the box switches on the call-time filter with the pickers left at their
            // default range.
            WinFixture.Get<CheckBox>(win, "htCheckBoxCallTime").Checked = true;
            WinFixture.Get<TextBox>(win, "htTextBoxPhone").Text = strPhone;
            WinFixture.Click(win, "htButtonNormalQuery");

            // Assert.Single with a predicate needs exactly one loaded call with this phone.
            // _listModel is the window's query result.
            Assert.Single(WinFixture.Get<List<HRPhoneCallInfo>>(win, "_listModel"), m => m.Phone == strPhone);
        }

        [Fact]
        public void SptHandCardBillQueryKeepsBothEndDays()
        {
            // 手牌营业账单查询: the hand-out time filter at its default range (today to today) finds today's bill and not yesterday's.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            string strCardNo = "HC" + DateTime.Now.ToString("HHmmssff");
            SptHandCardTypeInfo type = new SptHandCardTypeInfo { SysID = Guid.NewGuid(), CardTypeName = strCardNo, RowStatus = 20, Part = part };
            BLLSptHandCardType.GetInstance().Add(type);
            SptHandCardInfo card = new SptHandCardInfo { SysID = Guid.NewGuid(), CardType = type.SysID, CardNo = strCardNo, CardShowNo = strCardNo, CardSN = strCardNo, RowStatus = 20, Part = part };
            BLLSptHandCard.GetInstance().Add(card);
            // Two bills are added at 10:00, one today and one yesterday. The exact comparison
            // below fails if the filter reaches back a day.
            foreach (DateTime dt in new[] { DateTime.Today.AddHours(10), DateTime.Today.AddDays(-1).AddHours(10) })
            {
                BLLSptHandCardBill.GetInstance().Add(new SptHandCardBillInfo { SysID = Guid.NewGuid(), HandCard = card.SysID, CardType = type.SysID, CardNo = strCardNo, StartTime = dt, EndTime = dt.AddHours(1), RowStatus = 20, Part = part });
            }
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000003A");
            WinFixture.Get<CheckBox>(win, "htCheckBoxStartTime").Checked = true;
            WinFixture.Get<TextBox>(win, "htTextBoxCardNo").Text = strCardNo;
            WinFixture.Click(win, "htButtonNormalQuery");

            Assert.Equal(new[] { DateTime.Today.AddHours(10) }, WinFixture.Get<List<SptHandCardBillInfo>>(win, "_listModel").Select(m => m.StartTime.Value));
        }

        [Fact]
        public void BSPutDepositTakesOpenBill()
        {
            // 补交押金: the number of an open bill, typed and entered, selects that bill.
            string strRecordNo = "D" + DateTime.Now.ToString("HHmmssff");
            // The bill is open (Initial status), belongs to the session's shop and has a unique
            // number, so the typed number alone identifies it.
            BLLBSBillMaster.GetInstance().Add(new BSBillMasterInfo { SysID = Guid.NewGuid(), RecordNo = strRecordNo, BillStatus = (int)HTBillStatus.Initial, BillDay = DateTime.Now, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID) });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000095");
            WinFixture.Scan(win, "htTextBoxRecordNo", strRecordNo);

            // The null-conditional turns a window that selected nothing into a null that fails the
            // equality, instead of throwing.
            Assert.Equal(strRecordNo, WinFixture.Get<BSBillMasterInfo>(win, "_modelBillMaster")?.RecordNo);
        }

        [Fact]
        public void InputNumPriceTakesProductAboveMoneyMaximum()
        {
            // 输入数量价格: a quantity and a price within their boxes whose product exceeds the money box.
            using (HTFrmInputNumPrice frm = new HTFrmInputNumPrice { Value = 1m, Price = 1m })
            {
                // Show runs the form's Load, so its boxes are set up before the test changes them.
                frm.Show();
                // 2000 × 600 is 1,200,000. NumericUpDown.Value throws above Maximum, so the form
                // must hold the money box at its Maximum instead.
                WinFixture.Get<NumericUpDown>(frm, "htNumericUpDownValue").Value = 2000m;
                WinFixture.Get<NumericUpDown>(frm, "htNumericUpDownPrice").Value = 600m;

                NumericUpDown money = WinFixture.Get<NumericUpDown>(frm, "htNumericUpDownMoney");
                Assert.Equal(money.Maximum, money.Value);
            }
        }

        [Fact]
        public void TKTicketAutoNoTakesTicketPastTenThousandNumbers()
        {
            // 门票编号生成: a ticket whose rule has issued 12000 numbers is picked and shows its
            // counter; after one more number is sold, its prefix is saved and the counter kept.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            TKTicketTypeInfo type = new TKTicketTypeInfo { SysID = Guid.NewGuid(), TicketTypeName = "KT", RowStatus = 20, Part = part };
            BLLTKTicketType.GetInstance().Add(type);
            TKTicketInfo ticket = new TKTicketInfo { SysID = Guid.NewGuid(), TicketType = type.SysID, TicketName = "K" + Guid.NewGuid().ToString("N").Substring(0, 8), IsAutoNo = true, IsActive = true, RowStatus = 20, Part = part };
            BLLTKTicket.GetInstance().Add(ticket);
            // The rule's counter starts at 12000, past ten thousand. The window must show it
            // unchanged once the ticket is selected.
            BLLTKTicketAutoNo.GetInstance().Add(new TKTicketAutoNoInfo { SysID = Guid.NewGuid(), Ticket = ticket.SysID, PreFix = "A" + Guid.NewGuid().ToString("N").Substring(0, 6), SufFix = "", NumLen = 8, FilterValue = "", RandNumLen = 0, CurrNum = 12000, RowStatus = 20, Part = part });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000047");
            WinFixture.Select<TKTicketInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == ticket.SysID);
            Assert.Equal(12000m, WinFixture.Get<NumericUpDown>(win, "htNumericUpDownCurrNum").Value);
            // AutoTicketNo issues a number outside the window, moving the stored counter to 12001
            // while the window still shows 12000. The later save must leave 12001 in place.
            BLLTKTicketBill.GetInstance().AutoTicketNo(ticket.SysID);
            WinFixture.Get<TextBox>(win, "htTextBoxPreFix").Text = "PX";
            WinFixture.Click(win, "htButtonNormalSave");

            TKTicketAutoNoInfo rule = BLLTKTicketAutoNo.GetInstance().GetModelByTicket(ticket.SysID);
            Assert.Equal("PX", rule.PreFix);
            Assert.Equal(12001, rule.CurrNum);
        }

        [Fact]
        public void SptVenueCheckoutSavesNoRefusedOrClearedMember()
        {
            // 结账 of slots not yet on a bill: a member the status check refuses, and a member
            // chosen and then cleared, are not saved on the slot.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            HREmpTypeInfo empType = new HREmpTypeInfo { SysID = Guid.NewGuid(), EmpTypeName = "E" + Guid.NewGuid().ToString("N").Substring(0, 8), RowStatus = 20, Part = part };
            BLLHREmpType.GetInstance().Add(empType);
            // member adds a member of the new type in the given status, valid from today for a
            // year, and returns the number to type into the form.
            Func<HTEmpStatus, string> member = status =>
            {
                HREmpInfo emp = new HREmpInfo { SysID = Guid.NewGuid(), EmpType = empType.SysID, EmpNo = "V" + Guid.NewGuid().ToString("N").Substring(0, 8), EmpName = "Member", EmpStatus = (int)status, StartDay = DateTime.Today, EndDay = DateTime.Today.AddYears(1), RowStatus = 20 };
                BLLHREmp.GetInstance().Add(emp);
                return emp.EmpNo;
            };
            string strStopped = member(HTEmpStatus.Stop);
            string strNormal = member(HTEmpStatus.Normal);
            SptVenueTypeInfo type = new SptVenueTypeInfo { SysID = Guid.NewGuid(), VenueTypeName = "VT", RowStatus = 20, Part = part };
            BLLSptVenueType.GetInstance().Add(type);
            SptVenueInfo venue = new SptVenueInfo { SysID = Guid.NewGuid(), VenueType = type.SysID, VenueName = "Court", IsActive = true, RowStatus = 20, Part = part };
            BLLSptVenue.GetInstance().Add(venue);
            // lookUp types the number and calls the form's private KeyDown handler with Return, as
            // pressing Enter in the box would.
            Action<Form, string> lookUp = (f, strEmpNo) =>
            {
                WinFixture.Get<TextBox>(f, "htTextBoxEmpInfo").Text = strEmpNo;
                f.GetType().GetMethod("htTextBoxEmpInfo_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
            };
            // Each pass books its own hour, 08:00-09:00 and then 09:00-10:00, so the two bills
            // never overlap.
            int nHour = 8;
            // The first pass looks up the stopped member; the second looks up a normal member and
            // then clears it.
            foreach (Action<Form> choose in new Action<Form>[]
            {
                f => lookUp(f, strStopped),
                f => { lookUp(f, strNormal); WinFixture.Click(f, "htButtonNormalClearEmp"); },
            })
            {
                // HTStartTime and HTEndTime count minutes from midnight: for hour 8 that is 480 to
                // 540.
                HTVenueBillItem item = new HTVenueBillItem
                {
                    HTVenueSysID = venue.SysID.ToString(), HTVenueName = venue.VenueName, HTVenueTypeSysID = type.SysID.ToString(), HTVenueTypeName = type.VenueTypeName,
                    HTStartTime = nHour * 60, HTEndTime = nHour * 60 + 60,
                };
                // The checkout form is built directly from a one-slot list and today's bill day,
                // not opened through a window.
                using (HTFrmSptVenueBill282 frm = new HTFrmSptVenueBill282 { _listItem = new List<HTVenueBillItem> { item }, _BillDay = DateTime.Today })
                {
                    frm.Show();
                    choose(frm);
                    // Save may show message boxes, the status refusal among them. Run closes each
                    // so the save can carry on.
                    _fx.Run(() => WinFixture.Click(frm, "htButtonNormalSave"), f =>
                    {
                        if (WinFixture.MessageText(f) != null)
                        {
                            f.Close();
                        }
                    });
                }
                nHour++;
            }

            List<SptVenueBillInfo> listBill = BLLSptVenueBill.GetInstance().GetModelAll().Where(m => m.Venue == venue.SysID).ToList();
            // Two bills for the venue mean both saves went through. Neither may carry a member.
            Assert.Equal(2, listBill.Count);
            Assert.All(listBill, m => Assert.Null(m.Emp));
        }

        [Fact]
        public void SptVenueCheckoutOfPaidBillTakesTypedAmount()
        {
            // 结账 of a bill whose slots are all paid: an amount typed in manual mode is taken.
            string strRecordNo = "P" + DateTime.Now.ToString("HHmmssff");
            BLLBSBillMaster.GetInstance().Add(new BSBillMasterInfo { SysID = Guid.NewGuid(), RecordNo = strRecordNo, BillStatus = (int)HTBillStatus.Initial, BillDay = DateTime.Now, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID) });
            using (HTFrmSptVenueBill283 frm = new HTFrmSptVenueBill283 { _BillRecordNo = strRecordNo })
            {
                frm.Show();
                // Ticking the box puts the form in manual mode, where the bill money box takes
                // typed amounts.
                WinFixture.Get<CheckBox>(frm, "htCheckBoxInputMoney").Checked = true;
                NumericUpDown money = WinFixture.Get<NumericUpDown>(frm, "htNumericUpDownBillMoney");
                money.Value = 10m;

                // The typed 10 must still be there after setting, not replaced by a value the form
                // works out itself.
                Assert.Equal(10m, money.Value);
            }
        }

        [Fact]
        public void SptVenueMaintainQueryFindsModifierWithinEndDay()
        {
            // 场馆维护: the start-time filter at its default range (today to today) and an operator
            // name find today's record that operator modified, and not tomorrow's.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            SptVenueTypeInfo type = new SptVenueTypeInfo { SysID = Guid.NewGuid(), VenueTypeName = "VT", RowStatus = 20, Part = part };
            BLLSptVenueType.GetInstance().Add(type);
            SptVenueInfo venue = new SptVenueInfo { SysID = Guid.NewGuid(), VenueType = type.SysID, VenueName = "Court", IsActive = true, RowStatus = 20, Part = part };
            BLLSptVenue.GetInstance().Add(venue);
            string strOprt = "O" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two records are added, today at 20:00 and tomorrow at 10:00. Both are modified by
            // the new operator but created by Admin, so the operator name can only match through
            // the modifier.
            foreach (DateTime dt in new[] { DateTime.Today.AddHours(20), DateTime.Today.AddDays(1).AddHours(10) })
            {
                BLLSptVenueMainTain.GetInstance().Add(new SptVenueMainTainInfo { SysID = Guid.NewGuid(), Venue = venue.SysID, ShowTitle = "M", StartTime = dt, EndTime = dt.AddHours(1), CreateBy = "Admin", ModifyBy = strOprt, RowStatus = 20, Part = part });
            }
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000037");
            WinFixture.Get<CheckBox>(win, "htCheckBoxStartTime").Checked = true;
            WinFixture.Get<TextBox>(win, "htTextBoxOprt").Text = strOprt;
            WinFixture.Click(win, "htButtonNormalQuery");

            Assert.Equal(new[] { DateTime.Today.AddHours(20) }, WinFixture.Get<List<SptVenueMainTainInfo>>(win, "_listModel").Select(m => m.StartTime.Value));
        }

        [Fact]
        public void BSNetPayCounterStaysOffWithoutReverseCheckoutRight()
        {
            // 移动支付查询: for an operator without 反结账, 反结账 is off.
            MngOprtInfo oprt = new MngOprtInfo { SysID = Guid.NewGuid(), OprtNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 8), OprtName = "Clerk", IsActive = true, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLMngOprt.GetInstance().Add(oprt);
            // The session operator is swapped for the new clerk, who is granted no rights here.
            // The finally block restores it so later tests run as the usual operator.
            string strOprt = HTGlobalInfo.gsOprtSysID;
            HTGlobalInfo.gsOprtSysID = oprt.SysID.ToString();
            try
            {
                HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000009F");

                Assert.False(WinFixture.Get<Control>(win, "htButtonNormalCounter").Enabled);
            }
            finally
            {
                HTGlobalInfo.gsOprtSysID = strOprt;
            }
        }

        [Fact]
        public void DZNSWTRpt02DayTotalTakesNewCardDealsAlone()
        {
            // 日报表-项目: a day whose only takings are 40.00 of a member top-up (YDKJE) shows 40.00
            // as its receivable total, in its row and in the totals row.
            DateTime dtDay = new DateTime(2001, 1, 1).AddDays(new Random().Next(0, 3000));
            Guid bill = Guid.NewGuid();
            // A bill detail and a 40.00 cash payment on the same bill, both at 10:00 of that day,
            // are the only takings the query can find.
            BLLBSBillDetail.GetInstance().Add(new BSBillDetailInfo { SysID = Guid.NewGuid(), Bill = bill, BillType = 30, BillTime = dtDay.AddHours(10), RowStatus = 20 });
            BLLBSBillPay.GetInstance().Add(new BSBillPayInfo { SysID = Guid.NewGuid(), Bill = bill, PayTime = dtDay.AddHours(10), PayValue = 40m, CostValue = 40m, RealValue = 40m, CashMoney = 40m, RowStatus = 20 });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000A8");
            WinFixture.Get<DateTimePicker>(win, "htDateTimePickerStartDay").Value = dtDay;
            WinFixture.Get<DateTimePicker>(win, "htDateTimePickerEndDay").Value = dtDay;
            WinFixture.Click(win, "htButtonNormalQuery");

            System.Data.DataTable dt = WinFixture.Get<System.Data.DataTable>(win, "_dtData");
            // DRYSHJ is read from every row, which means the day's row and the totals row. Both
            // must be the decimal 40.
            Assert.Equal(new object[] { 40m, 40m }, dt.Rows.Cast<System.Data.DataRow>().Select(r => r["DRYSHJ"]));
        }

        [Theory]
        [InlineData("00000000-0000-0000-0015-0000000000B0", "篮球", "B11(A)", 9, "09:00-09:30", "09:30-10:00")]
        [InlineData("00000000-0000-0000-0015-0000000000AF", "篮球", "B1(A)", 9.5, "09:30-10:00", "10:00-10:30")]
        [InlineData("00000000-0000-0000-0015-0000000000AD", "足球", "F1(A)", 12, "10:30-12:30", "12:30-14:30")]
        [InlineData("00000000-0000-0000-0015-0000000000AE", "足球", "F1(A)", 12, "10:30-12:30", "12:30-14:30")]
        public void VenueSlotReportsShareAnHourBillBetweenTheSlotsItOverlaps(string strWin, string strVenueType, string strCourt, double dStartHour, string strSlot1, string strSlot2)
        {
            // 使用率分时统计, 开场个数统计表, 场地使用统计 and 场地全天统计: a 60.00 bill of an hour,
            // the length a venue bill has by default, over two of the report's slots shows 30.00
            // and one use in each.
            DateTime dtDay = new DateTime(2001, 1, 1).AddDays(new Random().Next(0, 3000));
            Guid type = Guid.NewGuid(), venue = Guid.NewGuid();
            BLLSptVenueType.GetInstance().Add(new SptVenueTypeInfo { SysID = type, VenueTypeName = strVenueType, RowStatus = 20 });
            BLLSptVenue.GetInstance().Add(new SptVenueInfo { SysID = venue, VenueName = strCourt, VenueType = type, RowStatus = 20 });
            // The bill lasts exactly one hour from dStartHour and is paid 60.00. For 9.5 it runs
            // 09:30-10:30 and overlaps two half-hour slots by 30 minutes each. For 12 it runs
            // 12:00-13:00 and overlaps 10:30-12:30 and 12:30-14:30 by 30 minutes each, so each
            // slot takes half, 30.00.
            BLLSptVenueBill.GetInstance().Add(new SptVenueBillInfo { SysID = Guid.NewGuid(), Venue = venue, StartTime = dtDay.AddHours(dStartHour), EndTime = dtDay.AddHours(dStartHour + 1), CashMoney = 60m, RowStatus = 20 });
            HTBaseWin03 win = _fx.Open(strWin);
            WinFixture.Get<DateTimePicker>(win, "htDateTimePickerStartDay").Value = dtDay;
            WinFixture.Get<DateTimePicker>(win, "htDateTimePickerEndDay").Value = dtDay;
            WinFixture.Click(win, "htButtonNormalQuery");

            System.Data.DataTable dt = WinFixture.Get<System.Data.DataTable>(win, "m_dtData");
            // cell finds the single row with the given Item and TimeSpan and reads the column
            // named after the court. Single fails if that slot row is missing or doubled.
            Func<string, string, object> cell = (item, span) => dt.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Item"] == item && (string)r["TimeSpan"] == span)[strCourt];
            // Amounts come back as two-decimal strings and use counts as whole-number strings.
            Assert.Equal(new object[] { "30.00", "30.00", "1", "1" }, new[] { cell("分时段收入", strSlot1), cell("分时段收入", strSlot2), cell("分时段使用次数", strSlot1), cell("分时段使用次数", strSlot2) });
        }

        [Fact]
        public void GLSMSDesignIsSavedAgainAfterFailedInsert()
        {
            // 短信设计: a type with no design; the first save fails as the design table is out of
            // reach (renamed away, so the windows other tests left open keep their database), the
            // second, with the table back, stores the design.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000000B");
            DataGridView grid = WinFixture.Get<DataGridView>(win, "htDataGridView1");
            // The last row whose message type has no stored design is taken, so the save under
            // test must insert a row rather than update one.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Last(r => BLLGLSMSDesign.GetInstance().GetModelByItemType(Convert.ToInt32(((System.Collections.DictionaryEntry)r.DataBoundItem).Value)) == null);
            grid.CurrentCell = row.Cells["Key"];
            int nItemType = Convert.ToInt32(((System.Collections.DictionaryEntry)row.DataBoundItem).Value);
            string strDesign = "T" + Guid.NewGuid().ToString("N");
            WinFixture.Get<TextBox>(win, "htTextBoxDesign").Text = strDesign;
            // Renaming the table makes the first save fail in the database while the connection
            // settings stay as they are.
            BLLDB.GetInstance().ExecCmdBySQL("Alter Table GL_SMSDesign Rename To GL_SMSDesignOff");
            try
            {
                WinFixture.Click(win, "htButtonNormalSave");
            }
            finally
            {
                // The finally block renames the table back even if the failing save throws, so the
                // retry and later tests find it.
                BLLDB.GetInstance().ExecCmdBySQL("Alter Table GL_SMSDesignOff Rename To GL_SMSDesign");
            }
            // The retry runs against the restored table and must still store the design even
            // though the first attempt failed.
            WinFixture.Click(win, "htButtonNormalSave");

            // The null-conditional makes a design that is still missing fail as a null mismatch
            // rather than an exception.
            Assert.Equal(strDesign, BLLGLSMSDesign.GetInstance().GetModelByItemType(nItemType)?.MsgDesign);
        }
    }
}
