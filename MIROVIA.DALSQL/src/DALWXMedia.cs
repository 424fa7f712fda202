/*
 * Reads and writes rows of the WX_Media table in SQL Server, joins WX_Service for the account
 * fields, and can cache results in MemoryCache.Default. Writes build parameterised SQL and pass it
 * to DBHelpSQL.ExecSQL. Reads go through GetModelList, which joins GetSelectSQL, GetFromSQL and
 * GetWhereSQL with a caller's condition and sort, then maps each DataRow through TransData. Delete
 * and DeleteData flag rows with the HTRowStatus.Delete value, while Remove erases them; every read
 * keeps only HTRowStatus.Normal rows. GetQueryField and GetSortField map public names to qualified
 * columns for DALQuerySort, and caching applies only while DBHelpSQL.IsDBCache is true.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 微信媒体 数据库访问类MSSQL版 
    /// </summary>
    public class DALWXMedia : IDALWXMedia, IDAL<WXMediaInfo>
    {
        // 默认的缓存Key
        private string _strCacheKey = "CacheKey_WXMediaInfo_";
        /// <summary>
        /// The per-record prefix above and this full-list key are kept distinct, so a single record
        /// and the whole list are cached and evicted as separate entries.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_WXMediaInfo_All";

        /// <summary>
        /// 构造方法
        /// </summary>
        public DALWXMedia()
        {
        }

        /// <summary>
        /// 是否存在表记录
        /// </summary>
        /// <param name="sysID">唯一标识</param>
        /// <returns>返回是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows in the normal status, so a soft-deleted record reports false. It
            // queries WX_Media alone, without the WX_Service join used by the read methods, so a
            // row whose Service has no match still reports true here while GetModel returns null
            // for it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From WX_Media");
            // HTRowStatus.Normal is cast to its integer value and written into the SQL text as a
            // literal; only SysID travels as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameter.Value = sysID;
            listSqlParames.Add(sqlParameter);
            return DBHelpSQL.Exists(strSql.ToString(), listSqlParames.ToArray());
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">记录实体</param>
        public void Add(WXMediaInfo model)
        {
            // Inserts one row with every column except Project. RowStatus is fixed to normal, and
            // RowUDTime, CreateDay and ModifyDay all come from the server clock, so any values the
            // model holds for them are ignored. The caller must supply SysID, since no new Guid is
            // generated here and a missing one is sent as NULL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into WX_Media( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Service ");
            strSql.Append(" ,MediaID ");
            strSql.Append(" ,UpdateTime ");
            strSql.Append(" ,MediaType ");
            strSql.Append(" ,MediaTitle ");
            strSql.Append(" ,MediaURL ");
            strSql.Append(" ,ThumbURL ");
            strSql.Append(" ,Description ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values(");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Service ");
            strSql.Append(" ,@MediaID ");
            strSql.Append(" ,@UpdateTime ");
            strSql.Append(" ,@MediaType ");
            strSql.Append(" ,@MediaTitle ");
            strSql.Append(" ,@MediaURL ");
            strSql.Append(" ,@ThumbURL ");
            strSql.Append(" ,@Description ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The status literal and the three GetDate() calls line up with RowStatus, RowUDTime,
            // CreateDay and ModifyDay in the column list above. Adding a column means adding it at
            // the same position in both lists.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(") ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // Nullable columns follow one pattern: a value without HasValue becomes DBNull.Value.
            // The string form of a present value is not empty, so once HasValue is true the inner
            // test picks the value.
            if (model.SysID.HasValue)
            {
                if (model.SysID.ToString() != "")
                {
                    sqlParameter.Value = model.SysID;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Service", SqlDbType.UniqueIdentifier, 16);
            if (model.Service.HasValue)
            {
                if (model.Service.ToString() != "")
                {
                    sqlParameter.Value = model.Service;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaID", SqlDbType.VarChar, 50);
            // For string fields an empty string is stored as NULL rather than ''. TransData turns
            // NULL back into an empty string, so saving and reading returns the same text.
            if (model.MediaID.ToString() != "")
            {
                sqlParameter.Value = model.MediaID;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@UpdateTime", SqlDbType.DateTime, 8);
            if (model.UpdateTime.HasValue)
            {
                if (model.UpdateTime.ToString() != "")
                {
                    sqlParameter.Value = model.UpdateTime;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaType", SqlDbType.Int, 4);
            // This test is on the string form alone: a value whose ToString is empty, such as a
            // null nullable, is sent as NULL, otherwise the value itself, so zero is stored as 0.
            if (model.MediaType.ToString() != "")
            {
                sqlParameter.Value = model.MediaType;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaTitle", SqlDbType.NVarChar, 50);
            if (model.MediaTitle.ToString() != "")
            {
                sqlParameter.Value = model.MediaTitle;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaURL", SqlDbType.VarChar, 200);
            if (model.MediaURL.ToString() != "")
            {
                sqlParameter.Value = model.MediaURL;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ThumbURL", SqlDbType.VarChar, 200);
            if (model.ThumbURL.ToString() != "")
            {
                sqlParameter.Value = model.ThumbURL;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Description", SqlDbType.NVarChar, 200);
            if (model.Description.ToString() != "")
            {
                sqlParameter.Value = model.Description;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            if (model.ShowIndex.ToString() != "")
            {
                sqlParameter.Value = model.ShowIndex;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16);
            if (model.Part.HasValue)
            {
                if (model.Part.ToString() != "")
                {
                    sqlParameter.Value = model.Part;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50);
            if (model.CreateBy.ToString() != "")
            {
                sqlParameter.Value = model.CreateBy;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameter.Value = model.ModifyBy;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
            if (model.Remark.ToString() != "")
            {
                sqlParameter.Value = model.Remark;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            // The insert's affected-row count is not checked; a key clash surfaces only as
            // whatever DBHelpSQL.ExecSQL raises.
            DBHelpSQL.ExecSQL(strSql.ToString(), listSqlParames.ToArray());
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">记录实体</param>
        public bool Update(WXMediaInfo model)
        {
            // Overwrites the editable columns of the row matched by SysID and returns true when at
            // least one row changed. ShowIndex is left untouched because Sort changes it, and
            // CreateBy, CreateDay and RowStatus are also left alone. The match does not filter on
            // status, so updating a soft-deleted row changes its data but does not restore it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update WX_Media Set ");
            strSql.Append(" Service = @Service ");
            strSql.Append(" ,MediaID = @MediaID ");
            strSql.Append(" ,UpdateTime = @UpdateTime ");
            strSql.Append(" ,MediaType = @MediaType ");
            strSql.Append(" ,MediaTitle = @MediaTitle ");
            strSql.Append(" ,MediaURL = @MediaURL ");
            strSql.Append(" ,ThumbURL = @ThumbURL ");
            strSql.Append(" ,Description = @Description ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            // RowUDTime and ModifyDay come from the database clock, and DeleteData later compares
            // ModifyDay against its cutoff.
            strSql.Append(" ,RowUDTime = getdate() ");
            strSql.Append(" ,ModifyDay = getdate() ");
            strSql.Append(" Where SysID = @SysID ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // A missing SysID becomes NULL. Since SysID = NULL matches nothing in SQL, the update
            // then affects no rows and returns false.
            if (model.SysID.HasValue)
            {
                if (model.SysID.ToString() != "")
                {
                    sqlParameter.Value = model.SysID;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Service", SqlDbType.UniqueIdentifier, 16);
            if (model.Service.HasValue)
            {
                if (model.Service.ToString() != "")
                {
                    sqlParameter.Value = model.Service;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaID", SqlDbType.VarChar, 50);
            if (model.MediaID.ToString() != "")
            {
                sqlParameter.Value = model.MediaID;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@UpdateTime", SqlDbType.DateTime, 8);
            if (model.UpdateTime.HasValue)
            {
                if (model.UpdateTime.ToString() != "")
                {
                    sqlParameter.Value = model.UpdateTime;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaType", SqlDbType.Int, 4);
            if (model.MediaType.ToString() != "")
            {
                sqlParameter.Value = model.MediaType;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaTitle", SqlDbType.NVarChar, 50);
            if (model.MediaTitle.ToString() != "")
            {
                sqlParameter.Value = model.MediaTitle;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MediaURL", SqlDbType.VarChar, 200);
            if (model.MediaURL.ToString() != "")
            {
                sqlParameter.Value = model.MediaURL;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ThumbURL", SqlDbType.VarChar, 200);
            if (model.ThumbURL.ToString() != "")
            {
                sqlParameter.Value = model.ThumbURL;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Description", SqlDbType.NVarChar, 200);
            if (model.Description.ToString() != "")
            {
                sqlParameter.Value = model.Description;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameter.Value = model.ModifyBy;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
            if (model.Remark.ToString() != "")
            {
                sqlParameter.Value = model.Remark;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            listSqlParames.Add(sqlParameter);
            // True means at least one row matched SysID; an unknown id gives false rather than an
            // exception.
            return DBHelpSQL.ExecSQL(strSql.ToString(), listSqlParames.ToArray()) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">记录实体</param>
        public bool Delete(WXMediaInfo model)
        {
            // Soft delete: sets RowStatus to HTRowStatus.Delete and stamps who changed it and
            // when, leaving the row in the table. Afterwards the reads and Exists stop returning
            // it, but Update and Sort can still change it because they match on SysID alone.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update WX_Media Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // SysID and ModifyBy are assigned directly, without the empty-to-NULL mapping that Add
            // and Update use.
            sqlParameter.Value = model.SysID;
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            sqlParameter.Value = model.ModifyBy;
            listSqlParames.Add(sqlParameter);
            return DBHelpSQL.ExecSQL(strSql.ToString(), listSqlParames.ToArray()) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID">唯一标识</param>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row whatever its status, so it also clears rows already
            // soft-deleted. Returns true when a row was removed and false for an unknown or null
            // id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete WX_Media ");
            strSql.Append("  Where SysID = @SysID ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameter.Value = sysID;
            listSqlParames.Add(sqlParameter);
            return DBHelpSQL.ExecSQL(strSql.ToString(), listSqlParames.ToArray()) > 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="sysID">唯一标识</param>
        public WXMediaInfo GetModel(Guid? sysID)
        {
            // The condition starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. Any condition passed to GetModelList or GetModelCount must begin
            // the same way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  And WX_Media.SysID = @SysID ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameter.Value = sysID;
            listSqlParames.Add(sqlParameter);
            // An empty sort makes GetModelList fall back to ShowIndex order. Only normal-status
            // rows joined to an existing WX_Service row are returned, so a soft-deleted or
            // orphaned record gives null.
            List<WXMediaInfo> listWXMedia = GetModelList(strSql.ToString(), "", listSqlParames.ToArray());
            // SysID should match at most one row, so the first element is taken and an empty list
            // means not found.
            if (listWXMedia.Count > 0)
            {
                return listWXMedia[0];
            }
            return null;
        }

        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<WXMediaInfo> GetModelAll()
        {
            // Returns every normal-status row that has a matching service, in ShowIndex order.
            // Parameters are null because the SQL has no placeholders.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 得到一个对象实体 从缓存而来
        /// </summary>
        /// <param name="sysID">唯一标识</param>
        public WXMediaInfo GetModelWithCache(Guid? sysID)
        {
            // 缓存Key
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            // 从缓存中获取对象
            ObjectCache cache = MemoryCache.Default;
            // The key is the prefix plus the upper-case Guid text, for example the prefix followed
            // by the 36-character id; a null id gives just the prefix. When IsDBCache is false the
            // cache is neither read nor written, and every call goes to the database.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                // The cached instance itself is returned, so callers share it. Changing its
                // properties changes what later callers of this method see until the entry is
                // evicted.
                return (WXMediaInfo)cache[strKey];
            }
            // 数据库条件定义的查询返回的list
            WXMediaInfo model = GetModel(sysID);
            // 加入到缓存
            if (DBHelpSQL.IsDBCache && model != null)
            {
                // Only records that were found are cached, so a lookup for a missing id reaches
                // the database on each call. The entry's expiry and eviction come from
                // GetWXMediaInfoPolicy.
                cache.Set(strKey, model, GetWXMediaInfoPolicy(), null);
            }
            return model;
        }

        /// <summary>
        /// 得到所有对象实体 从缓存而来
        /// </summary>
        public List<WXMediaInfo> GetModelAllWithCache()
        {
            // 缓存Key
            string strKey = _strCacheKey_All;
            // 从缓存中获取对象
            ObjectCache cache = MemoryCache.Default;
            // One fixed key holds the whole list, apart from the per-record keys, so filling or
            // evicting one does not affect the other.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<WXMediaInfo>)cache[strKey];
            }
            // 数据库条件定义的查询返回的list
            List<WXMediaInfo> listWXMedia = GetModelAll();
            // 加入到缓存
            if (DBHelpSQL.IsDBCache)
            {
                // Unlike the single-record path, an empty list is cached too, so an empty table is
                // not queried again until the entry is evicted. The cached list is the same object
                // handed to the caller, so adding to or removing from it alters the cached copy.
                cache.Set(strKey, listWXMedia, GetWXMediaInfoPolicy(), null);
            }
            return listWXMedia;
        }

        /// <summary>
        /// 根据条件得到模型数量
        /// </summary>
        /// <param name="listQuery">高级查询条件</param>
        /// <returns>返回模型数量</returns> 
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParamInfo = new List<SqlParameter>();
            // DALQuerySort.Analyse fills strWhere and the parameter list from the query items. The
            // resulting condition goes to the string overload, which appends it after the status
            // filter.
            DALQuerySort.Analyse(listQuery, strWhere, listParamInfo);
            return GetModelCount(strWhere.ToString(), listParamInfo.ToArray());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts with the same From, join and status filter as GetModelList, so for the same
            // condition and parameters the count equals the number of rows the unpaged list
            // returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is inserted as raw SQL text, so it must be a fragment beginning with And,
            // with values passed in sqlParameters. It must not be null, since Trim is called on
            // it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back as an int, which the cast unboxes.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 根据条件查询出符合要求的结果集
        /// </summary>
        /// <param name="listQuery">高级查询条件</param>
        /// <param name="listSort">高级排序条件</param>
        /// <returns></returns>
        public List<WXMediaInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParamInfo = new List<SqlParameter>();
            // Analyse turns the query and sort items into a where fragment, an order fragment and
            // their parameters. All three pass unchanged to the string overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParamInfo);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParamInfo.ToArray());
        }

        /// <summary>
        /// 根据条件查询出符合要求的结果集
        /// </summary>
        /// <param name="nPageIndex">页码 从1开始</param>
        /// <param name="nPageSize">页大小 每一页的记录数</param>
        /// <param name="listQuery">高级查询条件</param>
        /// <param name="listSort">高级排序条件</param>
        /// <returns></returns>
        public List<WXMediaInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParamInfo = new List<SqlParameter>();
            // Same translation as the unpaged overload, then hands off to the string-based paged
            // query with the page numbers unchanged.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParamInfo);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParamInfo.ToArray());
        }

        /// <summary>
        /// 根据条件查询出符合要求的结果集
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">查询排序</param>
        public List<WXMediaInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the Select, the From with the WX_Service join, the normal-status Where, the
            // caller's condition and the Order By. It then maps each row of the first result table
            // through TransData.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A blank strSort falls back to GetOrderSQL, so results are ordered by ShowIndex
            // unless a sort is given. strSort is inserted as raw text after Order By.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(" Order By " + GetOrderSQL());
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<WXMediaInfo> listWXMedia = new List<WXMediaInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listWXMedia.Add(TransData(dr));
            }
            return listWXMedia;
        }

        /// <summary>
        /// 根据条件查询出符合要求的结果集
        /// </summary>
        /// <param name="nPageIndex">页码 从1开始</param>
        /// <param name="nPageSize">页大小 每一页的记录数</param>
        /// <param name="strWhere">条件</param>
        /// <param name="strSort">排序</param>
        public List<WXMediaInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Pages through a derived table TabA. The inner query numbers matching rows with
            // Row_Number over the requested order and keeps the first nPageIndex*nPageSize of
            // them. The outer query joins TabA back to WX_Media and keeps rows numbered past
            // (nPageIndex-1)*nPageSize. For page 3 of size 10, the inner query keeps the Top 30
            // and the outer one keeps RowIndex 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // nPageIndex starts at 1, so page 1 gives Top nPageSize and RowIndex > 0. The comma
            // after GetFromSQL makes TabA a second source, tied to the outer rows by the SysID
            // test added below.
            strSql.Append(", (Select Top " + (nPageIndex * nPageSize).ToString());
            // The Row_Number order is the caller's sort or ShowIndex, and it decides which rows
            // land on which page.
            strSql.Append(" WX_Media.SysID, Row_Number() Over(Order By " + (strSort == "" ? GetOrderSQL() : strSort) + ") As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's condition and its parameters apply only inside TabA. The outer query
            // filters by status and the SysID match, so the outer rows are the ones TabA selected.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(") TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And WX_Media.SysID = TabA.SysID ");
            // The page is ordered by TabA.RowIndex, so it keeps the order used for numbering.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<WXMediaInfo> listWXMedia = new List<WXMediaInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listWXMedia.Add(TransData(dr));
            }
            return listWXMedia;
        }

        /// <summary>
        /// 将DataRow对象转换成实体对象
        /// </summary>
        /// <param name="drRow">数据行</param>
        public WXMediaInfo TransData(DataRow drRow)
        {
            // Maps one result row to a model. A NULL column gives an empty string from ToString,
            // so nullable fields stay at the model's defaults and string fields become "". Values
            // are parsed back from their string form; for DateTime this uses the current culture's
            // default format, which drops fractional seconds.
            WXMediaInfo model = new WXMediaInfo();
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Service"].ToString() != "")
            {
                model.Service = Guid.Parse(drRow["Service"].ToString());
            }
            model.MediaID = drRow["MediaID"].ToString();
            if (drRow["UpdateTime"].ToString() != "")
            {
                model.UpdateTime = DateTime.Parse(drRow["UpdateTime"].ToString());
            }
            if (drRow["MediaType"].ToString() != "")
            {
                model.MediaType = int.Parse(drRow["MediaType"].ToString());
            }
            model.MediaTitle = drRow["MediaTitle"].ToString();
            model.MediaURL = drRow["MediaURL"].ToString();
            model.ThumbURL = drRow["ThumbURL"].ToString();
            model.Description = drRow["Description"].ToString();
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            // Project is read here, but no method in this class writes it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            model.Remark = drRow["Remark"].ToString();
            // The overload fills the WX_Service fields. Every column read here must be in
            // GetSelectSQL, because a missing one makes the DataRow indexer throw.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 修改排序
        /// </summary>
        /// <param name="model">记录实体</param>
        public bool Sort(WXMediaInfo model)
        {
            // Changes only ShowIndex plus the audit columns, matching by SysID without a status
            // filter. ShowIndex is the default order key for GetModelList and for paging, so this
            // moves where the record appears. Returns true when a row was updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update WX_Media Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameter.Value = model.SysID;
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            sqlParameter.Value = model.ModifyBy;
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            sqlParameter.Value = model.ShowIndex;
            listSqlParames.Add(sqlParameter);
            return DBHelpSQL.ExecSQL(strSql.ToString(), listSqlParames.ToArray()) > 0;
        }

        /// <summary>
        /// 缓存中WXMedia的数据更新策略
        /// </summary>
        private CacheItemPolicy GetWXMediaInfoPolicy()
        {
            // Passes both tables the cached queries read, WX_Media and the joined WX_Service, to
            // DBHelpSQL, so the policy it builds is keyed to both of them.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "WX_Media", "WX_Service" });
        }

        /// <summary>
        /// 填充关联的公众号字段
        /// </summary>
        /// <param name="model">记录实体</param>
        /// <param name="drRow">记录行</param>
        private void TransData(WXMediaInfo model, DataRow drRow)
        {
            // Reads the WX_Service columns that GetSelectSQL aliases to these names. A row from a
            // select without these aliases would throw here.
            model.WXNo = drRow["WXNo"].ToString();
            model.WXID = drRow["WXID"].ToString();
            model.WXName = drRow["WXName"].ToString();
        }

        /// <summary>
        /// 取得查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Maps each name a caller may filter on to a qualified column, its value type and, for
            // dates, a format string. The _yyyyMMdd and _yyyyMMddHHmm variants point at the same
            // column with different formats. WXNo, WXID and WXName refer to WX_Service columns,
            // which resolve because every read joins that table.
            List<HTQueryField> listQueryField = new List<HTQueryField>() 
            {
                new HTQueryField("SysID","WX_Media.SysID", HTQueryFieldType.STRING, "SysID", "", null),
                new HTQueryField("RowStatus","WX_Media.RowStatus", HTQueryFieldType.INT, "RowStatus", "", null),
                new HTQueryField("RowUDTime","WX_Media.RowUDTime", HTQueryFieldType.DATETIME, "RowUDTime", "yyyy-MM-dd", null),
                new HTQueryField("RowUDTime_yyyyMMdd","WX_Media.RowUDTime", HTQueryFieldType.DATETIME, "RowUDTime", "yyyy-MM-dd", null),
                new HTQueryField("RowUDTime_yyyyMMddHHmm","WX_Media.RowUDTime", HTQueryFieldType.DATETIME, "RowUDTime", "yyyy-MM-dd HH:mm", null),
                new HTQueryField("RowUDTime_yyyyMMddHHmm","WX_Media.RowUDTime", HTQueryFieldType.DATETIME, "RowUDTime", "yyyy-MM-dd HH:mm:ss", null),
                new HTQueryField("Service","WX_Media.Service", HTQueryFieldType.STRING, "Service", "", null),
                new HTQueryField("MediaID","WX_Media.MediaID", HTQueryFieldType.STRING, "MediaID", "", null),
                new HTQueryField("UpdateTime","WX_Media.UpdateTime", HTQueryFieldType.DATETIME, "UpdateTime", "yyyy-MM-dd", null),
                new HTQueryField("UpdateTime_yyyyMMdd","WX_Media.UpdateTime", HTQueryFieldType.DATETIME, "UpdateTime", "yyyy-MM-dd", null),
                new HTQueryField("UpdateTime_yyyyMMddHHmm","WX_Media.UpdateTime", HTQueryFieldType.DATETIME, "UpdateTime", "yyyy-MM-dd HH:mm", null),
                new HTQueryField("UpdateTime_yyyyMMddHHmm","WX_Media.UpdateTime", HTQueryFieldType.DATETIME, "UpdateTime", "yyyy-MM-dd HH:mm:ss", null),
                new HTQueryField("MediaType","WX_Media.MediaType", HTQueryFieldType.INT, "MediaType", "", null),
                new HTQueryField("MediaTitle","WX_Media.MediaTitle", HTQueryFieldType.STRING, "MediaTitle", "", null),
                new HTQueryField("MediaURL","WX_Media.MediaURL", HTQueryFieldType.STRING, "MediaURL", "", null),
                new HTQueryField("ThumbURL","WX_Media.ThumbURL", HTQueryFieldType.STRING, "ThumbURL", "", null),
                new HTQueryField("Description","WX_Media.Description", HTQueryFieldType.STRING, "Description", "", null),
                new HTQueryField("ShowIndex","WX_Media.ShowIndex", HTQueryFieldType.INT, "ShowIndex", "", null),
                new HTQueryField("Project","WX_Media.Project", HTQueryFieldType.STRING, "Project", "", null),
                new HTQueryField("Part","WX_Media.Part", HTQueryFieldType.STRING, "Part", "", null),
                new HTQueryField("CreateBy","WX_Media.CreateBy", HTQueryFieldType.STRING, "CreateBy", "", null),
                new HTQueryField("CreateDay","WX_Media.CreateDay", HTQueryFieldType.DATETIME, "CreateDay", "yyyy-MM-dd", null),
                new HTQueryField("CreateDay_yyyyMMdd","WX_Media.CreateDay", HTQueryFieldType.DATETIME, "CreateDay", "yyyy-MM-dd", null),
                new HTQueryField("CreateDay_yyyyMMddHHmm","WX_Media.CreateDay", HTQueryFieldType.DATETIME, "CreateDay", "yyyy-MM-dd HH:mm", null),
                new HTQueryField("CreateDay_yyyyMMddHHmm","WX_Media.CreateDay", HTQueryFieldType.DATETIME, "CreateDay", "yyyy-MM-dd HH:mm:ss", null),
                new HTQueryField("ModifyBy","WX_Media.ModifyBy", HTQueryFieldType.STRING, "ModifyBy", "", null),
                new HTQueryField("ModifyDay","WX_Media.ModifyDay", HTQueryFieldType.DATETIME, "ModifyDay", "yyyy-MM-dd", null),
                new HTQueryField("ModifyDay_yyyyMMdd","WX_Media.ModifyDay", HTQueryFieldType.DATETIME, "ModifyDay", "yyyy-MM-dd", null),
                new HTQueryField("ModifyDay_yyyyMMddHHmm","WX_Media.ModifyDay", HTQueryFieldType.DATETIME, "ModifyDay", "yyyy-MM-dd HH:mm", null),
                new HTQueryField("ModifyDay_yyyyMMddHHmm","WX_Media.ModifyDay", HTQueryFieldType.DATETIME, "ModifyDay", "yyyy-MM-dd HH:mm:ss", null),
                new HTQueryField("Remark","WX_Media.Remark", HTQueryFieldType.STRING, "Remark", "", null),
                new HTQueryField("WXNo","WX_Service.WXNo", HTQueryFieldType.STRING, "WXNo", "", null),
                new HTQueryField("WXID","WX_Service.WXID", HTQueryFieldType.STRING, "WXID", "", null),
                new HTQueryField("WXName","WX_Service.WXName", HTQueryFieldType.STRING, "WXName", "", null)
            };
            return listQueryField;
        }

        /// <summary>
        /// 取得排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // Lists the columns a caller may sort on. Each is qualified with WX_Media so it cannot
            // be confused with WX_Service's own SysID. The WX_Service fields are not offered for
            // sorting.
            List<HTSortField> listSortField = new List<HTSortField>() 
            {
        new HTSortField("SysID", "WX_Media.SysID", "SysID"),
        new HTSortField("RowStatus", "WX_Media.RowStatus", "RowStatus"),
        new HTSortField("RowUDTime", "WX_Media.RowUDTime", "RowUDTime"),
        new HTSortField("Service", "WX_Media.Service", "Service"),
        new HTSortField("MediaID", "WX_Media.MediaID", "MediaID"),
        new HTSortField("UpdateTime", "WX_Media.UpdateTime", "UpdateTime"),
        new HTSortField("MediaType", "WX_Media.MediaType", "MediaType"),
        new HTSortField("MediaTitle", "WX_Media.MediaTitle", "MediaTitle"),
        new HTSortField("MediaURL", "WX_Media.MediaURL", "MediaURL"),
        new HTSortField("ThumbURL", "WX_Media.ThumbURL", "ThumbURL"),
        new HTSortField("Description", "WX_Media.Description", "Description"),
        new HTSortField("ShowIndex", "WX_Media.ShowIndex", "ShowIndex"),
        new HTSortField("Project", "WX_Media.Project", "Project"),
        new HTSortField("Part", "WX_Media.Part", "Part"),
        new HTSortField("CreateBy", "WX_Media.CreateBy", "CreateBy"),
        new HTSortField("CreateDay", "WX_Media.CreateDay", "CreateDay"),
        new HTSortField("ModifyBy", "WX_Media.ModifyBy", "ModifyBy"),
        new HTSortField("ModifyDay", "WX_Media.ModifyDay", "ModifyDay"),
        new HTSortField("Remark", "WX_Media.Remark", "Remark")
            };
            return listSortField;
        }

        /// <summary>
        /// 取得查询列
        /// </summary>
        /// <returns></returns>
        private string GetSelectSQL()
        {
            // The column list must stay in step with TransData, which reads each of these by name.
            // The WX_Service columns are aliased to the names TransData expects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" WX_Media.SysID ");
            strSql.Append(" ,WX_Media.RowStatus ");
            strSql.Append(" ,WX_Media.RowUDTime ");
            strSql.Append(" ,WX_Media.Service ");
            strSql.Append(" ,WX_Media.MediaID ");
            strSql.Append(" ,WX_Media.UpdateTime ");
            strSql.Append(" ,WX_Media.MediaType ");
            strSql.Append(" ,WX_Media.MediaTitle ");
            strSql.Append(" ,WX_Media.MediaURL ");
            strSql.Append(" ,WX_Media.ThumbURL ");
            strSql.Append(" ,WX_Media.Description ");
            strSql.Append(" ,WX_Media.ShowIndex ");
            strSql.Append(" ,WX_Media.Project ");
            strSql.Append(" ,WX_Media.Part ");
            strSql.Append(" ,WX_Media.CreateBy ");
            strSql.Append(" ,WX_Media.CreateDay ");
            strSql.Append(" ,WX_Media.ModifyBy ");
            strSql.Append(" ,WX_Media.ModifyDay ");
            strSql.Append(" ,WX_Media.Remark ");
            strSql.Append(" ,WX_Service.WXNo As WXNo ");
            strSql.Append(" ,WX_Service.WXID As WXID ");
            strSql.Append(" ,WX_Service.WXName As WXName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得表名
        /// </summary>
        /// <returns></returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // An inner join, so a media row whose Service is NULL or matches no WX_Service row is
            // left out of every list, count and GetModel result.
            strSql.Append(" From WX_Media");
            strSql.Append(" Join WX_Service On WX_Media.Service = WX_Service.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得Where
        /// </summary>
        /// <returns></returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Opens the Where clause with the normal-status filter, which is why extra conditions
            // are appended with And. In the paged query it appears twice, once inside TabA and
            // once for the outer query.
            strSql.Append(" Where WX_Media.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 取得OrderBy
        /// </summary>
        /// <returns></returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order is ShowIndex ascending. It applies when no sort is supplied, both for
            // plain lists and for Row_Number numbering in paging.
            strSql.Append(" WX_Media.ShowIndex  ");
            return strSql.ToString();
        }

        // 将指定时间前未更新的微信媒体标记为已删除
        public void DeleteData(DateTime dtEndTime)
        {
            // Soft-deletes every row whose ModifyDay is earlier than dtEndTime, whatever its
            // current status, so rows already deleted are stamped again. Add, Update, Sort and
            // Delete set ModifyDay from GetDate(), so any row written through them after dtEndTime
            // is kept. Because ModifyDay is server time, dtEndTime has to be on the database
            // server's clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update WX_Media Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" ,Remark = '微信网站已删除' ");
            strSql.Append(" Where ModifyDay < @EndTime ");
            List<SqlParameter> listSqlParames = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            // ModifyBy comes from the global HTGlobalInfo.gsOprtNoName rather than from a caller,
            // so every row marked here carries the same operator name.
            sqlParameter.Value = HTGlobalInfo.gsOprtNoName;
            listSqlParames.Add(sqlParameter);
            sqlParameter = new SqlParameter("@EndTime", SqlDbType.DateTime, 8);
            sqlParameter.Value = dtEndTime;
            listSqlParames.Add(sqlParameter);
            // The affected-row count is discarded, so a cutoff earlier than every ModifyDay
            // changes nothing and gives no sign of it.
            DBHelpSQL.ExecSQL(strSql.ToString(), listSqlParames.ToArray());
        }
    }
}
