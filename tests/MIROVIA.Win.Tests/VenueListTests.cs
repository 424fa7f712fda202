/*
 * Tests for the venue windows and the dialogs they open. Each test seeds the rows it needs through
 * the BLL singletons, opens a window with _fx.Open, then works it with WinFixture.Select, Scan and
 * Click. Any step that brings up dialogs goes through _fx.Run, whose callback checks each form it
 * is given by type and acts only on the ones it expects. Results are read back either through the
 * BLL or from a window's private fields through WinFixture.Get. One test replaces the global
 * operator id and puts it back in a finally block, because HTGlobalInfo is shared by every test
 * that runs afterwards.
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
    /// The venue list windows (场馆管理), each opened from its Nav_Win row as the menu does, driven by
    /// its buttons and dialogs, with the rows read back through the BLL.
    /// </summary>
    public class VenueListTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;
        /// <summary>
        /// Every seeded row is tagged with this part, taken from the global settings. Guid.Parse
        /// throws if gsPartSysID is not a Guid, so construction fails before any test runs.
        /// </summary>
        private readonly Guid _part = Guid.Parse(HTGlobalInfo.gsPartSysID);

        public VenueListTests(WinFixture fx)
        {
            _fx = fx;
        }

        /// <summary>
        /// Returns the prefix followed by the first 8 of the 32 hex digits of a new Guid in "N"
        /// format, so "T" gives something like "T" plus 8 hex characters. This keeps names apart
        /// from rows left by earlier runs, so lookups by name still match a single row.
        /// </summary>
        private static string NewName(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Saves an active (RowStatus 20) venue type under _part. It returns the model so callers
        /// can use its SysID to pick the grid row and to query child rows.
        /// </summary>
        private SptVenueTypeInfo AddVenueType()
        {
            SptVenueTypeInfo type = new SptVenueTypeInfo { SysID = Guid.NewGuid(), VenueTypeName = NewName("T"), RowStatus = 20, Part = _part };
            BLLSptVenueType.GetInstance().Add(type);
            return type;
        }

        /// <summary>
        /// Copies both the type's SysID and its name onto the venue, which is saved as active. Only
        /// the type's fields are read, so the type does not need to be stored first.
        /// </summary>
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
            // The name is made before the dialog opens so the callback can type it in, and so the
            // assertion can find exactly this type afterwards.
            string strName = NewName("T");
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmSptVenueType01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxVenueTypeName").Text = strName;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            // The sort dialog is saved without reordering, so the stored ShowIndex values are
            // whatever order the dialog loaded.
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalSort"), f =>
            {
                if (f is HTFrmSptVenueType02)
                {
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            List<SptVenueTypeInfo> list = BLLSptVenueType.GetInstance().GetModelAll();
            // With zero-based indexes, the new type is expected to sit last. For example, with 5
            // types in total it should have ShowIndex 4. GetModelAll counts every type, including
            // those added by other tests, and Single throws unless exactly one type has the
            // generated name.
            Assert.Equal(list.Count - 1, list.Single(m => m.VenueTypeName == strName).ShowIndex);
        }

        [Fact]
        public void SptVenueIsAddedUnderSelectedTypeAndEdited()
        {
            // 场馆: with a type picked on the left, 添加 opens the venue dialog on that type; 修改 renames it.
            SptVenueTypeInfo type = AddVenueType();
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000161");
            // Picks the grid row whose bound item is the new type. The New dialog below is
            // expected to open on this type, so the venue can later be found with GetModelByType.
            WinFixture.Select<SptVenueTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewType"), m => m.SysID == type.SysID);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmSptVenue01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxVenueName").Text = "Court 1";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            // No venue row is selected before Modify is clicked. The test therefore relies on the
            // window having the just-added venue current.
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalModify"), f =>
            {
                if (f is HTFrmSptVenue01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxVenueName").Text = "Court 2";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            // Single checks that Modify renamed the one venue instead of adding a second one under
            // the type.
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
                    // The plan is written directly into the dialog's private _currPricePlan field,
                    // and the name box is filled to match. GetField returns null if the field is
                    // renamed, in which case SetValue throws a NullReferenceException.
                    f.GetType().GetField("_currPricePlan", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, plan);
                    WinFixture.Get<TextBox>(f, "htTextBoxPlanName").Text = plan.PricePlanName;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            // Exactly one price must exist under the type. It is the row the Delete button below
            // acts on.
            SptVenuePriceInfo price = BLLSptVenuePrice.GetInstance().GetModelByType(type.SysID).Single();
            Assert.Equal(plan.SysID, price.PricePlan);

            _fx.Run(() => WinFixture.Click(win, "htButtonNormalDelete"), f =>
            {
                // Any form for which MessageText returns text is treated as the delete question.
                // Setting DialogResult on a modal form closes it with that answer, which confirms
                // the delete.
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
            // The entry grid is scoped to a venue, so the venue row is picked, not the type row.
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
                // The hand-card type is set from the dialog's own _listHandCardType, so the stored
                // choice is the same object the dialog loaded. Single throws if the new card type
                // was not loaded into that list.
                if (f is HTFrmSptVenuePosItem01)
                {
                    ((HTFrmSptVenuePosItem01)f)._modelHandCardType = ((HTFrmSptVenuePosItem01)f)._listHandCardType.Single(m => m.SysID == cardType.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            SptVenuePosInfo pos = BLLSptVenuePos.GetInstance().GetModelListByVenueType(type.SysID).Single();
            // ItemValue of the saved charge holds the SysID of the chosen hand-card type.
            Assert.Equal(cardType.SysID, pos.ItemValue);
        }

        [Fact]
        public void SptHandCardTypeIsDeleted()
        {
            // 手牌类型: the picked type is deleted after the question is confirmed.
            SptHandCardTypeInfo cardType = new SptHandCardTypeInfo { SysID = Guid.NewGuid(), CardTypeName = NewName("H"), RowStatus = 20, Part = _part };
            BLLSptHandCardType.GetInstance().Add(cardType);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000165");
            // Selecting the new type's row makes it the target of Delete, with the confirmation
            // answered in the same way as the price delete.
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
            // One callback serves both clicks. It records the type of each HTBaseWinShow01 it
            // receives and closes it so the next click can run.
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

            // Distinct removes repeats, and the comparison is in order, so the sell dialog must
            // open before the change dialog.
            Assert.Equal(new[] { typeof(HTFrmSellTicket), typeof(HTFrmChangeTicket) }, listOpened.Distinct());
        }

        [Fact]
        public void TicketBillDialogOpensFromVenueBillPanel()
        {
            // 场馆营业: 售票 on a free slot (no bill yet) opens the new-bill ticket dialog.
            SptVenueTypeInfo type = AddVenueType();
            SptVenueInfo venue = AddVenue(type);
            // Records the venue against the current shop given by gsShopSysID, with ScopeValue set
            // to the venue's SysID.
            BLLSptShopVenue.GetInstance().Add(new SptShopVenueInfo { SysID = Guid.NewGuid(), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID), ScopeType = 30, ScopeValue = venue.SysID, RowStatus = 20, Part = _part });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000033");
            // The window's private item-click handler is called by reflection with a list item
            // whose HTSysID is the type's SysID string. This selects the type without any button
            // being clicked on screen.
            win.GetType().GetMethod("htButtonPanelVenueType_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(win, new object[] { null, new HTButtonGlassListItemClickedEventArgs(new HTButtonGlass { HTSysID = type.SysID.ToString() }) });
            // Moves the window to the next day before a slot is picked.
            WinFixture.Click(win, "htButtonNormalNextDay");
            // The panels are keyed by the same SysID string that was passed in the click event, so
            // this lookup finds the panel that the handler opened.
            HTVenueBillPanel panel = WinFixture.Get<Dictionary<string, HTVenueBillPanel>>(win, "_dictVenueBillPanel")[type.SysID.ToString()];
            // Uses the grid rectangle of the panel's last item as the slot to click.
            Rectangle rect = WinFixture.Get<Rectangle>(panel.GetAllItem().Last(), "m_rectGrid");
            // OnMouseDown is protected, so it is invoked through Control by reflection. The point
            // is the rectangle's centre: a rect at (100,40) sized 60×20 gives (130,50), with
            // integer division.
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

        /// <summary>
        /// Each call creates its own hand-card type carrying the given lease deposit. One generated
        /// string is used as the card number, show number and SN, so scanning CardNo finds the
        /// card. The card starts with status 10 and is not in use.
        /// </summary>
        private SptHandCardInfo AddHandCard(decimal decDeposit)
        {
            SptHandCardTypeInfo type = new SptHandCardTypeInfo { SysID = Guid.NewGuid(), CardTypeName = NewName("H"), LeaseDeposit = decDeposit, RowStatus = 20, Part = _part };
            BLLSptHandCardType.GetInstance().Add(type);
            string strNo = NewName("C");
            SptHandCardInfo card = new SptHandCardInfo { SysID = Guid.NewGuid(), CardNo = strNo, CardShowNo = strNo, CardSN = strNo, CardStatus = 10, IsUse = false, CardType = type.SysID, CardTypeName = type.CardTypeName, RowStatus = 20, Part = _part };
            BLLSptHandCard.GetInstance().Add(card);
            return card;
        }

        [Fact]
        public void HandCardScannedTwiceIsListedOnceAndItsDepositLeavesWithIt()
        {
            // 手牌发放: a card scanned twice is listed and charged once; 删除 takes its deposit off again.
            SptHandCardInfo card = AddHandCard(50);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000030");
            WinFixture.Scan(win, "htTextBoxHandCard", card.CardNo);
            // The second scan of the same number must not add another row or another deposit.
            WinFixture.Scan(win, "htTextBoxHandCard", card.CardNo);
            NumericUpDown deposit = WinFixture.Get<NumericUpDown>(win, "htNumericUpDownDeposit");
            Assert.Single(WinFixture.Get<List<SptHandCardBillInfo>>(win, "_listModel"));
            // 50 rather than 100 shows that the deposit was charged only once for the two scans.
            Assert.Equal(50m, deposit.Value);

            // Delete is pressed without choosing a row, so it has to act on the only listed card.
            WinFixture.Click(win, "htButtonNormalDel");

            Assert.Empty(WinFixture.Get<List<SptHandCardBillInfo>>(win, "_listModel"));
            Assert.Equal(0m, deposit.Value);
        }

        [Fact]
        public void HandCardReturnThatFailedCanBeRetried()
        {
            // 店内手牌返还: a return whose save fails (the card was just marked lost) leaves the row open,
            // so once the card is right again the same return goes through.
            SptHandCardInfo card = AddHandCard(0);
            SptHandCardBillInfo bill = new SptHandCardBillInfo { SysID = Guid.NewGuid(), HandCard = card.SysID, CardType = card.CardType, CardTypeName = card.CardTypeName, CardNo = card.CardNo, CardShowNo = card.CardShowNo, BillStatus = 10, StartTime = DateTime.Now, RowStatus = 20, Part = _part, Shop = Guid.Parse(HTGlobalInfo.gsShopSysID) };
            // Issues the card through the service with an open bill (status 10), an amount of 0
            // and an empty SavePayInfo, so there is an open bill to return.
            MIROVIA.Service.SVRHandCard.GetInstance().SendHandCard("", new List<SptHandCardBillInfo> { bill }, 0, new SavePayInfo(), "");
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000002B");
            // Scanning the card number loads the open bill into the return window.
            WinFixture.Scan(win, "htTextBoxRecordNo", card.CardNo);
            SptHandCardInfo stored = BLLSptHandCard.GetInstance().GetModel(card.SysID);
            // Status 20 is stored before the first Back so that this return save fails. The same
            // stored object is reused below to set the status back to 10.
            stored.CardStatus = 20;
            BLLSptHandCard.GetInstance().Update(stored);
            WinFixture.Click(win, "htButtonNormalBack");
            stored.CardStatus = 10;
            BLLSptHandCard.GetInstance().Update(stored);

            // The second Back uses the row left open by the failed attempt, without scanning
            // again.
            WinFixture.Click(win, "htButtonNormalBack");

            // BillStatus 20 shows that the retried return closed the bill.
            Assert.Equal(20, BLLSptHandCardBill.GetInstance().GetModel(bill.SysID).BillStatus);
        }

        [Fact]
        public void HandCardBillQueryListsTheChosenStatus()
        {
            // 手牌营业账单查询: picking a status lists the bills in that status.
            SptHandCardInfo card = AddHandCard(0);
            // Both bills share this random remark, so the remark box narrows the query to these
            // two bills and the status filter decides between them.
            string strRemark = NewName("R");
            SptHandCardBillInfo billOpen = new SptHandCardBillInfo { SysID = Guid.NewGuid(), HandCard = card.SysID, CardType = card.CardType, BillStatus = 10, StartTime = DateTime.Now, Remark = strRemark, RowStatus = 20, Part = _part };
            SptHandCardBillInfo billBack = new SptHandCardBillInfo { SysID = Guid.NewGuid(), HandCard = card.SysID, CardType = card.CardType, BillStatus = 20, StartTime = DateTime.Now, Remark = strRemark, RowStatus = 20, Part = _part };
            BLLSptHandCardBill.GetInstance().Add(billOpen);
            BLLSptHandCardBill.GetInstance().Add(billBack);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000003A");
            WinFixture.Get<TextBox>(win, "textBoxRemark").Text = strRemark;
            ComboBox status = WinFixture.Get<ComboBox>(win, "htComboBoxBillStatus");
            // The combo's items are DictionaryEntry pairs, and the index chosen is the one whose
            // Value converts to 20. FindIndex returns -1 if there is none, which would leave
            // nothing selected.
            status.SelectedIndex = status.Items.Cast<System.Collections.DictionaryEntry>().ToList().FindIndex(d => Convert.ToInt32(d.Value) == 20);
            WinFixture.Click(win, "htButtonNormalQuery");

            // Single shows that the status-20 bill is listed and the status-10 bill is not.
            Assert.Equal(billBack.SysID, WinFixture.Get<List<SptHandCardBillInfo>>(win, "_listModel").Single().SysID);
        }

        [Fact]
        public void LeaseGoodsDeletedTakesItsDepositOff()
        {
            // 商品快捷出租: deleting a scanned item takes its deposit off the total again.
            GLUnitInfo unit = new GLUnitInfo { SysID = Guid.NewGuid(), UnitName = NewName("U"), DefaultNum = 1, MinNum = 1, RowStatus = 20, Part = _part };
            BLLGLUnit.GetInstance().Add(unit);
            SLGoodsTypeInfo goodsType = new SLGoodsTypeInfo { SysID = Guid.NewGuid(), GoodsTypeName = NewName("G"), RowStatus = 20, Part = _part };
            BLLSLGoodsType.GetInstance().Add(goodsType);
            string strScan = NewName("S");
            // A single generated string serves as the number, name and scan code. Both CanLease
            // and IsActive are set, and the lease deposit is 30.
            SLGoodsInfo goods = new SLGoodsInfo { SysID = Guid.NewGuid(), GoodsNo = strScan, GoodsName = strScan, ScanCode = strScan, GoodsType = goodsType.SysID, GoodsUnit = unit.SysID, IsActive = true, CanLease = true, LeaseDeposit = 30, RowStatus = 20 };
            BLLSLGoods.GetInstance().Add(goods);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000073");
            WinFixture.Scan(win, "htTextBoxScanCode", strScan);
            NumericUpDown deposit = WinFixture.Get<NumericUpDown>(win, "htNumericUpDownDeposit");
            // One scan adds the item's lease deposit of 30 to the total.
            Assert.Equal(30m, deposit.Value);

            WinFixture.Click(win, "htButtonNormalDel");

            Assert.Equal(0m, deposit.Value);
        }

        [Fact]
        public void DateBatchCountEndsWhenNoDateCanBeKept()
        {
            // 场馆批量预订's batch date picker: counting dates that the filters all refuse (holidays
            // only, and no holidays) ends with none picked.
            HTFrmSelectDateBatch frm = new HTFrmSelectDateBatch();
            // The form is built directly, not through Nav_Win, so its day list is set to empty
            // before Show. Application.DoEvents then lets the load handlers run.
            frm._listDay = new List<DateTime>();
            frm.Show();
            Application.DoEvents();
            WinFixture.Get<RadioButton>(frm, "htRadioButtonNum").Checked = true;
            WinFixture.Get<CheckBox>(frm, "htCheckBoxIsAllHoliday").Checked = true;
            WinFixture.Click(frm, "htButtonNormalSave");
            // Saving still returns OK when no date passes the filters, and the list stays empty.
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Empty(frm._listDay);
        }

        [Fact]
        public void ShopVenueGrantStaysOffWithoutSaveRight()
        {
            // 分店权限: for an operator without 保存, picking a branch that is not granted all venues
            // leaves 授权 off.
            MngShopInfo shop = new MngShopInfo { SysID = Guid.NewGuid(), ShopName = NewName("B"), ShowIndex = 999, RowStatus = 20, Part = _part };
            BLLMngShop.GetInstance().Add(shop);
            BLLMngParam.GetInstance().SetBoolValue(Convert.ToString(HTParamClass.SptShop), shop.SysID.ToString(), Convert.ToString(HTParamKey.SptShopIsAllVenue), false);
            // The new operator gets no rights in this code, so it has no 保存 right.
            MngOprtInfo oprt = new MngOprtInfo { SysID = Guid.NewGuid(), OprtNo = NewName("O"), OprtName = "Clerk", IsActive = true, RowStatus = 20, Part = _part };
            BLLMngOprt.GetInstance().Add(oprt);
            string strOprt = HTGlobalInfo.gsOprtSysID;
            // The global operator is replaced before the window opens, so the window reads the
            // rights of this operator.
            HTGlobalInfo.gsOprtSysID = oprt.SysID.ToString();
            try
            {
                HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000032");
                WinFixture.Select<MngShopInfo>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), m => m.SysID == shop.SysID);

                Assert.False(WinFixture.Get<Control>(win, "htButtonNormalSet").Enabled);
            }
            finally
            {
                // Restores the previous operator even if an assertion fails, because HTGlobalInfo
                // is shared with every later test.
                HTGlobalInfo.gsOprtSysID = strOprt;
            }
        }

        [Fact]
        public void ScannedVoucherWithoutEndDayIsAccepted()
        {
            // 扫描票号: an active, unused voucher ticket with no end day is taken.
            string strTicketNo = NewName("K");
            // The voucher has no EndDay set. It is active and unused, which is the case the dialog
            // must accept.
            BLLTKTicketVoucherDetail.GetInstance().Add(new TKTicketVoucherDetailInfo { SysID = Guid.NewGuid(), TicketNo = strTicketNo, IsActive = true, IsUse = false, RowStatus = 20, Part = _part });
            HTFrmScanTicketNo frm = new HTFrmScanTicketNo();
            frm.Show();
            Application.DoEvents();
            WinFixture.Get<TextBox>(frm, "htTextBoxTicketNo").Text = strTicketNo;
            WinFixture.Click(frm, "htButtonNormalSave");

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // After a save with OK, TicketNo holds the number typed into the box.
            Assert.Equal(strTicketNo, frm.TicketNo);
        }

        [Fact]
        public void UnBookVenueWithEventLogRemovesTheBooking()
        {
            SptVenueInfo venue = AddVenue(AddVenueType());
            // A one-hour booking from 9:00 to 10:00 today on a new venue.
            SptVenueBookInfo book = new SptVenueBookInfo { SysID = Guid.NewGuid(), Venue = venue.SysID, VenueName = venue.VenueName, VenueType = venue.VenueType, VenueTypeName = venue.VenueTypeName, StartTime = DateTime.Today.AddHours(9), EndTime = DateTime.Today.AddHours(10), RowStatus = 20, Part = _part };
            BLLSptVenueBook.GetInstance().Add(book);
            // A book-detail row whose BookValue points at the booking is added, so the cancel runs
            // with a linked detail present.
            BLLBSBookDetail.GetInstance().Add(new BSBookDetailInfo { SysID = Guid.NewGuid(), BookValue = book.SysID, RowStatus = 20, Part = _part });
            // SysID is nullable, so .Value is taken to build the Guid list. The second argument is
            // passed as true.
            MIROVIA.Service.SVRVenue.GetInstance().UnBookVenue(new List<Guid> { book.SysID.Value }, true);
            // GetModel returning null shows that the booking row itself was removed.
            Assert.Null(BLLSptVenueBook.GetInstance().GetModel(book.SysID));
        }
    }
}
