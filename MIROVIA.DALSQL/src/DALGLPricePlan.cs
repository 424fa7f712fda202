/*
 * Reads and writes rows of the GL_PricePlan table through DBHelpSQL, mapping each row to a
 * GLPricePlanInfo. Every read path builds its SQL from the shared Select, From, Where and Order
 * pieces at the bottom of the class, so only rows with RowStatus Normal come back, ordered by
 * ShowIndex unless a sort is given. Public query methods turn HTQueryInfo and HTSortInfo lists
 * into a Where fragment, a sort text and parameters through DALQuerySort.Analyse, then hand them
 * to private builders that run the query and convert rows with TransData. GetModel and GetModelAll
 * keep results in MemoryCache.Default, but only while DBHelpSQL.IsDBCache is set.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.DBUtility;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Data access for the price plan table, implementing IDALGLPricePlan; instances hold no state
    /// beyond the two cache key strings.
    /// </summary>
    [DBInfoAttribute("GL_PricePlan")]
    public class DALGLPricePlan : IDALGLPricePlan
    {
        #region Private Variables And Construction Function

        /// <summary>
        /// Prefix for single-record cache entries; GetModel appends the upper-cased SysID, so the
        /// same Guid always maps to one key regardless of letter case.
        /// </summary>
        private string _strCacheKey = "CacheKey_GLPricePlanInfo_";
        /// <summary>
        /// Key for the cached full list built by GetModelAll, which shares the cache policy of
        /// single records.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_GLPricePlanInfo_All";
        public DALGLPricePlan()
        {
        }

        #endregion

        #region Exists

        /// <summary>
        /// 是否存在该条记录
        /// </summary>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a record soft-deleted by Delete
            // reports false here even though the row still exists until Remove.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_PricePlan");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region Add

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GLPricePlanInfo model)
        {
            // Inserts one row; RowStatus is written as the Normal literal and RowUDTime, CreateDay
            // and ModifyDay all take the server time, so the model's values for those fields are
            // ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into GL_PricePlan( ");

            strSql.Append(" SysID ");
            strSql.Append(" ,PricePlanName ");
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
            strSql.Append(" ,@PricePlanName ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The status is an integer literal in the text, not a parameter, so the SQL column
            // list and the values list stay aligned by position, with the parameter array holding
            // only the seven @ fields.
            strSql.Append(" ," + (int)HTRowStatus.Normal);
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");

            strSql.Append(" ) ");

            // Parameters are filled by position through nIndex below, so the order of the blocks
            // that follow must match this array exactly; adding a column means adding it in both
            // places in the same slot.
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@PricePlanName", SqlDbType.NVarChar,50),
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4),
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // A value whose ToString yields an empty string, such as a nullable without a value,
            // is sent as DBNull; a Guid or int with a value is never empty, so for those the
            // DBNull branch does not occur.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            { parameters[nIndex++].Value = model.SysID; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.PricePlanName.ToString() != "")
            { parameters[nIndex++].Value = model.PricePlanName; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Part.ToString() != "")
            { parameters[nIndex++].Value = model.Part; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ShowIndex.ToString() != "")
            { parameters[nIndex++].Value = model.ShowIndex; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.CreateBy.ToString() != "")
            { parameters[nIndex++].Value = model.CreateBy; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
            { parameters[nIndex++].Value = model.ModifyBy; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "")
            { parameters[nIndex++].Value = model.Remark; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }
        #endregion

        #region Update

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GLPricePlanInfo model)
        {
            // Changes only the name, ModifyBy and Remark and stamps the modify times; Part,
            // ShowIndex and RowStatus are left as stored, and the Where matches on SysID alone, so
            // a soft-deleted row is updated too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PricePlan Set ");
            strSql.Append(" PricePlanName = @PricePlanName ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@PricePlanName", SqlDbType.NVarChar,50),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            int nIndex = 0;
            if (model.SysID.ToString() != "")
            { parameters[nIndex++].Value = model.SysID; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.PricePlanName.ToString() != "")
            { parameters[nIndex++].Value = model.PricePlanName; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
            { parameters[nIndex++].Value = model.ModifyBy; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "")
            { parameters[nIndex++].Value = model.Remark; }
            else
            { parameters[nIndex++].Value = DBNull.Value; }

            // True when at least one row was affected, so false means no row has this SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #region  Delete

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(GLPricePlanInfo model)
        {
            // Soft delete: marks the row with the Delete status instead of removing it, which
            // hides it from Exists and every read query here because they all filter on Normal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PricePlan Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Values are set directly without the DBNull mapping used in Add and Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 彻底删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID, regardless of RowStatus; afterwards the row cannot be
            // restored by changing its status.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete GL_PricePlan  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #region  获取数据实体

        /// <summary>
        /// 得到一个对象实例
        /// </summary>
        public GLPricePlanInfo GetModel(Guid? sysID)
        {
            // Example: a SysID of 3f2a…c1 yields the key CacheKey_GLPricePlanInfo_3F2A…C1; a null
            // sysID gives an empty string and so the bare prefix as key.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // A cache hit returns the stored object itself, so a caller that changes it also
            // changes what later hits return.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            { return (GLPricePlanInfo)cache[strCacheKey]; }
            else
            {
                // The fragment starts with And because the private builder appends it after the
                // Where clause that already filters on RowStatus, so a soft-deleted record is not
                // found and null is returned.
                StringBuilder strWhere = new StringBuilder();
                strWhere.Append(" And GL_PricePlan.SysID = @SysID ");

                SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
                parameters[0].Value = sysID;

                List<GLPricePlanInfo> listData = this.GetModelList(strWhere.ToString(), "", parameters);

                if (listData.Count > 0)
                {
                    // Only a found record is cached; a missing SysID is queried again on every
                    // call.
                    if (DBHelpSQL.IsDBCache)
                    { cache.Set(strCacheKey, listData[0], this.GetGLPricePlanInfoPolicy()); }
                    return listData[0];
                }
                else
                { return null; }
            }
        }

        /// <summary>
        /// Returns all Normal rows in ShowIndex order, caching the list under one key; an empty
        /// list is cached as well, so an empty table is not requeried while the entry lives.
        /// </summary>
        public List<GLPricePlanInfo> GetModelAll()
        {
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            { return (List<GLPricePlanInfo>)cache[strCacheKey]; }
            else
            {
                List<GLPricePlanInfo> listData = this.GetModelList("", "", null);
                if (DBHelpSQL.IsDBCache)
                { cache.Set(strCacheKey, listData, this.GetGLPricePlanInfoPolicy()); }
                return listData;
            }
        }

        /// <summary>
        /// 查询数据列表
        /// </summary>
        public List<GLPricePlanInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Analyse fills strWhere, strSort and the parameter list from the query and sort
            // lists; the private overload then treats an empty sort as the ShowIndex order.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return this.GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得记录数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload without sort input, since a count needs no order.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);

            return this.GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());

        }

        /// <summary>
        /// 查询数据列表
        /// </summary>
        public List<GLPricePlanInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged variant; nPageIndex is 1-based, as the row bounds in the private builder show.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return this.GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// Central unpaged query: strWhere must begin with a conjunction such as And because it
        /// follows the fixed Where clause, and strSort is a bare column list without the Order By
        /// words.
        /// </summary>
        private List<GLPricePlanInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            { strSql.Append(" " + strWhere); }
            if (strSort.Trim() != "")
            { strSql.Append(" Order By " + strSort); }
            else
            { strSql.Append(this.GetOrderSQL()); }

            // Only the first table of the result set is read; each row goes through TransData in
            // the order the SQL returned it.
            DataSet dsList = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<GLPricePlanInfo> listGLPricePlanInfo = new List<GLPricePlanInfo>();
            foreach (DataRow drRow in dsList.Tables[0].Rows)
            { listGLPricePlanInfo.Add(TransData(drRow)); }
            return listGLPricePlanInfo;
        }

        /// <summary>
        /// Counts with the same From and Where pieces as the list query, so a count and a list
        /// built from the same HTQueryInfo filter agree.
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            { strSql.Append(" " + strWhere); }

            // Count(1) yields an int on SQL Server, so the unboxing cast to int matches the scalar
            // type.
            return (int)(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1));
        }

        /// <summary>
        /// Two-level paging: the subquery numbers matching rows with Row_Number and keeps the first
        /// nPageIndex times nPageSize of them; the outer query joins back on SysID and keeps those
        /// past the previous pages.
        /// </summary>
        private List<GLPricePlanInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            // Example: page 3 with size 10 takes Top 30 here, and the RowIndex filter below keeps
            // RowIndex 21 to 30, so at most 10 rows.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number() Over needs an Order By, so an empty strSort falls back to ShowIndex, as
            // in the unpaged list.
            strSql.Append(" GL_PricePlan.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : this.GetOrderSQL()) + " ) As RowIndex ");
            // The caller's filter and parameters apply inside this subquery only; the outer level
            // filters on RowStatus and the join to TabA.
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            { strSql.Append(" " + strWhere); }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(this.GetWhereSQL());
            // The old-style comma join with this condition ties each outer row to its numbered
            // entry in TabA.
            strSql.Append(" And GL_PricePlan.SysID = TabA.SysID ");
            // With nPageIndex 1 the bound is RowIndex > 0, the first page; a page past the end
            // returns an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex keeps the page in the same order the Row_Number used.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet dsList = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<GLPricePlanInfo> listGLPricePlanInfo = new List<GLPricePlanInfo>();
            foreach (DataRow drRow in dsList.Tables[0].Rows)
            { listGLPricePlanInfo.Add(TransData(drRow)); }
            return listGLPricePlanInfo;
        }
        #endregion

        #region  数据对象转换

        /// <summary>
        /// 将DataRow转换为实体
        /// </summary>
        public GLPricePlanInfo TransData(DataRow drRow)
        {
            // Each column whose ToString is empty, which is how DBNull prints, is skipped so the
            // model keeps its default; text columns are copied as they are, turning DBNull into an
            // empty string.
            GLPricePlanInfo model = new GLPricePlanInfo();
            if (drRow["SysID"].ToString() != "")
            { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "")
            { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "")
            { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            // The column names read here must match those listed in GetSelectSQL; a column dropped
            // there makes this indexer throw.
            model.PricePlanName = drRow["PricePlanName"].ToString();
            // Project is read and selected, but Add does not insert it, so rows made by Add get
            // whatever the table supplies for it.
            if (drRow["Project"].ToString() != "")
            { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "")
            { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["ShowIndex"].ToString() != "")
            { model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString()); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();
            // The private overload runs after every column is copied, so any per-field setup
            // placed there can use the filled model.
            this.TransData(model, drRow);

            return model;
        }
        #endregion

        #region Sort 按顺序排列

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(GLPricePlanInfo model)
        {
            // Writes a new ShowIndex, which is the default ordering key for lists and for the
            // Row_Number in paged queries.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PricePlan Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4)     };
            // The array order is SysID, ModifyBy, ShowIndex, differing from the order in the SQL
            // text; binding is by parameter name, so only the names must match.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #region Private Method

        /// <summary>
        /// The policy comes from DBHelpSQL with the table name as its single entry, and both cache
        /// methods use it, so single records and the full list share its expiry rules.
        /// </summary>
        private CacheItemPolicy GetGLPricePlanInfoPolicy()
        {
            List<string> listFilePath = new List<string>();
            listFilePath.Add("GL_PricePlan");
            return DBHelpSQL.GetCacheItemPolicy(listFilePath);
        }

        /// <summary>
        /// 实体各属性的初始化操作
        /// </summary>
        private void TransData(GLPricePlanInfo model, DataRow drRow)
        {
        }
        #endregion

        #region Query Field And Sort Field

        /// <summary>
        /// Returns a new empty list on each call, so callers get no query fields from this class.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }

        /// <summary>
        /// Likewise a new empty list, so no sort fields are offered.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        #endregion

        #region  SQL公共代码

        /// <summary>
        /// Starts with a leading space and no trailing From, so callers must append GetFromSQL and
        /// the paged builder can insert its derived table after it.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" GL_PricePlan.SysID ");
            strSql.Append(" ,GL_PricePlan.RowStatus ");
            strSql.Append(" ,GL_PricePlan.RowUDTime ");
            strSql.Append(" ,GL_PricePlan.PricePlanName ");
            strSql.Append(" ,GL_PricePlan.Project ");
            strSql.Append(" ,GL_PricePlan.Part ");
            strSql.Append(" ,GL_PricePlan.ShowIndex ");
            strSql.Append(" ,GL_PricePlan.CreateBy ");
            strSql.Append(" ,GL_PricePlan.CreateDay ");
            strSql.Append(" ,GL_PricePlan.ModifyBy ");
            strSql.Append(" ,GL_PricePlan.ModifyDay ");
            strSql.Append(" ,GL_PricePlan.Remark ");

            return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From GL_PricePlan ");
            return strSql.ToString();
        }

        /// <summary>
        /// Begins with Where, which is why every caller-supplied filter is appended as an And
        /// fragment.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where GL_PricePlan.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// Used both as the outer Order By of unpaged lists and inside Row_Number when no sort is
        /// given, so both list paths share this default order.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By GL_PricePlan.ShowIndex ");
            return strSql.ToString();
        }
        #endregion

    }
}
