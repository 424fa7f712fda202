/*
 * A mutable header record that holds a record number, an InType code, a RecordStatus code, storage
 * and supplier Guids, a SumMoney total, maker and checker names with their times, and audit and
 * display fields. Each settable property stores and returns its backing field without checks.
 * RecordStatusName is the only derived member. It turns RecordStatus into text through
 * FunEnum.GetEnumFieldDescription with HTStorageRecordStatus on each read. SumMoney is assigned
 * from outside, because nothing here adds up amounts from detail lines.
 */
using System;
namespace MIROVIA.Model
{
    [DBInfo("Inv_StorageIn")]
    public class InvStorageInInfo
    {
        /// <summary>
        /// _SysID
        /// </summary>		
        private Guid? _SysID;
        /// <summary>
        /// SysID is null until assigned and is never generated here.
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
        /// _RecordNo
        /// </summary>		
        private string _RecordNo = "";
        /// <summary>
        /// RecordNo starts as "" and is stored as given, with no format or uniqueness check in this
        /// class.
        /// </summary>
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }
        /// <summary>
        /// _InType
        /// </summary>		
        private int _InType;
        /// <summary>
        /// InType is a bare int that starts at 0. Unlike RecordStatus it has no derived text
        /// property here.
        /// </summary>
        public int InType
        {
            get { return _InType; }
            set { _InType = value; }
        }
        /// <summary>
        /// _RecordStatus
        /// </summary>		
        private int _RecordStatus;
        /// <summary>
        /// RecordStatus starts at 0 and is the only input to RecordStatusName. The setter accepts
        /// any int.
        /// </summary>
        public int RecordStatus
        {
            get { return _RecordStatus; }
            set { _RecordStatus = value; }
        }
        /// <summary>
        /// _Storage
        /// </summary>		
        private Guid? _Storage;
        public Guid? Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }
        /// <summary>
        /// _Supplier
        /// </summary>		
        private Guid? _Supplier;
        /// <summary>
        /// Supplier and SupplierName are set separately, so the Guid and the name can disagree.
        /// </summary>
        public Guid? Supplier
        {
            get { return _Supplier; }
            set { _Supplier = value; }
        }
        /// <summary>
        /// _ApplyRecordNo
        /// </summary>		
        private string _ApplyRecordNo = "";
        /// <summary>
        /// ApplyRecordNo is kept as plain text rather than a Guid, and it defaults to "".
        /// </summary>
        public string ApplyRecordNo
        {
            get { return _ApplyRecordNo; }
            set { _ApplyRecordNo = value; }
        }
        /// <summary>
        /// _SumMoney
        /// </summary>		
        private decimal _SumMoney;
        /// <summary>
        /// With two lines carrying InMoney 6 and 4, SumMoney keeps its last assigned value until a
        /// caller writes 10, because the class never recomputes it.
        /// </summary>
        public decimal SumMoney
        {
            get { return _SumMoney; }
            set { _SumMoney = value; }
        }
        /// <summary>
        /// _MakeBy
        /// </summary>		
        private string _MakeBy = "";
        public string MakeBy
        {
            get { return _MakeBy; }
            set { _MakeBy = value; }
        }
        /// <summary>
        /// _MakeDay
        /// </summary>		
        private DateTime? _MakeDay;
        /// <summary>
        /// MakeBy and MakeDay are separate, so setting the name leaves MakeDay null unless it is
        /// assigned as well.
        /// </summary>
        public DateTime? MakeDay
        {
            get { return _MakeDay; }
            set { _MakeDay = value; }
        }
        /// <summary>
        /// _CheckBy
        /// </summary>		
        private string _CheckBy = "";
        public string CheckBy
        {
            get { return _CheckBy; }
            set { _CheckBy = value; }
        }
        /// <summary>
        /// _CheckDay
        /// </summary>		
        private DateTime? _CheckDay;
        /// <summary>
        /// CheckDay stays null until assigned, even when CheckBy is filled in.
        /// </summary>
        public DateTime? CheckDay
        {
            get { return _CheckDay; }
            set { _CheckDay = value; }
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
        /// <summary>
        /// Project, Part and Shop default to null and are independent of Storage.
        /// </summary>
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
        /// _StorageName
        /// </summary>		
        private string _StorageName = "";
        /// <summary>
        /// StorageName is a text copy, and changing Storage does not refresh it.
        /// </summary>
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        /// <summary>
        /// _SupplierName
        /// </summary>		
        private string _SupplierName = "";
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }

        /// <summary>
        /// 库存入库录记录状态名称(HTStorageRecordStatus)
        /// </summary>
        public string RecordStatusName
        {
            // The value is read straight from _RecordStatus on every access and passed with
            // HTStorageRecordStatus to FunEnum.GetEnumFieldDescription. There is no setter.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), _RecordStatus); }
        }
    }
}
