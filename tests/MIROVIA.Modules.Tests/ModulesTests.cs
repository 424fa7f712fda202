/*
 * Drives module windows the way a user would: each test opens a window through the shared
 * WinFixture by its Nav_Win SysID, sets named controls, clicks named buttons, then checks the
 * outcome through a BLL class, a grid's rows or a direct SQL query. Some tests change static
 * settings (HTDataInfo's server and timeout, a parameter default) and restore them in a finally
 * block, so later tests in the same run see the original values. The holiday theory runs once for
 * the company-wide window and once for the shop window, writing its own GL_Holiday rows on dates
 * it first checks are free.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win.Tests;
using Xunit;

namespace MIROVIA.Modules.Tests
{
    /// <summary>
    /// One job per module library (GLMng, SysMng, SLMng, HRMng, ComDev), each through a window the
    /// menu opens from its Nav_Win row.
    /// </summary>
    public class ModulesTests : IClassFixture<WinFixture>
    {
        /// <summary>
        /// xUnit creates one WinFixture and hands it to every test of this class, so all windows
        /// here are opened through the same fixture.
        /// </summary>
        private readonly WinFixture _fx;

        public ModulesTests(WinFixture fx)
        {
            _fx = fx;
        }

        /// <summary>
        /// Looks up the grid by its control name htDataGridView1 and copies its rows into an array
        /// so the tests can search them with LINQ.
        /// </summary>
        private static DataGridViewRow[] Rows(HTBaseWin03 win)
        {
            return WinFixture.Get<DataGridView>(win, "htDataGridView1").Rows.Cast<DataGridViewRow>().ToArray();
        }

        [Fact]
        public void GLMngHolidayIsSaved()
        {
            // 节假日: a weekday picked on the calendar is made a holiday and saved.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000002");
            MonthCalendar calendar = WinFixture.Get<MonthCalendar>(win, "htMonthCalendar1");
            // Starts tomorrow and walks forward to the first Wednesday, which is today's date if
            // tomorrow is one; for example, on a Monday it lands on the coming Wednesday. Being a
            // weekday, that date is not a holiday until the button marks it.
            DateTime dtDay = DateTime.Today.AddDays(1);
            while (dtDay.DayOfWeek != DayOfWeek.Wednesday)
            {
                dtDay = dtDay.AddDays(1);
            }
            calendar.SetSelectionRange(dtDay, dtDay);
            WinFixture.Click(win, "htButtonNormalHoliday");
            WinFixture.Click(win, "htButtonNormalSave");

            Assert.Contains(BLLGLHoliday.GetInstance().GetModelAll(), m => m.Holiday == dtDay && m.IsHoliday);
        }

        private static object Scalar(string strSQL, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection("Data Source=" + HTGlobalInfo.gsDBServer + ";Initial Catalog=" + HTGlobalInfo.gsDBName + ";User ID=sa;Password=;"))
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

        [Theory]
        [InlineData("00000000-0000-0000-0015-000000000002", false)]
        [InlineData("00000000-0000-0000-0015-000000000004", true)]
        public void GLMngHolidayKeepsADayMarkedAgainAndAChangedFlag(string strNavWin, bool bShop)
        {
            // 节假日设置 / 分店节假日: a stored holiday unmarked and marked again stays a holiday, and a
            // stored working-day exception on a Wednesday, marked a holiday, is stored as a holiday.
            object shop = bShop ? (object)Guid.Parse(HTGlobalInfo.gsShopSysID) : DBNull.Value;
            // Takes the first Wednesday at least 14 days ahead, then moves a week at a time until
            // neither that Wednesday nor the next has any GL_Holiday row, for any shop, so the two
            // rows inserted below are the only ones on their dates.
            DateTime dtAgain = DateTime.Today.AddDays(14);
            while (dtAgain.DayOfWeek != DayOfWeek.Wednesday)
            {
                dtAgain = dtAgain.AddDays(1);
            }
            while (Convert.ToInt32(Scalar("Select Count(*) From GL_Holiday Where Holiday In (@p0 ,@p1)", dtAgain, dtAgain.AddDays(7))) > 0)
            {
                dtAgain = dtAgain.AddDays(7);
            }
            // A week after dtAgain, so it is also a Wednesday, and the loop above has already
            // checked that it is free.
            DateTime dtFlag = dtAgain.AddDays(7);
            Guid again = Guid.NewGuid(), flag = Guid.NewGuid();
            string strInsert = "Insert Into GL_Holiday (SysID ,Shop ,Holiday ,IsHoliday ,Part ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,@p4 ,20)";
            // dtAgain is stored as a holiday (Y) and dtFlag as a working day (N), both under the
            // signed-in part and, for the shop window, the signed-in shop.
            Scalar(strInsert, again, shop, dtAgain, "Y", Guid.Parse(HTGlobalInfo.gsPartSysID));
            Scalar(strInsert, flag, shop, dtFlag, "N", Guid.Parse(HTGlobalInfo.gsPartSysID));

            HTBaseWin03 win = _fx.Open(strNavWin);
            MonthCalendar calendar = WinFixture.Get<MonthCalendar>(win, "htMonthCalendar1");
            // Unmarks and then marks again the same stored holiday before saving, so the save sees
            // a day whose flag ends where it started.
            calendar.SetSelectionRange(dtAgain, dtAgain);
            WinFixture.Click(win, "htButtonNormalNotHoliday");
            WinFixture.Click(win, "htButtonNormalHoliday");
            calendar.SetSelectionRange(dtFlag, dtFlag);
            WinFixture.Click(win, "htButtonNormalHoliday");
            WinFixture.Click(win, "htButtonNormalSave");

            foreach (Guid sysID in new[] { again, flag })
            {
                // Reads by the inserted SysIDs, so both rows must have been kept and updated in
                // place, with RowStatus 20 and IsHoliday Y, rather than replaced.
                Assert.Equal("20 Y", Convert.ToString(Scalar("Select Convert(varchar(10) ,RowStatus) + ' ' + IsHoliday From GL_Holiday Where SysID = @p0", sysID)));
            }
        }

        [Fact]
        public void SysMngPartInfoIsSaved()
        {
            // 公司信息: the contact of the signed-in part is changed and saved.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000CB");
            string strLinker = "L" + Guid.NewGuid().ToString("N").Substring(0, 8);
            WinFixture.Get<TextBox>(win, "htTextBoxLinker").Text = strLinker;
            WinFixture.Click(win, "htButtonNormalSave");

            // Reads the part back through BLLMngPart, so the Linker value must have been written
            // to the database, not just held by the window.
            Assert.Equal(strLinker, BLLMngPart.GetInstance().GetModel(Guid.Parse(HTGlobalInfo.gsPartSysID)).Linker);
        }

        [Fact]
        public void SLMngGoodsAreListed()
        {
            // 商品资料: the goods on file are listed.
            SLGoodsInfo goods = new SLGoodsInfo { SysID = Guid.NewGuid(), GoodsNo = "G1", GoodsName = "N" + Guid.NewGuid().ToString("N").Substring(0, 8), RowStatus = 20 };
            BLLSLGoods.GetInstance().Add(goods);
            // The window is opened after the goods are added, so its first load already lists
            // them.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000006B");

            Assert.Contains(Rows(win), r => Convert.ToString(r.Cells["GoodsName"].Value) == goods.GoodsName);
        }

        [Fact]
        public void HRMngPhoneCallReportListsCall()
        {
            // 来电记录报表: a call taken by the caller-ID box is listed.
            string strPhone = "137" + DateTime.Now.ToString("HHmmssff");
            // 137 followed by the time as HHmmssff makes an 11-digit number that changes every
            // hundredth of a second, so the listed call is the one added here.
            BLLHRPhoneCall.GetInstance().Add(strPhone);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000014");
            // The grid is filled only by the query button, not on opening.
            WinFixture.Click(win, "htButtonNormalQuery");

            Assert.Contains(Rows(win), r => Convert.ToString(r.Cells["Phone"].Value) == strPhone);
        }

        [Fact]
        public void HRMngEmpTypeParamsRefreshWhileTheDatabaseIsDown()
        {
            // 会员类型参数 opened while the database can't be reached (its load fails), then the
            // page's refresh, still without the database, only shows the failure again.
            string strServer = HTDataInfo.DBServer;
            int nTimeOut = HTDataInfo.DBTimeOut;
            // Port 1 with a two-unit timeout makes the load fail quickly; the test passes as long
            // as creating and refreshing the window throws nothing.
            HTDataInfo.DBServer = "127.0.0.1,1";
            HTDataInfo.DBTimeOut = 2;
            try
            {
                using (MIROVIA.HRMng.HTFrmHREmpParam04 win = new MIROVIA.HRMng.HTFrmHREmpParam04())
                {
                    win.RefreshWin();
                }
            }
            finally
            {
                // Restored whatever happens, so the tests that run next reach the real database
                // again.
                HTDataInfo.DBServer = strServer;
                HTDataInfo.DBTimeOut = nTimeOut;
            }
        }

        [Fact]
        public void HRMngAppLimitDefaultPutsTheMonthlyDefaultInTheMonthlyLimit()
        {
            // 会员参数-应用限制: 默认 puts the monthly default, not the daily one, in the monthly limit.
            decimal decMonth = HTParamDefaultInfo.gdecEmpTypeMonthLimitValue;
            // 5000 is set as the monthly default so the assertion can tell it apart from the value
            // the daily default would give.
            HTParamDefaultInfo.gdecEmpTypeMonthLimitValue = 5000;
            try
            {
                HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000013");
                WinFixture.Click(win, "htButtonNormalDefault");

                Assert.Equal(5000m, WinFixture.Get<NumericUpDown>(win, "htNumericUpDownMonthLimitValue").Value);
            }
            finally
            {
                HTParamDefaultInfo.gdecEmpTypeMonthLimitValue = decMonth;
            }
        }

        [Fact]
        public void HRMngAppLimitSaveWithNoChannelPickedLeavesTheWindowOpen()
        {
            // 会员参数-应用限制 with no channel to pick (no PC or POS channel on file): 保存 does
            // nothing instead of throwing.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000013");
            // Blanks the private current-channel SysID through reflection, as when no channel was
            // picked; the test passes if clicking save throws nothing.
            win.GetType().GetField("m_strCurrAppSysID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(win, "");
            WinFixture.Click(win, "htButtonNormalSave");
        }

        [Fact]
        public void ComDevDevicesAreListed()
        {
            // 设备管理: the devices on file are listed (the module keeps Com_Dev through HTDataInfo).
            string strDevName = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SqlCommand cmd = new SqlCommand("Insert Into Com_Dev (SysID ,DevID ,DevName ,DevIPAddr ,DevPort ,ShowIndex ,IsActive ,RowStatus) Values (@SysID ,@DevID ,@DevName ,'127.0.0.1' ,4370 ,1 ,'Y' ,20)");
            cmd.Parameters.AddWithValue("@SysID", Guid.NewGuid());
            cmd.Parameters.AddWithValue("@DevID", "1");
            cmd.Parameters.AddWithValue("@DevName", strDevName);
            string strMsg = "";
            // ExecCmdByCmd reports success as its return value and any error text through strMsg,
            // which the assertion shows on failure.
            Assert.True(HTDataInfo.ExecCmdByCmd(cmd, ref strMsg), strMsg);
            // Opened after the insert, so the device list it loads includes the new row.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000BA");

            Assert.Contains(Rows(win), r => Convert.ToString(r.Cells["DevName"].Value) == strDevName);
        }
    }
}
