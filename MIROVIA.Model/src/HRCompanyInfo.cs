/*
 * Holds one company row, tagged with DBInfo naming HR_Company, as get/set properties over private
 * fields with no validation. Next to the company type key and a copied CompanyTypeName, it stores
 * a StartDay/EndDay window, contact data, a PosPWD text, an IsCheck flag and five integer
 * settings: TicketEndDayNum and the interval, day, week and month limits. No member reads another,
 * so this class keeps no rule between these values, such as the order of the window. Text starts
 * empty, Guid? and DateTime? start null, ints start at 0 and IsCheck at false.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// HR_Company
    /// </summary>
    [DBInfo("HR_Company")]
    public class HRCompanyInfo
    {
        #region 属性区域
        /// <summary>
        /// SysID
        /// </summary>
        private Guid? _SysID;
        public Guid? SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }

        /// <summary>
        /// RowStatus
        /// </summary>
        private int _RowStatus;
        public int RowStatus
        {
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }

        /// <summary>
        /// RowUDTime
        /// </summary>
        private DateTime? _RowUDTime;
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }

        /// <summary>
        /// CompanyType
        /// </summary>
        private Guid? _CompanyType;
        /// <summary>
        /// Key of the company type; CompanyTypeName is a separate text copy and is not looked up
        /// from this key here.
        /// </summary>
        public Guid? CompanyType
        {
            get { return _CompanyType; }
            set { _CompanyType = value; }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        private string _CompanyName = "";
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        /// <summary>
        /// 生效时间
        /// </summary>
        private DateTime? _StartDay;
        /// <summary>
        /// Null until set; the setter does not check it against EndDay, so an EndDay earlier than
        /// StartDay is stored as given.
        /// </summary>
        public DateTime? StartDay
        {
            get { return _StartDay; }
            set { _StartDay = value; }
        }

        /// <summary>
        /// 失效时间
        /// </summary>
        private DateTime? _EndDay;
        /// <summary>
        /// Null is allowed and is the default, so a new instance has no end day.
        /// </summary>
        public DateTime? EndDay
        {
            get { return _EndDay; }
            set { _EndDay = value; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        private string _Linker = "";
        public string Linker
        {
            get { return _Linker; }
            set { _Linker = value; }
        }

        /// <summary>
        /// 联系方式
        /// </summary>
        private string _LinkInfo = "";
        public string LinkInfo
        {
            get { return _LinkInfo; }
            set { _LinkInfo = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        private string _Address = "";
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// PosPWD
        /// </summary>
        private string _PosPWD = "";
        /// <summary>
        /// Stored as a plain string starting empty; get and set pass the value through unchanged.
        /// </summary>
        public string PosPWD
        {
            get { return _PosPWD; }
            set { _PosPWD = value; }
        }

        /// <summary>
        /// IsCheck
        /// </summary>
        private bool _IsCheck;
        /// <summary>
        /// A bool, so false unless set; unlike the nullable fields it cannot hold "not set".
        /// </summary>
        public bool IsCheck
        {
            get { return _IsCheck; }
            set { _IsCheck = value; }
        }

        /// <summary>
        /// TicketEndDayNum
        /// </summary>
        private int _TicketEndDayNum;
        /// <summary>
        /// An int starting at 0 with no range check; negative values are kept as given.
        /// </summary>
        public int TicketEndDayNum
        {
            get { return _TicketEndDayNum; }
            set { _TicketEndDayNum = value; }
        }

        /// <summary>
        /// IntervalLimit
        /// </summary>
        private int _IntervalLimit;
        /// <summary>
        /// IntervalLimit, DayLimit, WeekLimit and MonthLimit are separate ints starting at 0.
        /// Nothing here orders them, so a DayLimit larger than WeekLimit is stored unchanged.
        /// </summary>
        public int IntervalLimit
        {
            get { return _IntervalLimit; }
            set { _IntervalLimit = value; }
        }

        /// <summary>
        /// DayLimit
        /// </summary>
        private int _DayLimit;
        public int DayLimit
        {
            get { return _DayLimit; }
            set { _DayLimit = value; }
        }

        /// <summary>
        /// WeekLimit
        /// </summary>
        private int _WeekLimit;
        public int WeekLimit
        {
            get { return _WeekLimit; }
            set { _WeekLimit = value; }
        }

        /// <summary>
        /// MonthLimit
        /// </summary>
        private int _MonthLimit;
        public int MonthLimit
        {
            get { return _MonthLimit; }
            set { _MonthLimit = value; }
        }

        /// <summary>
        /// Project
        /// </summary>
        private Guid? _Project;
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// 开户时间
        /// </summary>
        private DateTime? _CreateDay;
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? _ModifyDay;
        public DateTime? ModifyDay
        {
            get { return _ModifyDay; }
            set { _ModifyDay = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 公司类型
        /// </summary>
        private string _CompanyTypeName = "";
        /// <summary>
        /// Text kept next to the CompanyType key; neither setter updates the other, so the caller
        /// must set both for them to agree.
        /// </summary>
        public string CompanyTypeName
        {
            get { return _CompanyTypeName; }
            set { _CompanyTypeName = value; }
        }
        #endregion
    }
}
