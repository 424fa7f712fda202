/*
 * Maps one row of WX_Menu, a menu entry of a WeChat service account with its order, title, type
 * and trigger keyword. Each property wraps a private field whose initializer supplies the default,
 * as there is no constructor. The account's number, id and name are joined from WX_Service on the
 * Service column, and MenuTypeName gives the label for the stored MenuType.
 */
using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 菜单表
	/// </summary>
	[DBInfo("WX_Menu")]
	[LinkTable("WX_Service", "WX_Menu.Service = WX_Service.SysID", false)]
	public class WXMenuInfo
	{
		#region 字段定义

		private Guid? _SysID=null;

		private int _RowStatus=0;

		private DateTime? _RowUDTime=null;

		private Guid? _Service=null;

		/// <summary>
		/// MenuIndex starts at 0 for every new entry, so entries not yet given an order share the
		/// same index.
		/// </summary>
		private int _MenuIndex=0;

		private string _MenuText="";

		private int _MenuType=0;

		/// <summary>
		/// KeyValue starts as an empty string, not null, so string checks on a fresh entry need no
		/// null test.
		/// </summary>
		private string _KeyValue="";

		private Guid? _Project=null;

		private Guid? _Part=null;

		private DateTime? _CreateDay=null;

		private string _CreateBy="";

		private DateTime? _ModifyDay=null;

		private string _ModifyBy="";

		private string _Remark="";

		/// <summary>
		/// Backing fields for the WX_Service join; they default to empty strings like the column
		/// fields.
		/// </summary>
		private string _WXNo="";

		private string _WXID="";

		private string _WXName="";

		public Guid? SysID
		{
			set{ _SysID=value;}
			get{return _SysID;}
		}

		/// <summary>
		/// 0、正常 1、失效
		/// </summary>
		public int RowStatus
		{
			set{ _RowStatus=value;}
			get{return _RowStatus;}
		}

		/// <summary>
		/// 时间戳
		/// </summary>
		public DateTime? RowUDTime
		{
			set{ _RowUDTime=value;}
			get{return _RowUDTime;}
		}

		/// <summary>
		/// 微信服务号
		/// </summary>
		public Guid? Service
		{
			// Service holds the Guid that the WX_Service join matches against WX_Service.SysID.
			set{ _Service=value;}
			get{return _Service;}
		}

		/// <summary>
		/// 菜单顺序
		/// </summary>
		public int MenuIndex
		{
			set{ _MenuIndex=value;}
			get{return _MenuIndex;}
		}

		/// <summary>
		/// 菜单标题
		/// </summary>
		public string MenuText
		{
			set{ _MenuText=value;}
			get{return _MenuText;}
		}

		/// <summary>
		/// 类型
		/// </summary>
		public int MenuType
		{
			set{ _MenuType=value;}
			get{return _MenuType;}
		}

		/// <summary>
		/// 触发关键词
		/// </summary>
		public string KeyValue
		{
			set{ _KeyValue=value;}
			get{return _KeyValue;}
		}

		/// <summary>
		/// 项目
		/// </summary>
		public Guid? Project
		{
			set{ _Project=value;}
			get{return _Project;}
		}

		/// <summary>
		/// 分部
		/// </summary>
		public Guid? Part
		{
			set{ _Part=value;}
			get{return _Part;}
		}

		public string CreateBy
		{
			set{ _CreateBy=value;}
			get{return _CreateBy;}
		}

		public DateTime? CreateDay
		{
			set{ _CreateDay=value;}
			get{return _CreateDay;}
		}

		public string ModifyBy
		{
			set{ _ModifyBy=value;}
			get{return _ModifyBy;}
		}

		public DateTime? ModifyDay
		{
			set{ _ModifyDay=value;}
			get{return _ModifyDay;}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}

		/// <summary>
		/// 微信号
		/// </summary>
		[LinkField("WX_Service", "WXNo")]
		public string WXNo
		{
			set{ _WXNo=value;}
			get{return _WXNo;}
		}

		/// <summary>
		/// 微信ID
		/// </summary>
		[LinkField("WX_Service", "WXID")]
		public string WXID
		{
			set{ _WXID=value;}
			get{return _WXID;}
		}

		/// <summary>
		/// 公众号名称
		/// </summary>
		[LinkField("WX_Service", "WXName")]
		public string WXName
		{
			set{ _WXName=value;}
			get{return _WXName;}
		}

		#endregion

		#region 扩展函数与字段
		/// <summary>
		/// 菜单类型名称
		/// </summary>
		public string MenuTypeName
		{
 			get 
			{
				// Looks up the label in HTWXMenuType by the int in MenuType, which is 0 on a new
				// entry.
				return FunEnum.GetEnumFieldDescription(typeof (HTWXMenuType), MenuType); 
			}
		}

		#endregion
	}

	 
}
