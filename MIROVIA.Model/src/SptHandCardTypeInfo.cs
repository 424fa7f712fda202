/*
 * Holds one row of the Spt_HandCardType table, and the class-level link attribute joins
 * GL_PricePlan on LeasePricePlan = GL_PricePlan.SysID to bring in the plan's name. The constructor
 * gives every mapped property a default, so strings start as "" and nullable Guids and dates start
 * as null. It then calls InitData to reset the joined field.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 手牌类型
    /// </summary>
    [DBInfo("Spt_HandCardType")]
    [LinkTable("GL_PricePlan", "Spt_HandCardType.LeasePricePlan = GL_PricePlan.SysID", true)]
    public class SptHandCardTypeInfo
    {
        /// <summary>
        /// Filled from GL_PricePlan.PricePlanName through the link. It has no Field attribute, so
        /// it is not declared as a column of Spt_HandCardType.
        /// </summary>
        [LinkField("GL_PricePlan", "PricePlanName")]
        public string PricePlanName { get; set; }
        /// <summary>
        /// Resets only the linked field. Any new LinkField property should be reset here too, so
        /// the constructor covers it.
        /// </summary>
        public void InitData()
        {
            this.PricePlanName = "";
        }

        public SptHandCardTypeInfo()
        {
            SysID = null;
            RowStatus = 0;
            RowUDTime = null;
            CardTypeName = "";
            // The default 0 is not the -1 value that the property's comment reserves for taking
            // the deposit from the price plan.
            LeaseDeposit = 0;
            MinDeposit = 0;
            LeasePrice = 0;
            // A new type starts with no price plan: IsPricePlan is false and LeasePricePlan is
            // null. With a null LeasePricePlan, the join condition has no plan SysID to match.
            IsPricePlan = false;
            LeasePricePlan = null;
            Project = null;
            Part = null;
            ShowIndex = 0;
            CreateBy = "";
            CreateDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = "";
            // Runs last, after all mapped properties have their defaults.
            InitData();
        }
        /// <summary>
        /// 系统ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? SysID { get; set; }
        /// <summary>
        /// 行状态
        /// </summary>
        [Field("int", 4)]
        public int RowStatus { get; set; }
        /// <summary>
        /// 行更新时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? RowUDTime { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        [Field("nvarchar", 50)]
        public string CardTypeName { get; set; }
        /// <summary>
        /// 手牌押金金额，-1表示取值计费方案
        /// </summary>
        [Field("decimal", 9)]
        public decimal LeaseDeposit { get; set; }
        /// <summary>
        /// 手牌最低押金金额
        /// </summary>
        [Field("decimal", 9)]
        public decimal MinDeposit { get; set; }
        /// <summary>
        /// 手牌租赁价格
        /// </summary>
        [Field("decimal", 9)]
        public decimal LeasePrice { get; set; }
        /// <summary>
        /// 工本价格是否是计算方案计算得到
        /// </summary>
        [Field("char", 1)]
        public bool IsPricePlan { get; set; }
        /// <summary>
        /// 手牌工本计费方案
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? LeasePricePlan { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Project { get; set; }
        /// <summary>
        /// 渠道
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Part { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [Field("int", 4)]
        public int ShowIndex { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Field("nvarchar", 50)]
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? CreateDay { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Field("nvarchar", 50)]
        public string ModifyBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? ModifyDay { get; set; }
        /// <summary>
        /// 类型描述
        /// </summary>
        [Field("nvarchar", 200)]
        public string Remark { get; set; }
    }
}
