using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// Spt_HandCard
    /// </summary>
    [DBInfo("Spt_HandCard")]
    [LinkTable("Spt_HandCardType", "Spt_HandCard.CardType = Spt_HandCardType.SysID", true)]
    public class SptHandCardInfo
    {
        /// <summary>
        /// CardTypeName
        /// </summary>
        [LinkField("Spt_HandCardType", "CardTypeName")]
        public string CardTypeName { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            this.CardTypeName = "";
        }

        public SptHandCardInfo()
        {
            SysID = null;
            RowStatus = 0;
            RowUDTime = null;
            Project = null;
            Part = null;
            ShowIndex = 0;
            CreateBy = "";
            CreateDay = null;
            ModifyBy = "";
            ModifyDay = null;
            Remark = "";
            CardNo = "";
            CardShowNo = "";
            CardSN = "";
            CardStatus = 0;
            CardStatusChgDay = null;
            IsUse = false;
            CardType = null;
            Locker = "";
            InitData();
        }
        /// <summary>
        /// 系统ID
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? SysID { get; set; }
        /// <summary>
        /// 行状态
        /// </summary>
        [Field("int", 4)]
        public int RowStatus { get; set; }
        /// <summary>
        /// 行更新时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? RowUDTime { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Project { get; set; }
        /// <summary>
        /// 渠道
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Part { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [Field("int", 4)]
        public int ShowIndex { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Field("nvarchar", 50)]
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? CreateDay { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Field("nvarchar", 50)]
        public string ModifyBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? ModifyDay { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Field("nvarchar", 200)]
        public string Remark { get; set; }
        /// <summary>
        /// CardNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string CardNo { get; set; }
        /// <summary>
        /// CardShowNo
        /// </summary>
        [Field("nvarchar", 50)]
        public string CardShowNo { get; set; }
        /// <summary>
        /// CardSN
        /// </summary>
        [Field("nvarchar", 50)]
        public string CardSN { get; set; }
        /// <summary>
        /// CardStatus
        /// </summary>
        [Field("int", 4)]
        public int CardStatus { get; set; }
        /// <summary>
        /// CardStatusName
        /// </summary>
        public string CardStatusName
        {
            get { return FunEnum.GetEnumFieldDescription(typeof(HTHandCardStatus), CardStatus); }
        }
        /// <summary>
        /// CardStatusChgDay
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? CardStatusChgDay { get; set; }
        /// <summary>
        /// IsUse
        /// </summary>
        [Field("char", 1)]
        public bool IsUse { get; set; }
        /// <summary>
        /// CardType
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? CardType { get; set; }
        /// <summary>
        /// Locker
        /// </summary>
        [Field("nvarchar", 50)]
        public string Locker { get; set; }
    }
}
