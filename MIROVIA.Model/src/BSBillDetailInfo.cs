/*
 * Represents one line of a bill as a data object tagged with DBInfo("BS_BillDetail"), whose
 * settable properties read and write private backing fields without validation. Bill and
 * LinkDetail are nullable Guid references, and the four decimal amounts are kept side by side with
 * no arithmetic between them. BillType is stored as a raw int, and the read-only BillTypeName
 * derives text from it on every read by passing it, together with the HTBillType type, to
 * FunEnum.GetEnumFieldDescription.
 */
using System;

namespace MIROVIA.Model
{
    #region BSBillDetail
    /// <summary>
    /// 账单明细  BSBillDetail
    /// </summary>
    [DBInfo("BS_BillDetail")]
    public class BSBillDetailInfo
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
        /// 账单
        /// </summary>
        public Guid? Bill
        {
            set { _Bill = value; }
            get { return _Bill; }
        }
        /// <summary>
        /// 账单时间
        /// </summary>
        public DateTime? BillTime
        {
            set { _BillTime = value; }
            get { return _BillTime; }
        }
        /// <summary>
        /// 账单类型
        /// </summary>
        public int BillType
        {
            // BillType accepts any int and is not checked against HTBillType here. The value is
            // passed unchanged to the lookup in BillTypeName.
            set { _BillType = value; }
            get { return _BillType; }
        }
        /// <summary>
        /// 对应项目
        /// </summary>
        public Guid? BillValue
        {
            set { _BillValue = value; }
            get { return _BillValue; }
        }
        /// <summary>
        /// 对应项目名
        /// </summary>
        public string BillInfo
        {
            set { _BillInfo = value; }
            get { return _BillInfo; }
        }
        /// <summary>
        /// 成本
        /// </summary>
        public decimal CostValue
        {
            // CostValue, DiscountValue, PresentValue and RealValue each start at 0 and are set
            // independently. For example, setting CostValue to 50 and DiscountValue to 5 leaves
            // RealValue at 0 unless a caller sets it too.
            set { _CostValue = value; }
            get { return _CostValue; }
        }
        /// <summary>
        /// 销售优惠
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
        /// 消费
        /// </summary>
        public decimal RealValue
        {
            set { _RealValue = value; }
            get { return _RealValue; }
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
        /// 关联明细
        /// </summary>
        public Guid? LinkDetail
        {
            // LinkDetail is a nullable Guid separate from SysID and Bill. It stays null unless
            // assigned, and the class does not check whether it matches any other row.
            set { _LinkDetail = value; }
            get { return _LinkDetail; }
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
            // BillRecordNo and AppName are stored the same way as the other text fields and start
            // as empty strings. Nothing here keeps BillRecordNo in step with the Guid in Bill.
            set { _BillRecordNo = value; }
            get { return _BillRecordNo; }
        }
        /// <summary>
        /// 应用系统名称
        /// </summary>
        public string AppName
        {
            set { _AppName = value; }
            get { return _AppName; }
        }
        /// <summary>
        /// 账单类型名称
        /// </summary>
        public string BillTypeName
        {
            // There is no setter and no backing field, so the text is recomputed from _BillType on
            // each read. Changing BillType therefore changes BillTypeName at once, and with the
            // default BillType of 0 the lookup receives 0.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTBillType), _BillType); }
        }
        #region Model
        /// <summary>
        /// Every string backing field starts as an empty string, and the nullable Guid and DateTime
        /// fields start as null. A freshly built detail therefore has all amounts at 0, BillType at
        /// 0 and no keys.
        /// </summary>
        private Guid? _SysID;
        private int _RowStatus;
        private DateTime? _RowUDTime;
        private Guid? _Bill;
        private DateTime? _BillTime;
        private int _BillType;
        private Guid? _BillValue;
        private string _BillInfo = "";
        private decimal _CostValue;
        private decimal _DiscountValue;
        private decimal _PresentValue;
        private decimal _RealValue;
        private Guid? _SysApp;
        private Guid? _LinkDetail;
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
        private string _AppName = "";
        #endregion
    }
    #endregion
}
