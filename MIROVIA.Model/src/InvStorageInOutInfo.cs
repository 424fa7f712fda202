/*
 * A mutable movement record for one pairing of a storage Guid and a goods Guid. It holds the
 * figures before the movement; the in, cost, out and sell figures; and the figures after it, plus
 * an InOutType code, a movement time, a record number, an IsActive flag, a CounterData Guid and
 * audit fields. Every settable property stores exactly what it is given. The before, movement and
 * after groups are not linked by any arithmetic here, so whoever fills the object must write all
 * of them consistently. InOutTypeName turns InOutType into text through
 * FunEnum.GetEnumFieldDescription with HTStorageInOutType, GoodsNoName joins the goods name and
 * number, and both are recomputed on each read.
 */
using System;
namespace MIROVIA.Model
{
    [DBInfo("Inv_StorageInOut")]
    public class InvStorageInOutInfo
    {
        /// <summary>
        /// _SysID
        /// </summary>		
        private Guid? _SysID;
        /// <summary>
        /// SysID is null until assigned and is not generated here.
        /// </summary>
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }
        /// <summary>
        /// _RowStatus
        /// </summary>		
        private int _RowStatus;
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }
        /// <summary>
        /// _RowUDTime
        /// </summary>		
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }
        /// <summary>
        /// _Storage
        /// </summary>		
        private Guid? _Storage;
        /// <summary>
        /// Storage and Goods are independent nullable Guids.
        /// </summary>
        public Guid? Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }
        /// <summary>
        /// _Goods
        /// </summary>		
        private Guid? _Goods;
        public Guid? Goods
        {
            get { return _Goods; }
            set { _Goods = value; }
        }
        /// <summary>
        /// _InOutType
        /// </summary>		
        private int _InOutType;
        /// <summary>
        /// InOutType starts at 0 and accepts any int. It is the only input to InOutTypeName.
        /// </summary>
        public int InOutType
        {
            get { return _InOutType; }
            set { _InOutType = value; }
        }
        /// <summary>
        /// _InOutTime
        /// </summary>		
        private DateTime? _InOutTime;
        /// <summary>
        /// InOutTime is nullable and separate from CreateDay, so an instance can carry one without
        /// the other.
        /// </summary>
        public DateTime? InOutTime
        {
            get { return _InOutTime; }
            set { _InOutTime = value; }
        }
        /// <summary>
        /// _ValueBefore
        /// </summary>		
        private decimal _ValueBefore;
        /// <summary>
        /// ValueBefore, PriceBefore and MoneyBefore are independent decimals, and none is derived
        /// from another.
        /// </summary>
        public decimal ValueBefore
        {
            get { return _ValueBefore; }
            set { _ValueBefore = value; }
        }
        /// <summary>
        /// _PriceBefore
        /// </summary>		
        private decimal _PriceBefore;
        public decimal PriceBefore
        {
            get { return _PriceBefore; }
            set { _PriceBefore = value; }
        }
        /// <summary>
        /// _MoneyBefore
        /// </summary>		
        private decimal _MoneyBefore;
        public decimal MoneyBefore
        {
            get { return _MoneyBefore; }
            set { _MoneyBefore = value; }
        }
        /// <summary>
        /// _InOutNumBefore
        /// </summary>		
        private int _InOutNumBefore;
        /// <summary>
        /// The count before the movement is an int, while the value fields are decimal. It pairs
        /// with InOutNumAfter.
        /// </summary>
        public int InOutNumBefore
        {
            get { return _InOutNumBefore; }
            set { _InOutNumBefore = value; }
        }
        /// <summary>
        /// _InValue
        /// </summary>		
        private decimal _InValue;
        /// <summary>
        /// InValue, InPrice and InMoney are stored as given, so with InValue 5 and InPrice 2,
        /// InMoney keeps its assigned value rather than becoming 10.
        /// </summary>
        public decimal InValue
        {
            get { return _InValue; }
            set { _InValue = value; }
        }
        /// <summary>
        /// _InPrice
        /// </summary>		
        private decimal _InPrice;
        public decimal InPrice
        {
            get { return _InPrice; }
            set { _InPrice = value; }
        }
        /// <summary>
        /// _InMoney
        /// </summary>		
        private decimal _InMoney;
        public decimal InMoney
        {
            get { return _InMoney; }
            set { _InMoney = value; }
        }
        /// <summary>
        /// _CostPrice
        /// </summary>		
        private decimal _CostPrice;
        /// <summary>
        /// CostPrice and CostMoney are kept apart from the in, out and sell prices, and both start
        /// at 0.
        /// </summary>
        public decimal CostPrice
        {
            get { return _CostPrice; }
            set { _CostPrice = value; }
        }
        /// <summary>
        /// _CostMoney
        /// </summary>		
        private decimal _CostMoney;
        public decimal CostMoney
        {
            get { return _CostMoney; }
            set { _CostMoney = value; }
        }
        /// <summary>
        /// _OutValue
        /// </summary>		
        private decimal _OutValue;
        /// <summary>
        /// OutValue, OutPrice and OutMoney are also independent, and each defaults to 0.
        /// </summary>
        public decimal OutValue
        {
            get { return _OutValue; }
            set { _OutValue = value; }
        }
        /// <summary>
        /// _OutPrice
        /// </summary>		
        private decimal _OutPrice;
        public decimal OutPrice
        {
            get { return _OutPrice; }
            set { _OutPrice = value; }
        }
        /// <summary>
        /// _OutMoney
        /// </summary>		
        private decimal _OutMoney;
        public decimal OutMoney
        {
            get { return _OutMoney; }
            set { _OutMoney = value; }
        }
        /// <summary>
        /// _SellPrice
        /// </summary>		
        private decimal _SellPrice;
        /// <summary>
        /// SellPrice and SellMoney sit alongside the cost figures with no link between them.
        /// </summary>
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set { _SellPrice = value; }
        }
        /// <summary>
        /// _SellMoney
        /// </summary>		
        private decimal _SellMoney;
        public decimal SellMoney
        {
            get { return _SellMoney; }
            set { _SellMoney = value; }
        }
        /// <summary>
        /// _ValueAfter
        /// </summary>		
        private decimal _ValueAfter;
        /// <summary>
        /// ValueAfter is not computed as ValueBefore plus InValue minus OutValue. With ValueBefore
        /// 10, InValue 5 and OutValue 3, it stays 0 unless a caller stores 12 or another value.
        /// </summary>
        public decimal ValueAfter
        {
            get { return _ValueAfter; }
            set { _ValueAfter = value; }
        }
        /// <summary>
        /// _PriceAfter
        /// </summary>		
        private decimal _PriceAfter;
        public decimal PriceAfter
        {
            get { return _PriceAfter; }
            set { _PriceAfter = value; }
        }
        /// <summary>
        /// _MoneyAfter
        /// </summary>		
        private decimal _MoneyAfter;
        /// <summary>
        /// MoneyAfter is likewise set directly rather than carried forward from MoneyBefore.
        /// </summary>
        public decimal MoneyAfter
        {
            get { return _MoneyAfter; }
            set { _MoneyAfter = value; }
        }
        /// <summary>
        /// _InOutNumAfter
        /// </summary>		
        private int _InOutNumAfter;
        /// <summary>
        /// InOutNumAfter is an int like InOutNumBefore, and any change between the two counts is
        /// left to the caller.
        /// </summary>
        public int InOutNumAfter
        {
            get { return _InOutNumAfter; }
            set { _InOutNumAfter = value; }
        }
        /// <summary>
        /// _RecordNo
        /// </summary>		
        private string _RecordNo = "";
        /// <summary>
        /// RecordNo is plain text that starts as "".
        /// </summary>
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }
        /// <summary>
        /// _IsActive
        /// </summary>		
        private Boolean _IsActive;
        /// <summary>
        /// IsActive is a non-nullable bool, so a new object reads false until it is set true.
        /// </summary>
        public Boolean IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        /// <summary>
        /// _CounterData
        /// </summary>		
        private Guid? _CounterData;
        /// <summary>
        /// CounterData is a nullable Guid. This class only stores and returns it.
        /// </summary>
        public Guid? CounterData
        {
            get { return _CounterData; }
            set { _CounterData = value; }
        }
        /// <summary>
        /// _Project
        /// </summary>		
        private Guid? _Project;
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }
        /// <summary>
        /// _Part
        /// </summary>		
        private Guid? _Part;
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }
        /// <summary>
        /// _Shop
        /// </summary>		
        private Guid? _Shop;
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }
        /// <summary>
        /// _ComputerIP
        /// </summary>		
        private string _ComputerIP = "";
        /// <summary>
        /// The text fields default to "", but the setters still accept null.
        /// </summary>
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }
        /// <summary>
        /// _Computer
        /// </summary>		
        private string _Computer = "";
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }
        /// <summary>
        /// _CreateBy
        /// </summary>		
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }
        /// <summary>
        /// _CreateDay
        /// </summary>		
        private DateTime? _CreateDay;
        /// <summary>
        /// CreateDay and ModifyDay are never stamped automatically.
        /// </summary>
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }
        /// <summary>
        /// _ModifyBy
        /// </summary>		
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }
        /// <summary>
        /// _ModifyDay
        /// </summary>		
        private DateTime? _ModifyDay;
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }
        /// <summary>
        /// _Remark
        /// </summary>		
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// _StorageName
        /// </summary>		
        private string _StorageName = "";
        /// <summary>
        /// StorageName is a text copy that does not follow changes to Storage.
        /// </summary>
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        /// <summary>
        /// _GoodsNo
        /// </summary>		
        private string _GoodsNo = "";
        public string GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }
        /// <summary>
        /// _GoodsName
        /// </summary>		
        private string _GoodsName = "";
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }

        /// <summary>
        /// 物品名称与物品编号
        /// </summary>
        public string GoodsNoName
        {
            // GoodsName "Bolt" with GoodsNo "B-01" reads as "Bolt[B-01]", and empty values read as
            // "[]".
            get { return _GoodsName + "[" + _GoodsNo + "]"; }
        }
        /// <summary>
        /// 库存物品进出类型名称(HTStorageInOutType)
        /// </summary>
        public string InOutTypeName
        {
            // This property passes HTStorageInOutType rather than HTStorageRecordStatus, so it
            // describes InOutType. It is recomputed on every read and has no setter.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTStorageInOutType), _InOutType); }
        }
    }
}
