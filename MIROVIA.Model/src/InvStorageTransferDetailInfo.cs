using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 库房调拨单据明细(Inv_StorageTransferDetail)
    /// </summary>
    [DBInfo("Inv_StorageTransferDetail")]
    public class InvStorageTransferDetailInfo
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
        /// 库房调拨单据ID
        /// </summary>
        private Guid? _StorageTransfer;
        /// <summary>
        /// 库房调拨单据ID
        /// </summary>
        public Guid? StorageTransfer
        {
            // StorageTransfer holds the SysID of the owning transfer; a null value leaves the line
            // with no parent.
            get { return _StorageTransfer; }
            set { _StorageTransfer = value; }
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
            // The quantity, price and money on a transfer line are stored separately and never
            // recomputed from one another.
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
            get { return _OutMoney; }
            set { _OutMoney = value; }
        }

        /// <summary>
        /// 库存明细ID(出)
        /// </summary>
        private Guid? _InOutDetailSrc;
        /// <summary>
        /// 库存明细ID(出)
        /// </summary>
        public Guid? InOutDetailSrc
        {
            // One transfer line points to two stock detail rows: InOutDetailSrc for the stock
            // going out of the source storeroom, and InOutDetailTar for the stock coming into the
            // target storeroom. Either link can be null.
            get { return _InOutDetailSrc; }
            set { _InOutDetailSrc = value; }
        }

        /// <summary>
        /// 库存明细ID(入)
        /// </summary>
        private Guid? _InOutDetailTar;
        /// <summary>
        /// 库存明细ID(入)
        /// </summary>
        public Guid? InOutDetailTar
        {
            get { return _InOutDetailTar; }
            set { _InOutDetailTar = value; }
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
        /// 调拨单号
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// 调拨单号
        /// </summary>
        public string RecordNo
        {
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
            // The line keeps its own copy of the status, which may drift from the header's status.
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
                // Same status lookup as the header, applied to this line's copy.
                return FunEnum.GetEnumFieldDescription(typeof(HTStorageRecordStatus), this._RecordStatus);
            }
        }

        /// <summary>
        /// 源库房名称
        /// </summary>
        private string _StorageNameSrc = "";
        /// <summary>
        /// 源库房名称
        /// </summary>
        public string StorageNameSrc
        {
            get { return _StorageNameSrc; }
            set { _StorageNameSrc = value; }
        }

        /// <summary>
        /// 目的库房名称
        /// </summary>
        private string _StorageNameTar = "";
        /// <summary>
        /// 目的库房名称
        /// </summary>
        public string StorageNameTar
        {
            get { return _StorageNameTar; }
            set { _StorageNameTar = value; }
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
                // result is "[]".
                return _GoodsName + "[" + this._GoodsNo + "]";
            }
        }
    }
}
