/*
 * Maps NavWinInfo objects to and from rows of the Nav_Win SQL Server table, using parameterized
 * SQL run by DBHelpSQL. Every read is built from one chain: GetSelectSQL, GetFromSQL and
 * GetWhereSQL produce a query limited to active rows. Extra conditions from callers or
 * DALQuerySort are appended to it as " And ..." text, and TransData turns each result row into a
 * model. Delete is a soft delete that changes RowStatus, while Remove erases the row. GetModel and
 * GetModelAll keep results in MemoryCache.Default when DBHelpSQL.IsDBCache is on, but the write
 * methods here never touch that cache, so stale entries depend on the policy from
 * GetNavWinInfoPolicy.
 */
namespace MIROVIA.DALSQL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using MIROVIA.DBUtility;
    using MIROVIA.IDAL;
    using MIROVIA.Model;
    using System.Runtime.Caching;

    /// <summary>
    /// 数据访问类:NavWin
    /// </summary>
    [DBInfo("Nav_Win")]
    public class DALNavWin : IDALNavWin
    {
        /// <summary>
        /// Prefix for per-record cache keys. GetModel appends the upper-cased SysID, so each record
        /// gets its own entry in the process-wide MemoryCache.Default.
        /// </summary>
        private string _strCacheKey = "CacheKey_NavWinInfo_";
        /// <summary>
        /// Single key for the whole list built by GetModelAll. It is separate from the per-record
        /// keys, so a cached list and a cached record hold separate model instances built by
        /// separate queries.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_NavWinInfo_All";
        public DALNavWin()
        { }
        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus equals the Active value, so a row soft-deleted by
            // Delete counts as absent here even though it is still in the table. The status is
            // written into the SQL text as a number, while the id goes in as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(1) As RecordCount ");
            strSql.Append(" From Nav_Win");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Active).ToString());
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
        public void Add(NavWinInfo model)
        {
            // SysID comes from the model rather than being generated by the statement. RowStatus
            // is always written as Active, and RowUDTime, CreateDay and ModifyDay all take the
            // database server clock through GetDate(), so any values the model holds for those
            // columns are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into Nav_Win(");
            strSql.Append(" SysID ");
            strSql.Append(" ,WinNo ");
            strSql.Append(" ,WinName ");
            strSql.Append(" ,IsActive ");
            strSql.Append(" ,Ver10Active ");
            strSql.Append(" ,Ver20Active ");
            strSql.Append(" ,Ver31Active ");
            strSql.Append(" ,Ver32Active ");
            strSql.Append(" ,WinDLL ");
            strSql.Append(" ,WinClass ");
            strSql.Append(" ,WinParam ");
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
            strSql.Append(" ,@WinNo ");
            strSql.Append(" ,@WinName ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@Ver10Active ");
            strSql.Append(" ,@Ver20Active ");
            strSql.Append(" ,@Ver31Active ");
            strSql.Append(" ,@Ver32Active ");
            strSql.Append(" ,@WinDLL ");
            strSql.Append(" ,@WinClass ");
            strSql.Append(" ,@WinParam ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The Active status goes into the text as its integer value, the same value that
            // Exists and GetWhereSQL filter on, so a new row is visible to reads at once.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Active).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // Parameters are filled by position below, so this array and the if blocks that follow
            // must stay in the same order. A new column has to be added at the same position in
            // both places.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@WinNo", SqlDbType.VarChar,50),
					new SqlParameter("@WinName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@Ver10Active", SqlDbType.Char,1),
					new SqlParameter("@Ver20Active", SqlDbType.Char,1),
					new SqlParameter("@Ver31Active", SqlDbType.Char,1),
					new SqlParameter("@Ver32Active", SqlDbType.Char,1),
					new SqlParameter("@WinDLL", SqlDbType.VarChar,100),
					new SqlParameter("@WinClass", SqlDbType.VarChar,100),
					new SqlParameter("@WinParam", SqlDbType.VarChar,100),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // index advances once per block and ends at 15, one past the last parameter. Each
            // block writes DBNull when the value's ToString() is empty, so an empty WinNo string,
            // for example, is stored as NULL rather than as an empty string.
            int index = 0;
            if (model.SysID.ToString() != "")
                parameters[index++].Value = model.SysID;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinNo.ToString() != "")
                parameters[index++].Value = model.WinNo;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinName.ToString() != "")
                parameters[index++].Value = model.WinName;
            else
                parameters[index++].Value = DBNull.Value;
            // Flags are stored as one character: true becomes "Y" and any other value becomes "N".
            // This matches the "Y" test TransData uses when the row is read back.
            if (model.IsActive.ToString() != "")
                parameters[index++].Value = model.IsActive == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver10Active.ToString() != "")
                parameters[index++].Value = model.Ver10Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver20Active.ToString() != "")
                parameters[index++].Value = model.Ver20Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver31Active.ToString() != "")
                parameters[index++].Value = model.Ver31Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver32Active.ToString() != "")
                parameters[index++].Value = model.Ver32Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinDLL.ToString() != "")
                parameters[index++].Value = model.WinDLL;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinClass.ToString() != "")
                parameters[index++].Value = model.WinClass;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinParam.ToString() != "")
                parameters[index++].Value = model.WinParam;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.ShowIndex.ToString() != "")
                parameters[index++].Value = model.ShowIndex;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.CreateBy.ToString() != "")
                parameters[index++].Value = model.CreateBy;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[index++].Value = model.ModifyBy;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[index++].Value = model.Remark;
            else
                parameters[index++].Value = DBNull.Value;
            // The value returned by ExecSQL is discarded, so Add reports no row count to its
            // caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(NavWinInfo model)
        {
            // Overwrites every editable column by SysID, but not ShowIndex (only Sort changes it),
            // CreateBy, CreateDay or RowStatus. The Where clause has no RowStatus test, so a
            // soft-deleted row is still updated, although reads in this class will not return it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Nav_Win Set ");
            strSql.Append(" WinNo = @WinNo ");
            strSql.Append(" ,WinName = @WinName ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,Ver10Active = @Ver10Active ");
            strSql.Append(" ,Ver20Active = @Ver20Active ");
            strSql.Append(" ,Ver31Active = @Ver31Active ");
            strSql.Append(" ,Ver32Active = @Ver32Active ");
            strSql.Append(" ,WinDLL = @WinDLL ");
            strSql.Append(" ,WinClass = @WinClass ");
            strSql.Append(" ,WinParam = @WinParam ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // The same positional rule as in Add applies. This array has no ShowIndex or CreateBy,
            // and the if blocks below skip them in the same order, so the two lists must change
            // together.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@WinNo", SqlDbType.VarChar,50),
					new SqlParameter("@WinName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@Ver10Active", SqlDbType.Char,1),
					new SqlParameter("@Ver20Active", SqlDbType.Char,1),
					new SqlParameter("@Ver31Active", SqlDbType.Char,1),
					new SqlParameter("@Ver32Active", SqlDbType.Char,1),
					new SqlParameter("@WinDLL", SqlDbType.VarChar,100),
					new SqlParameter("@WinClass", SqlDbType.VarChar,100),
					new SqlParameter("@WinParam", SqlDbType.VarChar,100),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // The empty-to-DBNull rule and the "Y"/"N" mapping are the same as in Add, so an
            // update with an empty Remark clears that column to NULL.
            int index = 0;
            if (model.SysID.ToString() != "")
                parameters[index++].Value = model.SysID;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinNo.ToString() != "")
                parameters[index++].Value = model.WinNo;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinName.ToString() != "")
                parameters[index++].Value = model.WinName;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.IsActive.ToString() != "")
                parameters[index++].Value = model.IsActive == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver10Active.ToString() != "")
                parameters[index++].Value = model.Ver10Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver20Active.ToString() != "")
                parameters[index++].Value = model.Ver20Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver31Active.ToString() != "")
                parameters[index++].Value = model.Ver31Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Ver32Active.ToString() != "")
                parameters[index++].Value = model.Ver32Active == true ? "Y" : "N";
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinDLL.ToString() != "")
                parameters[index++].Value = model.WinDLL;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinClass.ToString() != "")
                parameters[index++].Value = model.WinClass;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.WinParam.ToString() != "")
                parameters[index++].Value = model.WinParam;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[index++].Value = model.ModifyBy;
            else
                parameters[index++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[index++].Value = model.Remark;
            else
                parameters[index++].Value = DBNull.Value;
            // The result is true only when the number ExecSQL returns is positive.
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            if (rows > 0)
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
        public bool Delete(NavWinInfo model)
        {
            //删除条件
            StringBuilder strSql = new StringBuilder();
            // Soft delete: the row stays in the table with RowStatus set to the Delete value, so
            // Exists, GetModel and the list queries stop seeing it, while Remove can still erase
            // it. Only SysID and ModifyBy are read from the model.
            strSql.Append("Update Nav_Win Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
			};
            // These two values are passed as they are, without the empty-to-DBNull mapping that
            // Add and Update use.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            // The Where clause matches by SysID alone, so deleting a row that is already
            // soft-deleted still matches it again.
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 物理删除一条数据
        /// </summary>	
        public bool Remove(Guid? sysID)
        {

            //删除条件
            StringBuilder strSql = new StringBuilder();
            // Removes the row whatever its RowStatus, so it also erases soft-deleted rows. Nothing
            // here removes entries from MemoryCache.
            strSql.Append("Delete Nav_Win  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public NavWinInfo GetModel(Guid? sysID)
        {
            // The key is the prefix followed by the id's text in upper case, so the same SysID
            // always maps to one cache entry, whatever case its text had.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // A cache hit returns the same stored instance every time, because MemoryCache keeps
            // object references. A caller that changes the returned model changes what later
            // callers get until the entry leaves the cache.
            if (DBHelpSQL.IsDBCache == true && cache[strCacheKey] != null)
            {
                return (NavWinInfo)cache[strCacheKey];
            }
            //条件信息
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because the shared reader appends it directly after the
            // active-row Where clause from GetWhereSQL.
            strSql.Append(" And Nav_Win.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            // Goes through the private string-based GetModelList with an empty sort, so the
            // default ShowIndex order applies. Only the first row of the result is used.
            List<NavWinInfo> modelList = GetModelList(strSql.ToString(), "", parameters);
            if (modelList.Count > 0)
            {
                // Only found records are cached. A missing or soft-deleted id returns null and
                // queries the database again on every call.
                if (DBHelpSQL.IsDBCache == true)
                {
                    cache.Set(strCacheKey, modelList[0], GetNavWinInfoPolicy());
                }
                return modelList[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<NavWinInfo> GetModelAll()
        {
            // Caches the whole active list under one key. An empty result is cached too, because
            // the stored object is still a non-null list.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache == true && cache[strCacheKey] != null)
            {
                return (List<NavWinInfo>)cache[strCacheKey];
            }
            // An empty filter and an empty sort give every active row in ShowIndex order.
            List<NavWinInfo> list = GetModelList("", "");
            if (DBHelpSQL.IsDBCache == true)
            {
                cache.Set(strCacheKey, list, GetNavWinInfoPolicy());
            }
            return list;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<NavWinInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills a where fragment, an order fragment and the parameters.
            // The where text is appended right after the active-row Where clause and the order
            // text after " Order By ", so its output must fit those positions.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> paramList = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSql, strOrder, paramList);
            return GetModelList(strSql.ToString(), strOrder.ToString(), paramList.ToArray());
        }
        /// <summary>
        /// 获得数据列总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Runs the same analysis without a sort, since a count needs no ordering. For the same
            // listQuery the conditions and parameters match the list overload, so the count and
            // the list agree.
            StringBuilder strSql = new StringBuilder();
            List<SqlParameter> paramList = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strSql, paramList);
            return GetModelCount(strSql.ToString(), paramList.ToArray());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public List<NavWinInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> paramList = new List<SqlParameter>();
            // The sort built here orders the paged query's Row_Number().
            DALQuerySort.Analyse(listQuery, listSort, strSql, strOrder, paramList);
            // Page numbers start at 1; the private overload turns them into row bounds.
            return GetModelList(nPageIndex, nPageSize, strSql.ToString(), strOrder.ToString(), paramList.ToArray());
        }
        #endregion  BasicMethod


        //获得数据列表
        private List<NavWinInfo> GetModelList(String strWhere = "", String strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The statement is built as: select list, From, active-row Where, the caller's
            // fragment, then either the caller's order or the ShowIndex default. Example: strWhere
            // " And Nav_Win.WinNo = @WinNo" with an empty sort ends in "Where Nav_Win.RowStatus =
            // (active number) And Nav_Win.WinNo = @WinNo Order By Nav_Win.ShowIndex".
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Because of Trim, a fragment of only spaces counts as empty. strWhere and strSort
            // must not be null, since Trim is called on them directly.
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
            // Only the first table of the returned DataSet is read, and each row is mapped by the
            // public TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<NavWinInfo> list = new List<NavWinInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(TransData(dr));
            }
            return list;
        }
        //获得数据列总数
        private int GetModelCount(String strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server returns Count(1) as int, so the unboxing cast matches. The Where text is
            // the same as in the list query, with no Order By.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }
        //获得前N行数据列表
        private List<NavWinInfo> GetModelList(int nPageIndex, int nPageSize, String strWhere, String strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The inner query takes the first nPageIndex*nPageSize matching ids together with
            // their row numbers. For example, page 3 with size 10 gives Top 30.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number() needs an Order By, so an empty strSort falls back to ShowIndex, as in
            // the unpaged overload. The same ordering decides both
            // which ids fall in the top N*S and their RowIndex.
            strSql.Append(" Nav_Win.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Nav_Win.ShowIndex") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex inside the subquery makes Top keep the lowest row numbers, so
            // the window holds rows 1 to N*S of the chosen order.
            strSql.Append(" Order By RowIndex ");
            // The derived table is joined to Nav_Win through the comma in the From list and the
            // SysID equality added below, which brings in the full columns for the ids kept.
            strSql.Append(" ) TabA ");
            // The outer query repeats the active-row filter but not strWhere, which already
            // narrowed the inner id list. The caller's parameters are only referenced inside the
            // subquery.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Nav_Win.SysID = TabA.SysID ");
            // This is the lower bound. Page 3 with size 10 keeps RowIndex above 20, so rows 21 to
            // 30 come back. Page 1 keeps rows above 0, and a page index of 0 gives Top 0 and an
            // empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows the row numbers, so the page keeps the requested sort.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<NavWinInfo> list = new List<NavWinInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(TransData(dr));
            }
            return list;
        }

        //获得数据实体
        public NavWinInfo TransData(DataRow drRow)
        {
            // The row must contain every column listed in GetSelectSQL; the DataRow indexer throws
            // for a missing name. NULL columns turn into "" through ToString, so nullable fields
            // are set only when text is present, and string fields get "" for NULL.
            NavWinInfo model = new NavWinInfo();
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
            model.WinNo = drRow["WinNo"].ToString();
            model.WinName = drRow["WinName"].ToString();
            // A flag is true only for "y" or "Y". "N", NULL and any other text all become false,
            // so the difference between NULL and "N" is lost on reading.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if (drRow["Ver10Active"].ToString() != "" && drRow["Ver10Active"].ToString().ToUpper() == "Y")
            {
                model.Ver10Active = true;
            }
            else
            {
                model.Ver10Active = false;
            }
            if (drRow["Ver20Active"].ToString() != "" && drRow["Ver20Active"].ToString().ToUpper() == "Y")
            {
                model.Ver20Active = true;
            }
            else
            {
                model.Ver20Active = false;
            }
            if (drRow["Ver31Active"].ToString() != "" && drRow["Ver31Active"].ToString().ToUpper() == "Y")
            {
                model.Ver31Active = true;
            }
            else
            {
                model.Ver31Active = false;
            }
            if (drRow["Ver32Active"].ToString() != "" && drRow["Ver32Active"].ToString().ToUpper() == "Y")
            {
                model.Ver32Active = true;
            }
            else
            {
                model.Ver32Active = false;
            }
            model.WinDLL = drRow["WinDLL"].ToString();
            model.WinClass = drRow["WinClass"].ToString();
            model.WinParam = drRow["WinParam"].ToString();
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
            // This is a hook for extra properties. Its body is empty, so it does not change the
            // model.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(NavWinInfo model)
        {
            // Changes only ShowIndex and the modification audit columns, so this is the way to
            // reorder records. Both the default list order and the paged Row_Number fallback use
            // ShowIndex. Like Update, it also matches soft-deleted rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Nav_Win Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // Parameters are bound by name, so this array can be in a different order from the SQL
            // text. Values are passed as they are, without DBNull mapping.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region 继承类的定制函数
        //获取数据策略
        private CacheItemPolicy GetNavWinInfoPolicy()
        {
            // DBHelpSQL builds the policy from a list of table names. Only Nav_Win is listed
            // because every query in this class reads only that table.
            List<string> list = new List<string>();
            list.Add("Nav_Win");
            return DBHelpSQL.GetCacheItemPolicy(list);
        }
        //获得自定义属性
        private void TransData(NavWinInfo model, DataRow drRow)
        {
        }
        /// <summary>
        /// 获得所有查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on every call, so this class declares no query fields of
            // its own.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获得所有排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Sort fields work the same way: a new empty list on every call.
            return new List<HTSortField>();
        }
        private String GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Each fragment begins and ends with spaces so the builders can join them without
            // extra separators. The column list must stay in step with TransData, which reads each
            // of these names.
            strSql.Append(" Select ");
            strSql.Append(" Nav_Win.SysID ");
            strSql.Append(" ,Nav_Win.RowStatus ");
            strSql.Append(" ,Nav_Win.RowUDTime ");
            strSql.Append(" ,Nav_Win.WinNo ");
            strSql.Append(" ,Nav_Win.WinName ");
            strSql.Append(" ,Nav_Win.IsActive ");
            strSql.Append(" ,Nav_Win.Ver10Active ");
            strSql.Append(" ,Nav_Win.Ver20Active ");
            strSql.Append(" ,Nav_Win.Ver31Active ");
            strSql.Append(" ,Nav_Win.Ver32Active ");
            strSql.Append(" ,Nav_Win.WinDLL ");
            strSql.Append(" ,Nav_Win.WinClass ");
            strSql.Append(" ,Nav_Win.WinParam ");
            strSql.Append(" ,Nav_Win.ShowIndex ");
            strSql.Append(" ,Nav_Win.CreateBy ");
            strSql.Append(" ,Nav_Win.CreateDay ");
            strSql.Append(" ,Nav_Win.ModifyBy ");
            strSql.Append(" ,Nav_Win.ModifyDay ");
            strSql.Append(" ,Nav_Win.Remark ");
            return strSql.ToString();
        }
        private String GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Nav_Win ");
            return strSql.ToString();
        }
        private String GetWhereSQL()
        {
            StringBuilder strWhereSql = new StringBuilder();
            // The active filter begins with Where, which is why every extra condition elsewhere is
            // written as " And ...". The status number goes into the text rather than into a
            // parameter.
            strWhereSql.Append(" Where Nav_Win.RowStatus = " + Convert.ToInt32(HTRowStatus.Active).ToString());
            return strWhereSql.ToString();
        }
        private String GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This is the default order when no sort is given. Rows with equal ShowIndex values
            // have no defined order relative to each other.
            strSql.Append(" Order By Nav_Win.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
