/*
 * Holds one GL_PayVoucherDetail row, the table name given in its DBInfo attribute, as a set of
 * get/set properties over private fields with no logic in any accessor. There are no methods or
 * constructors, so a new instance starts with null Guid? and DateTime? values, empty strings,
 * false flags and zero numbers. The voucher name, pay mode, pay mode name, type and rate, amount,
 * and start and end days also exist on GLPayVoucherInfo, and neither class copies values from the
 * other.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// GL_PayVoucherDetail
    /// </summary>
    [DBInfo("GL_PayVoucherDetail")]
    public class GLPayVoucherDetailInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable key, null until assigned rather than Guid.Empty, so readers must handle a
        /// missing value.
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
        /// Plain integer with no range check; a fresh instance reports 0.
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
        /// <summary>
        /// Nullable timestamp, null on a new object; no setter in this class stamps it when other
        /// properties change.
        /// </summary>
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// PayVoucher
        /// </summary>
        private Guid? _PayVoucher;
        /// <summary>
        /// Same Guid? type as GLPayVoucherInfo.SysID; only the key is stored, and the class neither
        /// holds nor loads the related voucher object.
        /// </summary>
        public Guid? PayVoucher
        {
            get { return _PayVoucher; }
            set { _PayVoucher = value; }
        }

        /// <summary>
        /// 付款凭证
        /// </summary>
        private string _PayVoucherNo = "";
        /// <summary>
        /// Starts as an empty string, so a fresh object never returns null here, though the setter
        /// accepts null and will then return it.
        /// </summary>
        public string PayVoucherNo
        {
            get { return _PayVoucherNo; }
            set { _PayVoucherNo = value; }
        }

        /// <summary>
        /// IsUse
        /// </summary>
        private bool _IsUse;
        /// <summary>
        /// IsUse and IsActive are stored separately and both start false; setting one leaves the
        /// other unchanged.
        /// </summary>
        public bool IsUse
        {
            get { return _IsUse; }
            set { _IsUse = value; }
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
        /// PayRecordNo
        /// </summary>
        private string _PayRecordNo = "";
        /// <summary>
        /// Free text defaulting to empty, with no length or format check in the setter.
        /// </summary>
        public string PayRecordNo
        {
            get { return _PayRecordNo; }
            set { _PayRecordNo = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// Project, Part and Shop are nullable Guid links, each null until a caller sets it.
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
        /// Computer and ComputerIP are plain strings; the setter does not check that ComputerIP
        /// holds an address.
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
        /// 操作员
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// CreateBy, CreateDay, ModifyBy and ModifyDay are filled only by callers; no accessor in
        /// this class sets them itself.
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
        /// 操作员
        /// </summary>
        private string _ModifyBy = "";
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
        /// 付款凭证
        /// </summary>
        private string _PayVoucherName = "";
        public string PayVoucherName
        {
            get { return _PayVoucherName; }
            set { _PayVoucherName = value; }
        }

        /// <summary>
        /// MoneyValue
        /// </summary>
        private decimal _MoneyValue;
        /// <summary>
        /// Decimal amount starting at 0m; negative values are stored as given.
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
        /// StartDay and EndDay are independent nullable dates, and the class does not check that
        /// one precedes the other.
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
        /// PayMode
        /// </summary>
        private Guid? _PayMode;
        /// <summary>
        /// PayMode holds only the key; PayModeName and PayModeType beside it are separate values
        /// the class never derives from that key.
        /// </summary>
        public Guid? PayMode
        {
            get { return _PayMode; }
            set { _PayMode = value; }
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
        /// Integer code; unlike GLPayVoucherInfo, this class has no property that turns it into a
        /// description.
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
        #endregion
    }
}
