/*
 * Reads and writes the Mng_NavigatePage table through DBHelpSQL, turning result rows into
 * MngNavigatePageInfo objects. Rows are never physically removed except by Remove; Delete only
 * changes RowStatus, and every read (Exists, ExistsType and all GetModel variants) keeps only rows
 * whose RowStatus equals the integer of HTRowStatus.正常. All list reads go through the private
 * GetModelList, which builds one SELECT and maps each row with TransData. GetModel, GetModelAll
 * and GetModelByType first look in MemoryCache.Default under keys built from the three prefix
 * fields, and store their results there when DBHelpSQL.IsDBCache is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Runtime.Caching;
using System.Data;

namespace MIROVIA.DALSQL
{
    /// <summary>
	/// 数据访问类:DALMngNavigatePage
	/// </summary>
    [DBInfoAttribute("Mng_NavigatePage")]
    public class DALMngNavigatePage : IDALMngNavigatePage
    {
        #region 自定义变量

		/// <summary>
		/// Prefix for single-record cache keys; GetModel appends the upper-cased GUID, so lookups
		/// for the same record in either letter case share one entry.
		/// </summary>
		private string _strCacheKey = "CacheKey_MngNavigatePageInfo_";
        /// <summary>
        /// Fixed key under which GetModelAll stores the complete list of active rows.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngNavigatePageInfo_All";
        /// <summary>
        /// Prefix for per-type list keys; GetModelByType appends the upper-cased type GUID.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngNavigatePageInfo_Type_";
		#endregion
		#region  BasicMethod
		
		/// <summary>
        /// 是否已经存在该记录
        /// </summary>
        /// <param name="sysID">记录主键</param>
		public bool Exists(Guid sysID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Mng_NavigatePage");
            // The status is written into the SQL as an integer literal, so rows marked by Delete
            // are not counted and the method reports them as absent.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			// Turning the count into a bool is left to DBHelpSQL.Exists.
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
        /// 是否已经存在该类型的记录
        /// </summary>
        /// <param name="sysID">类型主键</param>
        public bool ExistsType(Guid sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_NavigatePage");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString());
            // Matches the Type column rather than SysID, so the argument is a type key and the
            // answer is whether any active row has that type.
            strSql.Append(" And Type = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
		

		/// <summary>
        /// 增加一条数据
		/// </summary>
        /// <param name="model">数据模型</param>
        public void Add(MngNavigatePageInfo model)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_NavigatePage( ");
            strSql.Append(" SysID ,PageName ,PageImage ,Navigate ,ShowIndex ,CreateBy ,ModifyBy ,Remark");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ,@PageName ,@PageImage ,@Navigate ,@ShowIndex ,@CreateBy ,@ModifyBy ,@Remark");
            // RowStatus is not a parameter; every inserted row starts in the 正常 state as an
            // integer literal.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.正常).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock, not the
            // caller's.
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@PageName", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@PageImage", SqlDbType.Image) ,            
                        new SqlParameter("@Navigate", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@ShowIndex", SqlDbType.Int,4) ,            
                        new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@Remark", SqlDbType.NVarChar,200)             

              };
            // Each model value whose string form is empty is sent as DBNull instead; the same
            // pattern repeats for all eight parameters, and their positions must stay aligned with
            // the parameters array above.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else {
                parameters[0].Value = System.DBNull.Value;
            }
            if (model.PageName.ToString() != "")
            {
                parameters[1].Value = model.PageName;
            }
            else {
                parameters[1].Value = System.DBNull.Value;
            }
            if (model.PageImage.ToString() != "")
            {
                parameters[2].Value = model.PageImage;
            }
            else {
                parameters[2].Value = System.DBNull.Value;
            }
            if (model.Navigate.ToString() != "")
            {
                parameters[3].Value = model.Navigate;
            }
            else {
                parameters[3].Value = System.DBNull.Value;
            }
            // ShowIndex is stored at insert time, but after that only Sort changes it, because
            // Update does not include this column.
            if (model.ShowIndex.ToString() != "")
            {
                parameters[4].Value = model.ShowIndex;
            }
            else {
                parameters[4].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[5].Value = model.CreateBy;
            }
            else {
                parameters[5].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[6].Value = model.ModifyBy;
            }
            else {
                parameters[6].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[7].Value = model.Remark;
            }
            else {
                parameters[7].Value = System.DBNull.Value;
            }
            DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}
		
		/// <summary>
        /// 更新一条数据
		/// </summary>
        /// <param name="model">数据模型</param>
        public bool Update(MngNavigatePageInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			// Only the editable fields are rewritten here; ShowIndex, CreateBy, CreateDay and
			// RowStatus keep their stored values.
			strSql.Append(" Update Mng_NavigatePage Set ");
            strSql.Append(" PageName = @PageName ");
            strSql.Append(" ,PageImage = @PageImage ");
            strSql.Append(" ,Navigate = @Navigate ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			// Matches on SysID alone, with no RowStatus condition, so a row marked deleted can
			// still be updated.
			strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@PageName", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@PageImage", SqlDbType.Image) ,            
                        new SqlParameter("@Navigate", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@Remark", SqlDbType.NVarChar,200)             

              };
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else {
                parameters[0].Value = System.DBNull.Value;
            }
            if (model.PageName.ToString() != "")
            {
                parameters[1].Value = model.PageName;
            }
            else {
                parameters[1].Value = System.DBNull.Value;
            }
            if (model.PageImage.ToString() != "")
            {
                parameters[2].Value = model.PageImage;
            }
            else {
                parameters[2].Value = System.DBNull.Value;
            }
            if (model.Navigate.ToString() != "")
            {
                parameters[3].Value = model.Navigate;
            }
            else {
                parameters[3].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[4].Value = model.ModifyBy;
            }
            else {
                parameters[4].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[5].Value = model.Remark;
            }
            else {
                parameters[5].Value = System.DBNull.Value;
            }

			// Returns true when DBHelpSQL.ExecSQL reports a positive count, so an unknown SysID
			// gives false rather than an exception.
			return (DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0);
		}

        /// <summary>
        /// 排序一条数据
        /// </summary>
        /// <param name="model">数据模型</param>
        public bool Sort(MngNavigatePageInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_NavigatePage Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // The parameters are not in the same order as in the SQL text; SqlClient binds by
            // name, so only the index used in each assignment below must match this array.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),               
                        new SqlParameter("@ShowIndex", SqlDbType.Int,4)            

              };
            // Unlike Add and Update, these values are assigned without the empty-string check, so
            // they are passed as given.
            parameters[0].Value = model.SysID;
  
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }


        /// <summary>
        /// 标记删除一条数据
        /// </summary>
        /// <param name="model">数据模型</param>
        public bool Delete(MngNavigatePageInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_NavigatePage Set ");
            // Soft delete: RowStatus is set to the 删除 integer, after which every read in this
            // class that filters on 正常 skips the row.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.删除).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)               

              };
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // The row keeps its data and can still be found by Remove or Update, which match on
            // SysID alone.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID">记录主键</param>
        public bool Remove(Guid sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Physical delete by key regardless of RowStatus; it is the only method here that
            // removes a row outright.
            strSql.Append(" Delete Mng_NavigatePage  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

		#endregion  BasicMethod

		#region  ExtensionMethod

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		private MngNavigatePageInfo TransData(DataRow drRow)
		{
            MngNavigatePageInfo model = new MngNavigatePageInfo();
            // A column read as DBNull has an empty string form, so each guarded property keeps the
            // model's default value when its column is NULL.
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
            // String columns are assigned without a guard; a NULL value becomes an empty string
            // through DBNull.ToString().
            model.PageName = drRow["PageName"].ToString();
            if (drRow["PageImage"].ToString() != "")
            {
                // The image is cast directly from the row value to byte[] rather than parsed from
                // text.
                model.PageImage = (byte[])drRow["PageImage"];
            }
            if (drRow["Navigate"].ToString() != "")
            {
                model.Navigate = Guid.Parse(drRow["Navigate"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            // CreateBy, ModifyBy and Remark follow the same unguarded pattern, so NULLs arrive as
            // empty strings.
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

        

        /// <summary>
        /// 获取缓存策略
        /// </summary>
        private CacheItemPolicy GetMngNavigatePageInfoPolicy()
        {
            // Every cached entry in this class gets its policy from the same call, tied to the
            // single table name Mng_NavigatePage; how expiry follows from it is decided by
            // DBHelpSQL.GetCacheItemPolicy.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { 
                "Mng_NavigatePage" });
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngNavigatePageInfo GetModel(Guid sysID)
        {
            //缓存
            string _strKey = _strCacheKey + sysID.ToString().ToUpper();
            // The process-wide default cache is shared with every other class that uses
            // MemoryCache.Default, so the key prefixes must not collide with theirs.
            ObjectCache _cache = MemoryCache.Default;
            // The cache is read only when IsDBCache is on; when it is off, every call queries the
            // database.
            if (DBHelpSQL.IsDBCache && _cache[_strKey] != null)
            {
                // The cached object itself is returned, so a caller that changes its properties
                // changes what later callers receive until the entry is replaced.
                return (MngNavigatePageInfo)_cache[_strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_NavigatePage.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            // The empty sort string lets GetModelList use its default order; the RowStatus filter
            // applied there means a soft-deleted record returns null even though the key exists.
            List<MngNavigatePageInfo> _List = GetModelList(strWhere.ToString(), "", parameters);
            if (_List.Count > 0)
            {
                //缓存
                if (DBHelpSQL.IsDBCache)
                {
                    // Only hits are cached; a missing or deleted record is queried again on every
                    // call.
                    _cache.Set(_strKey, _List[0], GetMngNavigatePageInfoPolicy());
                }
                return _List[0];
            }
            // The null result is never stored, so the record is found as soon as it becomes
            // active.
            return null;
		}

        public List<MngNavigatePageInfo> GetModelAll()
        {
            //缓存
            string _strKey = _strCacheKey_All;
            ObjectCache _cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && _cache[_strKey] != null)
            {
                // The same list instance is handed to every caller, so adding to or removing from
                // it affects the cached copy.
                return (List<MngNavigatePageInfo>)_cache[_strKey];
            }

            // An empty filter selects every active row, ordered by ShowIndex through
            // GetModelList's default.
            List<MngNavigatePageInfo> _List = GetModelList("");
            //缓存
            if (DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty, so an empty table is not re-queried
                // while the entry lives.
                _cache.Set(_strKey, _List, GetMngNavigatePageInfoPolicy());
            }
            return _List;

        }

        /// <summary>
        /// Returns active rows of one type ordered by ShowIndex, with caching per type key.
        /// </summary>
        public List<MngNavigatePageInfo> GetModelByType(Guid sysID)
        {
            //缓存
            string _strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache _cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && _cache[_strKey] != null)
            {
                return (List<MngNavigatePageInfo>)_cache[_strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_NavigatePage.Type = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            StringBuilder strSort = new StringBuilder();
            // This is the same column GetModelList sorts by when no sort is given, but it is
            // passed explicitly.
            strSort.Append("Mng_NavigatePage.ShowIndex ");
            List<MngNavigatePageInfo> _List = GetModelList(strWhere.ToString(),strSort.ToString(), parameters);
            //缓存
            if (DBHelpSQL.IsDBCache)
            {
                // As in GetModelAll, an empty result is cached too, so a type with no rows stays
                // empty until the cache entry is replaced.
                _cache.Set(_strKey, _List, GetMngNavigatePageInfoPolicy());
            }
            return _List;

        }
        /// <summary>
        /// 得到查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Always an empty list, so callers get no query fields from this class.
            return new List<HTQueryField>();
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngNavigatePageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // The empty builders and parameter list are handed to DALQuerySort.Analyse, and
            // whatever it writes into them is passed on unchanged.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);

            // The ToArray copy gives the private overload the array form it expects; text in
            // strWhere and strSort is inserted into the SQL as written.
            return GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
        private List<MngNavigatePageInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // All parameters are optional, so GetModelList("") lists every active row ordered by
            // ShowIndex.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_NavigatePage.SysID ,Mng_NavigatePage.RowStatus ,Mng_NavigatePage.RowUDTime ,Mng_NavigatePage.PageName ,Mng_NavigatePage.PageImage ,Mng_NavigatePage.Navigate ,Mng_NavigatePage.ShowIndex ,Mng_NavigatePage.CreateBy ,Mng_NavigatePage.CreateDay ,Mng_NavigatePage.ModifyBy ,Mng_NavigatePage.ModifyDay ,Mng_NavigatePage.Remark");
            strSql.Append(" From dbo.Mng_NavigatePage");
            // The active-status condition is always present, which is why any caller filter is
            // joined with "And" instead of opening its own Where.
            strSql.Append(" Where Mng_NavigatePage.RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString());
            if (strWhere.Trim() != "")
            {
                // The caller's condition is appended verbatim; its @-names must match the supplied
                // parameters. For example, GetModel passes " Mng_NavigatePage.SysID = @SysID "
                // together with one @SysID parameter.
                strSql.Append(" And " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else 
            {
                // Without an explicit sort, rows come back in ShowIndex order, the same order Sort
                // maintains.
                strSql.Append(" Order By Mng_NavigatePage.ShowIndex ");
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngNavigatePageInfo> _List = new List<MngNavigatePageInfo>();
            // Only the first table of the DataSet is read, and each row becomes a new model
            // through TransData in the order the query returned.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                _List.Add(TransData(dr));
            }
            return _List;
		}


		#endregion  ExtensionMethod
    }
}
