/*
 * Maps one row of TR_CourseTimeSection, which pairs a Course id with a TimeSection id, and Field
 * attributes give each stored column's SQL type and size. Two LinkTable attributes declare joins
 * on SysID to TR_Course and TR_TimeSection, and LinkField properties name CourseName,
 * TimeSectionName and the time section's own ShowIndex. The constructor sets the stored properties
 * to defaults and then calls InitData, which resets only the joined values.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_CourseTimeSection
    /// </summary>
    [DBInfo("TR_CourseTimeSection")]
    [LinkTable("TR_Course", "TR_CourseTimeSection.Course = TR_Course.SysID", true)]
    [LinkTable("TR_TimeSection", "TR_CourseTimeSection.TimeSection = TR_TimeSection.SysID", true)]
    public class TRCourseTimeSectionInfo
    {
        /// <summary>
        /// CourseName
        /// </summary>
        [LinkField("TR_Course", "CourseName")]
        public string CourseName { get; set; }
        /// <summary>
        /// TimeSectionName
        /// </summary>
        [LinkField("TR_TimeSection", "TimeSectionName")]
        public string TimeSectionName { get; set; }
        /// <summary>
        /// TimeSectionShowIndex
        /// </summary>
        [LinkField("TR_TimeSection", "ShowIndex")]
        public int TimeSectionShowIndex { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // TimeSectionShowIndex is the linked table's ShowIndex, separate from this row's own
            // ShowIndex; it resets to 0, while the two names reset to empty strings.
            this.TimeSectionShowIndex = 0;
            this.CourseName = "";
            this.TimeSectionName = "";
        }

        /// <summary>
        /// String auto-properties would otherwise start as null; here they start empty, and the
        /// nullable ids start null.
        /// </summary>
        public TRCourseTimeSectionInfo()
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
            // TimeSection and Course start null; they are the ids that the LinkTable join
            // conditions compare with SysID.
            TimeSection = null;
            Course = null;
            // Runs after the stored defaults so that a new instance also has empty joined names
            // and a TimeSectionShowIndex of 0 rather than null names.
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
        /// TimeSection
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? TimeSection { get; set; }
        /// <summary>
        /// Course
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? Course { get; set; }
    }
}
