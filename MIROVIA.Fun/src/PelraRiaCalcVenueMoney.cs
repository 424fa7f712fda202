/*
 * Computes the charge for a venue stay between two times from a table of pricing rules and a
 * holiday table. The public CalcMoney resets the shared fields and calls the private CalcMoney.
 * That method asks GetPrice for the rule that applies at the current billing time, adds one price
 * per time increment while advancing m_dtCurr, and calls itself again once the rule's daily window
 * is passed. GetPrice relies on IsHoliday for holiday-only and non-holiday rules. The total, the
 * first rule's price type and its color stay in fields that callers read afterwards through
 * HTMoney, HTPriceType and HTPriceColor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace MIROVIA.Fun
{
    /// <summary>
    /// 档口计费类
    /// </summary>
    public class PelraRiaCalcVenueMoney
    {
        #region 变量
        /// <summary>
        /// Rows read by GetPrice and CalcMoney: VenueType, EmpType, StartDay, EndDay, StartTime,
        /// EndTime, WeekValue, the holiday flags, PriceType, IsContinue, ShowColor and the
        /// increment columns.
        /// </summary>
        private DataTable m_dtVenuePrice = null; // 档口型态定价
        /// <summary>
        /// Must be set before billing: IsHoliday iterates its Rows, so a null table throws a
        /// NullReferenceException.
        /// </summary>
        private DataTable m_dtHoliday = null; // 假日
        /// <summary>
        /// These weekday flags are used only when no row of the holiday table matches the date.
        /// </summary>
        private bool m_bIsHolidayFriday = false;
        private bool m_bIsHolidaySaturday = true;
        private bool m_bIsHolidaySunday = true;
        /// <summary>
        /// The rule for the segment being billed. It is kept across the recursive calls so that an
        /// IsContinue rule can be reused, and the public CalcMoney clears it.
        /// </summary>
        private DataRowView m_drvCurr = null; // 当前型态定价
        private string m_strVenueTypeSysID = "";
        private string m_strEmpTypeSysID = "";
        /// <summary>
        /// m_dtStart is the fixed start of the bill and is used for the two-tier threshold,
        /// m_dtCurr is the moving cursor, and m_dtEnd is where billing stops.
        /// </summary>
        private DateTime m_dtStart = DateTime.Now;
        private DateTime m_dtCurr = DateTime.Now;
        private DateTime m_dtEnd = DateTime.Now;
        /// <summary>
        /// Zero means no rule has been recorded yet. Because GetPrice only picks a PriceType above
        /// zero, the first segment's value then sticks for the rest of the bill.
        /// </summary>
        private int m_nPriceType = 0;
        private System.Drawing.Color m_clrPrice = System.Drawing.Color.Black;
        #endregion

        #region 属性
        /// <summary>
        /// 档口型态定价数据源
        /// </summary>
        public DataTable HTVenuePrice
        {
            get
            {
                return m_dtVenuePrice;
            }
            set
            {
                m_dtVenuePrice = value;
            }
        }

        /// <summary>
        /// 假日数据源
        /// </summary>
        public DataTable HTHoliday
        {
            get
            {
                return m_dtHoliday;
            }
            set
            {
                m_dtHoliday = value;
            }
        }

        /// <summary>
        /// 星期五是否假日
        /// </summary>
        public bool HTIsHolidayFriday
        {
            get
            {
                return m_bIsHolidayFriday;
            }
            set
            {
                m_bIsHolidayFriday = value;
            }
        }

        /// <summary>
        /// 星期六是否假日
        /// </summary>
        public bool HTIsHolidaySaturday
        {
            get
            {
                return m_bIsHolidaySaturday;
            }
            set
            {
                m_bIsHolidaySaturday = value;
            }
        }

        /// <summary>
        /// 星期日是否假日
        /// </summary>
        public bool HTIsHolidaySunday
        {
            get
            {
                return m_bIsHolidaySunday;
            }
            set
            {
                m_bIsHolidaySunday = value;
            }
        }

        /// <summary>
        /// 定价类型
        /// </summary>
        public int HTPriceType
        {
            get
            {
                return m_nPriceType;
            }
            // A value set here does not last, since the public CalcMoney resets it to zero.
            set
            {
                m_nPriceType = value;
            }
        }

        /// <summary>
        /// 费用
        /// </summary>
        public decimal HTMoney
        {
            // The running total, which only means something after CalcMoney. When CalcMoney
            // returns false, it still holds the amount billed before no rule matched.
            get
            {
                return m_decMoney;
            }
            set
            {
                m_decMoney = value;
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public System.Drawing.Color HTPriceColor
        {
            get
            {
                return m_clrPrice;
            }
            set
            {
                m_clrPrice = value;
            }
        }
        #endregion

        #region 是否假日(IsHoliday)
        /// <summary>
        /// Rows in the holiday table take precedence. The first row whose Holiday date equals the
        /// day decides the result through its IsHoliday column, so a row with anything other than
        /// "Y" turns a weekend into a working day.
        /// </summary>
        private bool IsHoliday(DateTime dtCurr)
        {
            // 假日判断
            foreach (DataRow drHoliday in m_dtHoliday.Rows) // 从假日设置里看
            {
                // Dates are compared as yyyy-MM-dd strings, so the time of day on either side is
                // ignored.
                if (Convert.ToDateTime(drHoliday["Holiday"]).ToString("yyyy-MM-dd") == dtCurr.ToString("yyyy-MM-dd"))
                {
                    return Convert.ToString(drHoliday["IsHoliday"]) == "Y";// 是假日
                }
            }

            if (m_bIsHolidayFriday && dtCurr.DayOfWeek == DayOfWeek.Friday)
            {
                return true;
            }
            else if (m_bIsHolidaySaturday && dtCurr.DayOfWeek == DayOfWeek.Saturday) // 当天是星期六
            {
                return true;
            }
            else if (m_bIsHolidaySunday && dtCurr.DayOfWeek == DayOfWeek.Sunday)// 当天是星期日
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 得到定价类型(GetPrice)
        /* 定价：
         * 1、数据源中，星期：从低位到高位顺序：星期日=0、......、星期六=6
         * 2、某时点判断：开始日期 <= 日期 <= 结束日期，且 开始时分 <= 时分 < 结束时分
         * 3、多个型态定价满足时，取定价类型之最大值 */
        private DataRowView GetPrice()
        {
            // A cached IsContinue rule is returned without rechecking date, time, weekday or
            // holiday, so billing stays on that rule past its window end.
            if (m_drvCurr != null) // 已经算出了型态定价（从上一次算的未结束时间开始计算）
            {
                if (Convert.ToString(m_drvCurr["IsContinue"]) == "Y") // 其它型态连续
                {
                    return m_drvCurr;  // 返回原型态定价
                }
            }

            int nWeekValue = 0; // 周
            int nPriceTypeMax = 0;
            DataRowView drvReturn = null; // 返回值
            DataRowView drv = null;

            bool bIsHoliday = IsHoliday(m_dtCurr); // 判断是否是假日

            // This loop walks the table's DefaultView, so any sort or filter set on the view
            // changes which row wins ties.
            DataView dv = m_dtVenuePrice.DefaultView;
            for (int i = 0; i < dv.Count; i++)
            {
                drv = dv[i];
                if (Convert.ToString(drv["VenueType"]).ToUpper() != m_strVenueTypeSysID.ToUpper())// 档口型态不一样
                {
                    continue;
                }

                // An empty EmpType matches any member type. Venue and member types are compared
                // without regard to case.
                if (Convert.ToString(drv["EmpType"]) != "")
                {
                    if (Convert.ToString(drv["EmpType"]).ToUpper() != m_strEmpTypeSysID.ToUpper())// 会员类型不一样
                    {
                        continue;
                    }
                }

                // Dates are compared as yyyyMMdd integers, inclusive at both ends.
                if (Convert.ToInt32(Convert.ToDateTime(drv["StartDay"]).ToString("yyyyMMdd")) >
                                Convert.ToInt32(m_dtCurr.ToString("yyyyMMdd")))// 不在开始日期
                {
                    continue;
                }
                if (Convert.ToInt32(Convert.ToDateTime(drv["EndDay"]).ToString("yyyyMMdd")) <
                                Convert.ToInt32(m_dtCurr.ToString("yyyyMMdd")))// 不在结束日期
                {
                    continue;
                }
                if (Convert.ToInt32(Convert.ToDateTime(drv["StartTime"]).ToString("HHmm")) >
                                Convert.ToInt32(m_dtCurr.ToString("HHmm")))// 不在开始时间
                {
                    continue;
                }
                // Times are compared as HHmm integers and the end is exclusive. With StartTime
                // 08:00 and EndTime 18:00, 17:59 gives 800 <= 1759 < 1800 and matches, while 18:00
                // gives 1800 <= 1800 and is skipped.
                if (Convert.ToInt32(Convert.ToDateTime(drv["EndTime"]).ToString("HHmm")) <=
                                Convert.ToInt32(m_dtCurr.ToString("HHmm")))// 不在结束时间
                {
                    continue;
                }

                nWeekValue = Convert.ToInt32(drv["WeekValue"]);// 星期
                // WeekValue is a bitmask with bit n for DayOfWeek n, where Sunday is 0. For a
                // Wednesday the test is WeekValue & 8, so a WeekValue of 62 (bits 1 to 5) admits
                // Monday through Friday.
                if ((nWeekValue & (1 << Convert.ToInt32(m_dtCurr.DayOfWeek))) == 0)// 不在星期
                {
                    continue;
                }
                if (Convert.ToString(drv["IsAllNotHoliday"]) == "Y" && bIsHoliday)// 所有非假日
                {
                    continue;
                }
                if (Convert.ToString(drv["IsAllHoliday"]) == "Y" && !bIsHoliday)// 所有假日
                {
                    continue;
                }

                // The maximum starts at 0 and the comparison is strict, so rows with PriceType 0
                // or below are never chosen. Among equal PriceTypes, the first row in view order
                // is kept.
                if (Convert.ToInt32(drv["PriceType"]) <= nPriceTypeMax)
                {
                    continue;
                }
                nPriceTypeMax = Convert.ToInt32(drv["PriceType"]);

                drvReturn = drv;
            }

            // Null when no rule matches.
            return drvReturn;
        }
        #endregion

        #region 计算(CalcMoney)
        /* 计算：
         * 1、按当前定价的递增时间逐次累加费用，超出定价结束时间后重新取定价
         * 2、计算过程中，可能由平定价转假日定价、高峰定价等 */
        private decimal m_decMoney = 0;
        /// <summary>
        /// Bills one stretch under a single rule, then recurses for the next. It returns false as
        /// soon as no rule matches, and m_decMoney keeps the amount billed before that point.
        /// </summary>
        private bool CalcMoney()
        {
            m_drvCurr = GetPrice();
            if (m_drvCurr == null)// 没有找到定价，返回
            {
                return false;
            }

            if (m_nPriceType == 0)// 记录第一次的定价类型
            {
                m_nPriceType = Convert.ToInt32(m_drvCurr["PriceType"]);

                if (m_drvCurr["ShowColor"] != DBNull.Value)// 记录第一次的颜色
                {
                    // ShowColor is read as a packed ARGB integer.
                    m_clrPrice = System.Drawing.Color.FromArgb(Convert.ToInt32(m_drvCurr["ShowColor"]));
                }
                else
                {
                    m_clrPrice = System.Drawing.Color.Black;
                }
            }

            DateTime dtStart = DateTime.Now;
            DateTime dtEnd = DateTime.Now;
            int nFirstTime = 0;
            decimal decFirstPrice = 0;
            int nFirstDiffTime = 0;
            int nSecondDiffTime = 0;
            bool bIsSecond = false;
            int nFirstCountTime = 0;
            int nSecondTime = 0;
            decimal decSecondPrice = 0;

            dtStart = Convert.ToDateTime(m_drvCurr["StartTime"]);
            dtEnd = Convert.ToDateTime(m_drvCurr["EndTime"]);
            // The rule window is placed on the date of m_dtCurr, the time being billed.
            dtStart = new DateTime(m_dtCurr.Year, m_dtCurr.Month, m_dtCurr.Day, dtStart.Hour, dtStart.Minute, dtStart.Second);
            dtEnd = new DateTime(m_dtCurr.Year, m_dtCurr.Month, m_dtCurr.Day, dtEnd.Hour, dtEnd.Minute, dtEnd.Second);
            nFirstTime = Convert.ToInt32(m_drvCurr["FirstTime"]);// 首次递增时间
            decFirstPrice = Convert.ToDecimal(m_drvCurr["FirstPrice"]);// 首次递增金额
            nFirstDiffTime = Convert.ToInt32(m_drvCurr["FirstDiffTime"]);// 计费间隔时间
            nSecondDiffTime = Convert.ToInt32(m_drvCurr["SecondDiffTime"]);// 虚拟时间
            bIsSecond = Convert.ToString(m_drvCurr["IsSecond"]) == "Y";// 是否二次计费
            // If fewer than FirstDiffTime minutes remain from the cursor to the end, the rest is
            // not charged and billing ends successfully. For a fresh bill this leaves the total at
            // zero.
            if (PelraRia.GetTimeSpan("M", m_dtCurr, m_dtEnd) < nFirstDiffTime) // 计算时间偏差，返回
            {
                return true;
            }

            if (bIsSecond) // 二次计费
            {
                nFirstCountTime = Convert.ToInt32(m_drvCurr["FirstCountTime"]);// 第一次计费时间，单位：分钟
                nSecondTime = Convert.ToInt32(m_drvCurr["SecondTime"]);// 再次递增时间
                decSecondPrice = Convert.ToDecimal(m_drvCurr["SecondPrice"]);// 再次递增金额
            }

            decimal decMoney0 = 0;
            int nDiffTime = 0;
            while (true)
            {
                if (bIsSecond) // 二次计费
                {
                    // In two-tier mode, increments that begin within FirstCountTime minutes of the
                    // overall start use the first price and length, and later increments use the
                    // second. Elapsed time is measured from m_dtStart, not from the start of this
                    // segment.
                    if (PelraRia.GetTimeSpan("M", m_dtStart, m_dtCurr) <= nFirstCountTime)// 若没到第一次计费时间
                    {
                        decMoney0 = decFirstPrice;
                        nDiffTime = nFirstTime;
                    }
                    else
                    {
                        decMoney0 = decSecondPrice;
                        nDiffTime = nSecondTime;
                    }
                }
                else
                {
                    decMoney0 = decFirstPrice;
                    nDiffTime = nFirstTime;
                }

                // Each increment is charged in full before the cursor moves, so a partly used last
                // increment costs the whole price. Example: FirstTime 30, FirstPrice 10, single
                // tier, billing 10:00 to 11:10 with SecondDiffTime 5. Charges fall at 10:00, 10:30
                // and 11:00, since 10 minutes remaining is more than 5. The cursor then reaches
                // 11:30 and the total is 30.
                m_decMoney += decMoney0;
                m_dtCurr = m_dtCurr.AddMinutes(nDiffTime);// 时间+递增时间
                if (m_dtCurr >= m_dtEnd)// 计费结束，返回
                {
                    return true;
                }

                // Grace margin: when no more than SecondDiffTime minutes remain after an
                // increment, the remainder is dropped.
                if (PelraRia.GetTimeSpan("M", m_dtCurr, m_dtEnd) <= nSecondDiffTime)// 计算时间偏差，返回
                {
                    return true;
                }

                // Leaving the loop here instead of returning makes the tail call pick the rule
                // that applies at the new cursor, such as a peak or holiday rate.
                if (m_dtCurr >= dtEnd)// 超出定价结束时间
                {
                    break;// 换定价（可能是其它定价区间）
                }
            }

            // Recursion depth grows with the number of rule segments crossed.
            return CalcMoney();
        }
        #endregion

        #region 计算(CalcMoney)
        /// <summary>
        /// Entry point. It resets the cached rule, the cursor, the first price type and the total,
        /// so one instance can be reused for successive bills. The color is replaced only when a
        /// rule is found.
        /// </summary>
        public bool CalcMoney(string strVenueTypeSysID, string strEmpTypeSysID, DateTime dtStart, DateTime dtEnd)
        {
            // Clearing the rule keeps an IsContinue rule from a previous bill from being reused.
            m_drvCurr = null;

            m_strVenueTypeSysID = strVenueTypeSysID;
            m_strEmpTypeSysID = strEmpTypeSysID;
            m_dtStart = dtStart;
            m_dtCurr = dtStart;
            m_dtEnd = dtEnd;
            m_nPriceType = 0;

            m_decMoney = 0;
            return CalcMoney();
        }
        #endregion
    }
}
