/*
 * Holds one card event row as get/set properties over private fields, tagged with DBInfo naming
 * HR_CardEvt. Next to the card key, event type and event time, it carries display values such as
 * member, card type and card numbers. These are plain copies set by whoever fills the object,
 * never derived here from the Guid keys. Only EvtTypeName and EmpNoName are computed, and both
 * read the backing fields at call time, so they follow later changes to EvtType, EmpName and
 * EmpNo. Text fields start as empty strings and Guid? and DateTime? fields start null.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_CardEvt
    /// </summary>
    [DBInfo("HR_CardEvt")]
    public class HRCardEvtInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable, so a new instance has no id until one is assigned; nothing in this class
        /// generates it.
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
        /// Plain int with no range check: it starts at 0, and any value, negative included, is
        /// stored as given.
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
        /// Card
        /// </summary>
        private Guid? _Card;
        /// <summary>
        /// Key of the card, kept apart from CardNo, CardShowNo and CardSN, which this class never
        /// keeps in step with it.
        /// </summary>
        public Guid? Card
        {
            get { return _Card; }
            set { _Card = value; }
        }

        /// <summary>
        /// 事件类型
        /// </summary>
        private int _EvtType;
        /// <summary>
        /// Raw integer behind EvtTypeName; any int is accepted, whether or not HTCardEvtType has a
        /// matching member.
        /// </summary>
        public int EvtType
        {
            get { return _EvtType; }
            set { _EvtType = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime? _EvtTime;
        /// <summary>
        /// Null until set; the setter does not compare it with CreateDay or RowUDTime.
        /// </summary>
        public DateTime? EvtTime
        {
            get { return _EvtTime; }
            set { _EvtTime = value; }
        }

        /// <summary>
        /// CardDeposit
        /// </summary>
        private Guid? _CardDeposit;
        public Guid? CardDeposit
        {
            get { return _CardDeposit; }
            set { _CardDeposit = value; }
        }

        /// <summary>
        /// DevMacAddr
        /// </summary>
        private string _DevMacAddr = "";
        /// <summary>
        /// Starts as an empty string, but like every string setter here it also stores null, so a
        /// read after assignment is not sure to be non-null.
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
        /// Defaults to 0, so an event built without device data reads 0 here and an empty
        /// DevMacAddr.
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
        /// 操作员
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
        /// 备注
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
        /// <summary>
        /// EmpType holds a key and EmpTypeName holds text; setting one does not update the other.
        /// </summary>
        public Guid? EmpType
        {
            get { return _EmpType; }
            set { _EmpType = value; }
        }

        /// <summary>
        /// 会员类型
        /// </summary>
        private string _EmpTypeName = "";
        public string EmpTypeName
        {
            get { return _EmpTypeName; }
            set { _EmpTypeName = value; }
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
        /// 会员编号
        /// </summary>
        private string _EmpNo = "";
        public string EmpNo
        {
            get { return _EmpNo; }
            set { _EmpNo = value; }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        private string _EmpName = "";
        public string EmpName
        {
            get { return _EmpName; }
            set { _EmpName = value; }
        }

        /// <summary>
        /// CardType
        /// </summary>
        private Guid? _CardType;
        /// <summary>
        /// CardType is a key and CardTypeName a separate text copy; the caller must set both to
        /// keep them consistent.
        /// </summary>
        public Guid? CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }

        /// <summary>
        /// 卡片类型
        /// </summary>
        private string _CardTypeName = "";
        public string CardTypeName
        {
            get { return _CardTypeName; }
            set { _CardTypeName = value; }
        }

        /// <summary>
        /// 卡编号
        /// </summary>
        private string _CardNo = "";
        public string CardNo
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        /// <summary>
        /// 卡显示编号
        /// </summary>
        private string _CardShowNo = "";
        public string CardShowNo
        {
            get { return _CardShowNo; }
            set { _CardShowNo = value; }
        }

        /// <summary>
        /// 卡标识
        /// </summary>
        private string _CardSN = "";
        public string CardSN
        {
            get { return _CardSN; }
            set { _CardSN = value; }
        }

        /// <summary>
        /// EvtTypeName
        /// </summary>
        public string EvtTypeName
        {
            // Looks the description up on every read by passing the HTCardEvtType enum type and
            // the current _EvtType to FunEnum.GetEnumFieldDescription. There is no setter and no
            // cached result, so a change to EvtType shows here at once.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTCardEvtType), _EvtType); }
        }

        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Plain concatenation: EmpName "A" and EmpNo "12" give "A[12]", and the initial empty
            // fields give "[]". A null stored in either part counts as empty in string
            // concatenation, so a null EmpName with EmpNo "12" gives "[12]".
            get { return _EmpName + "[" + _EmpNo + "]"; }
        }
        #endregion
    }
}
