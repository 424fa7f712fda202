/*
 * Holds plain data records, one class per name passed to its DBInfo attribute: booking details and
 * booking masters, shift hand-overs, other income and expense entries, invoices and network
 * payments. Each class only stores values through its properties, and no setter validates or links
 * records, so a Guid such as a detail row's BookMaster is kept as a bare value and never checked
 * here. Several classes add read-only properties that turn a stored int code into display text
 * through FunEnum.GetEnumFieldDescription, or that join two stored strings. The first five classes
 * start their string fields at an empty string, while BSNetPayInfo uses auto-properties whose
 * strings start as null.
 */
namespace MIROVIA.Model
{
    using System;
    using System.Runtime.CompilerServices;

    //预约明细
    [DBInfo("BS_BookDetail")]
    public class BSBookDetailInfo
    {
        /// <summary>
        /// Starts as null on a new instance, and nothing in this class generates a Guid, so the
        /// caller must supply the identifier.
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Defaults to 0 on a new instance, and no code here moves it between the states that the
        /// RowStatus summary lists.
        /// </summary>
        private int _RowStatus;
        /// <summary>
        /// Null until assigned; the class never stamps it when other properties change.
        /// </summary>
        private DateTime? _RowUDTime;
        /// <summary>
        /// Only the Guid is kept, not an object, so reading a detail row never loads or checks the
        /// master row it names.
        /// </summary>
        private Guid? _BookMaster;
        private DateTime? _BookTime;
        /// <summary>
        /// Raw int code with no range check; BookTypeName turns it into text on each read.
        /// </summary>
        private int _BookType;
        /// <summary>
        /// Null until assigned; only the Guid is held, and nothing here resolves what it
        /// identifies.
        /// </summary>
        private Guid? _BookValue;
        /// <summary>
        /// String fields start as an empty string rather than null, so a new instance can be read
        /// and concatenated without null checks until a caller assigns null.
        /// </summary>
        private string _BookInfo = "";
        private string _CancelBy = "";
        /// <summary>
        /// CancelDay and ArriveDay stay null until set, and nothing ties them to CancelBy or
        /// ArriveBy, so a row may hold a name without a time, or a time without a name.
        /// </summary>
        private DateTime? _CancelDay;
        private string _ArriveBy = "";
        private DateTime? _ArriveDay;
        /// <summary>
        /// The Project, Part and Shop Guids start null; no check here enforces the required mark in
        /// their summaries.
        /// </summary>
        private Guid? _Project;
        private Guid? _Part;
        private Guid? _Shop;
        /// <summary>
        /// Kept as free text; no address format is checked.
        /// </summary>
        private string _ComputerIP = "";
        private string _Computer = "";
        /// <summary>
        /// CreateBy, CreateDay, ModifyBy and ModifyDay are plain values set by callers; the class
        /// never fills them itself.
        /// </summary>
        private string _CreateBy = "";
        private DateTime? _CreateDay;
        private string _ModifyBy = "";
        private DateTime? _ModifyDay;
        private string _Remark = "";

        //预约编号
        private string _BookRecordNo = "";

        /// <summary>
        /// Does nothing, so every default comes from the field initializers: empty strings, null
        /// for nullable types and 0 for ints.
        /// </summary>
        public BSBookDetailInfo()
        {
        }

        /// <summary>
        /// 唯一标识(必须)
        /// </summary>
        public Guid? SysID
        {
            get
            {
                // Returns null for an instance whose identifier was never assigned.
                return this._SysID;
            }
            set
            {
                // Accepts any value, including null, with no duplicate check.
                this._SysID = value;
            }
        }

        /// <summary>
        /// 行状态(0 未审核 1 审核 2 已删除)(必须)
        /// </summary>
        public int RowStatus
        {
            get
            {
                return this._RowStatus;
            }
            set
            {
                // Stores any int, not just the three states listed above, so a value such as 5 is
                // kept as is.
                this._RowStatus = value;
            }
        }

        /// <summary>
        /// 行更新时间(必须)
        /// </summary>
        public DateTime? RowUDTime
        {
            get
            {
                return this._RowUDTime;
            }
            set
            {
                this._RowUDTime = value;
            }
        }

        /// <summary>
        /// 预约主表(必须)
        /// </summary>
        public Guid? BookMaster
        {
            get
            {
                return this._BookMaster;
            }
            set
            {
                // Only rewrites the Guid; BSBookMasterInfo holds no list of its details, so
                // nothing else changes.
                this._BookMaster = value;
            }
        }

