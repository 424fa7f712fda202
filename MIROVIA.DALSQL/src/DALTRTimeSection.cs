using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:时段
    /// </summary>
    [MIROVIA.Model.DBInfo("TR_TimeSection")]
    public class DALTRTimeSection : DAL<MIROVIA.Model.TRTimeSectionInfo>, MIROVIA.IDAL.IDALTRTimeSection
    {
        #region  构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALTRTimeSection()
        {
        }

        #endregion  构造函数

    }
}
