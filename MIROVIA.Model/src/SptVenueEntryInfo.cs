using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 出入场所
    /// </summary>
    [DBInfo("Spt_VenueEntry")]
    public class SptVenueEntryInfo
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
        /// 入场口名称
        /// </summary>
        private string _EntryName = "";
        /// <summary>
        /// 出入类型,0，入;1，出
        /// </summary>
        private int _InOutType;
        /// <summary>
        /// 设备IP地址
        /// </summary>
        private string _DevIPAddr = "";
        /// <summary>
        /// 设备网卡物理地址
        /// </summary>
        private string _DevMacAddr = "";
        /// <summary>
        /// 设备端口号
        /// </summary>
        private int _DevPort;
        /// <summary>
        /// 使用类型,0，扣客户使用的数量;1，不扣减客户使用的数量
        /// </summary>
        private int _UseType;
        /// <summary>
        /// 项目
        /// </summary>
        private Guid? _Project;
        /// <summary>
        /// 渠道
        /// </summary>
        private Guid? _Part;
        /// <summary>
        /// 排序号
        /// </summary>
        private int _ShowIndex;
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
        /// 场所
        /// </summary>
        private string _VenueName = "";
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
        /// 入场口名称
        /// </summary>
        public string EntryName
        {
            // EntryName starts as "", so an unnamed entrance shows empty text rather than null.
            get { return _EntryName; }
            set { _EntryName = value; }
        }
        /// <summary>
        /// 出入类型,0，入;1，出
        /// </summary>
        public int InOutType
        {
            // 0 is entry and 1 is exit; InOutTypeName maps the code through HTVenueInOutType.
            get { return _InOutType; }
            set { _InOutType = value; }
        }
        /// <summary>
        /// 设备IP地址
        /// </summary>
        public string DevIPAddr
        {
            // The device IP, MAC and port are stored as given; this class does no parsing or range
            // check.
            get { return _DevIPAddr; }
            set { _DevIPAddr = value; }
        }
        /// <summary>
        /// 设备网卡物理地址
        /// </summary>
        public string DevMacAddr
        {
            get { return _DevMacAddr; }
            set { _DevMacAddr = value; }
        }
        /// <summary>
        /// 设备端口号
        /// </summary>
        public int DevPort
        {
            // An int that starts at 0, so an unset port reads as 0.
            get { return _DevPort; }
            set { _DevPort = value; }
        }
        /// <summary>
        /// 使用类型,0，扣客户使用的数量;1，不扣减客户使用的数量
        /// </summary>
        public int UseType
        {
            // 0 deducts from the customer's count and 1 does not; UseTypeName maps the code
            // through HTVenueEntryUseType.
            get { return _UseType; }
            set { _UseType = value; }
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
        /// 排序号
        /// </summary>
        public int ShowIndex
        {
            // ShowIndex starts at 0, so new entrances share the same sort position until it is
            // set.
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
            // VenueType starts as null explicitly; together with VenueTypeName and VenueName it is
            // display data set apart from the Venue key, and nothing here keeps them matched.
            get { return _VenueType; }
            set { _VenueType = value; }
        }
        /// <summary>
        /// 场所名称
        /// </summary>
        public string VenueTypeName
        {
            // Both name properties carry the same label, but VenueTypeName holds the venue type's
            // name and VenueName holds the venue's own name.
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
        #endregion

        /// <summary>
        /// Read-only, recomputed from _InOutType each time, with no setter.
        /// </summary>
        public string InOutTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueInOutType), _InOutType); }
        }
        /// <summary>
        /// Read-only, recomputed from _UseType each time; the text comes from the
        /// HTVenueEntryUseType field description.
        /// </summary>
        public string UseTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueEntryUseType), _UseType); }
        }
    }
}
