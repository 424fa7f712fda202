using System.Data.Common;
using System.Data.SqlTypes;
using System;
namespace MIROVIA.Model
{
	#region 门票分享表.
	/// <summary>
	/// 门票分享表
	/// [TK_TicketShare]门票分享表
	/// </summary> 


	[DBInfo("TK_TicketShare")]
	public class TKTicketShareInfo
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
		/// 单号
		/// </summary>
		private string _RecordNo = String.Empty;
		/// <summary>
		/// 门票
		/// </summary>
		private Guid? _Ticket;
		/// <summary>
		/// 来源类型
		/// </summary>
		private int _SourceType;
		/// <summary>
		/// 分享数量
		/// </summary>
		private decimal _ShareQuantity;
		/// <summary>
		/// 分享数量
		/// </summary>
		private int _ShareNum;
		/// <summary>
		/// 结束日期
		/// </summary>
		private DateTime? _EndDay;
		/// <summary>
		/// 有效起时
		/// </summary>
		private DateTime? _StartTime;
		/// <summary>
		/// 有效止时
		/// </summary>
		private DateTime? _EndTime;
		/// <summary>
		/// 分享员工类型
		/// </summary>
		private int _ShareEmpType;
		/// <summary>
		/// 分享员工
		/// </summary>
		private Guid? _ShareEmp;
		/// <summary>
		/// 分享时间
		/// </summary>
		private DateTime? _ShareTime;
		/// <summary>
		/// 是否生效
		/// </summary>
		private bool _IsActive;
		/// <summary>
		/// 接收数量
		/// </summary>
		private int _ReceiveNum;
		/// <summary>
		/// 收回数量
		/// </summary>
		private int _BackNum;
		/// <summary>
		/// 收回时间
		/// </summary>
		private DateTime? _BackTime;
		/// <summary>
		/// 分享转出值单据Model
		/// </summary>
		private Guid? _ShareOutValue;
		/// <summary>
		/// 分享转入值单据Model
		/// </summary>
		private Guid? _ShareInValue;
		/// <summary>
		/// 所属项目
		/// </summary>
		private Guid? _Project;
		/// <summary>
		/// 所属期号
		/// </summary>
		private Guid? _Part;
		/// <summary>
		/// 所属门店
		/// </summary>
		private Guid? _Shop;
		/// <summary>
		/// 计算机名
		/// </summary>
		private string _Computer = String.Empty;
		/// <summary>
		/// 计算机IP
		/// </summary>
		private string _ComputerIP = String.Empty;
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
		/// 单号
		/// </summary>
		public string RecordNo
		{
			get { return _RecordNo; }
			set { _RecordNo = value; }
		}
		/// <summary>
		/// 门票
		/// </summary>
		public Guid? Ticket
		{
			get { return _Ticket; }
			set { _Ticket = value; }
		}
		/// <summary>
		/// 来源类型
		/// </summary>
		public int SourceType
		{
			get { return _SourceType; }
			set { _SourceType = value; }
		}
		/// <summary>
		/// 分享数量
		/// </summary>
		public decimal ShareQuantity
		{
			get { return _ShareQuantity; }
			set { _ShareQuantity = value; }
		}
		/// <summary>
		/// 分享数量
		/// </summary>
		public int ShareNum
		{
			get { return _ShareNum; }
			set { _ShareNum = value; }
		}
		/// <summary>
		/// 结束日期
		/// </summary>
		public DateTime? EndDay
		{
			get { return _EndDay; }
			set { _EndDay = value; }
		}
		/// <summary>
		/// 有效起时
		/// </summary>
		public DateTime? StartTime
		{
			get { return _StartTime; }
			set { _StartTime = value; }
		}
		/// <summary>
		/// 有效止时
		/// </summary>
		public DateTime? EndTime
		{
			get { return _EndTime; }
			set { _EndTime = value; }
		}
		/// <summary>
		/// 分享员工类型
		/// </summary>
		public int ShareEmpType
		{
			get { return _ShareEmpType; }
			set { _ShareEmpType = value; }
		}
		/// <summary>
		/// 分享员工
		/// </summary>
		public Guid? ShareEmp
		{
			get { return _ShareEmp; }
			set { _ShareEmp = value; }
		}
		/// <summary>
		/// 分享时间
		/// </summary>
		public DateTime? ShareTime
		{
			get { return _ShareTime; }
			set { _ShareTime = value; }
		}
		/// <summary>
		/// 是否生效
		/// </summary>
		public bool IsActive
		{
			get { return _IsActive; }
			set { _IsActive = value; }
		}
		/// <summary>
		/// 接收数量
		/// </summary>
		public int ReceiveNum
		{
			get { return _ReceiveNum; }
			set { _ReceiveNum = value; }
		}
		/// <summary>
		/// 收回数量
		/// </summary>
		public int BackNum
		{
			get { return _BackNum; }
			set { _BackNum = value; }
		}
		/// <summary>
		/// 收回时间
		/// </summary>
		public DateTime? BackTime
		{
			get { return _BackTime; }
			set { _BackTime = value; }
		}
		/// <summary>
		/// 分享转出值单据Model
		/// </summary>
		public Guid? ShareOutValue
		{
			get { return _ShareOutValue; }
			set { _ShareOutValue = value; }
		}
		/// <summary>
		/// 分享转入值单据Model
		/// </summary>
		public Guid? ShareInValue
		{
			get { return _ShareInValue; }
			set { _ShareInValue = value; }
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
		/// 所属门店
		/// </summary>
		public Guid? Shop
		{
			get { return _Shop; }
			set { _Shop = value; }
		}
		/// <summary>
		/// 计算机名
		/// </summary>
		public string Computer
		{
			get { return _Computer; }
			set { _Computer = value; }
		}
		/// <summary>
		/// 计算机IP
		/// </summary>
		public string ComputerIP
		{
			get { return _ComputerIP; }
			set { _ComputerIP = value; }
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
		/// The name and type fields from here on are not columns of TK_TicketShare. They are filled
		/// in by whoever loads the record, and they start as empty strings except TicketType, which
		/// starts as null.
		/// </summary>
		public string _TicketName = String.Empty;
		public string TicketName
		{
			get { return _TicketName; }
			set { _TicketName = value; }
		}

        /// <summary>
        /// The backing fields from here down are public, unlike the ones above. Code that writes a
        /// field directly skips the property setter.
        /// </summary>
        public Guid? _TicketType;
        public Guid? TicketType
        {
            get { return _TicketType; }
            set { _TicketType = value; }
        }

        public string _TicketTypeName = String.Empty;
        public string TicketTypeName
        {
            get { return _TicketTypeName; }
            set { _TicketTypeName = value; }
        }

        public string _ShareEmpNo = String.Empty;
        public string ShareEmpNo
        {
            get { return _ShareEmpNo; }
            set { _ShareEmpNo = value; }
        }
        public string _ShareEmpName = String.Empty;
        public string ShareEmpName
        {
            get { return _ShareEmpName; }
            set { _ShareEmpName = value; }
        }
		/// <summary>
		/// 单据来源名称
		/// </summary>
		public string SourceTypeName 
		{
			// The source code is read against HTTicketShareSourceType, which is a separate enum
			// from the ones the stock and sale records use.
			get { return FunEnum.GetEnumFieldDescription(typeof(HTTicketShareSourceType), _SourceType); }
		}

		/// <summary>
		/// 员工类型名称
		/// </summary>
		public string ShareEmpTypeName
		{
			// The staff type here is read against HTTicketShareEmpType, not HTEmpBusinessType.
			get { return FunEnum.GetEnumFieldDescription(typeof(HTTicketShareEmpType), _ShareEmpType); }
		}

		/// <summary>
		/// Gives a name plus number label. For example, "Wang" and "E07" give "Wang[E07]". Both
		/// backing fields start as empty, so an unfilled record gives "[]" rather than throwing.
		/// </summary>
		public string ShareEmpNoName
		{
		    get { return this._ShareEmpName + "[" + this._ShareEmpNo + "]"; }
		}
	}
	#endregion
}
