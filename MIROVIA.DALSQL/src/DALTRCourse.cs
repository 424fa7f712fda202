/*
 * Takes its data access behaviour from the generic DAL base typed to TRCourseInfo and declares
 * only an empty constructor.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    //TRCourse 数据访问接口实现
    public class DALTRCourse : DAL<TRCourseInfo>, IDALTRCourse
    {
        #region  BasicMethod

        public DALTRCourse()
        { }

        #endregion  BasicMethod
    }
}
