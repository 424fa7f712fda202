/*
 * Unit tests for the calculation, time, conversion, security and device-packet helpers. Each test
 * calls a static method, or one calculator object, with fixed input and checks the exact output.
 * No database or window is involved. The venue-price tests build their price and holiday tables in
 * memory through MakeVenueMoney, then read HTMoney and HTPriceType back after CalcMoney.
 */
using System;
using System.Data;
using MIROVIA.Fun;
using MIROVIA.Global;
using Xunit;

namespace MIROVIA.Foundation.Tests
{
    public class FunTests
    {
        [Fact]
        public void BccWrittenByGetBCCPassesCheckBCCAndFailsOnceAByteChanges()
        {
            // Packets to the server end with GetBCC over all bytes before it (HTFrmLoading.CheckAuthor).
            byte[] arrPacket = { 0x48, 0x54, 0xF0, 0x20, 0x00 };
            // GetBCC covers offsets 0 to 3 and its result goes into the last byte, so CheckBCC
            // over all five bytes passes.
            arrPacket[4] = PelraRiaCalc.GetBCC(arrPacket, 0, 4);
            Assert.Equal(0xAC, arrPacket[4]); // 0x48+0x54+0xF0+0x20 = 0x1AC, kept modulo 256
            Assert.True(PelraRiaCalc.CheckBCC(arrPacket, 0, 5));
            // Flipping the low bit of one covered byte moves the sum by one, so the stored check
            // byte no longer matches.
            arrPacket[2] ^= 0x01;
            Assert.False(PelraRiaCalc.CheckBCC(arrPacket, 0, 5));
        }

        [Fact]
        public void MakeMD5GivesUpperCaseHex()
        {
            // The expected value is the standard MD5 digest of "abc", written with upper-case hex
            // digits.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", PelraRiaCalc.MakeMD5("abc"));
        }

