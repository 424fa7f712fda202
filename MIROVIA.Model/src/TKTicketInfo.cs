using System;
using System.Data.Common;
using System.Data.SqlTypes;
namespace MIROVIA.Model
{
	#region 门票类别表.
	/// <summary>
	/// 门票类别表
	/// [TK_Ticket]门票类别表
	/// </summary> 

	///TicketType = TK_Ticket.TicketType
	[LinkTable("TK_TicketType", "TK_Ticket.TicketType = TK_TicketType.SysID", false)]
	///PricePlan = TK_Ticket.PricePlan
    [LinkTable("GL_PricePlan", "TK_Ticket.PricePlan = GL_PricePlan.SysID", true)]

	[DBInfo("TK_Ticket")]
	public class TKTicketInfo
	{
		#region CurrentRowField
		/// <summary>
		/// 实体主键
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? SysID { get; set; }

		/// <summary>
		/// 行状态
		/// </summary>
		[Field("int", 4)]
		public int RowStatus { get; set; }

		/// <summary>
		/// 修改时间戳
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? RowUDTime { get; set; }

		/// <summary>
		/// 门票类型
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? TicketType { get; set; }
		/// <summary>
		/// 门票类型名称
		/// </summary>
		[LinkField("TK_TicketType", "TicketTypeName")]
		public string TicketTypeName { get; set; }

		/// <summary>
		/// 门票名称
		/// </summary>
		[Field("nvarchar", 50)]
		public string TicketName { get; set; }

		/// <summary>
		/// 赠送时限
		/// </summary>
		[Field("int", 4)]
		public int PresentTime { get; set; }

		/// <summary>
		/// 是否启用
		/// </summary>
		[Field("char", 1)]
		public bool IsActive { get; set; }

		/// <summary>
		/// 是否永久有效
		/// </summary>
		[Field("char", 1)]
		public bool IsEndDay { get; set; }

		/// <summary>
		/// 多少天后有效
		/// </summary>
		[Field("int", 4)]
		public int EndDayNum { get; set; }

		/// <summary>
		/// 开始日期
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? StartDay { get; set; }

		/// <summary>
		/// 结束日期
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? EndDay { get; set; }

		/// <summary>
		/// 启用自动编号
		/// </summary>
		[Field("char", 1)]
		public bool IsAutoNo { get; set; }

		/// <summary>
		/// 是否绑定定价计划
		/// </summary>
		[Field("char", 1)]
		public bool IsPricePlan { get; set; }

		/// <summary>
		/// 销售价格
		/// </summary>
		[Field("decimal", 9)]
		public decimal SellPrice { get; set; }

		/// <summary>
		/// 定价计划
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? PricePlan { get; set; }

		/// <summary>
		/// 押金
		/// </summary>
		[Field("decimal", 9)]
		public decimal Deposit { get; set; }

		/// <summary>
		/// 所属项目
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? Project { get; set; }

		/// <summary>
		/// 所属期号
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? Part { get; set; }

		/// <summary>
		/// 排序索引
		/// </summary>
		[Field("int", 4)]
		public int ShowIndex { get; set; }

		/// <summary>
		/// 创建人
		/// </summary>
		[Field("nvarchar", 50)]
		public string CreateBy { get; set; }

		/// <summary>
		/// 创建日期
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? CreateDay { get; set; }

		/// <summary>
		/// 修改人
		/// </summary>
		[Field("nvarchar", 50)]
		public string ModifyBy { get; set; }

		/// <summary>
		/// 修改日期
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? ModifyDay { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		[Field("nvarchar", 200)]
		public string Remark { get; set; }
		#endregion

		#region LinkedField
		/// <summary>
		/// 1PricePlanName
		/// </summary>
		[LinkField("GL_PricePlan", "PricePlanName")]
		public string PricePlanName { get; set; }
		#endregion
	}
	#endregion
}
