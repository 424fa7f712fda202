using System.Data.Common;
using System.Data.SqlTypes;
using System;
namespace MIROVIA.Model
{
	#region 门票购买单.
	/// <summary>
	/// 门票购买单
	/// [TK_TicketBill]门票购买单
	/// </summary> 
	///Ticket = TK_TicketBill.Ticket
	[LinkTable("TK_Ticket", "TK_TicketBill.Ticket = TK_Ticket.SysID", false)]
	///TicketType = TK_Ticket.TicketType
	[LinkTable("TK_TicketType", "TK_Ticket.TicketType = TK_TicketType.SysID", false)]
	///Company = TK_TicketBill.Company
	[LinkTable("HR_Company", "TK_TicketBill.Company = HR_Company.SysID", true)]
	///HandCard = TK_TicketBill.HandCard
	[LinkTable("Spt_HandCard", "TK_TicketBill.HandCard = Spt_HandCard.SysID", true)]
	///CardType = Spt_HandCard.CardType
	[LinkTable("Spt_HandCardType", "Spt_HandCard.CardType = Spt_HandCardType.SysID", true)]
	///OwnerType = TK_TicketBill.OwnerType
	[LinkTable("HR_CompanyEmp", "TK_TicketBill.OwnerType = 30 And TK_TicketBill.OwnerValue = HR_CompanyEmp.SysID", true)]
	///OwnerType = TK_TicketBill.OwnerType
	[LinkTable("HR_Emp", "TK_TicketBill.OwnerType = 20 And TK_TicketBill.OwnerValue = HR_Emp.SysID", true)]
	///OwnerType = TK_TicketBill.OwnerType
	[LinkTable("WX_Emp", "TK_TicketBill.OwnerType = 10 And TK_TicketBill.OwnerValue = WX_Emp.SysID", true)]

	[DBInfo("TK_TicketBill")]
	public class TKTicketBillInfo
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
		/// 门票
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? Ticket { get; set; }

		/// <summary>
		/// 门票单号
		/// </summary>
		[Field("nvarchar", 50)]
		public string TicketNo { get; set; }

		/// <summary>
		/// 单据来源
		/// </summary>
		[Field("int", 4)]
		public int SourceType { get; set; }


		/// <summary>
		/// 出售价格
		/// </summary>
		[Field("decimal", 9)]
		public decimal BillValue { get; set; }


		/// <summary>
		/// 出售时间
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? SellTime { get; set; }

		/// <summary>
		/// The backing value can be rewritten by the getter below. Reading TicketStatus can change
		/// what is later stored.
		/// </summary>
		private int _TicketStatus;
		[Field("int", 4)]
		public int TicketStatus
		{
			get
			{
				// Expiry only applies to the waiting-for-sale and sold states. A ticket in any
				// other status keeps its status no matter what EndDay says.
				if(_TicketStatus == (int)HTTicketStatus.WaitSell || _TicketStatus == (int)HTTicketStatus.SellOut)
				{
					// Compares whole days on the local clock. An EndDay of today still counts as
					// valid, and from tomorrow onward the ticket reads as Invalid. A missing
					// EndDay never expires.
					if (this.EndDay.HasValue && this.EndDay.Value.Date < DateTime.Now.Date)
					{
						// The Invalid value is written back into the field, not just returned.
						// Once it is read after EndDay, the record keeps Invalid even if EndDay is
						// later moved forward or the date check would no longer apply.
						_TicketStatus = Convert.ToInt32(HTTicketStatus.Invalid);
					}
				}
				return _TicketStatus;
			}
			set { _TicketStatus = value; }
		}


		/// <summary>
		/// 结束日期
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? EndDay { get; set; }


		/// <summary>
		/// 开始使用日期
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? UseTime { get; set; }


		/// <summary>
		/// 使用来源ID
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? UseValue { get; set; }


		/// <summary>
		/// 完成时间
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? FinTime { get; set; }

		/// <summary>
		/// 安防卡
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? HandCard { get; set; }

		/// <summary>
		/// 门票分享
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? TicketPackage { get; set; }

		/// <summary>
		/// 所属公司
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? Company { get; set; }

