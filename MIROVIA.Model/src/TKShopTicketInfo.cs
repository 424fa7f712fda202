using System.Data.Common;
using System.Data.SqlTypes;
using System;
namespace MIROVIA.Model
{
	#region 门店门票类型表.
	/// <summary>
	/// 门店门票类型表
	/// [TK_ShopTicket]门店门票类型表
	/// </summary> 


	[DBInfo("TK_ShopTicket")]
	public class TKShopTicketInfo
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
		/// 门店
		/// </summary>
		private Guid? _Shop;
		/// <summary>
		/// 范围类型
		/// </summary>
		private int _ScopeType ;
		/// <summary>
		/// 范围值
		/// </summary>
		private Guid? _ScopeValue;
		/// <summary>
		/// 所属项目
		/// </summary>
		private Guid? _Project;
		/// <summary>
		/// 所属期号
		/// </summary>
		private Guid? _Part;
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
		/// 门店
		/// </summary>
		public Guid? Shop
		{
			get { return _Shop; }
			set { _Shop = value; }
		}
		/// <summary>
		/// 范围类型
		/// </summary>
		public int ScopeType
		{
			// ScopeType says what kind of row ScopeValue points to, so the two must always be set
			// together. A ScopeValue read under the wrong type refers to a different table.
			get { return _ScopeType; }
			set { _ScopeType = value; }
		}
		/// <summary>
		/// 范围值
		/// </summary>
		public Guid? ScopeValue
		{
			get { return _ScopeValue; }
			set { _ScopeValue = value; }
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
		/// 门店名称
		/// </summary>
		private string _ShopName = String.Empty;
		/// <summary>
		/// 门店名称
		/// </summary>
		public string ShopName
		{
			// ShopName, TicketTypeName and TicketName are display values, not columns of
			// TK_ShopTicket. They start empty and depend on the caller to fill them.
			get { return _ShopName; }
			set { _ShopName = value; }
		}
		/// <summary>
		/// 门票类型名称
		/// </summary>
		private string _TicketTypeName = String.Empty;
		/// <summary>
		/// 门票类型名称
		/// </summary>
		public string TicketTypeName
		{
			get { return _TicketTypeName; }
			set { _TicketTypeName = value; }
		}
		/// <summary>
		/// 门票名称
		/// </summary>
		private string _TicketName = String.Empty;
		/// <summary>
		/// 门票名称
		/// </summary>
		public string TicketName
		{
			get { return _TicketName; }
			set { _TicketName = value; }
		}
		/// <summary>
		/// 范围类型名
		/// </summary>
		public string ScopeTypeName
		{
			// The scope code is translated with HTScoreType. That enum must hold the same codes
			// that are stored in ScopeType.
			get { return FunEnum.GetEnumFieldDescription(typeof(HTScoreType), this._ScopeType); }
		}
	}
	#endregion
}
