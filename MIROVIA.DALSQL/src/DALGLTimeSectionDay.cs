/*
 * Reads and writes rows of the GL_TimeSectionDay table, each tying a day (SectionDay) to a time
 * section and a part, and returns them as GLTimeSectionDayInfo objects. Public query methods turn
 * HTQueryInfo and HTSortInfo lists into a Where fragment, an order string and parameters through
 * DALQuerySort.Analyse, then hand them to private builders that put SQL together from the shared
 * fragments GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL. Every read joins GL_TimeSection
 * for its TimeSectionName, keeps only enabled rows and maps each result row through TransData.
 * Single-record, all-record and by-section reads go through MemoryCache.Default when
 * DBHelpSQL.IsDBCache is set. Delete only marks a row disabled, while Remove erases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.Model;
using System.Runtime.Caching;
using MIROVIA.DBUtility;


namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Maps the GL_TimeSectionDay table through the attribute and implements IDALGLTimeSectionDay;
    /// the class keeps no per-instance data besides the three cache key strings.
    /// </summary>
    [DBInfoAttribute("GL_TimeSectionDay")]
    public class DALGLTimeSectionDay : MIROVIA.IDAL.IDALGLTimeSectionDay
    {
        /// <summary>
        /// Prefix for single-record cache entries; GetModel appends the upper-cased SysID so one
        /// record has one key whatever the case of the Guid text.
        /// </summary>
        private string _strCacheKey = "CacheKey_GLTimeSectionDayInfo_";
        /// <summary>
        /// Fixed key for the whole enabled list built by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_GLTimeSectionDayInfo_All";
        /// <summary>
        /// Prefix for per-section lists; GetModelByType appends the upper-cased TimeSection id.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_GLTimeSectionDayInfo_Type_";
        #region  Method
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALGLTimeSectionDay()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only enabled rows, so a row soft-deleted by Delete is reported as absent even
            // though it is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_TimeSectionDay");
            // The status value is written into the SQL as a literal integer from the HTRowStatus
            // enum, not passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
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
        public void Add(GLTimeSectionDayInfo model)
        {
            // Inserts one new row; RowStatus is forced to enabled and RowUDTime, CreateDay and
            // ModifyDay all take the server time from GetDate(), so the model's values for those
            // fields are not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into GL_TimeSectionDay( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,TimeSection ");
            strSql.Append(" ,SectionDay ");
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
            strSql.Append(" ,@TimeSection ");
            strSql.Append(" ,@SectionDay ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // Enabled status is baked in, so every inserted row is visible to the reads at once.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
                    new SqlParameter("@TimeSection", SqlDbType.UniqueIdentifier,16) ,
                    new SqlParameter("@SectionDay", SqlDbType.DateTime) ,
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // nTab walks the parameter array in the order it was declared, so each if/else block
            // below must stay in the same order as the SqlParameter list above; reordering one
            // shifts every later value into the wrong column.
            int nTab = 0;
            // A value whose text form is empty, such as a nullable Guid with no value, is sent as
            // DBNull so the column gets NULL.
            if (model.SysID.ToString() != "")
            { parameters[nTab++].Value = model.SysID; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.TimeSection.ToString() != "")
            { parameters[nTab++].Value = model.TimeSection; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.SectionDay.ToString() != "")
            { parameters[nTab++].Value = model.SectionDay; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.Part.ToString() != "")
            { parameters[nTab++].Value = model.Part; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.CreateBy.ToString() != "")
            { parameters[nTab++].Value = model.CreateBy; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
            { parameters[nTab++].Value = model.ModifyBy; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "")
            { parameters[nTab++].Value = model.Remark; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            // The row count returned by ExecSQL is not checked, so Add reports nothing back to the
            // caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GLTimeSectionDayInfo model)
        {
            // Overwrites TimeSection, SectionDay, ModifyBy and Remark for the row with the given
            // SysID; Part, CreateBy and CreateDay keep their stored values, and the Where clause
            // does not test RowStatus, so a disabled row can be updated too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_TimeSectionDay Set ");
            strSql.Append(" TimeSection = @TimeSection ");
            strSql.Append(" ,SectionDay = @SectionDay ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
                    new SqlParameter("@TimeSection", SqlDbType.UniqueIdentifier,16) ,
                    new SqlParameter("@SectionDay", SqlDbType.DateTime) ,
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Same positional fill as in Add: the blocks must match the order SysID, TimeSection,
            // SectionDay, ModifyBy, Remark of the array above.
            int nTab = 0;
            if (model.SysID.ToString() != "")
            { parameters[nTab++].Value = model.SysID; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.TimeSection.ToString() != "")
            { parameters[nTab++].Value = model.TimeSection; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.SectionDay.ToString() != "")
            { parameters[nTab++].Value = model.SectionDay; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
            { parameters[nTab++].Value = model.ModifyBy; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "")
            { parameters[nTab++].Value = model.Remark; }
            else
            { parameters[nTab++].Value = DBNull.Value; }
            // True only when at least one row matched the SysID.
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
        public bool Delete(GLTimeSectionDayInfo model)
        {
            // Soft delete: sets RowStatus to disabled and stamps ModifyBy and the modify times;
            // the row stays in the table but every read here filters it out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_TimeSectionDay Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Disabled).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
             };
            // Unlike Add and Update, values are assigned directly without the empty-text test.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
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
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row physically whatever its RowStatus, in contrast to
            // Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete GL_TimeSectionDay  ");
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
        public GLTimeSectionDayInfo GetModel(Guid? sysID)
        {
            // Builds the cache key from the upper-cased Guid text; a null sysID gives an empty
            // suffix, so the key is just the prefix.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only when DBHelpSQL.IsDBCache is on; otherwise every call
            // goes to the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (GLTimeSectionDayInfo)cache[strCacheKey];
            }
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after the fixed Where
            // clause from GetWhereSQL.
            strSql.Append(" And GL_TimeSectionDay.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            List<GLTimeSectionDayInfo> lsModel = GetModelList(strSql.ToString(), "", parameters);
            // Only a found record is cached; a miss returns null and the next call queries again.
            if (lsModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // The entry uses the policy from GetGLTimeSectionDayInfoPolicy, which lists
                    // both joined tables.
                    cache.Set(strCacheKey, lsModel[0], GetGLTimeSectionDayInfoPolicy());
                }
                return lsModel[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        ///获得全部记录
        /// </summary>
        public List<GLTimeSectionDayInfo> GetModelAll()
        {
            // Returns every enabled row joined to its time section, in the default order of
            // GetOrderSQL.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<GLTimeSectionDayInfo>)cache[strCacheKey];
            }
            // Calls the private GetModelList with all defaults: no extra filter, default sort and
            // no parameters.
            List<GLTimeSectionDayInfo> lsModel = GetModelList();
            if (DBHelpSQL.IsDBCache)
            {
                // An empty list is cached too, so until the entry leaves the cache the empty
                // result is served again.
                cache.Set(strCacheKey, lsModel, GetGLTimeSectionDayInfoPolicy());
            }

            return lsModel;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<GLTimeSectionDayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Builds the filter, sort and parameters from the query and sort descriptions, then
            // runs the unpaged list query with them.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lsPara = new List<SqlParameter>();


            // Analyse fills strWhere, strSort and lsPara in place; the filled builders are read
            // only after this call returns.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lsPara);

            return GetModelList(strWhere.ToString(), strSort.ToString(), lsPara.ToArray());

        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // strSort is created but never passed on; the count needs only a filter.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            List<SqlParameter> lsPara = new List<SqlParameter>();

            // This overload of Analyse takes no sort list and fills only the filter and
            // parameters.
            DALQuerySort.Analyse(listQuery, strWhere, lsPara);
            return GetModelCount(strWhere.ToString(), lsPara.ToArray());

        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<GLTimeSectionDayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged variant; nPageIndex is 1-based, as the paging query keeps rows with RowIndex
            // above (nPageIndex - 1) * nPageSize.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lsPara = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lsPara);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), lsPara.ToArray());

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<GLTimeSectionDayInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Composes Select, From and the fixed Where clause, then the caller's fragment; that
            // fragment must begin with And or another clause that can follow a Where.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller sort replaces the default order wholly; strSort is expected without the
            // Order By keywords, which are added here.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read; each row becomes one model
            // through TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);

            List<GLTimeSectionDayInfo> lsModel = new List<GLTimeSectionDayInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lsModel.Add(TransData(dr));
            }
            return lsModel;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where fragments as the list queries, so the count matches the
            // rows GetModelList would return for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back from SQL Server as an int, which the direct cast expects.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        private List<GLTimeSectionDayInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages by joining the main query to a derived table TabA that numbers the matching
            // SysIDs; the outer query keeps only the rows of the wanted page.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery takes the first nPageIndex * nPageSize numbered rows; for page 3 of
            // size 10 that is Top 30.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Rows are numbered by strSort inside the subquery, or by GetOrderSQL's default when it
            // is empty, as Row_Number needs an order; the outer Order By TabA.RowIndex keeps it.
            strSql.Append(" GL_TimeSectionDay.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The subquery repeats the same From, join condition and caller filter, so the
            // numbering covers exactly the rows that match.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query lists both tables again with TabA, so it needs the join and status
            // filter once more.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And GL_TimeSectionDay.SysID = TabA.SysID ");
            // Drops rows before the page start; for page 3 of size 10 this keeps RowIndex 21
            // through 30, together with Top 30 above.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);

            List<GLTimeSectionDayInfo> lsModel = new List<GLTimeSectionDayInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lsModel.Add(TransData(dr));
            }
            return lsModel;
        }
        /// <summary>
        /// 转换
        /// </summary>
        public GLTimeSectionDayInfo TransData(DataRow drRow)
        {
            // Fills a model from a row shaped like GetSelectSQL's output; it reads TimeSectionName
            // and Project, so a row without those columns cannot be mapped here.
            GLTimeSectionDayInfo model = new GLTimeSectionDayInfo();
            // A database NULL reads as DBNull, whose text is empty, so the property keeps its
            // default instead of being parsed.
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
            if (drRow["TimeSection"].ToString() != "")
            {
                model.TimeSection = Guid.Parse(drRow["TimeSection"].ToString());
            }
            if (drRow["SectionDay"].ToString() != "")
            {
                model.SectionDay = DateTime.Parse(drRow["SectionDay"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            // Text columns are copied as their text form, so a NULL becomes an empty string rather
            // than null.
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
            // The private overload adds the joined column from GL_TimeSection after the table's
            // own columns are set.
            TransData(model, drRow);
            return model;
        }

        #region 类型方法扩展
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // Matches on TimeSection, not SysID: true when any enabled row belongs to the given
            // time section, though the parameter keeps the @SysID name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_TimeSectionDay");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            strSql.Append(" And TimeSection = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据类型得到对象
        /// </summary>
        public List<GLTimeSectionDayInfo> GetModelByType(Guid? sysID)
        {
            // Returns all enabled day rows of one time section, in the default order, cached per
            // section id when caching is on.
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<GLTimeSectionDayInfo>)cache[strCacheKey];
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And GL_TimeSectionDay.TimeSection = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            // An empty result is cached as well, unlike GetModel, which caches only a found
            // record.
            List<GLTimeSectionDayInfo> lsModel = GetModelList(strSql.ToString(), "", parameters);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, lsModel, GetGLTimeSectionDayInfoPolicy());
            }
            return lsModel;
        }


        #endregion

        #endregion  Method
        #region   扩展方法

        /// <summary>
        /// 获得数据缓存策略
        /// </summary>
        private CacheItemPolicy GetGLTimeSectionDayInfoPolicy()
        {
            // Passes both table names to DBHelpSQL.GetCacheItemPolicy, since every cached result
            // combines GL_TimeSectionDay rows with GL_TimeSection names.
            List<string> lsPath = new List<string>();
            lsPath.Add("GL_TimeSection");
            lsPath.Add("GL_TimeSectionDay");


            return DBHelpSQL.GetCacheItemPolicy(lsPath);
        }



        /// <summary>
        /// 转换
        /// </summary>
        private void TransData(GLTimeSectionDayInfo model, DataRow drRow)
        {

            // Reads the name that GetSelectSQL pulls from GL_TimeSection through the join; a NULL
            // gives an empty string.
            model.TimeSectionName = drRow["TimeSectionName"].ToString();
        }

        /// <summary>
        /// 获得可查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list, so no fields are offered for querying.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获得可排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, so no fields are offered for sorting.
            return new List<HTSortField>();
        }
        #region  SQL片段

        /// <summary>
        /// 查询列
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list must contain every column TransData reads, including
            // GL_TimeSection.TimeSectionName; dropping one makes the mapping fail on that row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" GL_TimeSectionDay.SysID ");
            strSql.Append(" ,GL_TimeSectionDay.RowStatus ");
            strSql.Append(" ,GL_TimeSectionDay.RowUDTime ");
            strSql.Append(" ,GL_TimeSectionDay.TimeSection ");
            strSql.Append(" ,GL_TimeSectionDay.SectionDay ");
            strSql.Append(" ,GL_TimeSectionDay.Project ");
            strSql.Append(" ,GL_TimeSectionDay.Part ");
            strSql.Append(" ,GL_TimeSectionDay.CreateBy ");
            strSql.Append(" ,GL_TimeSectionDay.CreateDay ");
            strSql.Append(" ,GL_TimeSectionDay.ModifyBy ");
            strSql.Append(" ,GL_TimeSectionDay.ModifyDay ");
            strSql.Append(" ,GL_TimeSectionDay.Remark ");
            strSql.Append(" ,GL_TimeSection.TimeSectionName ");

            return strSql.ToString();
        }

        /// <summary>
        /// Lists both tables comma-separated; the join condition lives in GetWhereSQL, so the two
        /// fragments must always be used together.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From GL_TimeSectionDay ,GL_TimeSection ");

            return strSql.ToString();
        }

        /// <summary>
        /// Inner-joins on TimeSection and keeps only enabled day rows; a day row whose time section
        /// is missing from GL_TimeSection never appears in any read, and the time section's own
        /// status is not checked.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where GL_TimeSectionDay.TimeSection = GL_TimeSection.SysID ");
            strSql.Append(" And GL_TimeSectionDay.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 默认排序
        /// </summary>
        private string GetOrderSQL()
        {
            // Default order: by the time section's ShowIndex, then by day; it includes the Order
            // By keywords, unlike a caller strSort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By GL_TimeSection.ShowIndex ,GL_TimeSectionDay.SectionDay ");

            return strSql.ToString();
        }
        #endregion
        #endregion
    }
}
