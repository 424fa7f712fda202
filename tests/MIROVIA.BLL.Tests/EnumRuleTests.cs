/*
 * Each test writes rows straight to the database through Exec, or fills a model or window, then
 * runs the BLL or window code that reads or writes those codes and asserts what comes back. The
 * static constructor runs once before the first test and points HTGlobalInfo, HTDataInfo and
 * DataAccess at the same server, so every query below reaches one catalog. Field reads window
 * controls and private state by reflection without showing the form. Several tests depend on the
 * shop and part ids left in HTGlobalInfo by the constructor's InitDBParam call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using MIROVIA.BLL;
using MIROVIA.DALFactory;
using MIROVIA.DBUtility;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.BLL.Tests
{
    /// <summary>
    /// Codes written under one enum name and read under another, through the code that writes and
    /// reads them, against the SQL Server stand-in (MIROVIA_TEST_DBSERVER).
    /// </summary>
    public class EnumRuleTests
    {
        static EnumRuleTests()
        {
            // When MIROVIA_TEST_DBSERVER is unset, this server string is used instead.
            HTGlobalInfo.gsDBServer = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,14330";
            HTGlobalInfo.gsDBUser = "sa";
            HTGlobalInfo.gsDBPWD = "";
            HTGlobalInfo.gsDBName = "MIROVIA";
            MIROVIA.Fun.HTDataInfo.DBServer = HTGlobalInfo.gsDBServer;
            MIROVIA.Fun.HTDataInfo.DBUser = HTGlobalInfo.gsDBUser;
            MIROVIA.Fun.HTDataInfo.DBPWD = HTGlobalInfo.gsDBPWD;
            MIROVIA.Fun.HTDataInfo.DBName = HTGlobalInfo.gsDBName;
            // DataAccess gets the same server, user, password and catalog as the globals, with a
            // 30 second timeout, so the BLL and the HTDataInfo helpers open connections to the
            // same database.
            DataAccess.SetSQLServerParam(HTGlobalInfo.gsDBServer, "sa", "", "MIROVIA", 30);
            // Runs after every connection setting above is in place; later tests use gsPartSysID
            // and gsShopSysID without setting them, so they rely on this call having filled them.
            BLLDB.GetInstance().InitDBParam();
        }

        static void Exec(string strSQL, params object[] values)
        {
            // Values bind by position: Exec("... @p0 ,@p1", venue, venueType) binds venue to @p0
            // and venueType to @p1. A null becomes DBNull.Value because ADO.NET treats a parameter
            // whose Value is null as not supplied.
            DBHelpSQL.ExecSQL(strSQL, values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray());
        }

        static T Field<T>(object owner, string strName)
        {
            // Looks up an instance field of any visibility on the runtime type; a wrong name gives
            // a null FieldInfo and so a NullReferenceException, and a wrong T fails the cast.
            return (T)owner.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void TicketTypeGrantIsSoldAsATypeGrant()
        {
            // HTFrmTKShopTicket01 stores its grants under HTScoreType.TicketType; up_HTTKGetShopTicket
            // and HTFrmTKShopTicket read a type grant as TicketType.
            Guid shop = Guid.NewGuid(), type = Guid.NewGuid(), ticket = Guid.NewGuid(), venueType = Guid.NewGuid(), venue = Guid.NewGuid();
            Exec("Insert Into Spt_VenueType (SysID ,VenueTypeName ,ShowIndex ,RowStatus) Values (@p0 ,N'泳池' ,1 ,20)", venueType);
            Exec("Insert Into Spt_Venue (SysID ,VenueName ,VenueType ,ShowIndex ,IsActive ,RowStatus) Values (@p0 ,N'泳池' ,@p1 ,1 ,'Y' ,20)", venue, venueType);
            Exec("Insert Into TK_TicketType (SysID ,TicketTypeName ,ShowIndex ,Venue ,RowStatus) Values (@p0 ,@p1 ,1 ,@p2 ,20)", type, "T" + type.ToString("N").Substring(0, 8), venue);
            Exec("Insert Into TK_Ticket (SysID ,TicketType ,TicketName ,IsActive ,SellPrice ,RowStatus) Values (@p0 ,@p1 ,N'成人票' ,'Y' ,30 ,20)", ticket, type);
            // The grant links the shop id to the ticket type's SysID under TicketType. The shop
            // Guid has no Mng_Shop row; it only keys the lookup in GetShopTicket.
            Exec("Insert Into TK_ShopTicket (SysID ,ScopeType ,Shop ,ScopeValue ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,20)", Guid.NewGuid(), (int)HTScoreType.TicketType, shop, type);

            List<TKTicketTypeInfo> listType;
            List<TKTicketInfo> listTicket;
            // Both lists come back through out parameters; the test needs the granted type and the
            // ticket under it, showing that a type grant brings in its tickets.
            BLLTKShopTicket.GetInstance().GetShopTicket(shop, out listType, out listTicket);
            Assert.Contains(listType, a => a.SysID == type);
            Assert.Contains(listTicket, a => a.SysID == ticket);
        }

        [Fact]
        public void PrintControlTruncTypeIsLabelledAsATruncType()
        {
            // HTFrmRPDesignControl01 fills TruncType from HTRecordPrintTruncType.
            RPDesignControlInfo model = new RPDesignControlInfo();
            model.TruncType = Convert.ToInt32(HTRecordPrintTruncType.NewLine);
            // TruncTypeName is derived from the stored TruncType code, so NewLine must map to the
            // 换行 label.
            Assert.Equal("换行", model.TruncTypeName);
        }

        [Fact]
        public void NewMemberCanBeToppedUpUntilFrozen()
        {
            // HTFrmHREmp01 saves a new member as Unused; top-up and refund check the status first.
            HREmpInfo model = new HREmpInfo();
            model.EmpStatus = Convert.ToInt32(HTEmpStatus.Unused);
            model.StartDay = DateTime.Now.Date;
            model.EndDay = DateTime.Now.Date.AddYears(1);
            // Passes by not throwing: an Unused member whose validity runs from today to a year
            // ahead is accepted, and only the status changes before the next check.
            BLLHREmp.GetInstance().CheckEmpStatus(model);

            model.EmpStatus = Convert.ToInt32(HTEmpStatus.冻结);
            Assert.ThrowsAny<Exception>(() => BLLHREmp.GetInstance().CheckEmpStatus(model));
        }

        [Fact]
        public void OpeningABookedSlotNumbersTheBookingAndShowsTheVenueInUse()
        {
            Guid venueType = Guid.NewGuid(), venue = Guid.NewGuid(), book = Guid.NewGuid(), bill = Guid.NewGuid();
            string strKey = venue.ToString("N").Substring(0, 10);
            string strBookNo = "B" + strKey, strBillNo = "Y" + strKey;
            DateTime dtStart = DateTime.Now.Date.AddHours(9), dtEnd = dtStart.AddHours(1);
            Exec("Insert Into Spt_VenueType (SysID ,VenueTypeName ,ShowIndex ,RowStatus) Values (@p0 ,@p1 ,1 ,20)", venueType, "T" + strKey);
            Exec("Insert Into Spt_Venue (SysID ,VenueName ,VenueType ,ShowIndex ,IsActive ,RowStatus) Values (@p0 ,N'1号场' ,@p1 ,1 ,'Y' ,20)", venue, venueType);
            Exec("Insert Into Spt_VenueBook (SysID ,Venue ,StartTime ,EndTime ,BookRecordNo ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,@p4 ,20)", book, venue, dtStart, dtEnd, strBookNo);
            // The bill SVRVenue.OpenVenue opens: not yet paid.
            Exec("Insert Into BS_BillMaster (SysID ,RecordNo ,BillStatus ,RowStatus) Values (@p0 ,@p1 ,@p2 ,20)", Guid.NewGuid(), strBillNo, (int)HTBillStatus.未结账);

            // The slot as HTFrmSptVenueBill221 builds it from the booked item.
            SptVenueBillInfo model = new SptVenueBillInfo();
            model.SysID = bill;
            model.Venue = venue;
            model.StartTime = dtStart;
            model.EndTime = dtEnd;
            model.BookRecordNo = strBookNo;
            model.BillRecordNo = strBillNo;
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            // Add is expected to write the bill's record number onto the booking found by
            // BookRecordNo and to mark the slot as Using; both are read back below.
            BLLSptVenueBill.GetInstance().Add(model);

            Assert.Equal(strBillNo, BLLSptVenueBook.GetInstance().GetModel(book).BillRecordNo);
            Assert.Equal((int)HTVenueStatus.Using, BLLSptVenueBill.GetInstance().GetModel(bill).VenueStatus);
        }

        [Fact]
        public void CheckoutWithANetPaymentReversesOnlyOnceRefunded()
        {
            string strNo = "N" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Exec("Insert Into BS_NetPay (SysID ,RecordNo ,PayTime ,PayModeType ,TransType ,PayValue ,PayStatus ,IsUse ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,10 ,20 ,@p4 ,'Y' ,20)",
                Guid.NewGuid(), strNo, DateTime.Now, (int)HTPayModeType.SSApiPay, (int)HTNetPayStatus.Success);
            // The payment is still in Success status, so Counter is expected to refuse it.
            Assert.ThrowsAny<Exception>(() => BLLBSNetPay.GetInstance().Counter(strNo));

            // SVRNetPay marks a refunded payment NetPayToBackPay.
            Exec("Update BS_NetPay Set PayStatus = @p1 Where RecordNo = @p0", strNo, (int)HTNetPayStatus.NetPayToBackPay);
            // The same record number, now NetPayToBackPay, is accepted; only the status differs
            // between the two calls.
            BLLBSNetPay.GetInstance().Counter(strNo);
        }

        [Fact]
        public void OperatorAddedInTheRoleWindowIsListedAsNotOwner()
        {
            string strOprtNo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            MIROVIA.SysMng.HTFrmMngRole31 win = new MIROVIA.SysMng.HTFrmMngRole31();
            // The list the caller passes in, with the new row to fill.
            win.m_dtData = BLLDB.GetInstance().GetDataBySQL("Select * From Mng_Oprt Where 1 = 0").Tables[0];
            win.m_drData = win.m_dtData.NewRow();
            // The form is never shown, so its Load handler is invoked directly; it reads m_dtData
            // and m_drData, which must already be set.
            win.GetType().GetMethod("HTFrmMngRole31_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(win, new object[] { win, EventArgs.Empty });
            Field<MIROVIA.Controls.HTTextBox>(win, "htTextBoxOprtNo").Text = strOprtNo;
            Field<MIROVIA.Controls.HTTextBox>(win, "htTextBoxOprtName").Text = strOprtNo;
            Assert.True(win.SaveData());

            // The lists of HTFrmMngRole04, MngLog02/03 and MngPart02/04 take IsOwner = 'N'.
            DataTable dt = BLLDB.GetInstance().GetDataBySQL("Select OprtNo From Mng_Oprt Where IsOwner = 'N' And OprtNo = '" + strOprtNo + "'").Tables[0];
            // The random OprtNo matches only the row just saved, so exactly one row means it was
            // stored with IsOwner 'N'.
            Assert.Equal(1, dt.Rows.Count);
        }

        [Fact]
        public void WeekdayHolidaysSavedAreShownAndUsedByTheCalendar()
        {
            MIROVIA.GLMng.HTFrmMngHoliday01 win01 = new MIROVIA.GLMng.HTFrmMngHoliday01();
            Field<MIROVIA.Controls.HTCheckBox>(win01, "htCheckBoxFriday").Checked = true;
            // Saves the weekday settings to the shared database; the finally block unchecks Friday
            // and saves again, so Friday ends up unchecked whatever it was before.
            win01.GetType().GetMethod("SaveData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(win01, null);
            try
            {
                // Fresh instances read the saved setting when constructed; the maintenance window
                // and the calendar window must both see Friday as a holiday.
                Assert.True(Field<MIROVIA.Controls.HTCheckBox>(new MIROVIA.GLMng.HTFrmMngHoliday01(), "htCheckBoxFriday").Checked);
                Assert.True(Field<bool>(new MIROVIA.GLMng.HTFrmMngHoliday02(), "m_bFridayIsHoliday"));
            }
            finally
            {
                Field<MIROVIA.Controls.HTCheckBox>(win01, "htCheckBoxFriday").Checked = false;
                win01.GetType().GetMethod("SaveData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(win01, null);
            }
        }
    }
}
