/*
 * Reads and writes rows of the RP_RecordPrintPlan table through DBHelpSQL with parameterized SQL,
 * and turns each row into an RPRecordPrintPlanInfo. The list and count queries all start from
 * GetFromSQL and GetWhereSQL, so they only see rows whose RowStatus equals HTRowStatus.Enable, and
 * each fetched row passes through TransData. Delete only marks a row disabled, while Remove takes
 * it out of the table. GetModel by SysID and GetModelAll keep their results in MemoryCache.Default
 * while DBHelpSQL.IsDBCache is on. Query and sort lists are turned into SQL fragments and
 * parameters by DALQuerySort.Analyse before they reach the private list and count builders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// Implements IDALRPRecordPrintPlan over RP_RecordPrintPlan; an instance holds only the two
	/// cache key strings, so all shared data lives in the database or in MemoryCache.Default.
	/// </summary>
	[DBInfoAttribute("RP_RecordPrintPlan")]
    public class DALRPRecordPrintPlan : IDALRPRecordPrintPlan
    {
        /// <summary>
        /// Prefix for per-row cache entries; GetModel appends the upper-cased SysID text, so the
        /// same Guid always maps to one key whatever its letter case.
        /// </summary>
        string _strCacheKey = "CacheKey_RPRecordPrintPlanInfo_";
        /// <summary>
        /// Single cache key for the full enabled list, shared by every instance because
        /// MemoryCache.Default is process-wide.
        /// </summary>
        string _strCacheKey_All = "CacheKey_RPRecordPrintPlanInfo_All";
        public DALRPRecordPrintPlan()
        {
        }
        /// <summary>
        /// True when an enabled row has this SysID; a row soft-deleted by Delete counts as absent
        /// even though it is still in the table.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder sbSql = new StringBuilder(); 
            sbSql.Append(" Select Count(1) As RecordCount ");
            sbSql.Append(" From RP_RecordPrintPlan");
            // The enum is written into the SQL text as its integer value, not passed as a
            // parameter.
            sbSql.Append(" Where RowStatus = "+ Convert.ToInt32(HTRowStatus.Enable) + "");
            sbSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { 
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)};
            parameters[0].Value = sysID; 
		    return DBHelpSQL.Exists(sbSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one row whose SysID comes from the model, so the caller must supply the key;
        /// RowStatus and the three time columns are set by the server, not taken from the model.
        /// </summary>
        public void Add(RPRecordPrintPlanInfo model)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Insert Into RP_RecordPrintPlan( ");
            sbSql.Append(" SysID ");
            sbSql.Append(" ,RecordNo ");
            sbSql.Append(" ,Computer ");
            sbSql.Append(" ,IsDefault ");
            sbSql.Append(" ,IsPrint ");
            sbSql.Append(" ,PrintTemplate ");
            sbSql.Append(" ,PrinterName ");
            sbSql.Append(" ,PrintNum ");
            sbSql.Append(" ,ShowIndex ");
            sbSql.Append(" ,CreateBy ");
            sbSql.Append(" ,ModifyBy ");
            sbSql.Append(" ,Remark ");
            sbSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            sbSql.Append(" @SysID ");
            sbSql.Append(" ,@RecordNo ");
            sbSql.Append(" ,@Computer ");
            sbSql.Append(" ,@IsDefault ");
            sbSql.Append(" ,@IsPrint ");
            sbSql.Append(" ,@PrintTemplate ");
            sbSql.Append(" ,@PrinterName ");
            sbSql.Append(" ,@PrintNum ");
            sbSql.Append(" ,@ShowIndex ");
            sbSql.Append(" ,@CreateBy ");
            sbSql.Append(" ,@ModifyBy ");
            sbSql.Append(" ,@Remark ");
            // New rows always start enabled, which makes them visible to Exists and to every read
            // query.
            sbSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enable) + "");
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock at insert
            // time, not the client's.
            sbSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            sbSql.Append(" ) ");

            // The order of this array is the contract for the index-based assignments below;
            // adding a column means changing both the SQL text and every following index.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@IsDefault", SqlDbType.Char,1),
					new SqlParameter("@IsPrint", SqlDbType.Char,1),
					new SqlParameter("@PrintTemplate", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PrinterName", SqlDbType.NVarChar,50),
					new SqlParameter("@PrintNum", SqlDbType.Int,4),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // A value whose text form is empty is sent as DBNull; for a Nullable value with no
            // value, ToString returns an empty string, so a missing value becomes NULL.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                parameters[1].Value = model.RecordNo;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[2].Value = model.Computer;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.IsDefault.ToString() != "")
            {
                // Booleans are stored as a one-character Y or N, which TransData maps back to true
                // or false.
                parameters[3].Value = model.IsDefault ? "Y" : "N";
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.IsPrint.ToString() != "")
            {
                parameters[4].Value = model.IsPrint ? "Y" : "N";
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.PrintTemplate.ToString() != "")
            {
                parameters[5].Value = model.PrintTemplate;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.PrinterName.ToString() != "")
            {
                parameters[6].Value = model.PrinterName;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.PrintNum.ToString() != "")
            {
                parameters[7].Value = model.PrintNum;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[8].Value = model.ShowIndex;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[9].Value = model.CreateBy;
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[10].Value = model.ModifyBy;
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[11].Value = model.Remark;
            }
            else
            {
                parameters[11].Value = DBNull.Value;
            }

            DBHelpSQL.ExecSQL(sbSql.ToString(), parameters);
        }
        /// <summary>
        /// Overwrites the editable columns of the row with this SysID and returns true when at
        /// least one row changed, false when none matched.
        /// </summary>
        public bool Update(RPRecordPrintPlanInfo model)
        {
            StringBuilder sbSql = new StringBuilder();
            // ShowIndex, CreateBy, CreateDay and RowStatus are not in the Set list, so an update
            // keeps their stored values.
            sbSql.Append(" Update RP_RecordPrintPlan Set ");
            sbSql.Append(" RecordNo = @RecordNo ");
            sbSql.Append(" ,Computer = @Computer ");
            sbSql.Append(" ,IsDefault = @IsDefault ");
            sbSql.Append(" ,IsPrint = @IsPrint ");
            sbSql.Append(" ,PrintTemplate = @PrintTemplate ");
            sbSql.Append(" ,PrinterName = @PrinterName ");
            sbSql.Append(" ,PrintNum = @PrintNum ");
            sbSql.Append(" ,ModifyBy = @ModifyBy ");
            sbSql.Append(" ,Remark = @Remark ");
            sbSql.Append(" ,RowUDTime = GetDate() ");
            sbSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, so the row is updated whether or not its RowStatus is
            // Enable.
            sbSql.Append(" Where SysID = @SysID");
            // Same index contract as in Add, but without ShowIndex and CreateBy, so indexes 8 and
            // 9 here mean ModifyBy and Remark.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@IsDefault", SqlDbType.Char,1),
					new SqlParameter("@IsPrint", SqlDbType.Char,1),
					new SqlParameter("@PrintTemplate", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PrinterName", SqlDbType.NVarChar,50),
					new SqlParameter("@PrintNum", SqlDbType.Int,4),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                parameters[1].Value = model.RecordNo;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[2].Value = model.Computer;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.IsDefault.ToString() != "")
            {
                parameters[3].Value = model.IsDefault ? "Y" : "N";
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.IsPrint.ToString() != "")
            {
                parameters[4].Value = model.IsPrint ? "Y" : "N";
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.PrintTemplate.ToString() != "")
            {
                parameters[5].Value = model.PrintTemplate;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.PrinterName.ToString() != "")
            {
                parameters[6].Value = model.PrinterName;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.PrintNum.ToString() != "")
            {
                parameters[7].Value = model.PrintNum;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[8].Value = model.ModifyBy;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[9].Value = model.Remark;
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }

            // ExecSQL's result is taken as the affected-row count; a SysID with no row gives 0 and
            // so false.
            int nReturn = DBHelpSQL.ExecSQL(sbSql.ToString(), parameters);
            if (nReturn > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Soft delete: the row stays in the table with RowStatus set to Disable, which hides it
        /// from Exists, GetModel and every list or count query.
        /// </summary>
        public bool Delete(RPRecordPrintPlanInfo model)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Update RP_RecordPrintPlan Set ");
            sbSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Disable) + "");
            sbSql.Append(" ,RowUDTime = GetDate() ");
            sbSql.Append(" ,ModifyBy = @ModifyBy ");
            sbSql.Append(" ,ModifyDay = GetDate() ");
            sbSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};

            // Unlike Add and Update, these values are assigned directly without the empty-text
            // check.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int nReturn = DBHelpSQL.ExecSQL(sbSql.ToString(), parameters);
            if (nReturn > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hard delete by SysID with no RowStatus filter, so it also removes rows already disabled
        /// by Delete; returns false when no row matched.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Delete RP_RecordPrintPlan  ");
            sbSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            parameters[0].Value = sysID;

            int nReturn = DBHelpSQL.ExecSQL(sbSql.ToString(), parameters);
            if (nReturn > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the enabled row with this SysID or null; with caching on, a hit skips the
        /// database, and a miss stores the fetched model for the next call.
        /// </summary>
        public RPRecordPrintPlanInfo GetModel(Guid? sysID)
        {         
            String strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // Both conditions are needed: with IsDBCache off, any earlier entries are ignored and
            // the database is always queried.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (RPRecordPrintPlanInfo)cache[strKey];
            }
            StringBuilder sbSqlWhere = new StringBuilder();
					// The fragment must begin with And because GetWhereSQL has already opened the
					// Where clause with the RowStatus test.
					sbSqlWhere.Append(" And RP_RecordPrintPlan.SysID = @SysID ");
            SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)};
			parameters[0].Value = sysID; 

            List<RPRecordPrintPlanInfo> listModel = GetModelList(sbSqlWhere.ToString(), "", parameters);  
            if (listModel.Count > 0)
            {
                //加入本地缓存 Beg                
                if (DBHelpSQL.IsDBCache)
                {
                    // The cached object is the same instance that is returned, so a caller that
                    // changes it also changes what later cache hits return.
                    cache.Set(strKey, listModel[0], GetRPRecordPrintPlanInfoPolicy());
                }
                return listModel[0];
            }
            else
            {
                // Nothing is cached on a miss, so repeated lookups of an unknown SysID each reach
                // the database.
                return null;
            }
        }

        /// <summary>
        /// Returns all enabled rows ordered by ShowIndex, taken from the shared cache entry when
        /// one exists.
        /// </summary>
        public List<RPRecordPrintPlanInfo> GetModelAll()
        {
            String strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<RPRecordPrintPlanInfo>)cache[strKey];
            }
            
            string strWhere = "";
            string strSort = "";
            SqlParameter[] parameters = null;  

            List<RPRecordPrintPlanInfo> listModel = GetModelList(strWhere, strSort, parameters);
            //加入本地缓存 Beg            
            if (DBHelpSQL.IsDBCache)
            {
                // An empty result is cached too, and callers share this list instance, so changing
                // it changes what later callers receive while it stays cached.
                cache.Set(strKey, listModel, GetRPRecordPrintPlanInfoPolicy());
            }
            return listModel;
        }

        /// <summary>
        /// Analyse fills the two builders and the parameter list from the query and sort
        /// descriptions; the results go to the unpaged private builder.
        /// </summary>
        public List<RPRecordPrintPlanInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder sbSqlWhere = new StringBuilder();
            StringBuilder sbSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbSqlWhere, sbSqlSort, listSqlParameters);
            return GetModelList(sbSqlWhere.ToString(),sbSqlSort.ToString(), listSqlParameters.ToArray());  
        }

        /// <summary>
        /// Counts the enabled rows matching the query list; sorting plays no part in a count, so
        /// Analyse is called without a sort list.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder sbSqlWhere = new StringBuilder();
            StringBuilder sbSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, sbSqlWhere, listSqlParameters);
            return GetModelCount(sbSqlWhere.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// The sort from listSort feeds Row_Number; an empty sort falls back to ShowIndex.
        /// </summary>
        public List<RPRecordPrintPlanInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
			StringBuilder sbSqlWhere = new StringBuilder();
			StringBuilder sbSqlSort = new StringBuilder();
			List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbSqlWhere, sbSqlSort, listSqlParameters);
            return GetModelList(nPageIndex,nPageSize,sbSqlWhere.ToString(),sbSqlSort.ToString(), listSqlParameters.ToArray());       
        }

        /// <summary>
        /// Shared unpaged reader: strWhere is appended after the RowStatus test and so must start
        /// with And, and strSort is the text placed after Order By.
        /// </summary>
        private List<RPRecordPrintPlanInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(GetSelectSQL());
            sbSql.Append(GetFromSQL());
            sbSql.Append(GetWhereSQL());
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
						#region 排序赋值
						// With no sort given, rows come back in ShowIndex order, which is the
						// order GetModel and the string-keyed GetModel rely on when they take the
						// first row.
						sbSql.Append(" Order By RP_RecordPrintPlan.ShowIndex ");
						#endregion

            }
            // Only the first table of the DataSet is read; each row becomes a new model through
            // TransData.
            DataSet ds= DBHelpSQL.GetData(sbSql.ToString(), sqlParameters);
            
            List<RPRecordPrintPlanInfo> listModel = new List<RPRecordPrintPlanInfo>();

            foreach (DataRow item in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(item));
            }           
            return listModel;
        }

        /// <summary>
        /// Uses the same From and Where pieces as the list readers, so the count matches the rows
        /// an unpaged GetModelList with the same filter returns.
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select Count(1) As RecordCount ");
            sbSql.Append(GetFromSQL());
            sbSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                sbSql.Append(" " + strWhere);
            }
            // SQL Server returns Count as an int, which is what this cast unboxes.
            return (int)DBHelpSQL.GetObject(sbSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// Paged reader with a 1-based page index: for page 3 of size 10 the inner query keeps the
        /// top 30 matching SysIDs numbered by RowIndex, and the outer test RowIndex &gt; 20 leaves
        /// rows 21 to 30; a page index of 0 asks for Top 0 and so returns nothing.
        /// </summary>
        private List<RPRecordPrintPlanInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(GetSelectSQL());
            sbSql.Append(GetFromSQL());
            // The inner query joins to the outer From as a derived table called TabA; the comma
            // makes a cross join that the SysID test below narrows.
            sbSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number() Over requires an Order By, so an empty strSort falls back to ShowIndex,
            // as in the unpaged list.
            sbSql.Append(" RP_RecordPrintPlan.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "RP_RecordPrintPlan.ShowIndex") + " ) As RowIndex ");
            sbSql.Append(GetFromSQL());
            sbSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA; the outer query only
            // repeats the RowStatus test and matches on SysID.
            if (strWhere.Trim() != "")
            {
                sbSql.Append(" " + strWhere);
            }
            sbSql.Append(" Order By RowIndex ");
            sbSql.Append(" ) TabA ");
            sbSql.Append(GetWhereSQL());
            // Joining back on SysID brings in the full column list for exactly the SysIDs chosen
            // in the inner ranking.
            sbSql.Append(" And RP_RecordPrintPlan.SysID = TabA.SysID ");
            sbSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by the inner RowIndex keeps the page in the requested sort order rather
            // than in table order.
            sbSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(sbSql.ToString(), sqlParameters);

            List<RPRecordPrintPlanInfo> listModel = new List<RPRecordPrintPlanInfo>();

            foreach (DataRow item in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(item));
            }
            return listModel;
        }

        /// <summary>
        /// Maps one result row to a model; the row must carry every column listed in GetSelectSQL,
        /// and a column whose text is empty leaves the matching property unset.
        /// </summary>
        private RPRecordPrintPlanInfo TransData(DataRow drRow)
        {
            RPRecordPrintPlanInfo model = new RPRecordPrintPlanInfo();
						#region 基类默认有属性赋值
						// DBNull converts to an empty string, so these tests skip NULL columns
						// before Guid, int or DateTime parsing.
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
						#endregion
						// String columns are copied as text, so a NULL column becomes an empty
						// string rather than null.
						model.RecordNo= drRow["RecordNo"].ToString();
						model.Computer= drRow["Computer"].ToString();
						// Only Y in either case gives true; NULL, N or any other character gives
						// false.
						if (drRow["IsDefault"].ToString() != "" && drRow["IsDefault"].ToString().ToUpper()=="Y")
						{
							model.IsDefault= true;
						}
						else
						{
							model.IsDefault= false;
						}
						if (drRow["IsPrint"].ToString() != "" && drRow["IsPrint"].ToString().ToUpper()=="Y")
						{
							model.IsPrint= true;
						}
						else
						{
							model.IsPrint= false;
						}
						if (drRow["PrintTemplate"].ToString() != "")
						{
							model.PrintTemplate= Guid.Parse(drRow["PrintTemplate"].ToString());
						}
						model.PrinterName= drRow["PrinterName"].ToString();
						if (drRow["PrintNum"].ToString() != "")
						{
							model.PrintNum = int.Parse(drRow["PrintNum"].ToString());
						}
						// Project is read here although Add and Update in this class never write
						// it, so its value comes from whatever else fills that column.
						if (drRow["Project"].ToString() != "")
						{
							model.Project= Guid.Parse(drRow["Project"].ToString());
						}
						if (drRow["ShowIndex"].ToString() != "")
						{
							model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
						}
						model.CreateBy= drRow["CreateBy"].ToString();
						if (drRow["CreateDay"].ToString() != "")
						{
							model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
						}
						model.ModifyBy= drRow["ModifyBy"].ToString();
						if (drRow["ModifyDay"].ToString() != "")
						{
							model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
						}
						model.Remark= drRow["Remark"].ToString();

						// Called last, after every column is mapped, so anything it does sees a
						// complete model; its body is empty, so for now it leaves the model as it
						// is.
						TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// Looks up the enabled row for a computer and record number pair, bypassing the cache;
        /// when several rows match, the one with the lowest ShowIndex is returned.
        /// </summary>
        public RPRecordPrintPlanInfo GetModel(string strComputer, string strRecordNo)
        {
            StringBuilder sbSqlWhere = new StringBuilder(); 
            sbSqlWhere.Append(" And RP_RecordPrintPlan.Computer = @Computer ");
            sbSqlWhere.Append(" And RP_RecordPrintPlan.RecordNo = @RecordNo ");
            SqlParameter[] parameters = { 
                new SqlParameter("@Computer", SqlDbType.VarChar, 50),
                new SqlParameter("@RecordNo", SqlDbType.VarChar, 50)};
            parameters[0].Value = strComputer;
            parameters[1].Value = strRecordNo; 

            List<RPRecordPrintPlanInfo> listModel = GetModelList(sbSqlWhere.ToString(), "", parameters);  
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Builds the cache policy from the table name through DBHelpSQL; GetModel and GetModelAll
        /// both use it, so both kinds of entry follow the same expiry rules.
        /// </summary>
        private CacheItemPolicy GetRPRecordPrintPlanInfoPolicy()
        {
            List<string> listPath = new List<string>();
            listPath.Add("RP_RecordPrintPlan");return DBHelpSQL.GetCacheItemPolicy(listPath);
        }



        private void TransData(RPRecordPrintPlanInfo model, DataRow drRow)
		{
        }

        /// <summary>
        /// Returns a new empty list on each call, so this class declares no query fields.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }

        /// <summary>
        /// Returns a new empty list on each call, so this class declares no sort fields.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }

        /// <summary>
        /// Column list shared by both list readers; TransData reads these names from each row, so a
        /// column removed here makes that lookup fail for every row.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select ");
			#region 字段赋值
			sbSql.Append(" RP_RecordPrintPlan.SysID ");
			sbSql.Append(" ,RP_RecordPrintPlan.RowStatus ");
			sbSql.Append(" ,RP_RecordPrintPlan.RowUDTime ");
			sbSql.Append(" ,RP_RecordPrintPlan.RecordNo ");
			sbSql.Append(" ,RP_RecordPrintPlan.Computer ");
			sbSql.Append(" ,RP_RecordPrintPlan.IsDefault ");
			sbSql.Append(" ,RP_RecordPrintPlan.IsPrint ");
			sbSql.Append(" ,RP_RecordPrintPlan.PrintTemplate ");
			sbSql.Append(" ,RP_RecordPrintPlan.PrinterName ");
			sbSql.Append(" ,RP_RecordPrintPlan.PrintNum ");
			sbSql.Append(" ,RP_RecordPrintPlan.Project ");
			sbSql.Append(" ,RP_RecordPrintPlan.ShowIndex ");
			sbSql.Append(" ,RP_RecordPrintPlan.CreateBy ");
			sbSql.Append(" ,RP_RecordPrintPlan.CreateDay ");
			sbSql.Append(" ,RP_RecordPrintPlan.ModifyBy ");
			sbSql.Append(" ,RP_RecordPrintPlan.ModifyDay ");
			sbSql.Append(" ,RP_RecordPrintPlan.Remark ");
			#endregion
            return sbSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder sbSql = new StringBuilder(); 
			sbSql.Append(" From RP_RecordPrintPlan ");
            return sbSql.ToString();
        }
        /// <summary>
        /// Opens the Where clause with the enabled-row test, which is why every extra filter
        /// fragment must start with And.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Where RP_RecordPrintPlan.RowStatus = " + Convert.ToInt32(HTRowStatus.Enable) + "");
            return sbSql.ToString();
        }      
    }
}
