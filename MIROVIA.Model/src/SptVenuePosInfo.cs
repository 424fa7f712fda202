using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 场所限额
    /// </summary>
    [DBInfo("Spt_VenuePos")]
    public class SptVenuePosInfo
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
        /// 场所类型
        /// </summary>
        private Guid? _VenueType;
        /// <summary>
        /// 出入类型,0，入;1，出
        /// </summary>
        private int _InOutType;
        /// <summary>
        /// 场所出入限值
        /// </summary>
        private decimal _PosValue;
        /// <summary>
        /// 场所出入限额
        /// </summary>
        private int _PosLimit;
        /// <summary>
        /// 物品类型,0，手牌类型;1，券类型
        /// </summary>
        private int _ItemType;
        /// <summary>
        /// 物品ID
        /// </summary>
        private Guid? _ItemValue;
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
        private string _VenueTypeName = "";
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
        /// 场所类型
        /// </summary>
        public Guid? VenueType
        {
            // The limit applies per venue type, not per venue, since only the VenueType key is
            // held here.
            get { return _VenueType; }
            set { _VenueType = value; }
        }
        /// <summary>
        /// 出入类型,0，入;1，出
        /// </summary>
        public int InOutType
        {
            // 0 is in and 1 is out; a limit row covers one direction only.
            get { return _InOutType; }
            set { _InOutType = value; }
        }
        /// <summary>
        /// 场所出入限值
        /// </summary>
        public decimal PosValue
        {
            // PosValue is a decimal and PosLimit is an int, and both start at 0. This class does
            // not define how they combine or what 0 means for either.
            get { return _PosValue; }
            set { _PosValue = value; }
        }
        /// <summary>
        /// 场所出入限额
        /// </summary>
        public int PosLimit
        {
            get { return _PosLimit; }
            set { _PosLimit = value; }
        }
        /// <summary>
        /// 物品类型,0，手牌类型;1，券类型
        /// </summary>
        public int ItemType
        {
            // 0 means ItemValue is a hand card type and 1 means a ticket type; the two fields must
            // be changed together.
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        /// <summary>
        /// 物品ID
        /// </summary>
        public Guid? ItemValue
        {
            // Null means no item key has been set; what a null means for the limit is decided
            // outside this class.
            get { return _ItemValue; }
            set { _ItemValue = value; }
        }
        /// <summary>
        /// 使用类型,0，扣客户使用的数量;1，不扣减客户使用的数量
        /// </summary>
        public int UseType
        {
            // 0 deducts from the customer's count and 1 does not, mapped through
            // HTVenueEntryUseType.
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
            // ShowIndex starts at 0, so unsorted rows share the same position.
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
        public string VenueTypeName
        {
            // The two name fields are display copies that start as ""; they are not filled from
            // the keys here.
            get { return _VenueTypeName; }
            set { _VenueTypeName = value; }
        }
        /// <summary>
        /// 物品名称
        /// </summary>
        public string ItemValueName
        {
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
        /// Read-only and recomputed from _UseType on each read.
        /// </summary>
        public string UseTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueEntryUseType), _UseType); }
        }
        /// <summary>
        /// Read-only and recomputed from _ItemType on each read.
        /// </summary>
        public string ItemTypeName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTVenueItemType), _ItemType); }
        }

    }
}
