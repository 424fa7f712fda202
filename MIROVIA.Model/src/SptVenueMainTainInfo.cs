/*
 * Holds one maintenance entry for a venue as a plain mutable object tagged with a DBInfo attribute
 * naming Spt_VenueMainTain. Venue links the entry to a venue by id, StartTime and EndTime bound
 * the period, and ShowTitle, Shop, Project and Part add context. Alongside the ids it carries
 * VenueType, VenueTypeName and VenueName as separate values that the class never derives from
 * Venue, so whoever fills Venue must also fill them if they are to match. Each property is a
 * get/set pair over a private field with no validation.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Spt_VenueMainTain
    /// </summary>
    [DBInfo("Spt_VenueMainTain")]
    public class SptVenueMainTainInfo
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
        /// ShowTitle
        /// </summary>
        private string _ShowTitle = "";
        /// <summary>
        /// Starts as an empty string, so a new entry has a blank title rather than null.
        /// </summary>
        public string ShowTitle
        {
            get { return _ShowTitle; }
            set { _ShowTitle = value; }
        }

        /// <summary>
        /// Venue
        /// </summary>
        private Guid? _Venue;
        /// <summary>
        /// An id only; changing it leaves VenueName, VenueType and VenueTypeName untouched.
        /// </summary>
        public Guid? Venue
        {
            get { return _Venue; }
            set { _Venue = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime? _StartTime;
        /// <summary>
        /// Nullable and independent of EndTime; no ordering between the two is enforced here, so
        /// either may be null and their order is whatever the caller sets.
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
        /// Shop
        /// </summary>
        private Guid? _Shop;
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// CreateBy and ModifyBy both start as empty strings, while CreateDay and ModifyDay start
        /// as null, so the audit fields are blank until a caller sets them.
        /// </summary>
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
        /// 操作员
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
        /// 备注
        /// </summary>
        private string _Remark = "";
        /// <summary>
        /// Empty string by default, with no length check in the setter.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// VenueType
        /// </summary>
        private Guid? _VenueType;
        public Guid? VenueType
        {
            get { return _VenueType; }
            set { _VenueType = value; }
        }

        /// <summary>
        /// VenueTypeName
        /// </summary>
        private string _VenueTypeName = "";
        public string VenueTypeName
        {
            get { return _VenueTypeName; }
            set { _VenueTypeName = value; }
        }

        /// <summary>
        /// 场馆名称
        /// </summary>
        private string _VenueName = "";
        /// <summary>
        /// Text kept next to Venue but set on its own; it holds only what a caller last assigned.
        /// </summary>
        public string VenueName
        {
            get { return _VenueName; }
            set { _VenueName = value; }
        }
        #endregion
    }
}
