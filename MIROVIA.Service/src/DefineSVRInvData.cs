/*
 * Five plain containers, each holding a storage header, a SumMoney total, a Remark and a typed
 * list of detail rows for one kind of stock document. Nothing here computes or checks anything.
 * SumMoney is never compared with the detail rows, so whoever fills a container must keep them
 * consistent. Remark starts as an empty string, SumMoney and the type codes start at zero, and
 * every object and list reference starts null.
 */
using System.Collections.Generic;
using MIROVIA.Model;

namespace MIROVIA.Service
{
    /// <summary>
    /// Only this container and InvSaveStorageOutInfo carry a supplier and an integer type code next
    /// to the storage.
    /// </summary>
    public class InvSaveStorageInInfo
    {
        private InvStorageInfo _Storage;
        public InvStorageInfo Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }

        private InvSupplierInfo _Supplier;
        public InvSupplierInfo Supplier
        {
            get { return _Supplier; }
            set { _Supplier = value; }
        }

        /// <summary>
        /// Any int is stored as given; no range or enum check is made here.
        /// </summary>
        private int _nInType;
        public int InType
        {
            get { return _nInType; }
            set { _nInType = value; }
        }
        private decimal _decSumMoney;
        public decimal SumMoney
        {
            get { return _decSumMoney; }
            set { _decSumMoney = value; }
        }
        /// <summary>
        /// Starts as an empty string, so reading Remark gives null only if a caller assigned null.
        /// </summary>
        private string _strRemark = "";
        public string Remark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        /// <summary>
        /// Starts null, so a caller must assign a list before rows can be added or enumerated.
        /// </summary>
        private List<InvStorageInDetailInfo> _listDetail;
        public List<InvStorageInDetailInfo> ListDetail
        {
            get { return _listDetail; }
            set { _listDetail = value; }
        }

    }

    /// <summary>
    /// 保存销售单
    /// </summary>
    public class InvSaveStorageOutInfo
    {
        /// <summary>
        /// Mirrors InvSaveStorageInInfo, with OutType in place of InType and
        /// InvStorageOutDetailInfo rows.
        /// </summary>
        private InvStorageInfo _Storage;
        public InvStorageInfo Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }

        private InvSupplierInfo _Supplier;
        public InvSupplierInfo Supplier
        {
            get { return _Supplier; }
            set { _Supplier = value; }
        }

        private int _nOutType;
        public int OutType
        {
            get { return _nOutType; }
            set { _nOutType = value; }
        }
        private decimal _decSumMoney;
        public decimal SumMoney
        {
            get { return _decSumMoney; }
            set { _decSumMoney = value; }
        }
        private string _strRemark = "";
        public string Remark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        private List<InvStorageOutDetailInfo> _listDetail;
        public List<InvStorageOutDetailInfo> ListDetail
        {
            get { return _listDetail; }
            set { _listDetail = value; }
        }

    }

    /// <summary>
    /// 保存报损单
    /// </summary>
    public class InvSaveStorageLossInfo
    {
        /// <summary>
        /// Carries no supplier and no type code, only one storage, the total, the remark and
        /// InvStorageLossDetailInfo rows.
        /// </summary>
        private InvStorageInfo _Storage;
        public InvStorageInfo Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }

        private decimal _decSumMoney;
        public decimal SumMoney
        {
            get { return _decSumMoney; }
            set { _decSumMoney = value; }
        }

        private string _strRemark = "";
        public string Remark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }

        private List<InvStorageLossDetailInfo> _listDetail;
        public List<InvStorageLossDetailInfo> ListDetail
        {
            get { return _listDetail; }
            set { _listDetail = value; }
        }
    }

    /// <summary>
    /// 保存调拨单
    /// </summary>
    public class InvSaveStorageTransferInfo
    {
        /// <summary>
        /// The only container with two storages, StorageSrc and StorageTar; nothing here requires
        /// them to differ or to be non-null.
        /// </summary>
        private InvStorageInfo _StorageSrc;
        public InvStorageInfo StorageSrc
        {
            get { return _StorageSrc; }
            set { _StorageSrc = value; }
        }

        private InvStorageInfo _StorageTar;
        public InvStorageInfo StorageTar
        {
            get { return _StorageTar; }
            set { _StorageTar = value; }
        }

        private decimal _decSumMoney;
        public decimal SumMoney
        {
            get { return _decSumMoney; }
            set { _decSumMoney = value; }
        }
        private string _strRemark = "";
        public string Remark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        private List<InvStorageTransferDetailInfo> _listDetail;
        public List<InvStorageTransferDetailInfo> ListDetail
        {
            get { return _listDetail; }
            set { _listDetail = value; }
        }

    }

    /// <summary>
    /// 保存盘点信息
    /// </summary>
    public class InvSaveStorageInventoryInfo
    {
        /// <summary>
        /// Same shape as InvSaveStorageLossInfo, but its rows are InvStorageInventoryDataInfo.
        /// </summary>
        private InvStorageInfo _Storage;
        public InvStorageInfo Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }
        private decimal _decSumMoney;
        public decimal SumMoney
        {
            get { return _decSumMoney; }
            set { _decSumMoney = value; }
        }
        private string _strRemark = "";
        public string Remark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        private List<InvStorageInventoryDataInfo> _listDetail;
        public List<InvStorageInventoryDataInfo> ListDetail
        {
            get { return _listDetail; }
            set { _listDetail = value; }
        }

    }


}