        /// <summary>
        /// 预约时间(必须)
        /// </summary>
        public DateTime? BookTime
        {
            get
            {
                // Null for a booking whose time was never assigned.
                return this._BookTime;
            }
            set
            {
                this._BookTime = value;
            }
        }

        /// <summary>
        /// 预约类型(HTBookType 0 定金 1 包厢 2 套餐 3 其它)(必须)
        /// </summary>
        public int BookType
        {
            get
            {
                // Returns the raw code; BookTypeName gives the text form.
                return this._BookType;
            }
            set
            {
                // Accepts any int; an unknown code is stored and later shown by BookTypeName as
                // its digits.
                this._BookType = value;
            }
        }

        /// <summary>
        /// 预约内容(必须)
        /// </summary>
        public Guid? BookValue
        {
            get
            {
                return this._BookValue;
            }
            set
            {
                this._BookValue = value;
            }
        }

        /// <summary>
        /// 预约信息(必须)
        /// </summary>
        public string BookInfo
        {
            get
            {
                return this._BookInfo;
            }
            set
            {
                // Stores the value as given, so assigning null replaces the empty-string default
                // and later reads return null.
                this._BookInfo = value;
            }
        }

        /// <summary>
        /// 取消人(必须)
        /// </summary>
        public string CancelBy
        {
            get
            {
                return this._CancelBy;
            }
            set
            {
                this._CancelBy = value;
            }
        }

        /// <summary>
        /// 取消时间(必须)
        /// </summary>
        public DateTime? CancelDay
        {
            get
            {
                return this._CancelDay;
            }
            set
            {
                // Stored alone; setting it does not set CancelBy or change RowStatus.
                this._CancelDay = value;
            }
        }

        /// <summary>
        /// 到店人(必须)
        /// </summary>
        public string ArriveBy
        {
            get
            {
                return this._ArriveBy;
            }
            set
            {
                this._ArriveBy = value;
            }
        }

        /// <summary>
        /// 到店时间(必须)
        /// </summary>
        public DateTime? ArriveDay
        {
            get
            {
                return this._ArriveDay;
            }
            set
            {
                // Stored alone; setting it does not set ArriveBy or change RowStatus.
                this._ArriveDay = value;
            }
        }

