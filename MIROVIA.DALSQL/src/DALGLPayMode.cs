using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 类名：DALGLPayMode
    /// </summary>
    public class DALGLPayMode : DAL<GLPayModeInfo>, IDALGLPayMode
    {
        #region 构造函数

        #endregion
    }
}
