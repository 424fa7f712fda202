/*
 * Describes one time slot of a venue type as a plain mutable object with no DBInfo attribute; its
 * summary says it is built from venue type settings rather than read from a table. A slot is a
 * start point in minutes from midnight plus a length in minutes, and the end of the slot is not
 * stored.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 场馆类型的时间段(由场馆类型参数生成，不对应数据表)
    /// </summary>
    public class SptVenueTimeSectionInfo
    {
        #region 属性区域
        /// <summary>
        /// 场馆类型
        /// </summary>
        private Guid? _VenueType;
        public Guid? VenueType
        {
            get { return _VenueType; }
            set { _VenueType = value; }
        }

        /// <summary>
        /// 场馆类型名称
        /// </summary>
        private string _VenueTypeName = "";
        public string VenueTypeName
        {
            get { return _VenueTypeName; }
            set { _VenueTypeName = value; }
        }

        /// <summary>
        /// 开始时间(当日零点起的分钟数)
        /// </summary>
        private int _StartTime;
        public int StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// 时长(分钟)
        /// </summary>
        private int _TimeLength;
        /// <summary>
        /// Minutes. The slot ends at StartTime + TimeLength, so a StartTime of 540 with a
        /// TimeLength of 90 runs from 9:00 to 10:30 (minute 630).
        /// </summary>
        public int TimeLength
        {
            get { return _TimeLength; }
            set { _TimeLength = value; }
        }

        /// <summary>
        /// 时间段名称
        /// </summary>
        private string _TimeSectionName = "";
        public string TimeSectionName
        {
            get { return _TimeSectionName; }
            set { _TimeSectionName = value; }
        }
        #endregion
    }
}
