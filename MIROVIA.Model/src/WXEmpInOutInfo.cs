/*
 * Maps one row of WX_EmpInOut, an accumulated online-time record that ties a WeChat user, a
 * business employee and an application together with the time, days and charged amount. Three
 * joins fill the display data: WX_Emp on WXEmp, HR_Emp on Emp and Mng_App on SysApp, each keyed by
 * a column of this table. Two computed properties build text from that joined data, one combining
 * the employee name and number and one labelling the application type. The constructor clears
 * every column and then calls InitData to clear the joined fields as well.
 */
using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 员工在线时长
	/// </summary>
	[LinkTable("WX_Emp", "WX_EmpInOut.WXEmp = WX_Emp.SysID", false)]
	[LinkTable("HR_Emp", "WX_EmpInOut.Emp = HR_Emp.SysID", false)]
	[LinkTable("Mng_App", "WX_EmpInOut.SysApp = Mng_App.SysID", false)]
	[DBInfo("WX_EmpInOut")]
	public class WXEmpInOutInfo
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
		/// 员工编码
		/// </summary>
		[LinkField("HR_Emp", "EmpNo")]
		public string EmpNo { get; set; }

		 
		/// <summary>
		/// 员工姓名
		/// </summary>
		[LinkField("HR_Emp", "EmpName")]
		public string EmpName { get; set; }

		 
		/// <summary>
		/// 应用名称
		/// </summary>
		[LinkField("Mng_App", "AppName")]
		public string AppName { get; set; }

		 
		/// <summary>
		/// 应用类型
		/// </summary>
		[LinkField("Mng_App", "AppType")]
		public int AppType { get; set; }

 
		/// <summary>
		/// 员工名称[编号]
		/// </summary>
		public string EmpNoName
		{
 			get 
			{
				// Plain concatenation of the joined name and number: for EmpName "Clerk" and EmpNo
				// "E01" it returns "Clerk[E01]". C# string concatenation treats a null part as
				// empty, so the result is never null.
				return EmpName + "[" + EmpNo + "]"; 
			}
		}

 
		/// <summary>
		/// 应用类型
		/// </summary>
		public string AppTypeName
		{
 			get 
			{
				// AppType arrives as an int from the Mng_App join, and its label comes from
				// HTAppType; after InitData it is 0.
				return FunEnum.GetEnumFieldDescription(typeof (HTAppType), AppType); 
			}
		}


        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
 			WXOpenID = "";
			WXEmpAlias = "";
			EmpNo = "";
			EmpName = "";
			AppName = "";
			// AppType is a value type, so it is reset to 0 rather than to an empty string like the
			// other joined fields.
			AppType = 0;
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
        /// 在线账单编码
        /// </summary>
        [Field("varchar", 50)]
		public string WXBillRecordNo { get; set; }


        /// <summary>
        /// 在线时间
        /// </summary>
        [Field("datetime", 8)]
		public DateTime? BillTime { get; set; }


        /// <summary>
        /// 微信用户
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? WXEmp { get; set; }


        /// <summary>
        /// 业务员工
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? Emp { get; set; }


        /// <summary>
        /// 业务系统
        /// </summary>
        [Field("uniqueidentifier", 16)]
		public Guid? SysApp { get; set; }


        /// <summary>
        /// 累计在线时长
        /// </summary>
        [Field("decimal", 9)]
		public decimal InValue { get; set; }


        /// <summary>
        /// 累计在线天数
        /// </summary>
        [Field("int", 4)]
		public int InDay { get; set; }


        /// <summary>
        /// 根据在线时长计费产生的金额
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
		public WXEmpInOutInfo()
		{
			SysID = null;
 			RowStatus = 0;
 			RowUDTime = null;
 			WXBillRecordNo = "";
 			BillTime = null;
 			WXEmp = null;
 			Emp = null;
 			SysApp = null;
 			// InValue is a decimal total while InDay counts whole days; both start at 0, as does
 			// the charged BillValue, and nothing here computes one from another.
 			InValue = 0;
 			InDay = 0;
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
// Runs after the column defaults so the six joined fields are cleared too.
InitData();
		}
	}

	 
}
