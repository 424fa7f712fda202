/*
 * Reads and writes the rows of TK_TicketAutoNo, each tied to a TK_Ticket row through its Ticket
 * column and carrying a prefix, suffix, number length, current number and random-number length.
 * All reads go through one private query builder: GetSelectSQL, GetFromSQL and GetWhereSQL make a
 * base query that joins each row to its TK_Ticket (which supplies TicketName) and keeps only rows
 * whose RowStatus is Normal; callers then append an "And ..." filter and a sort. TransData turns
 * each result row into a TKTicketAutoNoInfo. GetModel and GetModelAll keep their results in
 * MemoryCache.Default, but only while DBHelpSQL.IsDBCache is on. Delete only marks a row as
 * Deleted, while Remove erases it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
	/// <summary>
	/// DALTKTicketAutoNo
	/// </summary>
	[DBInfo("TK_TicketAutoNo")]
	public class DALTKTicketAutoNo : MIROVIA.IDAL.IDALTKTicketAutoNo
	{
		/// <summary>
		/// Prefix for single-row cache keys; GetModel appends the upper-cased SysID to it.
		/// </summary>
		private string _strCacheKey = "CacheKey_TKTicketAutoNoInfo_";
		/// <summary>
		/// Single key under which GetModelAll stores the whole list.
		/// </summary>
		private string _strCacheKey_All = "CacheKey_TKTicketAutoNoInfo_All";
		public DALTKTicketAutoNo()
		{}

        #region  BasicMethod
		/// <summary>
		/// Counts only rows whose RowStatus is Normal, so a row soft-deleted by Delete reports
		/// false here even though Remove could still find it.
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From TK_TicketAutoNo");
			
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// Writes the client-supplied SysID; nothing here generates one. RowStatus is written as
		/// Normal, and RowUDTime, CreateDay and ModifyDay all take the server's GetDate(). CurrNum
		/// is taken from the model as given, and Project is not written.
		/// </summary>
		public void Add(TKTicketAutoNoInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into TK_TicketAutoNo( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Ticket ");
			strSql.Append(" ,PreFix ");
			strSql.Append(" ,SufFix ");
			strSql.Append(" ,NumLen ");
			strSql.Append(" ,CurrNum ");
			strSql.Append(" ,FilterValue ");
			strSql.Append(" ,RandNumLen ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
			strSql.Append(" ,CreateDay ");
			strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@Ticket ");
			strSql.Append(" ,@PreFix ");
			strSql.Append(" ,@SufFix ");
			strSql.Append(" ,@NumLen ");
			strSql.Append(" ,@CurrNum ");
			strSql.Append(" ,@FilterValue ");
			strSql.Append(" ,@RandNumLen ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Ticket", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PreFix", SqlDbType.VarChar,50),
					new SqlParameter("@SufFix", SqlDbType.VarChar,50),
					new SqlParameter("@NumLen", SqlDbType.Int,4),
					new SqlParameter("@CurrNum", SqlDbType.Int,4),
					new SqlParameter("@FilterValue", SqlDbType.NVarChar,50),
					new SqlParameter("@RandNumLen", SqlDbType.Int,4),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};
			// nIndex walks the parameter array in declaration order, so each line below must stay
			// in the same order as the SqlParameter list above it. A nullable value with no value
			// yields "" from ToString() and is sent as DBNull.
			int nIndex = 0;
			if (model.SysID.ToString() != ""){parameters[nIndex++].Value = model.SysID;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.Ticket.ToString() != ""){parameters[nIndex++].Value = model.Ticket;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.PreFix.ToString() != ""){parameters[nIndex++].Value = model.PreFix;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.SufFix.ToString() != ""){parameters[nIndex++].Value = model.SufFix;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.NumLen.ToString() != ""){parameters[nIndex++].Value = model.NumLen;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.CurrNum.ToString() != ""){parameters[nIndex++].Value = model.CurrNum;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.FilterValue.ToString() != ""){parameters[nIndex++].Value = model.FilterValue;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.RandNumLen.ToString() != ""){parameters[nIndex++].Value = model.RandNumLen;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.Part.ToString() != ""){parameters[nIndex++].Value = model.Part;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.CreateBy.ToString() != ""){parameters[nIndex++].Value = model.CreateBy;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.ModifyBy.ToString() != ""){parameters[nIndex++].Value = model.ModifyBy;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.Remark.ToString() != ""){parameters[nIndex++].Value = model.Remark;}else{parameters[nIndex++].Value =  DBNull.Value;}
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Soft delete that sets RowStatus to Deleted and stamps the modifier. The Where matches on
        /// SysID alone, so it also returns true for a row that is already deleted.
        /// </summary>
        public bool Delete(TKTicketAutoNoInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketAutoNo Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}

        /// <summary>
        /// Physically deletes the row by SysID whatever its RowStatus; returns false when no row
        /// matched.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete TK_TicketAutoNo  ");
            strSql.Append(" Where SysID = @SysID");
			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
				
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}


		/// <summary>
		/// Returns null when no Normal row with a matching Ticket join exists. A miss is not
		/// cached, so repeated lookups of a missing SysID query the database each time.
		/// </summary>
		public TKTicketAutoNoInfo GetModel(Guid? sysID)
		{
		    string strKey = _strCacheKey + sysID.ToString().ToUpper();
		
			ObjectCache cache = MemoryCache.Default;
			if (DBHelpSQL.IsDBCache && cache[strKey] != null)
			{
			    return (TKTicketAutoNoInfo)cache[strKey];
            }
            
			StringBuilder strSql=new StringBuilder();
			// Starts with "And" because the private GetModelList appends it after the fixed Where
			// clause from GetWhereSQL.
			strSql.Append(" And TK_TicketAutoNo.SysID = @SysID ");
			

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			List<TKTicketAutoNoInfo> listTKTicketAutoNo = GetModelList(strSql.ToString(),"",parameters);			
			if (listTKTicketAutoNo.Count > 0)
			{
				if (DBHelpSQL.IsDBCache)
				{
					// Only a found row is cached, under a policy built from the two table names
					// the query reads.
					cache.Set(strKey, listTKTicketAutoNo[0],GetTKTicketAutoNoInfoPolicy());
				}
				return listTKTicketAutoNo[0];
			}
			else
			{
				return null;
			}
		}
		
		
		
		/// <summary>
		/// The list is cached even when it is empty. Callers receive the cached list instance
		/// itself.
		/// </summary>
		public List<TKTicketAutoNoInfo> GetModelAll()
		{
		    string strKey = _strCacheKey_All;
		
		    ObjectCache cache = MemoryCache.Default;
		    if (DBHelpSQL.IsDBCache && cache[strKey] != null)
		    {
		        return (List<TKTicketAutoNoInfo>)cache[strKey];
		    }
		
		
		    // No filter and no sort; GetOrderSQL is empty, so the row order is whatever the
		    // database returns.
		    List<TKTicketAutoNoInfo> listData = GetModelList("", "", null);
		    if (DBHelpSQL.IsDBCache)
		    {
		        cache.Set(strKey, listData, GetTKTicketAutoNoInfoPolicy());
		    }
		    return listData;
		}

        public List<TKTicketAutoNoInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // Analyse fills strWhere, strSort and listParameter from the query and sort lists; the
            // where text it produces is appended after the base Where clause.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // Uses the overload without sort lists, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);

            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// nPageIndex starts at 1. An empty sort from listSort numbers the rows by SysID.
        /// </summary>
        public List<TKTicketAutoNoInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// strWhere must begin with a connective such as "And", because it is appended directly
        /// after GetWhereSQL's conditions. A non-empty strSort replaces GetOrderSQL entirely.
        /// </summary>
        private List<TKTicketAutoNoInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql=new StringBuilder();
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

			// Only the first table of the DataSet is read.
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			List<TKTicketAutoNoInfo> listModel = new List<TKTicketAutoNoInfo>();
			foreach(DataRow drRow in ds.Tables[0].Rows)
			{
				listModel.Add(TransData(drRow));				
			}
			return listModel;	
		}

        /// <summary>
        /// Uses the same From and Where as the list queries, so the count matches the number of
        /// rows the unpaged GetModelList would return for the same filter.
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

            // The direct (int) cast relies on Count(1) coming back as a boxed Int32.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        private List<TKTicketAutoNoInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			// Paging keeps nPageIndex 1-based. The inner query takes the first
			// nPageIndex*nPageSize rows in sort order, and the outer filter keeps those past
			// (nPageIndex-1)*nPageSize. For page 3 of size 20 that is Top 60 and RowIndex > 40,
			// giving rows 41 to 60. Row_Number() Over needs an Order By, so an empty strSort
			// falls back to SysID (GetOrderSQL is empty).
			strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			// The inner query numbers its rows with the same joins and filter as the outer query,
			// so RowIndex positions refer to the filtered set.
			strSql.Append(" TK_TicketAutoNo.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "TK_TicketAutoNo.SysID") + " ) As RowIndex ");
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if (strWhere.Trim() != "")
			{
				strSql.Append(" " + strWhere);
			}
			strSql.Append(" Order By RowIndex ");
			// TabA is added as a third comma-joined source next to TK_TicketAutoNo and TK_Ticket.
			strSql.Append(" ) TabA ");
			// The outer query repeats the Normal-status and Ticket join conditions, then ties each
			// row to its TabA entry by SysID.
			strSql.Append(GetWhereSQL());
			strSql.Append(" And TK_TicketAutoNo.SysID = TabA.SysID ");
			strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
			strSql.Append(" Order By TabA.RowIndex ");

			DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			List<TKTicketAutoNoInfo> listModel = new List<TKTicketAutoNoInfo>();
			foreach(DataRow drRow in ds.Tables[0].Rows)
			{
				listModel.Add(TransData(drRow));				
			}
			return listModel;		
		}

        /// <summary>
        /// Each null column comes back as DBNull, whose ToString() is "", so the guarded fields
        /// keep their model defaults. String columns are copied as "" rather than null. A malformed
        /// value makes Guid.Parse, int.Parse or DateTime.Parse throw.
        /// </summary>
        public TKTicketAutoNoInfo TransData(DataRow drRow)
        {
            TKTicketAutoNoInfo model = new TKTicketAutoNoInfo();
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
            if (drRow["Ticket"].ToString() != "")
            {
                model.Ticket = Guid.Parse(drRow["Ticket"].ToString());
            }
            model.PreFix = drRow["PreFix"].ToString();
            model.SufFix = drRow["SufFix"].ToString();
            if (drRow["NumLen"].ToString() != "")
            {
                model.NumLen = int.Parse(drRow["NumLen"].ToString());
            }
            if (drRow["CurrNum"].ToString() != "")
            {
                model.CurrNum = int.Parse(drRow["CurrNum"].ToString());
            }
            model.FilterValue = drRow["FilterValue"].ToString();
            if (drRow["RandNumLen"].ToString() != "")
            {
                model.RandNumLen = int.Parse(drRow["RandNumLen"].ToString());
            }
            // Project is read here and in GetSelectSQL, but Add and Update do not write it.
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
            // Fills the column that comes from the joined TK_Ticket row.
            TransData(model, drRow);

			return model;
		}
        #endregion
        #region 扩展方法
        /// <summary>
        /// Looks up by the Ticket column rather than SysID and is not cached. With no sort, when
        /// several rows share a Ticket, which one comes first is not fixed.
        /// </summary>
        public TKTicketAutoNoInfo GetModelByTicket(Guid? ticketSysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And TK_TicketAutoNo.Ticket = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = ticketSysID;

            // The parameter is named @SysID but is bound to TK_TicketAutoNo.Ticket by the filter
            // text above.
            List<TKTicketAutoNoInfo> listData = GetModelList(strSql.ToString(), "", parameters);
            if (listData.Count > 0)
            {
                return listData[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Leaves CurrNum, Part, Project, CreateBy and CreateDay untouched; CurrNum changes only
        /// through SetCurrIndex. Matches on SysID alone, regardless of RowStatus.
        /// </summary>
        public bool Update(TKTicketAutoNoInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketAutoNo Set ");
            strSql.Append(" Ticket = @Ticket ");
            strSql.Append(" ,PreFix = @PreFix ");
            strSql.Append(" ,SufFix = @SufFix ");
            strSql.Append(" ,NumLen = @NumLen ");
            strSql.Append(" ,FilterValue = @FilterValue ");
            strSql.Append(" ,RandNumLen = @RandNumLen ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Ticket", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PreFix", SqlDbType.VarChar,50),
					new SqlParameter("@SufFix", SqlDbType.VarChar,50),
					new SqlParameter("@NumLen", SqlDbType.Int,4),
					new SqlParameter("@FilterValue", SqlDbType.NVarChar,50),
					new SqlParameter("@RandNumLen", SqlDbType.Int,4),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};
			// As in Add, nIndex must advance in the same order as the parameter array.
			int nIndex = 0;
			if (model.SysID.ToString() != ""){parameters[nIndex++].Value = model.SysID;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.Ticket.ToString() != ""){parameters[nIndex++].Value = model.Ticket;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.PreFix.ToString() != ""){parameters[nIndex++].Value = model.PreFix;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.SufFix.ToString() != ""){parameters[nIndex++].Value = model.SufFix;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.NumLen.ToString() != ""){parameters[nIndex++].Value = model.NumLen;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.FilterValue.ToString() != ""){parameters[nIndex++].Value = model.FilterValue;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.RandNumLen.ToString() != ""){parameters[nIndex++].Value = model.RandNumLen;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.ModifyBy.ToString() != ""){parameters[nIndex++].Value = model.ModifyBy;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.Remark.ToString() != ""){parameters[nIndex++].Value = model.Remark;}else{parameters[nIndex++].Value =  DBNull.Value;}
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		/// <summary>
		/// Writes only CurrNum plus the modifier and timestamps. It sets the value it is given and
		/// does not read or increment the stored number.
		/// </summary>
		public bool SetCurrIndex(TKTicketAutoNoInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update TK_TicketAutoNo Set ");
			strSql.Append(" CurrNum = @CurrNum ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CurrNum", SqlDbType.Int,4),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
			int nIndex = 0;
			if (model.SysID.ToString() != ""){parameters[nIndex++].Value = model.SysID;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.CurrNum.ToString() != ""){parameters[nIndex++].Value = model.CurrNum;}else{parameters[nIndex++].Value =  DBNull.Value;}
			if (model.ModifyBy.ToString() != ""){parameters[nIndex++].Value = model.ModifyBy;}else{parameters[nIndex++].Value =  DBNull.Value;}
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
        #endregion

        #region 缓存依赖项
        /// <summary>
        /// Lists both TK_Ticket and TK_TicketAutoNo because cached models include TicketName from
        /// the joined table; DBHelpSQL.GetCacheItemPolicy builds the policy from these names.
        /// </summary>
        private CacheItemPolicy GetTKTicketAutoNoInfoPolicy()
        {
		    List<string> listKey = new List<string>();
			listKey.Add("TK_Ticket");
			listKey.Add("TK_TicketAutoNo");
        	return DBHelpSQL.GetCacheItemPolicy(listKey);
        }
        #endregion
        #region 数据转换
        /// <summary>
        /// Reads TicketName, which only exists in rows that came through GetSelectSQL's join.
        /// </summary>
        private void TransData(TKTicketAutoNoInfo model, DataRow drRow)
        {
            model.TicketName = drRow["TicketName"].ToString();
        }
        #endregion
        #region  查询/排序/页码

        /// <summary>
        /// Returns an empty list: no query fields are declared for this table.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            List<HTQueryField> listField = new List<HTQueryField>();


            return listField;
        }

        /// <summary>
        /// Returns an empty list: no sort fields are declared for this table.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listField = new List<HTSortField>();


            return listField;
        }

        /// <summary>
        /// Column list shared by the paged and unpaged queries; every column named here must also
        /// be read by TransData, and TransData reads no others.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
			strSql.Append(" TK_TicketAutoNo.SysID ");
			strSql.Append(" ,TK_TicketAutoNo.RowStatus ");
			strSql.Append(" ,TK_TicketAutoNo.RowUDTime ");
			strSql.Append(" ,TK_TicketAutoNo.Ticket ");
			strSql.Append(" ,TK_TicketAutoNo.PreFix ");
			strSql.Append(" ,TK_TicketAutoNo.SufFix ");
			strSql.Append(" ,TK_TicketAutoNo.NumLen ");
			strSql.Append(" ,TK_TicketAutoNo.CurrNum ");
			strSql.Append(" ,TK_TicketAutoNo.FilterValue ");
			strSql.Append(" ,TK_TicketAutoNo.RandNumLen ");
			strSql.Append(" ,TK_TicketAutoNo.Project ");
			strSql.Append(" ,TK_TicketAutoNo.Part ");
			strSql.Append(" ,TK_TicketAutoNo.CreateBy ");
			strSql.Append(" ,TK_TicketAutoNo.CreateDay ");
			strSql.Append(" ,TK_TicketAutoNo.ModifyBy ");
			strSql.Append(" ,TK_TicketAutoNo.ModifyDay ");
			strSql.Append(" ,TK_TicketAutoNo.Remark ");
			strSql.Append(" ,TK_Ticket.TicketName ");
			return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
			// Old-style comma join; the join condition lives in GetWhereSQL, so the two must be
			// used together.
			strSql.Append(" From TK_TicketAutoNo ,TK_Ticket ");
			return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Begins the only Where clause, so every filter appended after it must start with
            // "And". Rows whose Ticket has no TK_Ticket match are dropped by the join condition.
            strSql.Append(" Where TK_TicketAutoNo.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And TK_TicketAutoNo.Ticket = TK_Ticket.SysID ");
			return strSql.ToString();
        }

        /// <summary>
        /// Returns an empty string, so unsorted list queries add no Order By and the paged query
        /// falls back to SysID.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();



            return strSql.ToString();
        }
        #endregion
    }
}
