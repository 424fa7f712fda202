using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 出库单据(Inv_StorageOut)
    /// </summary>
    [DBInfo("Inv_StorageOut")]
    public class InvStorageOutInfo
    {
        /// <summary>
        /// 系统ID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// 系统ID
        /// </summary>
        public Guid? SysID
        {
            // SysID is nullable, so a slip that has not been saved yet can carry no key at all;
            // code that reads it must check HasValue first.
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// 0-Old；1-Modified；2-New；3-Deleted
        /// </summary>
        private int _RowStatus;
        /// <summary>
        /// 0-Old；1-Modified；2-New；3-Deleted
        /// </summary>
        public int RowStatus
        {
            // RowStatus is a plain int with no range check, so any value outside 0 to 3 is stored
            // exactly as given.
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }

        /// <summary>
        /// 更新日期
        /// </summary>
        private DateTime? _RowUDTime;
        /// <summary>
        /// 更新日期
        /// </summary>
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// 出库单号
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// 出库单号
        /// </summary>
        public string RecordNo
        {
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }

        /// <summary>
        /// 100-销售；200-调拨单据
        /// </summary>
        private int _OutType;
        /// <summary>
        /// 100-销售；200-调拨单据
        /// </summary>
        public int OutType
        {
            // OutType is a plain int; the setter accepts any value, not only the 100 and 200
            // listed in the comment above.
            get { return _OutType; }
            set { _OutType = value; }
        }

        /// <summary>
        /// 0-Edit；1-Check；2-Abandon
        /// </summary>
        private int _RecordStatus;
        /// <summary>
        /// 0-Edit；1-Check；2-Abandon
        /// </summary>
        public int RecordStatus
        {
            // RecordStatus defaults to 0 and is stored unchecked; RecordStatusName reads this same
            // field.
            get { return _RecordStatus; }
            set { _RecordStatus = value; }
        }

        /// <summary>
        /// 库房
        /// </summary>
        private Guid? _Storage;
        /// <summary>
        /// 库房
        /// </summary>
        public Guid? Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        private Guid? _Supplier;
        /// <summary>
        /// 供应商
        /// </summary>
        public Guid? Supplier
        {
            get { return _Supplier; }
            set { _Supplier = value; }
        }

        /// <summary>
        /// 总价
        /// </summary>
        private decimal _SumMoney;
        /// <summary>
        /// 总价
        /// </summary>
        public decimal SumMoney
        {
            // SumMoney is never computed from the detail lines here; whoever fills the lines must
            // also set this total.
            get { return _SumMoney; }
            set { _SumMoney = value; }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        private string _MakeBy = "";
        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeBy
        {
            get { return _MakeBy; }
            set { _MakeBy = value; }
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        private DateTime? _MakeDay;
        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime? MakeDay
        {
            get { return _MakeDay; }
            set { _MakeDay = value; }
        }

        /// <summary>
        /// 审核员
        /// </summary>
        private string _CheckBy = "";
        /// <summary>
        /// 审核员
        /// </summary>
        public string CheckBy
        {
            get { return _CheckBy; }
            set { _CheckBy = value; }
        }

        /// <summary>
        /// 审核日期
        /// </summary>
        private DateTime? _CheckDay;
        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime? CheckDay
        {
            get { return _CheckDay; }
            set { _CheckDay = value; }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// 项目
        /// </summary>
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// 部门
        /// </summary>
        private Guid? _Part;
        /// <summary>
        /// 部门
        /// </summary>
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// 经营点
        /// </summary>
        private Guid? _Shop;
        /// <summary>
        /// 经营点
        /// </summary>
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }

        /// <summary>
        /// 上网IP
        /// </summary>
        private string _ComputerIP = "";
        /// <summary>
        /// 上网IP
        /// </summary>
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }

        /// <summary>
        /// 上网机器名
        /// </summary>
        private string _Computer = "";
        /// <summary>
        /// 上网机器名
        /// </summary>
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime? _CreateDay;
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        private string _ModifyBy = "";
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        private DateTime? _ModifyDay;
        /// <summary>
        /// 修改日期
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
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 库房名称
        /// </summary>
        private string _StorageName = "";
        /// <summary>
        /// 库房名称
        /// </summary>
        public string StorageName
        {
            // StorageName is kept apart from the Storage key and is not refreshed when Storage
            // changes.
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        private string _SupplierName = "";
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }

        /// <summary>
        /// 记录状态 
        /// </summary>
        public string RecordStatusName
        {
            get
            {
                // The text is looked up from the raw int each time it is read, so a changed
                // RecordStatus shows at once. What comes back for a number HTStorageRecordStatus
                // does not define depends on FunEnum.
                return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), this._RecordStatus);
            }
        }
    }
}
