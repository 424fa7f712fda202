/*
 * Reads and writes rows of the Nav_Fun table in SQL Server, and on every read joins each row to
 * its Nav_Win row through Nav_Fun.Win. Writes build parameterized statements and run them through
 * DBHelpSQL. Deletion comes in two forms: a soft one that marks RowStatus and a hard one that
 * removes the row. Reads go through the two private GetModelList overloads, which assemble the
 * query from GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL and map each row with
 * TransData. GetModel, GetModelAll and GetModelListByWin keep their results in
 * MemoryCache.Default, but only while DBHelpSQL.IsDBCache is set.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// NavFun数据访问类:Nav_Fun
    /// </summary>
    [DBInfo("Nav_Fun")]
    public class DALNavFun : IDALNavFun
    {
        #region 属性、构造函数

        /// <summary>
        /// Prefix for single-record cache entries; GetModel appends the upper-cased SysID, so there
        /// is one entry per record.
        /// </summary>
        private string _strCacheKey = "CacheKey_NavFunInfo_";
        /// <summary>
        /// Key for the list of every active row built by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_NavFunInfo_All";
        /// <summary>
        /// Prefix for per-window lists; GetModelListByWin appends the upper-cased Win id.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_NavFunInfo_Type_";
        public DALNavFun()
        { }
        #endregion  成员方法

        #region IDALNavFun 成员
        
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only Active rows, so a soft-deleted record reports false even though its row
            // is still in the table. The status is written into the SQL as its integer value, not
            // as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From " + "Nav_Fun");
            strSql.Append(" Where RowStatus = " + ((int)(HTRowStatus.Active)).ToString());
            strSql.Append(" And SysID = @SysID ");                   SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NavFunInfo model)
        {
            // Inserts one row. SysID comes from the caller and is not generated here. RowStatus is
            // fixed to Active, and RowUDTime, CreateDay and ModifyDay all take the server's
            // GetDate().
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Nav_Fun( ");
				strSql.Append(" SysID ");			strSql.Append(" ,Win ");			strSql.Append(" ,FunNo ");			strSql.Append(" ,FunName ");			strSql.Append(" ,IsActive ");			strSql.Append(" ,ShowIndex ");			strSql.Append(" ,CreateBy ");			strSql.Append(" ,ModifyBy ");			strSql.Append(" ,Remark ");			strSql.Append(" ,RowStatus ");			strSql.Append(" ,RowUDTime ");			strSql.Append(" ,CreateDay ");			strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values ( ");
				strSql.Append(" @SysID ");			strSql.Append(" ,@Win ");			strSql.Append(" ,@FunNo ");			strSql.Append(" ,@FunName ");			strSql.Append(" ,@IsActive ");			strSql.Append(" ,@ShowIndex ");			strSql.Append(" ,@CreateBy ");			strSql.Append(" ,@ModifyBy ");			strSql.Append(" ,@Remark ");			strSql.Append(" ," + ((int)(HTRowStatus.Active)).ToString());			strSql.Append(" ,GetDate() ");			strSql.Append(" ,GetDate() ");			strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");            
            // Values are assigned below by a running index, not by name, so this array order must
            // match the fill order exactly.
            SqlParameter[] parameters = {
					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),			
					new SqlParameter("@Win", SqlDbType.UniqueIdentifier,16),			
					new SqlParameter("@FunNo", SqlDbType.VarChar,50),			
					new SqlParameter("@FunName", SqlDbType.VarChar,50),			
					new SqlParameter("@IsActive", SqlDbType.Char,1),			
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),			
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),			
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),			
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};
			            
			// Any value whose ToString() is empty, as a null nullable value gives, is sent as
			// DBNull. IsActive is stored as one character, so true becomes 'Y' and false becomes
			// 'N'.
			int nIndex = 0;			if(model.SysID.ToString()!=""){				parameters[nIndex++].Value = model.SysID;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.Win.ToString()!=""){				parameters[nIndex++].Value = model.Win;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.FunNo.ToString()!=""){				parameters[nIndex++].Value = model.FunNo;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.FunName.ToString()!=""){				parameters[nIndex++].Value = model.FunName;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.IsActive.ToString()!=""){				parameters[nIndex++].Value = model.IsActive==true?"Y":"N";			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.ShowIndex.ToString()!=""){				parameters[nIndex++].Value = model.ShowIndex;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.CreateBy.ToString()!=""){				parameters[nIndex++].Value = model.CreateBy;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.ModifyBy.ToString()!=""){				parameters[nIndex++].Value = model.ModifyBy;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.Remark.ToString()!=""){				parameters[nIndex++].Value = model.Remark;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			
			
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(NavFunInfo model)
        {
            // Sets Win, FunNo, FunName, IsActive, ModifyBy and Remark by SysID. ShowIndex is left
            // alone because Sort changes it, and CreateBy and CreateDay are not touched after the
            // insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Fun Set ");
                        strSql.Append(" Win = @Win ");			strSql.Append(" ,FunNo = @FunNo ");			strSql.Append(" ,FunName = @FunName ");			strSql.Append(" ,IsActive = @IsActive ");			                                                strSql.Append(" ,ModifyBy = @ModifyBy ");			strSql.Append(" ,Remark = @Remark ");			strSql.Append(" ,RowUDTime = GetDate() ");			strSql.Append(" ,ModifyDay = GetDate() ");			
            strSql.Append(" Where SysID = @SysID");			            
            SqlParameter[] parameters = {
					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),			
					new SqlParameter("@Win", SqlDbType.UniqueIdentifier,16),			
					new SqlParameter("@FunNo", SqlDbType.VarChar,50),			
					new SqlParameter("@FunName", SqlDbType.VarChar,50),			
					new SqlParameter("@IsActive", SqlDbType.Char,1),			
																
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),			
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};
			            
			// Same DBNull rule as Add. The index skips ShowIndex and CreateBy because those
			// parameters are absent from this array.
			int nIndex = 0;			if(model.SysID.ToString()!=""){				parameters[nIndex++].Value = model.SysID;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.Win.ToString()!=""){				parameters[nIndex++].Value = model.Win;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.FunNo.ToString()!=""){				parameters[nIndex++].Value = model.FunNo;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.FunName.ToString()!=""){				parameters[nIndex++].Value = model.FunName;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.IsActive.ToString()!=""){				parameters[nIndex++].Value = model.IsActive==true?"Y":"N";			}else{				parameters[nIndex++].Value = System.DBNull.Value;}																																		if(model.ModifyBy.ToString()!=""){				parameters[nIndex++].Value = model.ModifyBy;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			if(model.Remark.ToString()!=""){				parameters[nIndex++].Value = model.Remark;			}else{				parameters[nIndex++].Value = System.DBNull.Value;}			
			
            // Returns true when at least one row matched the SysID; an unknown SysID gives false
            // rather than an error.
            int result = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (result > 0)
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
        public bool Delete(NavFunInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Delete, which hides it
            // from every reader here, since they all filter on Active.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Fun Set ");
            strSql.Append(" RowStatus = " + ((int)(HTRowStatus.Delete)).ToString());
                        strSql.Append(" ,RowUDTime = GetDate() ");			strSql.Append(" ,ModifyBy = @ModifyBy ");			strSql.Append(" ,ModifyDay = GetDate() ");			
            strSql.Append(" Where SysID = @SysID");			            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
			
            			// Only SysID and ModifyBy are read from the model; its other fields play
            			// no part.
            			parameters[0].Value = model.SysID;			parameters[1].Value = model.ModifyBy;			
			
            int result = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (result > 0)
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
            // Hard delete: physically removes the row matching SysID, whatever its RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Nav_Fun  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            int result = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// 实体对象
        /// </summary>
        public NavFunInfo GetModel(Guid? sysID)
        {
            // A null sysID has an empty ToString(), so its key is the bare prefix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // A hit returns the cached instance itself, so every caller receiving it shares one
            // object.
            if(DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (NavFunInfo)cache[strKey];
            }
          
            StringBuilder strSql = new StringBuilder();
            // Begins with And because GetModelList appends it after the fixed Where clause from
            // GetWhereSQL.
            strSql.Append(" And Nav_Fun.SysID = @SysID ");            
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            // Uses the shared reader, so only an Active row whose Win has a matching Nav_Win row
            // can be found.
            List<NavFunInfo> ls = GetModelList(strSql.ToString(), "", parameters);
            if (ls.Count > 0)
            {
                // Only a found record is cached; a miss returns null and queries the database
                // again on the next call.
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, ls[0], GetNavFunInfoPolicy());
                }
                return ls[0];
            }

            return null;
        }
        
        public List<NavFunInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if(DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<NavFunInfo>)cache[strKey];
            }
            // An empty condition and sort yield every active row in GetOrderSQL order; the list is
            // cached even when empty.
            List<NavFunInfo> ls = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, ls, GetNavFunInfoPolicy());
            }
            return ls;
        }
        
        /// <summary>
        /// DALQuerySort.Analyse fills the where text, sort text and parameter list from the query
        /// and sort descriptions, and the private overload appends them to the base query.
        /// </summary>
        public List<NavFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParams);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParams.ToArray());
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            // Uses the Analyse overload without a sort list, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery,  strWhere, listParams);
            return GetModelCount(strWhere.ToString(), listParams.ToArray());
        }

        /// <summary>
        /// Same translation as the unpaged overload, then hands the page number and size to the
        /// Row_Number reader.
        /// </summary>
        public List<NavFunInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParams);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParams.ToArray());
        }

        /// <summary>
        /// Core reader: base select, a comma join of Nav_Fun and Nav_Win, then the fixed Where that
        /// links them and keeps Active rows. strWhere is appended as it stands, so it must begin
        /// with And. strSort replaces the default order and holds only the column list, because
        /// Order By is added here.
        /// </summary>
        private List<NavFunInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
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

            // Only the first table of the returned DataSet is read.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<NavFunInfo> ls = new List<NavFunInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }

        /// <summary>
        /// Counts with the same join and Active filter as the reader, so the count equals the
        /// unpaged list's length for the same conditions.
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
            // Count(1) returns an int, which this cast depends on.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
            
        }

        /// <summary>
        /// Subquery TabA numbers the matching rows and keeps the SysIDs up to the end of the
        /// requested page. The outer query joins them back to full rows and drops those at or
        /// before the page start. strWhere and its parameters apply only inside TabA.
        /// </summary>
        private List<NavFunInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Paging is 1-based: page 3 of size 20 takes the first 60 rows here and keeps RowIndex
            // 41 to 60 below. strSort goes into Row_Number's Over clause, which SQL Server
            // requires to have an Order By, so an empty sort falls back to GetOrderSQL.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize));
            strSql.Append(@" Nav_Fun.SysID ," + "Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            // The outer query repeats the join and Active filter, then matches each full row to
            // its numbered SysID.
            strSql.Append(" And Nav_Fun.SysID = TabA.SysID ");
            // For page 1 the bound is 0, so rows from RowIndex 1 upward are kept. A page past the
            // last row yields an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize));
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<NavFunInfo> ls = new List<NavFunInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }
        
        /// <summary>
        /// 数据转换
        /// </summary>
        public NavFunInfo TransData(DataRow drRow)
        {
            // The empty-string checks also catch DBNull, whose ToString() is empty, so a null
            // column leaves the model's default in place.
            NavFunInfo model = new NavFunInfo();
                        if (drRow["SysID"].ToString() != "")
            {
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }			if(drRow["RowStatus"].ToString()!="")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }			if(drRow["RowUDTime"].ToString()!="")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }			if (drRow["Win"].ToString() != "")
            {
                model.Win = Guid.Parse(drRow["Win"].ToString());
            }			model.FunNo = drRow["FunNo"].ToString();			model.FunName = drRow["FunName"].ToString();			if((drRow["IsActive"].ToString() != "")  && (drRow["IsActive"].ToString().ToUpper()== "Y"))
            {
                // IsActive is true only for 'Y' in either case; 'N', null or any other value gives
                // false.
                model.IsActive = true;
            }			else
            {
                model.IsActive = false;
            }			if(drRow["ShowIndex"].ToString()!="")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }			model.CreateBy = drRow["CreateBy"].ToString();			if(drRow["CreateDay"].ToString()!="")
            {
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }			model.ModifyBy = drRow["ModifyBy"].ToString();			if(drRow["ModifyDay"].ToString()!="")
            {
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }			model.Remark = drRow["Remark"].ToString();			
            // Fills WinNo and WinName from the joined Nav_Win columns. The row must come from a
            // query built on GetSelectSQL, because indexing a DataRow by a missing column throws.
            TransData(model, drRow);

            return model;
        }
        public List<NavFunInfo> GetModelListByWin(Guid? sysID)
        {
            // The key is built from the window id, so each window's list is cached separately,
            // including an empty one.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if(DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<NavFunInfo>)cache[strKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The parameter is named @SysID but is compared with Nav_Fun.Win, which selects every
            // active function of that window.
            strSql.Append(" And Nav_Fun.Win = @SysID ");    
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            List<NavFunInfo> ls = GetModelList(strSql.ToString(), "", parameters);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, ls, GetNavFunInfoPolicy());
            }
            return ls;
        }
        
        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(NavFunInfo model)
        {
            // Changes only ShowIndex, along with ModifyBy and the timestamps, for one record.
            // GetOrderSQL sorts by the window's ShowIndex first, so this value orders functions
            // only within their window.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Fun Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");            strSql.Append(" ,RowUDTime = GetDate() ");			strSql.Append(" ,ModifyBy = @ModifyBy ");			strSql.Append(" ,ModifyDay = GetDate() ");			
            strSql.Append(" Where SysID = @SysID");            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),					new SqlParameter("@ShowIndex", SqlDbType.Int,4)			};
			
            			// Set directly without the DBNull check, in the order SysID, ModifyBy,
            			// ShowIndex to match the array.
            			parameters[0].Value = model.SysID;			parameters[1].Value = model.ModifyBy;			parameters[2].Value = model.ShowIndex;			
			
            int result = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
        
        /// <summary>
        /// Passes the table names Nav_Win and Nav_Fun to DBHelpSQL.GetCacheItemPolicy; every cache
        /// entry set in this class uses this policy.
        /// </summary>
        private CacheItemPolicy GetNavFunInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Nav_Win", "Nav_Fun" });
        }

        private void TransData(NavFunInfo model, DataRow drRow)
        {
            model.WinNo = drRow["WinNo"].ToString();
            model.WinName = drRow["WinName"].ToString();
        }

        /// <summary>
        /// Returns a new empty list on each call, so no query fields are offered for this table.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>() 
            { 
			 
            };
        }

        /// <summary>
        /// Returns a new empty list on each call, so no sort fields are offered for this table.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>() 
            { 
			 
            };
        }

        /// <summary>
        /// These column names must match those read in both TransData methods; adding a column to
        /// one side needs the other as well.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Nav_Fun.SysID ");
            strSql.Append(" ,Nav_Fun.RowStatus ");
            strSql.Append(" ,Nav_Fun.RowUDTime ");
            strSql.Append(" ,Nav_Fun.Win ");
            strSql.Append(" ,Nav_Fun.FunNo ");
            strSql.Append(" ,Nav_Fun.FunName ");
            strSql.Append(" ,Nav_Fun.IsActive ");
            strSql.Append(" ,Nav_Fun.ShowIndex ");
            strSql.Append(" ,Nav_Fun.CreateBy ");
            strSql.Append(" ,Nav_Fun.CreateDay ");
            strSql.Append(" ,Nav_Fun.ModifyBy ");
            strSql.Append(" ,Nav_Fun.ModifyDay ");
            strSql.Append(" ,Nav_Fun.Remark ");
            // The two Nav_Win columns exist only through the join, and the private TransData
            // overload reads them.
            strSql.Append(" ,Nav_Win.WinNo ");
            strSql.Append(" ,Nav_Win.WinName ");
            return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // A comma join whose matching condition lives in GetWhereSQL, so the two must always
            // be used together or every pair of rows is returned.
            strSql.Append(" From Nav_Fun ,Nav_Win ");
            return strSql.ToString();
        }
        /// <summary>
        /// Always opens the Where clause, which is why every extra condition appended after it
        /// starts with And.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Nav_Fun.Win = Nav_Win.SysID ");
            strSql.Append(" And Nav_Fun.RowStatus = " + ((int)(HTRowStatus.Active)).ToString());
            return strSql.ToString();
        }

        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Groups functions by their window's ShowIndex, then by their own. The paged reader
            // also uses this text inside Row_Number's Over clause.
            strSql.Append(" Order By Nav_Win.ShowIndex ,Nav_Fun.ShowIndex ");
            return strSql.ToString();
        }
    }
}
