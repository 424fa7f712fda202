using System;
using System.Data;
using System.IO;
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
    /// The list windows of tickets, training and inventory, each opened from its Nav_Win row as the
    /// menu opens it, driven by its own buttons and dialogs, with the database read back through
    /// the BLL.
    /// </summary>
    public class TicketTrainInvListTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public TicketTrainInvListTests(WinFixture fx)
        {
            _fx = fx;
        }

        private static string NewName(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void TKTicketIsAddedUnderChosenType()
        {
            // 门票: a ticket type is picked on the left, 新增 opens the ticket dialog with that type
            // filled in; its save adds the ticket to the type. Ticket types are listed with their venue.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            SptVenueTypeInfo venueType = new SptVenueTypeInfo { SysID = Guid.NewGuid(), VenueTypeName = "VT", RowStatus = 20, Part = part };
            BLLSptVenueType.GetInstance().Add(venueType);
            SptVenueInfo venue = new SptVenueInfo { SysID = Guid.NewGuid(), VenueType = venueType.SysID, VenueName = "Pool", IsActive = true, RowStatus = 20, Part = part };
            BLLSptVenue.GetInstance().Add(venue);
            TKTicketTypeInfo type = new TKTicketTypeInfo { SysID = Guid.NewGuid(), TicketTypeName = NewName("T"), Venue = venue.SysID, RowStatus = 20, Part = part };
            BLLTKTicketType.GetInstance().Add(type);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000181");
            WinFixture.Select<TKTicketTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewType"), m => m.SysID == type.SysID);
            string strName = NewName("K");
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmTKTicket01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxTicketName").Text = strName;
                    WinFixture.Get<NumericUpDown>(f, "htNumericUpDownSellPrice").Value = 25m;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            TKTicketInfo ticket = BLLTKTicket.GetInstance().GetModelAll().Single(m => m.TicketName == strName);
            Assert.Equal(type.SysID, ticket.TicketType);
            Assert.Equal(25m, ticket.SellPrice);
        }

        [Fact]
        public void TKTicketSellShowsPaidMessage()
        {
            // 门票销售: a ticket button of the shop is clicked, 付款 opens the pay dialog, paid in
            // cash; the message area then reports the payment.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            SptVenueTypeInfo venueType = new SptVenueTypeInfo { SysID = Guid.NewGuid(), VenueTypeName = "VT", RowStatus = 20, Part = part };
            BLLSptVenueType.GetInstance().Add(venueType);
            SptVenueInfo venue = new SptVenueInfo { SysID = Guid.NewGuid(), VenueType = venueType.SysID, VenueName = "Pool", IsActive = true, RowStatus = 20, Part = part };
            BLLSptVenue.GetInstance().Add(venue);
            TKTicketTypeInfo type = new TKTicketTypeInfo { SysID = Guid.NewGuid(), TicketTypeName = NewName("T"), Venue = venue.SysID, RowStatus = 20, Part = part };
            BLLTKTicketType.GetInstance().Add(type);
            TKTicketInfo ticket = new TKTicketInfo { SysID = Guid.NewGuid(), TicketType = type.SysID, TicketName = NewName("K"), SellPrice = 30m, IsAutoNo = true, IsActive = true, EndDayNum = 1, RowStatus = 20, Part = part };
            BLLTKTicket.GetInstance().Add(ticket);
            BLLTKTicketAutoNo.GetInstance().Add(new TKTicketAutoNoInfo { SysID = Guid.NewGuid(), Ticket = ticket.SysID, PreFix = NewName("P"), NumLen = 4, FilterValue = "", RowStatus = 20, Part = part });
            // The shop sells this ticket type alone (门店门票), so ticket types other cases add
            // without a venue are not loaded; it sells all tickets again afterwards.
            string strShop = HTGlobalInfo.gsShopSysID;
            BLLTKShopTicket.GetInstance().Add(new TKShopTicketInfo { SysID = Guid.NewGuid(), Shop = Guid.Parse(strShop), ScopeType = 20, ScopeValue = type.SysID, RowStatus = 20, Part = part });
            BLLMngParam.GetInstance().SetBoolValue("ShopTicket", strShop, "AllTicket", false);
            try
            {
                HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000049");
                win.GetType().GetMethod("htButtonPanelTicket_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(win, new object[] { null, new HTButtonGlassListItemClickedEventArgs(new HTButtonGlass { HTSysID = ticket.SysID.ToString() }) });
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

                Assert.Single(BLLTKTicketBill.GetInstance().GetModelAll(), m => m.Ticket == ticket.SysID);
                Assert.StartsWith("付款成功", WinFixture.Get<Label>(win, "htLabelMsg").Text);
            }
            finally
            {
                BLLMngParam.GetInstance().SetBoolValue("ShopTicket", strShop, "AllTicket", true);
            }
        }

        [Fact]
        public void TRCourseIsAddedWithTrainerGroup()
        {
            // 课程: a course type is picked, 新增 opens the course dialog, whose trainer group is
            // browsed from the member types of trainers; its save adds the course.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            TRCourseTypeInfo type = new TRCourseTypeInfo { SysID = Guid.NewGuid(), CourseTypeName = NewName("C"), RowStatus = 20, Part = part };
            BLLTRCourseType.GetInstance().Add(type);
            HREmpTypeInfo trainerType = new HREmpTypeInfo { SysID = Guid.NewGuid(), EmpTypeName = NewName("G"), EmpIdentity = Convert.ToInt32(HTEmpIdentity.Trainer), RowStatus = 20, Part = part };
            BLLHREmpType.GetInstance().Add(trainerType);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000183");
            WinFixture.Select<TRCourseTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewType"), m => m.SysID == type.SysID);
            string strName = NewName("S");
            int nStep = 0;
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmBrowTrainerType)
                {
                    WinFixture.Select<HREmpTypeInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID == trainerType.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (f is HTFrmTRCourse01 && nStep == 0)
                {
                    nStep = 1;
                    WinFixture.Get<TextBox>(f, "htTextBoxCourseName").Text = strName;
                    WinFixture.Get<NumericUpDown>(f, "htNumericUpDownTrainPrice").Value = 180m;
                    // The browse dialog is opened from a posted click, as a user's click would
                    // open it, so the timer goes on handing over forms while it is shown.
                    f.BeginInvoke(new Action(() => WinFixture.Click(f, "htButtonNormalBrowTrainerType")));
                }
                else if (f is HTFrmTRCourse01 && nStep == 1 && WinFixture.Get<TextBox>(f, "htTextBoxTrainerType").Text != "")
                {
                    nStep = 2;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            TRCourseInfo course = BLLTRCourse.GetInstance().GetModelAll().Single(m => m.CourseName == strName);
            Assert.Equal(type.SysID, course.CourseType);
            Assert.Equal(trainerType.SysID, course.TrainerType);
            Assert.Equal(180m, course.TrainPrice);
        }

        [Fact]
        public void InvSupplierIsAddedUnderChosenType()
        {
            // 供应商: a supplier type is picked, 新增 opens the supplier dialog with that type; its
            // save adds the supplier, which stock-in then offers as a provider.
            InvSupplierTypeInfo type = new InvSupplierTypeInfo { SysID = Guid.NewGuid(), SupplierTypeName = NewName("P"), SupplierIdentity = Convert.ToInt32(HTSupplierIdentity.Provider), RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLInvSupplierType.GetInstance().Add(type);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000187");
            WinFixture.Select<InvSupplierTypeInfo>(WinFixture.Get<DataGridView>(win, "htDataGridViewType"), m => m.SysID == type.SysID);
            string strName = NewName("A");
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmInvSupplier01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxSupplierName").Text = strName;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            InvSupplierInfo supplier = BLLInvSupplier.GetInstance().GetModelAll(Convert.ToInt32(HTSupplierIdentity.Provider)).Single(m => m.SupplierName == strName);
            Assert.Equal(type.SysID, supplier.SupplierType);
        }

        [Fact]
        public void InvSupplierTypeIsListedOnceAfterAdd()
        {
            // 供应商类型: the add dialog puts the saved type into the window's list itself, so the
            // window must not add it a second time.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000186");
            string strName = NewName("Y");
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmInvSupplierType01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxSupplierTypeName").Text = strName;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            Assert.Single(BLLInvSupplierType.GetInstance().GetModelAll(), m => m.SupplierTypeName == strName);
            Assert.Single(WinFixture.Get<DataGridView>(win, "htDataGridView1").Rows.Cast<DataGridViewRow>(), r => ((InvSupplierTypeInfo)r.DataBoundItem).SupplierTypeName == strName);
        }

        [Fact]
        public void InvStorageInventoryIsSavedWithTheRowsTotal()
        {
            // 盘点制单: a storage is browsed and queried, and saved unedited; the sheet's total is the
            // stock money of its rows.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            InvStorageInfo storage = new InvStorageInfo { SysID = Guid.NewGuid(), StorageName = NewName("G"), RowStatus = 20, Part = part };
            BLLInvStorage.GetInstance().Add(storage);
            SLGoodsInfo goods = new SLGoodsInfo { SysID = Guid.NewGuid(), GoodsNo = NewName("N"), GoodsName = "Juice", IsActive = true, CanStore = true, RowStatus = 20 };
            BLLSLGoods.GetInstance().Add(goods);
            BLLInvStorageGoods.GetInstance().Add(new InvStorageGoodsInfo { SysID = Guid.NewGuid(), Storage = storage.SysID, Goods = goods.SysID, CurrValue = 4m, CurrPrice = 2.5m, CurrMoney = 10m, RowStatus = 20, Part = part, Shop = Guid.Parse(HTGlobalInfo.gsShopSysID) });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000081");
            _fx.Run(() =>
            {
                WinFixture.Click(win, "htButtonNormalBrowStorage");
                WinFixture.Click(win, "htButtonNormalQuery");
                WinFixture.Click(win, "htButtonNormalSave");
            }, f =>
            {
                if (f is HTFrmBrowStorage)
                {
                    WinFixture.Select<InvStorageInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID == storage.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (WinFixture.MessageText(f) != null)
                {
                    f.Close();
                }
            });

            Assert.Equal(10m, BLLInvStorageInventory.GetInstance().GetModelAll().Single(m => m.Storage == storage.SysID).SumMoney);
        }

        [Fact]
        public void SLGoodsBackTakesTypedOpenBill()
        {
            // 商品退还: the number of a bill not yet checked out, typed and entered, selects that bill.
            string strRecordNo = "B" + DateTime.Now.ToString("HHmmssff");
            BLLBSBillMaster.GetInstance().Add(new BSBillMasterInfo { SysID = Guid.NewGuid(), RecordNo = strRecordNo, BillStatus = (int)HTBillStatus.Initial, BillDay = DateTime.Now, RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID), Shop = Guid.Parse(HTGlobalInfo.gsShopSysID) });
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000070");
            WinFixture.Scan(win, "htTextBoxRecordNo", strRecordNo);

            Assert.Equal(strRecordNo, WinFixture.Get<BSBillMasterInfo>(win, "_modelBillMaster")?.RecordNo);
        }

        [Fact]
        public void NavIOExportWritesTheChosenNavigation()
        {
            // 导航数据导入导出: the seeded navigation is browsed and exported; its file holds that
            // navigation and its pages.
            string strNavigate = "00000000-0000-0000-0010-000000000001";
            string strDir = Path.Combine(Path.GetTempPath(), NewName("navio"));
            Directory.CreateDirectory(strDir);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000DB");
            WinFixture.Get<TextBox>(win, "htTextBoxExportPath").Text = Path.Combine(strDir, "out");
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalBrowNavigate"), f =>
            {
                if (f.GetType().Name == "HTFrmBrowNavNavigate")
                {
                    WinFixture.Select<NavNavigateInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID.ToString() == strNavigate);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            WinFixture.Click(win, "htButtonNormalExport");

            // The window joins its paths with backslashes, so the files are looked for by name.
            string[] files = Directory.GetFiles(strDir, "*", SearchOption.AllDirectories).Select(a => a.Replace('\\', '/')).ToArray();
            DataSet dsNavigate = new DataSet();
            dsNavigate.ReadXml(files.Single(a => a.EndsWith("/Navigate.xml")), XmlReadMode.ReadSchema);
            DataSet dsPage = new DataSet();
            dsPage.ReadXml(files.Single(a => a.EndsWith("/NavigatePage.xml")), XmlReadMode.ReadSchema);
            Directory.Delete(strDir, true);
            Assert.Equal(strNavigate, Convert.ToString(dsNavigate.Tables[0].Rows.Cast<DataRow>().Single()["SysID"]));
            Assert.NotEmpty(dsPage.Tables[0].Rows);
        }

        [Fact]
        public void MngMessageBoardStoresOnlyTheWrittenText()
        {
            // 店内留言: the saved message holds the rich text as written, with no unused buffer
            // bytes after it.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000D4");
            WinFixture.Get<RichTextBox>(win, "richTextBox1").Text = NewName("M");
            WinFixture.Click(win, "btnSave");

            byte[] bts = BLLMngMessageBoard.GetInstance().GetModelByShop(Guid.Parse(HTGlobalInfo.gsShopSysID)).Contents;
            Assert.DoesNotContain((byte)0, bts);
        }
    }
}