        /// <summary>
        /// (必须)
        /// </summary>
        public Guid? Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                this._Project = value;
            }
        }

        /// <summary>
        /// 部门(服务部门)(必须)
        /// </summary>
        public Guid? Part
        {
            get
            {
                return this._Part;
            }
            set
            {
                this._Part = value;
            }
        }

        /// <summary>
        /// 商户(必须)
        /// </summary>
        public Guid? Shop
        {
            get
            {
                return this._Shop;
            }
            set
            {
                this._Shop = value;
            }
        }

        /// <summary>
        /// 操作机器IP(必须)
        /// </summary>
        public string ComputerIP
        {
            get
            {
                return this._ComputerIP;
            }
            set
            {
                this._ComputerIP = value;
            }
        }

        /// <summary>
        /// 操作机器名(必须)
        /// </summary>
        public string Computer
        {
            get
            {
                return this._Computer;
            }
            set
            {
                this._Computer = value;
            }
        }

        /// <summary>
        /// 创建人(必须)
        /// </summary>
        public string CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                this._CreateBy = value;
            }
        }

        /// <summary>
        /// 创建时间(必须)
        /// </summary>
        public DateTime? CreateDay
        {
            get
            {
                return this._CreateDay;
            }
            set
            {
                this._CreateDay = value;
            }
        }

        /// <summary>
        /// 最后修改人(必须)
        /// </summary>
        public string ModifyBy
        {
            get
            {
                return this._ModifyBy;
            }
            set
            {
                this._ModifyBy = value;
            }
        }

        /// <summary>
        /// 最后修改时间(必须)
        /// </summary>
        public DateTime? ModifyDay
        {
            get
            {
                return this._ModifyDay;
            }
            set
            {
                this._ModifyDay = value;
            }
        }

        /// <summary>
        /// 备注(必须)
        /// </summary>
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }

        /// <summary>
        /// 预约编号
        /// </summary>
        public string BookRecordNo
        {
            get
            {
                return this._BookRecordNo;
            }
            set
            {
                // Accepts null like the other string setters.
                this._BookRecordNo = value;
            }
        }

        /// <summary>
        /// Read-only display text computed from BookType on every read; it has no backing field and
        /// cannot be assigned.
        /// </summary>
        public string BookTypeName
        {
            get
            {
                // Looks up the HTBookType member whose value equals _BookType and returns its
                // EnumDescription text, or the member name when it has none; for a code with no
                // member, such as 9, it returns "9".
                return FunEnum.GetEnumFieldDescription(typeof(HTBookType), _BookType);
            }
        }
    }

    //预约主表
    [DBInfo("BS_BookMaster")]
    public class BSBookMasterInfo
    {
        /// <summary>
        /// Same identity and row-state fields as BSBookDetailInfo, with the same defaults: null
        /// Guid, status 0 and null time.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;

        //预约编号
        private string _RecordNo = "";

        /// <summary>
        /// Defaults to 0 and accepts any int, including negatives.
        /// </summary>
        private int _MemberNum;
        /// <summary>
        /// The contact fields are free text that start empty.
        /// </summary>
        private string _Linker = "";
        private string _LinkInfo = "";
        private string _LinkAddress = "";

        //预约密码
        private string _BookPWD = "";

        /// <summary>
        /// Defaults to 0; it is not derived from, or checked against, the deposit bill numbers
        /// below.
        /// </summary>
        private decimal _BookDeposit;
        /// <summary>
        /// The intake and refund bill numbers are independent strings, so both, one or neither may
        /// be filled.
        /// </summary>
        private string _InDepositBillRecordNo = "";
        private string _OutDepositBillRecordNo = "";
        /// <summary>
        /// Empty until assigned, and independent of the two deposit bill numbers.
        /// </summary>
        private string _BillRecordNo = "";
        private Guid? _Project;
        private Guid? _Part;
        private Guid? _Shop;
        private string _ComputerIP = "";
        private string _Computer = "";
        private string _CreateBy = "";
        private DateTime? _CreateDay;
        private string _ModifyBy = "";
        private DateTime? _ModifyDay;
        private string _Remark = "";

        /// <summary>
        /// Empty, leaving all values to the field initializers.
        /// </summary>
        public BSBookMasterInfo()
        {
        }

        /// <summary>
        /// 唯一标识(必须)
        /// </summary>
        public Guid? SysID
        {
            get
            {
                // Null for an instance whose identifier was never assigned.
                return this._SysID;
            }
            set
            {
                this._SysID = value;
            }
        }

        /// <summary>
        /// 行状态(0 未审核 1 审核 2 已删除)(必须)
        /// </summary>
        public int RowStatus
        {
            get
            {
                return this._RowStatus;
            }
            set
            {
                // Stores any int without checking it against the listed states.
                this._RowStatus = value;
            }
        }

        /// <summary>
        /// 行更新时间(必须)
        /// </summary>
        public DateTime? RowUDTime
        {
            get
            {
                return this._RowUDTime;
            }
            set
            {
                this._RowUDTime = value;
            }
        }

        /// <summary>
        /// 预约编号
        /// </summary>
        public string RecordNo
        {
            get
            {
                return this._RecordNo;
            }
            set
            {
                // Accepts null, which replaces the empty-string default.
                this._RecordNo = value;
            }
        }

        /// <summary>
        /// 参与人数
        /// </summary>
        public int MemberNum
        {
            get
            {
                return this._MemberNum;
            }
            set
            {
                // No lower bound, so 0 or a negative head count is stored as given.
                this._MemberNum = value;
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Linker
        {
            get
            {
                return this._Linker;
            }
            set
            {
                this._Linker = value;
            }
        }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string LinkInfo
        {
            get
            {
                return this._LinkInfo;
            }
            set
            {
                this._LinkInfo = value;
            }
        }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string LinkAddress
        {
            get
            {
                return this._LinkAddress;
            }
            set
            {
                this._LinkAddress = value;
            }
        }

        /// <summary>
        /// 预约密码
        /// </summary>
        public string BookPWD
        {
            get
            {
                return this._BookPWD;
            }
            set
            {
                this._BookPWD = value;
            }
        }

        /// <summary>
        /// 预约定金
        /// </summary>
        public decimal BookDeposit
        {
            get
            {
                // Returns 0 for a booking whose deposit was never assigned.
                return this._BookDeposit;
            }
            set
            {
                // Stores any decimal, including negative amounts and more than two decimal places,
                // with no rounding.
                this._BookDeposit = value;
            }
        }

        /// <summary>
        /// 收取定金编号
        /// </summary>
        public string InDepositBillRecordNo
        {
            get
            {
                return this._InDepositBillRecordNo;
            }
            set
            {
                // Setting this does not change BookDeposit or OutDepositBillRecordNo.
                this._InDepositBillRecordNo = value;
            }
        }

        /// <summary>
        /// 退回定金编号
        /// </summary>
        public string OutDepositBillRecordNo
        {
            get
            {
                return this._OutDepositBillRecordNo;
            }
            set
            {
                this._OutDepositBillRecordNo = value;
            }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillRecordNo
        {
            get
            {
                return this._BillRecordNo;
            }
            set
            {
                // Independent of the two deposit bill numbers above; setting one never fills the
                // others.
                this._BillRecordNo = value;
            }
        }

        /// <summary>
        /// (必须)
        /// </summary>
        public Guid? Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                this._Project = value;
            }
        }

        /// <summary>
        /// 部门(服务部门)(必须)
        /// </summary>
        public Guid? Part
        {
            get
            {
                return this._Part;
            }
            set
            {
                this._Part = value;
            }
        }

        /// <summary>
        /// 商户(必须)
        /// </summary>
        public Guid? Shop
        {
            get
            {
                return this._Shop;
            }
            set
            {
                this._Shop = value;
            }
        }

        /// <summary>
        /// 操作机器IP(必须)
        /// </summary>
        public string ComputerIP
        {
            get
            {
                return this._ComputerIP;
            }
            set
            {
                this._ComputerIP = value;
            }
        }

        /// <summary>
        /// 操作机器名(必须)
        /// </summary>
        public string Computer
        {
            get
            {
                return this._Computer;
            }
            set
            {
                this._Computer = value;
            }
        }

        /// <summary>
        /// 创建人(必须)
        /// </summary>
        public string CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                this._CreateBy = value;
            }
        }

        /// <summary>
        /// 创建时间(必须)
        /// </summary>
        public DateTime? CreateDay
        {
            get
            {
                return this._CreateDay;
            }
            set
            {
                this._CreateDay = value;
            }
        }

        /// <summary>
        /// 最后修改人(必须)
        /// </summary>
        public string ModifyBy
        {
            get
            {
                return this._ModifyBy;
            }
            set
            {
                this._ModifyBy = value;
            }
        }

        /// <summary>
        /// 最后修改时间(必须)
        /// </summary>
        public DateTime? ModifyDay
        {
            get
            {
                return this._ModifyDay;
            }
            set
            {
                this._ModifyDay = value;
            }
        }

        /// <summary>
        /// 备注(必须)
        /// </summary>
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }
    }

    //班次
    [DBInfo("BS_HandOver")]
    public class BSHandOverInfo
    {
        /// <summary>
        /// Identity and row-state fields default to null, 0 and null; the class declares no
        /// constructor, so the language's parameterless one leaves these defaults in place.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;

        //班次编号
        private string _RecordNo = "";

        /// <summary>
        /// The operator is held three ways, as this Guid plus OprtNo and OprtName, and nothing
        /// keeps the three in step when one of them changes.
        /// </summary>
        private Guid? _Oprt;

        //操作员编号
        private string _OprtNo = "";

        //操作员名称
        private string _OprtName = "";

        /// <summary>
        /// StartTime and EndTime are separate nullable values; nothing checks that EndTime is
        /// later, and EndTime may stay null.
        /// </summary>
        private DateTime? _StartTime;
        private DateTime? _EndTime;
        /// <summary>
        /// Project, Part and Shop start null, as in the booking classes.
        /// </summary>
        private Guid? _Project;
        private Guid? _Part;
        private Guid? _Shop;
        private string _Computer = "";
        private string _ComputerIP = "";
        private string _CreateBy = "";
        private DateTime? _CreateDay;
        private string _ModifyBy = "";
        private DateTime? _ModifyDay;
        private string _Remark = "";

        /// <summary>
        /// 唯一标识(必须)
        /// </summary>
        public Guid? SysID
        {
            get
            {
                return this._SysID;
            }
            set
            {
                this._SysID = value;
            }
        }

        /// <summary>
        /// 行状态(0 未审核 1 审核 2 已删除)(必须)
        /// </summary>
        public int RowStatus
        {
            get
            {
                return this._RowStatus;
            }
            set
            {
                this._RowStatus = value;
            }
        }

        /// <summary>
        /// 行更新时间(必须)
        /// </summary>
        public DateTime? RowUDTime
        {
            get
            {
                return this._RowUDTime;
            }
            set
            {
                this._RowUDTime = value;
            }
        }

        /// <summary>
        /// 班次编号
        /// </summary>
        public string RecordNo
        {
            get
            {
                return this._RecordNo;
            }
            set
            {
                this._RecordNo = value;
            }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public Guid? Oprt
        {
            get
            {
                return this._Oprt;
            }
            set
            {
                // Does not update OprtNo or OprtName.
                this._Oprt = value;
            }
        }

        /// <summary>
        /// 开班时间
        /// </summary>
        public DateTime? StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                this._StartTime = value;
            }
        }

        /// <summary>
        /// 交班时间
        /// </summary>
        public DateTime? EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                // Stored as given; a value earlier than StartTime is accepted.
                this._EndTime = value;
            }
        }

        /// <summary>
        /// (必须)
        /// </summary>
        public Guid? Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                this._Project = value;
            }
        }

        /// <summary>
        /// 部门(服务部门)(必须)
        /// </summary>
        public Guid? Part
        {
            get
            {
                return this._Part;
            }
            set
            {
                this._Part = value;
            }
        }

        /// <summary>
        /// 商户(必须)
        /// </summary>
        public Guid? Shop
        {
            get
            {
                return this._Shop;
            }
            set
            {
                this._Shop = value;
            }
        }

        /// <summary>
        /// 操作机器名(必须)
        /// </summary>
        public string Computer
        {
            get
            {
                return this._Computer;
            }
            set
            {
                this._Computer = value;
            }
        }

        /// <summary>
        /// 操作机器IP(必须)
        /// </summary>
        public string ComputerIP
        {
            get
            {
                return this._ComputerIP;
            }
            set
            {
                this._ComputerIP = value;
            }
        }

        /// <summary>
        /// 创建人(必须)
        /// </summary>
        public string CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                this._CreateBy = value;
            }
        }

        /// <summary>
        /// 创建时间(必须)
        /// </summary>
        public DateTime? CreateDay
        {
            get
            {
                return this._CreateDay;
            }
            set
            {
                this._CreateDay = value;
            }
        }

        /// <summary>
        /// 最后修改人(必须)
        /// </summary>
        public string ModifyBy
        {
            get
            {
                return this._ModifyBy;
            }
            set
            {
                this._ModifyBy = value;
            }
        }

        /// <summary>
        /// 最后修改时间(必须)
        /// </summary>
        public DateTime? ModifyDay
        {
            get
            {
                return this._ModifyDay;
            }
            set
            {
                this._ModifyDay = value;
            }
        }

        /// <summary>
        /// 备注(必须)
        /// </summary>
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }

        /// <summary>
        /// 操作人编号
        /// </summary>
        public string OprtNo
        {
            get
            {
                return this._OprtNo;
            }
            set
            {
                // Changing this alters what OprtNoName returns on its next read.
                this._OprtNo = value;
            }
        }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OprtName
        {
            get
            {
                return this._OprtName;
            }
            set
            {
                this._OprtName = value;
            }
        }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OprtNoName
        {
            // No setter; the text is rebuilt from the two fields on each read.
            get
            {
                // Joins name and number as name[number], so OprtName "Cashier" and OprtNo "07"
                // give "Cashier[07]"; with both at their empty defaults it gives "[]", and a null
                // part is joined as empty text.
                return this._OprtName + "[" + this._OprtNo + "]";
            }
        }
    }

    //其它收支
    [DBInfo("BS_OtherInOut")]
    public class BSOtherInOutInfo
    {
        /// <summary>
        /// Same identity and row-state fields as the other classes, with the same null, 0 and null
        /// defaults.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;
        /// <summary>
        /// When the entry happened, kept apart from CreateDay and null until set.
        /// </summary>
        private DateTime? _InOutTime;
        /// <summary>
        /// Free-text item name, separate from the numeric InOutType code.
        /// </summary>
        private string _InOutClass = "";
        /// <summary>
        /// Raw int code; InOutTypeName turns it into text, and any int is accepted.
        /// </summary>
        private int _InOutType;
        /// <summary>
        /// Income and expense are two independent amounts that both start at 0, and nothing here
        /// nets them: an entry with 100 in and 30 out keeps both values, and callers must compute
        /// the 70 themselves.
        /// </summary>
        private decimal _InValue;
        private decimal _OutValue;
        /// <summary>
        /// The bill number and the payment number are unrelated strings that start empty.
        /// </summary>
        private string _BillRecordNo = "";
        private string _PayRecordNo = "";
        private Guid? _Project;
        private Guid? _Part;
        private Guid? _Shop;
        private string _Computer = "";
        private string _ComputerIP = "";
        private string _CreateBy = "";
        private DateTime? _CreateDay;
        private string _ModifyBy = "";
        private DateTime? _ModifyDay;
        private string _Remark = "";

        /// <summary>
        /// Empty; all defaults come from the field initializers.
        /// </summary>
        public BSOtherInOutInfo()
        {
        }

        /// <summary>
        /// 唯一标识
        /// </summary>
        public Guid? SysID
        {
            get
            {
                return this._SysID;
            }
            set
            {
                this._SysID = value;
            }
        }

        /// <summary>
        /// 行状态(0 未审核 1 审核 2 已删除)
        /// </summary>
        public int RowStatus
        {
            get
            {
                return this._RowStatus;
            }
            set
            {
                // Accepts any int, not only the listed states.
                this._RowStatus = value;
            }
        }

        /// <summary>
        /// 行更新时间
        /// </summary>
        public DateTime? RowUDTime
        {
            get
            {
                return this._RowUDTime;
            }
            set
            {
                this._RowUDTime = value;
            }
        }

        /// <summary>
        /// 发生时间
        /// </summary>
        public DateTime? InOutTime
        {
            get
            {
                return this._InOutTime;
            }
            set
            {
                this._InOutTime = value;
            }
        }

        /// <summary>
        /// 支出项目
        /// </summary>
        public string InOutClass
        {
            get
            {
                return this._InOutClass;
            }
            set
            {
                this._InOutClass = value;
            }
        }

        /// <summary>
        /// 类型(HTOtherInOutType 0 提成 1 服务费 2 邀请费 3 小费 4 其它)(必须)
        /// </summary>
        public int InOutType
        {
            get
            {
                return this._InOutType;
            }
            set
            {
                // Accepts any int, including codes with no HTOtherInOutType member.
                this._InOutType = value;
            }
        }

        /// <summary>
        /// 收入金额
        /// </summary>
        public decimal InValue
        {
            get
            {
                return this._InValue;
            }
            set
            {
                // Stores any decimal; setting it leaves OutValue unchanged.
                this._InValue = value;
            }
        }

        /// <summary>
        /// 支出金额
        /// </summary>
        public decimal OutValue
        {
            get
            {
                return this._OutValue;
            }
            set
            {
                // Stores any decimal; setting it leaves InValue unchanged.
                this._OutValue = value;
            }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillRecordNo
        {
            get
            {
                return this._BillRecordNo;
            }
            set
            {
                this._BillRecordNo = value;
            }
        }

        /// <summary>
        /// 收支单号
        /// </summary>
        public string PayRecordNo
        {
            get
            {
                return this._PayRecordNo;
            }
            set
            {
                this._PayRecordNo = value;
            }
        }

        /// <summary>
        /// (必须)
        /// </summary>
        public Guid? Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                this._Project = value;
            }
        }

        /// <summary>
        /// 部门(服务部门)(必须)
        /// </summary>
        public Guid? Part
        {
            get
            {
                return this._Part;
            }
            set
            {
                this._Part = value;
            }
        }

        /// <summary>
        /// 商户(必须)
        /// </summary>
        public Guid? Shop
        {
            get
            {
                return this._Shop;
            }
            set
            {
                this._Shop = value;
            }
        }

        /// <summary>
        /// 操作机器名(必须)
        /// </summary>
        public string Computer
        {
            get
            {
                return this._Computer;
            }
            set
            {
                this._Computer = value;
            }
        }

        /// <summary>
        /// 操作机器IP(必须)
        /// </summary>
        public string ComputerIP
        {
            get
            {
                return this._ComputerIP;
            }
            set
            {
                this._ComputerIP = value;
            }
        }

        /// <summary>
        /// 创建人(必须)
        /// </summary>
        public string CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                this._CreateBy = value;
            }
        }

        /// <summary>
        /// 创建时间(必须)
        /// </summary>
        public DateTime? CreateDay
        {
            get
            {
                return this._CreateDay;
            }
            set
            {
                this._CreateDay = value;
            }
        }

        /// <summary>
        /// 最后修改人(必须)
        /// </summary>
        public string ModifyBy
        {
            get
            {
                return this._ModifyBy;
            }
            set
            {
                this._ModifyBy = value;
            }
        }

        /// <summary>
        /// 最后修改时间(必须)
        /// </summary>
        public DateTime? ModifyDay
        {
            get
            {
                return this._ModifyDay;
            }
            set
            {
                this._ModifyDay = value;
            }
        }

        /// <summary>
        /// 备注(必须)
        /// </summary>
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }

        /// <summary>
        /// Read-only text computed from InOutType on every read.
        /// </summary>
        public string InOutTypeName
        {
            get
            {
                // Same lookup as BookTypeName but against HTOtherInOutType: description text, else
                // the member name, else the digits, so 12 gives "12" when no member has that
                // value.
                return FunEnum.GetEnumFieldDescription(typeof(HTOtherInOutType), _InOutType);
            }
        }
    }

    //发票
    [DBInfo("BS_BillInvoice")]
    public class BSBillInvoiceInfo
    {
        /// <summary>
        /// Identity and row-state defaults match the other classes (null, 0, null); no constructor
        /// is declared, so the parameterless default applies.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;

        //单据号
        private string _BillRecordNo = "";

        /// <summary>
        /// The bill and invoice amounts are separate decimals starting at 0, and nothing compares
        /// them, so an invoice of 80 against a bill of 100 is stored unchanged.
        /// </summary>
        private decimal _BillValue;
        private decimal _InvoiceValue;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private DateTime? _SendTime;
        private Guid? _Project;
        private Guid? _Part;
        private Guid? _Shop;
        private string _Computer = "";
        private string _ComputerIP = "";
        private string _CreateBy = "";
        private DateTime? _CreateDay;
        private string _ModifyBy = "";
        private DateTime? _ModifyDay;
        private string _Remark = "";

        /// <summary>
        /// 唯一标识(必须)
        /// </summary>
        public Guid? SysID
        {
            get
            {
                return this._SysID;
            }
            set
            {
                this._SysID = value;
            }
        }

        /// <summary>
        /// 行状态(0 未审核 1 审核 2 已删除)(必须)
        /// </summary>
        public int RowStatus
        {
            get
            {
                return this._RowStatus;
            }
            set
            {
                this._RowStatus = value;
            }
        }

        /// <summary>
        /// 行更新时间(必须)
        /// </summary>
        public DateTime? RowUDTime
        {
            get
            {
                return this._RowUDTime;
            }
            set
            {
                this._RowUDTime = value;
            }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillRecordNo
        {
            get
            {
                return this._BillRecordNo;
            }
            set
            {
                // Accepts null, replacing the empty-string default.
                this._BillRecordNo = value;
            }
        }

        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal BillValue
        {
            get
            {
                return this._BillValue;
            }
            set
            {
                this._BillValue = value;
            }
        }

        /// <summary>
        /// 发票金额
        /// </summary>
        public decimal InvoiceValue
        {
            get
            {
                return this._InvoiceValue;
            }
            set
            {
                this._InvoiceValue = value;
            }
        }

        /// <summary>
        /// 寄出时间
        /// </summary>
        public DateTime? SendTime
        {
            get
            {
                return this._SendTime;
            }
            set
            {
                // Stored as given, independent of CreateDay.
                this._SendTime = value;
            }
        }

        /// <summary>
        /// (必须)
        /// </summary>
        public Guid? Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                this._Project = value;
            }
        }

        /// <summary>
        /// 部门(服务部门)(必须)
        /// </summary>
        public Guid? Part
        {
            get
            {
                return this._Part;
            }
            set
            {
                this._Part = value;
            }
        }

        /// <summary>
        /// 商户(必须)
        /// </summary>
        public Guid? Shop
        {
            get
            {
                return this._Shop;
            }
            set
            {
                this._Shop = value;
            }
        }

        /// <summary>
        /// 操作机器名(必须)
        /// </summary>
        public string Computer
        {
            get
            {
                return this._Computer;
            }
            set
            {
                this._Computer = value;
            }
        }

        /// <summary>
        /// 操作机器IP(必须)
        /// </summary>
        public string ComputerIP
        {
            get
            {
                return this._ComputerIP;
            }
            set
            {
                this._ComputerIP = value;
            }
        }

        /// <summary>
        /// 创建人(必须)
        /// </summary>
        public string CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                this._CreateBy = value;
            }
        }

        /// <summary>
        /// 创建时间(必须)
        /// </summary>
        public DateTime? CreateDay
        {
            get
            {
                return this._CreateDay;
            }
            set
            {
                this._CreateDay = value;
            }
        }

        /// <summary>
        /// 最后修改人(必须)
        /// </summary>
        public string ModifyBy
        {
            get
            {
                return this._ModifyBy;
            }
            set
            {
                this._ModifyBy = value;
            }
        }

        /// <summary>
        /// 最后修改时间(必须)
        /// </summary>
        public DateTime? ModifyDay
        {
            get
            {
                return this._ModifyDay;
            }
            set
            {
                this._ModifyDay = value;
            }
        }

        /// <summary>
        /// 备注(必须)
        /// </summary>
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }
    }

    //网络支付
    [DBInfo("BS_NetPay")]
    public class BSNetPayInfo
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? SysID { get; set; }

        /// <summary>
        /// 行状态(0 未审核 1 审核 2 已删除)
        /// </summary>
        [Field("int", 4)]
        public int RowStatus { get; set; }

        /// <summary>
        /// 行更新时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? RowUDTime { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        [Field("varchar", 50)]
        public string RecordNo { get; set; }

        /// <summary>
        /// 支付日期
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? PayTime { get; set; }

        /// <summary>
        /// 支付类型
        /// </summary>
        [Field("int", 4)]
        public int PayModeType { get; set; }

        /// <summary>
        /// Read-only text for PayModeType; unlike the stored properties around it, it carries no
        /// Field attribute and has no value of its own. The Field attributes pair a column type
        /// name with a size, for example "int" with 4.
        /// </summary>
        public string PayModeTypeName
        {
            get
            {
                // Passes PayModeType to the HTPayModeType lookup: description text, else the
                // member name, else the number as digits.
                return FunEnum.GetEnumFieldDescription(typeof(HTPayModeType), PayModeType);
            }
        }

        /// <summary>
        /// 交易类型
        /// </summary>
        [Field("int", 4)]
        public int TransType { get; set; }

        /// <summary>
        /// Read-only text for TransType, also without a Field attribute.
        /// </summary>
        public string TransTypeName
        {
            get
            {
                // Uses HTNetPayTransType; a code with no member comes back as its digits, so 4
                // gives "4" if no member has the value 4.
                return FunEnum.GetEnumFieldDescription(typeof(HTNetPayTransType), TransType);
            }
        }

        /// <summary>
        /// 支付金额
        /// </summary>
        [Field("decimal", 9)]
        public decimal PayValue { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [Field("decimal", 9)]
        public decimal RefundValue { get; set; }

        /// <summary>
        /// 交易状态
        /// </summary>
        [Field("int", 4)]
        public int PayStatus { get; set; }

        /// <summary>
        /// Read-only text for PayStatus, rebuilt on each read so it follows the latest status.
        /// </summary>
        public string PayStatusName
        {
            get
            {
                // Same fallback chain against HTNetPayStatus: description, then member name, then
                // digits.
                return FunEnum.GetEnumFieldDescription(typeof(HTNetPayStatus), PayStatus);
            }
        }

        /// <summary>
        /// 是否生效(显示支付二维码)
        /// </summary>
        [Field("char", 1)]
        public bool IsUse { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        [Field("varchar", 50)]
        public string BillRecordNo { get; set; }

        /// <summary>
        /// 收支单号
        /// </summary>
        [Field("varchar", 50)]
        public string PayRecordNo { get; set; }

        /// <summary>
        /// 关联单号
        /// </summary>
        [Field("varchar", 50)]
        public string LinkRecordNo { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        [Field("varchar", 50)]
        public string StoreID { get; set; }

        /// <summary>
        /// 银联终端号
        /// </summary>
        [Field("varchar", 50)]
        public string RegisterID { get; set; }

        /// <summary>
        /// 操作员号
        /// </summary>
        [Field("varchar", 50)]
        public string CasherNo { get; set; }

        /// <summary>
        /// 交易返回码
        /// </summary>
        [Field("varchar", 50)]
        public string ResponseCode { get; set; }

        /// <summary>
        /// 交易返回说明
        /// </summary>
        [Field("varchar", 500)]
        public string ResponseMsg { get; set; }

        /// <summary>
        /// 通道
        /// </summary>
        [Field("int", 4)]
        public int Channel { get; set; }

        /// <summary>
        /// Read-only text for Channel; in this class the string auto-properties have no
        /// initializer, so unlike the classes above they start as null.
        /// </summary>
        public string ChannelName
        {
            get
            {
                // Same lookup against HTNetPayChannel.
                return FunEnum.GetEnumFieldDescription(typeof(HTNetPayChannel), Channel);
            }
        }

        /// <summary>
        /// 支付帐户
        /// </summary>
        [Field("varchar", 150)]
        public string Account { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? TransTime { get; set; }

        /// <summary>
        /// 订单编码
        /// </summary>
        [Field("varchar", 100)]
        public string OrderCode { get; set; }

        /// <summary>
        /// (必须)
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Project { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Part { get; set; }

        /// <summary>
        /// 商户(必须)
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Shop { get; set; }

        /// <summary>
        /// 计算机编号
        /// </summary>
        [Field("varchar", 50)]
        public string Computer { get; set; }

        /// <summary>
        /// 计算机IP
        /// </summary>
        [Field("varchar", 50)]
        public string ComputerIP { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Field("nvarchar", 50)]
        public string CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? CreateDay { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>
        [Field("nvarchar", 50)]
        public string ModifyBy { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? ModifyDay { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
        public string Remark { get; set; }
    }
}
