/*
 * Holds one payment entry of a bill as a data object tagged with DBInfo("BS_BillPay"), where each
 * settable property maps to one private field with no validation. The amounts, voucher and card
 * references, and the HandOver and EmpInOut Guids come first. After them come descriptive strings
 * and an int for the pay mode, voucher, employee, card and app; these are stored the same way and
 * are not linked to the Guid keys in this class. EmpNoName is the only derived property and is
 * built from EmpName and EmpNo on each read.
 */
using System;

namespace MIROVIA.Model
{
    #region BSBillPay
    /// <summary>
    /// 账单消费  BSBillPay
    /// </summary>
    [DBInfo("BS_BillPay")]
    public class BSBillPayInfo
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
        /// 账单
        /// </summary>
        public Guid? Bill
        {
            set { _Bill = value; }
            get { return _Bill; }
        }
        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime? PayTime
        {
            set { _PayTime = value; }
            get { return _PayTime; }
        }
        /// <summary>
        /// 方式
        /// </summary>
        public Guid? PayMode
        {
            // PayMode is a nullable Guid, while PayModeName and PayModeType are separate fields.
            // Setting PayMode does not update them, so the three can disagree unless the caller
            // sets all of them.
            set { _PayMode = value; }
            get { return _PayMode; }
        }
        /// <summary>
        /// 付款额
        /// </summary>
        public decimal PayValue
        {
            // PayValue, ChargeValue and RealValue are independent, and the class does not subtract
            // the charge. With PayValue 100 and ChargeValue 2, RealValue stays 0 until a caller
            // stores 98 or any other figure.
            set { _PayValue = value; }
            get { return _PayValue; }
        }
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal ChargeValue
        {
            set { _ChargeValue = value; }
            get { return _ChargeValue; }
        }
        /// <summary>
        /// 入账额
        /// </summary>
        public decimal RealValue
        {
            set { _RealValue = value; }
            get { return _RealValue; }
        }
        /// <summary>
        /// 付款积分
        /// </summary>
        public decimal PayRate
        {
            // PayRate is held as a decimal that starts at 0, so fractional values are kept exactly
            // as given.
            set { _PayRate = value; }
            get { return _PayRate; }
        }
        /// <summary>
        /// 累计原价
        /// </summary>
        public decimal CostValue
        {
            set { _CostValue = value; }
            get { return _CostValue; }
        }
        /// <summary>
        /// 方式凭证
        /// </summary>
        public Guid? PayVoucher
        {
            set { _PayVoucher = value; }
            get { return _PayVoucher; }
        }
        /// <summary>
        /// 方式凭证号
        /// </summary>
        public string PayVoucherNo
        {
            set { _PayVoucherNo = value; }
            get { return _PayVoucherNo; }
        }
        /// <summary>
        /// 账户数量
        /// </summary>
        public int PayVoucherNum
        {
            // PayVoucherNum is an int that starts at 0; it is not derived from PayVoucher or
            // PayVoucherNo.
            set { _PayVoucherNum = value; }
            get { return _PayVoucherNum; }
        }
        /// <summary>
        /// 负责人
        /// </summary>
        public Guid? Emp
        {
            set { _Emp = value; }
            get { return _Emp; }
        }
        /// <summary>
        /// 会员卡
        /// </summary>
        public Guid? Card
        {
            // Card is a nullable Guid. CardNo and CardShowNo further down are two separate
            // strings, and neither is looked up from Card here.
            set { _Card = value; }
            get { return _Card; }
        }
        /// <summary>
        /// 流水应用系统标识
        /// </summary>
        public Guid? SysApp
        {
            set { _SysApp = value; }
            get { return _SysApp; }
        }
        /// <summary>
        /// 关联店员标识
        /// </summary>
        public Guid? EmpInOut
        {
            set { _EmpInOut = value; }
            get { return _EmpInOut; }
        }
        /// <summary>
        /// 现金钞票
        /// </summary>
        public decimal CashMoney
        {
            // CashMoney is stored separately from PayValue. Nothing here checks that the cash
            // given covers the amount paid, and no change amount is computed in this class.
            set { _CashMoney = value; }
            get { return _CashMoney; }
        }
        /// <summary>
        /// 收银单所属交班
        /// </summary>
        public Guid? HandOver
        {
            // HandOver and EmpInOut stay null until assigned and are not checked against any other
            // row by this class.
            set { _HandOver = value; }
            get { return _HandOver; }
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
        /// 计算机名称
        /// </summary>
        public string Computer
        {
            set { _Computer = value; }
            get { return _Computer; }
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
        /// <summary>
        /// 记录单号
        /// </summary>
        public string BillRecordNo
        {
            set { _BillRecordNo = value; }
            get { return _BillRecordNo; }
        }
        /// <summary>
        /// 方式名称
        /// </summary>
        public string PayModeName
        {
            set { _PayModeName = value; }
            get { return _PayModeName; }
        }
        /// <summary>
        /// 方式类型
        /// </summary>
        public int PayModeType
        {
            set { _PayModeType = value; }
            get { return _PayModeType; }
        }
        /// <summary>
        /// 凭证名称
        /// </summary>
        public string PayVoucherName
        {
            set { _PayVoucherName = value; }
            get { return _PayVoucherName; }
        }
        /// <summary>
        /// 店员编号
        /// </summary>
        public string EmpNo
        {
            set { _EmpNo = value; }
            get { return _EmpNo; }
        }
        /// <summary>
        /// 店员名称
        /// </summary>
        public string EmpName
        {
            set { _EmpName = value; }
            get { return _EmpName; }
        }
        /// <summary>
        /// 店员名称
        /// </summary>	
        public string EmpNoName
        {
            // With no backing field, the text is rebuilt on every read as the name followed by the
            // number in square brackets, so EmpName "Name" and EmpNo "12" give "Name[12]". With
            // both left at their empty defaults it returns "[]". A null part is concatenated as
            // empty text, so the result is never null.
            get { return _EmpName + "[" + _EmpNo + "]"; }
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo
        {
            set { _CardNo = value; }
            get { return _CardNo; }
        }
        /// <summary>
        /// 外部卡号
        /// </summary>
        public string CardShowNo
        {
            set { _CardShowNo = value; }
            get { return _CardShowNo; }
        }
        /// <summary>
        /// 应用系统名称
        /// </summary>
        public string AppName
        {
            set { _AppName = value; }
            get { return _AppName; }
        }
        #region Model
        /// <summary>
        /// Strings start empty, numbers start at 0, and the nullable Guid and DateTime fields start
        /// at null, matching the other row classes.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;
        private string _RecordNo = "";
        private Guid? _Bill;
        private DateTime? _PayTime;
        private Guid? _PayMode;
        private decimal _PayValue;
        private decimal _ChargeValue;
        private decimal _RealValue;
        private decimal _PayRate;
        private decimal _CostValue;
        private Guid? _PayVoucher;
        private string _PayVoucherNo = "";
        private int _PayVoucherNum;
        private Guid? _Emp;
        private Guid? _Card;
        private Guid? _SysApp;
        private Guid? _EmpInOut;
        private decimal _CashMoney;
        private Guid? _HandOver;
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
        private string _BillRecordNo = "";
        /// <summary>
        /// PayModeType starts at 0 as a plain int, and this class has no name lookup for it, unlike
        /// BillTypeName in BSBillDetailInfo.
        /// </summary>
        private string _PayModeName = "";
        private int _PayModeType;
        private string _PayVoucherName = "";
        private string _EmpNo = "";
        private string _EmpName = "";
        private string _CardNo = "";
        private string _CardShowNo = "";
        private string _AppName = "";
        #endregion
    }
    #endregion
}
