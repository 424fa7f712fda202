/*
 * Looks up one system parameter by class, item and key through the inherited DAL<MngParamInfo>
 * list query, with an optional in-memory cache in front. GetModelWithCache first checks
 * MemoryCache.Default when DBHelpSQL.IsDBCache is set. Otherwise it calls GetModel and stores a
 * non-null result under the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:系统参数设置表
    /// </summary>
    public class DALMngParam : DAL<MngParamInfo>, IDALMngParam
    {
        #region BasicMethod
        public MngParamInfo GetModel(string strClass, string strItem, string strKey)
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And ParamClass = @ParamClass ");
            // The item test lets a NULL parameter match a NULL ParamItem, which a plain = does not
            // do under default ANSI_NULLS. A non-null item matches by equality.
            strWhere.Append(" And ((ParamItem is null And @ParamItem is null) OR(ParamItem is not null And ParamItem = @ParamItem ))");
            strWhere.Append(" And ParamKey = @ParamKey ");
            SqlParameter[] parameters = {
					new SqlParameter("@ParamClass", SqlDbType.VarChar,50),
					new SqlParameter("@ParamItem", SqlDbType.VarChar,50),
					new SqlParameter("@ParamKey", SqlDbType.VarChar,50)};
            parameters[0].Value = strClass;
            // An empty strItem is sent as DBNull. For example, class "A", item "" and key "B"
            // finds the row whose ParamItem is NULL, not one holding an empty string.
            if (strItem == "")
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = strItem;
            }
            parameters[2].Value = strKey;

            // Returns the first matching row, or null when none match.
            List<MngParamInfo> listModel = GetModelList(strWhere.ToString(),"" , parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        // 使用缓存读取一个参数内容
        private string _strCacheKey = "CacheKey_";
        public MngParamInfo GetModelWithCache(string strClass, string strItem, string strKey)
        {
            // CacheKey
            string strCacheKey = _strCacheKey + strClass.ToUpper()
                + strItem.ToUpper() + strKey.ToUpper();

            // 声明缓存操作对象
            ObjectCache objCache = MemoryCache.Default;

            // 如果使用参数缓存，且能从缓存中获得数据，则直接返回
            if (DBHelpSQL.IsDBCache && objCache[strCacheKey] != null)
            {
                return (MngParamInfo)objCache[strCacheKey];
            }

            MngParamInfo infoModel;

            infoModel = GetModel(strClass, strItem, strKey);

            // A null result is not cached, so a missing parameter is queried again on every call.
            if (DBHelpSQL.IsDBCache && infoModel != null )
            {
                // 将返回的数据添加至缓存中
                objCache.Set(strCacheKey, infoModel, GetPolicy());
            }
            return infoModel;
        }

        #endregion  BasicMethod
    }
}
