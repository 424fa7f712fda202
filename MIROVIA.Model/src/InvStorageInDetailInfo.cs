/*
 * A mutable line record that points to a parent through the StorageIn Guid and to goods through
 * Goods, and that carries InValue, InPrice and InMoney together with audit and display fields. The
 * settable properties are plain get/set pairs over private backing fields, with no validation and
 * no arithmetic between fields. Two read-only properties are derived on each read.
 * RecordStatusName turns the RecordStatus int into text through FunEnum.GetEnumFieldDescription
 * with HTStorageRecordStatus, and GoodsNoName joins GoodsName and GoodsNo. RecordNo, RecordStatus,
 * StorageName and SupplierName are stored on the line itself, so they match any other record only
 * if the caller copies the values in.
 */
using System;
namespace MIROVIA.Model
{
    [DBInfo("Inv_StorageInDetail")]
    public class InvStorageInDetailInfo
    {
        /// <summary>
        /// _SysID
        /// </summary>		
        private Guid? _SysID;
        /// <summary>
        /// SysID is null until assigned, and nothing in this class creates an id.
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
        /// _StorageIn
        /// </summary>		
        private Guid? _StorageIn;
        /// <summary>
        /// StorageIn is a nullable Guid that defaults to null. Nothing here requires it to be set
        /// before the other fields.
        /// </summary>
        public Guid? StorageIn
        {
            get { return _StorageIn; }
            set { _StorageIn = value; }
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
        /// _GoodsUnitName
        /// </summary>		
        private string _GoodsUnitName = "";
        /// <summary>
        /// The unit text is stored per line, so it keeps whatever was copied when the line was
        /// filled.
        /// </summary>
        public string GoodsUnitName
        {
            get { return _GoodsUnitName; }
            set { _GoodsUnitName = value; }
        }
        /// <summary>
        /// _InValue
        /// </summary>		
        private decimal _InValue;
        /// <summary>
        /// InValue, InPrice and InMoney are independent. With InValue 3 and InPrice 2, InMoney
        /// stays at 0 until a caller stores 6 or any other figure.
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
        /// _InOutDetail
        /// </summary>		
        private Guid? _InOutDetail;
        /// <summary>
        /// InOutDetail is one more nullable Guid. Setting it does not change any of the figures.
        /// </summary>
        public Guid? InOutDetail
        {
            get { return _InOutDetail; }
            set { _InOutDetail = value; }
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
        /// The string fields start as "" so that reads return text rather than null. The setters
        /// still accept null.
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
        /// _RecordNo
        /// </summary>		
        private string _RecordNo = "";
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }
        /// <summary>
        /// RecordStatus starts at 0 and feeds RecordStatusName. The setter accepts any int, whether
        /// or not HTStorageRecordStatus defines that value.
        /// </summary>
        private int _RecordStatus;
        public int RecordStatus
        {
            get { return _RecordStatus; }
            set { _RecordStatus = value; }
        }

        /// <summary>
        /// 记录状态名称(HTStorageRecordStatus)
        /// </summary>
        public string RecordStatusName
        {
            // The text is recomputed on every read by passing the enum type and the stored int to
            // FunEnum.GetEnumFieldDescription. Nothing is cached, so a change to RecordStatus
            // shows on the next read.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), _RecordStatus); }
        }

        /// <summary>
        /// _StorageName
        /// </summary>		
        private string _StorageName = "";
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        /// <summary>
        /// _SupplierName
        /// </summary>		
        private string _SupplierName = "";
        /// <summary>
        /// This class holds the supplier only as text, set independently of every other field.
        /// </summary>
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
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
            // The rule is the same as the other GoodsNoName properties: GoodsName "Nut" with
            // GoodsNo "N7" gives "Nut[N7]". There is no setter, so assign GoodsName and GoodsNo
            // instead.
            get { return _GoodsName + "[" + _GoodsNo + "]"; }
        }
    }
}
