using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 出入记录
    /// </summary>
    [DBInfo("Spt_VenueInOut")]
    public class SptVenueInOutInfo
    {
        #region 公共属性
        /// <summary>
        /// 系统ID
        /// </summary>
        private Guid? _SysID;
        /// <summary>
        /// 行状态
        /// </summary>
        private int _RowStatus;
        /// <summary>
        /// 行更新时间
        /// </summary>
        private DateTime? _RowUDTime;
        #endregion

        #region 实体成员
        /// <summary>
        /// 场所
        /// </summary>
        private Guid? _Venue;
        /// <summary>
        /// 入场口
        /// </summary>
        private Guid? _Entry;
        /// <summary>
        /// 出入类型,0，入;1，出
        /// </summary>
        private int _InOutType;
        /// <summary>
        /// 出入时间
        /// </summary>
        private DateTime? _InOutTime;
        /// <summary>
        /// 物品类型,0，手牌类型;1，券类型
        /// </summary>
        private int _ItemType;
        /// <summary>
        /// 物品ID
        /// </summary>
        private Guid? _ItemValue;
        /// <summary>
        /// 描述1
        /// </summary>
        private string _ItemDesp1 = "";
        /// <summary>
        /// 描述2
        /// </summary>
        private string _ItemDesp2 = "";
        /// <summary>
        /// 物品数量
        /// </summary>
        private decimal _ItemNum;
        /// <summary>
        /// 消费单号
        /// </summary>
        private string _BillRecordNo = "";
        /// <summary>
        /// 项目
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// 渠道
        /// </summary>
        private Guid? _Part;
        /// <summary>
        /// 门店
        /// </summary>
        private Guid? _Shop;
        /// <summary>
        /// 创建人
        /// </summary>
        private string _CreateBy = "";
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _CreateDay;
        /// <summary>
        /// 修改人
        /// </summary>
        private string _ModifyBy = "";
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? _ModifyDay;
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark = "";
        /// <summary>
        /// 场所类型
        /// </summary>
        private Guid? _VenueType = null;
        /// <summary>
        /// 场所名称
        /// </summary>
        private string _VenueTypeName = "";
        /// <summary>
        /// 场所名称
        /// </summary>
        private string _VenueName = "";
        /// <summary>
        /// 入场名称
        /// </summary>
        private string _EntryName = "";
        /// <summary>
        /// 物品名称
        /// </summary>
        private string _ItemValueName = "";
        #endregion
        #region 共有属性
        /// <summary>
        /// 系统ID
        /// </summary>
        public Guid? SysID
        {
            // Null until an ID is assigned.
            get { return _SysID; }
            set { _SysID = value; }
        }
        /// <summary>
        /// 行状态
        /// </summary>
        public int RowStatus
        {
            // RowStatus is 0 until it is set.
            get { return _RowStatus; }
            set { _RowStatus = value; }
        }
        /// <summary>
        /// 行更新时间
        /// </summary>
        public DateTime? RowUDTime
        {
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }
        /// <summary>
        /// 场所
        /// </summary>
        public Guid? Venue
        {
            get { return _Venue; }
            set { _Venue = value; }
        }
        /// <summary>
        /// 入场口
        /// </summary>
        public Guid? Entry
        {
            // The entrance key is kept apart from Venue; this class does not check that the
            // entrance belongs to that venue.
            get { return _Entry; }
            set { _Entry = value; }
        }
        /// <summary>
        /// 出入类型,0，入;1，出
        /// </summary>
        public int InOutType
        {
            // 0 is in and 1 is out, mapped through HTVenueInOutType for display.
            get { return _InOutType; }
            set { _InOutType = value; }
        }
        /// <summary>
        /// 出入时间
        /// </summary>
        public DateTime? InOutTime
        {
            // Null means no pass time was recorded.
            get { return _InOutTime; }
            set { _InOutTime = value; }
        }
        /// <summary>
        /// 物品类型,0，手牌类型;1，券类型
        /// </summary>
        public int ItemType
        {
            // ItemType decides what ItemValue refers to: with 0, ItemValue is a hand card type
            // key, and with 1 it is a ticket type key. Changing one without the other leaves the
            // record inconsistent.
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        /// <summary>
        /// 物品ID
        /// </summary>
        public Guid? ItemValue
        {
            // A nullable key whose target table depends on ItemType.
            get { return _ItemValue; }
            set { _ItemValue = value; }
        }
        /// <summary>
        /// 描述1
        /// </summary>
        public string ItemDesp1
        {
            // ItemDesp1 and ItemDesp2 are free-text strings that start as "".
            get { return _ItemDesp1; }
            set { _ItemDesp1 = value; }
        }
        /// <summary>
        /// 描述2
        /// </summary>
        public string ItemDesp2
        {
            get { return _ItemDesp2; }
            set { _ItemDesp2 = value; }
        }
        /// <summary>
        /// 物品数量
        /// </summary>
        public decimal ItemNum
        {
            // A decimal, so fractional quantities can be stored; it starts at 0.
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }
        /// <summary>
        /// 消费单号
        /// </summary>
        public string BillRecordNo
        {
            // BillRecordNo starts as "", so a pass with no bill reads as empty.
            get { return _BillRecordNo; }
            set { _BillRecordNo = value; }
        }
        /// <summary>
        /// 项目
        /// </summary>
        public Guid? Project
        {
            get { return _Project; }
            set { _Project = value; }
        }
        /// <summary>
        /// 渠道
        /// </summary>
        public Guid? Part
        {
            get { return _Part; }
            set { _Part = value; }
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
        /// 创建人
        /// </summary>
        public string CreateBy
        {
            get { return _CreateBy; }
            set { _CreateBy = value; }
        }
        /// <summary>
        /// 创建时间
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
        /// 修改时间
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
        /// 场所类型
        /// </summary>
        public Guid? VenueType
        {
            // VenueType, VenueTypeName, VenueName, EntryName and ItemValueName are display copies
            // that start empty; they are not derived from the keys in this class.
            get { return _VenueType; }
            set { _VenueType = value; }
        }
        /// <summary>
        /// 场所名称
        /// </summary>
        public string VenueTypeName
        {
            get { return _VenueTypeName; }
            set { _VenueTypeName = value; }
        }
        /// <summary>
        /// 场所名称
        /// </summary>
        public string VenueName
        {
            get { return _VenueName; }
            set { _VenueName = value; }
        }
        /// <summary>
        /// 入场名称
        /// </summary>
        public string EntryName
        {
            get { return _EntryName; }
            set { _EntryName = value; }
        }
        /// <summary>
        /// 物品名称
        /// </summary>
        public string ItemValueName
        {
            // The item name is set by the caller and is not looked up from ItemValue here.
            get { return _ItemValueName; }
            set { _ItemValueName = value; }
        }
        #endregion

        /// <summary>
        /// Read-only and recomputed from _InOutType on each read.
        /// </summary>
        public string InOutTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueInOutType), _InOutType); }
        }
        /// <summary>
        /// Read-only and recomputed from _ItemType on each read; the text comes from the
        /// HTVenueItemType field description.
        /// </summary>
        public string ItemTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueItemType), _ItemType); }
        }
    }
}
