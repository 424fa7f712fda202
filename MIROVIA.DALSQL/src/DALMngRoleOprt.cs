/*
 * Reads and writes rows of the Mng_RoleOprt table, where each row links a role to an operation.
 * Add, Update, Delete and Remove each send one parameterized statement through DBHelpSQL: Delete
 * only marks the row with the Delete status, while Remove erases it. Every read goes through the
 * private GetModelList overloads, which build a SELECT from GetSelectSQL, GetFromSQL and
 * GetWhereSQL, join Mng_Role and Mng_Oprt, keep only rows with the Normal status, and map each row
 * with TransData. GetModel and GetModelAll keep their results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is set. The public query and sort overloads turn HTQueryInfo and HTSortInfo
 * lists into SQL fragments and parameters through DALQuerySort.Analyse before calling those
 * builders.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:Mng_RoleOprtDAO
    /// </summary>
    [DBInfo(@"Mng_RoleOprt")]
    public class DALMngRoleOprt : IDALMngRoleOprt
    {
        #region 缓存主键

        /// <summary>
        /// Prefix of the per-row cache key; GetModel appends the upper-cased sysID, so the same id
        /// maps to one key whatever case its text form was in.
        /// </summary>
        private string _strCacheKey = @"CacheKey_MngRoleOprtInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the whole list.
        /// </summary>
        private string _strCacheKey_All = @"CacheKey_MngRoleOprtInfo_All";

        #endregion

        #region 基本方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALMngRoleOprt()
        {
        }

        /// <summary>
        /// 数据是否存在
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Counts rows with this SysID and the Normal status, so a soft-deleted row reports
            // false. Unlike the read queries this one does not join Mng_Role or Mng_Oprt, so a row
            // whose Role or Oprt has no match still counts here even though GetModel would return
            // null for it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" Select Count(1) As RecordCount ");
            strSql.Append(@" From Mng_RoleOprt");
            // The status is written into the SQL as an integer literal taken from the enum, not
            // passed as a parameter.
            strSql.Append(@" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(@" And SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                                        };

            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public void Add(MngRoleOprtInfo model)
        {
            // Project is not in the column list, so new rows get whatever the table supplies for
            // it. RowStatus is set to Normal, and RowUDTime, CreateDay and ModifyDay all come from
            // the server clock, in that order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" Insert Into Mng_RoleOprt( ");
            strSql.Append(@" SysID ");
            strSql.Append(@" ,Role ");
            strSql.Append(@" ,Oprt ");
            strSql.Append(@" ,Part ");
            strSql.Append(@" ,CreateBy ");
            strSql.Append(@" ,ModifyBy ");
            strSql.Append(@" ,Remark ");
            strSql.Append(@" ,RowStatus ");
            strSql.Append(@" ,RowUDTime ");
            strSql.Append(@" ,CreateDay ");
            strSql.Append(@" ,ModifyDay ");
            strSql.Append(@" ) Values ( ");
            strSql.Append(@" @SysID ");
            strSql.Append(@" ,@Role ");
            strSql.Append(@" ,@Oprt ");
            strSql.Append(@" ,@Part ");
            strSql.Append(@" ,@CreateBy ");
            strSql.Append(@" ,@ModifyBy ");
            strSql.Append(@" ,@Remark ");
            strSql.Append(@" ," + ((int)(HTRowStatus.Normal)).ToString());
            strSql.Append(@" ,GetDate() ");
            strSql.Append(@" ,GetDate() ");
            strSql.Append(@" ,GetDate() ");
            strSql.Append(@" ) ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@Role", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@Remark", SqlDbType.NVarChar,200)             
              };
            // nIdx walks the parameter array in declaration order, so the assignment lines below
            // must stay in the same order as the array: SysID, Role, Oprt, Part, CreateBy,
            // ModifyBy, Remark.
            int nIdx = 0;
            // Any value whose ToString() is empty is sent as DBNull. An empty Remark string, for
            // example, is stored as NULL rather than as an empty string.
            if (model.SysID.ToString() != "") { parameters[nIdx++].Value = model.SysID; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.Role.ToString() != "") { parameters[nIdx++].Value = model.Role; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.Oprt.ToString() != "") { parameters[nIdx++].Value = model.Oprt; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.Part.ToString() != "") { parameters[nIdx++].Value = model.Part; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.CreateBy.ToString() != "") { parameters[nIdx++].Value = model.CreateBy; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIdx++].Value = model.ModifyBy; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIdx++].Value = model.Remark; } else { parameters[nIdx++].Value = DBNull.Value; }
            // The affected-row count is ignored, so Add reports nothing back to its caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(MngRoleOprtInfo model)
        {
            // Only Role, Oprt, ModifyBy and Remark change, plus both timestamps; Part, CreateBy,
            // CreateDay and RowStatus keep their stored values. The match is on SysID alone, so a
            // soft-deleted row can still be updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" Update Mng_RoleOprt Set ");
            strSql.Append(@" Role = @Role ");
            strSql.Append(@" ,Oprt = @Oprt ");
            strSql.Append(@" ,ModifyBy = @ModifyBy ");
            strSql.Append(@" ,Remark = @Remark ");
            strSql.Append(@" ,RowUDTime = GetDate() ");
            strSql.Append(@" ,ModifyDay = GetDate() ");
            strSql.Append(@" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@Role", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@Remark", SqlDbType.NVarChar,200)             
              };
            // The same ordering rule applies here, with the array order SysID, Role, Oprt,
            // ModifyBy, Remark.
            int nIdx = 0;
            if (model.SysID.ToString() != "") { parameters[nIdx++].Value = model.SysID; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.Role.ToString() != "") { parameters[nIdx++].Value = model.Role; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.Oprt.ToString() != "") { parameters[nIdx++].Value = model.Oprt; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIdx++].Value = model.ModifyBy; } else { parameters[nIdx++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIdx++].Value = model.Remark; } else { parameters[nIdx++].Value = DBNull.Value; }
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);

            // True when at least one row matched the SysID.
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Delete(MngRoleOprtInfo model)
        {
            // This is a soft delete: the row stays in the table with the Delete status and drops
            // out of every read, because GetWhereSQL and Exists both require Normal. Only SysID
            // and ModifyBy are read from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" Update Mng_RoleOprt Set ");
            strSql.Append(@" RowStatus = " + ((int)HTRowStatus.Delete).ToString());
            strSql.Append(@" ,RowUDTime = GetDate() ");
            strSql.Append(@" ,ModifyBy = @ModifyBy ");
            strSql.Append(@" ,ModifyDay = GetDate() ");
            strSql.Append(@" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,           
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
				};
            // Unlike Add and Update, these values are assigned directly, with no mapping to
            // DBNull.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus, so it also removes rows already
            // soft-deleted by Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" Delete Mng_RoleOprt  ");
            strSql.Append(@" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 			};
            parameters[0].Value = sysID;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return rows > 0;
        }
        #endregion

        #region 获取实例
        /// <summary>
        /// 根据sysID获取实例
        /// </summary>
        /// <param name="sysID">原始ID</param>
        /// <returns>返回MngRoleOprtInfo对象</returns>
        public MngRoleOprtInfo GetModel(Guid? sysID)
        {
            // When sysID is null, ToString() gives an empty string and the key is the bare prefix.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only when DBHelpSQL.IsDBCache is on; otherwise every call
            // queries the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (MngRoleOprtInfo)cache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetWhereSQL has already opened the Where
            // clause. Every strWhere passed to the private builders must likewise begin with a
            // connective.
            strSql.Append(@" And Mng_RoleOprt.SysID = @SysID ");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;

            // An empty sort makes the builder fall back to GetOrderSQL, which adds no Order By
            // clause.
            List<MngRoleOprtInfo> listMngRoleOprt = GetModelList(strSql.ToString(), "", parameters);
            // Only the first matching row is returned and cached. A miss is not cached, so
            // repeated lookups of an absent id reach the database each time.
            if (listMngRoleOprt.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strCacheKey, listMngRoleOprt[0], GetMngRoleOprtInfoPolicy());
                }
                return listMngRoleOprt[0];
            }
            return null;
        }

        /// <summary>
        /// 获取全部实例
        /// </summary>
        /// <returns>返回MngRoleOprtInfo对象</returns>
        public List<MngRoleOprtInfo> GetModelAll()
        {
            // Cached and uncached calls hand out the same list object held by MemoryCache, so a
            // caller that changes it changes what later callers receive.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<MngRoleOprtInfo>)cache[strCacheKey];
            }

            // No extra filter, so the list holds every Normal row that has a matching role and
            // operation. An empty result is cached as well.
            List<MngRoleOprtInfo> listMngRoleOprt = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, listMngRoleOprt, GetMngRoleOprtInfoPolicy());
            }
            return listMngRoleOprt;
        }

        /// <summary>
        /// 根据条件和排序规则获取数据列表
        /// </summary>
        /// <param name="listQuery">条件</param> 
        /// <param name="listSort">排序规则</param>             
        /// <returns></returns>
        public List<MngRoleOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // Analyse fills strWhere, strSort and listSqlParameter from the two lists. Its where
            // text lands directly after GetWhereSQL and its sort text after Order By.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 根据条件获取数据个数
        /// </summary>
        /// <param name="listQuery">条件</param> 
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // This overload of Analyse takes no sort list, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);

            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 根据分页条件和排序规则获取数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页</param> 
        /// <param name="nPageSize">页宽</param> 
        /// <param name="listQuery">条件</param> 
        /// <param name="listSort">排序规则</param>                 
        /// <returns></returns>
        public List<MngRoleOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 根据where语句和排序规则获取数据列表
        /// </summary>
        /// <param name="strWhere">查询条件语句</param>
        /// <param name="strSort">排序方式语句</param>
        /// <returns></returns>
        private List<MngRoleOprtInfo> GetModelList(string strWhere = @"", string strSort = @"", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            // The statement is assembled as select list, FROM, fixed joins and status filter,
            // caller filter, then ordering.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            // strSort is expected without the Order By keyword, which is added here.
            if (strSort.Trim() != "") { strSql.Append(" Order By " + strSort); } else { strSql.Append(GetOrderSQL()); }

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngRoleOprtInfo> listRet = new List<MngRoleOprtInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listRet.Add(TransData(dr));
            }
            return listRet;
        }

        /// <summary>
        /// 根据where语句获取数据个数
        /// </summary>
        /// <param name="strWhere">查询条件语句</param>
        /// <returns></returns>
        private int GetModelCount(string strWhere = @"", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }

            // Count(1) comes back as an SQL int, so the boxed result unboxes straight to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 根据分页条件和排序规则获取数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nPageSize">页宽</param>
        /// <param name="strWhere">查询条件语句</param>
        /// <param name="strSort">排序方式语句</param>
        /// <returns></returns>
        private List<MngRoleOprtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages are 1-based. The inner subquery numbers the first nPageIndex × nPageSize
            // matching SysIDs by the sort order, and the outer query joins back on SysID and keeps
            // only rows past the earlier pages. For example, page 3 with size 20 takes Top 60 and
            // keeps RowIndex 41 to 60. Page 0 gives Top 0 and an empty list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            // The numbered subquery is added as one more comma-joined source, TabA, after the FROM
            // tables.
            strSql.Append(@" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // The row numbering needs an Order By, so an empty strSort falls back to ordering by
            // Mng_RoleOprt.SysID on this path.
            strSql.Append(@" Mng_RoleOprt.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Mng_RoleOprt.SysID") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters are applied only inside TabA. The outer rows
            // are limited to those ids through the SysID match, so sort columns must be resolvable
            // from the inner query's tables.
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            strSql.Append(@" Order By RowIndex ");
            strSql.Append(@" ) TabA ");
            // The outer Where repeats the join and status conditions for the outer copies of the
            // three tables.
            strSql.Append(GetWhereSQL());
            strSql.Append(@" And Mng_RoleOprt.SysID = TabA.SysID ");
            strSql.Append(@" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex keeps the page in the requested sort order.
            strSql.Append(@" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngRoleOprtInfo> listRet = new List<MngRoleOprtInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listRet.Add(TransData(dr));
            }
            return listRet;
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="drRow"></param>
        /// <returns>返回MngRoleOprtInfo对象</returns>
        public MngRoleOprtInfo TransData(DataRow drRow)
        {
            // A NULL column gives an empty string from ToString(), so Guid and date fields are
            // left at the model's defaults and text fields become empty. The row must carry every
            // column named here, including the joined ones, or the DataRow indexer throws.
            MngRoleOprtInfo model = new MngRoleOprtInfo();
            if (drRow["SysID"].ToString() != "") model.SysID = Guid.Parse(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "") model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "") model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["Role"].ToString() != "") model.Role = Guid.Parse(drRow["Role"].ToString());
            if (drRow["Oprt"].ToString() != "") model.Oprt = Guid.Parse(drRow["Oprt"].ToString());
            // Project is read back although neither Add nor Update writes it.
            if (drRow["Project"].ToString() != "") model.Project = Guid.Parse(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "") model.Part = Guid.Parse(drRow["Part"].ToString());
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();

            // Copies the columns that come from the joined role and operation tables.
            TransData(model, drRow);

            return model;
        }
        #endregion

        #region 其它
        /// <summary>
        /// 实例缓存时间
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetMngRoleOprtInfoPolicy()
        {
            // The policy is built from the three table names whose data a cached object contains:
            // the link row itself plus the joined role and operation fields.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Mng_Role", "Mng_Oprt", "Mng_RoleOprt" });
        }

        /// <summary>
        /// 装载内嵌列
        /// </summary>
        /// <param name="model"></param>
        /// <param name="drRow"></param>
        private void TransData(MngRoleOprtInfo model, DataRow drRow)
        {
            // These names exist in the row only because GetSelectSQL selects them from Mng_Role
            // and Mng_Oprt.
            model.RoleName = drRow["RoleName"].ToString();
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list, so no query fields are offered for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, so no sort fields are offered either.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 获取查询语句最前部份
        /// </summary>
        /// <returns></returns>
        private string GetSelectSQL()
        {
            // Every column TransData reads must appear in this list; the paged query reuses it
            // unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" Select ");
            strSql.Append(@" Mng_RoleOprt.SysID ");
            strSql.Append(@" ,Mng_RoleOprt.RowStatus ");
            strSql.Append(@" ,Mng_RoleOprt.RowUDTime ");
            strSql.Append(@" ,Mng_RoleOprt.Role ");
            strSql.Append(@" ,Mng_RoleOprt.Oprt ");
            strSql.Append(@" ,Mng_RoleOprt.Project ");
            strSql.Append(@" ,Mng_RoleOprt.Part ");
            strSql.Append(@" ,Mng_RoleOprt.CreateBy ");
            strSql.Append(@" ,Mng_RoleOprt.CreateDay ");
            strSql.Append(@" ,Mng_RoleOprt.ModifyBy ");
            strSql.Append(@" ,Mng_RoleOprt.ModifyDay ");
            strSql.Append(@" ,Mng_RoleOprt.Remark ");
            strSql.Append(@" ,Mng_Role.RoleName ");
            strSql.Append(@" ,Mng_Oprt.OprtNo ");
            strSql.Append(@" ,Mng_Oprt.OprtName ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获取From语句
        /// </summary>
        /// <returns></returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The tables are comma-joined with no ON clause. The join conditions live in
            // GetWhereSQL, so the two must always be used together or the result becomes a cross
            // product.
            strSql.Append(" From Mng_RoleOprt ,Mng_Oprt ,Mng_Role");

            return strSql.ToString();
        }

        /// <summary>
        /// 获取Where语句
        /// </summary>
        /// <returns></returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These equalities act as inner joins: a link whose role or operation row is missing
            // is excluded from every read. Mng_Role and Mng_Oprt are not filtered on their own
            // RowStatus.
            strSql.Append(@" Where Mng_RoleOprt.Role = Mng_Role.SysID ");
            strSql.Append(@" And Mng_RoleOprt.Oprt = Mng_Oprt.SysID ");
            // Restricts reads to Normal rows, which is what hides rows soft-deleted by Delete.
            strSql.Append(@" And Mng_RoleOprt.RowStatus = " + ((int)HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 获取数据排序子句
        /// </summary>
        /// <returns></returns>
        private string GetOrderSQL()
        {
            // Returns an empty string, so unsorted, unpaged reads carry no Order By clause and
            // their row order is whatever the server returns.
            StringBuilder strSql = new StringBuilder();
            return strSql.ToString();
        }
        #endregion
    }
}
