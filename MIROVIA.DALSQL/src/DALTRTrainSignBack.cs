/*
 * Gets its data access behaviour for TRTrainSignBack records from the generic DAL base typed to
 * TRTrainSignBackInfo and declares only an empty constructor.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    //TRTrainSignBack 数据访问接口实现
    public class DALTRTrainSignBack : DAL<TRTrainSignBackInfo>, IDALTRTrainSignBack
    {
        #region  BasicMethod

        public DALTRTrainSignBack()
        { }

        #endregion  BasicMethod
    }
}
