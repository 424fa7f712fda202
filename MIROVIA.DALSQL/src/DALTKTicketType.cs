/*
 * Reads and writes ticket-type rows in TK_TicketType on SQL Server through DBHelpSQL, using
 * parameterised statements. Reads join each ticket type to its venue and venue type, keep only
 * rows whose RowStatus is Normal, and order by ShowIndex unless the caller supplies a sort. The
 * public list and count methods turn query and sort objects into a WHERE fragment, ORDER BY text
 * and parameters with DALQuerySort.Analyse. They then hand these to private builders that
 * concatenate GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL. When DBHelpSQL.IsDBCache is
 * on, single records and the full list are kept in the default MemoryCache. Delete only marks a
 * row as deleted, while Remove erases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Data;
using System.Data.SqlClient;

using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:DALTKTicketType
    /// </summary>
    [DBInfo("TK_TicketType")]
    public class DALTKTicketType : IDALTKTicketType
    {
        /// <summary>
        /// GetModel appends the upper-cased SysID text to this prefix, so one id maps to one key
        /// whatever its letter case; a null id yields the bare prefix.
        /// </summary>
        private string _strCacheKey = "CacheKey_TKTicketTypeInfo_";
		/// <summary>
		/// One fixed key holds the whole list built by GetModelAll.
		/// </summary>
		private string _strCacheKey_All = "CacheKey_TKTicketTypeInfo_All";

        public DALTKTicketType()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From TK_TicketType");
            // Only Normal rows count, so a soft-deleted row reports false; the status is written
            // into the SQL as its integer value rather than as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16){ Value = sysID}};
            return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(TKTicketTypeInfo model)
        {
            // Server time from GetDate() fills all three timestamps, and RowStatus always starts
            // as Normal, so callers cannot set these values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into TK_TicketType( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,TicketTypeName ");
		    strSql.Append(" ,Venue ");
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
            strSql.Append(" ,@TicketTypeName ");
		    strSql.Append(" ,@Venue ");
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
            // The fill code below walks this array with nIndex in declaration order, so the
            // entries here and the if-blocks must stay in the same sequence.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@TicketTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int nIndex = 0;

            // Any field whose ToString() text is empty is sent as DBNull, so an empty Remark, for
            // example, is stored as NULL rather than as an empty string.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.TicketTypeName.ToString() != "")
            {
                parameters[nIndex++].Value = model.TicketTypeName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Venue.ToString() != "")
            {
                parameters[nIndex++].Value = model.Venue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nIndex++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(TKTicketTypeInfo model)
        {
            // Only the name, venue, modifier and remark are rewritten. ShowIndex is changed
            // through Sort instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketType Set ");
            strSql.Append(" TicketTypeName = @TicketTypeName ");
		    strSql.Append(" ,Venue = @Venue ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, with no RowStatus check, so a row already marked
            // deleted is still updated.
            strSql.Append(" Where SysID = @SysID");
            // Parameters bind to the SQL by name, so SysID can sit first here although it is last
            // in the statement; only the array order has to match the fill order below.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@TicketTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int nIndex = 0;

            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.TicketTypeName.ToString() != "")
            {
                parameters[nIndex++].Value = model.TicketTypeName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Venue.ToString() != "")
            {
                parameters[nIndex++].Value = model.Venue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            // The result is true when ExecSQL reports a positive count, which is false when no row
            // has this SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(TKTicketTypeInfo model)
        {
            // This is a soft delete. The row stays in the table but drops out of Exists and every
            // read, because those require RowStatus Normal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketType Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 彻底删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // This is a physical delete by SysID that ignores RowStatus, so it also removes rows
            // that were soft-deleted earlier.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete TK_TicketType  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public TKTicketTypeInfo GetModel(Guid? sysID)
        {
			#region 缓存
            // On a cache hit the stored instance itself is returned without a query, so a caller's
            // changes to it appear in later hits.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            var cache = System.Runtime.Caching.MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null) return (TKTicketTypeInfo)cache[strCacheKey];
			#endregion
			
            StringBuilder strSql = new StringBuilder();
            // Only an extra condition is passed, because the private GetModelList appends it after
            // GetWhereSQL's clauses; it must therefore start with And.
            strSql.Append(" And TK_TicketType.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            List<TKTicketTypeInfo> list = GetModelList(strSql.ToString(), "", parameters);
            // A ticket type whose venue or venue type has no matching row is not found, because of
            // the join. Misses are not cached, so a missing id queries the database on every call.
            if (list.Count > 0)
            {
			    if (DBHelpSQL.IsDBCache)
                    cache.Set(strCacheKey, list[0], GetTKTicketTypeInfoPolicy());
                return list[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个全部对象集合实体
        /// </summary>
        public List<TKTicketTypeInfo> GetModelAll()
        {
			#region 缓存
            string strCacheKey = _strCacheKey_All;
            var cache = System.Runtime.Caching.MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null) return (List<TKTicketTypeInfo>)cache[strCacheKey];
			#endregion
            
            // With no filter or sort, this returns every Normal row in ShowIndex order. An empty
            // list is cached too, unlike a miss in GetModel.
            List<TKTicketTypeInfo> list = GetModelList("", "");
			if (DBHelpSQL.IsDBCache)
				cache.Set(strCacheKey, list, GetTKTicketTypeInfoPolicy());
            return list;
        }
        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<TKTicketTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // Analyse fills the three builders. The text it writes to strWhere is appended
            // straight after the fixed Where conditions, and strSort goes after "Order By".
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 获取数据条数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameters);
            // The count uses the same joins and filters as the list methods, so it matches the
            // number of rows they would return unpaged.
            return GetModelCount(strWhere.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<TKTicketTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<TKTicketTypeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is inserted verbatim, so any values in it must come through sqlParameters
            // for the query to bind them.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // A caller sort replaces the ShowIndex default entirely rather than adding to it.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<TKTicketTypeInfo> list = new List<TKTicketTypeInfo>();
            // Each result row is mapped through TransData, so the select list must carry every
            // column TransData reads.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                list.Add(TransData(row));
            }
            return list;
        }
        /// <summary>
        /// 获取记录条数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back as an SQL int, which matches the unboxing cast to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        private List<TKTicketTypeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // The subquery TabA ranks the filtered rows and keeps the first nPageIndex*nPageSize
            // ids. The outer query joins those ids back and drops the earlier pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The leading comma adds the subquery as a fourth table in the outer From. Both sizes
            // are multiplied as C# ints, so very large values overflow before reaching SQL.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" TK_TicketType.SysID ");
            // strSort sits inside Over(Order By …). When it is empty, ShowIndex is used, as in the
            // unpaged list.
            strSql.Append(" ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex here makes Top keep the lowest-ranked rows rather than an
            // arbitrary set.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the status and join conditions. strWhere is not repeated,
            // because filtering already happened inside TabA and the join to TabA.SysID carries it
            // over.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And TK_TicketType.SysID = TabA.SysID ");
            // For example, with nPageIndex 3 and nPageSize 10, TabA holds ranks 1–30 and this
            // keeps ranks 21–30. Pages start at 1, and page 0 yields Top 0, which is empty.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
			
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<TKTicketTypeInfo> list = new List<TKTicketTypeInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                list.Add(TransData(row));
            }
            return list;
        }

        /// <summary>
        /// DBNull gives empty text, so null value columns leave their model fields at their
        /// defaults. Text columns such as TicketTypeName become "" instead of null.
        /// </summary>
        public TKTicketTypeInfo TransData(DataRow drRow)
        {
            TKTicketTypeInfo model = new TKTicketTypeInfo();
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = new Guid(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            model.TicketTypeName = drRow["TicketTypeName"].ToString();
            if (drRow["Venue"].ToString() != "")
            {
                model.Venue = new Guid(drRow["Venue"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid(drRow["Part"].ToString());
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
            // The overload below then fills the venue fields that come from the joined tables.
            TransData(model, drRow);
            return model;
        }
        /// <summary>
        /// 修改排序
        /// </summary>
        public bool Sort(TKTicketTypeInfo model)
        {
            // Only ShowIndex and the modifier stamps change, and ShowIndex is the key GetOrderSQL
            // uses for default ordering. As in Update, RowStatus is not checked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketType Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			parameters[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// The policy is built from the names of the three tables a cached model draws from, since
        /// each model carries venue and venue-type names.
        /// </summary>
        private System.Runtime.Caching.CacheItemPolicy GetTKTicketTypeInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Spt_VenueType", "Spt_Venue", "TK_TicketType" });
        }

        #endregion  BasicMethod
        #region  ExtensionMethod

        private void TransData(TKTicketTypeInfo model, DataRow drRow)
        {

            model.VenueName = drRow["VenueName"].ToString();
            // There is no empty check here. In rows from these queries, VenueType cannot be NULL,
            // because GetWhereSQL's equality join with Spt_VenueType.SysID excludes NULLs.
            model.VenueType = new Guid(drRow["VenueType"].ToString());
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
        }

        #endregion  ExtensionMethod
        #region SortAndQuery


        /// <summary>
        /// 获取可以过滤的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list is returned on each call, so no fields are offered for filtering.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获取可以排序的字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise, no fields are offered for sorting.
            return new List<HTSortField>();
        }
		
        /// <summary>
        /// 返回单表查询SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // These column names must match the names TransData and its overload read from each
            // row. The last three come from the joined venue tables.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" TK_TicketType.SysID ");
            strSql.Append(" ,TK_TicketType.RowStatus ");
            strSql.Append(" ,TK_TicketType.RowUDTime ");
            strSql.Append(" ,TK_TicketType.TicketTypeName ");
            strSql.Append(" ,TK_TicketType.Venue ");
            strSql.Append(" ,TK_TicketType.Project ");
            strSql.Append(" ,TK_TicketType.Part ");
            strSql.Append(" ,TK_TicketType.ShowIndex ");
            strSql.Append(" ,TK_TicketType.CreateBy ");
            strSql.Append(" ,TK_TicketType.CreateDay ");
            strSql.Append(" ,TK_TicketType.ModifyBy ");
            strSql.Append(" ,TK_TicketType.ModifyDay ");
            strSql.Append(" ,TK_TicketType.Remark ");
            strSql.Append(" ,Spt_VenueType.VenueTypeName ");
            strSql.Append(" ,Spt_Venue.VenueType ");
            strSql.Append(" ,Spt_Venue.VenueName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 返回单表查询SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This is a comma join with its join conditions in GetWhereSQL. Every use of this FROM
            // must be followed by GetWhereSQL, or the three tables would be cross-multiplied.
            strSql.Append(" From TK_TicketType ,Spt_Venue ,Spt_VenueType ");
            return strSql.ToString();
        }

        /// <summary>
        /// 返回单表查询SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // All reads keep only Normal ticket types, and the next two conditions link each type
            // to its venue and that venue to its type.
            strSql.Append(" Where TK_TicketType.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And TK_TicketType.Venue = Spt_Venue.SysID ");
            strSql.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// 返回单表查询SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Rows with equal ShowIndex have no secondary key, so their relative order is left to
            // the server.
            strSql.Append(" Order By TK_TicketType.ShowIndex ");
            return strSql.ToString();
        }
        #endregion

    }
}
