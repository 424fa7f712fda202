/*
 * Reads and writes rows of the WX_Response table in SQL Server through DBHelpSQL, and turns the
 * rows into WXResponseInfo objects. Every read and count is built from the same pieces: the select
 * list, a From that inner-joins WX_Service, a Where that keeps only rows whose RowStatus is
 * Enable, an optional caller fragment and an order. Each result row then passes through TransData.
 * The overloads that take HTQueryInfo and HTSortInfo lists first hand them to
 * DALQuerySort.Analyse, which yields a Where fragment, an order and parameters. Delete only marks
 * a row with the Delete status, while Remove erases it, and the WithCache readers keep results in
 * the process-wide MemoryCache.Default when DBHelpSQL.IsDBCache is on; GetQueryField and
 * GetSortField list the public names, column expressions and formats that the WX_Response and
 * WX_Service columns are known by.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
	/// 数据访问类:WXResponseInfo
	/// </summary>
    public class DALWXResponse : IDALWXResponse
    {
        #region 缓存

        /// <summary>
        /// 缓存Key
        /// </summary>
        private string _strCacheKey = "CacheKey_WXResponseInfo_";

        /// <summary>
        /// 缓存Key_All
        /// </summary>
        private string _strCacheKey_All = "CacheKey_WXResponseInfo_All"; 

        #endregion

        #region 构造函数

        /// <summary>
        /// Instances carry only the two cache key strings, and every cache read and write goes to
        /// MemoryCache.Default, so separate instances see the same cached entries.
        /// </summary>
        public DALWXResponse()
        { }

        #endregion

        #region 公共方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Counts straight from WX_Response without the WX_Service join the readers use, so a
            // row whose Service has no WX_Service match makes Exists return true while GetModel
            // returns null for the same SysID.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From WX_Response");
            // Only enabled rows count, so a row marked by Delete reports false here, just as a row
            // erased by Remove does.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enable) + "");
            strSql.Append(" And SysID = @SysID ");

            ///参数
            List<SqlParameter> listParameter = new List<SqlParameter>();
            SqlParameter parameter = null;

            ///SysID
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = sysID;
            listParameter.Add(parameter);

            ///是否存在
            return DBHelpSQL.Exists(strSql.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(WXResponseInfo model)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Inserts one row. The caller must supply SysID, as nothing here generates one. The
            // row count from ExecSQL is not used, so unlike Update this method gives the caller no
            // result to check.
            strSql.Append(" Insert Into WX_Response( ");

            strSql.Append(" SysID ");
            strSql.Append(" ,Service ");
            strSql.Append(" ,RequestType ");
            strSql.Append(" ,RequestText ");
            strSql.Append(" ,RequestTextType ");
            strSql.Append(" ,ResponseType ");
            strSql.Append(" ,ResponseText ");
            strSql.Append(" ,ResponseMediaID ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");

            // These four columns get literal values rather than parameters; their order must match
            // the enabled-status literal and the three GetDate() calls that close the Values list.
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");

            strSql.Append(" ) Values(");

            strSql.Append(" @SysID ");
            strSql.Append(" ,@Service ");
            strSql.Append(" ,@RequestType ");
            strSql.Append(" ,@RequestText ");
            strSql.Append(" ,@RequestTextType ");
            strSql.Append(" ,@ResponseType ");
            strSql.Append(" ,@ResponseText ");
            strSql.Append(" ,@ResponseMediaID ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");

            // New rows start enabled, so the readers see them at once, provided Service matches a
            // WX_Service row.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enable) + "");
            // GetDate() reads the database server's clock, so RowUDTime, CreateDay and ModifyDay
            // all take server time from the same statement, not the application's time.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(") ");

            ///参数
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // SqlClient binds parameters by name, so the order in which they are added below need
            // not follow the column order above, but every name used in the SQL must be added.
            SqlParameter parameter = null;

            ///SysID
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // A Guid? with no value goes in as DBNull; with a value it is sent as is, since a Guid
            // never prints as an empty string.
            if (model.SysID.HasValue && model.SysID.ToString() != "") { parameter.Value = model.SysID; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///Service
            parameter = new SqlParameter("@Service", SqlDbType.UniqueIdentifier, 16);
            if (model.Service.HasValue && model.Service.ToString() != "") { parameter.Value = model.Service; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///RequestType
            parameter = new SqlParameter("@RequestType", SqlDbType.Int, 4);
            // A value becomes DBNull only when it prints as an empty string. For a nullable with
            // no value that is the case; any number, zero included, is sent as that number.
            if (model.RequestType.ToString() != "") { parameter.Value = model.RequestType; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///RequestText
            parameter = new SqlParameter("@RequestText", SqlDbType.NVarChar, 50);
            // RequestText is a string, as TransData assigns text to it, so an empty string is
            // stored as NULL rather than as ''. Text longer than the declared size 50 is cut to 50
            // characters by SqlClient before sending, not rejected.
            if (model.RequestText.ToString() != "") { parameter.Value = model.RequestText; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///RequestTextType
            parameter = new SqlParameter("@RequestTextType", SqlDbType.Int, 4);
            if (model.RequestTextType.ToString() != "") { parameter.Value = model.RequestTextType; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ResponseType
            parameter = new SqlParameter("@ResponseType", SqlDbType.Int, 4);
            if (model.ResponseType.ToString() != "") { parameter.Value = model.ResponseType; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ResponseText
            parameter = new SqlParameter("@ResponseText", SqlDbType.NVarChar, 500);
            // Same rule with a size of 500: an empty ResponseText is stored as NULL and longer
            // text is cut to 500 characters.
            if (model.ResponseText.ToString() != "") { parameter.Value = model.ResponseText; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ResponseMediaID
            parameter = new SqlParameter("@ResponseMediaID", SqlDbType.VarChar, 50);
            // VarChar rather than NVarChar, so ResponseMediaID is sent as non-Unicode text.
            if (model.ResponseMediaID.ToString() != "") { parameter.Value = model.ResponseMediaID; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///Part
            parameter = new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16);
            if (model.Part.HasValue && model.Part.ToString() != "") { parameter.Value = model.Part; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ShowIndex
            parameter = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            if (model.ShowIndex.ToString() != "") { parameter.Value = model.ShowIndex; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///CreateBy
            parameter = new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50);
            if (model.CreateBy.ToString() != "") { parameter.Value = model.CreateBy; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ModifyBy
            parameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            if (model.ModifyBy.ToString() != "") { parameter.Value = model.ModifyBy; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///Remark
            parameter = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
            if (model.Remark.ToString() != "") { parameter.Value = model.Remark; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///执行语句
            DBHelpSQL.ExecSQL(strSql.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(WXResponseInfo model)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Overwrites the content columns of the row with the given SysID. Part, ShowIndex,
            // CreateBy, CreateDay and RowStatus are left as they are, and ShowIndex changes only
            // through Sort. The Where has no RowStatus test, so a row already marked deleted is
            // still updated, though it stays hidden from the readers.
            strSql.Append(" Update WX_Response Set ");
            strSql.Append(" Service = @Service ");
            strSql.Append(" ,RequestType = @RequestType ");
            strSql.Append(" ,RequestText = @RequestText ");
            strSql.Append(" ,RequestTextType = @RequestTextType ");
            strSql.Append(" ,ResponseType = @ResponseType ");
            strSql.Append(" ,ResponseText = @ResponseText ");
            strSql.Append(" ,ResponseMediaID = @ResponseMediaID ");

            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            // Both times come from the server clock at the moment of the update; CreateDay keeps
            // its insert time.
            strSql.Append(" ,RowUDTime = getdate() ");
            strSql.Append(" ,ModifyDay = getdate() ");
            // If SysID is null it is sent as DBNull, and a comparison with NULL matches no row, so
            // Update then returns false.
            strSql.Append(" Where SysID = @SysID ");

            ///参数
            List<SqlParameter> listParameter = new List<SqlParameter>();
            SqlParameter parameter = null;

            ///SysID
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            if (model.SysID.HasValue && model.SysID.ToString() != "") { parameter.Value = model.SysID; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///Service
            parameter = new SqlParameter("@Service", SqlDbType.UniqueIdentifier, 16);
            if (model.Service.HasValue && model.Service.ToString() != "") { parameter.Value = model.Service; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///RequestType
            parameter = new SqlParameter("@RequestType", SqlDbType.Int, 4);
            if (model.RequestType.ToString() != "") { parameter.Value = model.RequestType; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///RequestText
            parameter = new SqlParameter("@RequestText", SqlDbType.NVarChar, 50);
            if (model.RequestText.ToString() != "") { parameter.Value = model.RequestText; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///RequestTextType
            parameter = new SqlParameter("@RequestTextType", SqlDbType.Int, 4);
            if (model.RequestTextType.ToString() != "") { parameter.Value = model.RequestTextType; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ResponseType
            parameter = new SqlParameter("@ResponseType", SqlDbType.Int, 4);
            if (model.ResponseType.ToString() != "") { parameter.Value = model.ResponseType; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ResponseText
            parameter = new SqlParameter("@ResponseText", SqlDbType.NVarChar, 500);
            if (model.ResponseText.ToString() != "") { parameter.Value = model.ResponseText; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ResponseMediaID
            parameter = new SqlParameter("@ResponseMediaID", SqlDbType.VarChar, 50);
            if (model.ResponseMediaID.ToString() != "") { parameter.Value = model.ResponseMediaID; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///ModifyBy
            parameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            if (model.ModifyBy.ToString() != "") { parameter.Value = model.ModifyBy; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///Remark
            parameter = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
            if (model.Remark.ToString() != "") { parameter.Value = model.Remark; }
            else { parameter.Value = DBNull.Value; }
            listParameter.Add(parameter);

            ///执行语句
            int nRowCount = DBHelpSQL.ExecSQL(strSql.ToString(), listParameter.ToArray());
            // True when ExecSQL reports at least one affected row; false when no row has that
            // SysID.
            return nRowCount > 0;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(WXResponseInfo model)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // A soft delete: the row stays in the table with RowStatus set to the Delete value.
            // Exists and every reader here skip it, since they accept only Enable. Only SysID and
            // ModifyBy are taken from the model.
            strSql.Append(" Update WX_Response Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete) + "");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID ");

            ///参数
            List<SqlParameter> listParameter = new List<SqlParameter>();
            SqlParameter parameter = null;

            ///SysID
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = model.SysID;
            listParameter.Add(parameter);

            ///ModifyBy
            parameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            parameter.Value = model.ModifyBy;
            listParameter.Add(parameter);

            ///执行语句
            int nRowCount = DBHelpSQL.ExecSQL(strSql.ToString(), listParameter.ToArray());
            // True when at least one row was marked. Repeating Delete on an already marked row
            // still returns true, as the Where does not test RowStatus.
            return nRowCount > 0;
        }

        /// <summary>
        /// 物理删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Erases the row whatever its RowStatus, so it also removes rows that Delete has
            // already marked.
            strSql.Append(" Delete WX_Response ");
            strSql.Append("  Where SysID = @SysID ");

            ///参数
            List<SqlParameter> listParameter = new List<SqlParameter>();
            SqlParameter parameter = null;

            ///SysID
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = sysID;
            listParameter.Add(parameter);

            ///执行语句
            int nRowCount = DBHelpSQL.ExecSQL(strSql.ToString(), listParameter.ToArray());
            // False when no row had that SysID, including the case where it was already removed.
            return nRowCount > 0;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public WXResponseInfo GetModel(Guid? sysID)
        {
            ///构造SQL
            StringBuilder strWhere = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after the Where from
            // GetWhereSQL. Together they return the row only if it is enabled and its Service
            // joins to WX_Service.
            strWhere.Append("  And WX_Response.SysID = @SysID ");

            ///参数
            List<SqlParameter> listParameter = new List<SqlParameter>();
            SqlParameter parameter = null;

            ///SysID
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = sysID;
            listParameter.Add(parameter);

            ///执行查询
            List<WXResponseInfo> list = GetModelList(strWhere.ToString(), "", listParameter.ToArray());
            // An empty sort makes GetModelList order by ShowIndex. Only the first row is used, and
            // null means no enabled, joined row has that SysID.
            if (list.Count > 0) { return list[0]; }
            return null;
        }

        /// <summary>
        /// 获得所有数据实体
        /// </summary>
        public List<WXResponseInfo> GetModelAll()
        {
            // No filter, no sort and no paging: every enabled row whose Service joins, ordered by
            // ShowIndex.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 获得数据实体【带缓存】
        /// </summary>
        public WXResponseInfo GetModelWithCache(Guid? sysID)
        {
            ///缓存Key
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();

            ///从缓存读取
            if (DBHelpSQL.IsDBCache && 
                MemoryCache.Default[strCacheKey] != null) 
            { 
                // The key is the prefix followed by the upper-cased Guid. MemoryCache hands back
                // the stored instance itself, so a caller that changes the returned object changes
                // what later callers receive. For a null sysID the key is the prefix alone;
                // GetModel then returns null, and nothing is cached.
                return (WXResponseInfo)MemoryCache.Default[strCacheKey]; 
            }

            ///获取对象
            WXResponseInfo entity = GetModel(sysID);

            ///加入缓存
            if (DBHelpSQL.IsDBCache && entity != null)
            {
                // Only found entities are cached, so a SysID with no matching row goes to the
                // database on every call. No write method in this class removes cached entries; a
                // cached copy lasts as long as the policy allows, which
                // DBHelpSQL.GetCacheItemPolicy builds from the two table names the query reads,
                // WX_Response and WX_Service.
                MemoryCache.Default.Set(strCacheKey, entity, GetWXResponseInfoPolicy());
            }

            ///返回
            return entity; 
        }

        /// <summary>
        /// 获得所有数据实体【带缓存】
        /// </summary>
        public List<WXResponseInfo> GetModelAllWithCache()
        {
            ///缓存Key
            string strCacheKey = _strCacheKey_All;

            ///从缓存读取
            if (DBHelpSQL.IsDBCache && 
                MemoryCache.Default[strCacheKey] != null)
            { 
                // All rows share one key, so the whole list is cached and returned as a single
                // object.
                return (List<WXResponseInfo>)MemoryCache.Default[strCacheKey]; 
            }

            ///获取对象
            List<WXResponseInfo> list = GetModelAll();

            ///加入到缓存
            if (DBHelpSQL.IsDBCache)
            {
                // Unlike GetModelWithCache, there is no emptiness check, so an empty list is
                // cached and returned until the policy releases it.
                MemoryCache.Default.Set(strCacheKey, list, GetWXResponseInfoPolicy());
            }

            ///返回
            return list;
        }

        /// <summary>
        /// 获得记录行数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            //构造SQL
            StringBuilder strWhere = new StringBuilder();
            // Analyse fills the empty builder and parameter list from listQuery. The fragment is
            // appended after the enabled filter, and its parameters travel with it.
            List<SqlParameter> listParameter = new List<SqlParameter>();

            ///解析生成SQL
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);

            ///返回
            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获得记录行数
        /// </summary>
        public int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Uses the same join and enabled filter as the list readers, so the count matches what
            // the unpaged GetModelList returns for the same fragment. A caller sizing pages can
            // use it: a count of 45 with nPageSize 10 needs page indexes 1 to 5.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // A blank fragment is ignored. A non-blank one must begin with a connective such as
            // And, since a Where is already present.
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }

            ///返回
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得数据实体列表（排序，不分页）
        /// </summary>
        public List<WXResponseInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            //构造SQL
            StringBuilder strWhere = new StringBuilder();
            // All three start empty and Analyse fills them. If strSort stays empty, the overload
            // below orders by ShowIndex.
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            ///解析生成SQL
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            ///返回
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获得数据实体列表（排序，分页）
        /// </summary>
        public List<WXResponseInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            //构造SQL
            StringBuilder strWhere = new StringBuilder();
            // As above, but the page index and size are passed on, so both the fragment and the
            // order feed the Row_Number numbering of the paged query.
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            ///解析生成SQL
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            ///返回
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获得数据实体列表（排序，不分页）
        /// </summary>
        public List<WXResponseInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // The query is assembled as select list, From with join, enabled Where, caller
            // fragment, then Order By. Each piece begins with a space, so the parts join without
            // extra separators.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            // A blank strSort falls back to ShowIndex. strSort is written into the SQL as text,
            // not passed as a parameter.
            if (strSort.Trim() != "") { strSql.Append(" Order By " + strSort); }
            else { strSql.Append(" Order By " + GetOrderSQL()); }

            ///执行查询
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            ///转化成对象
            List<WXResponseInfo> list = new List<WXResponseInfo>();
            // Only the first table of the DataSet is read. Each row goes through TransData, which
            // needs every column that GetSelectSQL names.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                list.Add(TransData(drRow));
            }

            ///返回
            return list;
        }

        /// <summary>
        /// 获得数据实体列表（排序，分页）
        /// </summary>
        public List<WXResponseInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Pages are 1-based. The derived table numbers the first nPageIndex*nPageSize rows
            // with Row_Number in the requested order. The outer query joins them back by SysID and
            // keeps rows numbered above (nPageIndex-1)*nPageSize. For nPageIndex 3 and nPageSize
            // 10 that is Top 30 and RowIndex > 20, so rows 21 to 30 come back. Page 0 gives Top 0
            // and an empty list.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The derived table follows GetFromSQL's join after a comma, so the outer From covers
            // WX_Response, WX_Service and TabA together. TabA is tied to WX_Response only in the
            // outer Where.
            strSql.Append(", (Select Top " + (nPageIndex * nPageSize).ToString());
            // The numbering order is the caller's sort or ShowIndex. If that order does not give
            // each row a distinct place, rows tied on it can be numbered differently between runs
            // and move between pages.
            strSql.Append(" WX_Response.SysID, Row_Number() Over(Order By " + (strSort == "" ? GetOrderSQL() : strSort) + ") As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's fragment and its parameters act only inside the derived table; the
            // outer query filters just to the TabA rows.
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(") TabA ");
            // The outer Where repeats the enabled filter for the outer WX_Response, and the
            // conditions after it are joined with And.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And WX_Response.SysID = TabA.SysID ");
            // The offset is computed in C# and written into the SQL as a literal, like the Top
            // count above.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex returns the page in the same order that numbered it.
            strSql.Append(" Order By TabA.RowIndex ");

            ///执行查询
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            ///转化成对象
            List<WXResponseInfo> list = new List<WXResponseInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                list.Add(TransData(drRow));
            }

            ///返回
            return list;
        }

        /// <summary>
        /// 转化数据实体
        /// </summary>
        public WXResponseInfo TransData(DataRow drRow)
        {
            ///转化成对象
            WXResponseInfo model = new WXResponseInfo();
            // A DBNull column prints as an empty string, so each typed property is set only when
            // its column has a value; otherwise it keeps its default. Text columns are assigned
            // directly, which turns NULL into an empty string rather than null.
            if (drRow["SysID"].ToString() != ""){ model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != ""){ model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            // Dates make a round trip through text: the value's ToString and DateTime.Parse both
            // use the current culture.
            if (drRow["RowUDTime"].ToString() != ""){ model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            if (drRow["Service"].ToString() != ""){ model.Service = Guid.Parse(drRow["Service"].ToString()); }
            if (drRow["RequestType"].ToString() != ""){ model.RequestType = int.Parse(drRow["RequestType"].ToString()); }
            model.RequestText = drRow["RequestText"].ToString();
            if (drRow["RequestTextType"].ToString() != ""){ model.RequestTextType = int.Parse(drRow["RequestTextType"].ToString()); }
            if (drRow["ResponseType"].ToString() != ""){ model.ResponseType = int.Parse(drRow["ResponseType"].ToString()); }
            model.ResponseText = drRow["ResponseText"].ToString();
            model.ResponseMediaID = drRow["ResponseMediaID"].ToString();
            if (drRow["Project"].ToString() != ""){ model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != ""){ model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["ShowIndex"].ToString() != ""){ model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString()); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != ""){ model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != ""){ model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();

            // The private overload adds the three WX_Service columns, so any row passed in must
            // come from a query that selects WXNo, WXID and WXName, as GetSelectSQL does.
            TransData(model, drRow);

            ///返回
            return model;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(WXResponseInfo model)
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Changes only ShowIndex, which is the default order of every list reader, and stamps
            // ModifyBy and both times. Like Update, it does not check RowStatus.
            strSql.Append(" Update WX_Response Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID ");

            ///参数
            List<SqlParameter> listParameter = new List<SqlParameter>();
            SqlParameter parameter = null;

            ///SysID
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // The three values go in without a DBNull fallback, unlike in Add and Update.
            parameter.Value = model.SysID;
            listParameter.Add(parameter);

            ///ModifyBy
            parameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            parameter.Value = model.ModifyBy;
            listParameter.Add(parameter);

            ///ShowIndex
            parameter = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            parameter.Value = model.ShowIndex;
            listParameter.Add(parameter);

            ///执行语句
            int nRowCount = DBHelpSQL.ExecSQL(strSql.ToString(), listParameter.ToArray());
            return nRowCount > 0;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 获取类WXResponseInfo的缓存过期设置【内部自动调用】
        /// </summary>
        private CacheItemPolicy GetWXResponseInfoPolicy()
        {
            ///返回
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "WX_Response", "WX_Service" });
        }

        /// <summary>
        /// 转化数据实体【内部自动调用】
        /// </summary>
        private void TransData(WXResponseInfo model, DataRow drRow)
        {
            // The names read here are the aliases that GetSelectSQL gives the WX_Service columns.
            model.WXNo = drRow["WXNo"].ToString();
            model.WXID = drRow["WXID"].ToString();
            model.WXName = drRow["WXName"].ToString();
        }

        /// <summary>
        /// 查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            ///返回
            return new List<HTQueryField>()
			    {   
			        new HTQueryField("SysID", "WX_Response.SysID", HTQueryFieldType.String, "SysID", "", null),
                    new HTQueryField("RowStatus", "WX_Response.RowStatus", HTQueryFieldType.Int, "RowStatus", "", null),
                    new HTQueryField("RowUDTime", "WX_Response.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd", null),
                    new HTQueryField("RowUDTime_yyyyMMdd", "WX_Response.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd", null),
                    new HTQueryField("RowUDTime_yyyyMMddHHmm", "WX_Response.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd HH:mm", null),
                    new HTQueryField("RowUDTime_yyyyMMddHHmm", "WX_Response.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd HH:mm:ss", null),
                    new HTQueryField("Service", "WX_Response.Service", HTQueryFieldType.String, "Service", "", null),
                    new HTQueryField("RequestType", "WX_Response.RequestType", HTQueryFieldType.Int, "RequestType", "", null),
                    new HTQueryField("RequestText", "WX_Response.RequestText", HTQueryFieldType.String, "RequestText", "", null),
                    new HTQueryField("RequestTextType", "WX_Response.RequestTextType", HTQueryFieldType.Int, "RequestTextType", "", null),
                    new HTQueryField("ResponseType", "WX_Response.ResponseType", HTQueryFieldType.Int, "ResponseType", "", null),
                    new HTQueryField("ResponseText", "WX_Response.ResponseText", HTQueryFieldType.String, "ResponseText", "", null),
                    new HTQueryField("ResponseMediaID", "WX_Response.ResponseMediaID", HTQueryFieldType.String, "ResponseMediaID", "", null),
                    new HTQueryField("Project", "WX_Response.Project", HTQueryFieldType.String, "Project", "", null),
                    new HTQueryField("Part", "WX_Response.Part", HTQueryFieldType.String, "Part", "", null),
                    new HTQueryField("ShowIndex", "WX_Response.ShowIndex", HTQueryFieldType.Int, "ShowIndex", "", null),
                    new HTQueryField("CreateBy", "WX_Response.CreateBy", HTQueryFieldType.String, "CreateBy", "", null),
                    new HTQueryField("CreateDay", "WX_Response.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd", null),
                    new HTQueryField("CreateDay_yyyyMMdd", "WX_Response.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd", null),
                    new HTQueryField("CreateDay_yyyyMMddHHmm", "WX_Response.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd HH:mm", null),
                    new HTQueryField("CreateDay_yyyyMMddHHmm", "WX_Response.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd HH:mm:ss", null),
                    new HTQueryField("ModifyBy", "WX_Response.ModifyBy", HTQueryFieldType.String, "ModifyBy", "", null),
                    new HTQueryField("ModifyDay", "WX_Response.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd", null),
                    new HTQueryField("ModifyDay_yyyyMMdd", "WX_Response.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd", null),
                    new HTQueryField("ModifyDay_yyyyMMddHHmm", "WX_Response.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd HH:mm", null),
                    new HTQueryField("ModifyDay_yyyyMMddHHmm", "WX_Response.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd HH:mm:ss", null),
                    new HTQueryField("Remark", "WX_Response.Remark", HTQueryFieldType.String, "Remark", "", null),
                    new HTQueryField("WXNo", "WX_Service.WXNo", HTQueryFieldType.String, "WXNo", "", null),
                    new HTQueryField("WXID", "WX_Service.WXID", HTQueryFieldType.String, "WXID", "", null),
                    new HTQueryField("WXName", "WX_Service.WXName", HTQueryFieldType.String, "WXName", "", null)
                };
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            ///返回
            return new List<HTSortField>()
			    {        
                    new HTSortField("SysID", "WX_Response.SysID", "SysID"),
                    new HTSortField("RowStatus", "WX_Response.RowStatus", "RowStatus"),
                    new HTSortField("RowUDTime", "WX_Response.RowUDTime", "RowUDTime"),
                    new HTSortField("Service", "WX_Response.Service", "Service"),
                    new HTSortField("RequestType", "WX_Response.RequestType", "RequestType"),
                    new HTSortField("RequestText", "WX_Response.RequestText", "RequestText"),
                    new HTSortField("RequestTextType", "WX_Response.RequestTextType", "RequestTextType"),
                    new HTSortField("ResponseType", "WX_Response.ResponseType", "ResponseType"),
                    new HTSortField("ResponseText", "WX_Response.ResponseText", "ResponseText"),
                    new HTSortField("ResponseMediaID", "WX_Response.ResponseMediaID", "ResponseMediaID"),
                    new HTSortField("Project", "WX_Response.Project", "Project"),
                    new HTSortField("Part", "WX_Response.Part", "Part"),
                    new HTSortField("ShowIndex", "WX_Response.ShowIndex", "ShowIndex"),
                    new HTSortField("CreateBy", "WX_Response.CreateBy", "CreateBy"),
                    new HTSortField("CreateDay", "WX_Response.CreateDay", "CreateDay"),
                    new HTSortField("ModifyBy", "WX_Response.ModifyBy", "ModifyBy"),
                    new HTSortField("ModifyDay", "WX_Response.ModifyDay", "ModifyDay"),
                    new HTSortField("Remark", "WX_Response.Remark", "Remark")
                };
        }

        /// <summary>
        /// 获得Select语句
        /// </summary>
        private string GetSelectSQL()
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // This column list must stay in step with TransData. Every column is read there by
            // name, and the DataRow indexer throws for a missing column, so dropping one here
            // makes every read fail.
            strSql.Append(" Select ");
            strSql.Append(" WX_Response.SysID ");
            strSql.Append(" ,WX_Response.RowStatus ");
            strSql.Append(" ,WX_Response.RowUDTime ");
            strSql.Append(" ,WX_Response.Service ");
            strSql.Append(" ,WX_Response.RequestType ");
            strSql.Append(" ,WX_Response.RequestText ");
            strSql.Append(" ,WX_Response.RequestTextType ");
            strSql.Append(" ,WX_Response.ResponseType ");
            strSql.Append(" ,WX_Response.ResponseText ");
            strSql.Append(" ,WX_Response.ResponseMediaID ");
            strSql.Append(" ,WX_Response.Project ");
            strSql.Append(" ,WX_Response.Part ");
            strSql.Append(" ,WX_Response.ShowIndex ");
            strSql.Append(" ,WX_Response.CreateBy ");
            strSql.Append(" ,WX_Response.CreateDay ");
            strSql.Append(" ,WX_Response.ModifyBy ");
            strSql.Append(" ,WX_Response.ModifyDay ");
            strSql.Append(" ,WX_Response.Remark ");

            // These come from the joined WX_Service row. The inner join drops responses whose
            // Service finds no service row, so every returned row has these columns.
            strSql.Append(" ,WX_Service.WXNo As WXNo ");
            strSql.Append(" ,WX_Service.WXID As WXID ");
            strSql.Append(" ,WX_Service.WXName As WXName ");

            ///返回
            return strSql.ToString();
        }

        /// <summary>
        /// 获得From语句
        /// </summary>
        private string GetFromSQL()
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Because this is an inner join on Service = WX_Service.SysID, a response with a NULL
            // Service, or one pointing at no service, is left out of every read and count built
            // here.
            strSql.Append(" From WX_Response");
            strSql.Append(" Join WX_Service On WX_Response.Service = WX_Service.SysID ");

            ///返回
            return strSql.ToString();
        }

        /// <summary>
        /// 获得Where语句
        /// </summary>
        private string GetWhereSQL()
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // Every read and count opens its filter here. Fragments appended later must begin with
            // And, because this already starts the Where.
            strSql.Append(" Where WX_Response.RowStatus = " + Convert.ToInt32(HTRowStatus.Enable) + "");

            ///返回
            return strSql.ToString();
        }

        /// <summary>
        /// 获得Order语句
        /// </summary>
        private string GetOrderSQL()
        {
            ///构造SQL
            StringBuilder strSql = new StringBuilder();
            // ShowIndex is the fallback order for both list readers and for the Row_Number of the
            // paged one. Sort is the only method here that changes it.
            strSql.Append(" WX_Response.ShowIndex  ");

            ///返回
            return strSql.ToString();
        }

        #endregion
    }
}
