/*
 * Holds the values of one RP_RecordSection entry, marked with DBInfo("RP_RecordSection"). It ties
 * a Record identifier to a Section identifier within a Project and orders the entry by ShowIndex.
 * Alongside the identifiers it keeps record and section strings plus SectionType as separate
 * fields, set independently of the Guids. RecordNoName, the one computed member, is built on each
 * read from RecordName and RecordNo, in the same form as in RPRecordInfo.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// RP_RecordSection
    /// </summary>
    [DBInfo("RP_RecordSection")]
    public class RPRecordSectionInfo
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
        /// Record
        /// </summary>
        private Guid? _Record;
        /// <summary>
        /// Record, Section and Project are independent nullable Guids that start null; any subset
        /// of them may be set.
        /// </summary>
        public Guid? Record
        {
            get { return _Record; }
            set { _Record = value; }
        }

        /// <summary>
        /// Section
        /// </summary>
        private Guid? _Section;
        public Guid? Section
        {
            get { return _Section; }
            set { _Section = value; }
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
        /// Stored int that defaults to 0, so instances left unset tie.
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

        /// <summary>
        /// RecordNo
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// Not derived from Record. Apart from feeding RecordNoName, it is stored as given.
        /// </summary>
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }

        /// <summary>
        /// RecordName
        /// </summary>
        private string _RecordName = "";
        public string RecordName
        {
            get { return _RecordName; }
            set { _RecordName = value; }
        }

        /// <summary>
        /// SectionName
        /// </summary>
        private string _SectionName = "";
        /// <summary>
        /// SectionName, SectionAlias and SectionType share names with members of RPDesignInfo and
        /// RPSectionFieldInfo but are separate storage; no values are copied between these classes.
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
        /// <summary>
        /// Defaults to 0; nothing here enforces a set of allowed values.
        /// </summary>
        public int SectionType
        {
            get { return _SectionType; }
            set { _SectionType = value; }
        }

        /// <summary>
        /// RecordName[RecordNo]
        /// </summary>
        public string RecordNoName
        {
            // With RecordName "Intake" and RecordNo "R7" this reads "Intake[R7]". It is recomputed
            // on every get, so changing RecordNo afterwards changes the result. An unset instance
            // gives "[]".
            get { return _RecordName + "[" + _RecordNo + "]"; }
        }
        #endregion
    }
}
