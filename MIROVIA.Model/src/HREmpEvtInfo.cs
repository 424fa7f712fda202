/*
 * Holds one row of the HR_EmpEvt table, named by the DBInfo attribute, as backing fields behind
 * get/set properties that store values without checks. Each record ties an Emp key to an integer
 * event type and an optional event time, plus DevMacAddr and DevRecNo values and the usual
 * Project, Part, Shop, computer and audit columns. EmpType, EmpTypeName, EmpNo and EmpName are
 * held as separate copies, not derived from Emp here. Two read-only properties format text on
 * demand: EvtTypeName maps EvtType through HTEmpEvtType with FunEnum.GetEnumFieldDescription, and
 * EmpNoName joins the name and number.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_EmpEvt
    /// </summary>
    [DBInfo("HR_EmpEvt")]
    public class HREmpEvtInfo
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
        /// Emp
        /// </summary>
        private Guid? _Emp;
        public Guid? Emp
        {
            get { return _Emp; }
            set { _Emp = value; }
        }

        /// <summary>
        /// EvtType
        /// </summary>
        private int _EvtType;
        /// <summary>
        /// Kept as an int; EvtTypeName interprets it against HTEmpEvtType, and a new instance holds
        /// 0 whether or not that enum defines 0.
        /// </summary>
        public int EvtType
        {
            get { return _EvtType; }
            set { _EvtType = value; }
        }

        /// <summary>
        /// EvtTime
        /// </summary>
        private DateTime? _EvtTime;
        /// <summary>
        /// Nullable with no default time, so an unset event time stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? EvtTime
        {
            get { return _EvtTime; }
            set { _EvtTime = value; }
        }

        /// <summary>
        /// DevMacAddr
        /// </summary>
        private string _DevMacAddr = "";
        /// <summary>
        /// Starts as the empty string; no format is checked when it is set.
        /// </summary>
        public string DevMacAddr
        {
            get { return _DevMacAddr; }
            set { _DevMacAddr = value; }
        }

        /// <summary>
        /// DevRecNo
        /// </summary>
        private int _DevRecNo;
        /// <summary>
        /// Defaults to 0; nothing here makes DevMacAddr and DevRecNo unique as a pair.
        /// </summary>
        public int DevRecNo
        {
            get { return _DevRecNo; }
            set { _DevRecNo = value; }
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
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }

        /// <summary>
        /// CreateBy
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// Audit fields are plain values: no setter fills in a user or a time automatically.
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
        /// EmpType
        /// </summary>
        private Guid? _EmpType;
        public Guid? EmpType
        {
            get { return _EmpType; }
            set { _EmpType = value; }
        }

        /// <summary>
        /// EmpTypeName
        /// </summary>
        private string _EmpTypeName = "";
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            set { _EmpTypeName = value; }
        }

        /// <summary>
        /// EmpNo
        /// </summary>
        private string _EmpNo = "";
        /// <summary>
        /// EmpNo and EmpName feed EmpNoName and are not refreshed when Emp changes.
        /// </summary>
        public string EmpNo
        {
            get { return _EmpNo; }
            set { _EmpNo = value; }
        }

        /// <summary>
        /// EmpName
        /// </summary>
        private string _EmpName = "";
        public string EmpName
        {
            get { return _EmpName; }
            set { _EmpName = value; }
        }

        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Built fresh on each get, with the name first and the number in brackets: "A" and
            // "001" give "A[001]", and the empty defaults give "[]".
            get { return _EmpName + "[" + _EmpNo + "]"; }
        }

        /// <summary>
        /// EvtTypeName
        /// </summary>
        public string EvtTypeName
        {
            // Looks up the current _EvtType each time, so the text follows later changes to
            // EvtType; what comes back for a value the enum lacks depends on FunEnum.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTEmpEvtType), _EvtType); }
        }
        #endregion
    }
}
