/*
 * Describes a recurring time window and tests whether a given moment falls inside it. The
 * properties are plain storage. IsInTimeSection reads the backing fields directly and checks the
 * date range, the clock range, the weekday mask and the holiday flags in that order, returning
 * false at the first check that fails. A null date or clock bound is skipped. WeekValue is not
 * optional, though: its default of 0 makes every call return false until at least one day bit is
 * set.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_TimeSection
    /// </summary>
    [DBInfo("GL_TimeSection")]
    public class GLTimeSectionInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// RowStatus
        /// </summary>
        private int _RowStatus;
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }

        /// <summary>
        /// RowUDTime
        /// </summary>
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// TimeSectionName
        /// </summary>
        private string _TimeSectionName = "";
        public string TimeSectionName
        {
            get { return _TimeSectionName; }
            set { _TimeSectionName = value; }
        }

        /// <summary>
        /// StartDay
        /// </summary>
        private DateTime? _StartDay;
        /// <summary>
        /// Only the Date part of StartDay and EndDay is used, so both bounds are inclusive whole
        /// days whatever time of day they carry.
        /// </summary>
        public DateTime? StartDay
        {
            get { return _StartDay; }
            set { _StartDay = value; }
        }

        /// <summary>
        /// EndDay
        /// </summary>
        private DateTime? _EndDay;
        public DateTime? EndDay
        {
            get { return _EndDay; }
            set { _EndDay = value; }
        }

        /// <summary>
        /// StartTime
        /// </summary>
        private DateTime? _StartTime;
        /// <summary>
        /// Only the hours and minutes of StartTime and EndTime are used. Their date part and
        /// seconds are ignored.
        /// </summary>
        public DateTime? StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// EndTime
        /// </summary>
        private DateTime? _EndTime;
        public DateTime? EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// WeekValue
        /// </summary>
        private int _WeekValue;
        /// <summary>
        /// WeekValue is a bit mask indexed by DayOfWeek, with Sunday as bit 0 and Saturday as bit
        /// 6. Monday to Friday is 2+4+8+16+32 = 62, and 127 allows every day.
        /// </summary>
        public int WeekValue
        {
            get { return _WeekValue; }
            set { _WeekValue = value; }
        }

        /// <summary>
        /// IsAllHoliday
        /// </summary>
        private bool _IsAllHoliday;
        /// <summary>
        /// If IsAllHoliday and IsAllNotHoliday are both true, IsInTimeSection always returns false.
        /// If neither is set, the holiday argument is ignored.
        /// </summary>
        public bool IsAllHoliday
        {
            get { return _IsAllHoliday; }
            set { _IsAllHoliday = value; }
        }

        /// <summary>
        /// IsAllNotHoliday
        /// </summary>
        private bool _IsAllNotHoliday;
        public bool IsAllNotHoliday
        {
            get { return _IsAllNotHoliday; }
            set { _IsAllNotHoliday = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// Part
        /// </summary>
        private Guid? _Part;
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// ShowIndex
        /// </summary>
        private int _ShowIndex;
        public int ShowIndex
        {
            get { return _ShowIndex; }
            set { _ShowIndex = value; }
        }

        /// <summary>
        /// CreateBy
        /// </summary>
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// CreateDay
        /// </summary>
        private DateTime? _CreateDay;
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// ModifyBy
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// ModifyDay
        /// </summary>
        private DateTime? _ModifyDay;
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }

        /// <summary>
        /// Remark
        /// </summary>
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        #endregion

        /// <summary>
        /// 时间是否在本时间段内：日期在开始、结束日期之间，时刻在开始(含)、结束(不含)时刻之间，
        /// 星期在 WeekValue 内(按 DayOfWeek 的位，星期日为第0位)，并符合全部假日/全部非假日的限制
        /// </summary>
        public bool IsInTimeSection(DateTime dtTime, bool bIsHoliday)
        {
            // Comparing dates alone makes the day range inclusive. For example, with StartDay on
            // the 5th at 18:00, a dtTime on the 5th at 08:00 still passes.
            if (_StartDay.HasValue && _StartDay.Value.Date > dtTime.Date)// 不在开始日期
                return false;
            if (_EndDay.HasValue && _EndDay.Value.Date < dtTime.Date)// 不在结束日期
                return false;
            // Clock times are turned into HHmm integers so they compare as numbers: 09:05 formats
            // as "0905" and reads as 905. Seconds are dropped, so 17:59:59 counts as 1759.
            int nTime = Convert.ToInt32(dtTime.ToString("HHmm"));
            // The start bound is inclusive and the end bound exclusive: with 0900 to 1800, 09:00
            // passes and 18:00 fails. Both bounds test the same value, so a window such as 2200 to
            // 0600 matches no time at all.
            if (_StartTime.HasValue && Convert.ToInt32(_StartTime.Value.ToString("HHmm")) > nTime)// 不在开始时间
                return false;
            if (_EndTime.HasValue && Convert.ToInt32(_EndTime.Value.ToString("HHmm")) <= nTime)// 不在结束时间
                return false;
            // Shifting 1 left by the DayOfWeek number picks that day's bit. A Wednesday gives 1 <<
            // 3 = 8, so WeekValue 62 passes and WeekValue 65 (Sunday plus Saturday) fails.
            if ((_WeekValue & (1 << Convert.ToInt32(dtTime.DayOfWeek))) == 0)// 不在星期
                return false;
            // The caller supplies bIsHoliday; this class has no holiday calendar of its own.
            if (_IsAllNotHoliday && bIsHoliday)// 所有非假日
                return false;
            if (_IsAllHoliday && !bIsHoliday)// 所有假日
                return false;
            return true;
        }
    }
}
