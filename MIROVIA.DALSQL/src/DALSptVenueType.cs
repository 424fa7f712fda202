/*
 * Reads and writes rows of the Spt_VenueType SQL Server table through DBHelpSQL, using
 * parameterized SQL text. Add inserts rows, Update and Sort change fields in place, Delete marks a
 * row deleted through RowStatus, and Remove erases it. Every read goes through the private
 * GetModelList and GetModelCount overloads. These build the query from GetSelectSQL, GetFromSQL
 * and GetWhereSQL, which keeps only Normal rows, then add the caller's extra conditions and map
 * each row with TransData. When DBHelpSQL.IsDBCache is set, GetModel and GetModelAll keep their
 * results in MemoryCache.Default under a policy from DBHelpSQL. None of the write methods touches
 * the cache directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    ///<summary>
    /// DAL设计 2015/1/21 16:16:43
    ///</summary>
    [DBInfo("Spt_VenueType")]
    public class DALSptVenueType : IDALSptVenueType
    {
        #region 构造函数
        public DALSptVenueType()
        {
        }
        #endregion

        #region 实现基本操作

        /// <summary>
        /// Prefix for per-record cache keys; GetModel appends the upper-cased Guid text, so upper-
        /// and lower-case spellings of one id share a single entry.
        /// </summary>
        private string _strCacheKey = "CacheKey_SptVenueTypeInfo_";
        /// <summary>
        /// One key for the whole list cached by GetModelAll, separate from every per-record key.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_SptVenueTypeInfo_All";

        /// <summary>
        /// 根据关键字段检查记录存在状态
        /// </summary>
        /// <param name="sysID">主键ID</param>
        /// <returns>存在返回True</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a record removed by Delete reports
            // false even though its row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenueType");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID "); SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="model">SptVenueType实体类</param>
        public void Add(SptVenueTypeInfo model)
        {
            // RowStatus is fixed to Normal and RowUDTime, CreateDay and ModifyDay all take the
            // server's GetDate(), so any values set on the model for those are ignored; Project is
            // not written.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Spt_VenueType( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,VenueTypeName ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@VenueTypeName ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@VenueTypeName", SqlDbType.NVarChar,50)
					,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ShowIndex", SqlDbType.Int,4)
					,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)
					};
            // nIndex walks the array in declaration order, so the assignment lines below must stay
            // in the same order as the parameters; a parameter added without its own line in the
            // matching place shifts every later value.
            int nIndex = 0;
            // Any value whose text is empty is sent as DBNull; for example an empty VenueTypeName
            // is stored as NULL, and so is a Nullable with no value, since its ToString() returns
            // "".
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.VenueTypeName.ToString() != "") { parameters[nIndex++].Value = model.VenueTypeName; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Part.ToString() != "") { parameters[nIndex++].Value = model.Part; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ShowIndex.ToString() != "") { parameters[nIndex++].Value = model.ShowIndex; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.CreateBy.ToString() != "") { parameters[nIndex++].Value = model.CreateBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = DBNull.Value; }
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="model">SptVenueType实体类</param>
        public bool Update(SptVenueTypeInfo model)
        {
            // Changes only VenueTypeName, ModifyBy and Remark; Part, ShowIndex and RowStatus keep
            // their stored values. The Where clause has no RowStatus filter, so a row removed by
            // Delete can still be updated. Returns false when no row has the given SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueType Set ");
            strSql.Append(" VenueTypeName = @VenueTypeName ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID"); SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@VenueTypeName", SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)
					};
            // As in Add, these lines must follow the order of the parameter array.
            int nIndex = 0;
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.VenueTypeName.ToString() != "") { parameters[nIndex++].Value = model.VenueTypeName; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = DBNull.Value; }
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">SptVenueType实体类</param>
        public bool Delete(SptVenueTypeInfo model)
        {
            // Marks the row deleted through RowStatus instead of removing it; from then on Exists
            // and every read in this class skip it, because they filter on the Normal status.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueType Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID"); SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					};
            // Values are assigned directly, without the empty-text to DBNull mapping that Add and
            // Update use.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 根据关键字段删除数据
        /// </summary>
        /// <param name="sysID">主键ID</param>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus; returns false when no row
            // matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_VenueType  ");
            strSql.Append(" Where SysID = @SysID"); SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        #endregion

        #region 获取实体
        /// <summary>
        /// 根据关键字取得实体信息
        /// </summary>
        /// <param name="sysID">唯一索引</param>
        /// <returns></returns>
        public SptVenueTypeInfo GetModel(Guid? sysID)
        {
            // For a null sysID, ToString() on the nullable gives "", so the key is the bare
            // prefix.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only while DBHelpSQL.IsDBCache is on; otherwise every call
            // queries the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return cache[strCacheKey] as SptVenueTypeInfo;
            }

            StringBuilder strSql = new StringBuilder();
            // Starts with And because the private GetModelList appends it after the Where clause
            // from GetWhereSQL, giving "Where Spt_VenueType.RowStatus = n And Spt_VenueType.SysID
            // = @SysID" followed by the ShowIndex ordering.
            strSql.Append(" And Spt_VenueType.SysID = @SysID "); SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID; List<SptVenueTypeInfo> listData = GetModelList(strSql.ToString(), "", parameters);
            // Only the first row is used, and a miss is not cached, so repeated lookups of an
            // unknown id reach the database every time.
            if (listData.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strCacheKey, listData[0], GetSptVenueTypeInfoPolicy());
                }
                return listData[0];
            }
            return null;
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns>SptVenueType列表</returns>
        public List<SptVenueTypeInfo> GetModelAll()
        {
            // Even an empty list is cached here. While it stays cached, the same List instance
            // goes to every caller, so a change made by one caller is seen by later ones.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return cache[strCacheKey] as List<SptVenueTypeInfo>;
            }
            List<SptVenueTypeInfo> listData = GetModelList();
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, listData, GetSptVenueTypeInfoPolicy());
            }
            return listData;
        }
        /// <summary>
        /// 获取符合条件的所有SptVenueType表记录
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<SptVenueTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse turns the query and sort lists into Where text, sort text and
            // parameters. The private overload appends that Where text right after the
            // Normal-status clause, so it has to begin with a connective such as And.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 获取符合条件的所有SptVenueType表记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload without a sort list, since a count needs no ordering.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 获取符合条件的所有SptVenueType表记录
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<SptVenueTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged overload, then hands the page number and size to the
            // paged private overload.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 获取多条数据
        /// </summary>
        /// <returns>SptVenueType列表</returns>
        private List<SptVenueTypeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Called with no arguments, this returns every Normal row ordered by ShowIndex; a
            // caller's sort text replaces that default ordering entirely.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim means text made only of spaces counts as no condition.
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            if (strSort.Trim() != "") { strSql.Append(" Order By " + strSort); }
            else { strSql.Append(GetOrderSQL()); }
            // Only the first table of the returned DataSet is mapped.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenueTypeInfo> listData = new List<SptVenueTypeInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows) { listData.Add(TransData(dr)); }
            return listData;
        }
        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <returns>记录数</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Applies the same Normal-status filter and extra conditions as the list query, so the
            // count matches what the unpaged GetModelList would return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }
        /// <summary>
        /// 获取多条数据
        /// </summary>
        /// <returns>SptVenueType列表</returns>
        private List<SptVenueTypeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Comma-joins Spt_VenueType with the numbered subquery TabA on SysID and keeps the
            // rows after (nPageIndex - 1) * nPageSize. Page 3 of size 20 therefore yields RowIndex
            // 41 to 60. nPageIndex starts at 1; with nPageIndex 0 the inner query takes Top 0, so
            // the list is empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The inner query keeps only the first nPageIndex * nPageSize rows in strSort order,
            // numbered by Row_Number; with nPageIndex 3 and nPageSize 20 that is rows 1 to 60.
            // strSort is placed inside Over ( Order By ... ); an empty sort string falls back to
            // ShowIndex, as in the unpaged overload.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Spt_VenueType.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The caller's conditions and parameters apply only inside TabA; the outer query
            // repeats the Normal-status filter and then adds the join condition with And.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_VenueType.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex returns the page in the requested sort order.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenueTypeInfo> listData = new List<SptVenueTypeInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows) { listData.Add(TransData(dr)); }
            return listData;
        }

        /// <summary>
        /// 数据行转模型
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns>模型</returns>
        public SptVenueTypeInfo TransData(DataRow drRow)
        {
            // Each column is read through ToString(), and DBNull gives "". A NULL column therefore
            // leaves a non-string property at its default, while string properties receive ""
            // instead of null. Date columns pass through ToString() and DateTime.Parse, which
            // keeps no fraction of a second.
            SptVenueTypeInfo model = new SptVenueTypeInfo();
            if (drRow["SysID"].ToString() != "") { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "") { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "") { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            // Project is read here although Add never writes it, so its value comes only from
            // whatever is already in the row.
            if (drRow["Project"].ToString() != "") { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "") { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["ShowIndex"].ToString() != "") { model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString()); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();
            // Passes the filled model to the private TransData hook, which has no body in this
            // class.
            TransData(model, drRow);
            return model;
        }
        /// <summary>
        /// Changes only ShowIndex and the audit columns, for any RowStatus. Values are assigned by
        /// array position (SysID, ModifyBy, ShowIndex), which need not follow the order of the
        /// names in the SQL text. Returns false when no row matches.
        /// </summary>
        public bool Sort(SptVenueTypeInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueType Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID"); SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                    ,new SqlParameter("@ShowIndex", SqlDbType.Int,4)
					};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 私有函数和枚举
        /// <summary>
        /// 获取数据缓存策略
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetSptVenueTypeInfoPolicy()
        {
            // The policy comes from DBHelpSQL, given only the table name; its expiry rules live
            // there.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Spt_VenueType" });
        }
        /// <summary>
        /// Runs last in the public TransData, after every column has been mapped.
        /// </summary>
        private void TransData(SptVenueTypeInfo model, DataRow drRow)
        {
        }
        /// <summary>
        /// No query fields are declared for this table, so a new empty list is returned on each
        /// call.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }
        /// <summary>
        /// Likewise returns a new empty list of sort fields.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        #region SQL代码

        /// <summary>
        /// Must list every column that TransData reads, because a column missing from the row makes
        /// drRow[...] throw. The text ends without From so that GetFromSQL can follow it.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_VenueType.SysID ");
            strSql.Append(" ,Spt_VenueType.RowStatus ");
            strSql.Append(" ,Spt_VenueType.RowUDTime ");
            strSql.Append(" ,Spt_VenueType.VenueTypeName ");
            strSql.Append(" ,Spt_VenueType.Project ");
            strSql.Append(" ,Spt_VenueType.Part ");
            strSql.Append(" ,Spt_VenueType.ShowIndex ");
            strSql.Append(" ,Spt_VenueType.CreateBy ");
            strSql.Append(" ,Spt_VenueType.CreateDay ");
            strSql.Append(" ,Spt_VenueType.ModifyBy ");
            strSql.Append(" ,Spt_VenueType.ModifyDay ");
            strSql.Append(" ,Spt_VenueType.Remark ");
            return strSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Spt_VenueType ");
            return strSql.ToString();
        }
        /// <summary>
        /// Opens the Where clause for every read, so any condition appended after it must start
        /// with And.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Spt_VenueType.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// Default order when no sort text is given; rows that share a ShowIndex come back in no
        /// set order relative to each other.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By Spt_VenueType.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
        #endregion
    }
}
