/*
 * Carries one venue booking for the Spt_VenueBook name given in its DBInfo attribute. It holds the
 * booked Venue and VenueType keys, a start and end time, a booking type and member count, contact
 * text, discount and amount fields, booking and bill record numbers, workstation and audit fields,
 * and display names. Every property is a get/set pair over a private field with no checks. Strings
 * begin empty, nullable keys and times begin null, and numbers and flags begin at zero or false.
 * BookTypeName is the only computed member and turns BookType into text on each read.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Spt_VenueBook
    /// </summary>
    [DBInfo("Spt_VenueBook")]
    public class SptVenueBookInfo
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
        /// No check keeps EndTime after StartTime or requires either one, so this class accepts a
        /// booking with both times null.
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
        /// BookType
        /// </summary>
        private int _BookType;
        /// <summary>
        /// Stored as a bare int and any number is accepted. BookTypeName derives its text from this
        /// value.
        /// </summary>
        public int BookType
        {
            get { return _BookType; }
            set { _BookType = value; }
        }

        /// <summary>
        /// MemberNum
        /// </summary>
        private int _MemberNum;
        /// <summary>
        /// Any int is accepted, including zero or a negative number. No limit is applied here.
        /// </summary>
        public int MemberNum
        {
            get { return _MemberNum; }
            set { _MemberNum = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        private string _Linker = "";
        /// <summary>
        /// Linker, LinkInfo and LinkAddress are free text with no format checks.
        /// </summary>
        public string Linker
        {
            get { return _Linker; }
            set { _Linker = value; }
        }

        /// <summary>
        /// 联系方式
        /// </summary>
        private string _LinkInfo = "";
        public string LinkInfo
        {
            get { return _LinkInfo; }
            set { _LinkInfo = value; }
        }

        /// <summary>
        /// LinkAddress
        /// </summary>
        private string _LinkAddress = "";
        public string LinkAddress
        {
            get { return _LinkAddress; }
            set { _LinkAddress = value; }
        }

        /// <summary>
        /// BookPWD
        /// </summary>
        private string _BookPWD = "";
        public string BookPWD
        {
            get { return _BookPWD; }
            set { _BookPWD = value; }
        }

        /// <summary>
        /// BookIsDiscount
        /// </summary>
        private bool _BookIsDiscount;
        /// <summary>
        /// The flag and BookDiscount are set independently. Nothing here applies the discount to
        /// BookMoney, so BookMoney holds whatever amount the caller computed.
        /// </summary>
        public bool BookIsDiscount
        {
            get { return _BookIsDiscount; }
            set { _BookIsDiscount = value; }
        }

        /// <summary>
        /// BookDiscount
        /// </summary>
        private int _BookDiscount;
        public int BookDiscount
        {
            get { return _BookDiscount; }
            set { _BookDiscount = value; }
        }

        /// <summary>
        /// BookMoney
        /// </summary>
        private decimal _BookMoney;
        /// <summary>
        /// Decimal keeps base-ten amounts exact, so 100.10m - 0.10m is exactly 100.00m.
        /// </summary>
        public decimal BookMoney
        {
            get { return _BookMoney; }
            set { _BookMoney = value; }
        }

        /// <summary>
        /// 预订单号
        /// </summary>
        private string _BookRecordNo = "";
        /// <summary>
        /// BookRecordNo and BillRecordNo are separate text fields that the class neither generates
        /// nor links, so tying a booking to its bill is left to callers.
        /// </summary>
        public string BookRecordNo
        {
            get { return _BookRecordNo; }
            set { _BookRecordNo = value; }
        }

        /// <summary>
        /// BillRecordNo
        /// </summary>
        private string _BillRecordNo = "";
        public string BillRecordNo
        {
            get { return _BillRecordNo; }
            set { _BillRecordNo = value; }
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
        /// <summary>
        /// Project, Part and Shop are optional keys that stay null until set.
        /// </summary>
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }

        /// <summary>
        /// ComputerIP
        /// </summary>
        private string _ComputerIP = "";
        /// <summary>
        /// ComputerIP and Computer are free text with no format check.
        /// </summary>
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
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
        /// 创建人
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// The audit fields are not stamped automatically, so CreateDay and ModifyDay stay null
        /// until assigned.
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
        /// VenueType sits beside Venue with no check that the two agree. VenueTypeName and
        /// VenueName are text copies that setting the keys does not refresh.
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
        /// BookTypeName
        /// </summary>
        public string BookTypeName
        {
            // Computed on each read from _BookType through FunEnum.GetEnumFieldDescription with
            // HTVenueBookType, so it has no setter and follows BookType at once. For example,
            // after BookType = 1 it returns the text FunEnum gives for value 1.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueBookType), _BookType); }
        }
        #endregion
    }
}
