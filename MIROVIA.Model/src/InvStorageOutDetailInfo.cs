using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 出库单据明细(Inv_StorageOutDetail)
    /// </summary>
    [DBInfo("Inv_StorageOutDetail")]
    public class InvStorageOutDetailInfo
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
            // A null SysID means this line has no key yet.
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
        /// 出库单据ID
        /// </summary>
        private Guid? _StorageOut;
        /// <summary>
        /// 出库单据ID
        /// </summary>
        public Guid? StorageOut
        {
            // StorageOut holds the SysID of the owning slip; a null value leaves the line with no
            // parent.
            get { return _StorageOut; }
            set { _StorageOut = value; }
        }

        /// <summary>
        /// 库存商品
        /// </summary>
        private Guid? _Goods;
        /// <summary>
        /// 库存商品
        /// </summary>
        public Guid? Goods
        {
            get { return _Goods; }
            set { _Goods = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        private string _GoodsUnitName = "";
        /// <summary>
        /// 单位名称
        /// </summary>
        public string GoodsUnitName
        {
            get { return _GoodsUnitName; }
            set { _GoodsUnitName = value; }
        }

        /// <summary>
        /// 出库数量
        /// </summary>
        private decimal _OutValue;
        /// <summary>
        /// 出库数量
        /// </summary>
        public decimal OutValue
        {
            // OutValue, OutPrice and OutMoney are three separate stored values. None of them is
            // calculated from the others in this class.
            get { return _OutValue; }
            set { _OutValue = value; }
        }

        /// <summary>
        /// 出库价格
        /// </summary>
        private decimal _OutPrice;
        /// <summary>
        /// 出库价格
        /// </summary>
        public decimal OutPrice
        {
            get { return _OutPrice; }
            set { _OutPrice = value; }
        }

        /// <summary>
        /// 出库金额
        /// </summary>
        private decimal _OutMoney;
        /// <summary>
        /// 出库金额
        /// </summary>
        public decimal OutMoney
        {
            // OutMoney is set from outside, so it can differ from OutValue times OutPrice, for
            // example 3 × 2.50 stored as 7.00.
            get { return _OutMoney; }
            set { _OutMoney = value; }
        }

        /// <summary>
        /// 库存明细ID
        /// </summary>
        private Guid? _InOutDetail;
        /// <summary>
        /// 库存明细ID
        /// </summary>
        public Guid? InOutDetail
        {
            get { return _InOutDetail; }
            set { _InOutDetail = value; }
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
        /// 出库单号
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// 出库单号
        /// </summary>
        public string RecordNo
        {
            // RecordNo and RecordStatus repeat header fields on the line for display. They are not
            // kept in step with the header automatically.
            get { return _RecordNo; }
            set { _RecordNo = value; }
        }

        /// <summary>
        /// 记录状态
        /// </summary>
        private int _RecordStatus;
        /// <summary>
        /// 记录状态
        /// </summary>
        public int RecordStatus
        {
            get { return _RecordStatus; }
            set { _RecordStatus = value; }
        }

        /// <summary>
        /// 记录状态 
        /// </summary>
        public string RecordStatusName
        {
            get
            {
                // Uses the same status lookup as the header, applied to the line's own copy of the
                // status.
                return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), this._RecordStatus);
            }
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
        /// 商品代码
        /// </summary>
        private string _GoodsNo = "";
        /// <summary>
        /// 商品代码
        /// </summary>
        public string GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string _GoodsName = "";
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }

        /// <summary>
        /// 商品名称和编码
        /// </summary>
        public string GoodsNoName
        {
            get
            {
                // Gives "name[code]", for example "Bolt[B-01]". When both fields are empty the
                // result is "[]". A null assigned to either part is joined in as empty text.
                return _GoodsName + "[" + this._GoodsNo + "]";
            }
        }
    }
}
