/*
 * Holds the header row of a bill as a data object tagged with DBInfo("BS_BillMaster"), with each
 * property passing straight through to a private field. Besides keys and audit columns, it carries
 * a record number and sign, int class and status codes, and a long run of decimal amounts. It also
 * records who confirmed and who paid the bill and when, plus a print number and count. No property
 * computes one amount from another, so the totals are only as consistent as the values callers
 * assign.
 */
using System;

namespace MIROVIA.Model
{
    #region BSBillMaster
    /// <summary>
    /// 账单主表  BSBillMaster
    /// </summary>
    [DBInfo("BS_BillMaster")]
    public class BSBillMasterInfo
    {
        /// <summary>
        /// 系统标识
        /// </summary>
        public Guid? SysID
        {
            set { _SysID = value; }
            get { return _SysID; }
        }
        /// <summary>
        /// 行状态
        /// </summary>
        public int RowStatus
        {
            set { _RowStatus = value; }
            get { return _RowStatus; }
        }
        /// <summary>
        /// 行更新时间
        /// </summary>
        public DateTime? RowUDTime
        {
            set { _RowUDTime = value; }
            get { return _RowUDTime; }
        }
        /// <summary>
        /// 记录单号
        /// </summary>
        public string RecordNo
        {
            set { _RecordNo = value; }
            get { return _RecordNo; }
        }
        /// <summary>
        /// 记录批号
        /// </summary>
        public string RecordSign
        {
            set { _RecordSign = value; }
            get { return _RecordSign; }
        }
        /// <summary>
        /// 账单类型
        /// </summary>
        public int BillClass
        {
            // BillClass and BillStatus are raw ints that start at 0. Unlike
            // BSBillDetailInfo.BillType, they have no derived name property here, and no value
            // range is enforced.
            set { _BillClass = value; }
            get { return _BillClass; }
        }
        /// <summary>
        /// 账单状态
        /// </summary>
        public int BillStatus
        {
            set { _BillStatus = value; }
            get { return _BillStatus; }
        }
        /// <summary>
        /// 消费
        /// </summary>
        public decimal RealValue
        {
            // The decimal amount properties from RealValue through VoucherValue are independent
            // and all start at 0. For example, setting RealValue to 120 and DiscountValue to 20
            // does not change PayValue, which stays 0 until assigned.
            set { _RealValue = value; }
            get { return _RealValue; }
        }
        /// <summary>
        /// 成本
        /// </summary>
        public decimal CostValue
        {
            set { _CostValue = value; }
            get { return _CostValue; }
        }
        /// <summary>
        /// 优惠
        /// </summary>
        public decimal DiscountValue
        {
            set { _DiscountValue = value; }
            get { return _DiscountValue; }
        }
        /// <summary>
        /// 赠送
        /// </summary>
        public decimal PresentValue
        {
            set { _PresentValue = value; }
            get { return _PresentValue; }
        }
        /// <summary>
        /// 服务费
        /// </summary>
        public decimal ServiceValue
        {
            set { _ServiceValue = value; }
            get { return _ServiceValue; }
        }
        /// <summary>
        /// 低消
        /// </summary>
        public decimal LowPosValue
        {
            set { _LowPosValue = value; }
            get { return _LowPosValue; }
        }
        /// <summary>
        /// 抹零
        /// </summary>
        public decimal ZeroValue
        {
            // ZeroValue is stored as given; the class applies no rounding, so a value such as 0.35
            // keeps its full decimal precision.
            set { _ZeroValue = value; }
            get { return _ZeroValue; }
        }
        /// <summary>
        /// 实付
        /// </summary>
        public decimal PayValue
        {
            set { _PayValue = value; }
            get { return _PayValue; }
        }
        /// <summary>
        /// 多退少补
        /// </summary>
        public decimal RunValue
        {
            // The setter does not restrict the sign, so both positive and negative RunValue
            // amounts are kept.
            set { _RunValue = value; }
            get { return _RunValue; }
        }
        /// <summary>
        /// 收款中转扣除付款
        /// </summary>
        public decimal InvoiceValue
        {
            set { _InvoiceValue = value; }
            get { return _InvoiceValue; }
        }
        /// <summary>
        /// 会员账户积分
        /// </summary>
        public decimal PointValue
        {
            set { _PointValue = value; }
            get { return _PointValue; }
        }
        /// <summary>
        /// 积分经办人
        /// </summary>
        public Guid? PointEmp
        {
            // PointEmp is a nullable Guid placed among the amounts. It stays null until assigned,
            // independently of PointValue.
            set { _PointEmp = value; }
            get { return _PointEmp; }
        }
        /// <summary>
        /// 已退订金
        /// </summary>
        public decimal DepositValue
        {
            // DepositValue, CanVoucherValue and VoucherValue are set separately, and nothing here
            // compares VoucherValue with CanVoucherValue. A caller can therefore store a received
            // amount above the allowed one.
            set { _DepositValue = value; }
            get { return _DepositValue; }
        }
        /// <summary>
        /// 允许实付
        /// </summary>
        public decimal CanVoucherValue
        {
            set { _CanVoucherValue = value; }
            get { return _CanVoucherValue; }
        }
        /// <summary>
        /// 已收
        /// </summary>
        public decimal VoucherValue
        {
            set { _VoucherValue = value; }
            get { return _VoucherValue; }
        }
        /// <summary>
        /// 确认人
        /// </summary>
        public string BillBy
        {
            // BillBy/BillDay and PayBy/PayDay are two independent who-and-when pairs. Setting a
            // name does not fill its time, so a pair can hold a name with a null time.
            set { _BillBy = value; }
            get { return _BillBy; }
        }
        /// <summary>
        /// 确认时间
        /// </summary>
        public DateTime? BillDay
        {
            set { _BillDay = value; }
            get { return _BillDay; }
        }
        /// <summary>
        /// 收银人
        /// </summary>
        public string PayBy
        {
            set { _PayBy = value; }
            get { return _PayBy; }
        }
        /// <summary>
        /// 收银时间
        /// </summary>
        public DateTime? PayDay
        {
            set { _PayDay = value; }
            get { return _PayDay; }
        }
        /// <summary>
        /// 打印批号
        /// </summary>
        public string RecordPrintNo
        {
            set { _RecordPrintNo = value; }
            get { return _RecordPrintNo; }
        }
        /// <summary>
        /// 打印次数
        /// </summary>
        public int RecordPrintNum
        {
            // RecordPrintNum starts at 0 and has a plain setter, so it does not count prints by
            // itself. Counting happens only if a caller reads it, adds one and writes it back, for
            // example turning 2 into 3.
            set { _RecordPrintNum = value; }
            get { return _RecordPrintNum; }
        }
        /// <summary>
        /// 所属项目
        /// </summary>
        public Guid? Project
        {
            set { _Project = value; }
            get { return _Project; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public Guid? Part
        {
            set { _Part = value; }
            get { return _Part; }
        }
        /// <summary>
        /// 所属店面
        /// </summary>
        public Guid? Shop
        {
            set { _Shop = value; }
            get { return _Shop; }
        }
        /// <summary>
        /// 计算机IP
        /// </summary>
        public string ComputerIP
        {
            set { _ComputerIP = value; }
            get { return _ComputerIP; }
        }
        /// <summary>
        /// 计算机名称
        /// </summary>
        public string Computer
        {
            set { _Computer = value; }
            get { return _Computer; }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreateBy
        {
            set { _CreateBy = value; }
            get { return _CreateBy; }
        }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime? CreateDay
        {
            set { _CreateDay = value; }
            get { return _CreateDay; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyBy
        {
            set { _ModifyBy = value; }
            get { return _ModifyBy; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifyDay
        {
            set { _ModifyDay = value; }
            get { return _ModifyDay; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
        #region Model
        /// <summary>
        /// Every string starts empty, every decimal and int starts at 0, and the nullable Guid and
        /// DateTime fields start at null. A new header therefore reads as a zero bill with no
        /// confirmation or payment times.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;
        private string _RecordNo = "";
        private string _RecordSign = "";
        private int _BillClass;
        private int _BillStatus;
        private decimal _RealValue;
        private decimal _CostValue;
        private decimal _DiscountValue;
        private decimal _PresentValue;
        private decimal _ServiceValue;
        private decimal _LowPosValue;
        private decimal _ZeroValue;
        private decimal _PayValue;
        private decimal _RunValue;
        private decimal _InvoiceValue;
        private decimal _PointValue;
        private Guid? _PointEmp;
        private decimal _DepositValue;
        private decimal _CanVoucherValue;
        private decimal _VoucherValue;
        private string _BillBy = "";
        private DateTime? _BillDay;
        private string _PayBy = "";
        private DateTime? _PayDay;
        private string _RecordPrintNo = "";
        private int _RecordPrintNum;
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
        #endregion
    }
    #endregion
}
