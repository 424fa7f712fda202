/*
 * Holds one Mng_RoleFun record as field-backed public properties, tagged with the Mng_RoleFun name
 * through DBInfo. Alongside the Role and Fun Guids it carries RoleName, FunNo and FunName as
 * separate strings, and no code here keeps the Guids and the strings in step. Every accessor
 * passes its value straight through. A new instance has null Guids and dates, a zero RowStatus and
 * empty strings.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Mng_RoleFun
    /// </summary>
    [DBInfo("Mng_RoleFun")]
    public class MngRoleFunInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null until assigned; the setter takes any Guid, including Guid.Empty.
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
        /// Defaults to 0, and any int is stored without a range check.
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
        /// Role
        /// </summary>
        private Guid? _Role;
        /// <summary>
        /// Holds a Guid or null. Setting it does not fill in or clear RoleName.
        /// </summary>
        public Guid? Role
        {
            get { return _Role; }
            set { _Role = value; }
        }

        /// <summary>
        /// Fun
        /// </summary>
        private Guid? _Fun;
        /// <summary>
        /// Setting Fun leaves FunNo and FunName untouched, so both must be set separately if they
        /// are to match.
        /// </summary>
        public Guid? Fun
        {
            get { return _Fun; }
            set { _Fun = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Project and Part each start null and are set independently.
        /// </summary>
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
        /// CreateBy
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// Starts as an empty string but keeps null if null is assigned.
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
        /// ModifyBy
        /// </summary>
        private string _ModifyBy = "";
        /// <summary>
        /// Changes only through its own setter.
        /// </summary>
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
        /// <summary>
        /// Begins empty and holds any string as given.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// RoleName
        /// </summary>
        private string _RoleName = "";
        /// <summary>
        /// Kept separately from the Role Guid. The two can disagree unless whoever fills the object
        /// sets both.
        /// </summary>
        public string RoleName
        {
            get { return _RoleName; }
            set { _RoleName = value; }
        }

        /// <summary>
        /// FunNo
        /// </summary>
        private string _FunNo = "";
        /// <summary>
        /// A string, so values such as 01 and 1 stay distinct; no trimming or padding is done here.
        /// </summary>
        public string FunNo
        {
            get { return _FunNo; }
            set { _FunNo = value; }
        }

        /// <summary>
        /// FunName
        /// </summary>
        private string _FunName = "";
        /// <summary>
        /// Stored apart from Fun and FunNo, and is not derived from either.
        /// </summary>
        public string FunName
        {
            get { return _FunName; }
            set { _FunName = value; }
        }
        #endregion
    }
}