		/// <summary>
		/// 所属员工类型
		/// </summary>
		[Field("int", 4)]
		public int OwnerType { get; set; }

		/// <summary>
		/// 所属员工
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? OwnerValue { get; set; }

		/// <summary>
		/// 单据单号
		/// </summary>
		[Field("varchar", 50)]
		public string BillRecordNo { get; set; }

		/// <summary>
		/// 支付单号
		/// </summary>
		[Field("varchar", 50)]
		public string PayRecordNo { get; set; }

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
		/// 所属门店
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? Shop { get; set; }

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
		/// 1TicketName
		/// </summary>
		[LinkField("TK_Ticket", "TicketName")]
		public string TicketName { get; set; }
		/// <summary>
		/// 1TicketType
		/// </summary>
		[LinkField("TK_Ticket", "TicketType")]
		public System.Guid? TicketType { get; set; }
		/// <summary>
		/// 2TicketTypeName
		/// </summary>
		[LinkField("TK_TicketType", "TicketTypeName")]
		public string TicketTypeName { get; set; }

		///<summary>
		///1CardType
		///</summary>
		[LinkField("Spt_HandCard", "CardType")]
		public System.Guid? CardType { get; set; }
		/// <summary>
		/// 2CardTypeName
		/// </summary>
		[LinkField("Spt_HandCardType", "CardTypeName")]
		public string CardTypeName { get; set; }

		/// <summary>
		/// CardNo
		/// </summary>
		[LinkField("Spt_HandCard", "CardNo")]
		public string CardNo { get; set; }

		/// <summary>
		/// CardShowNo
		/// </summary>
		[LinkField("Spt_HandCard", "CardShowNo")]
		public string CardShowNo { get; set; }

		/// <summary>
		/// CompanyName
		/// </summary>
		[LinkField("HR_Company", "CompanyName")]
		public string CompanyName { get; set; }

		/// <summary>
		/// OwnerEmpName
		/// </summary>
		[LinkField("HR_Emp", "EmpName")]
		public string OwnerEmpName { get; set; }

		/// <summary>
		/// 2WXOwnerEmpAlias
		/// </summary>
		[LinkField("WX_Emp", "EmpAlias")]
		public string OwnerWXEmpAlias { get; set; }

		/// <summary>
		/// OwnerCompanyEmpName
		/// </summary>
		[LinkField("HR_CompanyEmp", "EmpName")]
		public string OwnerCompanyEmpName { get; set; }

		/// <summary>
		/// 卡片信息
		/// </summary>
		public string HandCardInfo
		{
			// Shows the card's display number with the internal number in brackets. For example,
			// "A12" and "00345" give "A12[00345]". With no linked card the result is "[]".
			get { return this.CardShowNo + "[" + this.CardNo + "]"; }
		}

		/// <summary>
		/// 持有人名称
		/// </summary>
		public string OwnerName
		{
			// Joins three optional lookups. Each join only matches for its own OwnerType code: 20
			// for HR_Emp, 10 for WX_Emp, and 30 for HR_CompanyEmp. So at most one part is normally
			// filled, and a null part is concatenated as an empty string.
			get { return this.OwnerEmpName + this.OwnerWXEmpAlias + this.OwnerCompanyEmpName; }
		}

		/// <summary>
		/// 单据来源名称
		/// </summary>
		public string SourceTypeName {
			get { return FunEnum.GetEnumFieldDescription(typeof(HTTicketSourceType), this.SourceType); }
		}

		/// <summary>
		/// 出售状态名称
		/// </summary>
		public string TicketStatusName
		{
			// Goes through the TicketStatus getter, so the name shown may already reflect the
			// expiry rewrite to Invalid.
			get { return FunEnum.GetEnumFieldDescription(typeof(HTTicketStatus), this.TicketStatus); }
		}

		/// <summary>
		/// 员工类型名称
		/// </summary>
		public string OwnerTypeName
		{
			// OwnerType is read against HTTicketOwnerType. Its numeric codes must stay in line
			// with the 10, 20 and 30 used in the join conditions on this class.
			get { return FunEnum.GetEnumFieldDescription(typeof(HTTicketOwnerType), this.OwnerType); }
		
		}
		#endregion
	}
	#endregion
}
