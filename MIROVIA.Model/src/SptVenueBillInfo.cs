/*
 * Carries one venue bill record for the Spt_VenueBill name given in its DBInfo attribute, as a
 * flat set of properties each backed by a private field with no validation. It holds the Guid keys
 * Venue, VenueType, Emp, SysApp, Project, Part and Shop. It also holds a time span, decimal
 * amounts, separate booking, bill and pay record numbers, workstation and audit fields, and
 * ready-made display text such as VenueName and EmpName. Strings start empty, nullable values
 * start null, and numbers and flags start at zero or false. EmpNoName is the one computed member
 * and builds a label from EmpName and EmpNo on each read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Spt_VenueBill
    /// </summary>
    [DBInfo("Spt_VenueBill")]
    public class SptVenueBillInfo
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
        /// Venue
        /// </summary>
        private Guid? _Venue;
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
        /// StartTime and EndTime are independent nullable values. The setters do not check that
        /// EndTime falls after StartTime, so callers must handle any ordering or a missing end.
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
        /// Linker
        /// </summary>
        private string _Linker = "";
        public string Linker
        {
            get { return _Linker; }
            set { _Linker = value; }
        }

        /// <summary>
        /// LinkInfo
        /// </summary>
        private string _LinkInfo = "";
        public string LinkInfo
        {
            get { return _LinkInfo; }
            set { _LinkInfo = value; }
        }

        /// <summary>
        /// IsPay
        /// </summary>
        private bool _IsPay;
        /// <summary>
        /// A plain flag that defaults to false. It is not derived from PayRecordNo or from any
        /// amount, so marking a bill paid means setting it explicitly.
        /// </summary>
        public bool IsPay
        {
            get { return _IsPay; }
            set { _IsPay = value; }
        }

        /// <summary>
        /// BillValue
        /// </summary>
        private decimal _BillValue;
        /// <summary>
        /// Decimal keeps base-ten amounts exact, so 0.1m + 0.2m gives exactly 0.3m. No amount here
        /// is computed from another, so whoever fills the object must keep BillValue, CashMoney and
        /// BookMoney consistent.
        /// </summary>
        public decimal BillValue
        {
            get { return _BillValue; }
            set { _BillValue = value; }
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
        /// SysApp
        /// </summary>
        private Guid? _SysApp;
        public Guid? SysApp
        {
            get { return _SysApp; }
            set { _SysApp = value; }
        }

        /// <summary>
        /// CashMoney
        /// </summary>
        private decimal _CashMoney;
        public decimal CashMoney
        {
            get { return _CashMoney; }
            set { _CashMoney = value; }
        }

        /// <summary>
        /// BookIsDiscount
        /// </summary>
        private bool _BookIsDiscount;
        public bool BookIsDiscount
        {
            get { return _BookIsDiscount; }
            set { _BookIsDiscount = value; }
        }

        /// <summary>
        /// BookDiscount
        /// </summary>
        private int _BookDiscount;
        /// <summary>
        /// An int beside the BookIsDiscount flag. Nothing in this class reads BookDiscount or
        /// applies it to BookMoney, and the flag does not gate it, so callers decide when the
        /// number counts.
        /// </summary>
        public int BookDiscount
        {
            get { return _BookDiscount; }
            set { _BookDiscount = value; }
        }

        /// <summary>
        /// BookMoney
        /// </summary>
        private decimal _BookMoney;
        public decimal BookMoney
        {
            get { return _BookMoney; }
            set { _BookMoney = value; }
        }

        /// <summary>
        /// BookRecordNo
        /// </summary>
        private string _BookRecordNo = "";
        /// <summary>
        /// BookRecordNo, BillRecordNo and PayRecordNo are separate text fields carried as given.
        /// The class neither generates them nor links them to each other.
        /// </summary>
        public string BookRecordNo
        {
            get { return _BookRecordNo; }
            set { _BookRecordNo = value; }
        }

        /// <summary>
        /// 营业单号
        /// </summary>
        private string _BillRecordNo = "";
        public string BillRecordNo
        {
            get { return _BillRecordNo; }
            set { _BillRecordNo = value; }
        }

        /// <summary>
        /// PayRecordNo
        /// </summary>
        private string _PayRecordNo = "";
        public string PayRecordNo
        {
            get { return _PayRecordNo; }
            set { _PayRecordNo = value; }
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
        /// <summary>
        /// Computer and ComputerIP are free text with no format check on the address.
        /// </summary>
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
        /// 创建人
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// The audit fields are plain values. No setter stamps CreateDay, ModifyDay or RowUDTime
        /// automatically, so they hold null until assigned.
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _CreateDay;
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 修改人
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
        /// VenueType
        /// </summary>
        private Guid? _VenueType;
        /// <summary>
        /// VenueType holds a second key next to Venue, and this class does not check that the two
        /// agree.
        /// </summary>
        public Guid? VenueType
        {
            get { return _VenueType; }
            set { _VenueType = value; }
        }

        /// <summary>
        /// 场馆类型
        /// </summary>
        private string _VenueTypeName = "";
        /// <summary>
        /// VenueTypeName, VenueName, EmpNo, EmpName and AppName are text copies kept next to their
        /// keys. Setting Venue or Emp leaves them unchanged.
        /// </summary>
        public string VenueTypeName
        {
            get { return _VenueTypeName; }
            set { _VenueTypeName = value; }
        }

        /// <summary>
        /// 场馆名称
        /// </summary>
        private string _VenueName = "";
        public string VenueName
        {
            get { return _VenueName; }
            set { _VenueName = value; }
        }

        /// <summary>
        /// 会员号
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
        /// AppName
        /// </summary>
        private string _AppName = "";
        public string AppName
        {
            get { return _AppName; }
            set { _AppName = value; }
        }

        /// <summary>
        /// AppType
        /// </summary>
        private int _AppType;
        /// <summary>
        /// AppType and VenueStatus are stored as bare ints with no mapping to text in this class,
        /// so callers read raw numbers and any int is accepted.
        /// </summary>
        public int AppType
        {
            get { return _AppType; }
            set { _AppType = value; }
        }

        /// <summary>
        /// VenueStatus
        /// </summary>
        private int _VenueStatus;
        public int VenueStatus
        {
            get { return _VenueStatus; }
            set { _VenueStatus = value; }
        }

        /// <summary>
        /// EmpName[EmpNo]
        /// </summary>
        public string EmpNoName
        {
            // Built on every read by joining the backing fields as the name followed by the number
            // in square brackets, so EmpName "Guest" and EmpNo "A12" give "Guest[A12]". With both
            // fields left at their empty defaults it returns "[]". String concatenation treats a
            // null field as empty, so the result is never null.
            get { return _EmpName + "[" + _EmpNo + "]"; }
        }
        #endregion
    }
}
