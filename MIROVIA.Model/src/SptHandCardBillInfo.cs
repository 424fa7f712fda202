using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 手牌订单
    /// </summary>
    [DBInfo("Spt_HandCardBill")]
    public class SptHandCardBillInfo
    {
        #region 公共属性
        /// <summary>
        /// 系统ID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// 行状态
        /// </summary>
        private int _RowStatus;
        /// <summary>
        /// 行更新时间
        /// </summary>
        private DateTime? _RowUDTime;
        #endregion

        #region 实体成员
        /// <summary>
        /// 手牌
        /// </summary>
        private Guid? _HandCard;
        /// <summary>
        /// 订单状态
        /// </summary>
        private int _BillStatus;
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime? _StartTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime? _EndTime;
        /// <summary>
        /// 订单金额
        /// </summary>
        private decimal _BillValue;
        /// <summary>
        /// 当班员工
        /// </summary>
        private Guid? _Emp;
        /// <summary>
        /// 营业时段
        /// </summary>
        private Guid? _SysApp;
        /// <summary>
        /// 现金金额
        /// </summary>
        private decimal _CashMoney;
        /// <summary>
        /// 消费单号
        /// </summary>
        private string _BillRecordNo = "";
        /// <summary>
        /// 支付方式
        /// </summary>
        private string _PayRecordNo = "";
        /// <summary>
        /// 消费券
        /// </summary>
        private Guid? _TicketBill;
        /// <summary>
        /// 场所
        /// </summary>
        private Guid? _Venue;
        /// <summary>
        /// 项目
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// 渠道
        /// </summary>
        private Guid? _Part;
        /// <summary>
        /// 门店
        /// </summary>
        private Guid? _Shop;
        /// <summary>
        /// 客户端标识
        /// </summary>
        private string _Computer = "";
        /// <summary>
        /// 客户端IP
        /// </summary>
        private string _ComputerIP = "";
        /// <summary>
        /// 创建人
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _CreateDay;
        /// <summary>
        /// 修改人
        /// </summary>
        private string _ModifyBy = "";
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? _ModifyDay;
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark = "";
        /// <summary>
        /// 卡类型
        /// </summary>
        private Guid? _CardType = null;
        /// <summary>
        /// 卡类型名称
        /// </summary>
        private string _CardTypeName = "";
        /// <summary>
        /// 卡号
        /// </summary>
        private string _CardNo = "";
        /// <summary>
        /// 卡面号
        /// </summary>
        private string _CardShowNo = "";
        /// <summary>
        /// 卡面特征码
        /// </summary>
        private string _CardSN = "";
        #endregion
        #region 共有属性
        /// <summary>
        /// 系统ID
        /// </summary>
        public Guid? SysID
        {
            // The getter and setter pass the value through unchanged; null means no ID has been
            // assigned yet.
            get { return _SysID; }
            set { _SysID = value; }
        }
        /// <summary>
        /// 行状态
        /// </summary>
        public int RowStatus
        {
            // RowStatus defaults to 0 because an int field starts at zero when nothing assigns it.
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }
        /// <summary>
        /// 行更新时间
        /// </summary>
        public DateTime? RowUDTime
        {
            // Null means no row update time has been recorded; the type is nullable so an unset
            // time is never read as DateTime.MinValue.
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }
        /// <summary>
        /// 手牌
        /// </summary>
        public Guid? HandCard
        {
            // The hand card is held as a nullable Guid key, so a bill can exist before it is tied
            // to a card.
            get { return _HandCard; }
            set { _HandCard = value; }
        }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int BillStatus
        {
            // The raw status code is stored as an int. BillStatusName turns it into display text
            // through HTHandCardBillStatus, so any code written here should be a value of that
            // enum.
            get { return _BillStatus; }
            set { _BillStatus = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime
        {
            // StartTime and EndTime are both nullable, so an open bill can hold a start with no
            // end; nothing in this class checks that the end comes after the start.
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        /// <summary>
        /// 订单金额
        /// </summary>
        public decimal BillValue
        {
            // BillValue and CashMoney are separate decimals and start at 0; this class does not
            // keep them consistent with each other.
            get { return _BillValue; }
            set { _BillValue = value; }
        }
        /// <summary>
        /// 当班员工
        /// </summary>
        public Guid? Emp
        {
            get { return _Emp; }
            set { _Emp = value; }
        }
        /// <summary>
        /// 营业时段
        /// </summary>
        public Guid? SysApp
        {
            get { return _SysApp; }
            set { _SysApp = value; }
        }
        /// <summary>
        /// 现金金额
        /// </summary>
        public decimal CashMoney
        {
            get { return _CashMoney; }
            set { _CashMoney = value; }
        }
        /// <summary>
        /// 消费单号
        /// </summary>
        public string BillRecordNo
        {
            // The string fields start as "", so a record built here reads as empty rather than
            // null unless a caller assigns null.
            get { return _BillRecordNo; }
            set { _BillRecordNo = value; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayRecordNo
        {
            // Despite the label, this is a free-text record number string, not a coded value; it
            // is stored exactly as given.
            get { return _PayRecordNo; }
            set { _PayRecordNo = value; }
        }
        /// <summary>
        /// 消费券
        /// </summary>
        public Guid? TicketBill
        {
            // Nullable key; null means no ticket bill is linked.
            get { return _TicketBill; }
            set { _TicketBill = value; }
        }
        /// <summary>
        /// 场所
        /// </summary>
        public Guid? Venue
        {
            get { return _Venue; }
            set { _Venue = value; }
        }
        /// <summary>
        /// 项目
        /// </summary>
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }
        /// <summary>
        /// 渠道
        /// </summary>
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }
        /// <summary>
        /// 门店
        /// </summary>
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }
        /// <summary>
        /// 客户端标识
        /// </summary>
        public string Computer
        {
            // Client name and IP are plain strings and are stored as given, with no format check
            // here.
            get { return _Computer; }
            set { _Computer = value; }
        }
        /// <summary>
        /// 客户端IP
        /// </summary>
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        /// <summary>
        /// 卡类型
        /// </summary>
        public Guid? CardType
        {
            // CardType starts as null explicitly, and CardTypeName starts as ""; the two are set
            // independently, and nothing here keeps the name in step with the key.
            get { return _CardType; }
            set { _CardType = value; }
        }
        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string CardTypeName
        {
            get { return _CardTypeName; }
            set { _CardTypeName = value; }
        }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo
        {
            // CardNo, CardShowNo and CardSN are three separate strings; this class does not
            // enforce any relationship between them.
            get { return _CardNo; }
            set { _CardNo = value; }
        }
        /// <summary>
        /// 卡面号
        /// </summary>
        public string CardShowNo
        {
            get { return _CardShowNo; }
            set { _CardShowNo = value; }
        }
        /// <summary>
        /// 卡面特征码
        /// </summary>
        public string CardSN
        {
            get { return _CardSN; }
            set { _CardSN = value; }
        }
        /// <summary>
        /// Read-only and computed on every read from the current _BillStatus, so it always follows
        /// the latest status code.
        /// </summary>
        public string BillStatusName
        {
            // The text comes from the description on the matching HTHandCardBillStatus field; what
            // an undefined code yields depends on FunEnum.GetEnumFieldDescription.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTHandCardBillStatus), _BillStatus); }
        }
        #endregion
    }
}
