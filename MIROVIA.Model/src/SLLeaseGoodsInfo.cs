/*
 * Models one lease record in SL_LeaseGoods, named by DBInfo: the leased goods, quantity, bill
 * status, start and end times, price, deposit, bill numbers, stock-out and stock-in documents,
 * hand card, location and computer details, and return and audit columns. LinkTable joins SL_Goods
 * on the Goods key. The SL_GoodsType join condition refers to SL_Goods.GoodsType, so it depends on
 * that first join. LinkField properties copy the goods type, code, name, spell code, scan code and
 * deposit flag from those tables. The constructor resets every stored column and then calls
 * InitData for the joined values and IsCommit.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 租赁物品实体类(SL_LeaseGoods)
    /// </summary>
    [LinkTable("SL_Goods", "SL_LeaseGoods.Goods = SL_Goods.SysID", false)]
    [LinkTable("SL_GoodsType", "SL_Goods.GoodsType = SL_GoodsType.SysID", false)]
    [DBInfo("SL_LeaseGoods")]
    public class SLLeaseGoodsInfo
    {
        #region 附加属性

        /// <summary>
        /// 物品分类
        /// </summary>
        [LinkField("SL_Goods", "GoodsType")]
        public Nullable<Guid> GoodsType{ get; set; }
        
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
        /// 是否可押物品
        /// </summary>
        [LinkField("SL_Goods", "CanStore")]
        public bool CanStore { get; set; }

        /// <summary>
        /// 单据状态名称
        /// </summary>
        public string BillStatusName { get { return FunEnum.GetEnumFieldDescription(typeof(HTGoodsLeaseBillStatus), BillStatus); } }

        /// <summary>
        /// IsCommit has neither a Field nor a LinkField attribute, so it is not tied to any column
        /// or joined value. It only holds an in-memory flag, which InitData sets to false.
        /// </summary>
        public bool IsCommit { get; set; }

        /// <summary>
        /// 初始化附加属性
        /// </summary>
        public void InitData()
        {
            // Clears the values copied from SL_Goods and SL_GoodsType and sets IsCommit to false.
            // GoodsNoName and BillStatusName are computed on read, so they need no reset.
            GoodsType = null;
            GoodsTypeName = "";
            GoodsNo = "";
            GoodsName = "";
            SpellCode = "";
            ScanCode = "";
            CanStore = false;
            IsCommit = false;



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
        /// 物品ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Goods{ get; set; }
        
        /// <summary>
        /// 物品款号
        /// </summary>
        [Field("varchar", 50)]
        public string GoodsVoucherNo{ get; set; }
        
        /// <summary>
        /// 物品单位
        /// </summary>
        [Field("nvarchar", 50)]
        public string GoodsUnitName{ get; set; }
        
        /// <summary>
        /// 租赁数量
        /// </summary>
        [Field("decimal", 9)]
        public decimal LeaseNum{ get; set; }
        
        /// <summary>
        /// 单据状态
        /// </summary>
        [Field("int", 4)]
        public int BillStatus{ get; set; }
        
        /// <summary>
        /// 租赁开始时间
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> StartTime{ get; set; }
        
        /// <summary>
        /// 租赁结束时间
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> EndTime{ get; set; }
        
        /// <summary>
        /// 销售价格
        /// </summary>
        [Field("decimal", 9)]
        public decimal BillValue{ get; set; }
        
        /// <summary>
        /// 经手人
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Emp{ get; set; }
        
        /// <summary>
        /// 应用程序
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> SysApp{ get; set; }
        
        /// <summary>
        /// 押金金额
        /// </summary>
        [Field("decimal", 9)]
        public decimal CashMoney{ get; set; }
        
        /// <summary>
        /// 租赁单号
        /// </summary>
        [Field("varchar", 50)]
        public string BillRecordNo{ get; set; }
        
        /// <summary>
        /// 退货单号
        /// </summary>
        [Field("varchar", 50)]
        public string PayRecordNo{ get; set; }
        
        /// <summary>
        /// 出库单
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> StorageOut{ get; set; }
        
        /// <summary>
        /// 退货单据
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> StorageIn{ get; set; }
        
        /// <summary>
        /// 手牌ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> HandCard{ get; set; }
        
        /// <summary>
        /// 版位
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Project{ get; set; }
        
        /// <summary>
        /// 工序
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Part{ get; set; }
        
        /// <summary>
        /// 车站门市
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Nullable<Guid> Shop{ get; set; }
        
        /// <summary>
        /// 计算机名
        /// </summary>
        [Field("varchar", 50)]
        public string Computer{ get; set; }
        
        /// <summary>
        /// 计算机IP
        /// </summary>
        [Field("varchar", 50)]
        public string ComputerIP{ get; set; }
        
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
        /// 退赁人
        /// </summary>
        [Field("nvarchar", 50)]
        public string BackBy{ get; set; }
        
        /// <summary>
        /// 退赁日期
        /// </summary>
        [Field("datetime", 8)]
        public Nullable<DateTime> BackDay{ get; set; }
        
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
        public SLLeaseGoodsInfo()
        {
            // Gives every Field-mapped property a starting value. Keys and dates become null,
            // strings become "", decimals become 0.00M and ints become 0.
            SysID = null;
            RowStatus = 0;
            RowUDTime = null;
            Goods = null;
            // GoodsVoucherNo and GoodsUnitName are stored on the lease row itself, unlike GoodsNo
            // and GoodsName, which come through the SL_Goods join.
            GoodsVoucherNo = "";
            GoodsUnitName = "";
            // LeaseNum, BillValue and CashMoney are independent stored decimals. Nothing in this
            // class multiplies or checks them against each other.
            LeaseNum = 0.00M;
            // BillStatus starts at 0. BillStatusName passes this int to
            // FunEnum.GetEnumFieldDescription with HTGoodsLeaseBillStatus each time it is read.
            BillStatus = 0;
            // Both lease times start as null. This class does not require EndTime to come after
            // StartTime.
            StartTime = null;
            EndTime = null;
            BillValue = 0.00M;
            Emp = null;
            SysApp = null;
            CashMoney = 0.00M;
            // BillRecordNo holds the lease bill number and PayRecordNo the return bill number.
            // Both start empty.
            BillRecordNo = "";
            PayRecordNo = "";
            // StorageOut and StorageIn hold the outbound and return document keys. HandCard holds
            // the hand card key. All three start as null.
            StorageOut = null;
            StorageIn = null;
            HandCard = null;
            Project = null;
            Part = null;
            Shop = null;
            Computer = "";
            ComputerIP = "";
            CreateBy = "";
            CreateDay = null;
            // BackBy and BackDay record who took the item back and when. A new lease has "" and
            // null for them.
            BackBy = "";
            BackDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = "";

            // Runs after the stored columns are set, so the joined strings, CanStore and IsCommit
            // also start from known values.
            InitData();
        }
    }
}
