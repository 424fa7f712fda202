/*
 * Looks up member card types by their EmpIdentity value. When DBHelpSQL.IsDBCache is on, the
 * result is cached in MemoryCache.Default under a key built from the identity. The query itself
 * goes through the base DAL class's GetModelList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;

using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 会员卡类型 数据访问类
    /// </summary>
    public class DALHREmpType: DAL<HREmpTypeInfo>,IDALHREmpType
    {
        #region 私有变量

        string _strCacheKey_Identity = "CacheKey_HREmpTypeInfo_Identity_";

        #endregion

        #region IDALHREmpType成员


        /// <summary>
        /// 根据标识获取会员卡类型
        /// </summary>
        public List<HREmpTypeInfo> GetModelByIdentity(int nIdentity)
        {
            // Identity 5 gives the key CacheKey_HREmpTypeInfo_Identity_5; ToUpper has no effect on
            // digits.
            string cacheKey = _strCacheKey_Identity + nIdentity.ToString().ToUpper();

            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[cacheKey] != null)
            {
                // A cache hit returns the stored list instance itself, so every caller shares the
                // same object.
                return (List<HREmpTypeInfo>)cache[cacheKey];
            }

            //组织SQL
            StringBuilder strSql = new StringBuilder();
			strSql.Append(" And HR_EmpType.EmpIdentity = @Identity ");
			SqlParameter[] parameters = 
            {
                new SqlParameter("@Identity", SqlDbType.Int,4),
            };
            parameters[0].Value = nIdentity;

            List<HREmpTypeInfo> modelList = base.GetModelList(strSql.ToString(), "", parameters);

            if (DBHelpSQL.IsDBCache)
            {
                // An empty result is still a non-null list, so it is cached too, and later lookups
                // with no matches are served from the cache.
                cache.Set(cacheKey, modelList, GetPolicy());
            }
            return modelList;
        }

        #endregion
    }
}
