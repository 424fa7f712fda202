/*
 * A mutable record that stores, for one pairing of a storage Guid and a goods Guid, a count and
 * decimal figures, along with audit fields and copies of display text such as the storage and
 * goods names. Every property except GoodsNoName reads and writes its own private backing field
 * with no checks, so each value stays exactly as a caller or mapper set it. GoodsNoName is rebuilt
 * from GoodsName and GoodsNo on every read and has no setter. Nothing here computes one figure
 * from another or looks up related data, so the name fields only change when someone assigns them.
 */
using System;
namespace MIROVIA.Model
{
    /// <summary>
    /// The DBInfo attribute carries the literal name Inv_StorageGoods, so renaming the class or its
    /// properties leaves that name unchanged.
    /// </summary>
    [DBInfo("Inv_StorageGoods")]
    public class InvStorageGoodsInfo
    {
        /// <summary>
        /// _SysID
        /// </summary>		
        private Guid? _SysID;
        /// <summary>
        /// The Guid is nullable, so a new instance has no SysID until one is assigned, and nothing
        /// in this class generates one.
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
        /// <summary>
        /// RowStatus is a plain int that starts at 0, and the setter accepts any value without a
        /// range check.
        /// </summary>
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }
        /// <summary>
        /// _RowUDTime
        /// </summary>		
        private DateTime? _RowUDTime;
        /// <summary>
        /// RowUDTime stays null until assigned, and nothing here stamps it when other properties
        /// change.
        /// </summary>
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
        /// Storage and Goods are independent nullable Guids, so an instance can hold either one,
        /// both or neither.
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
        /// _InOutNum
        /// </summary>		
        private int _InOutNum;
        /// <summary>
        /// InOutNum is an int, unlike the decimal figures beside it. It starts at 0 and accepts
        /// negative values as readily as positive ones.
        /// </summary>
        public int InOutNum
        {
            get { return _InOutNum; }
            set { _InOutNum = value; }
        }
        /// <summary>
        /// _CurrValue
        /// </summary>		
        private decimal _CurrValue;
        /// <summary>
        /// CurrValue, CurrPrice and CurrMoney are stored separately and setting one never updates
        /// the others. With CurrValue 4 and CurrPrice 2.5, for example, CurrMoney keeps whatever
        /// was last assigned rather than becoming 10.
        /// </summary>
        public decimal CurrValue
        {
            get { return _CurrValue; }
            set { _CurrValue = value; }
        }
        /// <summary>
        /// _CurrPrice
        /// </summary>		
        private decimal _CurrPrice;
        public decimal CurrPrice
        {
            get { return _CurrPrice; }
            set { _CurrPrice = value; }
        }
        /// <summary>
        /// _CurrMoney
        /// </summary>		
        private decimal _CurrMoney;
        public decimal CurrMoney
        {
            get { return _CurrMoney; }
            set { _CurrMoney = value; }
        }
        /// <summary>
        /// _TotalInValue
        /// </summary>		
        private decimal _TotalInValue;
        /// <summary>
        /// TotalInValue and TotalOutValue are kept as two separate figures, and nothing in this
        /// class checks their difference against CurrValue.
        /// </summary>
        public decimal TotalInValue
        {
            get { return _TotalInValue; }
            set { _TotalInValue = value; }
        }
        /// <summary>
        /// _TotalOutValue
        /// </summary>		
        private decimal _TotalOutValue;
        public decimal TotalOutValue
        {
            get { return _TotalOutValue; }
            set { _TotalOutValue = value; }
        }
        /// <summary>
        /// _Project
        /// </summary>		
        private Guid? _Project;
        /// <summary>
        /// Project, Part and Shop are nullable Guids that default to null. Setting one does not
        /// affect the others.
        /// </summary>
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
        /// String fields such as ComputerIP start as empty strings, so a new object never returns
        /// null for them. The setter still accepts null, and after that the getter returns null.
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
        /// CreateDay and ModifyDay are nullable and are never stamped automatically, so whoever
        /// fills the object must set them.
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
        /// StorageName is text held next to the Storage Guid. Changing Storage does not refresh
        /// StorageName, so the two can disagree.
        /// </summary>
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }
        /// <summary>
        /// _GoodsType
        /// </summary>		
        private Guid? _GoodsType;
        /// <summary>
        /// GoodsType and GoodsTypeName are set independently, so the Guid and the text can
        /// disagree.
        /// </summary>
        public Guid? GoodsType
        {
            get { return _GoodsType; }
            set { _GoodsType = value; }
        }
        /// <summary>
        /// _GoodsTypeName
        /// </summary>		
        private string _GoodsTypeName = "";
        public string GoodsTypeName
        {
            get { return _GoodsTypeName; }
            set { _GoodsTypeName = value; }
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
            // The value is built on every read as name, then "[", then number, then "]". GoodsName
            // "Bolt" with GoodsNo "B-01" gives "Bolt[B-01]". A null name or number is concatenated
            // as empty, so the result is never null.
            get { return _GoodsName + "[" + _GoodsNo + "]"; }
        }

        /// <summary>
        /// _GoodsScanCode
        /// </summary>		
        private string _GoodsScanCode = "";
        /// <summary>
        /// GoodsScanCode is stored as given, without any format or length check.
        /// </summary>
        public string GoodsScanCode
        {
            get { return _GoodsScanCode; }
            set { _GoodsScanCode = value; }
        }
        /// <summary>
        /// _GoodsUnitName
        /// </summary>		
        private string _GoodsUnitName = "";
        /// <summary>
        /// GoodsUnitName is plain text copied into this record and is not tied to the Goods Guid.
        /// </summary>
        public string GoodsUnitName
        {
            get { return _GoodsUnitName; }
            set { _GoodsUnitName = value; }
        }

    }
}
