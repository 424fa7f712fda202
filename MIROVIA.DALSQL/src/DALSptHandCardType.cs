using System.Runtime.Caching;
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 手牌类型父类
    /// </summary>
    public class DALSptHandCardType : DAL<SptHandCardTypeInfo>, IDALSptHandCardType, IDAL<SptHandCardTypeInfo>
	{        
	}
}
