using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using Xunit;

// The main windows share the program globals (HTGlobalInfo) and the UI thread, so one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIROVIA.SidePrograms.Tests
{
    /// <summary>
    /// The three side programs' main windows against the SQL Server stand-in that tests/run.sh serves
    /// on 127.0.0.1,1433 (catalog MIROVIA, user sa, empty password; MIROVIA_TEST_DBSERVER overrides):
    /// the rows a test inserts are what the window reads when a controller reports a card.
    /// </summary>
    public class SideProgramsTests
    {
        static readonly string Server = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433";
        static readonly Guid Part = Guid.Parse("00000000-0000-0000-0002-000000000001");
        static readonly Guid Shop = Guid.Parse("00000000-0000-0000-0003-000000000001");

        // Controller addresses new to the database, so rows of an earlier run are not found first.
        static readonly string NetPrefix = "10." + new Random().Next(1, 255) + "." + new Random().Next(1, 255) + ".";

        static SideProgramsTests()
        {
            DataAccess.SetSQLServerParam(Server, "sa", "", "MIROVIA", 30);
            // What each Program.Main sets up (BLLDB.InitDBParam / InitPrj) before the window opens.
            HTGlobalInfo.gsPartSysID = Part.ToString();
            HTGlobalInfo.gsShopSysID = Shop.ToString();
            HTGlobalInfo.gsOprtSysID = Guid.NewGuid().ToString();
            HTGlobalInfo.gsOprtNo = "test";
            HTGlobalInfo.gsOprtName = "test";
            HTGlobalInfo.gsOprtNoName = "test";
            HTGlobalInfo.gsComputer = "test";
            HTGlobalInfo.gsComputerIP = "127.0.0.1";
        }

        static object Exec(string strSQL, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection("Data Source=" + Server + ";Initial Catalog=MIROVIA;User ID=sa;Password=;"))
            using (SqlCommand cmd = new SqlCommand(strSQL, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A venue with an entry point (controller address, reader port 1: swipe) for entering.</summary>
        static Guid AddVenueEntry(string strDevIP)
        {
            Guid type = Guid.NewGuid(), venue = Guid.NewGuid();
            Exec("Insert Into Spt_VenueType (SysID ,VenueTypeName ,RowStatus) Values (@p0 ,@p1 ,20)", type, "泳池");
            Exec("Insert Into Spt_Venue (SysID ,VenueName ,VenueType ,IsActive ,RowStatus) Values (@p0 ,@p1 ,@p2 ,'Y' ,20)", venue, "泳池" + strDevIP, type);
            Exec("Insert Into Spt_VenueEntry (SysID ,EntryName ,Venue ,DevIPAddr ,DevPort ,InOutType ,UseType ,Part ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,1 ,10 ,10 ,@p4 ,20)",
                Guid.NewGuid(), "入口", venue, strDevIP, Part);
            return venue;
        }

        static void Pump(Func<bool> until)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(20);
            while (!until() && DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static object Field(object obj, string strName)
        {
            return obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        /// <summary>A controller connected on nSocket, as the window records it on FD_ACCEPT.</summary>
        static void Connect(Form frm, string strDevIP, int nSocket)
        {
            IList list = (IList)Field(frm, "_listFCPInfo");
            object fcp = Activator.CreateInstance(list.GetType().GetGenericArguments()[0]);
            fcp.GetType().GetProperty("DevIP").SetValue(fcp, strDevIP);
            fcp.GetType().GetProperty("Socket").SetValue(fcp, nSocket);
            list.Add(fcp);
        }

        static void CardRead(Form frm, params object[] args)
        {
            frm.GetType().GetMethod("AnalyseData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, args);
        }

        [Fact]
        public void MonitorAdmitsCardWithVenueGrantAndCountsTheEntry()
        {
            Guid venue = AddVenueEntry(NetPrefix + "24");
            Guid grant = Guid.NewGuid();
            Exec("Insert Into Spt_VenueGrant (SysID ,Venue ,ItemNo ,StartTime ,EndTime ,IsActive ,AllowInNum ,VenueInType ,UseInNum ,AllowOutNum ,VenueOutType ,UseOutNum ,Part ,RowStatus)"
                + " Values (@p0 ,@p1 ,@p2 ,@p3 ,@p4 ,'Y' ,1 ,10 ,0 ,1 ,10 ,0 ,@p5 ,20)",
                grant, venue, "0000024001", DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1), Part);

            using (HTNSWTMonitor.FrmMain frm = new HTNSWTMonitor.FrmMain())
            {
                frm.Show();
                Connect(frm, NetPrefix + "24", 7);
                // WGDATA from the swipe reader (port 1) of that controller, card serial 24001.
                CardRead(frm, 7, 0, 1, 24001u);
                RichTextBox log = (RichTextBox)Field(frm, "richTextBoxLog");
                Pump(() => log.Text.Contains("临时准入 24001"));
                Assert.Contains("临时准入 24001", log.Text);
                // The member display on this screen shows the granted card's name.
                Assert.Equal("临时准入", frm.Controls.Find("htLabelCardName", true).Single().Text);
                frm.Close();
            }
            Assert.Equal(1, Convert.ToInt32(Exec("Select UseInNum From Spt_VenueGrant Where SysID = @p0", grant)));
            Assert.Equal(1, Convert.ToInt32(Exec("Select Count(1) From Spt_VenueInOut Where ItemValue = @p0", grant)));
        }

        [Fact]
        public void MonitorLogsAFailedVenueLookupAndTakesTheCardAgain()
        {
            Guid venue = AddVenueEntry(NetPrefix + "25");
            Exec("Insert Into Spt_VenueGrant (SysID ,Venue ,ItemNo ,StartTime ,EndTime ,IsActive ,AllowInNum ,VenueInType ,UseInNum ,AllowOutNum ,VenueOutType ,UseOutNum ,Part ,RowStatus)"
                + " Values (@p0 ,@p1 ,@p2 ,@p3 ,@p4 ,'Y' ,1 ,10 ,0 ,1 ,10 ,0 ,@p5 ,20)",
                Guid.NewGuid(), venue, "0000025001", DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1), Part);

            using (HTNSWTMonitor.FrmMain frm = new HTNSWTMonitor.FrmMain())
            {
                frm.Show();
                Connect(frm, NetPrefix + "25", 9);
                RichTextBox log = (RichTextBox)Field(frm, "richTextBoxLog");
                Pump(() => log.Text.Contains("开始监听"));
                string strBefore = log.Text;
                // The heartbeat and clock-check loops are stopped first (the clock check ends the
                // process when it can't reach the database).
                frm.GetType().GetMethod("StopRunning", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                DateTime dtStopped = DateTime.Now.AddMilliseconds(500);
                Pump(() => DateTime.Now > dtStopped);
                // The database can't be reached for the first read (debug mode off): the error is
                // logged; the same card read again once it is back is admitted.
                DataAccess.SetSQLServerParam("127.0.0.1,1", "sa", "", "MIROVIA", 2);
                try
                {
                    CardRead(frm, 9, 0, 1, 25001u);
                }
                finally
                {
                    DataAccess.SetSQLServerParam(Server, "sa", "", "MIROVIA", 30);
                }
                Pump(() => log.Text != strBefore);
                Assert.NotEqual(strBefore, log.Text);
                CardRead(frm, 9, 0, 1, 25001u);
                Pump(() => log.Text.Contains("临时准入 25001"));
                Assert.Contains("临时准入 25001", log.Text);
                frm.Close();
            }
        }

        [Fact]
        public void MisaZoRefusesCardThatIsNoKnownCard()
        {
            AddVenueEntry(NetPrefix + "27");

            using (MisaZo.FrmMain frm = new MisaZo.FrmMain())
            {
                frm.Show();
                Connect(frm, NetPrefix + "27", 8);
                CardRead(frm, 8, 1, "0000027001");
                RichTextBox log = (RichTextBox)Field(frm, "richTextBoxLog");
                Pump(() => log.Text.Contains("无效卡"));
                Assert.Contains("无效卡 0000027001", log.Text);
                frm.Close();
            }
            Assert.Equal(0, Convert.ToInt32(Exec("Select Count(1) From Spt_VenueInOut Where ItemDesp1 = @p0", "0000027001")));
        }

        [Fact]
        public void GarmeTraAnswersControlRequestWithTheRefusalFromTheDatabase()
        {
            Guid type = Guid.NewGuid(), unit = Guid.NewGuid();
            Exec("Insert Into SL_GoodsType (SysID ,GoodsTypeName ,RowStatus) Values (@p0 ,@p1 ,20)", type, "饮料");
            Exec("Insert Into GL_Unit (SysID ,UnitName ,RowStatus) Values (@p0 ,@p1 ,20)", unit, "瓶");
            Exec("Insert Into SL_Goods (SysID ,GoodsNo ,GoodsName ,GoodsType ,GoodsUnit ,IsActive ,SellPrice1 ,Part ,RowStatus) Values (@p0 ,'A4' ,@p1 ,@p2 ,@p3 ,'Y' ,3 ,@p4 ,20)",
                Guid.NewGuid(), "矿泉水", type, unit, Part);

            using (GarmeTra.FrmMain frm = new GarmeTra.FrmMain())
            using (UdpClient dev = new UdpClient(0, AddressFamily.InterNetwork))
            {
                frm.Show();
                // A control request from a vending controller: card 29 asks for goods A4 (BCD).
                byte[] cmd = new byte[44];
                cmd[0] = 0xBF;
                cmd[1] = 40;
                cmd[12] = (byte)GarmeTra.HTDevCmd.ControlRequest;
                BitConverter.GetBytes(29u).CopyTo(cmd, 21);
                BitConverter.GetBytes(300).CopyTo(cmd, 29);
                cmd[33] = 0xA4;
                cmd[43] = 0xED;
                dev.Client.ReceiveTimeout = 20000;
                dev.Send(cmd, cmd.Length, new IPEndPoint(IPAddress.Loopback, 18801));
                IPEndPoint from = null;
                byte[] reply = dev.Receive(ref from);
                frm.Close();

                Assert.Equal(117, reply.Length);
                // Refused (the goods are there, the card is no hand card), with the reason shown on the device.
                Assert.Equal(0x00, reply[35]);
                Assert.StartsWith("请重新刷卡", Encoding.Default.GetString(reply, 40, 24));
            }
        }
    }
}
