using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:课程时段
    /// </summary>
    [MIROVIA.Model.DBInfo("TR_CourseTimeSection")]
    public class DALTRCourseTimeSection : DAL<MIROVIA.Model.TRCourseTimeSectionInfo>, MIROVIA.IDAL.IDALTRCourseTimeSection
    {
        #region  构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALTRCourseTimeSection()
        {
        }

        #endregion  构造函数

    }
}
