/*
 * Reads and writes rows of the Nav_PageMoudle table, where each row links a page id to a module id
 * and carries two ordering numbers, using hand-built SQL Server statements. Add, Update, the soft
 * Delete and the hard Remove send parameterized statements through DBHelpSQL. Every read goes
 * through the private GetModelList and GetModelCount overloads, which join in Nav_Page and
 * Nav_Moudle, keep only Normal rows and map each result row with TransData. GetModel, GetModelAll
 * and GetModelListByPage keep their results in MemoryCache.Default when DBHelpSQL.IsDBCache is on,
 * all under one shared policy. Query and sort objects become SQL fragments through
 * DALQuerySort.Analyse before they reach the private overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using System.Runtime.Caching;
namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 页面模块表
    /// </summary>
    [DBInfo("Nav_PageMoudle")]
    public class DALNavPageMoudle : IDALNavPageMoudle
    {
        #region 成员变量

        /// <summary>
        /// Prefix for single-row entries stored by GetModel; the upper-cased row id text is
        /// appended to it.
        /// </summary>
        private string _strCacheKey = "CacheKey_NavPageMoudleInfo_";                //缓存Key
        /// <summary>
        /// Single key for the whole active list stored by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_NavPageMoudleInfo_All";         //缓存Key 全部
        /// <summary>
        /// Prefix for per-page lists stored by GetModelListByPage; the upper-cased page id text is
        /// appended to it.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_NavPageMoudleInfo_Type_";      //缓存Key 按类型

        #endregion

        public DALNavPageMoudle()
        {
        }


        #region  执行简单SQL语句



        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sysID">主键</param>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Only rows whose RowStatus equals the Normal value are counted. A row hidden by
            // Delete therefore reports false even though it is still in the table. The status goes
            // into the SQL as an integer literal, while the id is sent as a parameter.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select Count(1) As RecordCount ");
            sbSql.Append(" From Nav_PageMoudle");
            sbSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            sbSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value =sysID;

            return DBHelpSQL.Exists(sbSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NavPageMoudleInfo model)
        {
            // A new row always starts as Normal. RowUDTime, CreateDay and ModifyDay all take the
            // database server's GetDate(), not the client clock.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Insert Into Nav_PageMoudle( ");
            sbSql.Append(" SysID ");
            sbSql.Append(" ,Page ");
            sbSql.Append(" ,Moudle ");
            sbSql.Append(" ,RowIndex ");
            sbSql.Append(" ,ShowIndex ");
            sbSql.Append(" ,CreateBy ");
            sbSql.Append(" ,ModifyBy ");
            sbSql.Append(" ,Remark ");
            sbSql.Append(" ,RowStatus ");
            sbSql.Append(" ,RowUDTime ");
            sbSql.Append(" ,CreateDay ");
            sbSql.Append(" ,ModifyDay ");
            sbSql.Append(" ) Values ( ");
            sbSql.Append(" @SysID ");
            sbSql.Append(" ,@Page ");
            sbSql.Append(" ,@Moudle ");
            sbSql.Append(" ,@RowIndex ");
            sbSql.Append(" ,@ShowIndex ");
            sbSql.Append(" ,@CreateBy ");
            sbSql.Append(" ,@ModifyBy ");
            sbSql.Append(" ,@Remark ");
            sbSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            sbSql.Append(" ,GetDate() ");
            sbSql.Append(" ,GetDate() ");
            sbSql.Append(" ,GetDate() ");
            sbSql.Append(" ) ");

		    // The blocks below fill these parameters by position through parameters[iIndex++].
		    // Adding or moving a column means changing this array and the blocks together, in the
		    // same order.
		    SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Page",SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Moudle",SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@RowIndex",SqlDbType.Int,4),
                    new SqlParameter("@ShowIndex",SqlDbType.Int,4),
                    new SqlParameter("@CreateBy",SqlDbType.NVarChar,50),
                    new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
		int iIndex = 0;
					    // A value whose text form is empty is sent as DBNull. For a nullable
					    // property with no value, ToString returns an empty string, so an unset id
					    // or index is stored as SQL NULL.
					    if (model.SysID.ToString() != "")
                {
                   parameters[iIndex++].Value = model.SysID;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.Page.ToString() != "")
                {
                   parameters[iIndex++].Value = model.Page;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.Moudle.ToString() != "")
                {
                   parameters[iIndex++].Value = model.Moudle;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.RowIndex.ToString() != "")
                {
                   parameters[iIndex++].Value = model.RowIndex;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.ShowIndex.ToString() != "")
                {
                   parameters[iIndex++].Value = model.ShowIndex;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    // String columns use IsNullOrEmpty instead, so both null and "" are stored
					    // as NULL, never as an empty string.
					    if (!string.IsNullOrEmpty(model.CreateBy))
                {
                   parameters[iIndex++].Value = model.CreateBy;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (!string.IsNullOrEmpty(model.ModifyBy))
                {
                   parameters[iIndex++].Value = model.ModifyBy;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (!string.IsNullOrEmpty(model.Remark))
                {
                   parameters[iIndex++].Value = model.Remark;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }

                    // Unlike Update, the affected row count from ExecSQL is discarded, so Add
                    // returns nothing to the caller.
                    DBHelpSQL.ExecSQL(sbSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(NavPageMoudleInfo model)
        {
            // Every editable column is overwritten from the model, so a field left empty becomes
            // NULL rather than keeping its stored value. CreateBy and CreateDay are not touched.
            // The Where matches on SysID alone, with no RowStatus condition.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Update Nav_PageMoudle Set ");

            sbSql.Append(" Page = @Page ");
            sbSql.Append(" ,Moudle = @Moudle ");
            sbSql.Append(" ,RowIndex = @RowIndex ");
            sbSql.Append(" ,ShowIndex = @ShowIndex ");

            sbSql.Append(" ,ModifyBy = @ModifyBy ");
            sbSql.Append(" ,Remark = @Remark ");
            sbSql.Append(" ,RowUDTime = GetDate() ");
            sbSql.Append(" ,ModifyDay = GetDate() ");
            sbSql.Append(" Where SysID = @SysID");

		    // This uses the same positional fill as Add, without CreateBy: seven parameters filled
		    // by seven blocks in this order.
		    SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Page",SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Moudle",SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@RowIndex",SqlDbType.Int,4),
                    new SqlParameter("@ShowIndex",SqlDbType.Int,4),
                    new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
		int iIndex = 0;
					    if (model.SysID.ToString() != "")
                {
                   parameters[iIndex++].Value = model.SysID;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.Page.ToString() != "")
                {
                   parameters[iIndex++].Value = model.Page;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.Moudle.ToString() != "")
                {
                   parameters[iIndex++].Value = model.Moudle;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.RowIndex.ToString() != "")
                {
                   parameters[iIndex++].Value = model.RowIndex;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (model.ShowIndex.ToString() != "")
                {
                   parameters[iIndex++].Value = model.ShowIndex;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (!string.IsNullOrEmpty(model.ModifyBy))
                {
                   parameters[iIndex++].Value = model.ModifyBy;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }
					    if (!string.IsNullOrEmpty(model.Remark))
                {
                   parameters[iIndex++].Value = model.Remark;
                }
                else
                {
                    parameters[iIndex++].Value =  System.DBNull.Value;
                }

                    // Returns true when at least one row was changed. A SysID that matches no row
                    // gives false.
                    if (DBHelpSQL.ExecSQL(sbSql.ToString(), parameters) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(NavPageMoudleInfo model)
        {
            // This is a soft delete: the row stays in the table with RowStatus set to the Delete
            // value. That hides it from Exists and from every read, because GetWhereSQL keeps only
            // Normal rows. Only SysID and ModifyBy are read from the model.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Update Nav_PageMoudle Set ");
            sbSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            sbSql.Append(" ,RowUDTime = GetDate() ");
            sbSql.Append(" ,ModifyBy = @ModifyBy ");
            sbSql.Append(" ,ModifyDay = GetDate() ");
            sbSql.Append(" Where SysID = @SysID");
		    SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)};
		    parameters[0].Value = model.SysID;
		    // ModifyBy is assigned as it stands, whereas Add and Update send an empty string as
		    // DBNull.
		    parameters[1].Value = model.ModifyBy;

            if (DBHelpSQL.ExecSQL(sbSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // This is a hard delete: the row is physically removed whatever its RowStatus,
            // including rows already soft-deleted. Returns false when no row had this SysID.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Delete Nav_PageMoudle  ");
            sbSql.Append(" Where SysID = @SysID");
		    SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)};
		    parameters[0].Value = sysID;

            if (DBHelpSQL.ExecSQL(sbSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public NavPageMoudleInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the upper-cased id text. A null sysID has empty text, so
            // the key is the bare prefix.
            string cacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is read and written only while DBHelpSQL.IsDBCache is on. When it is off,
            // every call queries the database and nothing is stored.
            if (DBHelpSQL.IsDBCache && cache[cacheKey] != null)
            {
                return (NavPageMoudleInfo)cache[cacheKey];
            }

            StringBuilder sbWhere = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. The lookup therefore inherits the joins and the Normal-status
            // filter, so a soft-deleted row, or a row whose page or module row is absent, yields
            // null.
            sbWhere.Append(" And Nav_PageMoudle.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            List<NavPageMoudleInfo> listData = GetModelList(sbWhere.ToString(), "", parameters);

            // Only a found row is cached; a miss returns null and queries again on the next call.
            // If several rows matched, the first one in the default order is returned.
            if (listData.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(cacheKey, listData[0], GetNavPageMoudleInfoPolicy());
                }
                return listData[0];
            }

            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<NavPageMoudleInfo> GetModelAll()
        {
            //加入缓存代码  
            string cacheKey = _strCacheKey_All;
            // Unlike GetModel, this caches the list even when it is empty. An empty result is then
            // served from the cache for as long as the entry stays.
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[cacheKey] != null)
            {
                return (List<NavPageMoudleInfo>)cache[cacheKey];
            }

            // No filter or sort fragment is given, so only the joins and the status filter limit
            // the rows, and the default order from GetOrderSQL applies.
            List<NavPageMoudleInfo> listData = GetModelList("", "", null);

            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(cacheKey, listData, GetNavPageMoudleInfoPolicy());
            }
            return listData;
        }

        #endregion

        #region 常用方法

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<NavPageMoudleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the where builder, the sort builder and the parameter
            // list. Their contents are handed to the private overload, which adds them to the base
            // SQL.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listSqlParameter);

            return GetModelList(sbWhere.ToString(), sbSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据列表总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload that takes no sort input, since a count needs no Order By.
            // The count runs the same joins and status filter as the list, so the two agree for
            // the same query.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, sbWhere, listSqlParameter);

            return GetModelCount(sbWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary> 
        public List<NavPageMoudleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Public paged entry. nPageIndex is treated as 1-based by the private overload it
            // calls.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listSqlParameter);

            // An empty listSort gives the default order for Row_Number in the paged query.
            return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="strSort">排序</param>
        /// <param name="sqlParameters">SQL变量</param>
        private List<NavPageMoudleInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the Select, From and base Where, then adds the caller's fragment, then either
            // the caller's sort or the default order. Order By is prefixed here, so strSort must
            // be a bare column list. strWhere and strSort must not be null because Trim is called
            // on them; their defaults are empty strings.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(GetSelectSQL());
            sbSql.Append(GetFromSQL());
            sbSql.Append(GetWhereSQL());
            // The fragment is appended raw after a space, so it must begin with And or Or to
            // extend the base condition.
            if (strWhere.Trim() != "")
            {
                sbSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                sbSql.Append(" Order By " + strSort);
            }
            else
            {
                sbSql.Append(GetOrderSQL());
            }

            // The supplied parameters must cover every @name used in strWhere and strSort. Each
            // row of the first result table becomes a model through TransData.
            DataSet ds = DBHelpSQL.GetData(sbSql.ToString(), sqlParameters);

            List<NavPageMoudleInfo> listData = new List<NavPageMoudleInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }
            return listData;
        }

        /// <summary>
        /// 获得数据列表总数
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="sqlParameters">SQL变量</param>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the unpaged list, so for a given filter the count
            // equals the number of rows that list would return. The scalar is cast straight to
            // Int32, which matches SQL Server's int result for Count.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select Count(1) As RecordCount ");
            sbSql.Append(GetFromSQL());
            sbSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                sbSql.Append(" " + strWhere);
            }

            return (Int32)DBHelpSQL.GetObject(sbSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">分页大小</param>
        /// <param name="strWhere">条件</param>
        /// <param name="strSort">排序</param>
        /// <param name="sqlParameters">SQL变量</param>
        private List<NavPageMoudleInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // The inner query TabA takes the first nPageIndex*nPageSize matching ids, numbered by
            // the sort. The outer query joins back on SysID and keeps the ids numbered above
            // (nPageIndex-1)*nPageSize. Example: page 3 with size 10 gives Top 30 and RowIndex >
            // 20, so rows 21 to 30; page 1 with size 10 gives Top 10 and RowIndex > 0.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(GetSelectSQL());
            sbSql.Append(GetFromSQL());
            sbSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to the default order, as
            // in the unpaged list. RowIndex here is the row
            // number from TabA, not the table column of the same name.
            sbSql.Append(" Nav_PageMoudle.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            sbSql.Append(GetFromSQL());
            // The caller's filter, and so its parameters, apply only inside TabA. The outer query
            // needs only the base Where, because the join on SysID already limits it to the chosen
            // ids.
            sbSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                sbSql.Append(" " + strWhere);
            }
            sbSql.Append(" Order By RowIndex ");
            sbSql.Append(" ) TabA ");
            sbSql.Append(GetWhereSQL());
            // The outer From lists the three tables again before TabA. The outer base Where
            // therefore repeats the joins and status filter to fetch the full row for each chosen
            // id.
            sbSql.Append(" And Nav_PageMoudle.SysID = TabA.SysID ");
            sbSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by the TabA row number keeps the page in the sort order the caller asked
            // for.
            sbSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(sbSql.ToString(), sqlParameters);

            List<NavPageMoudleInfo> listData = new List<NavPageMoudleInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }
            return listData;
        }

      /// <summary>
      /// 转换数据
      /// </summary>
      public NavPageMoudleInfo TransData(DataRow drRow)
        {

            // Each typed column is parsed only when its text is non-empty. A DBNull cell has empty
            // text, so the property keeps its default. String columns are copied as text, so NULL
            // becomes an empty string rather than null. The row must carry every column from
            // GetSelectSQL, including the joined PageName and MoudleName; a missing column makes
            // the DataRow indexer throw.
            NavPageMoudleInfo model = new NavPageMoudleInfo();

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
                // DateTime.Parse reads the text under the current culture, so the round trip
                // through ToString depends on the same culture being used for both steps.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }

            if (drRow["Page"].ToString() != "")
            {
                model.Page = Guid.Parse(drRow["Page"].ToString());
            }

            if (drRow["Moudle"].ToString() != "")
            {
                model.Moudle = Guid.Parse(drRow["Moudle"].ToString());
            }

            if (drRow["RowIndex"].ToString() != "")
            {
                model.RowIndex = int.Parse(drRow["RowIndex"].ToString());
            }

            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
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

            // Fills the fields that come from the joined Nav_Page and Nav_Moudle tables.
            TransData(model,drRow);

            return model;
        }
        #endregion

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<NavPageMoudleInfo> GetModelListByPage(Guid? sysID)
        {
            //加入缓存代码  
            string cacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            // Returns the active rows whose Page column equals the given id, in the default order.
            // Although the parameter is named @SysID, it is compared with Page, not with the row's
            // own id. The result, even when empty, is cached under the Type prefix plus the
            // upper-cased page id.
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[cacheKey] != null)
            {
                return (List<NavPageMoudleInfo>)cache[cacheKey];
            }

            StringBuilder sbWhere = new StringBuilder();
            sbWhere.Append(" And Nav_PageMoudle.Page = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            List<NavPageMoudleInfo> listData = GetModelList(sbWhere.ToString(), "", parameters);

            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(cacheKey, listData, GetNavPageMoudleInfoPolicy());
            }
            return listData;
        }
        
        #region  缓存使用
        /// <summary>
        /// All three cached reads share one policy built from the names of the three tables the
        /// reads join. What the policy does with those names is decided inside
        /// DBHelpSQL.GetCacheItemPolicy.
        /// </summary>
        private CacheItemPolicy GetNavPageMoudleInfoPolicy()
        {
           return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Nav_PageMoudle ", "Nav_Moudle ", "Nav_Page " });
        }
        #endregion

        /// <summary>
        /// 转换数据
        /// </summary>
        private void TransData(NavPageMoudleInfo model, DataRow drRow)
        {
        // These names come from Nav_Page and Nav_Moudle through the joins in GetFromSQL and
        // GetWhereSQL, so only rows read by this class's queries carry them.
        model.PageName = drRow["PageName"].ToString();
        model.MoudleName = drRow["MoudleName"].ToString();
        }


        /// <summary>
        /// 得到查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call; no query fields are declared for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 得到排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise returns a new empty list; no sort fields are declared.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 得到查询与排序 Select语句
        /// </summary>
        private string GetSelectSQL()
        {
            // Every read uses this column list. TransData reads exactly these names, including the
            // two joined name columns at the end.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select ");
            sbSql.Append(" Nav_PageMoudle.SysID ");
            sbSql.Append(" ,Nav_PageMoudle.RowStatus ");
            sbSql.Append(" ,Nav_PageMoudle.RowUDTime ");
            sbSql.Append(" ,Nav_PageMoudle.Page ");
            sbSql.Append(" ,Nav_PageMoudle.Moudle ");
            sbSql.Append(" ,Nav_PageMoudle.RowIndex ");
            sbSql.Append(" ,Nav_PageMoudle.ShowIndex ");
            sbSql.Append(" ,Nav_PageMoudle.CreateBy ");
            sbSql.Append(" ,Nav_PageMoudle.CreateDay ");
            sbSql.Append(" ,Nav_PageMoudle.ModifyBy ");
            sbSql.Append(" ,Nav_PageMoudle.ModifyDay ");
            sbSql.Append(" ,Nav_PageMoudle.Remark ");
            sbSql.Append(" ,Nav_Page.PageName ");
            sbSql.Append(" ,Nav_Moudle.MoudleName ");
            return sbSql.ToString();
        }

        /// <summary>
        /// 得到查询与排序 From语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            // This is an implicit comma join. Its join conditions live in GetWhereSQL, so the two
            // must always be used together or the result becomes a cross product.
            sbSql.Append(" From Nav_PageMoudle ,Nav_Page ,Nav_Moudle ");
            return sbSql.ToString();
        }
        
        /// <summary>
        /// 得到查询与排序 Where语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder sbWhere = new StringBuilder();
            // Begins with Where so a caller's fragment starting with And can follow directly. Rows
            // whose Page or Moudle has no match in the other tables drop out, and only Normal rows
            // are kept.
            sbWhere.Append(" Where Nav_PageMoudle.Page = Nav_Page.SysID ");
            sbWhere.Append(" And Nav_PageMoudle.Moudle = Nav_Moudle.SysID ");
            sbWhere.Append(" And Nav_PageMoudle.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return sbWhere.ToString();
        }

        /// <summary>
        /// 得到排序默认Order By语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            // Default order: by the page's ShowIndex, then this table's RowIndex, then its
            // ShowIndex. Unlike strSort, it already includes the Order By keyword. It is used by
            // the unpaged list and inside Row_Number in the paged query.
            sbSql.Append(" Order By Nav_Page.ShowIndex ,Nav_PageMoudle.RowIndex ,Nav_PageMoudle.ShowIndex ");
            return sbSql.ToString();
        }
    }
}
