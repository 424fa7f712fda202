using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 券包出入记录
    /// </summary>
    [DBInfo("TK_TicketPackageInOut")]
    public class TKTicketPackageInOutInfo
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
        /// 券包
        /// </summary>
        private Guid? _TicketPackage;
        /// <summary>
        /// 出入类型
        /// </summary>
        private int _InOutType;
        /// <summary>
        /// 出入入时间
        /// </summary>
        private DateTime? _InOutTime;
        /// <summary>
        /// 操作前金额
        /// </summary>
        private decimal _ValueBefore;
        /// <summary>
        /// 操作前张数
        /// </summary>
        private int _UseNumBefore;
        /// <summary>
        /// 入账金额
        /// </summary>
        private decimal _InValue;
        /// <summary>
        /// 出账金额
        /// </summary>
        private decimal _OutValue;
        /// <summary>
        /// 操作后金额
        /// </summary>
        private decimal _ValueAfter;
        /// <summary>
        /// 操作后张数
        /// </summary>
        private int _UseNumAfter;
        /// <summary>
        /// 消费单号
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// 券
        /// </summary>
        public Guid? _Ticket;
        /// <summary>
        /// 券类型
        /// </summary>
        public Guid? _TicketType;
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
        /// 券名称
        /// </summary>
        public string _TicketName = "";
        /// <summary>
        /// 券类型名称
        /// </summary>
        public string _TicketTypeName = "";
        /// <summary>
        /// 使用者员工号
        /// </summary>
        public string _OwnerEmpNo = "";
        /// <summary>
        /// 使用者员工姓名
        /// </summary>
        public string _OwnerEmpName = "";
        #endregion
        #region 共有属性
        /// <summary>
        /// 系统ID
        /// </summary>
        public Guid? SysID
        {
            // Null until an ID is assigned.
            get { return _SysID; }
            set { _SysID = value; }
        }
        /// <summary>
        /// 行状态
        /// </summary>
        public int RowStatus
        {
            // RowStatus is 0 until it is set.
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }
        /// <summary>
        /// 行更新时间
        /// </summary>
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }
        /// <summary>
        /// 券包
        /// </summary>
        public Guid? TicketPackage
        {
            // The package key that this ledger row belongs to; null means it is not yet linked.
            get { return _TicketPackage; }
            set { _TicketPackage = value; }
        }
        /// <summary>
        /// 出入类型
        /// </summary>
        public int InOutType
        {
            // The direction code; its display text comes from HTTicketPackageInOutType via
            // InOutTypeName.
            get { return _InOutType; }
            set { _InOutType = value; }
        }
        /// <summary>
        /// 出入入时间
        /// </summary>
        public DateTime? InOutTime
        {
            // Null means the transaction time was not recorded.
            get { return _InOutTime; }
            set { _InOutTime = value; }
        }
        /// <summary>
        /// 操作前金额
        /// </summary>
        public decimal ValueBefore
        {
            // ValueBefore, InValue, OutValue and ValueAfter are stored independently. This class
            // never computes ValueAfter; for example, 100 before, 20 in and 30 out would balance
            // to 90, but only if the caller writes it that way.
            get { return _ValueBefore; }
            set { _ValueBefore = value; }
        }
        /// <summary>
        /// 操作前张数
        /// </summary>
        public int UseNumBefore
        {
            // Ticket counts are ints, while the amounts are decimals; UseNumBefore and UseNumAfter
            // are also stored without any check between them.
            get { return _UseNumBefore; }
            set { _UseNumBefore = value; }
        }
        /// <summary>
        /// 入账金额
        /// </summary>
        public decimal InValue
        {
            // InValue starts at 0, so a row with only an outgoing amount reads as 0 in.
            get { return _InValue; }
            set { _InValue = value; }
        }
        /// <summary>
        /// 出账金额
        /// </summary>
        public decimal OutValue
        {
            // OutValue starts at 0 as well, so the unused side of the row always reads as zero.
            get { return _OutValue; }
            set { _OutValue = value; }
        }
        /// <summary>
        /// 操作后金额
        /// </summary>
        public decimal ValueAfter
        {
            // Stored as given rather than derived, so it holds whatever balance the caller
            // supplies.
            get { return _ValueAfter; }
            set { _ValueAfter = value; }
        }
        /// <summary>
        /// 操作后张数
        /// </summary>
        public int UseNumAfter
        {
            get { return _UseNumAfter; }
            set { _UseNumAfter = value; }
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
        /// 消费单号
        /// </summary>
        public string RecordNo
        {
            // RecordNo starts as "", so a row with no record number reads as empty.
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }
        /// <summary>
        /// 券
        /// </summary>
        public Guid? Ticket
        {
            // The ticket and ticket type keys are nullable and start as null.
            get { return _Ticket; }
            set { _Ticket = value; }
        }
        /// <summary>
        /// 券名称
        /// </summary>
        public string TicketName
        {
            // TicketName and TicketTypeName are display text that start as ""; they are not looked
            // up from the keys here.
            get { return _TicketName; }
            set { _TicketName = value; }
        }
        /// <summary>
        /// 券类型
        /// </summary>
        public Guid? TicketType
        {
            get { return _TicketType; }
            set { _TicketType = value; }
        }
        /// <summary>
        /// 券类型名称
        /// </summary>
        public string TicketTypeName
        {
            get { return _TicketTypeName; }
            set { _TicketTypeName = value; }
        }
        /// <summary>
        /// 使用者员工号
        /// </summary>
        public string OwnerEmpNo
        {
            // OwnerEmpNo and OwnerEmpName start as "" and feed OwnerEmpNoName.
            get { return _OwnerEmpNo; }
            set { _OwnerEmpNo = value; }
        }
        /// <summary>
        /// 使用者员工姓名
        /// </summary>
        public string OwnerEmpName
        {
            get { return _OwnerEmpName; }
            set { _OwnerEmpName = value; }
        }
        #endregion
        /// <summary>
        /// Read-only and recomputed from _InOutType on each read.
        /// </summary>
        public string InOutTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTTicketPackageInOutType), _InOutType); }
        }

        /// <summary>
        /// Formats the owner as name followed by the number in brackets. For example, name "Li"
        /// with number "007" gives "Li[007]". Both empty gives "[]", and a null part is joined as
        /// empty text.
        /// </summary>
        public string OwnerEmpNoName
        {
            get { return this._OwnerEmpName + "[" + this._OwnerEmpNo + "]"; }
        }
    }
}
