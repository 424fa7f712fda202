/*
 * Reads and writes rows of the Mng_PartOprt table, which pair a part with an operation, through
 * the DBHelpSQL helper using parameterized SQL Server commands. Writes (Add, Update, soft Delete,
 * physical Remove) each run one statement. Reads build one select from shared pieces: the column
 * list, a comma join of Mng_PartOprt with Mng_Oprt and Mng_Part, a where clause that ties the join
 * together and keeps rows whose RowStatus is Normal, and a default order by Mng_Oprt.ShowIndex.
 * Each returned row is then mapped by TransData. GetModel, GetModelAll and GetModelByType check
 * MemoryCache.Default first when DBHelpSQL.IsDBCache is on, and store results under a policy built
 * from the three joined tables.
 */
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    ///<summary>
    ///部件工序信息数据访问接口SQLServer实现
    ///每个工程的部件可以定义默认工序
    ///</summary>
    [MIROVIA.Model.DBInfo("Mng_PartOprt")]
    public class DALMngPartOprt : IDALMngPartOprt
    {
        /// <summary>
        /// Prefix for single-record cache keys. GetModel appends the upper-cased ID, so a
        /// lower-case and an upper-case GUID text map to the same entry.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngPartOprtInfo_";
        /// <summary>
        /// Fixed key for the full list returned by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngPartOprtInfo_All";
        /// <summary>
        /// Prefix for per-part lists in GetModelByType. The upper-cased part ID is appended, and a
        /// null ID leaves just the prefix.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngPartOprtInfo_Type_";

        /// <summary>
        /// 构造接口对象实例
        /// </summary>
        public DALMngPartOprt() { }

        /// <summary>
        /// 检索指定记录是否已经存在
        /// </summary>
        /// <param name="sysID">指定的ID</param>
        /// <returns>是否存在记录</returns>
        public bool Exists(Guid? sysID)
        {
            // Queries Mng_PartOprt alone, without the join used by GetModel. So this can return
            // true while GetModel returns null, if the referenced part or operation row is not
            // found.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_PartOprt");
            // Soft-deleted rows are not counted, so an ID that has gone through Delete reports as
            // not existing.
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加部件工序信息记录
        /// </summary>
        /// <param name="model">实体对象</param>
        public void Add(MngPartOprtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_PartOprt( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,Oprt ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Oprt ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start with the Normal status. RowUDTime, CreateDay and ModifyDay all
            // take the server's current time. Project is not among the inserted columns.
            strSql.Append(" ," + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Part",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Oprt",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@CreateBy",SqlDbType.VarChar,50),
                new SqlParameter("@ModifyBy",SqlDbType.VarChar,50),
                new SqlParameter("@Remark",SqlDbType.NVarChar,200)
            };
            // Each value is sent as DBNull when its text form is empty. For a nullable value with
            // no content, ToString gives an empty string, so null becomes a database NULL.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[1].Value = model.Part;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                parameters[2].Value = model.Oprt;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[3].Value = model.CreateBy;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[4].Value = model.ModifyBy;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[5].Value = model.Remark;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }

            // The affected-row count is not checked here. Any failure surfaces as whatever
            // DBHelpSQL.ExecSQL throws.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新部件工序信息记录
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <returns>是否更新成功</returns>
        public bool Update(MngPartOprtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Only Oprt, ModifyBy and Remark change. Part, CreateBy, Project and RowStatus keep
            // their stored values.
            strSql.Append(" Update Mng_PartOprt Set ");
            strSql.Append(" Oprt = @Oprt ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // Matches by SysID alone, with no RowStatus filter, so a row already marked deleted is
            // still updated.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Oprt",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ModifyBy",SqlDbType.VarChar,50),
                new SqlParameter("@Remark",SqlDbType.NVarChar,200)
            };

            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                parameters[1].Value = model.Oprt;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[2].Value = model.ModifyBy;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[3].Value = model.Remark;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }

            // True when at least one row matched SysID; false when no row has that ID.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 变更指定ID记录的状态为删除
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <returns>是否删除成功</returns>
        public bool Delete(MngPartOprtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_PartOprt Set ");
            // Soft delete: the row stays in the table but leaves every read, because GetWhereSQL
            // and Exists require the Normal status.
            strSql.Append(" RowStatus = " + ((int)HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
            };
            // Values are assigned directly, without the empty-text-to-DBNull step used by Add and
            // Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 删除指定ID的记录（物理删除）
        /// </summary>
        /// <param name="sysID">指定的ID</param>
        /// <returns>是否删除成功</returns>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Physical delete: the row is removed whatever its RowStatus, unlike Delete, which
            // only changes the status.
            strSql.Append(" Delete Mng_PartOprt  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <returns>实体对象</returns>
        public MngPartOprtInfo GetModel(Guid? sysID)
        {
            // For example, an ID given in lower case becomes key prefix plus the same ID in upper
            // case.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;

            // Both conditions are needed: with caching switched off, earlier entries are never
            // read, even if present.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (MngPartOprtInfo)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();

            // The extra condition must begin with And, because GetModelList appends it after the
            // fixed Where clause from GetWhereSQL.
            strWhere.Append(" And Mng_PartOprt.SysID = @SysID ");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            // An empty sort string makes GetModelList fall back to the default ShowIndex order.
            List<MngPartOprtInfo> listData = GetModelList(strWhere.ToString(), "", parameters);
            if (listData.Count > 0)
            {
                // Only a found record is cached. A lookup that finds nothing returns null and
                // queries the database again next time.
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strCacheKey, listData[0], GetMngPartOprtInfoPolicy());
                }
                return listData[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体（包括所有记录）
        /// </summary>
        /// <returns>实体对象</returns>
        public List<MngPartOprtInfo> GetModelAll()
        {
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;

            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<MngPartOprtInfo>)cache[strCacheKey];
            }

            // No extra condition and no parameters, so this reads every Normal row whose part and
            // operation both join.
            List<MngPartOprtInfo> listData = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, listData, GetMngPartOprtInfoPolicy());
            }
            return listData;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns>对象实体清单</returns>
        public List<MngPartOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // DALQuerySort.Analyse fills strQuery, strSort and listSqlParameter from the query and
            // sort descriptions. The results are passed on as text plus a parameter array.
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSqlParameter);
            return GetModelList(strQuery.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据列表计数
        /// </summary>
        /// <returns>对象实体计数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // This overload takes no sort list. strSort here is created but not used, since a
            // count needs no order.
            DALQuerySort.Analyse(listQuery, strQuery, listSqlParameter);
            return GetModelCount(strQuery.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得前几行数据列表
        /// </summary>
        /// <returns>对象实体清单</returns>
        public List<MngPartOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSqlParameter);
            // The page number and size pass through unchanged, so nPageIndex is 1-based as the
            // paged query expects.
            return GetModelList(nPageIndex, nPageSize, strQuery.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns>对象实体清单</returns>
        private List<MngPartOprtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            // strWhere is appended as given. It must start with And so it joins onto the fixed
            // where clause.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is the column list only. The Order By keyword is added here, while
                // GetOrderSQL already includes it.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(this.GetOrderSQL());
            }

            // Reads Tables[0] of the returned DataSet; an empty result gives an empty list, not
            // null.
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngPartOprtInfo> listModel = new List<MngPartOprtInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(this.TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 获得数据列表计数
        /// </summary>
        /// <returns>对象实体计数</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where pieces as GetModelList, so the count matches the number
            // of rows that list would return for the same condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) returns an int in SQL Server, which is why the direct cast to int is used.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得前几行数据列表
        /// </summary>
        /// <returns>对象实体清单</returns>
        private List<MngPartOprtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            // The inner query numbers rows by strSort and keeps only the first nPageIndex *
            // nPageSize of them, so pages are 1-based. For example, page 3 of size 20 takes the
            // top 60 and keeps RowIndex 41 to 60. strSort is placed inside Over ( Order By ... ),
            // and an empty sort falls back to the default order.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // The subquery selects only SysID and RowIndex; the outer query then joins back on
            // SysID to get the full columns.
            strSql.Append(" Mng_PartOprt.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : this.GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the full join and Normal filter, so row numbers are given
            // only to rows the outer query can also return.
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Top with Order By is allowed inside a derived table. TabA becomes the fourth source
            // in the outer comma join after GetFromSQL's three tables.
            strSql.Append(" Order By RowIndex ) TabA ");
            // strWhere is not repeated in the outer query. Filtering happens inside TabA, and the
            // match on TabA.SysID carries it outward.
            strSql.Append(this.GetWhereSQL());
            // Because the same parameter array serves the whole statement, the parameters used in
            // strWhere only need to be supplied once.
            strSql.Append(" And Mng_PartOprt.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngPartOprtInfo> listModel = new List<MngPartOprtInfo>();
            foreach (DataRow dr in dsData.Tables[0].Rows)
            {
                listModel.Add(this.TransData(dr));
            }

            return listModel;
        }

        /// <summary>
        /// 转换为实体对象
        /// </summary>
        /// <returns>实体对象</returns>
        public MngPartOprtInfo TransData(DataRow drRow)
        {
            MngPartOprtInfo model = new MngPartOprtInfo();

            // A DBNull column turns into an empty string with ToString, so each check leaves the
            // property at its default when the column is NULL.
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
                // Dates are read back by parsing their text form, so the parse uses the same
                // current culture that produced that text.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            if (drRow["Oprt"].ToString() != "")
            {
                model.Oprt = Guid.Parse(drRow["Oprt"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            // Text columns are copied without a check, so a NULL CreateBy, ModifyBy or Remark
            // becomes an empty string.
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
            // The overload fills the joined names PartName, OprtNo and OprtName. It needs a row
            // from GetSelectSQL's column list, or the column lookups fail.
            this.TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 检索指定的部件类型是否有申明的工序
        /// </summary>
        /// <param name="sysID">指定的部件ID</param>
        /// <returns>是否存在记录</returns>
        public bool ExistsType(Guid? sysID)
        {
            // Like Exists, but matches on Part instead of SysID. It returns true when any Normal
            // row exists for that part.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_PartOprt");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(" And Part = @SysID ");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取指定类型的对象实体集合
        /// </summary>
        /// <returns>对象实体</returns>
        public List<MngPartOprtInfo> GetModelByType(Guid? sysID)
        {
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;

            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<MngPartOprtInfo>)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();

            // Filters on Mng_PartOprt.Part, so the result holds every Normal operation linked to
            // one part, in ShowIndex order.
            strWhere.Append(" And Mng_PartOprt.Part = @SysID ");

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            List<MngPartOprtInfo> listData = GetModelList(strWhere.ToString(), "", parameters);
            // Unlike GetModel, an empty list is also cached, so a part with no operations is not
            // queried again while the entry lasts.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, listData, GetMngPartOprtInfoPolicy());
            }
            return listData;
        }

        /// <summary>
        /// 获得部件工序信息的数据缓存策略
        /// </summary>
        /// <returns>缓存策略</returns>
        private CacheItemPolicy GetMngPartOprtInfoPolicy()
        {
            // These are the three tables the cached rows are read from: the link table and both
            // tables it joins to.
            List<string> listTableName = new List<string>() {
                "Mng_Part",
                "Mng_Oprt",
                "Mng_PartOprt"
            };
            return DBHelpSQL.GetCacheItemPolicy(listTableName);
        }

        /// <summary>
        /// 转换关联字段到实体对象
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <param name="drRow">数据行</param>
        private void TransData(MngPartOprtInfo model, DataRow drRow)
        {
            // These columns come from Mng_Part and Mng_Oprt through the join. They are not stored
            // in Mng_PartOprt itself.
            model.PartName = drRow["PartName"].ToString();
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
        }

        /// <summary>
        /// 获得可查询字段清单
        /// </summary>
        /// <returns>查询字段清单</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list: no query fields are declared for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获得可排序字段清单
        /// </summary>
        /// <returns>排序字段清单</returns>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list: no sort fields are declared for this table.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 获得查询字段语句
        /// </summary>
        /// <returns>SQL语句</returns>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            // The column names here must match the names TransData reads, including the three
            // joined name columns at the end.
            strSql.Append(" Mng_PartOprt.SysID ");
            strSql.Append(" ,Mng_PartOprt.RowStatus ");
            strSql.Append(" ,Mng_PartOprt.RowUDTime ");
            strSql.Append(" ,Mng_PartOprt.Part ");
            strSql.Append(" ,Mng_PartOprt.Oprt ");
            strSql.Append(" ,Mng_PartOprt.Project ");
            strSql.Append(" ,Mng_PartOprt.CreateBy ");
            strSql.Append(" ,Mng_PartOprt.CreateDay ");
            strSql.Append(" ,Mng_PartOprt.ModifyBy ");
            strSql.Append(" ,Mng_PartOprt.ModifyDay ");
            strSql.Append(" ,Mng_PartOprt.Remark ");
            strSql.Append(" ,Mng_Part.PartName ");
            strSql.Append(" ,Mng_Oprt.OprtNo ");
            strSql.Append(" ,Mng_Oprt.OprtName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获得数据来源语句
        /// </summary>
        /// <returns>SQL语句</returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // A comma join with no conditions here. The join conditions are in GetWhereSQL, so the
            // two must always be used together, or each row pairs with every part and operation.
            strSql.Append(" From Mng_PartOprt ,Mng_Oprt ,Mng_Part ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获得查询条件语句
        /// </summary>
        /// <returns>SQL语句</returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Reads ask for rows whose Oprt and Part both point to existing rows. A link whose
            // part or operation cannot be found is left out of every read.
            strSql.Append(" Where Mng_PartOprt.Oprt = Mng_Oprt.SysID ");
            strSql.Append(" And Mng_PartOprt.Part = Mng_Part.SysID ");
            // Only the link table's status is checked. The status of the joined part and operation
            // rows does not affect the result.
            strSql.Append(" And Mng_PartOprt.RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 获得默认排序语句
        /// </summary>
        /// <returns>SQL语句</returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Includes the Order By keyword, so it can be appended as is or placed directly inside
            // Over ( ... ) in the paged query.
            strSql.Append(" Order By Mng_Oprt.ShowIndex ");
            return strSql.ToString();
        }
    }
}
