/*
 * Drives the gate programs against a live SQL Server catalog. Each test inserts its own venue rows
 * through Exec, keyed by a random controller address so rows from earlier runs are not matched.
 * The first test opens the gate monitor window, feeds it a card read from a file, and pumps its
 * messages until both the command log and the window log show the gate opened. The second calls
 * the venue service directly for a voucher ticket. The third checks that MisaZo and GarmeTra data
 * access still answer after a failed query on a pool of one connection.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using Xunit;

namespace MIROVIA.SidePrograms.Tests
{
    /// <summary>
    /// The gate monitor from its start, with the gate controller stand-in (FCPSDK) fed a card read
    /// through MIROVIA_GATE_FILE: the window checks the card at its venue and opens the gate, and
    /// the stand-in writes the command down in MIROVIA_GATE_LOG. Also the venue service the gate
    /// programs ask, and the data access of MisaZo and GarmeTra.
    /// </summary>
    public class GateTests
    {
        /// <summary>
        /// Port 14330 unless MIROVIA_TEST_DBSERVER is set.
        /// </summary>
        static readonly string Server = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,14330";
        static readonly Guid Part = Guid.Parse("00000000-0000-0000-0002-000000000001");

        static GateTests()
        {
            // What Program.Main sets up before the window opens.
            DataAccess.SetSQLServerParam(Server, "sa", "", "MIROVIA", 30);
            // Part equals the Part column written into the entries, grants and vouchers below.
            HTGlobalInfo.gsPartSysID = Part.ToString();
            HTGlobalInfo.gsShopSysID = "00000000-0000-0000-0003-000000000001";
            HTGlobalInfo.gsOprtSysID = Guid.NewGuid().ToString();
            HTGlobalInfo.gsOprtNo = "test";
            HTGlobalInfo.gsOprtName = "test";
            HTGlobalInfo.gsOprtNoName = "test";
            HTGlobalInfo.gsComputer = "test";
            HTGlobalInfo.gsComputerIP = "127.0.0.1";
        }

        static void Exec(string strSQL, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection("Data Source=" + Server + ";Initial Catalog=MIROVIA;User ID=sa;Password=;"))
            using (SqlCommand cmd = new SqlCommand(strSQL, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void CardFedToControllerOpensGateOfVenueItIsGrantedFor()
        {
            // A venue whose entry is the swipe reader (1) of a controller new to the database, and a pass for card 24002 there.
            string strDevIP = "10." + new Random().Next(1, 255) + "." + new Random().Next(1, 255) + ".124";
            Guid type = Guid.NewGuid(), venue = Guid.NewGuid();
            Exec("Insert Into Spt_VenueType (SysID ,VenueTypeName ,RowStatus) Values (@p0 ,@p1 ,20)", type, "泳池");
            Exec("Insert Into Spt_Venue (SysID ,VenueName ,VenueType ,IsActive ,RowStatus) Values (@p0 ,@p1 ,@p2 ,'Y' ,20)", venue, "泳池" + strDevIP, type);
            Exec("Insert Into Spt_VenueEntry (SysID ,EntryName ,Venue ,DevIPAddr ,DevPort ,InOutType ,UseType ,Part ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,1 ,10 ,10 ,@p4 ,20)",
                Guid.NewGuid(), "入口", venue, strDevIP, Part);
            // The grant runs from an hour before now to an hour after, with AllowInNum 1 and
            // UseInNum 0.
            Exec("Insert Into Spt_VenueGrant (SysID ,Venue ,ItemNo ,StartTime ,EndTime ,IsActive ,AllowInNum ,VenueInType ,UseInNum ,AllowOutNum ,VenueOutType ,UseOutNum ,Part ,RowStatus)"
                + " Values (@p0 ,@p1 ,'0000024002' ,@p2 ,@p3 ,'Y' ,1 ,10 ,0 ,1 ,10 ,0 ,@p4 ,20)",
                Guid.NewGuid(), venue, DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1), Part);

            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string strFeed = Path.Combine(dir, "gate.txt"), strLog = Path.Combine(dir, "gate.log");
            // The first line gives the controller's address after "ip", then the card number 24002
            // follows; the grant's ItemNo '0000024002' is that number padded to ten digits.
            File.WriteAllText(strFeed, "ip " + strDevIP + "\n24002\n");
            // The command expected in the gate log for relay 1 of this controller.
            string strOpen = "OpenRly " + strDevIP + " relay 1 50";
            Environment.SetEnvironmentVariable("MIROVIA_GATE_FILE", strFeed);
            Environment.SetEnvironmentVariable("MIROVIA_GATE_LOG", strLog);
            // The finally block clears both variables, so later tests in the process don't read
            // this feed or log.
            try
            {
                using (HTNSWTMonitor.FrmMain frm = new HTNSWTMonitor.FrmMain())
                {
                    frm.Show();
                    RichTextBox log = (RichTextBox)typeof(HTNSWTMonitor.FrmMain).GetField("richTextBoxLog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    DateTime dtEnd = DateTime.Now.AddSeconds(20);
                    // Stops once the log file holds the open command and the window shows the
                    // admission line for 24002, or after 20 s; DoEvents lets the form's timers and
                    // messages run on this thread while it waits.
                    while (!(File.Exists(strLog) && File.ReadAllText(strLog).Contains(strOpen) && log.Text.Contains("临时准入 24002")) && DateTime.Now < dtEnd)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Contains("临时准入 24002", log.Text);
                    frm.Close();
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIROVIA_GATE_FILE", null);
                Environment.SetEnvironmentVariable("MIROVIA_GATE_LOG", null);
            }
            // Read after the form is disposed, from the file written during the wait.
            Assert.Contains(strOpen, File.ReadAllText(strLog));
        }

        [Fact]
        public void ActiveUnusedVoucherTicketPassesVenueWithItsTicketRule()
        {
            // An entry (swipe reader 1 of a new controller) whose venue type admits ticket T, and an
            // active, unused voucher ticket of T that ends today: the venue service lets it in and
            // marks it used.
            string strDevIP = "10." + new Random().Next(1, 255) + "." + new Random().Next(1, 255) + ".125";
            // Next gives nine digits and the format pads them to ten, e.g. 123456789 becomes
            // "0123456789".
            string strTicketNo = new Random().Next(100000000, 999999999).ToString("0000000000");
            Guid type = Guid.NewGuid(), venue = Guid.NewGuid(), ticketType = Guid.NewGuid(), ticket = Guid.NewGuid(), voucher = Guid.NewGuid();
            Exec("Insert Into Spt_VenueType (SysID ,VenueTypeName ,RowStatus) Values (@p0 ,@p1 ,20)", type, "球场");
            Exec("Insert Into Spt_Venue (SysID ,VenueName ,VenueType ,IsActive ,RowStatus) Values (@p0 ,@p1 ,@p2 ,'Y' ,20)", venue, "球场" + strDevIP, type);
            Exec("Insert Into Spt_VenueEntry (SysID ,EntryName ,Venue ,DevIPAddr ,DevPort ,InOutType ,UseType ,Part ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,1 ,10 ,10 ,@p4 ,20)",
                Guid.NewGuid(), "入口", venue, strDevIP, Part);
            Exec("Insert Into TK_TicketType (SysID ,TicketTypeName ,RowStatus) Values (@p0 ,@p1 ,20)", ticketType, "球场票");
            Exec("Insert Into TK_Ticket (SysID ,TicketType ,TicketName ,IsActive ,SellPrice ,RowStatus) Values (@p0 ,@p1 ,@p2 ,'Y' ,30 ,20)", ticket, ticketType, "球场票");
            Exec("Insert Into Spt_VenuePos (SysID ,VenueType ,InOutType ,PosValue ,PosLimit ,ItemType ,ItemValue ,UseType ,ShowIndex ,RowStatus) Values (@p0 ,@p1 ,10 ,0 ,1 ,20 ,@p2 ,10 ,1 ,20)",
                Guid.NewGuid(), type, ticket);
            // StartDay and EndDay both take @p4, today's date, so the voucher ends today.
            Exec("Insert Into TK_TicketVoucherDetail (SysID ,IsUse ,Ticket ,TicketType ,TicketNo ,StartDay ,EndDay ,IsActive ,Part ,RowStatus) Values (@p0 ,'N' ,@p1 ,@p2 ,@p3 ,@p4 ,@p4 ,'Y' ,@p5 ,20)",
                voucher, ticket, ticketType, strTicketNo, DateTime.Now.Date, Part);

            // Asks as the controller at strDevIP reading on port 1, with the ticket number in
            // place of a card number.
            MIROVIA.Service.VenuePosInfo result = MIROVIA.Service.SVRVenuePos.GetInstance().VenuePos(strDevIP, 1, strTicketNo);

            Assert.Equal((int)MIROVIA.Service.VenuePosStatus.OK_Ticket, result.Status);
            // IsUse was 'N' at insert, so true here shows the service marked the voucher used.
            Assert.True(MIROVIA.BLL.BLLTKTicketVoucherDetail.GetInstance().GetModelByTicketNo(strTicketNo).IsUse);
        }

        [Fact]
        public void MisaZoAndGarmeTraQueryAgainAfterAFailedQueryOnAOneConnectionPool()
        {
            // A query that fails once the connection is open gives its connection back, so the next
            // query on a pool of one connection is answered.
            string strMsg = "";
            // ADO.NET keys pools by connection string, so the unique Application Name gives this
            // string a pool of its own; with Max Pool Size=1, a connection kept after the failing
            // query would leave the next query waiting for one.
            string strConn = MisaZo.DataInfo.GetSQLConnStr(Server, "sa", "", "MIROVIA", 3) + ";Max Pool Size=1;Application Name=" + Guid.NewGuid().ToString("N");
            Assert.Null(MisaZo.DataInfo.GetDataBySQL(strConn, "Select * From NoSuchTable", "T", ref strMsg));
            Assert.NotNull(MisaZo.DataInfo.GetDataBySQL(strConn, "Select 1 As N", "T", ref strMsg));

            // The same check for GarmeTra, with a new pool name.
            strConn = GarmeTra.DataInfo.GetSQLConnStr(Server, "sa", "", "MIROVIA", 3) + ";Max Pool Size=1;Application Name=" + Guid.NewGuid().ToString("N");
            Assert.Null(GarmeTra.DataInfo.GetDataBySQL(strConn, "Select * From NoSuchTable", "T", ref strMsg));
            Assert.NotNull(GarmeTra.DataInfo.GetDataBySQL(strConn, "Select 1 As N", "T", ref strMsg));
        }
    }
}
