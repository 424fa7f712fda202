/*
 * Stores one client record as private fields behind unchecked get/set properties. Besides the
 * usual row bookkeeping, it keeps client text fields, the computer name and IP, PrjApp and AppVer
 * strings, an UpdateTime stamp and an OprtNoName string. All of them are stored as given, with no
 * parsing or derived values.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Mng_Client
    /// </summary>
    [DBInfo("Mng_Client")]
    public class MngClientInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null on a new instance; nothing here assigns it.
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
        public int RowStatus
        {
            // Plain int, 0 by default, with no range check.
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
        /// Client
        /// </summary>
        private string _Client = "";
        /// <summary>
        /// Client and ClientCode are independent strings that start empty; nothing keeps one in
        /// step with the other.
        /// </summary>
        public string Client
        {
            get { return _Client; }
            set { _Client = value; }
        }

        /// <summary>
        /// ClientCode
        /// </summary>
        private string _ClientCode = "";
        public string ClientCode
        {
            get { return _ClientCode; }
            set { _ClientCode = value; }
        }

        /// <summary>
        /// Computer
        /// </summary>
        private string _Computer = "";
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// ComputerIP
        /// </summary>
        private string _ComputerIP = "";
        /// <summary>
        /// Held as plain text with no format check, so any string, including an empty one, is
        /// accepted.
        /// </summary>
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }

        /// <summary>
        /// PrjApp
        /// </summary>
        private string _PrjApp = "";
        public string PrjApp
        {
            get { return _PrjApp; }
            set { _PrjApp = value; }
        }

        /// <summary>
        /// AppVer
        /// </summary>
        private string _AppVer = "";
        /// <summary>
        /// A string, so two values compare as text: "10" sorts before "9" under ordinal comparison.
        /// Nothing here parses it.
        /// </summary>
        public string AppVer
        {
            get { return _AppVer; }
            set { _AppVer = value; }
        }

        /// <summary>
        /// UpdateTime
        /// </summary>
        private DateTime? _UpdateTime;
        /// <summary>
        /// UpdateTime, RowUDTime and ModifyDay are three separate nullable stamps that all start as
        /// null. Setting one leaves the others unchanged.
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }

        /// <summary>
        /// OprtNoName
        /// </summary>
        private string _OprtNoName = "";
        /// <summary>
        /// One stored string that is not built from other fields here, so it stays empty until
        /// assigned.
        /// </summary>
        public string OprtNoName
        {
            get { return _OprtNoName; }
            set { _OprtNoName = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Project and Part are nullable Guid links that default to null and are stored without
        /// checks.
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
        /// <summary>
        /// Starts empty, not null; assigning null is still possible and is returned as null.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion
    }
}
