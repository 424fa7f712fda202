/*
 * Helpers for a random integer below a bound and for the whole-unit difference between two dates.
 */
using System;

using System.Reflection.Emit;
using System.Runtime.CompilerServices;

using System.Security.Cryptography;

using System.Web;


using System.Management;

namespace MIROVIA.Fun
{
    #region 系统函数类
    public static class PelraRia
    {
        #region 系统函数
        #region 获取随机数
        public static int GetRandom(int nMax)
        {
            // Each call seeds a new generator from the first four bytes of a fresh GUID; Next
            // returns 0 to nMax-1, returns 0 for nMax 0 and throws for a negative nMax.
            Random rdn = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0));

            return rdn.Next(nMax);
        }
        #endregion

        #region 获取时间差
        /// <summary>
        /// 获取两个日期的时间差
        /// </summary>
        /// <param name="strValueType">单位类型</param>
        /// <param name="dtStart">日期1</param>
        /// <param name="dtEnd">日期2</param>
        /// <returns>返回时间差</returns>
        public static int GetTimeSpan(string strValueType, DateTime dtStart, DateTime dtEnd)
        {
            TimeSpan spS = new TimeSpan(dtStart.Ticks);
            TimeSpan spE = new TimeSpan(dtEnd.Ticks);

            // Duration makes the result independent of argument order; units match
            // case-insensitively, M means minutes, fractions are truncated, e.g. 2 days 23 hours
            // with "h" gives 71 and with "D" gives 2, and an unknown unit gives 0.
            TimeSpan ts = spE.Subtract(spS).Duration();

            if (strValueType.ToUpper() == "D".ToUpper() || strValueType.ToUpper() == "Day".ToUpper())
                return (int)ts.TotalDays;
            else if (strValueType.ToUpper() == "H".ToUpper() || strValueType.ToUpper() == "Hour".ToUpper())
                return (int)ts.TotalHours;
            else if (strValueType.ToUpper() == "M".ToUpper() || strValueType.ToUpper() == "Minute".ToUpper())
                return (int)ts.TotalMinutes;
            else if (strValueType.ToUpper() == "S".ToUpper() || strValueType.ToUpper() == "Second".ToUpper())
                return (int)ts.TotalSeconds;
            else
                return 0;
        }
        #endregion
        #endregion
    }
    #endregion
}
