/*
 * Reads and writes rows of the Mng_OprtAppAct table, which links an operator (Oprt) to an AppAct
 * and a Part, and maps those rows to MngOprtAppActInfo. Every read uses one query shape:
 * GetSelectSQL, GetFromSQL and GetWhereSQL, followed by either a caller sort or GetOrderSQL. This
 * query joins Mng_AppAct, Mng_App and Mng_Oprt, keeps only rows whose RowStatus is Normal, and
 * then TransData turns each result row into an entity. When DBHelpSQL.IsDBCache is set, GetModel,
 * GetModelByType and GetModelAll store their results in MemoryCache.Default under a policy built
 * from the four joined table names. The write methods send single statements through DBHelpSQL and
 * do not touch the cache themselves.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:Mng_OprtAppAct
    /// </summary>
    [DBInfo("Mng_OprtAppAct")]
    public class DALMngOprtAppAct : IDALMngOprtAppAct
    {
        /// <summary>
        /// 缓存Key
        /// </summary>
        private string _strCacheKey = "CacheKey_MngOprtAppActInfo_";
        /// <summary>
        /// Key for the cached result of GetModelAll. The whole list is stored under this one fixed
        /// key, with no per-record suffix.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngOprtAppActInfo_All";
        /// <summary>
        /// Prefix for the per-operator lists cached by GetModelByType. The operator Guid is
        /// appended in upper case, so each operator gets its own cache entry.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngOprtAppActInfo_Type_";


        #region Constructor 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public DALMngOprtAppAct()
        { }

        #endregion Constructor 构造方法

        #region ExistsType 某操作员是否存在记录

        /// <summary>
        /// 某操作员是否存在记录
        /// </summary>
        /// <returns>true：已存在；false：不存在</returns>
        public bool ExistsType(Guid? sysID)
        {
            // Counts only this table, with no joins. A row whose operator, app or action record is
            // missing can still make this return true, even though the joined reads would not list
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_OprtAppAct");
            // The Normal status is written into the SQL as an integer literal taken from the enum,
            // so soft-deleted rows are not counted. Only the operator id is sent as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Oprt = @SysID ");
            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)};
            parameters[0].Value = sysID;
            // DBHelpSQL.Exists receives the Count(1) query and decides the boolean from its
            // result.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        #endregion ExistsType 某操作员是否存在记录

        #region GetModelByType 根据操作员获取数据实体

        /// <summary>
        /// 根据操作员获取数据实体
        /// </summary>
        /// <returns></returns>
        public List<MngOprtAppActInfo> GetModelByType(Guid? sysID)
        {
            // Upper-casing the Guid text keeps the key stable whatever casing the value is
            // formatted in. A null sysID gives an empty suffix, so it still forms a key: the
            // prefix alone.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is read only when DB caching is switched on. A cached entry is returned as
            // the same list object that was stored, so callers that change it change what later
            // calls receive.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<MngOprtAppActInfo>)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // The fragment begins with "And" because GetModelList appends it directly after the
            // Where clause from GetWhereSQL.
            strWhere.Append(" And Mng_OprtAppAct.Oprt = @SysID ");
            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)};
            parameters[0].Value = sysID;
            // An empty string for the sort makes GetModelList use GetOrderSQL, which orders by the
            // ShowIndex of operator, app and action.
            List<MngOprtAppActInfo> lModel = GetModelList(strWhere.ToString(), "", parameters);

            if (DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty, so an operator with no rows is not
                // queried again while the entry lives.
                cache.Set(strKey, lModel, GetMngOprtAppActInfoPolicy());
            }

            return lModel;
        }

        #endregion GetModelByType 根据操作员获取数据实体

        #region Exists 是否存在

        /// <summary>
        /// 根据主键判断是否存在
        /// </summary>
        /// <returns>true：已存在；false：不存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Checks for the primary key among non-deleted rows only. A row soft-deleted by Delete
            // makes this return false, even though the row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_OprtAppAct");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)};
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        #endregion Exists 是否存在

        #region Add 新增一条记录

        /// <summary>
        /// 新增一条记录
        /// </summary>
        public void Add(MngOprtAppActInfo model)
        {
            // The statement inserts the supplied columns. RowStatus is fixed to Normal, and
            // RowUDTime, CreateDay and ModifyDay all take the server time from GetDate(), so the
            // model's own status and date values are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_OprtAppAct( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Oprt ");
            strSql.Append(" ,AppAct ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Oprt ");
            strSql.Append(" ,@AppAct ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] sqlParameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)
,new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier)
,new SqlParameter("@AppAct", SqlDbType.UniqueIdentifier)
,new SqlParameter("@Part", SqlDbType.UniqueIdentifier)
,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // SysID is a nullable Guid. When it has no value, ToString() returns an empty string,
            // so DBNull is sent. The insert never generates an id here; the caller supplies it.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                sqlParameters[1].Value = model.Oprt;
            }
            else
            {
                sqlParameters[1].Value = DBNull.Value;
            }
            if (model.AppAct.ToString() != "")
            {
                sqlParameters[2].Value = model.AppAct;
            }
            else
            {
                sqlParameters[2].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                sqlParameters[3].Value = model.Part;
            }
            else
            {
                sqlParameters[3].Value = DBNull.Value;
            }
            // The string columns follow the same pattern. A value that prints as an empty string
            // is stored as SQL NULL rather than as an empty string.
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[4].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[4].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[5].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[5].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[6].Value = model.Remark;
            }
            else
            {
                sqlParameters[6].Value = DBNull.Value;
            }

            // The number of affected rows is not checked, so Add returns nothing to show whether
            // the insert succeeded.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        #endregion Add 新增一条记录

        #region Update 更新一条记录

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(MngOprtAppActInfo model)
        {
            // Only Oprt, AppAct, ModifyBy and Remark are rewritten. Part, CreateBy, CreateDay and
            // RowStatus keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_OprtAppAct Set ");
            strSql.Append(" Oprt = @Oprt ");
            strSql.Append(" ,AppAct = @AppAct ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The Where clause matches on SysID alone, with no RowStatus filter, so a soft-deleted
            // row is updated too.
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)
,new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier)
,new SqlParameter("@AppAct", SqlDbType.UniqueIdentifier)
,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                sqlParameters[1].Value = model.Oprt;
            }
            else
            {
                sqlParameters[1].Value = DBNull.Value;
            }
            if (model.AppAct.ToString() != "")
            {
                sqlParameters[2].Value = model.AppAct;
            }
            else
            {
                sqlParameters[2].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[3].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[3].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[4].Value = model.Remark;
            }
            else
            {
                sqlParameters[4].Value = DBNull.Value;
            }

            // Returns true when at least one row changed. An unknown SysID gives false rather than
            // an error.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        #endregion Update 更新一条记录

        #region Delete 删除一条记录

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(MngOprtAppActInfo model)
        {
            // This is a soft delete. The row stays in the table with RowStatus set to Delete, and
            // from then on GetWhereSQL and the Exists methods leave it out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_OprtAppAct Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)
, new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) };
            // Values are assigned without the empty-string check used in Add and Update. A null
            // SysID becomes a null parameter value rather than DBNull.
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        #endregion Delete 删除一条记录

        #region Remove 物理删除一条记录

        /// <summary>
        /// 物理删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete. The row is removed whatever its RowStatus, unlike Delete, which
            // only marks it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_OprtAppAct  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        #endregion Remove 物理删除一条记录

        #region GetModel 根据主键获取数据实体

        /// <summary>
        /// 根据主键获取数据实体
        /// </summary>
        /// <returns></returns>
        public MngOprtAppActInfo GetModel(Guid? sysID)
        {
            // Single records use the base prefix plus the upper-cased key. This keeps them apart
            // from the per-operator lists under _strCacheKey_Type.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (MngOprtAppActInfo)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Mng_OprtAppAct.SysID = @SysID ");
            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)};
            parameters[0].Value = sysID;
            List<MngOprtAppActInfo> lModel = GetModelList(strWhere.ToString(), "", parameters);
            // Only a found record is cached. A missing key returns null and queries the database
            // again on every call.
            if (lModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, lModel[0], GetMngOprtAppActInfoPolicy());
                }

                // SysID is the primary key, so at most one row is expected. Only the first row of
                // the list is used.
                return lModel[0];
            }
            else
            {
                return null;
            }
        }

        #endregion GetModel 根据主键获取数据实体

        #region GetModelAll 获取所有的数据实体

        /// <summary>
        /// 获取所有的数据实体
        /// </summary>
        /// <returns></returns>
        public List<MngOprtAppActInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<MngOprtAppActInfo>)cache[strKey];
            }

            // The parameterless call uses all the default arguments: no extra filter, the default
            // GetOrderSQL order, and no parameters.
            List<MngOprtAppActInfo> lModel = GetModelList();

            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, lModel, GetMngOprtAppActInfoPolicy());
            }

            return lModel;
        }

        #endregion GetModelAll 获取所有的数据实体

        #region GetModelList 获取查询数据实体

        /// <summary>
        /// 根据查询条件和排序条件获得数据实体数组（不带分页查询功能）
        /// </summary>
        public List<MngOprtAppActInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills these builders and the parameter list from the query and
            // sort descriptions. They are then passed to the string-based overload unchanged.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }

        #endregion GetModelList 获取查询数据实体

        /// <summary>
        /// 获得数据实体总行数
        /// </summary>
        /// <returns>总记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts with the same joins and Normal-status filter as the lists, so the count
            // matches what the list overloads would return for the same query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            // This Analyse overload takes no sort arguments, so only the Where fragment and its
            // parameters are produced.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameters);

            return GetModelCount(strWhere.ToString(), listSqlParameters.ToArray());
        }

        #region GetModelList 分页获取数据实体

        /// <summary>
        /// 根据查询条件以及当前行数和最大行数
        /// 并能按多个字段排序，默认按第一个字段排序
        /// </summary>
        /// <returns></returns>
        public List<MngOprtAppActInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex is treated as 1-based by the string overload below. For example, page 1
            // with size 10 returns rows 1 to 10.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }

        #endregion GetModelList 分页获取数据实体

        #region GetModelList 获取数据实体

        /// <summary>
        /// 根据查询条件和排序条件获得数据实体数组（不带分页查询功能）
        /// </summary>
        private List<MngOprtAppActInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // GetFromSQL lists the tables separated by commas, and GetWhereSQL holds the join
            // conditions. The two must always be appended together, or the tables would be
            // cross-joined.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // strWhere is pasted into the SQL text as given. Callers must start it with "And"
                // and pass any values in sqlParameters.
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // A caller sort replaces the default order; it is not added to it.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read. Each of its rows is mapped
            // through the public TransData.
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngOprtAppActInfo> lModel = new List<MngOprtAppActInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                lModel.Add(TransData(drRow));
            }

            return lModel;
        }

        /// <summary>
        /// 根据查询条件和排序条件获得数据实体总行数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts rows of the same joined set that the list query reads.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) returns an int, so the scalar is unboxed directly. A call with no matching
            // rows gives 0.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }


        /// <summary>
        /// 根据查询条件以及当前行数和最大行数
        /// 并能按多个字段排序，默认按第一个字段排序
        /// </summary>
        /// <returns></returns>
        private List<MngOprtAppActInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging works in two steps. The derived table TabA takes the first nPageIndex *
            // nPageSize filtered rows and numbers them with Row_Number. The outer query then joins
            // TabA back by SysID and keeps only the rows after (nPageIndex - 1) * nPageSize.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // For example, nPageIndex 3 with nPageSize 20 gives Top 60 here and RowIndex > 40
            // below, which returns rows 41 to 60. A page index of 0 gives Top 0 and an empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL, as in
            // the unpaged list.
            strSql.Append(" Mng_OprtAppAct.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // The Order By inside the derived table is allowed because the derived table uses Top.
            // It fixes which rows fall within the Top count.
            strSql.Append(" Order By RowIndex ) TabA ");
            // The outer query repeats GetWhereSQL, so its own comma-joined tables are joined
            // correctly. The TabA conditions then follow with "And".
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_OprtAppAct.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Rows come back in RowIndex order, which keeps the page order set by the caller's
            // sort or by GetOrderSQL.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngOprtAppActInfo> lModel = new List<MngOprtAppActInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                lModel.Add(TransData(drRow));
            }

            return lModel;
        }

        #endregion GetModelList 获取数据实体

        #region TransData 将查询获取到的数据 放入 实体类 中

        /// <summary>
        /// 将查询获取到的数据 放入 实体类 中
        /// </summary>
        public MngOprtAppActInfo TransData(DataRow drRow)
        {
            // A column whose text is empty, which is how DBNull converts, leaves the matching
            // nullable property at its default. Values are parsed from their string form, not
            // cast.
            MngOprtAppActInfo model = new MngOprtAppActInfo();
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = new Guid?(Guid.Parse(drRow["SysID"].ToString()));
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = new DateTime?(DateTime.Parse(drRow["RowUDTime"].ToString()));
            }
            if (drRow["Oprt"].ToString() != "")
            {
                model.Oprt = new Guid?(Guid.Parse(drRow["Oprt"].ToString()));
            }
            if (drRow["AppAct"].ToString() != "")
            {
                model.AppAct = new Guid?(Guid.Parse(drRow["AppAct"].ToString()));
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid?(Guid.Parse(drRow["Project"].ToString()));
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid?(Guid.Parse(drRow["Part"].ToString()));
            }
            // String columns are copied as text, so a NULL CreateBy becomes an empty string rather
            // than null.
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = new DateTime?(DateTime.Parse(drRow["CreateDay"].ToString()));
            }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = new DateTime?(DateTime.Parse(drRow["ModifyDay"].ToString()));
            }
            model.Remark = drRow["Remark"].ToString();

            // The row must also hold the joined columns such as OprtNo and AppName. Only rows
            // produced by GetSelectSQL can be passed in; a row from a bare table query would fail
            // on the missing columns.
            TransData(model, drRow);

            return model;
        }
        #endregion TransData 将查询获取到的数据 放入 实体类 中

        #region 辅助私有方法

        /// <summary>
        /// 取得缓存策略
        /// </summary>
        /// <returns>缓存策略</returns>
        private CacheItemPolicy GetMngOprtAppActInfoPolicy()
        {
            // The table names passed in are the four tables the joined query reads. Every cached
            // entry from GetModel, GetModelByType and GetModelAll shares this policy.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Mng_Oprt", "Mng_AppAct", "Mng_App", "Mng_OprtAppAct" });
        }

        /// <summary>
        /// 将查询获取到的数据 放入 实体类 中
        /// </summary>
        private void TransData(MngOprtAppActInfo model, DataRow drRow)
        {
            // Fills the fields that come from the joined Mng_Oprt, Mng_AppAct and Mng_App tables.
            // SysApp and AppType are only set when their cells are not empty.
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
            if (drRow["SysApp"].ToString() != "")
            {
                model.SysApp = new Guid?(Guid.Parse(drRow["SysApp"].ToString()));
            }
            model.AppName = drRow["AppName"].ToString();
            if (drRow["AppType"].ToString() != "")
            {
                model.AppType = int.Parse(drRow["AppType"].ToString());
            }
            model.ActName = drRow["ActName"].ToString();
        }

        #endregion 辅助私有方法


        #region 查询和排序所需要的字段
        /// <summary>
        /// 获取查询条件验证的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list is returned on every call; no query fields are defined here.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序条件验证的字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // A new empty list is returned on every call; no sort fields are defined here.
            return new List<HTSortField>();
        }
        #endregion 查询和排序所需要的字段

        #region GetSelectSQL/GetFromSQL/GetWhereSQL/GetOrderSQL SQL操作

        #region GetSelectSQL 获取 Select
        /// <summary>
        /// 拼写 Select 方法
        /// </summary>
        /// <returns></returns>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The columns selected here are exactly the ones both TransData methods read by name.
            // Adding or renaming one here means changing them too.
            strSql.Append(" Select ");
            strSql.Append(" Mng_OprtAppAct.SysID ");
            strSql.Append(" ,Mng_OprtAppAct.RowStatus ");
            strSql.Append(" ,Mng_OprtAppAct.RowUDTime ");
            strSql.Append(" ,Mng_OprtAppAct.Oprt ");
            strSql.Append(" ,Mng_OprtAppAct.AppAct ");
            strSql.Append(" ,Mng_OprtAppAct.Project ");
            strSql.Append(" ,Mng_OprtAppAct.Part ");
            strSql.Append(" ,Mng_OprtAppAct.CreateBy ");
            strSql.Append(" ,Mng_OprtAppAct.CreateDay ");
            strSql.Append(" ,Mng_OprtAppAct.ModifyBy ");
            strSql.Append(" ,Mng_OprtAppAct.ModifyDay ");
            strSql.Append(" ,Mng_OprtAppAct.Remark ");
            strSql.Append(" ,Mng_Oprt.OprtNo ");
            strSql.Append(" ,Mng_Oprt.OprtName ");
            strSql.Append(" ,Mng_AppAct.SysApp ");
            strSql.Append(" ,Mng_App.AppName ");
            strSql.Append(" ,Mng_App.AppType ");
            strSql.Append(" ,Mng_AppAct.ActName ");
            return strSql.ToString();
        }
        #endregion GetSelectSQL 获取 Select

        #region GetFromSQL 获取 From
        /// <summary>
        /// 拼写 From 方法
        /// </summary>
        /// <returns></returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The joins are written as a comma list. Their conditions live in GetWhereSQL.
            strSql.Append(" From Mng_OprtAppAct ,Mng_AppAct ,Mng_App ,Mng_Oprt");
            return strSql.ToString();
        }
        #endregion GetFromSQL 获取 From

        #region GetWhereSQL 获取 Where
        /// <summary>
        /// 拼写 Where 方法
        /// </summary>
        /// <returns></returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These are inner-join conditions. A row whose action, app or operator record is
            // missing drops out of every read.
            strSql.Append(" Where Mng_OprtAppAct.AppAct = Mng_AppAct.SysID ");
            strSql.Append(" And Mng_AppAct.SysApp = Mng_App.SysID ");
            strSql.Append(" And Mng_OprtAppAct.Oprt = Mng_Oprt.SysID ");
            // Only the link row's own RowStatus is filtered. The status of the joined operator,
            // app and action rows is not checked here.
            strSql.Append(" And Mng_OprtAppAct.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        #endregion GetWhereSQL 获取 Where

        #region 拼写 OrderBy
        /// <summary>
        /// 拼写 Order By 方法
        /// </summary>
        /// <returns></returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The string includes the "Order By" keyword. Callers use it as the whole clause, both
            // after the Where clause and inside Row_Number() Over.
            strSql.Append(" Order By Mng_Oprt.ShowIndex ,Mng_App.ShowIndex , Mng_AppAct.ShowIndex");
            return strSql.ToString();
        }
        #endregion 拼写 OrderBy

        #endregion GetSelectSQL/GetFromSQL/GetWhereSQL/GetOrderSQL SQL操作
    }
}
