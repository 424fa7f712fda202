using System.Data.Common;
using System.Data.SqlTypes;
using System;
namespace MIROVIA.Model
{
	#region 门票自动规则.
	/// <summary>
	/// 门票自动规则
	/// [TK_TicketAutoNo]门票自动规则
	/// </summary> 


	[DBInfo("TK_TicketAutoNo")]
	public class TKTicketAutoNoInfo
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
		/// 门票类别
		/// </summary>
		private Guid? _Ticket;
		/// <summary>
		/// 前置符
		/// </summary>
		private string _PreFix = String.Empty;
		/// <summary>
		/// 后置符
		/// </summary>
		private string _SufFix = String.Empty;
		/// <summary>
		/// 数字长度
		/// </summary>
		private int _NumLen ;
		/// <summary>
		/// 当前数字
		/// </summary>
		private int _CurrNum ;
		/// <summary>
		/// 过滤值
		/// </summary>
		private string _FilterValue = String.Empty;
		/// <summary>
		/// 随机编码值
		/// </summary>
		private int _RandNumLen ;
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
        /// 门票类别名称
        /// </summary>
        private string _TicketName = String.Empty;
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
		/// 门票类别
		/// </summary>
		public Guid? Ticket
		{
			get { return _Ticket; }
			set { _Ticket = value; }
		}
		/// <summary>
		/// 前置符
		/// </summary>
		public string PreFix
		{
			get { return _PreFix; }
			set { _PreFix = value; }
		}
		/// <summary>
		/// 后置符
		/// </summary>
		public string SufFix
		{
			get { return _SufFix; }
			set { _SufFix = value; }
		}
		/// <summary>
		/// 数字长度
		/// </summary>
		public int NumLen
		{
			// NumLen is the digit length of the numeric part of a generated number, placed between
			// PreFix and SufFix. CurrNum holds the current counter. This class only stores the
			// rule: it does no padding, increments nothing and guards nothing against concurrency.
			get { return _NumLen; }
			set { _NumLen = value; }
		}
		/// <summary>
		/// 当前数字
		/// </summary>
		public int CurrNum
		{
			get { return _CurrNum; }
			set { _CurrNum = value; }
		}
		/// <summary>
		/// 过滤值
		/// </summary>
		public string FilterValue
		{
			get { return _FilterValue; }
			set { _FilterValue = value; }
		}
		/// <summary>
		/// 随机编码值
		/// </summary>
		public int RandNumLen
		{
			// RandNumLen is a length stored as an int alongside NumLen. How it is used when a
			// number is generated is decided elsewhere.
			get { return _RandNumLen; }
			set { _RandNumLen = value; }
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
        /// 门票类别名称
        /// </summary>
        public string TicketName
        {
            // The ticket name is a display value only, not a column of TK_TicketAutoNo. It starts
            // empty until the loader fills it.
            get { return _TicketName; }
            set { _TicketName = value; }
        }
	}
	#endregion
}
