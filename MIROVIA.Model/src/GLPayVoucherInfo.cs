/*
 * Holds one GL_PayVoucher row as get/set properties over private fields, plus one read-only
 * property, PayModeTypeName, computed on every read from the stored PayModeType. A new instance
 * starts with null Guid? and DateTime? values, empty strings, false flags and zero numbers. Its
 * SysID has the same Guid? type as GLPayVoucherDetailInfo.PayVoucher, and columns such as pay
 * mode, rate, amount and start and end days repeat on that class. No accessor here writes to the
 * other class.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_PayVoucher
    /// </summary>
    [DBInfo("GL_PayVoucher")]
    public class GLPayVoucherInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null until assigned; detail rows carry a Guid? of the same type in their PayVoucher
        /// property.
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
        /// 付款凭证
        /// </summary>
        private string _PayVoucherName = "";
        public string PayVoucherName
        {
            get { return _PayVoucherName; }
            set { _PayVoucherName = value; }
        }

        /// <summary>
        /// PayMode
        /// </summary>
        private Guid? _PayMode;
        public Guid? PayMode
        {
            get { return _PayMode; }
            set { _PayMode = value; }
        }

        /// <summary>
        /// 是否审核
        /// </summary>
        private bool _IsVerify;
        /// <summary>
        /// Starts false, and setting it does not fill VerifyBy or VerifyDay; callers set those
        /// separately.
        /// </summary>
        public bool IsVerify
        {
            get { return _IsVerify; }
            set { _IsVerify = value; }
        }

        /// <summary>
        /// IsActive
        /// </summary>
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// MoneyValue
        /// </summary>
        private decimal _MoneyValue;
        /// <summary>
        /// Decimal amount starting at 0m; the setter does no sign or range check.
        /// </summary>
        public decimal MoneyValue
        {
            get { return _MoneyValue; }
            set { _MoneyValue = value; }
        }

        /// <summary>
        /// 启用时间
        /// </summary>
        private DateTime? _StartDay;
        /// <summary>
        /// StartDay and EndDay are independent nullable dates; their order is not checked here.
        /// </summary>
        public DateTime? StartDay
        {
            get { return _StartDay; }
            set { _StartDay = value; }
        }

        /// <summary>
        /// 停用时间
        /// </summary>
        private DateTime? _EndDay;
        public DateTime? EndDay
        {
            get { return _EndDay; }
            set { _EndDay = value; }
        }

        /// <summary>
        /// 前缀
        /// </summary>
        private string _PreFix = "";
        /// <summary>
        /// PreFix and SufFix default to empty strings and are stored as given; no member here joins
        /// them with a number.
        /// </summary>
        public string PreFix
        {
            get { return _PreFix; }
            set { _PreFix = value; }
        }

        /// <summary>
        /// 后缀
        /// </summary>
        private string _SufFix = "";
        public string SufFix
        {
            get { return _SufFix; }
            set { _SufFix = value; }
        }

        /// <summary>
        /// RandNum
        /// </summary>
        private int _RandNum;
        /// <summary>
        /// RandNum, StartNo, EndNo and NoLen are plain ints that all start at 0; the setters do not
        /// enforce any relation among them, such as StartNo not exceeding EndNo.
        /// </summary>
        public int RandNum
        {
            get { return _RandNum; }
            set { _RandNum = value; }
        }

        /// <summary>
        /// StartNo
        /// </summary>
        private int _StartNo;
        public int StartNo
        {
            get { return _StartNo; }
            set { _StartNo = value; }
        }

        /// <summary>
        /// EndNo
        /// </summary>
        private int _EndNo;
        public int EndNo
        {
            get { return _EndNo; }
            set { _EndNo = value; }
        }

        /// <summary>
        /// NoLen
        /// </summary>
        private int _NoLen;
        public int NoLen
        {
            get { return _NoLen; }
            set { _NoLen = value; }
        }

        /// <summary>
        /// InvalidNo
        /// </summary>
        private string _InvalidNo = "";
        /// <summary>
        /// Free-text string defaulting to empty; the class does not parse or split it.
        /// </summary>
        public string InvalidNo
        {
            get { return _InvalidNo; }
            set { _InvalidNo = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Project and Part are nullable Guid links, null on a new instance.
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
        /// VerifyBy
        /// </summary>
        private string _VerifyBy = "";
        /// <summary>
        /// Defaults to an empty string and stays empty until a caller assigns it.
        /// </summary>
        public string VerifyBy
        {
            get { return _VerifyBy; }
            set { _VerifyBy = value; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        private DateTime? _VerifyDay;
        public DateTime? VerifyDay
        {
            get { return _VerifyDay; }
            set { _VerifyDay = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string _ModifyBy = "";
        /// <summary>
        /// ModifyBy and ModifyDay are set only by callers; no other setter here updates them.
        /// </summary>
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 操作时间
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
        /// 付款方式
        /// </summary>
        private string _PayModeName = "";
        public string PayModeName
        {
            get { return _PayModeName; }
            set { _PayModeName = value; }
        }

        /// <summary>
        /// PayModeType
        /// </summary>
        private int _PayModeType;
        /// <summary>
        /// Stored integer that feeds PayModeTypeName; since nothing is cached, a change here shows
        /// in that property's next read.
        /// </summary>
        public int PayModeType
        {
            get { return _PayModeType; }
            set { _PayModeType = value; }
        }

        /// <summary>
        /// PayRate
        /// </summary>
        private decimal _PayRate;
        /// <summary>
        /// Decimal rate starting at 0m with no range limit.
        /// </summary>
        public decimal PayRate
        {
            get { return _PayRate; }
            set { _PayRate = value; }
        }

        /// <summary>
        /// PayModeTypeName
        /// </summary>
        public string PayModeTypeName
        {
            // Passes typeof(HTPayModeType) and the current _PayModeType to
            // FunEnum.GetEnumFieldDescription and returns that string on each read. For example,
            // with PayModeType set to 2 it asks for the description of value 2 of HTPayModeType.
            // There is no setter and no backing field, so code that writes properties back cannot
            // assign it.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTPayModeType), _PayModeType); }
        }
        #endregion
    }
}
