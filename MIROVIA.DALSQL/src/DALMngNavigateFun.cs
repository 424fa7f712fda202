/*
 * Reads and writes rows of the Mng_NavigateFun table and maps them to MngNavigateFunInfo objects.
 * Each row links a NavigatePage GUID to a Fun GUID and carries row and display ordering. Writes
 * build parameterised SQL text and pass it to DBHelpSQL.ExecSQL. Delete only changes RowStatus,
 * while Remove erases the row. Every read goes through the private GetModelList, which keeps only
 * rows whose RowStatus is Normal, orders by ShowIndex unless told otherwise, and converts each
 * DataRow through TransData. GetModel, GetModelAll and GetModelByType look in the process-wide
 * MemoryCache.Default first when DBHelpSQL.IsDBCache is on, and store what they read there under
 * keys built from these string fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Text;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
namespace MIROVIA.DALSQL
{
	/// <summary>
	/// Mng_NavigateFun数据访问层Model
    /// Mng_NavigateFunDAL 数据层操作
	/// </summary>
    [DBInfoAttribute("Mng_NavigateFun")]
	public class DALMngNavigateFun : IDALMngNavigateFun
    {
        #region 字段属性
        /// <summary>
        /// 缓存键
        /// </summary>
        private string _strCacheKey = "CacheKey_MngNavigateFunInfo_";
        /// <summary>
        /// Key for the single cached list of all rows; the per-record prefix above and the per-Type
        /// prefix below instead get an uppercase GUID appended, so the same GUID in any letter case
        /// maps to one entry.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngNavigateFunInfo_All";
        /// <summary>
        /// Prefix for lists cached per Type value by GetModelByType; it differs from the per-record
        /// prefix, so a record SysID and a Type GUID with the same value land in separate entries.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngNavigateFunInfo_Type_";
        #endregion

        #region 构造方法
        public DALMngNavigateFun()
        {

        }
        #endregion

        #region Exists
        /// <summary>
        /// 导航页面 - 是否存在该记录
        /// </summary>
        /// <param name="sysID">记录ID</param>
        public bool Exists(Guid sysID)
        {
            // Counts rows with this SysID whose status is Normal, then passes the SQL and
            // parameter to DBHelpSQL.Exists; the status goes into the text as its integer value
            // while the id goes in as a parameter. A row soft-deleted by Delete no longer matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_NavigateFun");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] sqlParameters ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16){Value = sysID}					};
            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 导航页面 - 是否存该菜单相关记录
        /// </summary>
        public bool ExistsType(Guid sysID)
        {
            // Same count as Exists but matched against the Type column; the Type GUID travels
            // under the parameter name @SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_NavigateFun");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Type = @SysID ");
            SqlParameter[] sqlParameters ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16){Value = sysID}					};
            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }
        #endregion

        #region Add
        /// <summary>
        /// 导航页面 - 新增记录
        /// </summary>
        public void Add(MngNavigateFunInfo model)
        {
            // Inserts one row with RowStatus set to Normal and with RowUDTime, CreateDay and
            // ModifyDay all taken from the database clock by GetDate(), so the model's own status
            // and date fields are not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_NavigateFun( ");
            strSql.Append(" SysID ,NavigatePage ,Fun ,RowIndex ,ShowIndex ,CreateBy ,ModifyBy ,Remark");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ,@NavigatePage ,@Fun ,@RowIndex ,@ShowIndex ,@CreateBy ,@ModifyBy ,@Remark");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            // Values are assigned below by position, so indexes 0 to 7 must keep the order of this
            // array: for example sqlParameters[3] is @RowIndex and sqlParameters[7] is @Remark.
            SqlParameter[] sqlParameters ={
				 new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16) ,            
                 new SqlParameter("@NavigatePage",SqlDbType.UniqueIdentifier,16) ,            
                 new SqlParameter("@Fun",SqlDbType.UniqueIdentifier,16) ,            
                 new SqlParameter("@RowIndex",SqlDbType.Int,4) ,            
                 new SqlParameter("@ShowIndex",SqlDbType.Int,4) ,            
                 new SqlParameter("@CreateBy",SqlDbType.NVarChar,50) ,            
                 new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50) ,            
                 new SqlParameter("@Remark",SqlDbType.NVarChar,200)             

			// SqlParameter.Value 对象的数据类型取决于正在与 SqlParameter 通信的 .NET Framework 数据提供程序。对于 SqlClient，当在 Transact-SQL 语句或存储过程中将变量用作参数时，请使用 SqlParameter.Value 的 @ 语法名称。            
			};


            // Each field follows the same rule: when its text form is empty it is sent as DBNull,
            // otherwise the model value itself is sent.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = System.DBNull.Value;
            }
            if (model.NavigatePage.ToString() != "")
            {
                sqlParameters[1].Value = model.NavigatePage;
            }
            else
            {
                sqlParameters[1].Value = System.DBNull.Value;
            }
            if (model.Fun.ToString() != "")
            {
                sqlParameters[2].Value = model.Fun;
            }
            else
            {
                sqlParameters[2].Value = System.DBNull.Value;
            }
            if (model.RowIndex.ToString() != "")
            {
                sqlParameters[3].Value = model.RowIndex;
            }
            else
            {
                sqlParameters[3].Value = System.DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                sqlParameters[4].Value = model.ShowIndex;
            }
            else
            {
                sqlParameters[4].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[5].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[5].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[6].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[6].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[7].Value = model.Remark;
            }
            else
            {
                sqlParameters[7].Value = System.DBNull.Value;
            }


            // Unlike Update, the affected-row count from ExecSQL is not returned, so the caller
            // gets no result from the insert.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);
        }
        #endregion

        #region Update
        /// <summary>
        /// 导航页面 - 更新记录
        /// </summary>
        public bool Update(MngNavigateFunInfo model)
        {
            // Rewrites NavigatePage, Fun, RowIndex, ModifyBy and Remark for the row with this
            // SysID, and stamps RowUDTime and ModifyDay. ShowIndex, CreateBy, CreateDay and
            // RowStatus are left as they are, so ordering changes go through Sort instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_NavigateFun Set ");
            strSql.Append(" NavigatePage = @NavigatePage ");
            strSql.Append(" ,Fun = @Fun ");
            strSql.Append(" ,RowIndex = @RowIndex ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // Indexes here differ from Add: sqlParameters[4] is @ModifyBy and sqlParameters[5] is
            // @Remark, so the assignments below must follow this array, not the insert one.
            SqlParameter[] sqlParameters ={
				 new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16) ,            
				 new SqlParameter("@NavigatePage",SqlDbType.UniqueIdentifier,16) ,            
                 new SqlParameter("@Fun",SqlDbType.UniqueIdentifier,16) ,            
                 new SqlParameter("@RowIndex",SqlDbType.Int,4) ,            
                 new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50) ,            
                 new SqlParameter("@Remark",SqlDbType.NVarChar,200)             
			// SqlParameter.Value 对象的数据类型取决于正在与 SqlParameter 通信的 .NET Framework 数据提供程序。对于 SqlClient，当在 Transact-SQL 语句或存储过程中将变量用作参数时，请使用 SqlParameter.Value 的 @ 语法名称。            
			};


            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = System.DBNull.Value;
            }
            if (model.NavigatePage.ToString() != "")
            {
                sqlParameters[1].Value = model.NavigatePage;
            }
            else
            {
                sqlParameters[1].Value = System.DBNull.Value;
            }
            if (model.Fun.ToString() != "")
            {
                sqlParameters[2].Value = model.Fun;
            }
            else
            {
                sqlParameters[2].Value = System.DBNull.Value;
            }
            if (model.RowIndex.ToString() != "")
            {
                sqlParameters[3].Value = model.RowIndex;
            }
            else
            {
                sqlParameters[3].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[4].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[4].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[5].Value = model.Remark;
            }
            else
            {
                sqlParameters[5].Value = System.DBNull.Value;
            }

            // True when at least one row carried the given SysID; an id with no row gives false.
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);
            return rows > 0;
        }

        /// <summary>
        /// 导航页面 - 修改排序
        /// </summary>
        public bool Sort(MngNavigateFunInfo model)
        {
            // Changes only ShowIndex, plus the modifier and timestamps. ShowIndex is the key every
            // read orders by when no other sort is given. These values are set directly, without
            // the empty-text check used in Add and Update.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_NavigateFun Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)            ,
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)            ,
				new SqlParameter("@ShowIndex",SqlDbType.Int,4)              };
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;
            sqlParameters[2].Value = model.ShowIndex;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);
            return rows > 0;
        }
        #endregion

        #region Delete
        /// <summary>
        /// 导航页面 - 删除记录
        /// </summary>
        public bool Delete(MngNavigateFunInfo model)
        {
            // Soft delete: sets RowStatus to Delete instead of removing the row. Exists,
            // ExistsType and every GetModelList query require Normal, so they stop seeing the row
            // while its data stays in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_NavigateFun Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)            ,
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)              };
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);
            return rows > 0;
        }

        /// <summary>
        /// 导航页面 - 彻底删除记录
        /// </summary>
        public bool Remove(Guid sysID)
        {
            // Physically removes the row whatever its RowStatus, including rows already
            // soft-deleted by Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_NavigateFun  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)				};
            sqlParameters[0].Value = sysID;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);
            return rows > 0;
        }
        #endregion

        #region TransData
        /// <summary>
        /// 导航页面 - 组装数据
        /// </summary>
        private MngNavigateFunInfo TransData(DataRow drRow)
        {
            // Fills a model from one row of the select built in GetModelList, reading columns by
            // name; the DataRow indexer throws for a name missing from that select list. A NULL
            // column gives empty text, so the parse is skipped and the property keeps the value
            // MngNavigateFunInfo starts with; for example, a NULL ShowIndex leaves model.ShowIndex
            // untouched.
            MngNavigateFunInfo model = new MngNavigateFunInfo();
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
            if (drRow["NavigatePage"].ToString() != "")
            {
                model.NavigatePage = Guid.Parse(drRow["NavigatePage"].ToString());
            }
            if (drRow["Fun"].ToString() != "")
            {
                model.Fun = Guid.Parse(drRow["Fun"].ToString());
            }
            if (drRow["RowIndex"].ToString() != "")
            {
                model.RowIndex = int.Parse(drRow["RowIndex"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            // Text columns are copied directly; a NULL converts to an empty string rather than
            // null.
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
            return model;
        }
        #endregion

        #region GetMngNavigateFunInfoPolicy
        /// <summary>
        /// 缓存策略
        /// </summary>
        private CacheItemPolicy GetMngNavigateFunInfoPolicy()
        {
            // Every cached entry uses the policy DBHelpSQL builds from the table name
            // Mng_NavigateFun, so single records, the full list and the per-Type lists are all
            // governed by one place.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Mng_NavigateFun" });
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 导航页面 - 获得单条记录（SysID）
        /// </summary>
        public MngNavigateFunInfo GetModel(Guid sysID)
        {
            // The key is the prefix plus the uppercase GUID text. A cache hit returns the stored
            // instance itself, so changes one caller makes to it are seen by later callers for as
            // long as the entry stays in the cache.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache m_MemCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && m_MemCache[strCacheKey] != null)
            {
                return (MngNavigateFunInfo)m_MemCache[strCacheKey];
            }
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_NavigateFun.SysID = @SysID ");

            SqlParameter[] sqlParameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) { Value = sysID } };
            // An empty sort falls back to ShowIndex ordering; the SysID filter is added after the
            // Normal status check, so a soft-deleted record yields an empty list.
            List<MngNavigateFunInfo> listData = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (listData.Count > 0)
            {
                // Only a found record is cached; an id with no live row is queried again on every
                // call.
                if (DBHelpSQL.IsDBCache)
                {
                    m_MemCache.Set(strCacheKey, listData[0], GetMngNavigateFunInfoPolicy());
                }
                return listData[0];
            }
            {
                return null;
            }
        }
        #region GetModelAll
        /// <summary>
        /// 导航页面 - 获得批量记录（所有）
        /// </summary>
        public List<MngNavigateFunInfo> GetModelAll()
        {
            // An empty where and sort return every Normal row ordered by ShowIndex. The list is
            // cached even when it is empty, and the cached List object is shared by every caller
            // that hits the cache.
            string strCacheKey = _strCacheKey_All;
            ObjectCache m_MemCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && m_MemCache[strCacheKey] != null)
            {
                return (List<MngNavigateFunInfo>)m_MemCache[strCacheKey];
            }
            List<MngNavigateFunInfo> newlist = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                m_MemCache.Set(strCacheKey, newlist, GetMngNavigateFunInfoPolicy());
            }
            return newlist;
        }
        #endregion
        #region GetModelByType
        /// <summary>
        /// 导航页面 - 获得批量记录（菜单）
        /// </summary>
        public List<MngNavigateFunInfo> GetModelByType(Guid sysID)
        {
            // Per-Type key: the Type prefix plus the uppercase GUID, so each Type value gets its
            // own cached list.
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache m_MemCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && m_MemCache[strCacheKey] != null)
            {
                return (List<MngNavigateFunInfo>)m_MemCache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_NavigateFun.Type = @SysID ");

            SqlParameter[] sqlParameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) { Value = sysID } };

            StringBuilder strSort = new StringBuilder();
            // The explicit order is the same ShowIndex order GetModelList would use by default.
            strSort.Append("Mng_NavigateFun.ShowIndex ");
            List<MngNavigateFunInfo> listData = GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters);
            // As in GetModelAll, an empty result is cached too, so a Type with no rows is not
            // queried again while the entry stays in the cache.
            if (DBHelpSQL.IsDBCache)
            {
                m_MemCache.Set(strCacheKey, listData, GetMngNavigateFunInfoPolicy());
            }
            return listData;
        }
        #endregion
        #region GetQueryField
        /// <summary>
        /// 导航页面 - 获得查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no fields are offered for querying.
            return new List<HTQueryField>();
        }
        #endregion
        #region GetModelList
        /// <summary>
        /// 导航页面 - 获得批量记录
        /// </summary>
        public List<MngNavigateFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the where text, the sort text and the parameter list from
            // the query and sort descriptions. The private overload below then adds the Normal
            // status filter and the ShowIndex fallback order.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 导航页面 - 获得批量记录
        /// </summary>
        private List<MngNavigateFunInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // strWhere is appended after " And " as raw SQL, so it must be a complete predicate
            // whose @ names match sqlParameters. For example, GetModel passes "
            // Mng_NavigateFun.SysID = @SysID ", which gives " Where Mng_NavigateFun.RowStatus =
            // <Normal as integer> And Mng_NavigateFun.SysID = @SysID Order By
            // Mng_NavigateFun.ShowIndex ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_NavigateFun.SysID ,Mng_NavigateFun.RowStatus ,Mng_NavigateFun.RowUDTime ,Mng_NavigateFun.NavigatePage ,Mng_NavigateFun.Fun ,Mng_NavigateFun.RowIndex ,Mng_NavigateFun.ShowIndex ,Mng_NavigateFun.CreateBy ,Mng_NavigateFun.CreateDay ,Mng_NavigateFun.ModifyBy ,Mng_NavigateFun.ModifyDay ,Mng_NavigateFun.Remark");
            strSql.Append(" From dbo.Mng_NavigateFun");
            strSql.Append(" Where Mng_NavigateFun.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(" Order By Mng_NavigateFun.ShowIndex ");
            }
            // Only the first table of the returned DataSet is read. Each row becomes a model
            // through TransData, in the order the query returned it.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<MngNavigateFunInfo> listData = new List<MngNavigateFunInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }
            return listData;
        }
        #endregion
        #endregion
    }
}
