/*
 * Reads and writes venue rows in the SQL Server table Spt_Venue, joined to Spt_VenueType for the
 * type name and display order. Writes build parameterized SQL in a StringBuilder and run it
 * through DBHelpSQL. List and count reads go through the private GetModelList and GetModelCount
 * overloads, which assemble a statement from GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL
 * and map each DataRow with TransData. Rows are soft-deleted through RowStatus, and reads see only
 * rows whose status is Normal. GetModel, GetModelAll and GetModelByType keep their results in the
 * process-wide MemoryCache.Default when DBHelpSQL.IsDBCache is set, under the key prefixes held in
 * the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Caching;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// The attribute carries the same table name, Spt_Venue, that the SQL text in this class uses.
    /// </summary>
    [DBInfoAttribute("Spt_Venue")]
    public class DALSptVenue : IDALSptVenue
    {
        /// <summary>
        /// Prefix for single-record cache entries in GetModel; the upper-cased SysID is appended,
        /// so there is one entry per venue id.
        /// </summary>
        private string _strCacheKey = "CacheKey_SptVenueInfo_";
        /// <summary>
        /// Fixed key for the full list cached by GetModelAll; only one such entry exists.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_SptVenueInfo_All";

        /// <summary>
        /// Prefix for per-type lists in GetModelByType, completed with the upper-cased VenueType
        /// id.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_SptVenueInfo_Type_";


        /// <summary>
        /// 构造函数
        /// </summary>
        public DALSptVenue()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns>Bool</returns>
        public Boolean Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a venue that Delete has marked gives
            // false here even though its row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_Venue");

            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">model</param>
        public void Add(SptVenueInfo model)
        {
            // Inserts thirteen columns: nine come from parameters, RowStatus is written as the
            // Normal value, and RowUDTime, CreateDay and ModifyDay all take the server time from
            // GetDate(). Project is not part of the insert, although reads select it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Spt_Venue( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,VenueType ");
            strSql.Append(" ,VenueName ");
            strSql.Append(" ,IsActive ");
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
            strSql.Append(" ,@VenueType ");
            strSql.Append(" ,@VenueName ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The status goes into the SQL text as the integer value of the HTRowStatus member
            // rather than as a parameter.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // nIndex fills this array by position, so the order of the value assignments below
            // must match it; a new column needs a parameter here and an if/else at the same
            // position.
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
					new SqlParameter("@VenueType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@VenueName", SqlDbType.NVarChar,50), 
					new SqlParameter("@IsActive", SqlDbType.Char,1), 
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16), 
					new SqlParameter("@ShowIndex", SqlDbType.Int,4), 
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50), 
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50), 
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            int nIndex = 0;

            // When ToString() gives an empty string, as it does for a Nullable with no value, the
            // parameter is sent as DBNull; otherwise the value is sent unchanged.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.VenueType.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.VenueType;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.VenueName.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.VenueName;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                // IsActive is stored in a one-character column: true becomes "Y" and false becomes
                // "N", matching the "Y" test in TransData.
                sqlParameters[nIndex++].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Part;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ShowIndex;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }

            // The affected-row count is not returned, so unlike Update this method gives the
            // caller no success flag.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>Bool</returns>
        public bool Update(SptVenueInfo model)
        {
            // Rewrites VenueType, VenueName, IsActive, ModifyBy and Remark and stamps RowUDTime
            // and ModifyDay. Part, ShowIndex, CreateBy and CreateDay are left as they are;
            // ShowIndex changes only through Sort. The Where clause has no RowStatus test, so a
            // logically deleted row can still be updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_Venue Set ");
            strSql.Append(" VenueType = @VenueType ");
            strSql.Append(" ,VenueName = @VenueName ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // Same positional filling as in Add: SysID comes first, then the five Set values in
            // this order, walked by nIndex.
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
					new SqlParameter("@VenueType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@VenueName", SqlDbType.NVarChar,50), 
					new SqlParameter("@IsActive", SqlDbType.Char,1), 
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50), 
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            int nIndex = 0;

            if (model.SysID.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.VenueType.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.VenueType;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.VenueName.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.VenueName;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }

            // Returns true when at least one row matched @SysID; an unknown id gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 逻辑删除一条记录
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>Bool</returns>
        public bool Delete(SptVenueInfo model)
        {
            // Logical delete: the row stays in the table with RowStatus set to the Delete value,
            // so Exists, ExistsType and every read built on GetWhereSQL stop returning it. Remove
            // is the method that removes the row physically.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_Venue Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};

            // Only SysID and ModifyBy are read from the model, so its other properties need not be
            // filled.
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;

            // True when a row with this SysID was found, including one already marked deleted,
            // since the Where clause has no status test.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns>Bool</returns>
        public bool Remove(Guid? sysID)
        {
            // Physical delete with no RowStatus filter, so it also removes rows that Delete has
            // already marked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_Venue  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            sqlParameters[0].Value = sysID;

            // False when no row has this SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns>Model</returns>
        public SptVenueInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the id text in upper case, so ids that differ only in
            // letter case share one entry. A null id gives an empty ToString() and therefore the
            // bare prefix.
            string _strKey = _strCacheKey + sysID.ToString().ToUpper();

            //获取数据库缓存
            ObjectCache cache = MemoryCache.Default;
            // When IsDBCache is off the cache is neither read nor written, and every call queries
            // the database.
            if (DBHelpSQL.IsDBCache)
            {
                if (cache[_strKey] != null)
                {
                    // MemoryCache returns the stored object itself, so a caller that changes it
                    // also changes what later calls get from the cache.
                    return (SptVenueInfo)cache[_strKey];
                }
            }

            StringBuilder strWhere = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. The venue must therefore be Normal and have a matching
            // Spt_VenueType row to be found.
            strWhere.Append(" And Spt_Venue.SysID = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[]
            {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;

            List<SptVenueInfo> listInfo = GetModelList(strWhere.ToString(), "", sqlParameters);
            // Only a found venue is cached. A miss returns null and is not stored, so repeated
            // lookups of an unknown id reach the database each time.
            if (listInfo.Count > 0)
            {
                //创建数据库缓存
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(_strKey, listInfo[0], GetSptVenueInfoPolicy());
                }

                return listInfo[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到整个对象列表
        /// </summary>
        /// <returns>ListModel</returns>
        public List<SptVenueInfo> GetModelAll()
        {
            string _strKey = _strCacheKey_All;

            //获取数据库缓存
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache)
            {
                if (cache[_strKey] != null)
                {
                    return (List<SptVenueInfo>)cache[_strKey];
                }
            }
            // An empty filter and sort give every Normal venue that has a matching type row, in
            // the GetOrderSQL order.
            List<SptVenueInfo> listInfo = GetModelList("", "", null);

            //创建数据库缓存
            if (DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty, so an empty result is reused for as
                // long as the entry stays in the cache.
                cache.Set(_strKey, listInfo, GetSptVenueInfoPolicy());
            }

            return listInfo;

        }

        /// <summary>
        /// 根据查询条件列表获取对象列表
        /// </summary>
        /// <returns>ListModel</returns>
        public List<SptVenueInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // The builders and the parameter list are passed empty to DALQuerySort.Analyse, then
            // used as the filter text, sort text and parameters of the private overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 根据查询条件列表获取条数
        /// </summary>
        /// <returns>Count</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // This Analyse overload takes no sort list, since the count query has no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameters);

            return GetModelCount(strWhere.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 根据查询条件列表获取指定页的数据
        /// </summary>
        /// <param name="nPageIndex">nPageIndex</param>
        /// <param name="nPageSize">nPageSize</param>
        /// <returns>ListModel</returns>
        public List<SptVenueInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            // nPageIndex counts from 1; the private paged overload turns it into row bounds.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 根据条件返回对象列表
        /// </summary>
        /// <param name="strWhere">strWhere</param>
        /// <param name="strSort">strSort</param>
        /// <returns>Model列表</returns>
        private List<SptVenueInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and Where from the shared helpers, so the result keeps the join
            // to Spt_VenueType and the Normal status filter. strWhere must therefore begin with a
            // connective such as And.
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
                // strSort is bare column text without the Order By keywords; when it is blank, the
                // default order from GetOrderSQL is used instead.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read. Each row is mapped through
            // TransData, which needs every column listed in GetSelectSQL.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueInfo> listModel = new List<SptVenueInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 根据条件返回记录条数
        /// </summary>
        /// <param name="strWhere">strWhere</param>
        /// <returns>Count</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list query, so for the same filter the count
            // matches the number of rows the unpaged list returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        /// <summary>
        /// 根据条件返回对象列表
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="strWhere">strWhere</param>
        /// <param name="strSort">strSort</param>
        /// <returns>ListModel</returns>
        private List<SptVenueInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages through a derived table, TabA. The inner Select Top numbers the filtered rows
            // with Row_Number over the requested sort and keeps the first nPageIndex * nPageSize
            // of them. The outer query joins back on SysID and keeps RowIndex above (nPageIndex -
            // 1) * nPageSize. Example: page 3 of size 10 gives Top 30 and RowIndex > 20, so rows
            // 21 to 30. Page 0 gives Top 0 and an empty list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Both page bounds are computed in C# and written into the SQL text as numbers, not
            // passed as parameters.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL in the Row_Number window, as in the
            // unpaged list.
            strSql.Append(" Spt_Venue.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's filter and its parameters act only inside the derived table. The
                // outer query repeats GetWhereSQL for the join and status test and relies on the
                // SysID match to carry the filter.
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_Venue.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex returns the page in the same order as the window
            // numbering.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueInfo> listModel = new List<SptVenueInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 将DataRow对象转换为Model对象
        /// </summary>
        /// <param name="drRow">DataRow</param>
        /// <returns>Model</returns>
        public SptVenueInfo TransData(DataRow drRow)
        {
            // Each nullable column is tested through ToString(), which is empty for DBNull, before
            // it is parsed, so a null leaves the model property at its default. String columns are
            // copied directly, and a null becomes an empty string.
            SptVenueInfo model = new SptVenueInfo();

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
            if (drRow["VenueType"].ToString() != "")
            {
                model.VenueType = Guid.Parse(drRow["VenueType"].ToString());
            }
            model.VenueName = drRow["VenueName"].ToString();
            // Only "Y", in either letter case, gives true; "N", any other text and DBNull all give
            // false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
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

            // The private overload adds the joined VenueTypeName, so the row must come from a
            // query that selects it, as GetSelectSQL does.
            TransData(model, drRow);
            return model;
        }




        /// <summary>
        /// 是否存在该场馆类型的记录
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns>Bool</returns>
        public Boolean ExistsType(Guid? sysID)
        {
            // Checks whether any Normal venue still refers to the given type id through its
            // VenueType column; the parameter keeps the name @SysID but holds a type id. Rows
            // marked deleted are not counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_Venue");

            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And VenueType = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }



        /// <summary>
        /// 根据场地类型获得场地列表
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns>Model</returns>
        public List<SptVenueInfo> GetModelByType(Guid? sysID)
        {
            // One cache entry per type id: the upper-cased id follows the type prefix.
            string _strKey = _strCacheKey_Type + sysID.ToString().ToUpper();

            //获取数据库缓存
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache)
            {
                if (cache[_strKey] != null)
                {
                    return (List<SptVenueInfo>)cache[_strKey];
                }
            }

            StringBuilder strWhere = new StringBuilder();
            // Filters on the venue's VenueType column. With no sort given, results come in the
            // default order from GetOrderSQL.
            strWhere.Append(" And Spt_Venue.VenueType = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[]
            {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;

            List<SptVenueInfo> listInfo = GetModelList(strWhere.ToString(), "", sqlParameters);

            //创建数据库缓存
            if (DBHelpSQL.IsDBCache)
            {
                // An empty list for a type with no venues is cached too.
                cache.Set(_strKey, listInfo, GetSptVenueInfoPolicy());
            }

            return listInfo;
        }



        /// <summary>
        /// 修改一条记录的排序
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>Bool</returns>
        public bool Sort(SptVenueInfo model)
        {
            // Changes only ShowIndex plus the modifier and timestamps. ShowIndex is the second key
            // of GetOrderSQL, so this moves the venue within its type's group in the default
            // order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_Venue Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // Values are set here by fixed index, so the array order SysID, ModifyBy, ShowIndex
            // must match the assignments below.
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50), 
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)};

            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;
            sqlParameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }



        /// <summary>
        /// Builds the CacheItemPolicy for every cache entry in this class from the names of the two
        /// tables the cached queries read, Spt_VenueType and Spt_Venue. What the policy does with
        /// those names is decided inside DBHelpSQL.GetCacheItemPolicy.
        /// </summary>
        private CacheItemPolicy GetSptVenueInfoPolicy()
        {
            List<string> filePaths = new List<string>();
            filePaths.Add("Spt_VenueType");
            filePaths.Add("Spt_Venue");

            return DBHelpSQL.GetCacheItemPolicy(filePaths);
        }




        /// <summary>
        /// Fills the values that come from the joined type table rather than from Spt_Venue; the
        /// public TransData calls it last.
        /// </summary>
        private void TransData(SptVenueInfo model, DataRow drRow)
        {
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
        }

        /// <summary>
        /// 返回查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no query fields are offered for this
            // entity.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 返回排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise returns a new empty list, so no sort fields are offered.
            return new List<HTSortField>();
        }

        /// <summary>
        /// Column list shared by both list queries. TransData reads each of these names, so
        /// removing one breaks the mapping, and a new one is ignored unless TransData reads it.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");

            strSql.Append(" Spt_Venue.SysID ");
            strSql.Append(" ,Spt_Venue.RowStatus ");
            strSql.Append(" ,Spt_Venue.RowUDTime ");
            strSql.Append(" ,Spt_Venue.VenueType ");
            strSql.Append(" ,Spt_Venue.VenueName ");
            strSql.Append(" ,Spt_Venue.IsActive ");
            strSql.Append(" ,Spt_Venue.Project ");
            strSql.Append(" ,Spt_Venue.Part ");
            strSql.Append(" ,Spt_Venue.ShowIndex ");
            strSql.Append(" ,Spt_Venue.CreateBy ");
            strSql.Append(" ,Spt_Venue.CreateDay ");
            strSql.Append(" ,Spt_Venue.ModifyBy ");
            strSql.Append(" ,Spt_Venue.ModifyDay ");
            strSql.Append(" ,Spt_Venue.Remark ");

            strSql.Append(" ,Spt_VenueType.VenueTypeName ");


            return strSql.ToString();
        }

        /// <summary>
        /// A comma join whose join condition lives in GetWhereSQL, so the two helpers are always
        /// appended together; without that condition the tables would cross-join.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" From Spt_Venue ");

            strSql.Append(" ,Spt_VenueType");

            return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // A venue whose VenueType has no row in Spt_VenueType is left out of these reads. The
            // status test applies only to Spt_Venue, not to the type row.
            strSql.Append(" Where Spt_Venue.VenueType = Spt_VenueType.SysID ");

            strSql.Append(" And Spt_Venue.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order: by the type's ShowIndex first, then by the venue's own ShowIndex
            // within each type. The text includes the Order By keywords, so it fits both at the
            // end of a query and inside the Row_Number window.
            strSql.Append(" Order By Spt_VenueType.ShowIndex ,Spt_Venue.ShowIndex ");

            return strSql.ToString();
        }


    }
}
