/*
 * Holds one section row as plain properties, each backed by a private field that the getter
 * returns and the setter overwrites with no check or side effect. The class carries a DBInfo
 * attribute naming RP_Section. String fields start as empty strings, Guid? and DateTime? fields
 * start as null, and int fields start at 0, so a new instance can be read before anything is
 * assigned. No member depends on another, so properties may be set in any order.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// RP_Section
    /// </summary>
    [DBInfo("RP_Section")]
    public class RPSectionInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable, so a new instance reports null here until a Guid is assigned; code needing a
        /// key should test HasValue first.
        /// </summary>
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// RowStatus
        /// </summary>
        private int _RowStatus;
        /// <summary>
        /// Plain int starting at 0; the setter accepts any value, negatives included, since nothing
        /// here limits the range.
        /// </summary>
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
        /// SectionName
        /// </summary>
        private string _SectionName = "";
        /// <summary>
        /// Starts as an empty string rather than null, but the setter stores null if given null, so
        /// the empty default holds only until something assigns.
        /// </summary>
        public string SectionName
        {
            get { return _SectionName; }
            set { _SectionName = value; }
        }

        /// <summary>
        /// SectionAlias
        /// </summary>
        private string _SectionAlias = "";
        public string SectionAlias
        {
            get { return _SectionAlias; }
            set { _SectionAlias = value; }
        }

        /// <summary>
        /// SectionType
        /// </summary>
        private int _SectionType;
        public int SectionType
        {
            get { return _SectionType; }
            set { _SectionType = value; }
        }

        /// <summary>
        /// ExecSQL
        /// </summary>
        private string _ExecSQL = "";
        /// <summary>
        /// Kept as an opaque string that nothing in this class reads or parses; it is stored apart
        /// from ExecSQLExt, with no link between the two.
        /// </summary>
        public string ExecSQL
        {
            get { return _ExecSQL; }
            set { _ExecSQL = value; }
        }

        /// <summary>
        /// ExecSQLExt
        /// </summary>
        private string _ExecSQLExt = "";
        public string ExecSQLExt
        {
            get { return _ExecSQLExt; }
            set { _ExecSQLExt = value; }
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
        /// ShowIndex
        /// </summary>
        private int _ShowIndex;
        /// <summary>
        /// Defaults to 0, so instances never given a value all share index 0 and have no order
        /// among them from this field alone.
        /// </summary>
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
        /// <summary>
        /// Not filled by this class; it stays null until a caller assigns it, as does ModifyDay.
        /// </summary>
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
    }
}
