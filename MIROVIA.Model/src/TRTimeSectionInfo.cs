using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_TimeSection
    /// </summary>
    [DBInfo("TR_TimeSection")]
    public class TRTimeSectionInfo
    {
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
        }

        public TRTimeSectionInfo()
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
            TimeSectionName = "";
            WeekDay = 0;
            StartTime = null;
            EndTime = null;
            IsAllHoliday = false;
            IsAllNotHoliday = false;
            WeekDay1 = 0;
            StartTime1 = null;
            EndTime1 = null;
            IsAllHoliday1 = false;
            IsAllNotHoliday1 = false;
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
        /// TimeSectionName
        /// </summary>
        [Field("nvarchar", 50)]
        public string TimeSectionName { get; set; }
        /// <summary>
        /// WeekDay
        /// </summary>
        [Field("int", 4)]
        public int WeekDay { get; set; }
        /// <summary>
        /// StartTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// EndTime
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// IsAllHoliday
        /// </summary>
        [Field("char", 1)]
        public bool IsAllHoliday { get; set; }
        /// <summary>
        /// IsAllNotHoliday
        /// </summary>
        [Field("char", 1)]
        public bool IsAllNotHoliday { get; set; }
        /// <summary>
        /// WeekDay1
        /// </summary>
        [Field("int", 4)]
        public int WeekDay1 { get; set; }
        /// <summary>
        /// StartTime1
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? StartTime1 { get; set; }
        /// <summary>
        /// EndTime1
        /// </summary>
        [Field("datetime", 8)]
        public DateTime? EndTime1 { get; set; }
        /// <summary>
        /// IsAllHoliday1
        /// </summary>
        [Field("char", 1)]
        public bool IsAllHoliday1 { get; set; }
        /// <summary>
        /// IsAllNotHoliday1
        /// </summary>
        [Field("char", 1)]
        public bool IsAllNotHoliday1 { get; set; }
    }
}
