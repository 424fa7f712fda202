/*
 * Holds one row of the TR_Course table. Column properties carry Field attributes giving the SQL
 * type and size. CourseTypeName and TrainerTypeName are LinkField properties filled from
 * TR_CourseType and HR_EmpType, which the LinkTable attributes join on CourseType and TrainerType.
 * TrainerTypeName reads the EmpTypeName column, so the property name differs from its source
 * column. The constructor sets every column to a default and then calls InitData to blank the two
 * joined names.
 */
using System;

namespace MIROVIA.Model
{
    /// <summary>
    /// TR_Course
    /// </summary>
    [DBInfo("TR_Course")]
    [LinkTable("TR_CourseType", "TR_Course.CourseType = TR_CourseType.SysID", true)]
    [LinkTable("HR_EmpType", "TR_Course.TrainerType = HR_EmpType.SysID", true)]
    public class TRCourseInfo
    {
        /// <summary>
        /// CourseTypeName
        /// </summary>
        [LinkField("TR_CourseType", "CourseTypeName")]
        public string CourseTypeName { get; set; }
        /// <summary>
        /// TrainerTypeName
        /// </summary>
        [LinkField("HR_EmpType", "EmpTypeName")]
        public string TrainerTypeName { get; set; }
        /// <summary>
        /// Sets the joined fields to their defaults.
        /// </summary>
        public void InitData()
        {
            // Both joined names start as empty strings rather than null, so a course built here
            // displays blank type names.
            this.CourseTypeName = "";
            this.TrainerTypeName = "";
        }

        /// <summary>
        /// Gives each column a default by its type. Guid and DateTime columns start as null,
        /// strings as empty text, int and decimal columns as 0 and CanModify as false.
        /// </summary>
        public TRCourseInfo()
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
            CourseName = "";
            // DefaultRegNum, TrainNum and TrainPrice are decimal properties mapped to a decimal
            // column of size 9. They start at 0m, the same as the int columns InBefore, OutAfter,
            // EmpLimit and TrainTime.
            DefaultRegNum = 0;
            InBefore = 0;
            OutAfter = 0;
            // CanModify is a bool stored in a one-character char column, as its Field attribute
            // states.
            CanModify = false;
            CourseType = null;
            EmpLimit = 0;
            // TrainerType is the Guid that the LinkTable attribute joins to HR_EmpType.SysID, and
            // CourseType is joined the same way to TR_CourseType.SysID. Both start null, so a new
            // course is linked to no type.
            TrainerType = null;
            TrainNum = 0;
            TrainPrice = 0;
            TrainTime = 0;
            // Runs after all column defaults. Once the constructor finishes, every string
            // property, joined or not, is empty rather than null.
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
        /// CourseName
        /// </summary>
        [Field("nvarchar", 50)]
        public string CourseName { get; set; }
        /// <summary>
        /// DefaultRegNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal DefaultRegNum { get; set; }
        /// <summary>
        /// InBefore
        /// </summary>
        [Field("int", 4)]
        public int InBefore { get; set; }
        /// <summary>
        /// OutAfter
        /// </summary>
        [Field("int", 4)]
        public int OutAfter { get; set; }
        /// <summary>
        /// CanModify
        /// </summary>
        [Field("char", 1)]
        public bool CanModify { get; set; }
        /// <summary>
        /// CourseType
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? CourseType { get; set; }
        /// <summary>
        /// EmpLimit
        /// </summary>
        [Field("int", 4)]
        public int EmpLimit { get; set; }
        /// <summary>
        /// TrainerType
        /// </summary>
        [Field("uniqueidentifier", 16)]
        public Guid? TrainerType { get; set; }
        /// <summary>
        /// TrainNum
        /// </summary>
        [Field("decimal", 9)]
        public decimal TrainNum { get; set; }
        /// <summary>
        /// TrainPrice
        /// </summary>
        [Field("decimal", 9)]
        public decimal TrainPrice { get; set; }
        /// <summary>
        /// TrainTime
        /// </summary>
        [Field("int", 4)]
        public int TrainTime { get; set; }
    }
}
