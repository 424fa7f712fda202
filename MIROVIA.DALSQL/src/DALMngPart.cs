using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:Mng_Part
    /// </summary>
    public class DALMngPart : DAL<MngPartInfo>, IDALMngPart
    {

        #region Constructor 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public DALMngPart()
        { }

        #endregion Constructor 构造方法

    }
}
