/*
 * Reads and writes rows of Nav_NavigatePage, each pairing a Nav_Navigate record with a Nav_Page
 * record and a ShowIndex, using parameterised SQL Server commands run through DBHelpSQL. Every
 * read goes through one private query builder that joins in the navigate and page names, keeps
 * only rows whose RowStatus is Normal, and maps each result row with TransData. Caller query and
 * sort lists are first turned by DALQuerySort into a where fragment, an order text and parameters.
 * GetModel, GetModelAll and GetModelListByNavigate keep their results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is on, using the key prefixes in the fields and a policy built from the
 * three table names. Writes go straight to the database: Delete only marks a row deleted, while
 * Remove drops it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Runtime.Caching;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据库访问类:DALNavNavigatePage
    /// </summary>
    [MIROVIA.Model.DBInfo("Nav_NavigatePage")]
    public class DALNavNavigatePage : IDALNavNavigatePage
    {
        #region 构造函数、字段及属性

        /// <summary>
        /// 用于缓存的Key值
        /// </summary>
        private string _strCacheKey = "CacheKey_NavNavigatePageInfo_";

        /// <summary>
        /// 全部数据进行缓存的Key值
        /// </summary>
        private string _strCacheKey_All = "CacheKey_NavNavigatePageInfo_All";

        /// <summary>
        /// 按类型缓存的Key值
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_NavNavigatePageInfo_Type_";

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALNavNavigatePage()
        { }

        #endregion

        #region 方法

        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows with the Normal status, so a row soft-deleted by Delete makes this
            // return false even though Remove could still find it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Nav_NavigatePage");
            // The status is written into the SQL as the integer value of HTRowStatus.Normal, not
            // passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            // A null sysID is sent as-is; the result then depends on how DBHelpSQL and SqlClient
            // treat a null parameter value.
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NavNavigatePageInfo model)
        {
            // Inserts one row. The caller supplies SysID, so no key is generated here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Nav_NavigatePage( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Navigate ");
            strSql.Append(" ,Page ");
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
            strSql.Append(" ,@Navigate ");
            strSql.Append(" ,@Page ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start as Normal, so they are visible to Exists and to every read
            // that uses GetWhereSQL.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // The three GetDate() values fill RowUDTime, CreateDay and ModifyDay in that order,
            // all set by the database clock.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The order of this array must match the order of the assignment blocks below, because
            // they fill it by position through nPos rather than by name.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Navigate", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Page", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ShowIndex", SqlDbType.Int,4) ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Each block checks the text form of one model value: if it is empty, DBNull is sent;
            // otherwise the value itself is sent. nPos then moves to the next slot.
            int nPos = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nPos++].Value = model.SysID;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.Navigate.ToString() != "")
            {
                parameters[nPos++].Value = model.Navigate;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.Page.ToString() != "")
            {
                parameters[nPos++].Value = model.Page;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nPos++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nPos++].Value = model.CreateBy;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nPos++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nPos++].Value = model.Remark;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            // The affected-row count is not checked here, so Add reports nothing on success.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(NavNavigatePageInfo model)
        {
            // Changes only Navigate, Page, ModifyBy, Remark and the two timestamps. ShowIndex is
            // left to Sort, and CreateBy, CreateDay and RowStatus are never touched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_NavigatePage Set ");
            strSql.Append(" Navigate = @Navigate ");
            strSql.Append(" ,Page = @Page ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // Matches on SysID alone with no status filter, so a soft-deleted row can still be
            // updated.
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Navigate", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Page", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Same positional filling as in Add; the five blocks follow the parameter array order
            // SysID, Navigate, Page, ModifyBy, Remark.
            int nPos = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nPos++].Value = model.SysID;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.Navigate.ToString() != "")
            {
                parameters[nPos++].Value = model.Navigate;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.Page.ToString() != "")
            {
                parameters[nPos++].Value = model.Page;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nPos++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nPos++].Value = model.Remark;
            }
            else
            {
                parameters[nPos++].Value = DBNull.Value;
            }
            // Returns true when ExecSQL reports more than zero rows changed, and false when no row
            // had that SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(NavNavigatePageInfo model)
        {

            // Soft delete: the row stays in the table but gets the Delete status, which
            // GetWhereSQL and Exists then filter out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_NavigatePage Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
										};
            // Values are set directly by index here, with no DBNull substitution as in Add and
            // Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;


            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 物理删除数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete of the row with this SysID, whatever its RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Nav_NavigatePage  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public NavNavigatePageInfo GetModel(Guid? sysID)
        {

            // The key is the prefix plus the upper-cased Guid text, so the same id always maps to
            // one entry whatever case the caller's Guid text would have had.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();

            ObjectCache cache = MemoryCache.Default;

            // A cached entry is used only while IsDBCache is on; a missing entry falls through to
            // the database.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (NavNavigatePageInfo)cache[strKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because the private GetModelList appends it after
            // GetWhereSQL, which already opens the Where clause.
            strSql.Append(" And Nav_NavigatePage.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;


            // An empty sort string makes the query fall back to GetOrderSQL.
            List<NavNavigatePageInfo> listT = GetModelList(strSql.ToString(), "", parameters);
            if (listT.Count > 0)
            {

                // Only a found row is cached; a miss returns null and leaves the cache unchanged,
                // so the next call queries again.
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, listT[0], GetNavNavigatePageInfoPolicy());
                }

                return listT[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 从缓存中得到所有实体
        /// </summary>
        public List<NavNavigatePageInfo> GetModelAll()
        {
            // The whole list lives under one fixed key, so every caller shares the same cached
            // list instance.
            string strKey = _strCacheKey_All;

            ObjectCache cache = MemoryCache.Default;

            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<NavNavigatePageInfo>)cache[strKey];
            }

            // No extra filter, so this is every Normal row whose navigate and page rows still
            // exist through the join.
            List<NavNavigatePageInfo> listT = GetModelList("");

            // An empty list is cached too, unlike the single-row miss in GetModel.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listT, GetNavNavigatePageInfoPolicy());
            }
            return listT;
        }

        /// <summary>
        /// 得到实体列表（指定排序、查询条件）
        /// </summary>
        public List<NavNavigatePageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // strSort is filled by Analyse, and an empty one later makes the query use
            // GetOrderSQL.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // Analyse fills strWhere, strSort and listParam in place. The where text must suit
            // being appended after GetWhereSQL, which means it must start with And.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 得到数据记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // strSort is built but never used, since a count needs no order.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listParam);

            return GetModelCount(strWhere.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 得到实体列表(分页及排序)
        /// </summary>
        public List<NavNavigatePageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex is 1-based. Page 3 of size 10 returns the rows numbered 21 to 30 by the
            // sort.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 得到实体
        /// </summary>
        private List<NavNavigatePageInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the query in fixed order: select list, joined tables, base join and status
            // conditions, the caller's extra conditions, then the order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended as raw SQL, and only its values go in through sqlParameters.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Without a caller sort, rows come back grouped by the navigate's ShowIndex and then
            // by this table's ShowIndex.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Only the first table of the DataSet is read; each row is turned into a model by the
            // public TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<NavNavigatePageInfo> listT = new List<NavNavigatePageInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                listT.Add(TransData(row));
            }
            return listT;
        }

        /// <summary>
        /// 得到数据记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where parts as the list query, so the count matches the
            // number of rows GetModelList would return for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields an SQL int, which is why a direct cast to int is used here.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 得到实体列表(分页及排序)
        /// </summary>
        private List<NavNavigatePageInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // The inner subquery takes the first nPageIndex*nPageSize ids numbered by Row_Number,
            // and the outer query keeps those beyond the earlier pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery is added as a fourth source in the outer From list, after the three
            // tables from GetFromSQL. A page index of 0 gives Top 0 and an empty result.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL, as in
            // the unpaged query. strSort and strWhere are put into the SQL text as they are, and
            // only their values go in as parameters.
            strSql.Append(" Nav_NavigatePage.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The subquery repeats the same From and Where, so its numbering covers only joined
            // rows with the Normal status.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // This ordering sits inside a Top subquery, where SQL Server allows an Order By.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query reapplies the join and status conditions for its own three tables.
            strSql.Append(GetWhereSQL());
            // Links each outer row to its numbered id in TabA.
            strSql.Append(" And Nav_NavigatePage.SysID = TabA.SysID ");
            // Skips the earlier pages. For page 3 of size 10 this is RowIndex > 20, which together
            // with Top 30 keeps rows 21 to 30.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<NavNavigatePageInfo> listT = new List<NavNavigatePageInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                listT.Add(TransData(row));
            }
            return listT;
        }

        /// <summary>
        /// 对象实体转换
        /// </summary>
        public NavNavigatePageInfo TransData(System.Data.DataRow drRow)
        {
            // A column whose text form is empty, such as a database null, is skipped, so the model
            // keeps its default for that property.
            NavNavigatePageInfo info = new NavNavigatePageInfo();
            if (drRow["SysID"].ToString() != "")
            {
                info.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                info.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                info.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Navigate"].ToString() != "")
            {
                info.Navigate = Guid.Parse(drRow["Navigate"].ToString());
            }
            if (drRow["Page"].ToString() != "")
            {
                info.Page = Guid.Parse(drRow["Page"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                info.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            // String columns are copied as text, so a database null becomes an empty string rather
            // than null.
            info.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                info.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            info.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                info.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            info.Remark = drRow["Remark"].ToString();

            // Fills the joined name columns, so any row passed in must come from a query with
            // GetSelectSQL's column list.
            TransData(info, drRow);

            return info;
        }


        /// <summary>
        /// 得到实体列表（通过导航编号）
        /// </summary>
        public List<NavNavigatePageInfo> GetModelListByNavigate(Guid? sysID)
        {
            // Uses its own key prefix, so a navigate id and a row id with the same Guid never
            // share a cache entry.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();

            ObjectCache cache = MemoryCache.Default;

            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<NavNavigatePageInfo>)cache[strKey];
            }

            StringBuilder strSql = new StringBuilder();
            // Filters by the Navigate column; the parameter is named @SysID but holds the navigate
            // id.
            strSql.Append(" And Nav_NavigatePage.Navigate = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            // Rows come back in the GetOrderSQL order, which within one navigate amounts to this
            // table's ShowIndex.
            List<NavNavigatePageInfo> listT = GetModelList(strSql.ToString(), "", parameters);


            // The list is cached even when it is empty.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listT, GetNavNavigatePageInfoPolicy());
            }
            return listT;
        }

        /// <summary>
        /// Updates only ShowIndex, ModifyBy and the timestamps of the row with the model's SysID,
        /// and returns whether any row was changed.
        /// </summary>
        public bool Sort(NavNavigatePageInfo model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_NavigatePage Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                        new SqlParameter("@ShowIndex", SqlDbType.Int,4)
                                                                                                        };
            // Parameters are filled by index in array order: SysID, ModifyBy, ShowIndex. The SQL
            // refers to them by name, so only this array and these assignments need to agree.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;


            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;

        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 缓存失效策略
        /// </summary>
        private CacheItemPolicy GetNavNavigatePageInfoPolicy()
        {
            // The names of the three tables the joined select reads are handed to DBHelpSQL, which
            // builds the expiry policy from them for every cached entry here.
            List<string> listChangeMonitors = new List<string>();
            listChangeMonitors.Add("Nav_Navigate");
            listChangeMonitors.Add("Nav_Page");
            listChangeMonitors.Add("Nav_NavigatePage");

            return DBHelpSQL.GetCacheItemPolicy(listChangeMonitors);
        }

        private void TransData(NavNavigatePageInfo model, DataRow drRow)
        {
            // Reads the two joined columns added by GetSelectSQL; a row without them cannot be
            // mapped.
            model.NavigateName = drRow["NavigateName"].ToString();
            model.PageName = drRow["PageName"].ToString();
        }

        /// <summary>
        /// 得到查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {

            // Returns an empty list, so no query fields are offered for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 得到排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, so no sort fields are offered for this table.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 得到查询SQL语句的Select部分
        /// </summary>
        private string GetSelectSQL()
        {
            // The column names here must match the names TransData reads.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Select ");
            strSQL.Append(" Nav_NavigatePage.SysID ");
            strSQL.Append(" ,Nav_NavigatePage.RowStatus ");
            strSQL.Append(" ,Nav_NavigatePage.RowUDTime ");
            strSQL.Append(" ,Nav_NavigatePage.Navigate ");
            strSQL.Append(" ,Nav_NavigatePage.Page ");
            strSQL.Append(" ,Nav_NavigatePage.ShowIndex ");
            strSQL.Append(" ,Nav_NavigatePage.CreateBy ");
            strSQL.Append(" ,Nav_NavigatePage.CreateDay ");
            strSQL.Append(" ,Nav_NavigatePage.ModifyBy ");
            strSQL.Append(" ,Nav_NavigatePage.ModifyDay ");
            strSQL.Append(" ,Nav_NavigatePage.Remark ");
            // NavigateName and PageName come from the joined tables; the rest come from
            // Nav_NavigatePage.
            strSQL.Append(" ,Nav_Navigate.NavigateName ");
            strSQL.Append(" ,Nav_Page.PageName ");
            return strSQL.ToString();
        }

        /// <summary>
        /// 得到查询SQL语句的FROM部分
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // A comma join with no conditions; GetWhereSQL must always follow it to supply the
            // join conditions.
            strSQL.Append(" From Nav_NavigatePage  ,Nav_Navigate ,Nav_Page ");
            return strSQL.ToString();
        }

        /// <summary>
        /// 得到查询SQL语句的Where部分
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // Opens the Where clause, so any extra condition appended later must start with And.
            strSQL.Append(" Where Nav_NavigatePage.Navigate = Nav_Navigate.SysID ");
            strSQL.Append(" And Nav_NavigatePage.Page = Nav_Page.SysID ");
            // Only the link row's status is filtered; the status of the joined navigate and page
            // rows is not checked.
            strSQL.Append(" And Nav_NavigatePage.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSQL.ToString();
        }

        /// <summary>
        /// 得到查询SQL语句的Order部分
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // The navigate's ShowIndex is sorted first, so links come grouped by navigate in that
            // order and then by their own ShowIndex.
            strSQL.Append(" Order By Nav_Navigate.ShowIndex ,Nav_NavigatePage.ShowIndex ");
            return strSQL.ToString();
        }

        #endregion
    }
}
