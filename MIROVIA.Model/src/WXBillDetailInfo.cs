/*
 * Maps one row of WX_BillDetail, a single goods or service line of a revenue bill, as a property
 * bag whose attributes tell the data layer which columns and joined tables to read. Column
 * properties carry Field attributes with their SQL type and size. The LinkField properties are
 * filled from WX_BillMaster, joined on Bill, and from WX_Emp, which is joined through
 * WX_BillMaster.WXEmp rather than through any column of this table. The constructor sets every
 * column to an empty value and then calls InitData to clear the linked fields, and BillTypeName
 * turns the stored BillType into a label.
 */
using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 营收明细
	/// </summary>
	[LinkTable("WX_BillMaster", "WX_BillDetail.Bill = WX_BillMaster.SysID", false)]
	[LinkTable("WX_Emp", "WX_BillMaster.WXEmp = WX_Emp.SysID", false)]
	[DBInfo("WX_BillDetail")]
	public class WXBillDetailInfo
	{
		/// <summary>
		/// 消费编码
		/// </summary>
		[LinkField("WX_BillMaster", "RecordNo")]
		public string WXBillRecordNo { get; set; }

		 
		/// <summary>
		/// 消费者
		/// </summary>
		[LinkField("WX_BillMaster", "WXEmp")]
		public Guid? WXEmp { get; set; }

		 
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
		/// 账单类型名称
		/// </summary>
		public string BillTypeName
		{
 			get 
			{
				// Passes the raw BillType with the HTWXBillType enum type, so the label depends
				// only on that int; a new detail row has BillType 0 until a caller sets it.
				return FunEnum.GetEnumFieldDescription(typeof (HTWXBillType), BillType); 
			}
		}


        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
 			WXBillRecordNo = "";
			// WXEmp is joined from the bill master, not a column of this table, so it is reset
			// here with the other display fields rather than in the constructor's column list.
			WXEmp = null;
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
        /// 账单
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Bill { get; set; }


        /// <summary>
        /// 明细日期
        /// </summary>
        [Field("datetime", 8)]
		public DateTime? BillTime { get; set; }


        /// <summary>
        /// 类型 1、商品 2、服务
        /// </summary>
        [Field("int", 4)]
		public int BillType { get; set; }


        /// <summary>
        /// 商品或服务
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? BillValue { get; set; }


        /// <summary>
        /// 商品或服务名称
        /// </summary>
        [Field("nvarchar", 100)]
		public string BillInfo { get; set; }


        /// <summary>
        /// 明细金额
        /// </summary>
        [Field("decimal", 9)]
		public decimal BillMoney { get; set; }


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
		public WXBillDetailInfo()
		{
			SysID = null;
 			RowStatus = 0;
 			RowUDTime = null;
 			Bill = null;
 			BillTime = null;
 			BillType = 0;
 			BillValue = null;
 			BillInfo = "";
 			BillMoney = 0;
 			Project = null;
 			Part = null;
 			Shop = null;
 			CreateBy = "";
 			CreateDay = null;
 			ModifyBy = "";
 			ModifyDay = null;
 			Remark = "";
// Runs last so that the joined display fields, which the assignments above leave untouched, also
// start empty on a fresh object.
InitData();
		}
	}

	 
}
