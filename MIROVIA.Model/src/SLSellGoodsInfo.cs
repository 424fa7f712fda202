/*
 * Models one sale line in SL_SellGoods, named by DBInfo: the goods, unit, sale time, quantity,
 * unit price and markup, stored cost, discount, gift and paid amounts, bill numbers and linked
 * keys. LinkTable joins SL_Goods on the Goods key, reaches SL_GoodsType through
 * SL_Goods.GoodsType, and joins Spt_HandCard on the HandCard key. LinkField values from these
 * joins supply goods details and the hand card number. Two read-only properties recompute totals
 * from the stored numbers: ComputerCostValue is SellNum × (SellPrice + AddPrice), and
 * ComputerRealValue subtracts DiscountValue and PresentValue from that result. The constructor
 * resets all columns and then calls InitData.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 销售物品实体类(SL_SellGoods)
    /// </summary>
    [LinkTable("SL_Goods", "SL_SellGoods.Goods = SL_Goods.SysID", false)]
    [LinkTable("SL_GoodsType", "SL_Goods.GoodsType = SL_GoodsType.SysID", false)]
    [LinkTable("Spt_HandCard", "SL_SellGoods.HandCard = Spt_HandCard.SysID", true)]
    [DBInfo("SL_SellGoods")]
    public class SLSellGoodsInfo
    {
        #region 附加属性

        /// <summary>
        /// 物品分类
        /// </summary>
        [LinkField("SL_Goods", "GoodsType")]
        public Nullable<Guid> GoodsType { get; set; }

        /// <summary>
        /// 物品分类名称
        /// </summary>
        [LinkField("SL_GoodsType", "GoodsTypeName")]
        public string GoodsTypeName { get; set; }

        /// <summary>
        /// 物品编号
        /// </summary>
        [LinkField("SL_Goods", "GoodsNo")]
        public string GoodsNo { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        [LinkField("SL_Goods", "GoodsName")]
        public string GoodsName { get; set; }

        /// <summary>
        /// 物品编号(物品名称)
        /// </summary>
        public string GoodsNoName { get { return GoodsName + "[" + GoodsNo + "]"; } }

        /// <summary>
        /// 拼音码
        /// </summary>
        [LinkField("SL_Goods", "SpellCode")]
        public string SpellCode { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [LinkField("SL_Goods", "ScanCode")]
        public string ScanCode { get; set; }

        /// <summary>
        /// 手牌号
        /// </summary>
        [LinkField("Spt_HandCard", "CardShowNo")]
        public string HandCardShowNo { get; set; }

        /// <summary>
        /// 是否可押物品
        /// </summary>
        [LinkField("SL_Goods", "CanStore")]
        public bool CanStore { get; set; }


        /// <summary>
        /// IsCommit has no Field or LinkField attribute, so it is an in-memory flag with no column.
        /// InitData sets it to false.
        /// </summary>
        public bool IsCommit { get; set; }

        /// <summary>
        /// 计算价值
        /// </summary>
        public decimal ComputerCostValue { get { return SellNum * (SellPrice + AddPrice); } }

        /// <summary>
        /// 计算价值
        /// </summary>
        public decimal ComputerRealValue { get { return (SellNum * (SellPrice + AddPrice)) - DiscountValue - PresentValue; } }

        /// <summary>
        /// 初始化附加属性
        /// </summary>
        public void InitData()
        {
            // Clears the joined goods values and HandCardShowNo, and sets IsCommit to false. The
            // stored sale columns are not touched.
            GoodsType = null;
            GoodsTypeName = "";
            GoodsNo = "";
            GoodsName = "";
            SpellCode = "";
            ScanCode = "";
            HandCardShowNo = "";
            CanStore = false;
            IsCommit = false;

        }

        #endregion

        /// <summary>
        /// GUID编号
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> SysID { get; set; }

        /// <summary>
        /// 记录状态
        /// </summary>
        [Field("int", 4)]
        public int RowStatus { get; set; }

        /// <summary>
        /// 行更新时间
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> RowUDTime { get; set; }

        /// <summary>
        /// 物品ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Goods { get; set; }

        /// <summary>
        /// 物品单位
        /// </summary>
        [Field("nvarchar", 50)]
        public string GoodsUnitName { get; set; }

        /// <summary>
        /// 销售时间
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> SellTime { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellNum { get; set; }

        /// <summary>
        /// 销售单价
        /// </summary>
        [Field("decimal", 9)]
        public decimal SellPrice { get; set; }

        /// <summary>
        /// 加价单价
        /// </summary>
        [Field("decimal", 9)]
        public decimal AddPrice { get; set; }

        /// <summary>
        /// 销售价值
        /// </summary>
        [Field("decimal", 9)]
        public decimal CostValue { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        [Field("decimal", 9)]
        public decimal DiscountValue { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [Field("decimal", 9)]
        public decimal PresentValue { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        [Field("decimal", 9)]
        public decimal RealValue { get; set; }

        /// <summary>
        /// 手牌ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> HandCard { get; set; }

        /// <summary>
        /// 销售单号
        /// </summary>
        [Field("varchar", 50)]
        public string BillRecordNo { get; set; }

        /// <summary>
        /// 针对转账单据，这个单号对应收账单
        /// </summary>
        [Field("varchar", 50)]
        public string PayRecordNo { get; set; }

        /// <summary>
        /// 出入库ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> StorageInOut { get; set; }

        /// <summary>
        /// 关联资料
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> LinkData { get; set; }

        /// <summary>
        /// 版位
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Project { get; set; }

        /// <summary>
        /// 工程
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Part { get; set; }

        /// <summary>
        /// 门市
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Shop { get; set; }

        /// <summary>
        /// 计算机名
        /// </summary>
        [Field("varchar", 50)]
        public string Computer { get; set; }

        /// <summary>
        /// 计算机IP
        /// </summary>
        [Field("varchar", 50)]
        public string ComputerIP { get; set; }

        /// <summary>
        /// 记录制单人
        /// </summary>
        [Field("nvarchar", 50)]
        public string CreateBy { get; set; }

        /// <summary>
        /// 记录制单日期
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> CreateDay { get; set; }

        /// <summary>
        /// 记录更改人
        /// </summary>
        [Field("nvarchar", 50)]
        public string ModifyBy { get; set; }

        /// <summary>
        /// 记录更改日期
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> ModifyDay { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
        public string Remark { get; set; }

        /// <summary>
        /// 加载数据
        /// </summary>
        public SLSellGoodsInfo()
        {
            // Sets every Field-mapped property. Keys and dates become null, strings become "",
            // amounts become 0.00M and RowStatus becomes 0.
            SysID = null;
            RowStatus = 0;
            RowUDTime = null;
            Goods = null;
            GoodsUnitName = "";
            SellTime = null;
            // The computed totals read these values every time. For example, SellNum 2, SellPrice
            // 10.00 and AddPrice 1.50 give ComputerCostValue 23.00. With DiscountValue 3.00 and
            // PresentValue 0, ComputerRealValue is 20.00.
            SellNum = 0.00M;
            SellPrice = 0.00M;
            AddPrice = 0.00M;
            // CostValue and RealValue are stored separately. The computed totals never write to
            // them, so the two can differ if they are not kept in step. The real total is not
            // clamped, so discounts larger than the cost make it negative.
            CostValue = 0.00M;
            DiscountValue = 0.00M;
            PresentValue = 0.00M;
            RealValue = 0.00M;
            // With HandCard null, HandCardShowNo keeps the "" that InitData sets.
            HandCard = null;
            BillRecordNo = "";
            PayRecordNo = "";
            // StorageInOut and LinkData are nullable keys that start as null. Nothing in this
            // class reads them.
            StorageInOut = null;
            LinkData = null;
            Project = null;
            Part = null;
            Shop = null;
            Computer = "";
            ComputerIP = "";
            CreateBy = "";
            CreateDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = "";

            // Called last, so the supplementary properties are reset after all stored columns are
            // set.
            InitData();
        }
    }
}
