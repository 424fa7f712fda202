/*
 * Models one row of the SL_Goods table, named by DBInfo, with code, name, spell code, scan code,
 * flags, sales and lease prices, lease price plan and audit columns. Each stored column is marked
 * with a Field attribute giving a type name and size. The LinkTable attributes declare joins to
 * SL_GoodsType, GL_Unit and GL_PricePlan on the listed key columns. LinkField properties carry
 * values from those joined tables, such as the type name, unit name, decimal rules and price plan
 * name. Two ConstField values carry the constant text "0.00" for stock weight and stock amount.
 * The constructor first resets every stored column and then calls InitData, which resets the
 * joined and constant values.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 物品实体类(SL_Goods)
    /// </summary>
    [LinkTable("SL_GoodsType", "SL_Goods.GoodsType = SL_GoodsType.SysID", false)]
    [LinkTable("GL_Unit", "SL_Goods.GoodsUnit = GL_Unit.SysID", false)]
    [LinkTable("GL_PricePlan", "SL_Goods.LeasePricePlan = GL_PricePlan.SysID", true)]
    [DBInfo("SL_Goods")]
    public class SLGoodsInfo
    {
        #region 附加属性

        /// <summary>
        /// 所属类型
        /// </summary>
        [LinkField("SL_GoodsType", "GoodsTypeName")]
        public string GoodsTypeName { get; set; }
        
        /// <summary>
        /// 物品单位名称
        /// </summary>
        [LinkField("GL_Unit", "UnitName")]
        public string UnitName { get; set; }
        
        /// <summary>
        /// 是否允许小数
        /// </summary>
        [LinkField("GL_Unit", "IsDecimal")]
        public bool UnitIsDecimal { get; set; }
        
        /// <summary>
        /// 允许小数位数
        /// </summary>
        [LinkField("GL_Unit", "DecimalNum")]
        public int UnitDecimalNum { get; set; }
        
        /// <summary>
        /// 默认数量
        /// </summary>
        [LinkField("GL_Unit", "DefaultNum")]
        public decimal UnitDefaultNum { get; set; }
        
        /// <summary>
        /// 最小数量
        /// </summary>
        [LinkField("GL_Unit", "MinNum")]
        public decimal UnitMinNum { get; set; }
        
        /// <summary>
        /// 租赁方案
        /// </summary>
        [LinkField("GL_PricePlan", "PricePlanName")]
        public string LeasePricePlanName { get; set; }
        
        /// <summary>
        /// 物品库存重量
        /// </summary>
        [ConstField("0.00")]
        public decimal StorageValue { get; set; }
        
        /// <summary>
        /// 物品库存金额
        /// </summary>
        [ConstField("0.00")]
        public decimal StoragePrice { get; set; }
        
        /// <summary>
        /// 物品编号名称
        /// </summary>
        public string GoodsNoName { get { return GoodsName + "[" + GoodsNo + "]"; } }
        
        /// <summary>
        /// 初始化附加属性
        /// </summary>
        public void InitData()
        {
            // Resets only the supplementary values: the linked type, unit and price plan text and
            // the unit's numeric limits, plus the two ConstField stock values. Stored columns are
            // left untouched, so calling this on a loaded object clears the joined data and keeps
            // the row itself.
            GoodsTypeName = "";
            UnitName = "";
            UnitIsDecimal = false;
            // UnitIsDecimal and UnitDecimalNum are both cleared here. UnitDecimalNum returns to 0
            // even though it only matters when decimals are allowed.
            UnitDecimalNum = 0;
            // The 0.00M literal keeps a scale of two decimal places, so the value prints as "0.00"
            // rather than "0".
            UnitDefaultNum = 0.00M;
            UnitMinNum = 0.00M;
            LeasePricePlanName = "";
            // StorageValue and StoragePrice are reset to zero, which is the same value as their
            // ConstField("0.00") text.
            StorageValue = 0.00M;
            StoragePrice = 0.00M;

        }

        #endregion

        /// <summary>
        /// GUID编号
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> SysID{ get; set; }
        
        /// <summary>
        /// 记录状态
        /// </summary>
        [Field("int", 4)]
        public int RowStatus{ get; set; }
        
        /// <summary>
        /// 行更新时间
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> RowUDTime{ get; set; }
        
        /// <summary>
        /// 物品编号
        /// </summary>
        [Field("varchar", 50)]
        public string GoodsNo{ get; set; }
        
        /// <summary>
        /// 物品名称
        /// </summary>
        [Field("nvarchar", 50)]
        public string GoodsName{ get; set; }
        
        /// <summary>
        /// 拼音简码
        /// </summary>
        [Field("varchar", 50)]
        public string SpellCode{ get; set; }
        
        /// <summary>
        /// 物品类别
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> GoodsType{ get; set; }
        
        /// <summary>
        /// 物品单位
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> GoodsUnit{ get; set; }
        
        /// <summary>
        /// 条形码
        /// </summary>
        [Field("varchar", 50)]
        public string ScanCode{ get; set; }
        
        /// <summary>
        /// 启用状态
        /// </summary>
        [Field("char", 1)]
        public bool IsActive{ get; set; }
        
        /// <summary>
        /// 允许押金
        /// </summary>
        [Field("char", 1)]
        public bool CanStore{ get; set; }
        
        /// <summary>
        /// 允许折扣
        /// </summary>
        [Field("char", 1)]
        public bool CanDiscount{ get; set; }
        
        /// <summary>
        /// 允许赠送
        /// </summary>
        [Field("char", 1)]
        public bool CanPresent{ get; set; }
        
        /// <summary>
        /// 允许销售
        /// </summary>
        [Field("char", 1)]
        public bool CanSell{ get; set; }
        
        /// <summary>
        /// 实时价格
        /// </summary>
        [Field("char", 1)]
        public bool IsCurrPrice{ get; set; }
        
        /// <summary>
        /// 销售价格1
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellPrice1{ get; set; }
        
        /// <summary>
        /// 销售价格2
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellPrice2{ get; set; }
        
        /// <summary>
        /// 销售价格3
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellPrice3{ get; set; }
        
        /// <summary>
        /// 销售员价格1
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellEmpPrice1{ get; set; }
        
        /// <summary>
        /// 销售员价格2
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellEmpPrice2{ get; set; }
        
        /// <summary>
        /// 销售员价格3
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellEmpPrice3{ get; set; }
        
        /// <summary>
        /// 允许租赁
        /// </summary>
        [Field("char", 1)]
        public bool CanLease{ get; set; }
        
        /// <summary>
        /// 允许退换
        /// </summary>
        [Field("char", 1)]
        public bool IsBackGoods{ get; set; }
        
        /// <summary>
        /// 使用凭证
        /// </summary>
        [Field("char", 1)]
        public bool IsVoucher{ get; set; }
        
        /// <summary>
        /// 默认租价
        /// </summary>
        [Field("decimal", 9)]
        public decimal LeasePrice{ get; set; }
        
        /// <summary>
        /// 租赁方案价格
        /// </summary>
        [Field("char", 1)]
        public bool IsPricePlan{ get; set; }
        
        /// <summary>
        /// 租赁价格方案
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> LeasePricePlan{ get; set; }
        
        /// <summary>
        /// 默认押金
        /// </summary>
        [Field("decimal", 9)]
        public decimal LeaseDeposit{ get; set; }
        
        /// <summary>
        /// 版位
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Project{ get; set; }
        
        /// <summary>
        /// 同级顺序
        /// </summary>
        [Field("int", 4)]
        public int ShowIndex{ get; set; }
        
        /// <summary>
        /// 记录制单人
        /// </summary>
        [Field("nvarchar", 50)]
        public string CreateBy{ get; set; }
        
        /// <summary>
        /// 记录制单日期
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> CreateDay{ get; set; }
        
        /// <summary>
        /// 记录更改人
        /// </summary>
        [Field("nvarchar", 50)]
        public string ModifyBy{ get; set; }
        
        /// <summary>
        /// 记录更改日期
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> ModifyDay{ get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
        public string Remark{ get; set; }

        /// <summary>
        /// 加载数据
        /// </summary>
        public SLGoodsInfo()
        {
            // Sets every Field-mapped property explicitly. Nullable keys and dates become null,
            // strings become "", flags become false, prices and deposits become 0.00M, and
            // RowStatus and ShowIndex become 0.
            SysID = null;
            RowStatus = 0;
            RowUDTime = null;
            // Because GoodsNo and GoodsName start as "", GoodsNoName gives "[]" on a new object.
            // For example, GoodsName "Towel" and GoodsNo "T01" give "Towel[T01]".
            GoodsNo = "";
            GoodsName = "";
            SpellCode = "";
            GoodsType = null;
            GoodsUnit = null;
            ScanCode = "";
            // All permission flags start as false, so a new item is inactive and allows no
            // deposit, discount, gift, sale or lease until those flags are set. Each flag is held
            // as a bool but declared with a one-character Field type.
            IsActive = false;
            CanStore = false;
            CanDiscount = false;
            CanPresent = false;
            CanSell = false;
            IsCurrPrice = false;
            // Keeps three separate sale price tiers and three salesperson price tiers. All six
            // start at zero, and nothing here picks one of them.
            SellPrice1 = 0.00M;
            SellPrice2 = 0.00M;
            SellPrice3 = 0.00M;
            SellEmpPrice1 = 0.00M;
            SellEmpPrice2 = 0.00M;
            SellEmpPrice3 = 0.00M;
            CanLease = false;
            IsBackGoods = false;
            IsVoucher = false;
            // A new item has no default lease price, no price plan switched on and no plan key.
            // LeasePricePlanName is filled from GL_PricePlan through the LeasePricePlan join.
            LeasePrice = 0.00M;
            IsPricePlan = false;
            LeasePricePlan = null;
            // LeaseDeposit starts at zero and is independent of the CanStore flag in this class.
            LeaseDeposit = 0.00M;
            Project = null;
            ShowIndex = 0;
            CreateBy = "";
            CreateDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = "";

            // Called last, so the supplementary properties are reset after the stored columns. A
            // new object therefore never holds null in the linked string properties.
            InitData();
        }
    }
}