        [Fact]
        public void GetTimeSpanTruncatesAndKeepsSignUnlessDuration()
        {
            DateTime dtStart = new DateTime(2024, 1, 10, 12, 0, 0);
            DateTime dtEnd = new DateTime(2024, 1, 8, 13, 0, 0); // 1 day 23 hours earlier
            // The end is 47 hours before the start. In days that is -1, cut toward zero with the
            // sign kept. With the last argument true, the hour count comes back as 47 without a
            // sign. An unknown span type such as 99 gives 0.
            Assert.Equal(-1, PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.Day, dtStart, dtEnd));
            Assert.Equal(47, PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.Hour, dtStart, dtEnd, true));
            Assert.Equal(0, PelraRiaTime.GetTimeSpan(99, dtStart, dtEnd));
        }

        [Fact]
        public void WeekDayMaskPutsMondayInBitZeroAndSundayInBitSix()
        {
            // Monday, Friday and Sunday are set, giving bits 0, 4 and 6: 1 + 16 + 64 = 81, or
            // 0x51.
            int nWeekDay = PelraRiaTime.GetWeekDay(true, false, false, false, true, false, true);
            Assert.Equal(0x51, nWeekDay);
            // DayOfWeek numbers Sunday 0 and Saturday 6, so IsSelectDay must map Sunday's 0 to bit
            // 6. Saturday's bit, bit 5, is clear.
            Assert.True(PelraRiaTime.IsSelectDay(nWeekDay, (int)DayOfWeek.Sunday));
            Assert.False(PelraRiaTime.IsSelectDay(nWeekDay, (int)DayOfWeek.Saturday));
        }

        [Fact]
        public void SecurityEncryptorRoundTripsAndWrongKeyGivesNull()
        {
            // HTFrmLoading.CheckDBInfo decrypts the configured DBPWD with the shared key, and
            // PelraRiaData.ChgOprtPWD stores operator passwords encrypted the same way.
            string strCipher = HTSecurityInfo.Encryptor("sa-Pwd 8888", HTGlobalInfo.gsSecurityKey);
            // For this eleven-character plaintext the cipher is 32 upper-case hex digits, and
            // decrypting with the same key returns the plaintext unchanged.
            Assert.Matches("^[0-9A-F]{32}$", strCipher);
            Assert.Equal("sa-Pwd 8888", HTSecurityInfo.Decryptor(strCipher, HTGlobalInfo.gsSecurityKey));
            Assert.Null(HTSecurityInfo.Decryptor("XYZ", HTGlobalInfo.gsSecurityKey)); // not hex: caught, null
        }

        [Fact]
        public void StringIPToBytesRefusesOutOfRangePart()
        {
            // Each dotted part becomes one byte, in order. 256 does not fit in a byte, so the
            // whole conversion returns null rather than a partial array.
            Assert.Equal(new byte[] { 192, 168, 1, 20 }, PelraRiaTrans.StringIPToBytes("192.168.1.20"));
            Assert.Null(PelraRiaTrans.StringIPToBytes("192.168.1.256"));
        }

        [Fact]
        public void HeartBeatOfWrongLengthIsRefused()
        {
            // A zeroed 30-byte buffer is rejected, whatever its contents would mean.
            Assert.Null(HTDev.AnalyseCmd_HeartBeat(new byte[30]));
        }

        [Fact]
        public void SetNetParamCarriesServerPortsAbove32767()
        {
            // Both server ports exceed 32767, the top of a signed 16-bit value. Reading them back
            // as UInt16 shows they are carried unsigned.
            HTDev_DevInfo dev = new HTDev_DevInfo { HTDevMacAddr = "0012AB34CD56", HTDevIPAddr = "192.168.1.20", HTDevGateIPAddr = "192.168.1.1", HTDevMaskCode = "255.255.255.0",
                HTDataServerIPAddr = "192.168.1.2", HTDataServerPort = 40000, HTEvtServerIPAddr = "192.168.1.2", HTEvtServerPort = 40001 };
            byte[] arrCmd = HTDev.GetCmd_SetNetParam(dev);
            // BitConverter reads in the machine's byte order, which is little-endian on the usual
            // platforms.
            Assert.Equal(40000, BitConverter.ToUInt16(arrCmd, 31));
            Assert.Equal(40001, BitConverter.ToUInt16(arrCmd, 37));
        }

        /// <summary>
        /// Builds a calculator over two price rules for venue type "A" that differ in PriceType,
        /// step price and IsAllHoliday, plus a holiday table with the one given day marked Y. Both
        /// rules run all year and all day, and WeekValue 127 sets all seven day bits. Only whether
        /// the day is a holiday chooses between the two rules.
        /// </summary>
        private static PelraRiaCalcVenueMoney MakeVenueMoney(string strHolidayDay)
        {
            DataTable dtPrice = new DataTable();
            foreach (string strCol in new[] { "VenueType", "EmpType", "IsContinue", "IsAllNotHoliday", "IsAllHoliday", "IsSecond" })
                dtPrice.Columns.Add(strCol, typeof(string));
            foreach (string strCol in new[] { "StartDay", "EndDay", "StartTime", "EndTime" })
                dtPrice.Columns.Add(strCol, typeof(DateTime));
            foreach (string strCol in new[] { "WeekValue", "PriceType", "ShowColor", "FirstTime", "FirstDiffTime", "SecondDiffTime", "FirstCountTime", "SecondTime" })
                dtPrice.Columns.Add(strCol, typeof(int));
            dtPrice.Columns.Add("FirstPrice", typeof(decimal));
            dtPrice.Columns.Add("SecondPrice", typeof(decimal));
            // normal price: 10 per 30 minutes; holiday price (higher PriceType): 25 per 30 minutes
            foreach (object[] arrRule in new[] { new object[] { 1, 10m, "N" }, new object[] { 2, 25m, "Y" } })
            {
                DataRow dr = dtPrice.NewRow();
                dr["VenueType"] = "A"; dr["EmpType"] = ""; dr["IsContinue"] = "N"; dr["IsSecond"] = "N";
                dr["IsAllNotHoliday"] = "N"; dr["IsAllHoliday"] = arrRule[2];
                dr["StartDay"] = new DateTime(2024, 1, 1); dr["EndDay"] = new DateTime(2024, 12, 31);
                dr["StartTime"] = new DateTime(2024, 1, 1, 0, 0, 0); dr["EndTime"] = new DateTime(2024, 1, 1, 23, 59, 0);
                dr["WeekValue"] = 127; dr["PriceType"] = arrRule[0]; dr["ShowColor"] = DBNull.Value;
                dr["FirstTime"] = 30; dr["FirstPrice"] = arrRule[1]; dr["FirstDiffTime"] = 0; dr["SecondDiffTime"] = 0;
                dr["FirstCountTime"] = 0; dr["SecondTime"] = 0; dr["SecondPrice"] = 0m;
                dtPrice.Rows.Add(dr);
            }
            DataTable dtHoliday = new DataTable();
            dtHoliday.Columns.Add("Holiday", typeof(DateTime));
            dtHoliday.Columns.Add("IsHoliday", typeof(string));
            dtHoliday.Rows.Add(DateTime.Parse(strHolidayDay), "Y");
            return new PelraRiaCalcVenueMoney { HTVenuePrice = dtPrice, HTHoliday = dtHoliday };
        }

        [Fact]
        public void VenueMoneyBillsAPartStepInFull()
        {
            PelraRiaCalcVenueMoney calc = MakeVenueMoney("2024-05-01");
            // Wednesday 2024-03-13, 10:00-10:40: two 30-minute steps at 10
            Assert.True(calc.CalcMoney("a", "", new DateTime(2024, 3, 13, 10, 0, 0), new DateTime(2024, 3, 13, 10, 40, 0)));
            Assert.Equal(20m, calc.HTMoney);
            Assert.Equal(1, calc.HTPriceType);
        }

        [Fact]
        public void VenueMoneyTakesTheHolidayPriceOnAHoliday()
        {
            PelraRiaCalcVenueMoney calc = MakeVenueMoney("2024-05-01");
            // The time falls on the day listed in the holiday table, so the holiday rule's
            // PriceType 2 applies: one 30-minute step at 25.
            Assert.True(calc.CalcMoney("A", "", new DateTime(2024, 5, 1, 10, 0, 0), new DateTime(2024, 5, 1, 10, 30, 0)));
            Assert.Equal(25m, calc.HTMoney);
            Assert.Equal(2, calc.HTPriceType);
        }

        [Fact]
        public void VenueMoneyBillsASpanOfManyDays()
        {
            // 2024-01-01 10:00 to 2024-07-01 10:00 on working days only: 182 days of 48 steps at 10,
            // on a thread with the 1 MB stack a Windows program's main thread has.
            PelraRiaCalcVenueMoney calc = MakeVenueMoney("2024-05-01");
            // Saturdays and Sundays are turned off as holidays and the holiday rows are cleared,
            // so every day in the span takes the normal price.
            calc.HTIsHolidaySaturday = false;
            calc.HTIsHolidaySunday = false;
            calc.HTHoliday.Rows.Clear();
            bool bResult = false;
            Exception error = null;
            // The calculation runs on its own thread with a 1 MB maximum stack. Any exception is
            // kept in error and asserted after Join, since an exception left unhandled on that
            // thread would not reach the test.
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try
                {
                    bResult = calc.CalcMoney("A", "", new DateTime(2024, 1, 1, 10, 0, 0), new DateTime(2024, 7, 1, 10, 0, 0));
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }, 1024 * 1024);
            thread.Start();
            thread.Join();

            Assert.Null(error);
            Assert.True(bResult);
            // Each day is 24 hours, or 48 steps of 30 minutes, so the total is 182 × 48 × 10 =
            // 87360.
            Assert.Equal(182 * 48 * 10m, calc.HTMoney);
        }

        [Fact]
        public void VenueMoneyFailsForAVenueTypeWithoutPrice()
        {
            PelraRiaCalcVenueMoney calc = MakeVenueMoney("2024-05-01");
            // No rule has venue type "B", so CalcMoney reports false and HTMoney stays 0.
            Assert.False(calc.CalcMoney("B", "", new DateTime(2024, 3, 13, 10, 0, 0), new DateTime(2024, 3, 13, 11, 0, 0)));
            Assert.Equal(0m, calc.HTMoney);
        }
    }
}
