/*
 * Reads and writes rows of the WX_Service table as WXServiceInfo models through DBHelpSQL,
 * building each statement as text and passing values as SqlParameter objects. Every read builds
 * its text from GetSelectSQL, GetFromSQL and GetWhereSQL, so only rows whose RowStatus equals
 * Normal come back; a caller's And fragment and an order are added after that, and each DataRow
 * becomes a model in TransData. Delete hides a row by setting RowStatus to Remove, while Remove
 * erases it. GetModelWithCache and GetModelAllWithCache keep results in MemoryCache.Default under
 * keys built from the two prefix fields, but only while DBHelpSQL.IsDBCache is on. The overloads
 * that take HTQueryInfo and HTSortInfo lists hand them to DALQuerySort.Analyse, which fills the
 * where text, order text and parameters that the string overloads then use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    //WXService
	public class DALWXService : IDALWXService
    {
        #region 构造函数及属性
        /// <summary>
        /// Prefix for per-record cache keys. GetModelWithCache appends the SysID in upper case, so
        /// the key is this prefix followed by the 36-character Guid text.
        /// </summary>
        private string _strCacheKey = "CacheKey_WXServiceInfo_";
        /// <summary>
        /// Key for the cached full list. It cannot collide with a per-record key, because those
        /// keys end in Guid text rather than "All".
        /// </summary>
        private string _strCacheKey_All = "CacheKey_WXServiceInfo_All";
		public DALWXService()
		{
		}
        #endregion

        #region  IDAL<WXServiceInfo> 成员
                
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
			// Counts only rows whose RowStatus is Normal, so a row hidden by Delete is reported as
			// absent even though it is still in the table. The true or false answer comes from
			// DBHelpSQL.Exists applied to this count query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From WX_Service");
			// The status value is written into the text as the integer of the enum member. Only
			// SysID travels as a parameter.
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");

			List<SqlParameter> sqlParameters=new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			sqlParameter.Value = sysID;
			sqlParameters.Add(sqlParameter);            
			return DBHelpSQL.Exists(strSql.ToString(),sqlParameters.ToArray());
        }
                
        /// <summary>
        /// 增加一条数据
        /// </summary>
		public void Add(WXServiceInfo model)
		{			
			// Inserts one row with RowStatus fixed to Normal, and with RowUDTime, CreateDay and
			// ModifyDay all taken from the server clock by GetDate(). Any status or dates already
			// set on the model are ignored. Project is not in the column list, so Add never writes
			// it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into WX_Service( ");
			strSql.Append(" SysID ");
            strSql.Append(" ,WXNo ");
            strSql.Append(" ,WXID ");
            strSql.Append(" ,WXName ");
            strSql.Append(" ,AppID ");
            strSql.Append(" ,AppSecret ");
            strSql.Append(" ,URL ");
            strSql.Append(" ,Token ");
            strSql.Append(" ,AESKey ");
            strSql.Append(" ,IsAES ");
            strSql.Append(" ,MerchantNo ");
            strSql.Append(" ,ApiKey ");
            strSql.Append(" ,IsActive ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,ShowIndex ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
			strSql.Append(" ,CreateDay ");
			strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values(");
			strSql.Append(" @SysID ");
            strSql.Append(" ,@WXNo ");
            strSql.Append(" ,@WXID ");
            strSql.Append(" ,@WXName ");
            strSql.Append(" ,@AppID ");
            strSql.Append(" ,@AppSecret ");
            strSql.Append(" ,@URL ");
            strSql.Append(" ,@Token ");
            strSql.Append(" ,@AESKey ");
            strSql.Append(" ,@IsAES ");
            strSql.Append(" ,@MerchantNo ");
            strSql.Append(" ,@ApiKey ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(") ");
			
			// Every string property is read through ToString(), so each must be non-null before
			// Add is called. An empty string is stored as NULL rather than as '', so a later
			// TransData reads it back as "" either way.
			List<SqlParameter> sqlParameters=new List<SqlParameter>();
            SqlParameter sqlParameter = null;
			sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // A SysID with no value is sent as DBNull. Add does not generate a Guid of its own, so
            // the key comes only from the model.
            if (model.SysID.HasValue)
            {
                if (model.SysID.ToString() != "")
                {
                    sqlParameter.Value = model.SysID;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
			sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@WXNo", SqlDbType.VarChar, 50);
            if (model.WXNo.ToString() != "")
            {
                sqlParameter.Value = model.WXNo;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@WXID", SqlDbType.VarChar, 50);
            if (model.WXID.ToString() != "")
            {
                sqlParameter.Value = model.WXID;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@WXName", SqlDbType.NVarChar, 50);
            if (model.WXName.ToString() != "")
            {
                sqlParameter.Value = model.WXName;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@AppID", SqlDbType.VarChar, 50);
            if (model.AppID.ToString() != "")
            {
                sqlParameter.Value = model.AppID;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@AppSecret", SqlDbType.VarChar, 50);
            if (model.AppSecret.ToString() != "")
            {
                sqlParameter.Value = model.AppSecret;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@URL", SqlDbType.VarChar, 200);
            if (model.URL.ToString() != "")
            {
                sqlParameter.Value = model.URL;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Token", SqlDbType.VarChar, 50);
            if (model.Token.ToString() != "")
            {
                sqlParameter.Value = model.Token;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@AESKey", SqlDbType.VarChar, 50);
            if (model.AESKey.ToString() != "")
            {
                sqlParameter.Value = model.AESKey;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            // The flag is stored as a single character, 'Y' for true and 'N' for false. This
            // matches TransData, which treats only "Y" as true.
            sqlParameter = new SqlParameter("@IsAES", SqlDbType.Char, 1);
            if (model.IsAES.ToString() != "")
            {
                sqlParameter.Value = model.IsAES ? "Y" : "N";
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MerchantNo", SqlDbType.VarChar, 50);
            if (model.MerchantNo.ToString() != "")
            {
                sqlParameter.Value = model.MerchantNo;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ApiKey", SqlDbType.VarChar, 50);
            if (model.ApiKey.ToString() != "")
            {
                sqlParameter.Value = model.ApiKey;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@IsActive", SqlDbType.Char, 1);
            if (model.IsActive.ToString() != "")
            {
                sqlParameter.Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            // Part is a Guid column. A missing value goes to the database as NULL, and TransData
            // then leaves Part unset.
            sqlParameter = new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16);
            if (model.Part.HasValue)
            {
                if (model.Part.ToString() != "")
                {
                    sqlParameter.Value = model.Part;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            // ShowIndex is the column that GetOrderSQL sorts on by default, so the value given
            // here decides where the new row appears in unsorted lists.
            sqlParameter = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
			if (model.ShowIndex.ToString() != "")
			{
				sqlParameter.Value = model.ShowIndex;
			}
			else
			{
                sqlParameter.Value = DBNull.Value;
			}
			sqlParameters.Add(sqlParameter);
			sqlParameter = new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50);
			if (model.CreateBy.ToString() != "")
			{
				sqlParameter.Value = model.CreateBy;
			}
			else
			{
                sqlParameter.Value = DBNull.Value;
			}
			sqlParameters.Add(sqlParameter);
			sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
			if (model.ModifyBy.ToString() != "")
			{
				sqlParameter.Value = model.ModifyBy;
			}
			else
			{
                sqlParameter.Value = DBNull.Value;
			}
			sqlParameters.Add(sqlParameter);
			sqlParameter = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
			if (model.Remark.ToString() != "")
			{
				sqlParameter.Value = model.Remark;
			}
			else
			{
                sqlParameter.Value = DBNull.Value;
			}
			sqlParameters.Add(sqlParameter);
			
			// Add returns nothing, so the caller gets no affected-row count to check.
			DBHelpSQL.ExecSQL(strSql.ToString(),sqlParameters.ToArray());
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
		public bool Update(WXServiceInfo model)
		{

			// Rewrites the editable columns of the row whose SysID matches, and the match is on
			// SysID alone, whatever the row's RowStatus. Part, ShowIndex, Project, CreateBy,
			// CreateDay and RowStatus are left as they are; ShowIndex is changed by Sort instead.
			// RowUDTime and ModifyDay come from GetDate().
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update WX_Service Set ");
            strSql.Append(" WXNo = @WXNo ");
            strSql.Append(" ,WXID = @WXID ");
            strSql.Append(" ,WXName = @WXName ");
            strSql.Append(" ,AppID = @AppID ");
            strSql.Append(" ,AppSecret = @AppSecret ");
            strSql.Append(" ,URL = @URL ");
            strSql.Append(" ,Token = @Token ");
            strSql.Append(" ,AESKey = @AESKey ");
            strSql.Append(" ,IsAES = @IsAES ");
            strSql.Append(" ,MerchantNo = @MerchantNo ");
            strSql.Append(" ,ApiKey = @ApiKey ");
            strSql.Append(" ,IsActive = @IsActive ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = getdate() ");
			strSql.Append(" ,ModifyDay = getdate() ");
			strSql.Append(" Where SysID = @SysID ");

			// The same rules as Add apply here: string properties must be non-null, because
			// ToString() is called on each, and empty strings are written as NULL.
			List<SqlParameter> sqlParameters=new List<SqlParameter>();
            SqlParameter sqlParameter = null;
			sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // SysID has to carry a value for the Where clause to find a row. A missing value is
            // sent as DBNull.
            if (model.SysID.HasValue)
            {
                if (model.SysID.ToString() != "")
                {
                    sqlParameter.Value = model.SysID;
                }
                else
                {
                    sqlParameter.Value = DBNull.Value;
                }
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
			sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@WXNo", SqlDbType.VarChar, 50);
            if (model.WXNo.ToString() != "")
            {
                sqlParameter.Value = model.WXNo;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@WXID", SqlDbType.VarChar, 50);
            if (model.WXID.ToString() != "")
            {
                sqlParameter.Value = model.WXID;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@WXName", SqlDbType.NVarChar, 50);
            if (model.WXName.ToString() != "")
            {
                sqlParameter.Value = model.WXName;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@AppID", SqlDbType.VarChar, 50);
            if (model.AppID.ToString() != "")
            {
                sqlParameter.Value = model.AppID;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@AppSecret", SqlDbType.VarChar, 50);
            if (model.AppSecret.ToString() != "")
            {
                sqlParameter.Value = model.AppSecret;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@URL", SqlDbType.VarChar, 200);
            if (model.URL.ToString() != "")
            {
                sqlParameter.Value = model.URL;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@Token", SqlDbType.VarChar, 50);
            if (model.Token.ToString() != "")
            {
                sqlParameter.Value = model.Token;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@AESKey", SqlDbType.VarChar, 50);
            if (model.AESKey.ToString() != "")
            {
                sqlParameter.Value = model.AESKey;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@IsAES", SqlDbType.Char, 1);
            if (model.IsAES.ToString() != "")
            {
                sqlParameter.Value = model.IsAES ? "Y" : "N";
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@MerchantNo", SqlDbType.VarChar, 50);
            if (model.MerchantNo.ToString() != "")
            {
                sqlParameter.Value = model.MerchantNo;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ApiKey", SqlDbType.VarChar, 50);
            if (model.ApiKey.ToString() != "")
            {
                sqlParameter.Value = model.ApiKey;
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@IsActive", SqlDbType.Char, 1);
            if (model.IsActive.ToString() != "")
            {
                sqlParameter.Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                sqlParameter.Value = DBNull.Value;
            }
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
			if (model.ModifyBy.ToString() != "")
			{
				sqlParameter.Value = model.ModifyBy;
			}
			else
			{
                sqlParameter.Value = DBNull.Value;
			}
			sqlParameters.Add(sqlParameter);
			sqlParameter = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
			if (model.Remark.ToString() != "")
			{
				sqlParameter.Value = model.Remark;
			}
			else
			{
                sqlParameter.Value = DBNull.Value;
			}
			sqlParameters.Add(sqlParameter);
			
            // Returns true only when the value from ExecSQL, compared here as an affected-row
            // count, is above zero. A SysID that matches nothing therefore yields false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters.ToArray()) > 0;
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
		public bool Delete(WXServiceInfo model)
		{

			// Soft delete: RowStatus becomes Remove and the audit columns are stamped. Afterwards
			// Exists, GetModel, GetModelList and GetModelCount no longer see the row, since they
			// all filter on Normal, but Update, Sort and Remove still reach it by SysID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update WX_Service Set ");			
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Remove).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID ");

			List<SqlParameter> sqlParameters=new List<SqlParameter>();
            SqlParameter sqlParameter = null;
			sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			// Unlike Add, SysID and ModifyBy are assigned as they are, with no step that turns
			// empty strings into DBNull.
			sqlParameter.Value = model.SysID;
			sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            sqlParameter.Value = model.ModifyBy;
            sqlParameters.Add(sqlParameter);
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters.ToArray()) > 0;
		}

        /// <summary>
        /// 物理删除一条数据
        /// </summary>
		public bool Remove(Guid? sysID)
		{

			// Physical delete by SysID, whatever the row's RowStatus. This works on rows already
			// hidden by Delete, and nothing in this class can bring the row back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete WX_Service ");			
            strSql.Append("  Where SysID = @SysID ");

			List<SqlParameter> sqlParameters=new List<SqlParameter>();
            SqlParameter sqlParameter = null;
			sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			sqlParameter.Value = sysID;
			sqlParameters.Add(sqlParameter);
			return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters.ToArray()) > 0;
		}
        
        /// <summary>
        /// 获得WXServiceInfo记录
        /// </summary>
        public WXServiceInfo GetModel(Guid? sysID)
        {
			// Only an And fragment is built, because GetModelList appends it after "Where
			// WX_Service.RowStatus = (Normal as an integer)". The full text therefore ends with
			// "... And WX_Service.SysID = @SysID Order By WX_Service.ShowIndex".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("  And WX_Service.SysID = @SysID ");

			List<SqlParameter> sqlParameters=new List<SqlParameter>();
            SqlParameter sqlParameter = null;
			sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			sqlParameter.Value = sysID;
			sqlParameters.Add(sqlParameter);
			// An empty sort string selects the default ShowIndex order. The first row is returned,
			// and null is returned when no row matches or the row has been soft-deleted.
			List<WXServiceInfo> models= GetModelList(strSql.ToString(),"",sqlParameters.ToArray());
			if (models.Count>0)
			{
				return models[0];
			}
			else
			{
				return null;
			}
        }

        /// <summary>
        /// 获得WXServiceInfo记录
        /// </summary>
        public List<WXServiceInfo> GetModelAll()
        {
			// Returns every row with status Normal, ordered by ShowIndex, with no paging. The list
			// grows with the table.
			return GetModelList("","",null);
        }

        /// <summary>
        /// 获得缓存中的WXServiceInfo记录
        /// </summary>
        public WXServiceInfo GetModelWithCache(Guid? sysID)
        {
            // When sysID has no value, Nullable<Guid>.ToString() yields "", so the key is just the
            // bare prefix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache objCache = MemoryCache.Default;
            // The cache is consulted only while DBHelpSQL.IsDBCache is true. Otherwise every call
            // goes to the database, and nothing is stored.
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                // MemoryCache holds the object reference itself, so every caller gets the same
                // WXServiceInfo instance. A change made to it by one caller is seen by the next
                // until the entry leaves the cache.
                return (WXServiceInfo)objCache[strKey];
            }
            else
            {
                WXServiceInfo model = GetModel(sysID);
                // A null result is not stored, so looking up a SysID that does not exist (or is
                // soft-deleted) reaches the database on every call.
                if (DBHelpSQL.IsDBCache && model != null)
                {
                    objCache.Set(strKey, model, this.GetWXServiceInfoPolicy());
                }
                return model;
            }
        }

        /// <summary>
        /// 获得缓存中的WXServiceInfo记录
        /// </summary>
        public List<WXServiceInfo> GetModelAllWithCache()
        {
            // This key is shared by all callers. The list returned on a hit is the same List
            // instance that was stored, so adding to or removing from it changes the cached copy.
            string strKey = _strCacheKey_All;
            ObjectCache objCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (List<WXServiceInfo>)objCache[strKey];
            }
            else
            {
                List<WXServiceInfo> models = GetModelAll();
                // Unlike the single-record method, an empty list is cached too.
                if (DBHelpSQL.IsDBCache)
                {
                    // Both cache methods get their policy from GetWXServiceInfoPolicy, which is
                    // built from the table name WX_Service.
                    objCache.Set(strKey, models, this.GetWXServiceInfoPolicy());
                }
                return models;
            }
        }
        #endregion
        
        /// <summary>
        /// DALQuerySort.Analyse turns the query list into where text and parameters. That text goes
        /// to the string overload, which places it after the RowStatus filter.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> ListParams = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, strWhere, ListParams);
            return this.GetModelCount(strWhere.ToString(), ListParams.ToArray());
        }
        /// <summary>
        /// 获得总记录数
        /// </summary>
        /// <param name="strWhere">Where条件,需要紧跟And。</param>
        public int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts rows with status Normal, plus whatever the caller's fragment adds. The
            // fragment must begin with And because it follows the Where clause from GetWhereSQL,
            // for example " And WX_Service.IsActive = @IsActive". strWhere must not be null, since
            // Trim() is called on it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) returns a SQL int, which arrives as a boxed Int32, so the direct (int) cast
            // unboxes it.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// Analyse fills both the where builder and the order builder. The resulting strings feed
        /// the unpaged string overload, so an empty order string falls back to ShowIndex.
        /// </summary>
        public List<WXServiceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> ListParams = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strOrder, ListParams);
            return this.GetModelList(strWhere.ToString(), strOrder.ToString(), ListParams.ToArray());
        }

        /// <summary>
        /// 获得分页的数据
        /// </summary>
        /// <param name="nPageIndex">当前页数</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">查询条件</param>
        public List<WXServiceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page numbers start at 1, as the paging SQL below shows: page 1 selects RowIndex
            // above 0.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> ListParams = new List<SqlParameter>();
            
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strOrder, ListParams);
            return this.GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strOrder.ToString(), ListParams.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<WXServiceInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
			// The text is built as Select, From, the Where on RowStatus, the caller's And
			// fragment, then Order By. A sort string that is empty or only whitespace falls back
			// to GetOrderSQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if (strWhere.Trim()!="")
			{
				strSql.Append(" " + strWhere);
			}
			if (strSort.Trim() != "")
			{
				strSql.Append(" Order By " + strSort);
			}
			else
			{
				strSql.Append(" Order By " + GetOrderSQL());
			}
			// Only the first table of the DataSet is read, and each of its rows is mapped by
			// TransData in query order.
			DataSet ds=DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			List<WXServiceInfo> models = new List<WXServiceInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                models.Add(this.TransData(dr));
			}
			return models;
        }

        /// <summary>
        /// 获得分页的数据
        /// </summary>
        /// <param name="nPageIndex">当前页数</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="strWhere">Where条件,需要紧跟And。</param>
        /// <param name="strSort">排序方式,不含Order By。如 " MainCode desc,DisplayNo" </param>
        public List<WXServiceInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
			// Pages in two steps. An inner query numbers the first nPageIndex × nPageSize matching
			// rows with Row_Number in sort order as TabA. The outer query joins TabA back to
			// WX_Service on SysID and keeps only the rows past the previous pages.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			// For example, nPageIndex 3 and nPageSize 10 give Top 30, so rows beyond the requested
			// page are never numbered.
			strSql.Append(", (Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number uses the caller's sort, or ShowIndex when strSort is exactly "". RowIndex
            // therefore runs 1, 2, 3 … in that order, and the outer query relies on these numbers.
            strSql.Append(" WX_Service.SysID, Row_Number() Over(Order By " + (strSort == "" ? this.GetOrderSQL() : strSort) + ") As RowIndex ");
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if (strWhere.Trim()!="")
			{
				strSql.Append(" " + strWhere);
			}
			strSql.Append(" Order By RowIndex ");
			strSql.Append(") TabA ");
			// The outer Where repeats the RowStatus filter. The comma join between WX_Service and
			// TabA is restricted to matching SysID on the next line.
			strSql.Append(GetWhereSQL());
            strSql.Append(" And WX_Service.SysID = TabA.SysID ");
			// Continuing the example, (3 − 1) × 10 = 20, so RowIndex 21 to 30 are kept, which is
			// the third page of ten. Page 1 keeps RowIndex above 0.
			strSql.Append(" And TabA.RowIndex > " + ((nPageIndex-1) * nPageSize).ToString());
			// Ordering the outer result by RowIndex keeps the page in the same order the inner
			// Row_Number assigned.
			strSql.Append(" Order By TabA.RowIndex ");
			DataSet ds=DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			
			List<WXServiceInfo> models = new List<WXServiceInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                models.Add(this.TransData(dr));
			}
			return models;
        }

        #region  ExtensionMethod
        /// <summary>
        /// Builds a model from a row shaped by GetSelectSQL. The row must contain every column read
        /// here, including Project, because DataRow throws ArgumentException for an unknown column
        /// name. A database NULL arrives as DBNull, whose ToString() is "", so typed columns are
        /// parsed only when their text is non-empty, and string columns become "" rather than null.
        /// </summary>
        public WXServiceInfo TransData(DataRow drRow)
        {
            WXServiceInfo model = new WXServiceInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // The Guid is rebuilt from its text form. A NULL SysID leaves the model's SysID
                // without a value.
                model.SysID = new Guid(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                // RowStatus is copied into the model as it stands, so callers can see it, but
                // every read here has already limited it to Normal.
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            model.WXNo = drRow["WXNo"].ToString();
            model.WXID = drRow["WXID"].ToString();
            model.WXName = drRow["WXName"].ToString();
            model.AppID = drRow["AppID"].ToString();
            model.AppSecret = drRow["AppSecret"].ToString();
            model.URL = drRow["URL"].ToString();
            model.Token = drRow["Token"].ToString();
            model.AESKey = drRow["AESKey"].ToString();
            // Only the exact text "Y" gives true; 'N', NULL or any other value gives false. This
            // mirrors the 'Y'/'N' that Add and Update write.
            if (drRow["IsAES"].ToString() == "Y")
            {
                model.IsAES = true;
            }
            else
            {
                model.IsAES = false;
            }
            model.MerchantNo = drRow["MerchantNo"].ToString();
            model.ApiKey = drRow["ApiKey"].ToString();
            if (drRow["IsActive"].ToString() == "Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            // Project is read here even though Add and Update never write it, so its value comes
            // only from data placed in the table by other means.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid(drRow["Part"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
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
            this.TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// Changes only ShowIndex and the audit columns of the row matching SysID, whatever its
        /// RowStatus. ShowIndex is the default order key, so this moves the row within lists
        /// fetched without an explicit sort. The values are assigned directly, with no DBNull
        /// mapping.
        /// </summary>
        public bool Sort(WXServiceInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update WX_Service Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID ");

            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            SqlParameter sqlParameter = null;
            sqlParameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameter.Value = model.SysID;
            sqlParameters.Add(sqlParameter);
            sqlParameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            sqlParameter.Value = model.ModifyBy;
            sqlParameters.Add(sqlParameter);

            sqlParameter = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            sqlParameter.Value = model.ShowIndex;
            sqlParameters.Add(sqlParameter);

            // Returns true only when ExecSQL's result, read as an affected-row count, is above
            // zero.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters.ToArray()) > 0;
        }


        /// <summary>
        /// The policy comes from DBHelpSQL.GetCacheItemPolicy, given only the table name. Both the
        /// single-record entry and the full-list entry use it.
        /// </summary>
        private CacheItemPolicy GetWXServiceInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "WX_Service" });
        }

		private void TransData(WXServiceInfo model,DataRow drRow)
		{
		}

        /// <summary>
        /// 获得查询过滤字段列表
        /// </summary>        
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            // Lists the names that callers may filter on. Each entry pairs a name with its
            // qualified column, a field type and a format string. The date columns appear more
            // than once, with formats of day, minute and second length.
            List<MIROVIA.Model.HTQueryField> listField = new List<MIROVIA.Model.HTQueryField>();
            // SysID, Project and Part hold Guids in the table but are declared as NVarChar here.
            listField.Add(new MIROVIA.Model.HTQueryField("SysID", "WX_Service.SysID", HTQueryFieldType.NVarChar, "SysID", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("RowStatus", "WX_Service.RowStatus", HTQueryFieldType.Int, "RowStatus", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("RowUDTime", "WX_Service.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd", null));
            listField.Add(new MIROVIA.Model.HTQueryField("RowUDTime_yyyyMMdd", "WX_Service.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd", null));
            listField.Add(new MIROVIA.Model.HTQueryField("RowUDTime_yyyyMMddHHmm", "WX_Service.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd HH:mm", null));
            listField.Add(new MIROVIA.Model.HTQueryField("RowUDTime_yyyyMMddHHmm", "WX_Service.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd HH:mm:ss", null));
            listField.Add(new MIROVIA.Model.HTQueryField("WXNo", "WX_Service.WXNo", HTQueryFieldType.NVarChar, "WXNo", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("WXID", "WX_Service.WXID", HTQueryFieldType.NVarChar, "WXID", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("WXName", "WX_Service.WXName", HTQueryFieldType.NVarChar, "WXName", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("AppID", "WX_Service.AppID", HTQueryFieldType.NVarChar, "AppID", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("AppSecret", "WX_Service.AppSecret", HTQueryFieldType.NVarChar, "AppSecret", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("URL", "WX_Service.URL", HTQueryFieldType.NVarChar, "URL", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("Token", "WX_Service.Token", HTQueryFieldType.NVarChar, "Token", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("AESKey", "WX_Service.AESKey", HTQueryFieldType.NVarChar, "AESKey", "", null));
            // IsAES and IsActive are declared Bool, although the columns store 'Y' or 'N' as
            // written by Add, Update and SetActive.
            listField.Add(new MIROVIA.Model.HTQueryField("IsAES", "WX_Service.IsAES", HTQueryFieldType.Bool, "IsAES", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("MerchantNo", "WX_Service.MerchantNo", HTQueryFieldType.NVarChar, "MerchantNo", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("ApiKey", "WX_Service.ApiKey", HTQueryFieldType.NVarChar, "ApiKey", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("IsActive", "WX_Service.IsActive", HTQueryFieldType.Bool, "IsActive", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("Project", "WX_Service.Project", HTQueryFieldType.NVarChar, "Project", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("Part", "WX_Service.Part", HTQueryFieldType.NVarChar, "Part", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("ShowIndex", "WX_Service.ShowIndex", HTQueryFieldType.Int, "ShowIndex", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("CreateBy", "WX_Service.CreateBy", HTQueryFieldType.NVarChar, "CreateBy", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("CreateDay", "WX_Service.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd", null));
            listField.Add(new MIROVIA.Model.HTQueryField("CreateDay_yyyyMMdd", "WX_Service.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd", null));
            listField.Add(new MIROVIA.Model.HTQueryField("CreateDay_yyyyMMddHHmm", "WX_Service.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd HH:mm", null));
            listField.Add(new MIROVIA.Model.HTQueryField("CreateDay_yyyyMMddHHmm", "WX_Service.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd HH:mm:ss", null));
            listField.Add(new MIROVIA.Model.HTQueryField("ModifyBy", "WX_Service.ModifyBy", HTQueryFieldType.NVarChar, "ModifyBy", "", null));
            listField.Add(new MIROVIA.Model.HTQueryField("ModifyDay", "WX_Service.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd", null));
            listField.Add(new MIROVIA.Model.HTQueryField("ModifyDay_yyyyMMdd", "WX_Service.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd", null));
            listField.Add(new MIROVIA.Model.HTQueryField("ModifyDay_yyyyMMddHHmm", "WX_Service.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd HH:mm", null));
            listField.Add(new MIROVIA.Model.HTQueryField("ModifyDay_yyyyMMddHHmm", "WX_Service.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd HH:mm:ss", null));
            listField.Add(new MIROVIA.Model.HTQueryField("Remark", "WX_Service.Remark", HTQueryFieldType.NVarChar, "Remark", "", null));
            return listField;
        }

        /// <summary>
        /// 获得排序字段列表
        /// </summary>        
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            // Maps each sort name a caller may use to its qualified WX_Service column. Unlike the
            // filter list, each date column appears only once.
            List<MIROVIA.Model.HTSortField> listField = new List<MIROVIA.Model.HTSortField>();
            listField.Add(new MIROVIA.Model.HTSortField("SysID", "WX_Service.SysID", "SysID"));
            listField.Add(new MIROVIA.Model.HTSortField("RowStatus", "WX_Service.RowStatus", "RowStatus"));
            listField.Add(new MIROVIA.Model.HTSortField("RowUDTime", "WX_Service.RowUDTime", "RowUDTime"));
            listField.Add(new MIROVIA.Model.HTSortField("WXNo", "WX_Service.WXNo", "WXNo"));
            listField.Add(new MIROVIA.Model.HTSortField("WXID", "WX_Service.WXID", "WXID"));
            listField.Add(new MIROVIA.Model.HTSortField("WXName", "WX_Service.WXName", "WXName"));
            listField.Add(new MIROVIA.Model.HTSortField("AppID", "WX_Service.AppID", "AppID"));
            listField.Add(new MIROVIA.Model.HTSortField("AppSecret", "WX_Service.AppSecret", "AppSecret"));
            listField.Add(new MIROVIA.Model.HTSortField("URL", "WX_Service.URL", "URL"));
            listField.Add(new MIROVIA.Model.HTSortField("Token", "WX_Service.Token", "Token"));
            listField.Add(new MIROVIA.Model.HTSortField("AESKey", "WX_Service.AESKey", "AESKey"));
            listField.Add(new MIROVIA.Model.HTSortField("IsAES", "WX_Service.IsAES", "IsAES"));
            listField.Add(new MIROVIA.Model.HTSortField("MerchantNo", "WX_Service.MerchantNo", "MerchantNo"));
            listField.Add(new MIROVIA.Model.HTSortField("ApiKey", "WX_Service.ApiKey", "ApiKey"));
            listField.Add(new MIROVIA.Model.HTSortField("IsActive", "WX_Service.IsActive", "IsActive"));
            listField.Add(new MIROVIA.Model.HTSortField("Project", "WX_Service.Project", "Project"));
            listField.Add(new MIROVIA.Model.HTSortField("Part", "WX_Service.Part", "Part"));
            listField.Add(new MIROVIA.Model.HTSortField("ShowIndex", "WX_Service.ShowIndex", "ShowIndex"));
            listField.Add(new MIROVIA.Model.HTSortField("CreateBy", "WX_Service.CreateBy", "CreateBy"));
            listField.Add(new MIROVIA.Model.HTSortField("CreateDay", "WX_Service.CreateDay", "CreateDay"));
            listField.Add(new MIROVIA.Model.HTSortField("ModifyBy", "WX_Service.ModifyBy", "ModifyBy"));
            listField.Add(new MIROVIA.Model.HTSortField("ModifyDay", "WX_Service.ModifyDay", "ModifyDay"));
            listField.Add(new MIROVIA.Model.HTSortField("Remark", "WX_Service.Remark", "Remark"));
            return listField;
        }

        /// <summary>
        /// Every column is qualified with WX_Service. In the paging query TabA also exposes SysID,
        /// so an unqualified SysID there would be ambiguous. This column list must stay in step
        /// with what TransData reads.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
			strSql.Append(" WX_Service.SysID ");
            strSql.Append(" ,WX_Service.RowStatus ");
            strSql.Append(" ,WX_Service.RowUDTime ");
            strSql.Append(" ,WX_Service.WXNo ");
            strSql.Append(" ,WX_Service.WXID ");
            strSql.Append(" ,WX_Service.WXName ");
            strSql.Append(" ,WX_Service.AppID ");
            strSql.Append(" ,WX_Service.AppSecret ");
            strSql.Append(" ,WX_Service.URL ");
            strSql.Append(" ,WX_Service.Token ");
            strSql.Append(" ,WX_Service.AESKey ");
            strSql.Append(" ,WX_Service.IsAES ");
            strSql.Append(" ,WX_Service.MerchantNo ");
            strSql.Append(" ,WX_Service.ApiKey ");
            strSql.Append(" ,WX_Service.IsActive ");
            strSql.Append(" ,WX_Service.Project ");
            strSql.Append(" ,WX_Service.Part ");
            strSql.Append(" ,WX_Service.ShowIndex ");
			strSql.Append(" ,WX_Service.CreateBy ");
			strSql.Append(" ,WX_Service.CreateDay ");
			strSql.Append(" ,WX_Service.ModifyBy ");
			strSql.Append(" ,WX_Service.ModifyDay ");
			strSql.Append(" ,WX_Service.Remark ");
            return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From WX_Service");
            return strSql.ToString();
        }

        /// <summary>
        /// This is the only place that filters on Normal status, and every read uses it; the paging
        /// query uses it twice. Caller fragments are appended after it and so must start with And.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where WX_Service.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// The default order is ShowIndex ascending. Rows with equal ShowIndex come back in no
        /// guaranteed order, so pages may shift between calls when several rows share a value.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" WX_Service.ShowIndex  ");
            return strSql.ToString();
        }
        /// <summary>
        /// Makes one row the only active one. Two updates run in this order: first every row is set
        /// to 'N', then the row matching SysID is set to 'Y'. Reversing the order would clear the
        /// row just activated.
        /// </summary>
        public void SetActive(WXServiceInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update WX_Service Set ");
            // There is no Where clause, so every row, including soft-deleted ones, is reset, and
            // none of them has its audit columns stamped.
            strSql.Append(" IsActive = 'N' ");
            DBHelpSQL.ExecSQL(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" Update WX_Service Set ");
            strSql.Append(" IsActive = 'Y' ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // Only the second update carries parameters; the first is sent with null for its
            // parameter list.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // When SysID matches no row, the first update has still run, and every row ends up
            // with IsActive 'N'.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }        
        #endregion  ExtensionMethod
    }
}
