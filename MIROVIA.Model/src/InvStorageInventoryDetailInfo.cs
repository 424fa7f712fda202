/*
 * Holds one row of storage-inventory detail data as a flat set of get/set properties, each backed
 * by a private field with no checks, so values pass through exactly as assigned. Row bookkeeping
 * (SysID, RowStatus, RowUDTime, creator and modifier stamps) sits beside quantity, price and money
 * values and several Guid links. Three read-only properties compute display text from other fields
 * on every read. Two of them turn the integer codes RecordStatus and InOutType into descriptions
 * through FunEnum.GetEnumFieldDescription, and the third joins GoodsName and GoodsNo. Because
 * nothing stores that text, it changes as soon as the fields it reads are set.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Inv_StorageInventoryDetail
    /// </summary>
    [DBInfo("Inv_StorageInventoryDetail")]
    public class InvStorageInventoryDetailInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Nullable, so a fresh instance has no id until one is assigned; nothing here generates
        /// it.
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
        /// Plain int with no range check; it starts at 0.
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
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// StorageInventory
        /// </summary>
        private Guid? _StorageInventory;
        public Guid? StorageInventory
        {
            get { return _StorageInventory; }
            set { _StorageInventory = value; }
        }

        /// <summary>
        /// Goods
        /// </summary>
        private Guid? _Goods;
        public Guid? Goods
        {
            get { return _Goods; }
            set { _Goods = value; }
        }

        /// <summary>
        /// GoodsUnitName
        /// </summary>
        private string _GoodsUnitName = "";
        /// <summary>
        /// Starts as an empty string rather than null, like every string field in this class, so
        /// readers get "" until something assigns a value. Assigning null is still allowed and is
        /// returned as null.
        /// </summary>
        public string GoodsUnitName
        {
            get { return _GoodsUnitName; }
            set { _GoodsUnitName = value; }
        }

        /// <summary>
        /// InOutType
        /// </summary>
        private int _InOutType;
        public int InOutType
        {
            get { return _InOutType; }
            set { _InOutType = value; }
        }

        /// <summary>
        /// InOutValue
        /// </summary>
        private decimal _InOutValue;
        /// <summary>
        /// InOutValue, InOutPrice and InOutMoney are three independent fields, and setting the
        /// value or price does not recompute the money. For example, value 3 and price 2.50 give
        /// money 7.50 only if 7.50 is assigned, so whoever fills the object must keep the three
        /// consistent.
        /// </summary>
        public decimal InOutValue
        {
            get { return _InOutValue; }
            set { _InOutValue = value; }
        }

        /// <summary>
        /// InOutPrice
        /// </summary>
        private decimal _InOutPrice;
        public decimal InOutPrice
        {
            get { return _InOutPrice; }
            set { _InOutPrice = value; }
        }

        /// <summary>
        /// InOutMoney
        /// </summary>
        private decimal _InOutMoney;
        public decimal InOutMoney
        {
            get { return _InOutMoney; }
            set { _InOutMoney = value; }
        }

        /// <summary>
        /// InOutDetail
        /// </summary>
        private Guid? _InOutDetail;
        public Guid? InOutDetail
        {
            get { return _InOutDetail; }
            set { _InOutDetail = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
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
        /// ComputerIP
        /// </summary>
        private string _ComputerIP = "";
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }

        /// <summary>
        /// Computer
        /// </summary>
        private string _Computer = "";
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// CreateBy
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
        /// 最后操作员
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? _ModifyDay;
        /// <summary>
        /// ModifyDay is separate from RowUDTime; nothing here updates either one when other fields
        /// change.
        /// </summary>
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
        /// 单据号
        /// </summary>
        private string _RecordNo = "";
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        private int _RecordStatus;
        /// <summary>
        /// Raw status code. RecordStatusName is derived from it, so changing this value changes
        /// that text on the next read.
        /// </summary>
        public int RecordStatus
        {
            get { return _RecordStatus; }
            set { _RecordStatus = value; }
        }

        /// <summary>
        /// 单据状态名称
        /// </summary>
        public string RecordStatusName
        {
            // Passes the HTStorageRecordStatus enum type and the current code to FunEnum on every
            // get. There is no setter, so the text cannot be assigned directly, and a new instance
            // asks for code 0.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), _RecordStatus); }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        private string _StorageName = "";
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        /// <summary>
        /// 商品编号
        /// </summary>
        private string _GoodsNo = "";
        public string GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string _GoodsName = "";
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }

        /// <summary>
        /// GoodsName[GoodsNo]
        /// </summary>
        public string GoodsNoName
        {
            // Built fresh on each read: GoodsName "Bolt" and GoodsNo "B-7" give "Bolt[B-7]". With
            // both left at their empty defaults the result is "[]", and a null part is treated as
            // empty by string concatenation.
            get { return _GoodsName + "[" + _GoodsNo + "]"; }
        }

        /// <summary>
        /// InOutTypeName
        /// </summary>
        public string InOutTypeName
        {
            // Same lookup as RecordStatusName, but over HTStorageInOutType with the InOutType
            // code. It has no setter and follows InOutType on every read.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTStorageInOutType), _InOutType); }
        }
        #endregion
    }
}
