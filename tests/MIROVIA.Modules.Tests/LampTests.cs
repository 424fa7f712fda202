/*
 * Plays a lamp controller on a loopback UDP socket that is registered as a device in the database.
 * It opens the log and lamp windows through the shared WinFixture and waits for the controller's
 * answer to show in the log and on the lamp's button. The answering thread and the UI polling loop
 * run side by side. The device and lamp rows are deleted in finally, whatever the outcome.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Win.Tests;
using Xunit;

namespace MIROVIA.Modules.Tests
{
    /// <summary>
    /// 灯光控制 from the menu: the lamp panel asks each lamp controller for its lamps' status, draws
    /// the answer and shows the exchange on the 实时数据 (log) window of the same module page.
    /// </summary>
    public class LampTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public LampTests(WinFixture fx)
        {
            _fx = fx;
        }

        private static void Exec(string strSQL, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(strSQL);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            string strMsg = "";
            Assert.True(HTDataInfo.ExecCmdByCmd(cmd, ref strMsg), strMsg);
        }

        [Fact]
        public void LampPanelDrawsControllersAnswerAndLogsIt()
        {
            // Port 0 lets the system choose a free port. That port is stored as the device's
            // DevPort, so the panel sends its query to this socket.
            using (UdpClient dev = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // A lamp controller with line 2, which answers that line 2 is on.
                Guid devID = Guid.NewGuid(), lampID = Guid.NewGuid();
                Exec("Insert Into Com_Dev (SysID ,DevID ,DevName ,DevType ,IsActive ,DevMACAddr ,DevIPAddr ,DevPort ,ShowIndex ,RowStatus) Values (@p0 ,9 ,'灯控' ,10 ,'Y' ,'00AB00CD00EF' ,'127.0.0.1' ,@p1 ,-1 ,20)",
                    devID, ((IPEndPoint)dev.Client.LocalEndPoint).Port);
                // LampID 2 matches the 2 in the reply's index 15 + 2 below.
                Exec("Insert Into Com_DevLamp (SysID ,Dev ,LampID ,LampName ,ShowIndex ,IsActive ,RowStatus) Values (@p0 ,@p1 ,2 ,'泳池灯' ,1 ,'Y' ,20)", lampID, devID);
                Thread answer = new Thread(() =>
                {
                    // Waits up to 20 seconds for one query. On timeout it returns without
                    // replying, and the 10-second wait below then fails its assertion.
                    dev.Client.ReceiveTimeout = 20000;
                    IPEndPoint from = null;
                    byte[] query;
                    try
                    {
                        query = dev.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        return;
                    }
                    // The 67-byte reply has fixed bytes at both ends and at index 12. It copies
                    // six bytes of the query, from offset 5, back at the same offset.
                    byte[] reply = new byte[67];
                    reply[0] = 0xBF;
                    reply[1] = 0x3F;
                    Array.Copy(query, 5, reply, 5, 6);
                    reply[12] = 0x82;
                    reply[15 + 2] = 0xAA;
                    reply[66] = 0xED;
                    dev.Send(reply, reply.Length, from);
                }) { IsBackground = true };
                answer.Start();
                try
                {
                    // The module page's tabs: 实时数据 (kept by the page, as its menu keeps it), then 灯光弹出对话框.
                    HTBaseWin03 winLog = _fx.Open("00000000-0000-0000-0015-0000000000C6");
                    // The log window is added to the module's HTDictWin under its own ID before
                    // the lamp window opens, as the menu does, so the lamp page has a log window
                    // to write the exchange to.
                    _fx.Moudle.HTDictWin.Add(Guid.Parse("00000000-0000-0000-0015-0000000000C6"), winLog);
                    HTBaseWin03 winLamp = _fx.Open("00000000-0000-0000-0015-0000000000C4");
                    TextBox log = WinFixture.Get<TextBox>(winLog, "htTextBoxLog");
                    Control panel = WinFixture.Get<Control>(winLamp, "htButtonPanelLamp");
                    // Finds the lamp's button by comparing its HTSysID with the lamp row's GUID,
                    // ignoring case.
                    HTButtonGlass lamp = panel.Controls.OfType<HTButtonGlass>().Single(b => b.HTSysID.Equals(lampID.ToString(), StringComparison.OrdinalIgnoreCase));
                    DateTime dtEnd = DateTime.Now.AddSeconds(10);
                    // DoEvents pumps this thread's window messages while waiting, so updates
                    // queued for the log and the lamp button can run. The wait gives up after 10
                    // seconds.
                    while (!log.Text.Contains("接收数据") && DateTime.Now < dtEnd)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }

                    Assert.Contains("接收数据", log.Text);
                    // The lit lamp's picture.
                    Assert.Equal(Color.Gold.ToArgb(), ((Bitmap)lamp.HTImage).GetPixel(16, 12).ToArgb());
                }
                finally
                {
                    // The lamp row goes first, since it refers to the device row through Dev.
                    Exec("Delete From Com_DevLamp Where SysID = @p0", lampID);
                    Exec("Delete From Com_Dev Where SysID = @p0", devID);
                }
            }
        }
    }
}
