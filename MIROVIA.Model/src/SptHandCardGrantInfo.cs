/*
 * Holds one grant record for a hand card at a venue as plain properties over private fields,
 * tagged with a DBInfo attribute naming Spt_HandCardGrant. Besides the stored columns, it carries
 * display strings for the venue, venue type, card type and card numbers. These sit in ordinary
 * fields like the rest, so they hold only what a caller assigns. Two read-only properties turn the
 * stored entry and exit type ints into text through FunEnum.GetEnumFieldDescription with
 * HTVenueEntryUseType, computing it on each read. Setters never validate or touch other fields, so
 * properties may be set in any order.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Spt_HandCardGrant
    /// </summary>
    [DBInfo("Spt_HandCardGrant")]
    public class SptHandCardGrantInfo
    {
        #region 属性区域
        /// <summary>
        /// 获得明细数据
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// Null on a new instance until assigned; any Guid, including Guid.Empty, is stored as
        /// given.
        /// </summary>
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
        /// GrantType
        /// </summary>
        private int _GrantType;
        /// <summary>
        /// A bare int starting at 0; unlike the entry and exit types, no member here turns it into
        /// text.
        /// </summary>
        public int GrantType
        {
            get { return _GrantType; }
            set { _GrantType = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime? _GrantTime;
        /// <summary>
        /// Kept separate from CreateDay and ModifyDay; none of the three is filled by this class,
        /// so all stay null until a caller sets them.
        /// </summary>
        public DateTime? GrantTime
        {
            get { return _GrantTime; }
            set { _GrantTime = value; }
        }

        /// <summary>
        /// Venue
        /// </summary>
        private Guid? _Venue;
        public Guid? Venue
        {
            get { return _Venue; }
            set { _Venue = value; }
        }

        /// <summary>
        /// HandCard
        /// </summary>
        private Guid? _HandCard;
        public Guid? HandCard
        {
            get { return _HandCard; }
            set { _HandCard = value; }
        }

        /// <summary>
        /// StartTime
        /// </summary>
        private DateTime? _StartTime;
        /// <summary>
        /// StartTime and EndTime are stored independently, so nothing here keeps StartTime before
        /// EndTime; both stay null until set.
        /// </summary>
        public DateTime? StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// EndTime
        /// </summary>
        private DateTime? _EndTime;
        public DateTime? EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// AllowInNum
        /// </summary>
        private int _AllowInNum;
        /// <summary>
        /// AllowInNum and UseInNum start at 0 and are never compared in this class. The setter
        /// takes any int, so a UseInNum above AllowInNum is stored as given.
        /// </summary>
        public int AllowInNum
        {
            get { return _AllowInNum; }
            set { _AllowInNum = value; }
        }

        /// <summary>
        /// VenueInType
        /// </summary>
        private int _VenueInType;
        /// <summary>
        /// This value is what VenueInTypeName passes to the description lookup, so changing it
        /// changes that text on the next read.
        /// </summary>
        public int VenueInType
        {
            get { return _VenueInType; }
            set { _VenueInType = value; }
        }

        /// <summary>
        /// UseInNum
        /// </summary>
        private int _UseInNum;
        public int UseInNum
        {
            get { return _UseInNum; }
            set { _UseInNum = value; }
        }

        /// <summary>
        /// AllowOutNum
        /// </summary>
        private int _AllowOutNum;
        /// <summary>
        /// AllowOutNum and UseOutNum mirror the entry pair, with the same 0 default and no check
        /// between them.
        /// </summary>
        public int AllowOutNum
        {
            get { return _AllowOutNum; }
            set { _AllowOutNum = value; }
        }

        /// <summary>
        /// VenueOutType
        /// </summary>
        private int _VenueOutType;
        public int VenueOutType
        {
            get { return _VenueOutType; }
            set { _VenueOutType = value; }
        }

        /// <summary>
        /// UseOutNum
        /// </summary>
        private int _UseOutNum;
        public int UseOutNum
        {
            get { return _UseOutNum; }
            set { _UseOutNum = value; }
        }

        /// <summary>
        /// IsActive
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// Starts false, so a newly built grant reads as inactive until this is set to true.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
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
        /// Part
        /// </summary>
        private Guid? _Part;
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
        }

        /// <summary>
        /// Shop
        /// </summary>
        private Guid? _Shop;
        public Guid? Shop
        {
            get { return _Shop; }
            set { _Shop = value; }
        }

        /// <summary>
        /// Computer
        /// </summary>
        private string _Computer = "";
        /// <summary>
        /// Computer, ComputerIP and DevMacAddr are free strings that start empty; no format is
        /// checked on any of them.
        /// </summary>
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        /// <summary>
        /// ComputerIP
        /// </summary>
        private string _ComputerIP = "";
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }

        /// <summary>
        /// DevMacAddr
        /// </summary>
        private string _DevMacAddr = "";
        public string DevMacAddr
        {
            get { return _DevMacAddr; }
            set { _DevMacAddr = value; }
        }

        /// <summary>
        /// DevRecNo
        /// </summary>
        private int _DevRecNo;
        /// <summary>
        /// An int starting at 0, with no tie to DevMacAddr or the other device strings in this
        /// class.
        /// </summary>
        public int DevRecNo
        {
            get { return _DevRecNo; }
            set { _DevRecNo = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        private string _CreateBy = "";
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }

        /// <summary>
        /// CreateDay
        /// </summary>
        private DateTime? _CreateDay;
        public DateTime? CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        private string _ModifyBy = "";
        public string ModifyBy
        {
            get { return _ModifyBy; }
            set { _ModifyBy = value; }
        }

        /// <summary>
        /// ModifyDay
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
        /// VenueType
        /// </summary>
        private Guid? _VenueType;
        /// <summary>
        /// VenueType is a Guid and VenueTypeName is a separate string; setting one does not update
        /// the other, and the same holds for Venue and VenueName.
        /// </summary>
        public Guid? VenueType
        {
            get { return _VenueType; }
            set { _VenueType = value; }
        }

        /// <summary>
        /// VenueTypeName
        /// </summary>
        private string _VenueTypeName = "";
        public string VenueTypeName
        {
            get { return _VenueTypeName; }
            set { _VenueTypeName = value; }
        }

        /// <summary>
        /// 场馆名称
        /// </summary>
        private string _VenueName = "";
        public string VenueName
        {
            get { return _VenueName; }
            set { _VenueName = value; }
        }

        /// <summary>
        /// CardType
        /// </summary>
        private Guid? _CardType;
        /// <summary>
        /// CardType and CardTypeName are stored apart, as are the card number strings below; none
        /// of them is derived from HandCard.
        /// </summary>
        public Guid? CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }

        /// <summary>
        /// 手牌类型
        /// </summary>
        private string _CardTypeName = "";
        public string CardTypeName
        {
            get { return _CardTypeName; }
            set { _CardTypeName = value; }
        }

        /// <summary>
        /// 手牌号
        /// </summary>
        private string _CardNo = "";
        public string CardNo
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        /// <summary>
        /// 手牌显示号码
        /// </summary>
        private string _CardShowNo = "";
        public string CardShowNo
        {
            get { return _CardShowNo; }
            set { _CardShowNo = value; }
        }

        /// <summary>
        /// 卡SN
        /// </summary>
        private string _CardSN = "";
        public string CardSN
        {
            get { return _CardSN; }
            set { _CardSN = value; }
        }

        /// <summary>
        /// VenueInTypeName
        /// </summary>
        public string VenueInTypeName
        {
            // Looks up text for the current _VenueInType on every read, passing
            // HTVenueEntryUseType as the enum type. Nothing is cached, and the result for a value
            // outside that enum depends on FunEnum.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueEntryUseType), _VenueInType); }
        }

        /// <summary>
        /// VenueOutTypeName
        /// </summary>
        public string VenueOutTypeName
        {
            // Uses the same enum type as the entry side, so entry and exit types share one set of
            // values and descriptions; it reads _VenueOutType at each call.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueEntryUseType), _VenueOutType); }
        }
        #endregion
    }
}
