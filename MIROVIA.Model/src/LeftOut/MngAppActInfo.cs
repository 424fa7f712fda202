using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// MngAppActInfo
    /// </summary>
    [DBInfo("Mng_AppAct")]
    public class MngAppActInfo
    {
        #region Model
        /// <summary>
        /// 系统运营活动入口
        /// </summary>        
        [DBField("SysID", true, true)]
        public Guid? SysID { get; set; }
        /// <summary>
        /// RowStatus
        /// </summary>        
        [DBField("RowStatus")]
        public int? RowStatus { get; set; }
        /// <summary>
        /// RowUDTime
        /// </summary>        
        [DBField("RowUDTime")]
        public DateTime? RowUDTime { get; set; }
        /// <summary>
        /// 活动名称
        /// </summary>        
        [DBField("ActName")]
        public string ActName { get; set; }
        /// <summary>
        /// 活动所属系统
        /// </summary>        
        [DBField("SysApp")]
        public Guid? SysApp { get; set; }
        /// <summary>
        /// 能否修改
        /// </summary>        
        [DBField("CanModify")]
        public bool CanModify { get; set; }
        /// <summary>
        /// 默认赠送的价值
        /// </summary>        
        [DBField("ActValue")]
        public decimal? ActValue { get; set; }
        /// <summary>
        /// 重置时，是否清除剩余价值
        /// </summary>        
        [DBField("IsResetValue")]
        public bool IsResetValue { get; set; }
        /// <summary>
        /// 默认赠送天数
        /// </summary>        
        [DBField("ActDay")]
        public int? ActDay { get; set; }
        /// <summary>
        /// 重置时，是否清除剩余天数
        /// </summary>        
        [DBField("IsResetDay")]
        public bool IsResetDay { get; set; }
        /// <summary>
        /// 重置时间过期后重置应用时
        /// </summary>        
        [DBField("IsResetDayTimeout")]
        public bool IsResetDayTimeout { get; set; }
        /// <summary>
        /// 购买时赠送时长对应的价值
        /// </summary>        
        [DBField("ActMoney")]
        public decimal? ActMoney { get; set; }
        /// <summary>
        /// 该活动价值是否是真实价值, 是否是资产
        /// </summary>        
        [DBField("IsPrice")]
        public bool IsPrice { get; set; }
        /// <summary>
        /// 所属项目
        /// </summary>        
        [DBField("Project")]
        public Guid? Project { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>        
        [DBField("ShowIndex")]
        public int? ShowIndex { get; set; }
        /// <summary>
        /// CreateBy
        /// </summary>        
        [DBField("CreateBy")]
        public string CreateBy { get; set; }
        /// <summary>
        /// CreateDay
        /// </summary>        
        [DBField("CreateDay")]
        public DateTime? CreateDay { get; set; }
        /// <summary>
        /// ModifyBy
        /// </summary>        
        [DBField("ModifyBy")]
        public string ModifyBy { get; set; }
        /// <summary>
        /// ModifyDay
        /// </summary>        
        [DBField("ModifyDay")]
        public DateTime? ModifyDay { get; set; }
        /// <summary>
        /// 备注
        /// </summary>        
        [DBField("Remark")]
        public string Remark { get; set; }
        #endregion Model

        #region 扩展属性
        /// <summary>
        /// 应用名
        /// </summary>
        [DBField("AppName", false)]
        public string AppName { get; set; }
        /// <summary>
        /// 应用类型
        /// </summary>
        [DBField("AppType", false)]
        public int? AppType { get; set; }
        #endregion 扩展属性
    }
}
