/*
 * Reads and writes rows of the GL_RecordType table through DBHelpSQL and turns them into
 * GLRecordTypeInfo objects. Every read is built from the same pieces: GetSelectSQL, GetFromSQL and
 * GetWhereSQL, which keeps only rows whose RowStatus is Normal. A caller's And-fragment and sort
 * are appended to that, and each returned DataRow is mapped by TransData. The public overloads
 * that take query and sort descriptions run them through DALQuerySort.Analyse and then call the
 * private string-based list, count and paged-list methods. Delete only marks a row as deleted,
 * while Remove erases it. When DBHelpSQL.IsDBCache is on, GetModel and GetModelAll keep their
 * results in MemoryCache.Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
	#region 记录集生成规则表 - DALGLRecordType
	/// <summary>
	/// 记录集生成规则表 GL_RecordType 数据访问 
	/// </summary>
	[DBInfo("GL_RecordType")]
	public class DALGLRecordType : IDAL.IDALGLRecordType
	{
		#region 缓存
		/// <summary>
		/// 缓存的对象关键字前缀 --GLRecordTypeInfo
		/// </summary>
		private string _strCacheKey = "CacheKey_GLRecordTypeInfo_";
		/// <summary>
		/// 缓存的对象关键字前缀 -- 对象的所有记录
		/// </summary>
		private string _strCacheKey_All = "CacheKey_GLRecordTypeInfo_All";
        #endregion

        #region 构造函数
        /// <summary>
        /// 数据访问构造函数
        /// </summary>
        public DALGLRecordType()
        {
        }
        #endregion

        #region 公共方法

        #region  基本方法 - 记录集生成规则表基本方法扩展
        /// <summary>
        /// 判断是否存在该记录
        /// </summary>
        /// <param name="sysID">主键</param>
        /// <returns>是否存在</returns>
        public bool Exists(Guid sysID)
        {
            StringBuilder strSql = new StringBuilder();
			#region SQL - 查询
            strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From GL_RecordType");
            // The Normal status is written into the SQL as an integer literal, so rows flagged by
            // Delete count as absent here even though they are still in the table.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");
			#endregion
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            // The check passes when the Count(1) query finds the key among live rows, and fails
            // both for keys that were never added and for soft-deleted ones.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(GLRecordTypeInfo model)
        {
            StringBuilder strSql = new StringBuilder();
			#region SQL
            // The column list and the Values list below must stay in the same order, because each
            // column takes its value by position.
            strSql.Append(" Insert Into GL_RecordType( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,RecordTypeID ");
			strSql.Append(" ,RecordTypeName ");
			strSql.Append(" ,PreFix ");
			strSql.Append(" ,SufFix ");
			strSql.Append(" ,IsAddPartNo ");
			strSql.Append(" ,IsAddShopNo ");
			strSql.Append(" ,IsAddDate ");
			strSql.Append(" ,IsDayReset ");
			strSql.Append(" ,CurrDate ");
			strSql.Append(" ,NoLen ");
			strSql.Append(" ,CurrNum ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,ShowIndex ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
            // These four columns get no parameters: RowStatus is set to Normal and the three
            // timestamps come from the server's GetDate(), so the database clock stamps new rows,
            // not the client's.
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@RecordTypeID ");
            strSql.Append(" ,@RecordTypeName ");
            strSql.Append(" ,@PreFix ");
            strSql.Append(" ,@SufFix ");
            strSql.Append(" ,@IsAddPartNo ");
            strSql.Append(" ,@IsAddShopNo ");
            strSql.Append(" ,@IsAddDate ");
            strSql.Append(" ,@IsDayReset ");
            strSql.Append(" ,@CurrDate ");
            strSql.Append(" ,@NoLen ");
            strSql.Append(" ,@CurrNum ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
			#endregion
			#region Procedure
			// Each parameter is filled by its array index further down, so adding or reordering a
			// column means changing this array, the indices and the SQL together.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordTypeID", SqlDbType.Int,4),
					new SqlParameter("@RecordTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@PreFix", SqlDbType.VarChar,50),
					new SqlParameter("@SufFix", SqlDbType.VarChar,50),
					new SqlParameter("@IsAddPartNo", SqlDbType.Char,1),
					new SqlParameter("@IsAddShopNo", SqlDbType.Char,1),
					new SqlParameter("@IsAddDate", SqlDbType.Char,1),
					new SqlParameter("@IsDayReset", SqlDbType.Char,1),
					new SqlParameter("@CurrDate", SqlDbType.DateTime),
					new SqlParameter("@NoLen", SqlDbType.Int,4),
					new SqlParameter("@CurrNum", SqlDbType.Int,4),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Every field goes through the same test. A value whose ToString() is empty is sent as
			// DBNull.Value, and any other value is sent as it is.
			if (model.SysID.ToString() != "")
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
                parameters[0].Value = DBNull.Value;
			}
			if (model.RecordTypeID.ToString() != "")
			{
				parameters[1].Value = model.RecordTypeID;
			}
			else
			{
                parameters[1].Value = DBNull.Value;
			}
			if (model.RecordTypeName.ToString() != "")
			{
				parameters[2].Value = model.RecordTypeName;
			}
			else
			{
                parameters[2].Value = DBNull.Value;
			}
			if (model.PreFix.ToString() != "")
			{
				parameters[3].Value = model.PreFix;
			}
			else
			{
                parameters[3].Value = DBNull.Value;
			}
			if (model.SufFix.ToString() != "")
			{
				parameters[4].Value = model.SufFix;
			}
			else
			{
                parameters[4].Value = DBNull.Value;
			}
			if (model.IsAddPartNo.ToString() != "")
			{
				// The flags are stored as Char(1) 'Y' or 'N'. TransData maps them back to
				// booleans, and it treats any value other than Y as false.
				parameters[5].Value = (model.IsAddPartNo == true ? "Y" : "N");
			}
			else
			{
                parameters[5].Value = DBNull.Value;
			}
			if (model.IsAddShopNo.ToString() != "")
			{
				parameters[6].Value = (model.IsAddShopNo == true ? "Y" : "N");
			}
			else
			{
                parameters[6].Value = DBNull.Value;
			}
			if (model.IsAddDate.ToString() != "")
			{
				parameters[7].Value = (model.IsAddDate == true ? "Y" : "N");
			}
			else
			{
                parameters[7].Value = DBNull.Value;
			}
			if (model.IsDayReset.ToString() != "")
			{
				parameters[8].Value = (model.IsDayReset == true ? "Y" : "N");
			}
			else
			{
                parameters[8].Value = DBNull.Value;
			}
			if (model.CurrDate.ToString() != "")
			{
				parameters[9].Value = model.CurrDate;
			}
			else
			{
                parameters[9].Value = DBNull.Value;
			}
			if (model.NoLen.ToString() != "")
			{
				parameters[10].Value = model.NoLen;
			}
			else
			{
                parameters[10].Value = DBNull.Value;
			}
			if (model.CurrNum.ToString() != "")
			{
				parameters[11].Value = model.CurrNum;
			}
			else
			{
                parameters[11].Value = DBNull.Value;
			}
			if (model.Part.ToString() != "")
			{
				parameters[12].Value = model.Part;
			}
			else
			{
                parameters[12].Value = DBNull.Value;
			}
			if (model.ShowIndex.ToString() != "")
			{
				parameters[13].Value = model.ShowIndex;
			}
			else
			{
                parameters[13].Value = DBNull.Value;
			}
			if (model.CreateBy.ToString() != "")
			{
				parameters[14].Value = model.CreateBy;
			}
			else
			{
                parameters[14].Value = DBNull.Value;
			}
			if (model.ModifyBy.ToString() != "")
			{
				parameters[15].Value = model.ModifyBy;
			}
			else
			{
                parameters[15].Value = DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[16].Value = model.Remark;
			}
			else
			{
                parameters[16].Value = DBNull.Value;
			}
			#endregion
			// Add returns nothing, so unlike Update and Delete it does not tell the caller how
			// many rows were written.
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(GLRecordTypeInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			#region SQL
			// SysID, Part, ShowIndex, CreateBy, CreateDay and RowStatus are not in this Set list,
			// so Update leaves them as they are. ShowIndex is changed only through Sort, and
			// RowStatus only through Delete.
			strSql.Append(" Update GL_RecordType Set ");
			strSql.Append(" RecordTypeID = @RecordTypeID ");
			strSql.Append(" ,RecordTypeName = @RecordTypeName ");
			strSql.Append(" ,PreFix = @PreFix ");
			strSql.Append(" ,SufFix = @SufFix ");
			strSql.Append(" ,IsAddPartNo = @IsAddPartNo ");
			strSql.Append(" ,IsAddShopNo = @IsAddShopNo ");
			strSql.Append(" ,IsAddDate = @IsAddDate ");
			strSql.Append(" ,IsDayReset = @IsDayReset ");
			strSql.Append(" ,CurrDate = @CurrDate ");
			strSql.Append(" ,NoLen = @NoLen ");
			strSql.Append(" ,CurrNum = @CurrNum ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			// The filter is the key alone, with no RowStatus test, so a soft-deleted row can still
			// be updated by its SysID.
			strSql.Append(" Where SysID = @SysID");
			#endregion
			#region 参数
			// This array is laid out differently from Add's: it has no Part, ShowIndex or
			// CreateBy, so ModifyBy sits at index 12 and Remark at 13 here.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordTypeID", SqlDbType.Int,4),
					new SqlParameter("@RecordTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@PreFix", SqlDbType.VarChar,50),
					new SqlParameter("@SufFix", SqlDbType.VarChar,50),
					new SqlParameter("@IsAddPartNo", SqlDbType.Char,1),
					new SqlParameter("@IsAddShopNo", SqlDbType.Char,1),
					new SqlParameter("@IsAddDate", SqlDbType.Char,1),
					new SqlParameter("@IsDayReset", SqlDbType.Char,1),
					new SqlParameter("@CurrDate", SqlDbType.DateTime),
					new SqlParameter("@NoLen", SqlDbType.Int,4),
					new SqlParameter("@CurrNum", SqlDbType.Int,4),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			if (model.SysID.ToString() != "")
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
                parameters[0].Value = DBNull.Value;
			}
			if (model.RecordTypeID.ToString() != "")
			{
				parameters[1].Value = model.RecordTypeID;
			}
			else
			{
                parameters[1].Value = DBNull.Value;
			}
			if (model.RecordTypeName.ToString() != "")
			{
				parameters[2].Value = model.RecordTypeName;
			}
			else
			{
                parameters[2].Value = DBNull.Value;
			}
			if (model.PreFix.ToString() != "")
			{
				parameters[3].Value = model.PreFix;
			}
			else
			{
                parameters[3].Value = DBNull.Value;
			}
			if (model.SufFix.ToString() != "")
			{
				parameters[4].Value = model.SufFix;
			}
			else
			{
                parameters[4].Value = DBNull.Value;
			}
			if (model.IsAddPartNo.ToString() != "")
			{
				parameters[5].Value = (model.IsAddPartNo == true ? "Y" : "N");
			}
			else
			{
                parameters[5].Value = DBNull.Value;
			}
			if (model.IsAddShopNo.ToString() != "")
			{
				parameters[6].Value = (model.IsAddShopNo == true ? "Y" : "N");
			}
			else
			{
                parameters[6].Value = DBNull.Value;
			}
			if (model.IsAddDate.ToString() != "")
			{
				parameters[7].Value = (model.IsAddDate == true ? "Y" : "N");
			}
			else
			{
                parameters[7].Value = DBNull.Value;
			}
			if (model.IsDayReset.ToString() != "")
			{
				parameters[8].Value = (model.IsDayReset == true ? "Y" : "N");
			}
			else
			{
                parameters[8].Value = DBNull.Value;
			}
			if (model.CurrDate.ToString() != "")
			{
				parameters[9].Value = model.CurrDate;
			}
			else
			{
                parameters[9].Value = DBNull.Value;
			}
			if (model.NoLen.ToString() != "")
			{
				parameters[10].Value = model.NoLen;
			}
			else
			{
                parameters[10].Value = DBNull.Value;
			}
			if (model.CurrNum.ToString() != "")
			{
				parameters[11].Value = model.CurrNum;
			}
			else
			{
                parameters[11].Value = DBNull.Value;
			}
			// These indices follow this method's array, not Add's. Copying a block over from Add
			// without renumbering would bind the wrong value.
			if (model.ModifyBy.ToString() != "")
			{
				parameters[12].Value = model.ModifyBy;
			}
			else
			{
                parameters[12].Value = DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[13].Value = model.Remark;
			}
			else
			{
                parameters[13].Value = DBNull.Value;
			}
			#endregion
			// Returns true when at least one row matched SysID, and false when none did.
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
        /// <summary>
        /// 删除一条数据(假删除)
        /// </summary>
        /// <param name="model">对象实体</param>
        public bool Delete(GLRecordTypeInfo model)
        {
            StringBuilder strSql = new StringBuilder();
			#region SQL
            // A soft delete: the row stays in the table with the Delete status, and from then on
            // GetWhereSQL leaves it out of every list, count and GetModel lookup.
            strSql.Append(" Update GL_RecordType Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete));
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			#endregion
			#region  参数
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)		};
			// Both values are bound directly, without the empty-to-DBNull test that Add and Update
			// use.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			#endregion
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据(真删除,内部验证)
        /// </summary>
        public bool Remove(Guid sysID)
        {
            StringBuilder strSql = new StringBuilder();
			#region SQL
            // A physical delete with no RowStatus filter, so it also removes rows that Delete has
            // already flagged. It returns false when no row has the key.
            strSql.Append(" Delete GL_RecordType  ");
			strSql.Append(" Where SysID = @SysID");
			#endregion
			#region  参数
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)		};
            parameters[0].Value = sysID;
            #endregion
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 获取单个实体对象
        /// </summary>
        /// <param name="sysID">主键</param>
        /// <returns>对象</returns>
        public GLRecordTypeInfo GetModel(Guid sysID)
        {
            #region 缓存操作
            // The key is the prefix plus the upper-cased GUID text, so differently cased strings
            // of the same GUID share one cache entry.
            string strCacheKey = this._strCacheKey + sysID.ToString().ToUpper();
            ObjectCache objectCache = MemoryCache.Default;
            // The cache is read only when DBHelpSQL.IsDBCache is on. Otherwise every call goes to
            // the database.
            if (DBHelpSQL.IsDBCache && objectCache[strCacheKey] != null)
            {
                return objectCache[strCacheKey] as GLRecordTypeInfo;
            }
            #endregion
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And GL_RecordType.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            sqlParameters[0].Value = sysID;
            // The fragment starts with And because the private GetModelList appends it after the
            // fixed Where RowStatus clause.
            List<GLRecordTypeInfo> listGLRecordType = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (listGLRecordType.Count > 0)
            {
                #region 缓存操作
                // Only a found model is cached. A missing key is not stored, so repeated lookups
                // of a missing or soft-deleted key query the database each time.
                if (DBHelpSQL.IsDBCache)
                {
                    objectCache.Set(strCacheKey, listGLRecordType[0], GetGLRecordTypeInfoPolicy());
                }
                #endregion
                return listGLRecordType[0];
            }
            // Null means no live row has this SysID. That covers both keys that were never added
            // and soft-deleted rows.
            return null;
        }
        /// <summary>
        /// 获取所有实体对象
        /// </summary>
        public List<GLRecordTypeInfo> GetModelAll()
        {
            #region 缓存操作
            // The whole list lives under one fixed key, separate from the per-SysID entries that
            // GetModel writes.
            string strCacheKey = this._strCacheKey_All;
            ObjectCache objectCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && objectCache[strCacheKey] != null)
            {
                return objectCache[strCacheKey] as List<GLRecordTypeInfo>;
            }
            #endregion
            // With no filter and no sort, this returns every live row ordered by ShowIndex.
            List<GLRecordTypeInfo> listGLRecordType = GetModelList("", "");
            #region 缓存操作
            // The list is cached even when it is empty. MemoryCache holds the list reference, so
            // every caller gets the same List object until the entry expires.
            if (DBHelpSQL.IsDBCache)
            {
                objectCache.Set(strCacheKey, listGLRecordType, GetGLRecordTypeInfoPolicy());
            }
            #endregion
            return listGLRecordType;
        }
        /// <summary>
        /// 获取对象实体列表
        /// </summary>
        public List<GLRecordTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // DALQuerySort.Analyse fills the where builder, the sort builder and the parameter
            // list, and these are handed on as strings and an array.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 获取对象实体记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // This Analyse overload takes no sort description, because a count needs no order. The
            // sort builder made above is not passed to it.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 获取对象实体分页列表
        /// </summary>
        public List<GLRecordTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            // The paging numbers pass straight through to the private paged overload. There, a
            // page index of 1 is the first page.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获取所有实体对象
        /// </summary>
        /// <param name="strWhere">sql条件</param>
        /// <param name="strSort">用何种顺序对查询结果排序</param>
        /// <returns>列表</returns>
        private List<GLRecordTypeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The fragment is appended right after the fixed Where RowStatus clause, so a caller's
            // fragment has to begin with And.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                // With no sort given, rows come back by ShowIndex, which is the column that Sort
                // changes.
                strSql.Append(" Order By GL_RecordType.ShowIndex ");
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLRecordTypeInfo> listGLRecordType = new List<GLRecordTypeInfo>();
            // Only the first table of the DataSet is read, and each row is mapped by TransData in
            // the order the query returns it.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listGLRecordType.Add(TransData(drRow));
            }

            return listGLRecordType;
        }
        /// <summary>
        /// 获取记录集数
        /// </summary>
        /// <param name="strWhere">Where 条件</param>
        /// <param name="sqlParameters">绑定到SQL命令的值</param>
        /// <returns>记录集数</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields a SQL int, so the scalar is unboxed directly to int. The count
            // applies the same live-row filter and fragment as the list methods.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 通过分页来获取数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页号</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="strWhere">sql条件</param>
        /// <param name="strSort">用何种顺序对查询结果排序</param>
        private List<GLRecordTypeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            //查询列表
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            //分页
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number takes its order from strSort, so the page contents depend on the caller's
            // sort. As in the unpaged list, an empty sort falls back to ShowIndex.
            strSql.Append(" GL_RecordType.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "GL_RecordType.ShowIndex") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex makes Top take the lowest row numbers, so the top rows are
            // exactly the rows of the pages up to the one asked for.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            // The outer query joins the table to the numbered subquery on SysID. The caller's
            // fragment and parameters act only inside the subquery, and the outer side adds only
            // the live-row filter.
            strSql.Append(" And GL_RecordType.SysID = TabA.SysID ");
            // For page 3 of size 10 this keeps RowIndex above 20, so rows 21 to 30 are returned.
            // Page 1 keeps RowIndex above 0, which is the first nPageSize rows.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLRecordTypeInfo> listGLRecordType = new List<GLRecordTypeInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listGLRecordType.Add(TransData(drRow));
            }

            return listGLRecordType;
        }
        /// <summary>
        /// 数据行转换为对象内容(注意顺序和SELECT相同)
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns>对象</returns>
        private GLRecordTypeInfo TransData(DataRow drRow)
        {
            GLRecordTypeInfo model = new GLRecordTypeInfo();
            // A NULL column arrives as DBNull, whose ToString() is empty. Such value columns are
            // skipped, so the model keeps its default for them.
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
            if (drRow["RecordTypeID"].ToString() != "")
            {
                model.RecordTypeID = int.Parse(drRow["RecordTypeID"].ToString());
            }
            // Text columns are copied without a check, so a NULL becomes an empty string, not
            // null.
            model.RecordTypeName = drRow["RecordTypeName"].ToString();
            model.PreFix = drRow["PreFix"].ToString();
            model.SufFix = drRow["SufFix"].ToString();
            // Only Y, in either case, gives true. N, NULL and any other text all give false.
            if (drRow["IsAddPartNo"].ToString() != "" && drRow["IsAddPartNo"].ToString().ToUpper() == "Y")
            {
                model.IsAddPartNo = true;
            }
            else
            {
                model.IsAddPartNo = false;
            }
            if (drRow["IsAddShopNo"].ToString() != "" && drRow["IsAddShopNo"].ToString().ToUpper() == "Y")
            {
                model.IsAddShopNo = true;
            }
            else
            {
                model.IsAddShopNo = false;
            }
            if (drRow["IsAddDate"].ToString() != "" && drRow["IsAddDate"].ToString().ToUpper() == "Y")
            {
                model.IsAddDate = true;
            }
            else
            {
                model.IsAddDate = false;
            }
            if (drRow["IsDayReset"].ToString() != "" && drRow["IsDayReset"].ToString().ToUpper() == "Y")
            {
                model.IsDayReset = true;
            }
            else
            {
                model.IsDayReset = false;
            }
            if (drRow["CurrDate"].ToString() != "")
            {
                model.CurrDate = DateTime.Parse(drRow["CurrDate"].ToString());
            }
            if (drRow["NoLen"].ToString() != "")
            {
                model.NoLen = int.Parse(drRow["NoLen"].ToString());
            }
            if (drRow["CurrNum"].ToString() != "")
            {
                model.CurrNum = int.Parse(drRow["CurrNum"].ToString());
            }
            // Project is read here, but Add and Update never write it, so its value comes only
            // from what is already in the table.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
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
            // The overload is called after every standard column has been mapped, so any change it
            // makes overrides the values set above.
            TransData(model, drRow);
            return model;
        }
        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(GLRecordTypeInfo model)
        {
            // Changes only ShowIndex and the audit columns. It returns true when the key matched a
            // row, whatever that row's RowStatus.
            StringBuilder strSql = new StringBuilder();
			#region SQL
            strSql.Append(" Update GL_RecordType Set ");
			strSql.Append(" ShowIndex = @ShowIndex ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			#endregion
			#region  参数
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)		};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			parameters[2].Value = model.ShowIndex;
			#endregion
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 私有方法 - 缓存
        /// <summary>
        /// GLRecordTypeInfo - 获取缓存实体的过期策略
        /// </summary>
        private CacheItemPolicy GetGLRecordTypeInfoPolicy()
        {
            // GetModel and GetModelAll both take their policy from here, so single entries and the
            // full list expire under the same GL_RecordType-based rules.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "GL_RecordType" });
        }

        #endregion

        #region NEW
        /// <summary>
        /// 须特殊处理时，重载数据行转换为对象内容
        /// </summary>
        /// <param name="model">对象</param>
        /// <param name="drRow">数据行</param>
        private void TransData(GLRecordTypeInfo model, DataRow drRow)
        {
        }
        /// <summary>
        /// 获取对象的查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each call returns a new empty list.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// Each call returns a new empty list, the same as GetQueryField.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        /// <summary>
        /// 获取Select SQL
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            #region SQL - 查询
            // TransData reads these columns by name, so every name listed here must exist in the
            // row it maps. Removing one would make TransData fail on that column.
            strSql.Append(" Select ");
            strSql.Append(" GL_RecordType.SysID ");
            strSql.Append(" ,GL_RecordType.RowStatus ");
            strSql.Append(" ,GL_RecordType.RowUDTime ");
            strSql.Append(" ,GL_RecordType.RecordTypeID ");
            strSql.Append(" ,GL_RecordType.RecordTypeName ");
            strSql.Append(" ,GL_RecordType.PreFix ");
            strSql.Append(" ,GL_RecordType.SufFix ");
            strSql.Append(" ,GL_RecordType.IsAddPartNo ");
            strSql.Append(" ,GL_RecordType.IsAddShopNo ");
            strSql.Append(" ,GL_RecordType.IsAddDate ");
            strSql.Append(" ,GL_RecordType.IsDayReset ");
            strSql.Append(" ,GL_RecordType.CurrDate ");
            strSql.Append(" ,GL_RecordType.NoLen ");
            strSql.Append(" ,GL_RecordType.CurrNum ");
            strSql.Append(" ,GL_RecordType.Project ");
            strSql.Append(" ,GL_RecordType.Part ");
            strSql.Append(" ,GL_RecordType.ShowIndex ");
            strSql.Append(" ,GL_RecordType.CreateBy ");
            strSql.Append(" ,GL_RecordType.CreateDay ");
            strSql.Append(" ,GL_RecordType.ModifyBy ");
            strSql.Append(" ,GL_RecordType.ModifyDay ");
            strSql.Append(" ,GL_RecordType.Remark ");
            #endregion

            return strSql.ToString();
        }
        /// <summary>
        /// 获取From SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            #region From
            strSql.Append(" From GL_RecordType");
            #endregion
            return strSql.ToString();
        }
        /// <summary>
        /// 获取固定Where
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            #region Where
            // All reads share this clause and append their own fragments after it. The paged query
            // uses it twice: once inside the numbered subquery and once on the outer join.
            strWhere.Append(" Where GL_RecordType.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            #endregion
            return strWhere.ToString();
        }
        #endregion

        #region 业务 - GetRecordNo
        /// <summary>
        /// 业务 - GetRecordNo
        /// </summary>
        public string GetRecordNo(int nRecordType, string strShopSysID)
        {
            StringBuilder strSql = new StringBuilder();
            // The record number is produced by the stored procedure up_HTGLGetRecordNo. This
            // method only binds the two arguments and returns the procedure's result.
            strSql.Append(" Exec up_HTGLGetRecordNo ");
            strSql.Append(" @RecordType ,@ShopSysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@RecordType", SqlDbType.Int,4),
					new SqlParameter("@ShopSysID", SqlDbType.UniqueIdentifier,16)
                                        };
            parameters[0].Value = nRecordType;
            // Guid.Parse throws when strShopSysID is null or not in GUID form, so a bad shop id
            // fails before anything is sent to the database.
            parameters[1].Value = Guid.Parse(strShopSysID);
            // Whatever DBHelpSQL.GetObject returns is turned into text with ToString() before it
            // is handed to the caller.
            return (DBHelpSQL.GetObject(strSql.ToString(), parameters)).ToString();
        }
        #endregion
        #endregion
    }
	#endregion
}
