using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:系统应用
    /// </summary>
    public class DALMngApp : DAL<MngAppInfo>, IDALMngApp
    {
    }
}
