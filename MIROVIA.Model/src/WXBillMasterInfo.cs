/*
 * Maps one row of WX_BillMaster, the header of a revenue bill, with its status, totals, points and
 * the record numbers used by outside systems. Columns are plain properties tagged with their SQL
 * type and size, and the customer's WeChat OpenID and alias are read from WX_Emp through a join on
 * the WXEmp column. The constructor gives every column an empty or zero value and then calls
 * InitData, which clears the two joined fields, and BillStatusName turns the stored status number
 * into a display label.
 */
using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 营收主表
	/// </summary>
	[LinkTable("WX_Emp", "WX_BillMaster.WXEmp = WX_Emp.SysID", false)]
	[DBInfo("WX_BillMaster")]
	public class WXBillMasterInfo
	{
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
		/// 账单状态名称
		/// </summary>
		public string BillStatusName
		{
 			get 
			{
				// The label comes from HTWXBillStatus keyed by the int in BillStatus, which the
				// constructor starts at 0.
				return FunEnum.GetEnumFieldDescription(typeof (HTWXBillStatus), BillStatus); 
			}
		}


        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
 			WXOpenID = "";
			// Only the joined fields are reset here; column values such as BillMoney and RecordNo
			// keep whatever they hold, so calling this on a loaded object clears just the display
			// data.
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
        /// 编码
        /// </summary>
        [Field("varchar", 50)]
		public string RecordNo { get; set; }


        /// <summary>
        /// 微信用户
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? WXEmp { get; set; }


        /// <summary>
        /// 消费日期
        /// </summary>
        [Field("datetime", 8)]
		public DateTime? BillTime { get; set; }


        /// <summary>
        /// 账单状态 1、创建 2、作废 3、完成
        /// </summary>
        [Field("int", 4)]
		public int BillStatus { get; set; }


        /// <summary>
        /// 账单金额
        /// </summary>
        [Field("decimal", 9)]
		public decimal BillMoney { get; set; }

		 
		/// <summary>
		/// 返点积分
		/// </summary>
		[Field("decimal", 9)]
		public decimal PointValue { get; set; }


        /// <summary>
        /// 数据状态为完成时，由NetPay生成的账单记录编码
        /// </summary>
        [Field("varchar", 50)]
		public string NetPayRecordNo { get; set; }


        /// <summary>
        /// 客户关联在税务系统的账单记录编号，将填入商户客户自行提供的订单编号，字母开头
        /// </summary>
        [Field("varchar", 50)]
		public string BillRecordNo { get; set; }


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
		public WXBillMasterInfo()
		{
			SysID = null;
 			RowStatus = 0;
 			RowUDTime = null;
 			RecordNo = "";
 			WXEmp = null;
 			BillTime = null;
 			BillStatus = 0;
 			// BillMoney and PointValue are separate decimals; this class derives neither from the
 			// other nor from any detail lines.
 			BillMoney = 0;
 			PointValue = 0;
 			NetPayRecordNo = "";
 			BillRecordNo = "";
 			Project = null;
 			Part = null;
 			Shop = null;
 			CreateBy = "";
 			CreateDay = null;
 			ModifyBy = "";
 			ModifyDay = null;
 			Remark = "";
// Called after the column defaults so a fresh header has both its stored and its joined fields set
// to empty values.
InitData();
		}
	}

	 
}
