/*
 * Time helpers that set the Windows local clock through Kernel32 SetLocalTime, parse formatted
 * strings and measure differences truncated to whole units. They also turn seven day flags into a
 * bitmask (Monday 0x1 up to Sunday 0x40) and read it back as a test or as weekday labels, and give
 * a Unix timestamp in seconds. The bitmask order differs from .NET DayOfWeek, where Sunday is 0,
 * so IsSelectDay maps between the two.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace MIROVIA.Fun
{
    public class PelraRiaTime
    {
        [DllImport("Kernel32.dll")]
        private static extern void GetLocalTime(ref SystemTime st);

        /// <summary>
        /// SetLocalTime系统函数
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern bool SetLocalTime(ref SystemTime st);

        /// <summary>
        /// The call at the end resolves to the private extern because it takes ref SystemTime. The
        /// DayOfWeek cast gives Sunday 0, the same numbering the Win32 SYSTEMTIME structure uses.
        /// </summary>
        public static void SetLocalTime(DateTime dtCurr)
        {
            SystemTime st = new SystemTime();
            st.Year = (ushort)dtCurr.Year;
            st.Month = (ushort)dtCurr.Month;
            st.DayOfWeek = (ushort)dtCurr.DayOfWeek;
            st.Day = (ushort)dtCurr.Day;
            st.Hour = (ushort)dtCurr.Hour;
            st.Minute = (ushort)dtCurr.Minute;
            st.Second = (ushort)dtCurr.Second;
            st.Miliseconds = (ushort)dtCurr.Millisecond;
            SetLocalTime(ref st);
        }

        public static DateTime GetDateTime(string strValue, string strFormat)
        {
          // Uses the current culture. It throws FormatException unless the string matches
          // strFormat exactly.
          return  DateTime.ParseExact(strValue, strFormat, CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// 获取时间差
        /// </summary>
        public static int GetTimeSpan(int nType, DateTime dtStart, DateTime dtEnd, bool bDuration=false)
        {
            // Subtracting raw ticks ignores DateTime.Kind. Without bDuration, a start after the
            // end gives a negative result.
            TimeSpan tsStart = new TimeSpan(dtStart.Ticks);
            TimeSpan tsEnd = new TimeSpan(dtEnd.Ticks);
            TimeSpan tsResult = tsEnd.Subtract(tsStart);

            if (bDuration)
            {
                tsResult = tsResult.Duration();
            }
            
            double dbResult = 0;

            if (nType == Convert.ToInt32(HTTimeSpanType.Day))
            {
                dbResult = tsResult.TotalDays;
            }
            else if (nType == Convert.ToInt32(HTTimeSpanType.Hour))
            {
                dbResult = tsResult.TotalHours;
            }
            else if (nType == Convert.ToInt32(HTTimeSpanType.Minute))
            {
                dbResult = tsResult.TotalMinutes;
            }
            else if (nType == Convert.ToInt32(HTTimeSpanType.Second))
            {
                dbResult = tsResult.TotalSeconds;
            }
            else if (nType == Convert.ToInt32(HTTimeSpanType.MillisSecond))
            {
                dbResult = tsResult.TotalMilliseconds;
            }

            // The cast truncates toward zero: 90 minutes as Hour gives 1.5, hence 1, and −1.5
            // gives −1. Milliseconds beyond about 24.8 days exceed int range, and an out-of-range
            // cast has an unspecified result. An nType matching no case returns 0.
            return (int)dbResult;
        }

        public static int GetWeekDay(bool bMonday, bool bTuesday, bool bWednesday, bool bThursday, bool bFriday, bool bSaturday, bool bSunday)
        {
            // Each true flag sets one bit, so Monday plus Friday gives 0x11 = 17.
            int nResult = 0;
            if (bMonday)
            {
               nResult |= 0x1;
            }
            if (bTuesday)
            {
                nResult |= 0x2;
            }
            if (bWednesday)
            {
                nResult |= 0x4;
            }
            if (bThursday)
            {
                nResult |= 0x8;
            }
            if (bFriday)
            {
                nResult |= 0x10;
            }
            if (bSaturday)
            {
                nResult |= 0x20;
            }
            if (bSunday)
            {
                nResult |= 0x40;
            }

            return nResult;
        }

        public static bool IsSelectDay(int nWeekDay, int nDayOfWeek)
        {
            // nDayOfWeek uses DayOfWeek numbering (Sunday 0, Monday 1 … Saturday 6), while the
            // mask keeps Sunday at 0x40. Mask 17 with Friday (5) gives true, and any value outside
            // 0–6 gives false.
            if (nDayOfWeek == Convert.ToInt32(DayOfWeek.Monday))
            {
                return (nWeekDay & 0x1) > 0;
            }
            else if (nDayOfWeek == Convert.ToInt32(DayOfWeek.Tuesday))
            {
                return (nWeekDay & 0x2) > 0;
            }
            else if (nDayOfWeek == Convert.ToInt32(DayOfWeek.Wednesday))
            {
                return (nWeekDay & 0x4) > 0;
            }
            else if (nDayOfWeek == Convert.ToInt32(DayOfWeek.Thursday))
            {
                return (nWeekDay & 0x8) > 0;
            }
            else if (nDayOfWeek == Convert.ToInt32(DayOfWeek.Friday))
            {
                return (nWeekDay & 0x10) > 0;
            }
            else if (nDayOfWeek == Convert.ToInt32(DayOfWeek.Saturday))
            {
                return (nWeekDay & 0x20) > 0;
            }
            else if (nDayOfWeek == Convert.ToInt32(DayOfWeek.Sunday))
            {
                return (nWeekDay & 0x40) > 0;
            }

            return false;
        }

        public static string GetWeekDayString(int nWeekDay,bool bSpace=false)
        {
            // Labels come in Monday-to-Sunday order, each followed by a space, so mask 0x11 gives
            // "周一 周五 ". With bSpace, an unselected day adds five spaces, the same width
            // GetStringDrawLength gives a label (2 + 2 + 1), which keeps rows aligned.
            string strResult = "";
            if ((nWeekDay & 0x01) > 0)
            {
                strResult += "周一 ";
            }
            else if (bSpace)
            {
                strResult +="     ";
            }

            if ((nWeekDay & 0x02) > 0)
            {
                strResult += "周二 ";
            }
            else if (bSpace)
            {
                strResult += "     ";
            }

            if ((nWeekDay & 0x04) > 0)
            {
                strResult += "周三 ";
            }
            else if (bSpace)
            {
                strResult += "     ";
            }

            if ((nWeekDay & 0x08) > 0)
            {
                strResult += "周四 ";
            }
            else if (bSpace)
            {
                strResult += "     ";
            }

            if ((nWeekDay & 0x10) > 0)
            {
                strResult += "周五 ";
            }
            else if (bSpace)
            {
                strResult += "     ";
            }

            if ((nWeekDay & 0x20) > 0)
            {
                strResult += "周六 ";
            }
            else if (bSpace)
            {
                strResult += "     ";
            }

            if ((nWeekDay & 0x40) > 0)
            {
                strResult += "周日 ";
            }
            else if (bSpace)
            {
                strResult += "     ";
            }
            return strResult;
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        public static string GetTimestamp()
        {
            // Counts seconds since the Unix epoch. Convert.ToInt64 rounds the fraction to the
            // nearest whole number, with ties to even, rather than truncating.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
        }
    }
}
