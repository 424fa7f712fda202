/*
 * Reads and writes supplier rows in the Inv_Supplier table by building SQL text and SqlParameter
 * arrays and passing them to DBHelpSQL. Every method that returns suppliers goes through one of
 * two private GetModelList overloads. These join each supplier to its Inv_SupplierType row, drop
 * rows not in normal status, apply the caller's where fragment and sort, and map each DataRow
 * through TransData. The public query overloads first turn HTQueryInfo and HTSortInfo lists into
 * where and sort text with DALQuerySort.Analyse. Single-record, all-record and by-type lookups
 * share the process-wide MemoryCache.Default when DBHelpSQL.IsDBCache is on. Writes stamp their
 * times with the server's GetDate().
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

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 类名：DALInvSupplier
	/// 描述：供应商DAL – Inv_Supplier
	/// </summary>
	
	[DBInfo("Inv_Supplier")]
	public class DALInvSupplier : IDALInvSupplier
	{
		/// <summary>
        /// XML对应的CacheKey。
		/// </summary>
        private string _strCacheKey = "CacheKey_InvSupplierInfo_";

        /// <summary>
        /// XML对应的CacheKey_All。
        /// </summary>
        private string _strCacheKey_All = "CacheKey_InvSupplierInfo_All";
		
		/// <summary>
        /// XML对应的CacheKey_Type。
		/// </summary>
        private string _strCacheKey_Type = "CacheKey_InvSupplierInfo_Type_";


		/// <summary>
		/// 构造方法
		/// </summary>
		public DALInvSupplier()
		{
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="sysID">主键</param>
		/// <returns>是否存在</returns>
		public bool Exists(Guid? sysID)
		{
			// Counts only rows in normal status, so a supplier marked by Delete reports false here
			// even though its row is still in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Inv_Supplier");
			// The status is written into the SQL text as the integer value of the HTRowStatus enum
			// member, while the key goes in as a parameter.
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] arrSqlParameter = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16){ Value = sysID } };

            // DBHelpSQL.Exists turns the RecordCount query into the true or false result.
            return DBHelpSQL.Exists(strSql.ToString(), arrSqlParameter);
		}

		/// <summary>
		/// 增加
		/// </summary>
		/// <param name="model">实体类</param>
		public void Add(MIROVIA.Model.InvSupplierInfo model)
		{
			// Inserts one supplier using the SysID carried by the model; no key is generated here,
			// so the caller must supply a new one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Inv_Supplier( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,SupplierType ");
			strSql.Append(" ,SupplierName ");
			strSql.Append(" ,SpellCode ");
			strSql.Append(" ,IsActive ");
			strSql.Append(" ,Linker ");
			strSql.Append(" ,LinkInfo ");
			strSql.Append(" ,Address ");
			strSql.Append(" ,AccountBank ");
			strSql.Append(" ,AccountNo ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,ShowIndex ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			// RowStatus, RowUDTime, CreateDay and ModifyDay are not parameters: the status is
			// fixed to normal and the three times come from the server's GetDate(). Project is not
			// part of the insert.
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
			strSql.Append(" ,CreateDay ");
			strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@SupplierType ");
			strSql.Append(" ,@SupplierName ");
			strSql.Append(" ,@SpellCode ");
			strSql.Append(" ,@IsActive ");
			strSql.Append(" ,@Linker ");
			strSql.Append(" ,@LinkInfo ");
			strSql.Append(" ,@Address ");
			strSql.Append(" ,@AccountBank ");
			strSql.Append(" ,@AccountNo ");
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
			// The fill block below walks this array by position with nIndex, not by name, so
			// inserting or moving a parameter here without moving its fill line puts values into
			// the wrong parameters.
			SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
				,new SqlParameter("@SupplierType", SqlDbType.UniqueIdentifier, 16)
				,new SqlParameter("@SupplierName", SqlDbType.NVarChar, 50)
				,new SqlParameter("@SpellCode", SqlDbType.VarChar, 50)
				,new SqlParameter("@IsActive", SqlDbType.Char, 1)
				,new SqlParameter("@Linker", SqlDbType.NVarChar, 50)
				,new SqlParameter("@LinkInfo", SqlDbType.NVarChar, 50)
				,new SqlParameter("@Address", SqlDbType.NVarChar, 200)
				,new SqlParameter("@AccountBank", SqlDbType.NVarChar, 50)
				,new SqlParameter("@AccountNo", SqlDbType.VarChar, 50)
				,new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16)
				,new SqlParameter("@ShowIndex", SqlDbType.Int, 4)
				,new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50)
				,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
				,new SqlParameter("@Remark", SqlDbType.NVarChar, 200)
				};
			// Each line fills the next slot: SysID goes to slot 0, SupplierType to 1, and so on up
			// to Remark in slot 14, fifteen in all. A value whose text form is empty, such as an
			// empty string or an unset nullable, is sent as DBNull so the column receives NULL.
			int nIndex = 0;
			if ( model.SysID.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SysID; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.SupplierType.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SupplierType; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.SupplierName.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SupplierName; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.SpellCode.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SpellCode; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			// The flag is stored as the single character Y or N in a Char(1) column; TransData
			// reads it back as true only for Y.
			if ( model.IsActive.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.IsActive ? "Y" : "N"; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.Linker.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.Linker; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.LinkInfo.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.LinkInfo; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.Address.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.Address; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.AccountBank.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.AccountBank; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.AccountNo.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.AccountNo; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.Part.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.Part; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.ShowIndex.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.ShowIndex; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.CreateBy.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.CreateBy; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.ModifyBy.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.ModifyBy; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.Remark.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.Remark; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }

            // The helper's result is not returned, so this method does not check how many rows
            // were inserted.
            DBHelpSQL.ExecSQL(strSql.ToString(), arrSqlParameter);
		}

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否成功</returns>
        public bool Update(MIROVIA.Model.InvSupplierInfo model)
        {
            // Rewrites the editable columns of one supplier by SysID. Part, ShowIndex, CreateBy,
            // CreateDay and RowStatus are left as they were, and ShowIndex changes only through
            // Sort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_Supplier Set ");
            strSql.Append(" SupplierType = @SupplierType ");
            strSql.Append(" ,SupplierName = @SupplierName ");
            strSql.Append(" ,SpellCode = @SpellCode ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,Linker = @Linker ");
            strSql.Append(" ,LinkInfo = @LinkInfo ");
            strSql.Append(" ,Address = @Address ");
            strSql.Append(" ,AccountBank = @AccountBank ");
            strSql.Append(" ,AccountNo = @AccountNo ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            // RowUDTime and ModifyDay both take the server time, the same way Delete and Sort
            // stamp a change.
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			// There is no RowStatus condition, so a row marked as deleted by Delete is still
			// updated.
			strSql.Append(" Where SysID = @SysID");
            // SysID sits in slot 0 here although the SQL names it last. Parameters bind by name,
            // so only this array order and the fill order below have to agree.
            SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
				,new SqlParameter("@SupplierType", SqlDbType.UniqueIdentifier, 16)
				,new SqlParameter("@SupplierName", SqlDbType.NVarChar, 50)
				,new SqlParameter("@SpellCode", SqlDbType.VarChar, 50)
				,new SqlParameter("@IsActive", SqlDbType.Char, 1)
				,new SqlParameter("@Linker", SqlDbType.NVarChar, 50)
				,new SqlParameter("@LinkInfo", SqlDbType.NVarChar, 50)
				,new SqlParameter("@Address", SqlDbType.NVarChar, 200)
				,new SqlParameter("@AccountBank", SqlDbType.NVarChar, 50)
				,new SqlParameter("@AccountNo", SqlDbType.VarChar, 50)
				,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
				,new SqlParameter("@Remark", SqlDbType.NVarChar, 200)
				};
			// Twelve slots are filled in array order: SysID is 0 and SupplierType is 1, through
			// ModifyBy at 10 and Remark at 11. Empty text forms become DBNull, as in Add.
			int nIndex = 0;
			if ( model.SysID.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SysID; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.SupplierType.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SupplierType; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.SupplierName.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SupplierName; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.SpellCode.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.SpellCode; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.IsActive.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.IsActive ? "Y" : "N"; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.Linker.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.Linker; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.LinkInfo.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.LinkInfo; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.Address.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.Address; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.AccountBank.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.AccountBank; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.AccountNo.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.AccountNo; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.ModifyBy.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.ModifyBy; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }
			if ( model.Remark.ToString() != "" ) { arrSqlParameter[nIndex++].Value = model.Remark; } else { arrSqlParameter[nIndex++].Value = DBNull.Value; }

			// True when at least one row changed; a SysID that matches no row gives zero rows and
			// false.
			return DBHelpSQL.ExecSQL(strSql.ToString(), arrSqlParameter) > 0;
        }

        /// <summary>
        /// 逻辑删除
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否成功</returns>
        public bool Delete(MIROVIA.Model.InvSupplierInfo model)
        {
            // Marks the supplier as logically deleted rather than removing it. GetWhereSQL and
            // Exists then leave it out of every read in this class, while Update and Remove still
            // reach it by SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_Supplier Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.LogDeleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
            SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
				,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
				};
			// The values are assigned directly, without the empty-to-DBNull step that Add and
			// Update use.
			arrSqlParameter[0].Value = model.SysID;
			arrSqlParameter[1].Value = model.ModifyBy;

            // False when no row has that SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), arrSqlParameter) > 0;
        }

        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="sysID">主键</param>
        /// <returns>是否成功</returns>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus is, unlike Delete, which keeps the
            // row and only marks it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_Supplier  ");
			strSql.Append(" Where SysID = @SysID");
            SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
 				};
			arrSqlParameter[0].Value = sysID;

            // False when no row has that SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), arrSqlParameter) > 0;
        }

        /// <summary>
        /// 通过ID获取一个实体类
        /// </summary>
        /// <param name="sysID">主键</param>
        /// <returns>一个实体类</returns>
        public InvSupplierInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the upper-cased Guid text, so one id always maps to one
            // key. A null sysID has empty text, so the key is the prefix alone.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            // MemoryCache.Default is shared by the whole process, so entries written here are seen
            // by every instance of this class.
            var cache = System.Runtime.Caching.MemoryCache.Default;
            // The cache is read only when DBHelpSQL.IsDBCache is on; with it off, every call
            // queries the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                // The cached object itself is returned, so a caller who changes its properties
                // also changes what later callers get.
                return (InvSupplierInfo)cache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetWhereSQL has already opened the Where
            // clause; it is appended after the join and status conditions.
            strSql.Append(" And Inv_Supplier.SysID = @SysID ");
            SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
				};
			arrSqlParameter[0].Value = sysID;
            
            // Reuses the general list query, so the record is found only if it has a matching
            // supplier type and normal status.
            List<MIROVIA.Model.InvSupplierInfo> listResult = GetModelList(strSql.ToString(),"",arrSqlParameter);
            if (listResult.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only a found record is cached; a miss returns null and goes to the database
                    // again on the next call.
                    cache.Set(strCacheKey, listResult[0], GetInvSupplierInfoPolicy(), null);
                }
                return listResult[0];
            }
            return null;
        }

        /// <summary>
        /// 获取所有实体类
        /// </summary>
        /// <returns>实体类列表</returns>
        public List<InvSupplierInfo> GetModelAll()
        {
            // All suppliers are cached under one fixed key, so the first call after that entry is
            // gone rebuilds the whole list.
            string strCacheKey = _strCacheKey_All;
            var cache = System.Runtime.Caching.MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<InvSupplierInfo>)cache[strCacheKey];
            }

            // Empty where and sort strings give every normal-status supplier that has a matching
            // type, in GetOrderSQL's default order.
            List<MIROVIA.Model.InvSupplierInfo> listResult = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty.
                cache.Set(strCacheKey, listResult, GetInvSupplierInfoPolicy(), null);
            }

            return listResult;
        }

        /// <summary>
        /// 查询返回实体类集合
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实体类集合</returns>
        public List<MIROVIA.Model.InvSupplierInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery,List<MIROVIA.Model.HTSortInfo> listSort)
        {
            // Analyse fills the two builders and the parameter list from the query and sort lists.
            // The where text it produces is appended directly after GetWhereSQL's conditions.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }
        
        /// <summary>
        /// 查询返回记录条数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录条数</returns>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // Uses the Analyse overload that takes no sort list, because a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);

            // Uses the same join and status filters as the list queries, so the count matches the
            // total number of rows the paged overload returns across all pages.
            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }
        
        /// <summary>
        /// 查询返回分页实体类集合
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页条数</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实体类集合</returns>
        public List<MIROVIA.Model.InvSupplierInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // This is the same Analyse call as the unpaged overload; the only difference is the
            // private overload called next.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            // Paging needs a sort expression, because Row_Number requires an Order By; with an
            // empty listSort the default display order is used.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 查询返回实体类集合
        /// </summary>
        /// <param name="strWhere">Whcer语句</param>
        /// <param name="strSort">Sort语句</param>
        /// <param name="sqlParameters">参数组</param>
        /// <returns>实体类集合</returns>
        private List<MIROVIA.Model.InvSupplierInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the statement in a fixed order: the columns, the two-table From, the join and
            // status Where, the caller's where fragment, then either the caller's sort or the
            // default order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim makes a whitespace-only fragment count as empty, so nothing is appended for it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // The caller's sort text goes after Order By exactly as given. Both tables have
                // SysID and ShowIndex columns, so those names need their table prefix here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MIROVIA.Model.InvSupplierInfo> listResult = new List<MIROVIA.Model.InvSupplierInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                // TransData reads every column that GetSelectSQL lists by name, including Project
                // and the two type columns.
                listResult.Add(TransData(drRow));
            }

            return listResult;
        }
        
        /// <summary>
        /// 查询返回记录条数
        /// </summary>
        /// <param name="strWhere">Whcer语句</param>
        /// <param name="sqlParameters">参数组</param>
        /// <returns>记录条数</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list query so that counts and lists agree; no
            // Order By is added because Count needs none.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The cast relies on the helper handing back the Count(1) value as a boxed int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 查询返回分页实体类集合
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页条数</param>
        /// <param name="strWhere">Whcer语句</param>
        /// <param name="strSort">Sort语句</param>
        /// <param name="sqlParameters">参数组</param>
        /// <returns>实体类集合</returns>
        private List<MIROVIA.Model.InvSupplierInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
           
                // Paging uses a derived table, TabA. It numbers the matching supplier SysIDs with
                // Row_Number in the requested order and keeps the first nPageIndex * nPageSize of
                // them. The outer query then joins back to the suppliers and keeps only the rows
                // past the earlier pages.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(GetSelectSQL());
                strSql.Append(GetFromSQL());
                // Pages are 1-based. With nPageIndex 3 and nPageSize 20, the inner query keeps Top
                // 60 rows and the outer filter keeps RowIndex 41 to 60.
                strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
                // Row_Number needs an ordering, so either the caller's sort with Order By added,
                // or GetOrderSQL (which already begins with Order By), is placed inside Over.
                strSql.Append(" Inv_Supplier.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
                strSql.Append(GetFromSQL());
                // The join, status and caller filters apply inside TabA, so only matching
                // suppliers get row numbers; this is the only place in the statement where the
                // caller's parameters are used.
                strSql.Append(GetWhereSQL());
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" " + strWhere);
                }
                // Top keeps the lowest RowIndex values, so the kept set is the first nPageIndex
                // pages in the requested order.
                strSql.Append(" Order By RowIndex ");
                strSql.Append(" ) TabA ");
                // The outer Where repeats the join and status conditions to pair each supplier
                // with its type row, then matches the supplier to its TabA row by SysID.
                strSql.Append(GetWhereSQL());
                strSql.Append(" And Inv_Supplier.SysID = TabA.SysID ");
                // For page 1 the bound is 0, so RowIndex 1 through nPageSize pass.
                strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
                // Ordering by RowIndex returns the page in the requested order; without it, SQL
                // Server guarantees no row order.
                strSql.Append(" Order By TabA.RowIndex ");

                DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

                List<MIROVIA.Model.InvSupplierInfo> listResult = new List<MIROVIA.Model.InvSupplierInfo>();
                foreach (DataRow drRow in ds.Tables[0].Rows)
                {
                    // Each row is mapped the same way as in the unpaged overload.
                    listResult.Add(TransData(drRow));
                }

                return listResult;
        }

        /// <summary>
        /// 查询语句转换为实体类
        /// </summary>
        /// <param name="drRow">记录</param>
        /// <returns>实体类</returns>
        public MIROVIA.Model.InvSupplierInfo TransData(DataRow drRow)
        {
            // A DBNull field gives an empty string through ToString, so each empty check below
            // leaves the property at its default instead of parsing empty text, which would throw.
            MIROVIA.Model.InvSupplierInfo model = new MIROVIA.Model.InvSupplierInfo();
            if (drRow["SysID"].ToString() != "") { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "") { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "") { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            if (drRow["SupplierType"].ToString() != "") { model.SupplierType = Guid.Parse(drRow["SupplierType"].ToString()); }
            // Text columns are copied through ToString, so a NULL in the database becomes an empty
            // string in the model, not null.
            model.SupplierName = drRow["SupplierName"].ToString();
            model.SpellCode = drRow["SpellCode"].ToString();
            // Any value other than Y or y, including NULL, reads as false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y") { model.IsActive = true; } else { model.IsActive = false; }
            model.Linker = drRow["Linker"].ToString();
            model.LinkInfo = drRow["LinkInfo"].ToString();
            model.Address = drRow["Address"].ToString();
            model.AccountBank = drRow["AccountBank"].ToString();
            model.AccountNo = drRow["AccountNo"].ToString();
            // Project is read here, but Add and Update never write it; this class only ever reads
            // that column.
            if (drRow["Project"].ToString() != "") { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "") { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["ShowIndex"].ToString() != "") { model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString()); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();
            // This overload fills the two fields that come from the joined Inv_SupplierType row;
            // it relies on GetSelectSQL having selected them.
            TransData(model, drRow);

            return model;
        }

        #region 自定义
        #region 供应商类型关联
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">供应商的类型的主键</param>
        /// <returns>是否存在</returns>
        public bool ExistsType(Guid? sysID)
        {
            // Counts normal-status suppliers of one type, so it reports whether any live supplier
            // still uses that type; suppliers marked as deleted are not counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_Supplier");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SupplierType = @SysID ");
            // The parameter is named @SysID even though it is compared with SupplierType.
            SqlParameter[] arrSqlParameter = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) { Value = sysID } };

            return DBHelpSQL.Exists(strSql.ToString(), arrSqlParameter);
        }

        /// <summary>
        /// 通过供应商类型的ID获取供应商实体类
        /// </summary>
        /// <param name="sysID">供应商类型的主键</param>
        /// <returns>供应商实体类</returns>
        public List<InvSupplierInfo> GetModelByType(Guid? sysID)
        {
            // The type id has its own key prefix, so per-type lists never collide with
            // single-supplier entries keyed by the same Guid text.
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            var cache = System.Runtime.Caching.MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<InvSupplierInfo>)cache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // Filters on the supplier's type column after the standard join and status conditions.
            strSql.Append(" And Inv_Supplier.SupplierType = @SysID ");
            SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
				};
            arrSqlParameter[0].Value = sysID;

            List<MIROVIA.Model.InvSupplierInfo> listResult = GetModelList(strSql.ToString(), "", arrSqlParameter);
            if (DBHelpSQL.IsDBCache)
            {
                // Unlike GetModel, an empty result is cached too, so a type with no suppliers is
                // not queried again until its entry leaves the cache.
                cache.Set(strCacheKey, listResult, GetInvSupplierInfoPolicy(), null);
            }

            return listResult;
        }
        #endregion
        #region 自定义排序
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否成功</returns>
        public bool Sort(MIROVIA.Model.InvSupplierInfo model)
        {
            // Changes only the display position and the modify stamp. GetOrderSQL sorts by the
            // type's ShowIndex first, so this value orders suppliers within their type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_Supplier Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
				,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
                ,new SqlParameter("@ShowIndex", SqlDbType.Int, 4)
				};
            // Slots are set by index in the array order SysID, ModifyBy, ShowIndex, which differs
            // from the SQL's order. Binding is by name, so only each index and its parameter name
            // have to agree.
            arrSqlParameter[0].Value = model.SysID;
            arrSqlParameter[1].Value = model.ModifyBy;
            arrSqlParameter[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), arrSqlParameter) > 0;
        }
        #endregion
        #region 自定义类型身份
        /// <summary>
        /// 通过供应商类型身份获取供应商实体类
        /// </summary>
        /// <param name="nIdentity">供应商类型身份</param>
        /// <returns>供应商实体类</returns>
        public List<InvSupplierInfo> GetModelAll(int nIdentity)
        {
            // Filters on a column of the joined Inv_SupplierType row, which works because
            // GetFromSQL always brings that table in. The results are not cached, unlike the
            // parameterless GetModelAll.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_SupplierType.SupplierIdentity = @Identity ");
            SqlParameter[] arrSqlParameter = { 
				 new SqlParameter("@Identity", SqlDbType.Int, 4)
				};
            arrSqlParameter[0].Value = nIdentity;

            return GetModelList(strSql.ToString(), "", arrSqlParameter);
        }
        #endregion
        #endregion

        #region 拓展
        /// <summary>
        /// 获取InvSupplierInfo缓存配置
        /// </summary>
        /// <returns>InvSupplierInfo缓存配置</returns>
        private System.Runtime.Caching.CacheItemPolicy GetInvSupplierInfoPolicy()
        {
            // Every cached result joins both tables, so both table names are handed to
            // DBHelpSQL.GetCacheItemPolicy; that helper decides how the policy uses them.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Inv_SupplierType", "Inv_Supplier" });
        }

        /// <summary>
        /// 单独类型字段转换为实体类
        /// </summary>
        /// <param name="model">数据实体类</param>
        /// <param name="drRow">记录</param>
        private void TransData(MIROVIA.Model.InvSupplierInfo model, DataRow drRow)
        {
            // An empty SupplierIdentity leaves the model's default value; the type name is copied
            // as text, and NULL becomes an empty string.
            if (drRow["SupplierIdentity"].ToString() != "") { model.SupplierIdentity = int.Parse(drRow["SupplierIdentity"].ToString()); }
            model.SupplierTypeName = drRow["SupplierTypeName"].ToString();
        }
        #endregion
        #region 基础
        /// <summary>
        /// 取得字查询字段字典
        /// </summary>
        /// <returns>字段字典</returns>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            // The list is empty, so no query fields are offered for this table.
            List<MIROVIA.Model.HTQueryField> listResult = new List<MIROVIA.Model.HTQueryField>()
            {
            };
            return listResult;
        }
        
        /// <summary>
        /// 取得排序字段字典
        /// </summary>
        /// <returns>字段字典</returns>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            // This list is also empty, so no sort fields are offered.
            List<MIROVIA.Model.HTSortField> listResult = new List<MIROVIA.Model.HTSortField>()
            {
            };
            return listResult;
        }

        #region SQL
        /// <summary>
        /// 返回Select的SQL语句
        /// </summary>
        /// <returns>Select的SQL语句</returns>
        private string GetSelectSQL()
        {
            // TransData reads each of these columns by name, so dropping one here makes that read
            // throw. A column added here has no effect until TransData maps it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_Supplier.SysID ");
            strSql.Append(" ,Inv_Supplier.RowStatus ");
            strSql.Append(" ,Inv_Supplier.RowUDTime ");
            strSql.Append(" ,Inv_Supplier.SupplierType ");
            strSql.Append(" ,Inv_Supplier.SupplierName ");
            strSql.Append(" ,Inv_Supplier.SpellCode ");
            strSql.Append(" ,Inv_Supplier.IsActive ");
            strSql.Append(" ,Inv_Supplier.Linker ");
            strSql.Append(" ,Inv_Supplier.LinkInfo ");
            strSql.Append(" ,Inv_Supplier.Address ");
            strSql.Append(" ,Inv_Supplier.AccountBank ");
            strSql.Append(" ,Inv_Supplier.AccountNo ");
            strSql.Append(" ,Inv_Supplier.Project ");
            strSql.Append(" ,Inv_Supplier.Part ");
            strSql.Append(" ,Inv_Supplier.ShowIndex ");
            strSql.Append(" ,Inv_Supplier.CreateBy ");
            strSql.Append(" ,Inv_Supplier.CreateDay ");
            strSql.Append(" ,Inv_Supplier.ModifyBy ");
            strSql.Append(" ,Inv_Supplier.ModifyDay ");
            strSql.Append(" ,Inv_Supplier.Remark ");
            // The last two columns come from the type table, which GetFromSQL brings in.
            strSql.Append(" ,Inv_SupplierType.SupplierTypeName ");
            strSql.Append(" ,Inv_SupplierType.SupplierIdentity ");

            return strSql.ToString();
        }
        
        /// <summary>
        /// 返回From的SQL语句
        /// </summary>
        /// <returns>From的SQL语句</returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // A comma join of both tables. The join condition lives in GetWhereSQL, so the two
            // must always be used together, or the query becomes a cross product.
            strSql.Append(" From Inv_Supplier ,Inv_SupplierType ");

            return strSql.ToString();
        }
        
        /// <summary>
        /// 返回Where的SQL语句
        /// </summary>
        /// <returns>Where的SQL语句</returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Opens the Where clause, so every fragment appended after it must start with And.
            // Suppliers whose SupplierType matches no type row are left out.
            strSql.Append(" Where Inv_Supplier.SupplierType = Inv_SupplierType.SysID ");
            // Only the supplier's status is checked, not the status of the type row.
            strSql.Append(" And Inv_Supplier.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }
        
        /// <summary>
        /// 返回Order的SQL语句
        /// </summary>
        /// <returns>Order的SQL语句</returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Starts with Order By so it can serve either as the outer clause or inside
            // Row_Number's Over. It groups suppliers by their type's display order, then by their
            // own ShowIndex; rows equal on both have no fixed order.
            strSql.Append(" Order By Inv_SupplierType.ShowIndex ,Inv_Supplier.ShowIndex ");

            return strSql.ToString();
        }
        #endregion
        #endregion
	}
}
