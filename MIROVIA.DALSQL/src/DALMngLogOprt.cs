/*
 * Provides data access for the Mng_LogOprt table, whose rows pair one Mng_Oprt row (Oprt) with
 * another Mng_Oprt row (LogOprt). Writes use plain parameterised SQL: Delete only marks a row
 * NotActive, while Remove deletes it outright. Every read is built from the GetSelectSQL,
 * GetFromSQL, GetWhereSQL and GetOrderSQL fragments. These join Mng_Oprt twice to fetch the number
 * and name of both operations, keep only Normal rows, and pass each result row through TransData.
 * When DBHelpSQL.IsDBCache is true, GetModel, GetModelAll and GetModelByType keep their results in
 * MemoryCache.Default under the key prefixes below, using a policy built from both table names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类 操作记录业务逻辑表
    /// </summary>
    [Model.DBInfo("Mng_LogOprt")]
    public class DALMngLogOprt : IDAL.IDALMngLogOprt
    {
        #region 缓存

        /// <summary>
        /// Key prefix for single records; GetModel appends the upper-cased SysID.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngLogOprtInfo_";

        /// <summary>
        /// Key under which GetModelAll caches the complete list.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngLogOprtInfo_All";

        /// <summary>
        /// Key prefix for per-operation lists; GetModelByType appends the upper-cased Oprt id.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngLogOprtInfo_Type_";

        #endregion 缓存

        public DALMngLogOprt()
        { }

        #region BasicMethod

        /// <summary>
        /// 是否存在记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a row marked NotActive by Delete
            // makes this return false even though it is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_LogOprt");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(Model.HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;

            return DBUtility.DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(Model.MngLogOprtInfo model)
        {
            // The insert always sets RowStatus to Normal and takes RowUDTime, CreateDay and
            // ModifyDay from the server's GetDate(), so callers cannot supply those values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_LogOprt( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Oprt ");
            strSql.Append(" ,LogOprt ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Oprt ");
            strSql.Append(" ,@LogOprt ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(Model.HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)   ,
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16)   ,
					new SqlParameter("@LogOprt", SqlDbType.UniqueIdentifier,16)   ,
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)   ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)   ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)   ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // An empty ToString result sends DBNull; a nullable value type without a value returns
            // an empty string from ToString, so an unset id is stored as NULL.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = System.DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                parameters[1].Value = model.Oprt;
            }
            else
            {
                parameters[1].Value = System.DBNull.Value;
            }
            if (model.LogOprt.ToString() != "")
            {
                parameters[2].Value = model.LogOprt;
            }
            else
            {
                parameters[2].Value = System.DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[3].Value = model.Part;
            }
            else
            {
                parameters[3].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[4].Value = model.CreateBy;
            }
            else
            {
                parameters[4].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[5].Value = model.ModifyBy;
            }
            else
            {
                parameters[5].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[6].Value = model.Remark;
            }
            else
            {
                parameters[6].Value = System.DBNull.Value;
            }

            DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(Model.MngLogOprtInfo model)
        {
            // Changes only Oprt, LogOprt, ModifyBy and Remark and refreshes both timestamps; Part,
            // CreateBy and RowStatus keep their stored values. There is no RowStatus filter, so
            // NotActive rows are updated as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_LogOprt Set ");
            strSql.Append(" Oprt = @Oprt ");
            strSql.Append(" ,LogOprt = @LogOprt ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)   ,
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16)   ,
					new SqlParameter("@LogOprt", SqlDbType.UniqueIdentifier,16)   ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)   ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = System.DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                parameters[1].Value = model.Oprt;
            }
            else
            {
                parameters[1].Value = System.DBNull.Value;
            }
            if (model.LogOprt.ToString() != "")
            {
                parameters[2].Value = model.LogOprt;
            }
            else
            {
                parameters[2].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[3].Value = model.ModifyBy;
            }
            else
            {
                parameters[3].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[4].Value = model.Remark;
            }
            else
            {
                parameters[4].Value = System.DBNull.Value;
            }
            // Returns true when at least one row matched the SysID.
            return DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(Model.MngLogOprtInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus NotActive and the caller's
            // ModifyBy recorded. Every read in this class filters on Normal, so the row disappears
            // from them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_LogOprt Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(Model.HTRowStatus.NotActive).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                      new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)  			};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID, with no RowStatus condition; it returns false when no row
            // had that id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_LogOprt  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;

            return DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.MngLogOprtInfo GetModel(Guid? sysID)
        {
            // With a null id the key is just the prefix, because ToString of an empty nullable is
            // an empty string.
            var strKey = _strCacheKey + sysID.ToString().ToUpper();
            var cacheContent = System.Runtime.Caching.MemoryCache.Default;
            if (DBUtility.DBHelpSQL.IsDBCache == true)
            { //如果设置数据库缓存，则进入
                // A cache hit returns without touching the database.
                if (cacheContent[strKey] != null)
                {//如果该缓存的键存在，则返回其值
                    return (Model.MngLogOprtInfo)cacheContent[strKey];
                }
            }
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with "And" because the private GetModelList appends it after
            // GetWhereSQL, which already opens the Where clause.
            strSql.Append(" And Mng_LogOprt.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;

            var listData = GetModelList(strSql.ToString(), "", parameters);
            // Only a found record is cached; a missing id is queried again on every call.
            if (listData.Count > 0)
            {
                if (DBUtility.DBHelpSQL.IsDBCache == true)
                {
                    cacheContent.Set(strKey, listData[0], GetMngLogOprtInfoPolicy());
                }
                return listData[0];
            }
            return null;
        }

        /// <summary>
        /// 返回所有数据
        /// </summary>
        /// <returns></returns>
        public List<Model.MngLogOprtInfo> GetModelAll()
        {
            var strKey = _strCacheKey_All;
            var cacheContent = System.Runtime.Caching.MemoryCache.Default;
            if (DBUtility.DBHelpSQL.IsDBCache == true)
            { //如果设置数据库缓存，则进入
                if (cacheContent[strKey] != null)
                {//如果该缓存的键存在，则返回其值
                    return (List<Model.MngLogOprtInfo>)cacheContent[strKey];
                }
            }
            // With default arguments this returns every Normal row whose Oprt and LogOprt both
            // match Mng_Oprt rows, in the GetOrderSQL order.
            List<Model.MngLogOprtInfo> listData = this.GetModelList();
            if (DBUtility.DBHelpSQL.IsDBCache == true)
            { //重新设置缓存值
                // The list is cached even when it is empty.
                cacheContent.Set(strKey, listData, GetMngLogOprtInfoPolicy());
            }
            return listData;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Model.MngLogOprtInfo> GetModelList(List<Model.HTQueryInfo> listQuery,
            List<Model.HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Analyse fills the where and sort builders and the parameter list from the query and
            // sort items; the results are then handed unchanged to the private list overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameters);
            return this.GetModelList(strWhere.ToString(), strSort.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public int GetModelCount(List<Model.HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // This Analyse overload takes no sort items, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, parameters);
            return this.GetModelCount(strWhere.ToString(), parameters.ToArray());
        }

        public List<Model.MngLogOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<Model.HTQueryInfo> listQuery, List<Model.HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameters);
            // nPageIndex is passed on unchanged; the private overload treats it as starting at 1.
            return this.GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), parameters.ToArray());
        }
        #endregion BasicMethod

        #region ExtensionMethod

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        private List<Model.MngLogOprtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended verbatim after the fixed Where clause, so it has to begin with
            // a connector such as "And".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort holds only the column list; the Order By keyword is added here. With no
                // sort given, the default order from GetOrderSQL is used.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet ds = DBUtility.DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<Model.MngLogOprtInfo> listData = new List<Model.MngLogOprtInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same joins and Normal filter as the list queries, so the count agrees with
            // the number of rows a matching GetModelList call returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) returns an int, so the scalar is cast directly.
            return (int)DBUtility.DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        private List<Model.MngLogOprtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging in two steps. An inner query numbers the first nPageIndex*nPageSize matching
            // rows with Row_Number, and the outer query keeps the numbers above the previous
            // pages. Example: page 3 with size 10 takes Top 30 inside and keeps RowIndex > 20,
            // which gives rows 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The derived table TabA is added to the outer From list with a comma, so the outer
            // Where below has to join it.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is placed into Over ( Order By ... ) as it stands; when it is empty the
            // default order from GetOrderSQL is used, as in the unpaged list.
            strSql.Append(" Mng_LogOprt.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA; the outer query
            // narrows rows through the SysID match alone.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the join and Normal conditions for the outer copies of the
            // three tables.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_LogOprt.SysID = TabA.SysID ");
            // Page 1 gives RowIndex > 0, which keeps every numbered row; nPageIndex 0 gives Top 0
            // and so an empty page.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBUtility.DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<Model.MngLogOprtInfo> listData = new List<Model.MngLogOprtInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }

        /// <summary>
        /// Converts one result row. Each typed column is parsed only when its text is non-empty,
        /// and a database NULL reads as an empty string, so NULL columns leave the model's default
        /// value.
        /// </summary>
        public Model.MngLogOprtInfo TransData(DataRow drRow)
        {
            Model.MngLogOprtInfo model = new Model.MngLogOprtInfo();

            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = Int32.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Oprt"].ToString() != "")
            {
                model.Oprt = Guid.Parse(drRow["Oprt"].ToString());
            }
            if (drRow["LogOprt"].ToString() != "")
            {
                model.LogOprt = Guid.Parse(drRow["LogOprt"].ToString());
            }
            // Project is read here even though Add never writes it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            // Text columns are copied directly, so NULL becomes an empty string rather than null.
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

            // Fills the joined operation fields; the row must therefore come from a query built
            // with GetSelectSQL.
            this.TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 是否存在 根据操作得到操作记录
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // Same check as Exists but on the Oprt column: true when any Normal row refers to the
            // given operation.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_LogOprt");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(Model.HTRowStatus.Normal).ToString());
            strSql.Append(" And Oprt = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;

            return DBUtility.DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体 根据操作得到操作记录
        /// </summary>
        public List<Model.MngLogOprtInfo> GetModelByType(Guid? sysID)
        {
            // Returns every Normal row for one operation, using the same join, filter and default
            // order as the other reads.
            var strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            var cacheContent = System.Runtime.Caching.MemoryCache.Default;
            if (DBUtility.DBHelpSQL.IsDBCache == true)
            { //如果设置数据库缓存，则进入
                if (cacheContent[strKey] != null)
                {//如果该缓存的键存在，则返回其值
                    return (List<Model.MngLogOprtInfo>)cacheContent[strKey];
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Mng_LogOprt.Oprt = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;

            var listData = GetModelList(strSql.ToString(), "", parameters);
            if (DBUtility.DBHelpSQL.IsDBCache == true)
            {
                // Unlike GetModel, an empty list is cached too.
                cacheContent.Set(strKey, listData, GetMngLogOprtInfoPolicy());
            }
            return listData;
        }
        #region//缓存策略

        /// <summary>
        /// ListInfo数据缓存策略
        /// </summary>
        private System.Runtime.Caching.CacheItemPolicy GetMngLogOprtInfoPolicy()
        {
            // Mng_Oprt is listed as well as Mng_LogOprt because the cached models carry operation
            // numbers and names read from Mng_Oprt.
            List<string> listFilePath = new List<string>();
            listFilePath.Add("Mng_Oprt");
            listFilePath.Add("Mng_LogOprt");
            return DBUtility.DBHelpSQL.GetCacheItemPolicy(listFilePath);
        }
        #endregion

        /// <summary>
        /// The column names are the aliases from GetSelectSQL, so renaming one alias requires the
        /// same change here.
        /// </summary>
        private void TransData(Model.MngLogOprtInfo model, DataRow drRow)
        {
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
            model.LogOprtNo = drRow["LogOprtNo"].ToString();
            model.LogOprtName = drRow["LogOprtName"].ToString();
        }

        /// <summary>
        /// 获取一个查询字段的列表
        /// </summary>
        public List<Model.HTQueryField> GetQueryField()
        {
            // No query fields are offered for this table.
            return new List<Model.HTQueryField>();
        }

        /// <summary>
        /// 获取一个排序字段的列表
        /// </summary>
        public List<Model.HTSortField> GetSortField()
        {
            // No sort fields are offered for this table.
            return new List<Model.HTSortField>();
        }

        /// <summary>
        /// The column list is shared by the plain and paged queries; TransData reads the columns by
        /// these names and aliases.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Select ");
            strSQL.Append(" Mng_LogOprt.SysID ");
            strSQL.Append(" ,Mng_LogOprt.RowStatus ");
            strSQL.Append(" ,Mng_LogOprt.RowUDTime ");
            strSQL.Append(" ,Mng_LogOprt.Oprt ");
            strSQL.Append(" ,Mng_LogOprt.LogOprt ");
            strSQL.Append(" ,Mng_LogOprt.Project ");
            strSQL.Append(" ,Mng_LogOprt.Part ");
            strSQL.Append(" ,Mng_LogOprt.CreateBy ");
            strSQL.Append(" ,Mng_LogOprt.CreateDay ");
            strSQL.Append(" ,Mng_LogOprt.ModifyBy ");
            strSQL.Append(" ,Mng_LogOprt.ModifyDay ");
            strSQL.Append(" ,Mng_LogOprt.Remark ");
            strSQL.Append(" ,Mng_Oprt.OprtNo As OprtNo ");
            strSQL.Append(" ,Mng_Oprt.OprtName As OprtName ");
            strSQL.Append(" ,Mng_OprtLog.OprtNo As LogOprtNo ");
            strSQL.Append(" ,Mng_OprtLog.OprtName As LogOprtName ");
            return strSQL.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // Mng_Oprt appears twice. The copy aliased Mng_OprtLog supplies the LogOprt
            // operation's number and name.
            strSQL.Append(" From Mng_LogOprt ,Mng_Oprt ,Mng_Oprt As Mng_OprtLog");
            return strSQL.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // These conditions act as inner joins: a row whose Oprt or LogOprt has no Mng_Oprt
            // match is left out of every read. Only Mng_LogOprt's RowStatus is checked, not the
            // status of the joined operations.
            strSQL.Append(" Where Mng_LogOprt.Oprt = Mng_Oprt.SysID ");
            strSQL.Append(" And Mng_LogOprt.LogOprt = Mng_OprtLog.SysID ");
            strSQL.Append(" And Mng_LogOprt.RowStatus = " + Convert.ToInt32(Model.HTRowStatus.Normal).ToString());
            return strSQL.ToString();
        }

        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order: the operation's ShowIndex first, then the logged operation's
            // ShowIndex.
            strSql.Append(" Order By Mng_Oprt.ShowIndex ,Mng_OprtLog.ShowIndex ");
            return strSql.ToString();
        }

        #endregion ExtensionMethod
    }
}
