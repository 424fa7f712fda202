using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 仓库盘点数据(Inv_StorageInventoryData)
    /// </summary>
    [DBInfo("Inv_StorageInventoryData")]
    public class InvStorageInventoryDataInfo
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
        /// 仓库盘点
        /// </summary>
        private Guid? _StorageInventory;
        /// <summary>
        /// 仓库盘点
        /// </summary>
        public Guid? StorageInventory
        {
            // StorageInventory holds the SysID of the owning count; a null value leaves the line
            // with no parent.
            get { return _StorageInventory; }
            set { _StorageInventory = value; }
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
        /// 账面数量
        /// </summary>
        private decimal _SysValue;
        /// <summary>
        /// 账面数量
        /// </summary>
        public decimal SysValue
        {
            // The three Sys figures are the book values. IsDiff compares each of them with its
            // Curr counterpart.
            get { return _SysValue; }
            set { _SysValue = value; }
        }

        /// <summary>
        /// 账面价格
        /// </summary>
        private decimal _SysPrice;
        /// <summary>
        /// 账面价格
        /// </summary>
        public decimal SysPrice
        {
            get { return _SysPrice; }
            set { _SysPrice = value; }
        }

        /// <summary>
        /// 账面金额
        /// </summary>
        private decimal _SysMoney;
        /// <summary>
        /// 账面金额
        /// </summary>
        public decimal SysMoney
        {
            get { return _SysMoney; }
            set { _SysMoney = value; }
        }

        /// <summary>
        /// 当前数量
        /// </summary>
        private decimal _CurrValue;
        /// <summary>
        /// 当前数量
        /// </summary>
        public decimal CurrValue
        {
            // The three Curr figures are the counted values. Editing any one of them can switch
            // IsDiff on or off.
            get { return _CurrValue; }
            set { _CurrValue = value; }
        }

        /// <summary>
        /// 当前价格
        /// </summary>
        private decimal _CurrPrice;
        /// <summary>
        /// 当前价格
        /// </summary>
        public decimal CurrPrice
        {
            get { return _CurrPrice; }
            set { _CurrPrice = value; }
        }

        /// <summary>
        /// 当前金额
        /// </summary>
        private decimal _CurrMoney;
        /// <summary>
        /// 当前金额
        /// </summary>
        public decimal CurrMoney
        {
            get { return _CurrMoney; }
            set { _CurrMoney = value; }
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
        /// 盘点单号
        /// </summary>
        private string _RecordNo = "";
        /// <summary>
        /// 盘点单号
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

        /// <summary>
        /// 是否有差异
        /// </summary>
        public bool IsDiff
        {
            get
            {
                // The check is exact decimal equality on each pair, with no tolerance. A line
                // whose quantities match but whose money differs by 0.01, such as 10.00 against
                // 10.01, still counts as a difference. Because decimal equality ignores trailing
                // zeros, 5.0 equals 5.00.
                return _CurrValue != _SysValue || _CurrPrice != _SysPrice || _CurrMoney != _SysMoney;
            }
        }
    }
}
