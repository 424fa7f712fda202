/*
 * Maps one row of WX_Response, a reply rule for a WeChat service account that pairs what is
 * received with what is sent back. A rule is keyed by a request type and request text with a
 * matching mode, and answers with a response type plus text or a media id. Properties wrap private
 * fields whose initializers give the defaults; the account's number, id and name come from
 * WX_Service through the Service column, and three computed properties turn the stored type
 * numbers into labels.
 */
using System;

namespace MIROVIA.Model
{
	/// <summary>
	/// 响应表
	/// </summary>
	[DBInfo("WX_Response")]
	[LinkTable("WX_Service", "WX_Response.Service = WX_Service.SysID", false)]
	public class WXResponseInfo
	{
		#region 字段定义

		private Guid? _SysID=null;

		private int _RowStatus=0;

		private DateTime? _RowUDTime=null;

		private Guid? _Service=null;

		/// <summary>
		/// All three type fields start at 0 and keep it until a caller sets them; the numbered
		/// meanings are listed on each property.
		/// </summary>
		private int _RequestType=0;

		private string _RequestText="";

		private int _RequestTextType=0;

		private int _ResponseType=0;

		private string _ResponseText="";

		/// <summary>
		/// ResponseMediaID is a string and sits beside ResponseText; both can hold values at once,
		/// since nothing here ties either to ResponseType.
		/// </summary>
		private string _ResponseMediaID="";

		private Guid? _Project=null;

		private Guid? _Part=null;

		private int _ShowIndex=0;

		private DateTime? _CreateDay=null;

		private string _CreateBy="";

		private DateTime? _ModifyDay=null;

		private string _ModifyBy="";

		private string _Remark="";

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
		/// 请求类型，1、菜单，2、文本
		/// </summary>
		public int RequestType
		{
			set{ _RequestType=value;}
			get{return _RequestType;}
		}

		/// <summary>
		/// 请求文本
		/// </summary>
		public string RequestText
		{
			set{ _RequestText=value;}
			get{return _RequestText;}
		}

		/// <summary>
		/// 请求文本类型，1、全匹配，2、模糊匹配
		/// </summary>
		public int RequestTextType
		{
			set{ _RequestTextType=value;}
			get{return _RequestTextType;}
		}

		/// <summary>
		/// 响应类型，1、文本，2、图片，3、语音，4、视频，5、链接
		/// </summary>
		public int ResponseType
		{
			set{ _ResponseType=value;}
			get{return _ResponseType;}
		}

		/// <summary>
		/// 响应的字符串
		/// </summary>
		public string ResponseText
		{
			set{ _ResponseText=value;}
			get{return _ResponseText;}
		}

		/// <summary>
		/// 响应媒介
		/// </summary>
		public string ResponseMediaID
		{
			set{ _ResponseMediaID=value;}
			get{return _ResponseMediaID;}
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

		/// <summary>
		/// 排序号
		/// </summary>
		public int ShowIndex
		{
			set{ _ShowIndex=value;}
			get{return _ShowIndex;}
		}

		public DateTime? CreateDay
		{
			set{ _CreateDay=value;}
			get{return _CreateDay;}
		}

		public string CreateBy
		{
			set{ _CreateBy=value;}
			get{return _CreateBy;}
		}

		public DateTime? ModifyDay
		{
			set{ _ModifyDay=value;}
			get{return _ModifyDay;}
		}

		public string ModifyBy
		{
			set{ _ModifyBy=value;}
			get{return _ModifyBy;}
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
		/// 请求类型名称
		/// </summary>
		public string RequestTypeName
		{
 			get 
			{
				// Each label property passes its own int with its own enum type: RequestType with
				// HTWXRequestType here, then RequestTextType and ResponseType below.
				return FunEnum.GetEnumFieldDescription(typeof (HTWXRequestType), RequestType); 
			}
		}

		/// <summary>
		/// 请求文本类型名称
		/// </summary>
		public string RequestTextTypeName
		{
 			get 
			{
				// Reads RequestTextType, the matching mode, so changing that number changes this
				// label without touching RequestTypeName.
				return FunEnum.GetEnumFieldDescription(typeof (HTWXRequestTextType), RequestTextType); 
			}
		}

		/// <summary>
		/// 响应类型名称
		/// </summary>
		public string ResponseTypeName
		{
 			get 
			{
				// Labels ResponseType through HTWXResponseType; for example, a ResponseType of 2
				// is listed on its property as an image reply.
				return FunEnum.GetEnumFieldDescription(typeof (HTWXResponseType), ResponseType); 
			}
		}

		#endregion
	}

	 
}
