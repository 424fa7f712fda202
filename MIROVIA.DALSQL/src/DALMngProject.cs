/*
 * Reads and writes project rows in the Mng_Project SQL Server table. Each statement is built as
 * text with typed SqlParameter values and handed to DBHelpSQL. Reads go through two private
 * GetModelList overloads (plain and paged) and a private GetModelCount. These join the shared
 * Select, From, Where and Order fragments and turn each DataRow into a MngProjectInfo through
 * TransData. The shared Where fragment limits reads to active rows, and Exists applies the same
 * filter; Delete only changes RowStatus, while Remove erases the row. GetModel and GetModelAll
 * keep results in MemoryCache.Default when DBHelpSQL.IsDBCache is on, and the write methods do not
 * clear those entries themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.DBUtility;
using System.Text;
using MIROVIA.Model;
using MIROVIA.Fun;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    ///项目信息数据访问类
    /// </summary>
    [DBInfo("Mng_Project")]
    public class DALMngProject : MIROVIA.IDAL.IDALMngProject
    {

        #region 成员变量

        /// <summary>
        /// Prefix for per-record cache keys; GetModel appends the upper-cased SysID so each record
        /// maps to a single key.
        /// </summary>
        string _strCacheKey = "CacheKey_MngProjectInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the complete list of active projects.
        /// </summary>
        string _strCacheKey_All = "CacheKey_MngProjectInfo_All";

        #endregion

        #region 基本方法


        #region 是否存在

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only active rows, so a soft-deleted project with this SysID reports as not
            // existing even though its row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Project");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());

            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        #endregion


        #region 新增记录

        /// <summary>
        ///新增一条记录
        /// </summary>
        public void Add(MngProjectInfo model)
        {
            // New rows always start active, and RowUDTime, CreateDay and ModifyDay all take the
            // server clock from GetDate(), so any dates already set on the model are not written.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_Project( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,ProjectNo ");
            strSql.Append(" ,ProjectName ");
            strSql.Append(" ,IdentifyCode ");
            strSql.Append(" ,WebURL ");
            strSql.Append(" ,DataVer ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@ProjectNo ");
            strSql.Append(" ,@ProjectName ");
            strSql.Append(" ,@IdentifyCode ");
            strSql.Append(" ,@WebURL ");
            strSql.Append(" ,@DataVer ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The active status is written as its integer literal, the same value GetWhereSQL
            // filters on, so a freshly added row is visible to every read at once.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            // The assignments below fill this array by index, so adding a column means shifting
            // every later index to match.
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			,
					new SqlParameter("@ProjectNo", SqlDbType.VarChar,50)			,
					new SqlParameter("@ProjectName", SqlDbType.NVarChar,50)			,
					new SqlParameter("@IdentifyCode", SqlDbType.VarChar,200)			,
					new SqlParameter("@WebURL", SqlDbType.VarChar,200)			,
					new SqlParameter("@DataVer", SqlDbType.VarChar,50)			,
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)			,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)			,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};

            // Each value that prints as empty text is stored as database NULL; TransData later
            // reads a NULL text column back as an empty string, so an empty field round-trips
            // unchanged.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = DBNull.Value;
            }
            if (model.ProjectNo.ToString() != "")
            {
                sqlParameters[1].Value = model.ProjectNo;
            }
            else
            {
                sqlParameters[1].Value = DBNull.Value;
            }
            if (model.ProjectName.ToString() != "")
            {
                sqlParameters[2].Value = model.ProjectName;
            }
            else
            {
                sqlParameters[2].Value = DBNull.Value;
            }
            if (model.IdentifyCode.ToString() != "")
            {
                sqlParameters[3].Value = model.IdentifyCode;
            }
            else
            {
                sqlParameters[3].Value = DBNull.Value;
            }
            if (model.WebURL.ToString() != "")
            {
                sqlParameters[4].Value = model.WebURL;
            }
            else
            {
                sqlParameters[4].Value = DBNull.Value;
            }
            if (model.DataVer.ToString() != "")
            {
                sqlParameters[5].Value = model.DataVer;
            }
            else
            {
                sqlParameters[5].Value = DBNull.Value;
            }
            // ShowIndex and CreateBy are written only here at insert; Update leaves both
            // untouched.
            if (model.ShowIndex.ToString() != "")
            {
                sqlParameters[6].Value = model.ShowIndex;
            }
            else
            {
                sqlParameters[6].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[7].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[7].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[8].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[8].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[9].Value = model.Remark;
            }
            else
            {
                sqlParameters[9].Value = DBNull.Value;
            }


            // Add returns nothing, unlike Update, Delete and Remove, which report whether a row
            // changed.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        #endregion


        #region 更新记录

        /// <summary>
        ///修改一条记录
        /// </summary>

        public bool Update(MngProjectInfo model)
        {
            // Overwrites the editable text columns and refreshes RowUDTime and ModifyDay;
            // ShowIndex, CreateBy, CreateDay and RowStatus keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Project Set ");
            strSql.Append(" ProjectNo = @ProjectNo ");
            strSql.Append(" ,ProjectName = @ProjectName ");
            strSql.Append(" ,IdentifyCode = @IdentifyCode ");
            strSql.Append(" ,WebURL = @WebURL ");
            strSql.Append(" ,DataVer = @DataVer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone with no RowStatus filter, so a soft-deleted row is
            // updated too and Update still returns true for it.
            strSql.Append(" Where SysID = @SysID");
            // This array has no ShowIndex or CreateBy slot, so from ModifyBy onward its indexes
            // differ from Add's (ModifyBy is 6 here, 8 there).
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			,
					new SqlParameter("@ProjectNo", SqlDbType.VarChar,50)			,
					new SqlParameter("@ProjectName", SqlDbType.NVarChar,50)			,
					new SqlParameter("@IdentifyCode", SqlDbType.VarChar,200)			,
					new SqlParameter("@WebURL", SqlDbType.VarChar,200)			,
					new SqlParameter("@DataVer", SqlDbType.VarChar,50)			,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};

            // As in Add, empty text becomes NULL; a NULL SysID matches no row under SQL comparison
            // rules, so nothing changes and the method returns false.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = DBNull.Value;
            }
            if (model.ProjectNo.ToString() != "")
            {
                sqlParameters[1].Value = model.ProjectNo;
            }
            else
            {
                sqlParameters[1].Value = DBNull.Value;
            }
            if (model.ProjectName.ToString() != "")
            {
                sqlParameters[2].Value = model.ProjectName;
            }
            else
            {
                sqlParameters[2].Value = DBNull.Value;
            }
            if (model.IdentifyCode.ToString() != "")
            {
                sqlParameters[3].Value = model.IdentifyCode;
            }
            else
            {
                sqlParameters[3].Value = DBNull.Value;
            }
            if (model.WebURL.ToString() != "")
            {
                sqlParameters[4].Value = model.WebURL;
            }
            else
            {
                sqlParameters[4].Value = DBNull.Value;
            }
            if (model.DataVer.ToString() != "")
            {
                sqlParameters[5].Value = model.DataVer;
            }
            else
            {
                sqlParameters[5].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[6].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[6].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[7].Value = model.Remark;
            }
            else
            {
                sqlParameters[7].Value = DBNull.Value;
            }
            // True when at least one row matched the SysID.
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


        #region  删除记录

        /// <summary>
        /// 删除记录（更新状态）
        /// </summary>
        public bool Delete(MngProjectInfo model)
        {

            // Soft delete: sets RowStatus to Deleted and stamps ModifyBy and the time, after which
            // the shared Where fragment hides the row from every read and from Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Project Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // No RowStatus check here, so deleting an already deleted row matches again and still
            // returns true.
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            // Unlike Add and Update, these values are assigned without the empty-text check.
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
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
        /// 删除记录（物理删除）
        /// </summary>
        public bool Remove(Guid? sysID)
        {

            // Hard delete by SysID with no status check, so active and soft-deleted rows are
            // removed alike; returns false when no row had that id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_Project  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            // Neither delete method removes cache entries here; a record read through GetModel
            // stays in MemoryCache unless its policy or the cache removes it.
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region 获取记录

        /// <summary>
        /// 获取记录实体
        /// </summary>
        public MngProjectInfo GetModel(Guid? sysID)
        {
            // Guid text is upper-cased so the key does not depend on letter case.
            string strCacheKeyTmp = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is read only when DBHelpSQL.IsDBCache is on; with it off every call goes
            // to the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKeyTmp] != null)
            {
                return (MngProjectInfo)cache[strCacheKeyTmp];
            }

            StringBuilder strSql = new StringBuilder();
            // Begins with And because GetModelList appends it after the Where clause from
            // GetWhereSQL, so a soft-deleted id yields null here.
            strSql.Append(" And Mng_Project.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[]
			{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;


            List<MngProjectInfo> listEntity = GetModelList(strSql.ToString(), "", sqlParameters);
            if (listEntity.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only found records are cached, so a missing id is queried again on every
                    // call.
                    cache.Set(strCacheKeyTmp, listEntity[0], GetMngProjectInfoPolicy());
                }
                return listEntity[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取所有记录
        /// </summary>
        public List<MngProjectInfo> GetModelAll()
        {
            string strCacheKeyTmp = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKeyTmp] != null)
            {
                // The cached list object itself is returned, so a caller that changes it changes
                // what later callers get until the entry is replaced.
                return (List<MngProjectInfo>)cache[strCacheKeyTmp];
            }

            // Default arguments mean no extra filter and ShowIndex order, so the list holds every
            // active project.
            List<MngProjectInfo> listEntity = GetModelList();
            if (DBHelpSQL.IsDBCache)
            {
                // Unlike GetModel, an empty result is cached as well.
                cache.Set(strCacheKeyTmp, listEntity, GetMngProjectInfoPolicy());
            }
            return listEntity;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngProjectInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // Analyse fills the Where fragment, the sort fragment and the parameter list from the
            // query and sort descriptions; the private overload then appends them after the fixed
            // active-row Where.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // Uses the Analyse overload without sorting, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获取分页记录
        /// </summary>
        public List<MngProjectInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // Same translation as the unpaged list; the page index is 1-based, as the private
            // paged overload shows.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        List<MngProjectInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The statement is built as Select, From, the active-row Where, then the caller's
            // fragment, so strWhere must start with a connective such as And and can only narrow
            // the active rows.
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
                // strSort is inserted as raw SQL after Order By; when it is blank, GetOrderSQL's
                // ShowIndex order is used.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngProjectInfo> listEntity = new List<MngProjectInfo>();
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                listEntity.Add(TransData(dataRow));
            }
            return listEntity;
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and active-row Where as the list queries, so with the same
            // strWhere and parameters the count equals the unpaged list length.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The scalar is cast straight to int; SQL Server's Count returns int, so the cast
            // fits.
            return (int)(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }
        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        List<MngProjectInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging runs in SQL: an inner query numbers the filtered rows with Row_Number and
            // keeps the first nPageIndex * nPageSize ids, and the outer query joins them back to
            // Mng_Project and keeps only those past the earlier pages. For nPageIndex 3 and
            // nPageSize 10, the inner query takes Top 30 and the outer keeps RowIndex 21 to 30.
            // Page 1 gives Top 10 with RowIndex > 0, and page 0 gives Top 0 and so no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Page number and size are multiplied as int and written into the text as literals,
            // not as parameters.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is placed into Row_Number() Over (Order By ...); an empty sort falls back to
            // ShowIndex order, as in the unpaged list.
            strSql.Append(" Mng_Project.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            // strWhere filters inside the numbered subquery, so RowIndex counts only matching rows
            // and pages leave no gaps.
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the active-row filter and joins TabA through the comma join
            // on SysID; ordering by RowIndex returns the page in the requested sort.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_Project.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngProjectInfo> listEntity = new List<MngProjectInfo>();
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                listEntity.Add(TransData(dataRow));
            }
            return listEntity;
        }

        #region 工具方法
        /// <summary>
        ///DataRow转实体
        /// </summary>
        public MngProjectInfo TransData(DataRow drRow)
        {
            // NULL columns print as empty text, so each typed field is parsed only when non-empty
            // and otherwise keeps the model's default; text fields take the value as is, so NULL
            // becomes an empty string.
            MngProjectInfo enMngProjectInfo = new MngProjectInfo();
            if (drRow["SysID"].ToString() != "")
            {
                enMngProjectInfo.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                enMngProjectInfo.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                // DateTime.Parse reads text produced by ToString in the same current culture just
                // before.
                enMngProjectInfo.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            // Every column read here must appear in GetSelectSQL; the DataRow indexer throws when
            // a column is absent.
            enMngProjectInfo.ProjectNo = drRow["ProjectNo"].ToString();
            enMngProjectInfo.ProjectName = drRow["ProjectName"].ToString();
            enMngProjectInfo.IdentifyCode = drRow["IdentifyCode"].ToString();
            enMngProjectInfo.WebURL = drRow["WebURL"].ToString();
            enMngProjectInfo.DataVer = drRow["DataVer"].ToString();
            if (drRow["ShowIndex"].ToString() != "")
            {
                enMngProjectInfo.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            enMngProjectInfo.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                enMngProjectInfo.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            enMngProjectInfo.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                enMngProjectInfo.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            enMngProjectInfo.Remark = drRow["Remark"].ToString();
            // Runs after the standard fields are filled, so extra assignments made there can rely
            // on them.
            TransData(enMngProjectInfo, drRow);

            return enMngProjectInfo;
        }

        /// <summary>
        /// 缓存依赖
        /// </summary>
        private CacheItemPolicy GetMngProjectInfoPolicy()
        {
            // The one key is the table name; GetModel and GetModelAll both build their policy from
            // it, so per-record and all-record entries share the same dependency.
            string strChangeMonitorKey = "Mng_Project";
            List<string> listKey = new List<string>();
            listKey.Add(strChangeMonitorKey);

            return DBHelpSQL.GetCacheItemPolicy(listKey);
        }

        /// <summary>
        /// 转换实体对象（自义定实体中新增字段时，可用于扩展赋值）
        /// </summary>
        void TransData(MngProjectInfo model, DataRow drRow)
        {

        }

        /// <summary>
        /// 获取元数据
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call.
            List<HTQueryField> listField = new List<HTQueryField>();

            return listField;
        }

        /// <summary>
        /// 获取可排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on each call.
            List<HTSortField> listField = new List<HTSortField>();

            return listField;
        }

        #region 获取SQL

        /// <summary>
        /// Select部分SQL
        /// </summary>
        string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // These columns must match the ones TransData reads; adding a field means changing
            // both places.
            strSql.Append(" Select ");
            strSql.Append(" Mng_Project.SysID ");
            strSql.Append(" ,Mng_Project.RowStatus ");
            strSql.Append(" ,Mng_Project.RowUDTime ");
            strSql.Append(" ,Mng_Project.ProjectNo ");
            strSql.Append(" ,Mng_Project.ProjectName ");
            strSql.Append(" ,Mng_Project.IdentifyCode ");
            strSql.Append(" ,Mng_Project.WebURL ");
            strSql.Append(" ,Mng_Project.DataVer ");
            strSql.Append(" ,Mng_Project.ShowIndex ");
            strSql.Append(" ,Mng_Project.CreateBy ");
            strSql.Append(" ,Mng_Project.CreateDay ");
            strSql.Append(" ,Mng_Project.ModifyBy ");
            strSql.Append(" ,Mng_Project.ModifyDay ");
            strSql.Append(" ,Mng_Project.Remark ");

            return strSql.ToString();
        }

        /// <summary>
        /// From部分SQL
        /// </summary>
        string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Mng_Project ");

            return strSql.ToString();
        }

        /// <summary>
        /// Where部分SQL
        /// </summary>
        string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Active-row filter shared by every read; caller fragments are appended after it and
            // must start with And.
            strSql.Append(" Where Mng_Project.RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// Order部分SQL
        /// </summary>
        string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Default order when no sort is given, used both as the outer Order By and inside
            // Row_Number when paging.
            strSql.Append(" Order By Mng_Project.ShowIndex ");

            return strSql.ToString();
        }

        #endregion

        #endregion

        #endregion

        #endregion


    }
}
