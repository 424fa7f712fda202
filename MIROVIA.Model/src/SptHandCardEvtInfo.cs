using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// 手牌事件
    /// </summary>
    [DBInfo("Spt_HandCardEvt")]
    public class SptHandCardEvtInfo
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
        /// 手牌
        /// </summary>
        private Guid? _HandCard;
        /// <summary>
        /// 事件类型
        /// </summary>
        private int _EvtType;
        /// <summary>
        /// 事件时间
        /// </summary>
        private DateTime? _EvtTime;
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
        /// 客户端标识
        /// </summary>
        private string _Computer = "";
        /// <summary>
        /// 客户端IP
        /// </summary>
        private string _ComputerIP = "";
        /// <summary>
        /// 客户端机器码
        /// </summary>
        private string _DevMacAddr = "";
        /// <summary>
        /// 客户端记录号
        /// </summary>
        private int _DevRecNo;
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
        /// 卡号
        /// </summary>
        private string _CardNo = "";
        /// <summary>
        /// 卡面号
        /// </summary>
        private string _CardShowNo = "";
        /// <summary>
        /// 卡面特征码
        /// </summary>
        private string _CardSN = "";
        /// <summary>
        /// 卡类型名称
        /// </summary>
        private string _CardTypeName = "";
        #endregion
        #region 共有属性
        /// <summary>
        /// 系统ID
        /// </summary>
        public Guid? SysID
        {
            // Null means the event has no ID yet; the getter and setter do no checking.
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
            // Nullable, so a missing update time stays null.
            get { return _RowUDTime; }
            set { _RowUDTime = value; }
        }
        /// <summary>
        /// 手牌
        /// </summary>
        public Guid? HandCard
        {
            // The hand card is stored as a nullable key; an event can be built before it is linked
            // to a card.
            get { return _HandCard; }
            set { _HandCard = value; }
        }
        /// <summary>
        /// 事件类型
        /// </summary>
        public int EvtType
        {
            // A raw int code; EvtTypeName reads it through HTHandCardEvtType, so values outside
            // that enum have no matching description field.
            get { return _EvtType; }
            set { _EvtType = value; }
        }
        /// <summary>
        /// 事件时间
        /// </summary>
        public DateTime? EvtTime
        {
            // Null means the event time was not recorded; the type does not fall back to any
            // default time.
            get { return _EvtTime; }
            set { _EvtTime = value; }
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
        /// 客户端标识
        /// </summary>
        public string Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }
        /// <summary>
        /// 客户端IP
        /// </summary>
        public string ComputerIP
        {
            get { return _ComputerIP; }
            set { _ComputerIP = value; }
        }
        /// <summary>
        /// 客户端机器码
        /// </summary>
        public string DevMacAddr
        {
            // The machine code is stored exactly as given; no format is applied here.
            get { return _DevMacAddr; }
            set { _DevMacAddr = value; }
        }
        /// <summary>
        /// 客户端记录号
        /// </summary>
        public int DevRecNo
        {
            // An int that starts at 0, so a record with no client record number reads as 0 rather
            // than as missing.
            get { return _DevRecNo; }
            set { _DevRecNo = value; }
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
        /// 卡号
        /// </summary>
        public string CardNo
        {
            // The card number fields start as "" and are copied with no validation, so the card
            // shown on an event is whatever the caller filled in.
            get { return _CardNo; }
            set { _CardNo = value; }
        }
        /// <summary>
        /// 卡面号
        /// </summary>
        public string CardShowNo
        {
            get { return _CardShowNo; }
            set { _CardShowNo = value; }
        }
        /// <summary>
        /// 卡面特征码
        /// </summary>
        public string CardSN
        {
            get { return _CardSN; }
            set { _CardSN = value; }
        }
        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string CardTypeName
        {
            // The type name is held as text only; this class keeps no card type key to check it
            // against.
            get { return _CardTypeName; }
            set { _CardTypeName = value; }
        }
        #endregion

        /// <summary>
        /// Computed on each read from _EvtType, with no setter, so it always matches the current
        /// code.
        /// </summary>
        public string EvtTypeName
        {
            // The display text is the description attached to the matching HTHandCardEvtType
            // field; unmapped codes are handled entirely by FunEnum.GetEnumFieldDescription.
            get { return FunEnum.GetEnumFieldDescription(typeof(HTHandCardEvtType), _EvtType); }
        }
    }
}
