/*
 * A mutable line record that points to a parent through StorageLoss and to goods through Goods,
 * and that carries OutValue, OutPrice and OutMoney, an InOutDetail Guid, a record number and
 * status, and audit and display fields. Its shape matches InvStorageInDetailInfo, with out figures
 * in place of in figures and no SupplierName. Every settable property stores its value without
 * checks. RecordStatusName and GoodsNoName are derived on each read.
 */
using System;
namespace MIROVIA.Model
{
    [DBInfo("Inv_StorageLossDetail")]
    public class InvStorageLossDetailInfo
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
        /// _StorageLoss
        /// </summary>		
        private Guid? _StorageLoss;
        /// <summary>
        /// StorageLoss defaults to null, and nothing in the class requires it before the other
        /// fields are set.
        /// </summary>
        public Guid? StorageLoss
        {
            get { return _StorageLoss; }
            set { _StorageLoss = value; }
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
        /// GoodsUnitName is text stored per line, independent of Goods.
        /// </summary>
        public string GoodsUnitName
        {
            get { return _GoodsUnitName; }
            set { _GoodsUnitName = value; }
        }
        /// <summary>
        /// _OutValue
        /// </summary>		
        private decimal _OutValue;
        /// <summary>
        /// OutValue, OutPrice and OutMoney are stored separately. With OutValue 2 and OutPrice 7.5,
        /// OutMoney stays at its assigned value rather than becoming 15.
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
        /// _InOutDetail
        /// </summary>		
        private Guid? _InOutDetail;
        /// <summary>
        /// InOutDetail is an independent nullable Guid, and changing it leaves the figures
        /// untouched.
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
        /// <summary>
        /// Project, Part and Shop default to null.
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
        /// The audit times are nullable and are never stamped automatically.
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
        /// _RecordNo
        /// </summary>		
        private string _RecordNo = "";
        /// <summary>
        /// RecordNo and RecordStatus are kept on the line itself, so they match a parent only if
        /// the caller copies them.
        /// </summary>
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }
        /// <summary>
        /// RecordStatus starts at 0 and accepts any int. It drives RecordStatusName.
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
            // The text is recomputed from _RecordStatus on each read through
            // FunEnum.GetEnumFieldDescription with HTStorageRecordStatus, and nothing is cached.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), _RecordStatus); }
        }

        /// <summary>
        /// _StorageName
        /// </summary>		
        private string _StorageName = "";
        /// <summary>
        /// StorageName is a text copy that is not refreshed from any Guid.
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
            // GoodsName "Nut" with GoodsNo "N7" gives "Nut[N7]". There is no setter.
            get { return _GoodsName + "[" + _GoodsNo + "]"; }
        }
    }
}
