/*
 * Reads and writes rows of the Mng_ShopScope table through DBHelpSQL, using parameterized SQL.
 * Each row links a shop to a typed scope value. Every list, count and page query is assembled from
 * GetSelectSQL, GetFromSQL and GetWhereSQL, so it returns only rows whose RowStatus equals
 * HTRowStatus.EnumValid. Caller conditions are appended after that fixed Where clause. Delete
 * hides a row by setting its status to HTRowStatus.Invalid, while Remove erases it. GetModel,
 * GetModelAll and GetModelByType keep their results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is on, and TransData turns each fetched row into a MngShopScopeInfo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// The attribute carries the same table name that every statement below writes literally.
    /// </summary>
    [DBInfoAttribute("Mng_ShopScope")]
    public class DALMngShopScope : IDALMngShopScope
    {
        #region 成员变量
        /// <summary>
        /// Prefix for the single-row entries cached by GetModel; the full key appends the uppercase
        /// text of the SysID.
        /// </summary>
        string _strCacheKey = "CacheKey_MngShopScopeInfo_";  //缓存关键字前缀
        /// <summary>
        /// The one key under which GetModelAll caches the list of all valid rows.
        /// </summary>
        string _strCacheKey_All = "CacheKey_MngShopScopeInfo_All";//缓存关键字
        /// <summary>
        /// Prefix for the per-shop lists cached by GetModelByType. An uppercase GUID's text never
        /// starts with "Type_" or equals "All", so these keys cannot collide with GetModel keys for
        /// the same GUID.
        /// </summary>
        string _strCacheKey_Type = "CacheKey_MngShopScopeInfo_Type_";  //缓存关键字前缀
        #endregion

        public DALMngShopScope()
        { }

        #region 框架代码实现
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only valid rows, so a SysID hidden by Delete reports false even though the
            // row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_ShopScope");
            // The status is written into the SQL text as an integer literal taken from the enum,
            // not bound as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.EnumValid).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngShopScopeInfo model)
        {
            // Inserts a row with a caller-supplied SysID. The row always starts as EnumValid, and
            // RowUDTime, CreateDay and ModifyDay take the database server's clock rather than the
            // client's.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_ShopScope( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,ScopeType ");
            strSql.Append(" ,ScopeValue ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ScopeType ");
            strSql.Append(" ,@ScopeValue ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.EnumValid).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ScopeType", SqlDbType.VarChar,50)
					,new SqlParameter("@ScopeValue", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@CreateBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark",SqlDbType.NVarChar,200)
};
            // For each field, a value whose text form is empty, such as a Guid? with no value or
            // an empty string, is stored as NULL; anything else is bound as is. For example, a
            // model whose Part has no value inserts Part = NULL.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[1].Value = model.Shop;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.ScopeType.ToString() != "")
            {
                parameters[2].Value = model.ScopeType;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.ScopeValue.ToString() != "")
            {
                parameters[3].Value = model.ScopeValue;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[4].Value = model.Part;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[5].Value = model.CreateBy;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[6].Value = model.ModifyBy;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[7].Value = model.Remark;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngShopScopeInfo model)
        {
            // Rewrites Shop, ScopeType, ScopeValue, ModifyBy and Remark on the row matching SysID
            // and stamps both update times. Part, CreateBy, CreateDay and RowStatus keep their
            // stored values. The Where has no RowStatus test, so a row already marked Invalid is
            // updated as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_ShopScope Set ");
            strSql.Append(" Shop = @Shop ");
            strSql.Append(" ,ScopeType = @ScopeType ");
            strSql.Append(" ,ScopeValue = @ScopeValue ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ScopeType", SqlDbType.VarChar,50)
					,new SqlParameter("@ScopeValue", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark",SqlDbType.NVarChar,200)
};
            // Uses the same empty-to-NULL binding as Add, but the array is shorter and index 4 is
            // ModifyBy here. Keep the indexes aligned with the parameter array above when adding a
            // field.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[1].Value = model.Shop;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.ScopeType.ToString() != "")
            {
                parameters[2].Value = model.ScopeType;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.ScopeValue.ToString() != "")
            {
                parameters[3].Value = model.ScopeValue;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[4].Value = model.ModifyBy;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[5].Value = model.Remark;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            // True when the count that ExecSQL returns is above zero.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngShopScopeInfo model)
        {
            // Hides the row by setting RowStatus to HTRowStatus.Invalid, so every read built on
            // GetWhereSQL, and both Exists methods, stop seeing it. The row itself stays in the
            // table. Only SysID and ModifyBy are taken from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_ShopScope Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Invalid).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
};
            // These two values are bound directly, without the empty-to-NULL check used in Add and
            // Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus, so it also removes rows already
            // hidden by Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_ShopScope  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngShopScopeInfo GetModel(Guid? sysID)
        {
            #region 索引
            // Builds the cache key as the prefix plus the GUID in uppercase, e.g. an id ending in
            // "ab12" gives a key ending in "AB12".
            string strSysID = _strCacheKey + sysID.ToString().ToUpper();
            #endregion

            ObjectCache cache = MemoryCache.Default;
            // The cache is read only when IsDBCache is set; with it off, every call goes to the
            // database.
            if (DBHelpSQL.IsDBCache && cache[strSysID] != null)
            {
                return (MngShopScopeInfo)cache[strSysID];
            }

            StringBuilder strSql = new StringBuilder();
            // The fragment begins with And because the private GetModelList appends it after
            // GetWhereSQL's Where clause, so the lookup also requires a valid row.
            strSql.Append(" And Mng_ShopScope.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            List<MngShopScopeInfo> li = GetModelList(strSql.ToString(), "", parameters);

            // Only a found row is cached; a missing id returns null and is queried again on the
            // next call.
            if (li.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                    cache.Set(strSysID, li[0], GetMngShopScopeInfoPolicy(), null);
                return li[0];
            }
            else
                return null;

        }
        /// <summary>
        /// 得到所有的记录
        /// </summary>
        public List<MngShopScopeInfo> GetModelAll()
        {
            #region 索引
            string strSysID = _strCacheKey_All;
            #endregion

            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strSysID] != null)
            {
                return (List<MngShopScopeInfo>)cache[strSysID];
            }

            // Empty where and sort text yields every valid row, in whatever order the server
            // returns, since GetOrderSQL adds no Order By.
            List<MngShopScopeInfo> li = GetModelList("", "", null);

            // The list is cached even when empty. MemoryCache hands back the same list object on
            // later hits, so any change a caller makes to it is seen by the next reader.
            if (DBHelpSQL.IsDBCache)
                cache.Set(strSysID, li, GetMngShopScopeInfoPolicy(), null);

            return li;
        }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngShopScopeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The where text that Analyse writes is appended straight after the fixed Where
            // clause, so it must continue that clause. Results from this path are never cached.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, sqlParameterList);

            return GetModelList(sbWhere.ToString(), sbSort.ToString(), sqlParameterList.ToArray());
        }
        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            // Uses the Analyse overload without sorting, since a count needs only the filter and
            // its parameters.
            DALQuerySort.Analyse(listQuery, sbWhere, sqlParameterList);

            return GetModelCount(sbWhere.ToString(), sqlParameterList.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<MngShopScopeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex counts from 1, as the Top and RowIndex arithmetic in the private paged
            // overload shows.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, sqlParameterList);

            return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), sqlParameterList.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        List<MngShopScopeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Assembles Select, From and the fixed Where, then the caller's strWhere as raw text,
            // then Order By strSort or the empty default. Only values passed in sqlParameters are
            // bound; text in strWhere or strSort goes into the SQL unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read, and each of its rows becomes
            // one model through TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngShopScopeInfo> li = new List<MngShopScopeInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                li.Add(TransData(dr));
            }
            return li;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Reuses the same From and Where pieces as the list query, so for the same filter the
            // count matches the number of rows an unpaged list returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The scalar is unboxed straight to int, which matches the int type of Count(1) in SQL
            // Server.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        List<MngShopScopeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Inner query TabA numbers the filtered rows with Row_Number over strSort and keeps
            // the first nPageIndex*nPageSize. The outer query joins back on SysID and keeps rows
            // whose RowIndex is above (nPageIndex-1)*nPageSize. Example: page 3 of size 10 gives
            // Top 30 and RowIndex > 20, i.e. rows 21 to 30 in RowIndex order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The comma makes TabA a second source in the From list; the join condition is added
            // after the outer Where.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to SysID in the Over clause, since GetOrderSQL is empty.
            strSql.Append(" Mng_ShopScope.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Mng_ShopScope.SysID") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA. The outer query
            // re-checks RowStatus alone, which is enough because it joins only to SysIDs TabA
            // kept.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_ShopScope.SysID = TabA.SysID ");
            // With page 1 this becomes RowIndex > 0, so the page starts at the first numbered row.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngShopScopeInfo> li = new List<MngShopScopeInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                li.Add(TransData(dr));
            }
            return li;
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        public MngShopScopeInfo TransData(DataRow drRow)
        {
            // Reads columns by name, so every name read here must appear in GetSelectSQL, or the
            // DataRow indexer throws. Values are parsed back from their text form. NULL columns
            // print as empty text, so typed fields keep the model's defaults, while ScopeType,
            // CreateBy, ModifyBy and Remark receive "".
            MngShopScopeInfo model = new MngShopScopeInfo();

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
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            model.ScopeType = drRow["ScopeType"].ToString();
            if (drRow["ScopeValue"].ToString() != "")
            {
                model.ScopeValue = Guid.Parse(drRow["ScopeValue"].ToString());
            }
            // Project is read here although Add and Update never write that column.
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

            // Calls the private overload last; its body is empty, so the result is exactly the
            // column mapping above.
            TransData(model, drRow);

            return model;
        }
        #endregion  BasicMethod
        #endregion

        #region 扩展代码实现

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // Despite the parameter name, this matches the Shop column: it is true when the shop
            // has at least one valid scope row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_ShopScope");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.EnumValid).ToString());
            strSql.Append(" And Shop = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到实体
        /// </summary>
        public List<MngShopScopeInfo> GetModelByType(Guid? sysID)
        {
            #region 索引
            // Builds the key from the Type prefix and the uppercase Shop id, so each shop gets its
            // own cached list.
            string strSysID = _strCacheKey_Type + sysID.ToString().ToUpper();
            #endregion

            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strSysID] != null)
            {
                return (List<MngShopScopeInfo>)cache[strSysID];
            }

            StringBuilder strSql = new StringBuilder();
            // Begins with And for the same reason as in GetModel: it is appended after the fixed
            // Where clause.
            strSql.Append(" And Mng_ShopScope.Shop = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            List<MngShopScopeInfo> li = GetModelList(strSql.ToString(), "", parameters);

            // The list is cached even when empty, so a shop with no rows keeps returning an empty
            // list from the cache.
            if (DBHelpSQL.IsDBCache)
                cache.Set(strSysID, li, GetMngShopScopeInfoPolicy(), null);

            return li;
        }
        #endregion  ExtensionMethod

        #region 获取策略
        /// <summary>
        /// 获取数据依赖
        /// </summary>
        private CacheItemPolicy GetMngShopScopeInfoPolicy()
        {
            // Every cache entry in this class gets its policy from DBHelpSQL.GetCacheItemPolicy
            // with the table name. Add, Update, Delete and Remove never touch the cache, so that
            // policy is the only way cached entries here are refreshed.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Mng_ShopScope" });
        }
        #endregion

        #region 生成视图
        /// <summary>
        /// Hook run at the end of the public TransData. Its body is empty, so it adds nothing to
        /// the model.
        /// </summary>
        private void TransData(MngShopScopeInfo model, DataRow drRow)
        { }
        /// <summary>
        /// Returns an empty list, so this class offers no query fields.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            List<HTQueryField> viewFieldList = new List<HTQueryField>()
            {

            };
            return viewFieldList;
        }
        /// <summary>
        /// Likewise empty, so no sort fields are offered.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> viewFieldList = new List<HTSortField>()
            {

            };
            return viewFieldList;
        }
        /// <summary>
        /// TransData reads by column name, so the order here does not matter, but every column it
        /// reads must be listed.
        /// </summary>
        string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_ShopScope.SysID ");
            strSql.Append(" ,Mng_ShopScope.RowStatus ");
            strSql.Append(" ,Mng_ShopScope.RowUDTime ");
            strSql.Append(" ,Mng_ShopScope.Shop ");
            strSql.Append(" ,Mng_ShopScope.ScopeType ");
            strSql.Append(" ,Mng_ShopScope.ScopeValue ");
            strSql.Append(" ,Mng_ShopScope.Project ");
            strSql.Append(" ,Mng_ShopScope.Part ");
            strSql.Append(" ,Mng_ShopScope.CreateBy ");
            strSql.Append(" ,Mng_ShopScope.CreateDay ");
            strSql.Append(" ,Mng_ShopScope.ModifyBy ");
            strSql.Append(" ,Mng_ShopScope.ModifyDay ");
            strSql.Append(" ,Mng_ShopScope.Remark ");
            return strSql.ToString();
        }
        string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Mng_ShopScope ");
            return strSql.ToString();
        }
        /// <summary>
        /// The one fixed filter that every list, count and page starts with, which is why caller
        /// fragments must begin with And.
        /// </summary>
        string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Mng_ShopScope.RowStatus = " + Convert.ToInt32(HTRowStatus.EnumValid).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// Returns empty text, so a list requested without sort text carries no Order By at all.
        /// </summary>
        string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            return strSql.ToString();
        }
        #endregion
    }
}
