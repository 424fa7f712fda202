using System.Data.Common;
using System.Data.SqlTypes;
using System;
namespace MIROVIA.Model
{
	#region 门票类型表.
	/// <summary>
	/// 门票类型表
	/// [TK_TicketType]门票类型表
	/// </summary> 



	[DBInfo("TK_TicketType")]
	public class TKTicketTypeInfo
	{
		/// <summary>
		/// 实体主键
		/// </summary>
		private Guid? _SysID;
		/// <summary>
		/// 行状态
		/// </summary>
		private int _RowStatus;
		/// <summary>
		/// 修改时间戳
		/// </summary>
		private DateTime? _RowUDTime;
		/// <summary>
		/// 门票类型
		/// </summary>
		private string _TicketTypeName = String.Empty;

		/// <summary>
		/// 所属场馆
		/// </summary>
		private Guid? _Venue;
		/// <summary>
		/// 所属项目
		/// </summary>
		private Guid? _Project;
		/// <summary>
		/// 所属期号
		/// </summary>
		private Guid? _Part;
		/// <summary>
		/// 排序索引
		/// </summary>
		private int _ShowIndex;
		/// <summary>
		/// 创建人
		/// </summary>
		private string _CreateBy = String.Empty;
		/// <summary>
		/// 创建日期
		/// </summary>
		private DateTime? _CreateDay;
		/// <summary>
		/// 修改人
		/// </summary>
		private string _ModifyBy = String.Empty;
		/// <summary>
		/// 修改日期
		/// </summary>
		private DateTime? _ModifyDay;
		/// <summary>
		/// 备注
		/// </summary>
		private string _Remark = String.Empty;

		/// <summary>
		/// 实体主键
		/// </summary>
		public Guid? SysID
		{
			get { return _SysID; }
			set { _SysID = value; }
		}
		/// <summary>
		/// 行状态
		/// </summary>
		public int RowStatus
		{
			get { return _RowStatus; }
			set { _RowStatus = value; }
		}
		/// <summary>
		/// 修改时间戳
		/// </summary>
		public DateTime? RowUDTime
		{
			get { return _RowUDTime; }
			set { _RowUDTime = value; }
		}
		/// <summary>
		/// 门票类型
		/// </summary>
		public string TicketTypeName
		{
			get { return _TicketTypeName; }
			set { _TicketTypeName = value; }
		}
		/// <summary>
		/// 所属场馆
		/// </summary>
		public Guid? Venue
		{
			get { return _Venue; }
			set { _Venue = value; }
		}
		/// <summary>
		/// 所属项目
		/// </summary>
		public Guid? Project
		{
			get { return _Project; }
			set { _Project = value; }
		}
		/// <summary>
		/// 所属期号
		/// </summary>
		public Guid? Part
		{
			get { return _Part; }
			set { _Part = value; }
		}
		/// <summary>
		/// 排序索引
		/// </summary>
		public int ShowIndex
		{
			get { return _ShowIndex; }
			set { _ShowIndex = value; }
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string CreateBy
		{
			get { return _CreateBy; }
			set { _CreateBy = value; }
		}
		/// <summary>
		/// 创建日期
		/// </summary>
		public DateTime? CreateDay
		{
			get { return _CreateDay; }
			set { _CreateDay = value; }
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string ModifyBy
		{
			get { return _ModifyBy; }
			set { _ModifyBy = value; }
		}
		/// <summary>
		/// 修改日期
		/// </summary>
		public DateTime? ModifyDay
		{
			get { return _ModifyDay; }
			set { _ModifyDay = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return _Remark; }
			set { _Remark = value; }
		}

		/// <summary>
		/// 场馆名称
		/// </summary>
		private string _VenueName = String.Empty;
		/// <summary>
		/// 场馆名称
		/// </summary>
		public string VenueName
		{
			get { return _VenueName; }
			set { _VenueName = value; }
		}
		/// <summary>
		/// 场地类型
		/// </summary>
		private Guid? _VenueType;
		/// <summary>
		/// 场地类型
		/// </summary>
		public Guid? VenueType
		{
			get { return _VenueType; }
			set { _VenueType = value; }
		}
		/// <summary>
		/// 场地类型名称
		/// </summary>
		private string _VenueTypeName = String.Empty;
		/// <summary>
		/// 场地类型名称
		/// </summary>
		public string VenueTypeName
		{
			get { return _VenueTypeName; }
			set { _VenueTypeName = value; }
		}
	}
	#endregion
}
