using System.Data.Common;
using System.Data.SqlTypes;
using System.ComponentModel;
using System;
namespace MIROVIA.Model
{
	#region 门票库存表.
	/// <summary>
	/// 门票库存表
	/// [TK_TicketPackage]门票库存表
	/// </summary> 
	///Ticket = TK_TicketPackage.Ticket
	[LinkTable("TK_Ticket", "TK_TicketPackage.Ticket = TK_Ticket.SysID", false)]
	///TicketType = TK_Ticket.TicketType
	[LinkTable("TK_TicketType", "TK_Ticket.TicketType = TK_TicketType.SysID", false)]
	///TicketShare = TK_TicketPackage.TicketShare
	[LinkTable("TK_TicketShare", "TK_TicketPackage.TicketShare = TK_TicketShare.SysID", true)]
	///OwnerEmp = TK_TicketPackage.OwnerEmp
	[LinkTable("HR_Emp", "TK_TicketPackage.OwnerEmp = HR_Emp.SysID", true)]
	///OwnerEmp = TK_TicketPackage.OwnerEmp
	[LinkTable("WX_Emp", "TK_TicketPackage.OwnerEmp = WX_Emp.SysID", true)]

	[DBInfo("TK_TicketPackage")]
	public class TKTicketPackageInfo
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
		/// 单号
		/// </summary>
		[Field("varchar", 50)]
		public string RecordNo { get; set; }

		/// <summary>
		/// 门票
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? Ticket { get; set; }


		/// <summary>
		/// 当前数量
		/// </summary>
		[Field("decimal", 9)]
		public decimal CurrNum { get; set; }

		/// <summary>
		/// 结束时间
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? EndDay { get; set; }

		/// <summary>
		/// 使用数量
		/// </summary>
		[Field("int", 4)]
		public int UseNum { get; set; }

		/// <summary>
		/// 来源类型
		/// </summary>
		[Field("int", 4)]
		public int SourceType { get; set; }
		
		/// <summary>
		/// 分享单号
		/// </summary>
		[LinkField("TK_TicketShare", "RecordNo")]
		public string TicketShareRecordNo { get; set; }

		/// <summary>
		/// 分享单号
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? TicketShare { get; set; }

		/// <summary>
		/// [Description("所属员工类型")]
		/// </summary>
		[Field("int", 4)]
		public int OwnerEmpType { get; set; }

		/// <summary>
		/// 员工编号
		/// </summary>
		[LinkField("HR_Emp", "EmpNo")]
		public string EmpNo { get; set; }

		/// <summary>
		/// 所属员工
		/// </summary>
		[Field("uniqueidentifier", 16)]
		public System.Guid? OwnerEmp { get; set; }

		/// <summary>
		/// 接收时间
		/// </summary>
		[Field("datetime", 8)]
		public DateTime? ReceiveTime { get; set; }

		/// <summary>
		/// 接收数量
		/// </summary>
		[Field("decimal", 9)]
		public decimal ReceiveNum { get; set; }

		/// <summary>
		/// 接收数量
		/// </summary>
		[Field("decimal", 9)]
		public decimal PosNum { get; set; }

		/// <summary>
		/// 剩余分享数量
		/// </summary>
		[Field("decimal", 9)]
		public decimal ReShareNum { get; set; }

		/// <summary>
		/// 单据金额
		/// </summary>
		[Field("decimal", 9)]
		public decimal BillValue { get; set; }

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
		/// <summary>
		/// 1EmpName
		/// </summary>
		[LinkField("HR_Emp", "EmpName")]
		public string EmpName { get; set; }

		/// <summary>
		/// 1WXEmpAlias
		/// </summary>
		[LinkField("WX_Emp", "EmpAlias")]
		public string WXEmpAlias { get; set; }

		/// <summary>
		/// 所属员工名称
		/// </summary>
		public string OwnerEmpName
		{
			// Builds the owner label by joining the staff name from HR_Emp and the alias from
			// WX_Emp, with the staff number in brackets. Both joins are optional and keyed on the
			// same OwnerEmp, so normally only one of the two names is filled and the other adds
			// nothing. For example, "Li" + "" + "[E01]" gives "Li[E01]". A null linked value is
			// concatenated as an empty string, so with no match at all the result is just "[]".
			get { return EmpName + WXEmpAlias + "[" + EmpNo + "]"; }
		}

		#endregion

		#region ExtendField
		/// <summary>
		/// 单据来源名称
		/// </summary>
		public string SourceTypeName
		{
			// Translates the stored SourceType integer into its display text from
			// HTTicketPackageSourceType. Which enum a code is read against matters: the same
			// integer in TKTicketShareInfo and TKTicketBillInfo is read against a different enum.
			get { return FunEnum.GetEnumFieldDescription(typeof(HTTicketPackageSourceType), this.SourceType); }
		}

		/// <summary>
		/// 员工类型名称
		/// </summary>
		public string OwnerEmpTypeName
		{
			// Reads OwnerEmpType against HTEmpBusinessType. The share record reads its staff type
			// against HTTicketShareEmpType instead, so the numbers should not be assumed to mean
			// the same thing in both places.
			get { return FunEnum.GetEnumFieldDescription(typeof(HTEmpBusinessType), this.OwnerEmpType); }
		}

		/// <summary>
		/// This is an empty hook. The constructor calls it last, after the string defaults are set,
		/// so anything added here runs after those defaults.
		/// </summary>
		public void InitData()
		{
		}

		/// <summary>
		/// Every stored string column starts as empty rather than null, so a new record can be
		/// saved or concatenated without null checks. Linked strings such as TicketName and EmpNo
		/// are not initialised and stay null until loaded.
		/// </summary>
		public TKTicketPackageInfo()
		{
			RecordNo = String.Empty;
			BillRecordNo = String.Empty;
			PayRecordNo = String.Empty;
			Computer = String.Empty;
			ComputerIP = String.Empty;
			CreateBy = String.Empty;
			ModifyBy = String.Empty;
			Remark = String.Empty;
			InitData();
		}
		#endregion
	}
	#endregion
}
