/*
 * Maps one row of WX_TicketBill, a ticket sale to a WeChat user, with the count sold, the amount,
 * the store and the machine it was recorded on. The ticket's name and type come from TK_Ticket
 * joined on Ticket, and the type name comes one step further, from TK_TicketType joined on
 * TK_Ticket.TicketType, so it depends on the ticket join. The buyer's OpenID and alias come from
 * WX_Emp on this table's own WXEmp column. The constructor sets each column to an empty value and
 * then calls InitData to clear the five joined fields.
 */
using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 票品营收
	/// </summary>
	[LinkTable("TK_Ticket", "WX_TicketBill.Ticket = TK_Ticket.SysID", false)]
	[LinkTable("TK_TicketType", "TK_Ticket.TicketType = TK_TicketType.SysID", false)]
	[LinkTable("WX_Emp", "WX_TicketBill.WXEmp = WX_Emp.SysID", false)]
	[DBInfo("WX_TicketBill")]
	public class WXTicketBillInfo
	{
		/// <summary>
		/// 票品名称
		/// </summary>
		[LinkField("TK_Ticket", "TicketName")]
		public string TicketName { get; set; }

		 
		/// <summary>
		/// 票品类型
		/// </summary>
		[LinkField("TK_Ticket", "TicketType")]
		public Guid? TicketType { get; set; }

		 
		/// <summary>
		/// 票品类型名称
		/// </summary>
		[LinkField("TK_TicketType", "TicketTypeName")]
		public string TicketTypeName { get; set; }

		 
		/// <summary>
		/// 微信OpenID
		/// </summary>
		[LinkField("WX_Emp", "OpenID")]
		public string WXOpenID { get; set; }

		 
		/// <summary>
		/// 昵称或账号
		/// </summary>
		[LinkField("WX_Emp", "EmpAlias")]
		public string WXEmpAlias { get; set; }


        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
 			TicketName = "";
			// TicketType is a Guid read from the ticket and is the key the second join uses to
			// reach TK_TicketType, so it is nulled rather than emptied.
			TicketType = null;
			TicketTypeName = "";
			WXOpenID = "";
			WXEmpAlias = "";
         }


        [Field("uniqueidentifier", 16)]
		public Guid? SysID { get; set; }


        /// <summary>
        /// 0、正常 1、失效
        /// </summary>
        [Field("int", 4)]
		public int RowStatus { get; set; }


        /// <summary>
        /// 时间戳
        /// </summary>
        [Field("datetime", 8)]
		public DateTime? RowUDTime { get; set; }


        /// <summary>
        /// 门票消费单号
        /// </summary>
        [Field("varchar", 50)]
		public string WXBillRecordNo { get; set; }


        /// <summary>
        /// 门票消费日期
        /// </summary>
        [Field("datetime", 8)]
		public DateTime? BillTime { get; set; }


        /// <summary>
        /// 微信用户
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? WXEmp { get; set; }


        /// <summary>
        /// 门票
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Ticket { get; set; }


        /// <summary>
        /// 售票数
        /// </summary>
        [Field("decimal", 9)]
		public decimal SellNum { get; set; }


        /// <summary>
        /// 售票金额
        /// </summary>
        [Field("decimal", 9)]
		public decimal BillValue { get; set; }


        /// <summary>
        /// 项目
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Project { get; set; }


        /// <summary>
        /// 分部
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Part { get; set; }


        /// <summary>
        /// 服务门店
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Shop { get; set; }


        /// <summary>
        /// 计算机名
        /// </summary>
        [Field("varchar", 50)]
		public string Computer { get; set; }


        /// <summary>
        /// IP地址
        /// </summary>
        [Field("varchar", 50)]
		public string ComputerIP { get; set; }


        [Field("nvarchar", 50)]
		public string CreateBy { get; set; }


        [Field("datetime", 8)]
		public DateTime? CreateDay { get; set; }


        [Field("nvarchar", 50)]
		public string ModifyBy { get; set; }


        [Field("datetime", 8)]
		public DateTime? ModifyDay { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
		public string Remark { get; set; }

 
		/// <summary>
		/// 初始化
		/// </summary>
		public WXTicketBillInfo()
		{
			SysID = null;
 			RowStatus = 0;
 			RowUDTime = null;
 			// WXBillRecordNo is a varchar record number stored on this row; no LinkTable on this
 			// class joins it to another table.
 			WXBillRecordNo = "";
 			BillTime = null;
 			WXEmp = null;
 			Ticket = null;
 			// SellNum is a decimal count and BillValue a decimal amount; both start at 0, and this
 			// class does not derive one from the other.
 			SellNum = 0;
 			BillValue = 0;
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
// Called last so the joined ticket and buyer fields are cleared after the column defaults.
InitData();
		}
	}

	 
}
