/*
 * Maps one row of WX_Media, a media item held for a WeChat service account, with its title,
 * addresses, description and display order. Unlike the auto-property models, each property here
 * reads and writes a private backing field, and because there is no constructor the defaults come
 * from the field initializers. WXNo, WXID and WXName are filled from WX_Service through the join
 * on Service, and MediaTypename turns the stored MediaType into a label.
 */
using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 媒介表
	/// </summary>
	[DBInfo("WX_Media")]
	[LinkTable("WX_Service", "WX_Media.Service = WX_Service.SysID", false)]
	public class WXMediaInfo
	{
		#region 字段定义

		/// <summary>
		/// Field initializers give every new object null ids and dates, zero numbers and empty
		/// strings, so a fresh object needs no further setup before being filled.
		/// </summary>
		private Guid? _SysID=null;

		private int _RowStatus=0;

		private DateTime? _RowUDTime=null;

		private Guid? _Service=null;

		/// <summary>
		/// MediaID is a string, unlike the Guid SysID that identifies the row itself.
		/// </summary>
		private string _MediaID="";

		private DateTime? _UpdateTime=null;

		private int _MediaType=0;

		private string _MediaTitle="";

		private string _MediaURL="";

		private string _ThumbURL="";

		private string _Description="";

		/// <summary>
		/// Nothing in this class sorts by ShowIndex; it is a stored number only.
		/// </summary>
		private int _ShowIndex=0;

		private Guid? _Project=null;

		private Guid? _Part=null;

		private DateTime? _CreateDay=null;

		private string _CreateBy="";

		private DateTime? _ModifyDay=null;

		private string _ModifyBy="";

		private string _Remark="";

		/// <summary>
		/// These three back the properties filled from WX_Service, so they start empty like the
		/// column fields.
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
			set{ _Service=value;}
			get{return _Service;}
		}

		/// <summary>
		/// 媒介ID
		/// </summary>
		public string MediaID
		{
			set{ _MediaID=value;}
			get{return _MediaID;}
		}

		public DateTime? UpdateTime
		{
			set{ _UpdateTime=value;}
			get{return _UpdateTime;}
		}

		/// <summary>
		/// 媒介类型
		/// </summary>
		public int MediaType
		{
			set{ _MediaType=value;}
			get{return _MediaType;}
		}

		/// <summary>
		/// 媒介标题
		/// </summary>
		public string MediaTitle
		{
			set{ _MediaTitle=value;}
			get{return _MediaTitle;}
		}

		/// <summary>
		/// 媒介地址
		/// </summary>
		public string MediaURL
		{
			set{ _MediaURL=value;}
			get{return _MediaURL;}
		}

		/// <summary>
		/// 预览地址
		/// </summary>
		public string ThumbURL
		{
			set{ _ThumbURL=value;}
			get{return _ThumbURL;}
		}

		/// <summary>
		/// 媒介描述
		/// </summary>
		public string Description
		{
			set{ _Description=value;}
			get{return _Description;}
		}

		/// <summary>
		/// 顺序号
		/// </summary>
		public int ShowIndex
		{
			set{ _ShowIndex=value;}
			get{return _ShowIndex;}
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
			// Setting WXNo changes only this object's copy; the link to the service is held in
			// Service.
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
		/// 媒介类型名称
		/// </summary>
		public string MediaTypename
		{
 			get 
			{
				// Passes MediaType with the HTWXMediaType enum type, so the label follows the
				// stored int and is computed on every read.
				return FunEnum.GetEnumFieldDescription(typeof (HTWXMediaType), MediaType); 
			}
		}

		#endregion
	}

	 
}
