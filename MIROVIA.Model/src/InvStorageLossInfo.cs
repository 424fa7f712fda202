/*
 * A mutable header record that holds a record number, a RecordStatus code, one Storage Guid, a
 * SumMoney total, maker and checker names with their times, and audit and display fields. It
 * mirrors InvStorageInInfo without InType, Supplier, ApplyRecordNo and SupplierName. Each settable
 * property stores and returns its backing field, and RecordStatusName is derived from RecordStatus
 * on each read through FunEnum.GetEnumFieldDescription with HTStorageRecordStatus.
 */
using System;
namespace MIROVIA.Model
{
    [DBInfo("Inv_StorageLoss")]
    public class InvStorageLossInfo
    {
        /// <summary>
        /// _SysID
        /// </summary>		
        private Guid? _SysID;
        /// <summary>
        /// SysID is null until assigned.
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
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }
        /// <summary>
        /// _RecordStatus
        /// </summary>		
        private int _RecordStatus;
        /// <summary>
        /// RecordStatus starts at 0 and accepts any int. It is the only input to RecordStatusName.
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
        /// <summary>
        /// Storage is the only storage Guid on this record, and it defaults to null.
        /// </summary>
        public Guid? Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }
        /// <summary>
        /// _SumMoney
        /// </summary>		
        private decimal _SumMoney;
        /// <summary>
        /// SumMoney is never totalled from detail lines. With OutMoney 3 and 4 on two lines, it
        /// stays at its last assigned value until a caller writes 7.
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
        /// MakeDay is set independently of MakeBy and stays null until assigned.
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
        /// CheckDay stays null even when CheckBy is filled in, unless it is assigned as well.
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
        /// The text fields start as "", and the setters still accept null.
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
        /// 库存报损录记录状态名称(HTStorageRecordStatus)
        /// </summary>
        public string RecordStatusName
        {
            // The value is computed on each read from _RecordStatus with HTStorageRecordStatus and
            // has no setter, so a change to RecordStatus shows on the next read.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), _RecordStatus); }
        }
    }
}
