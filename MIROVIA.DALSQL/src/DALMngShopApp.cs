/*
 * Reads and writes rows of the Mng_ShopApp table, each linking a shop to an app, and maps them
 * onto MngShopAppInfo objects. Every read is assembled from the shared fragments GetSelectSQL,
 * GetFromSQL, GetWhereSQL and GetOrderSQL, which join in Mng_App and Mng_Shop and keep only rows
 * whose RowStatus is Normal; the results are then mapped by TransData. Add, Update, Delete and
 * Remove each run a single parameterised statement. Delete is a soft delete that changes
 * RowStatus, and Remove deletes physically. GetModel, GetModelAll and GetModelByType store results
 * in MemoryCache.Default when DBHelpSQL.IsDBCache is set, under the policy from
 * GetMngShopAppInfoPolicy. The write methods here do not touch those cache entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
	[DBInfo("Mng_ShopApp")]
	public class DALMngShopApp : IDALMngShopApp
	{
		/// <summary>
		/// Prefix for single-record entries: GetModel appends the upper-cased SysID text, giving
		/// keys such as CacheKey_MngShopAppInfo_ followed by the GUID in capitals.
		/// </summary>
		private String _strCacheKey = "CacheKey_MngShopAppInfo_";//cacheKey
		private String _strCacheKey_All = "CacheKey_MngShopAppInfo_All";//cacheKey
		/// <summary>
		/// Prefix for per-shop lists: GetModelByType appends the upper-cased Shop id, so every shop
		/// has its own cached list.
		/// </summary>
		private String _strCacheKey_Type = "CacheKey_MngShopAppInfo_Type_";//cacheKey

		#region 构造函数

		public DALMngShopApp(){}

		#endregion  构造函数

		#region 存在判断

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="sysID">记录标识</param>
		/// <returns></returns>
		public bool Exists(Guid? sysID)
		{	
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Mng_ShopApp");
			// The Normal status is written into the SQL as its integer literal, so soft-deleted
			// rows count as not existing.
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {	
										 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			 parameters[0].Value = sysID;
			
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}

		#endregion 存在判断

		#region 添加记录

		/// <summary>
		/// 添加一条记录
		/// </summary>
		public void Add(MngShopAppInfo model)
		{	
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Mng_ShopApp( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Shop ");
			strSql.Append(" ,SysApp ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@Shop ");
			strSql.Append(" ,@SysApp ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			// A new row always starts in the Normal status, and its three timestamps come from the
			// database server clock, not the caller.
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
			strSql.Append(" ) ");
			SqlParameter[] parameters = {	 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
				, new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
				, new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16)
				, new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
				, new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
				, new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
				, new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// A value whose text is empty, which is how a nullable Guid without a value prints, is
			// sent as DBNull so the column stores NULL.
			if( model.SysID.ToString() != "" ){ parameters[0].Value = model.SysID; }
				else{ parameters[0].Value = DBNull.Value;}
			if( model.Shop.ToString() != "" ){ parameters[1].Value = model.Shop; }
				else{ parameters[1].Value = DBNull.Value;}
			if( model.SysApp.ToString() != "" ){ parameters[2].Value = model.SysApp; }
				else{ parameters[2].Value = DBNull.Value;}
			if( model.Part.ToString() != "" ){ parameters[3].Value = model.Part; }
				else{ parameters[3].Value = DBNull.Value;}
			// For the string fields, an empty string also prints as empty, so an empty CreateBy,
			// ModifyBy or Remark is stored as NULL, not as an empty string.
			if( model.CreateBy.ToString() != "" ){ parameters[4].Value = model.CreateBy; }
				else{ parameters[4].Value = DBNull.Value;}
			if( model.ModifyBy.ToString() != "" ){ parameters[5].Value = model.ModifyBy; }
				else{ parameters[5].Value = DBNull.Value;}
			if( model.Remark.ToString() != "" ){ parameters[6].Value = model.Remark; }
				else{ parameters[6].Value = DBNull.Value;}
			
			DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}

		#endregion 添加记录

		#region 修改记录

		/// <summary>
		/// 修改一条记录
		/// </summary>
		public bool Update(MngShopAppInfo model)
		{	
			// Only Shop, SysApp, ModifyBy and Remark are changed, so Part and CreateBy keep their
			// inserted values. The Where clause checks SysID alone, not RowStatus, which means a
			// soft-deleted row is updated too.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Mng_ShopApp Set ");
			strSql.Append(" Shop = @Shop ");
			strSql.Append(" ,SysApp = @SysApp ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {	 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
				, new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
				, new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16)
				, new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
				, new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			if( model.SysID.ToString() != "" ){ parameters[0].Value = model.SysID; }
				else{ parameters[0].Value = DBNull.Value;}
			if( model.Shop.ToString() != "" ){ parameters[1].Value = model.Shop; }
				else{ parameters[1].Value = DBNull.Value;}
			if( model.SysApp.ToString() != "" ){ parameters[2].Value = model.SysApp; }
				else{ parameters[2].Value = DBNull.Value;}
			if( model.ModifyBy.ToString() != "" ){ parameters[3].Value = model.ModifyBy; }
				else{ parameters[3].Value = DBNull.Value;}
			if( model.Remark.ToString() != "" ){ parameters[4].Value = model.Remark; }
				else{ parameters[4].Value = DBNull.Value;}
			
			// The result is true when at least one row was affected, so an unknown SysID gives
			// false, not an exception.
			return (DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0);
			
		}

		#endregion 修改记录

		#region 删除记录

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(MngShopAppInfo model)
		{	
			// Soft delete: the row stays in the table with RowStatus set to Delete. Because
			// GetWhereSQL and Exists filter on Normal, the row then disappears from every read in
			// this class.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Mng_ShopApp Set ");
			strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {	
										 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
										, new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			 // These values are assigned directly, without the empty-to-DBNull mapping used in Add
			 // and Update.
			 parameters[0].Value = model.SysID;
			 parameters[1].Value = model.ModifyBy;
			
			
			return (DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0);
		}

		/// <summary>
		/// 物理删除一条数据
		/// </summary>
		public bool Remove(Guid? sysID)
		{	
			// Physical delete that removes the row whatever its RowStatus. It returns true only
			// when a row was actually removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete Mng_ShopApp  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {	
										 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			 parameters[0].Value = sysID;
			
			
			return (DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0);
		}

		#endregion 删除记录

		#region 查询记录
		
		/// <summary>
		/// 获得一个对象实体
		/// </summary>
		public MngShopAppInfo GetModel(Guid? sysID)
		{
			// A null sysID prints as an empty string, so its key is the bare prefix.
			String strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
			ObjectCache cache = MemoryCache.Default;
			if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                // The cached object itself is returned, so changes a caller makes to it are seen
                // by later cache hits until the entry expires.
                return (MngShopAppInfo)cache[strCacheKey];
            }
			
			#region 条件
			StringBuilder strWhere=new StringBuilder();
			// The fragment begins with And because GetModelList appends it after the Where clause
			// that GetWhereSQL has already opened.
			strWhere.Append(" And Mng_ShopApp.SysID = @SysID ");
			#endregion
			
			#region 参数
			SqlParameter[] parameters = {
										new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			parameters[0].Value = sysID;
			#endregion
			
			// Only a found record is cached, so a missing or soft-deleted id goes to the database
			// on every call and returns null.
			List<MngShopAppInfo> listData = GetModelList(strWhere.ToString(), "", parameters);
			if (listData.Count > 0)
			{
				if (DBHelpSQL.IsDBCache)
	            {
					//写入数据库缓存
					cache.Set(strCacheKey, listData[0], GetMngShopAppInfoPolicy());
	            }
				return listData[0];
			}
			
			return null;
		}

		/// <summary>
		/// 获得对象实体列表
		/// </summary>
		public List<MngShopAppInfo> GetModelAll()
		{
			String strCacheKey = _strCacheKey_All;
			ObjectCache cache = MemoryCache.Default;
			if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<MngShopAppInfo>)cache[strCacheKey];
            }
			
			// An empty result is cached as well, so an empty table is not queried again until the
			// entry expires.
			List<MngShopAppInfo> listData = GetModelList("", "");
			
			if (DBHelpSQL.IsDBCache)
            {
				//写入数据库缓存
				cache.Set(strCacheKey, listData, GetMngShopAppInfoPolicy());
            }
			return listData;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<MngShopAppInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listSqlParameter = new List<SqlParameter>();

			// The builders and parameter list are passed in empty and read afterwards, so Analyse
			// supplies the filter, the sort and their parameters.
			DALQuerySort.Analyse(listQuery,listSort,strWhere,strSort,listSqlParameter);

			// Results from the query-info overloads are never cached, even when IsDBCache is on.
			return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
		}

		/// <summary>
		/// 获得数据条数
		/// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strQryTab = new StringBuilder();
			List<SqlParameter> listSqlParameter = new List<SqlParameter>();

			DALQuerySort.Analyse(listQuery,strWhere,listSqlParameter);

			return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
		}

		/// <summary>
		/// 获得分页查询后的数据列表
		/// </summary>
		public List<MngShopAppInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listSqlParameter = new List<SqlParameter>();

			DALQuerySort.Analyse(listQuery,listSort,strWhere,strSort,listSqlParameter);

			return GetModelList(nPageIndex,nPageSize,strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
		}
		
		#endregion

		#region 通用方法
		/// <summary>
		/// 获得数据列表
		/// </summary>
		List<MngShopAppInfo> GetModelList(String strWhere = "", String strSort = "", SqlParameter[] sqlParameters = null)
		{	
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());

			// strWhere must start with And or Or because it follows the fixed Where clause.
			// strSort is given without the Order By keywords, which are added here.
			if(strWhere.Trim() != ""){ strSql.Append(" " + strWhere ); }
			// With no sort given, the default order from GetOrderSQL applies, so results are never
			// returned unordered.
			if (strSort.Trim() != "") { strSql.Append(" Order By " + strSort); } else { strSql.Append(GetOrderSQL()); }
			
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(),sqlParameters);
			List<MngShopAppInfo> listData = new List<MngShopAppInfo>();
			
			foreach(DataRow drRow in ds.Tables[0].Rows)
			{
				listData.Add(TransData(drRow));
			}
			return listData;
		}
		
		/// <summary>
		/// 获得数据条数
		/// </summary>
		int GetModelCount(String strWhere = "", SqlParameter[] sqlParameters = null)
		{	
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());

			if(strWhere.Trim() != ""){ strSql.Append(" " + strWhere ); }

			// Count returns an int in SQL Server, so the scalar can be cast directly. The count
			// uses the same joins and Normal filter as the list queries.
			return (int)(DBHelpSQL.GetObject(strSql.ToString(),sqlParameters));
		}
		
		/// <summary>
		/// 获得分页查询后的数据列表
		/// </summary>
		List<MngShopAppInfo> GetModelList(int nPageIndex, int nPageSize, String strWhere, String strSort, SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			// Paging is one-based. For page 3 with size 10, the inner query takes the Top 30 rows
			// numbered by Row_Number, and the outer filter RowIndex > 20 keeps rows 21 to 30. Page
			// 1 uses Top 10 and RowIndex > 0.
			strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString() );
			// Row_Number needs an ordering, so an empty strSort falls back to GetOrderSQL.
			strSql.Append(" Mng_ShopApp.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if(strWhere.Trim() != ""){ strSql.Append(" " + strWhere ); }
			// Order By is allowed inside the derived table TabA only because it has a Top clause.
			// The outer query orders again, because an inner Order By does not fix the final row
			// order.
			strSql.Append(" Order By RowIndex ");
			strSql.Append(" ) TabA ");
            // The outer query repeats the joins and the Normal filter to fetch full columns for
            // the chosen SysIDs. The caller's strWhere is applied only inside TabA, so its
            // parameters are referenced there alone.
            strSql.Append(GetWhereSQL());
			strSql.Append(" And Mng_ShopApp.SysID = TabA.SysID ");
			strSql.Append(" And TabA.RowIndex > " + ((nPageIndex-1) * nPageSize).ToString());
			strSql.Append(" Order By TabA.RowIndex ");
			
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(),sqlParameters);
			List<MngShopAppInfo> listData = new List<MngShopAppInfo>();
			
			foreach(DataRow drRow in ds.Tables[0].Rows)
			{
				listData.Add(TransData(drRow));
			}
			return listData;
		}

		/// <summary>
		/// 对象实体绑定数据
		/// </summary>
		public MngShopAppInfo TransData(DataRow drRow)
		{
			MngShopAppInfo model=new MngShopAppInfo();
			// A DBNull column prints as an empty string, so each guarded field keeps its default
			// when the column is NULL. Unguarded string fields become empty strings.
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
			if (drRow["Shop"].ToString() != "")
			{
				model.Shop = Guid.Parse(drRow["Shop"].ToString());
			}
			if (drRow["SysApp"].ToString() != "")
			{
				model.SysApp = Guid.Parse(drRow["SysApp"].ToString());
			}
			if (drRow["Project"].ToString() != "")
			{
				// Project is read here but is never written by Add or Update in this class.
				model.Project = Guid.Parse(drRow["Project"].ToString());
			}
			if (drRow["Part"].ToString() != "")
			{
				model.Part = Guid.Parse(drRow["Part"].ToString());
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
			                        
			// The private overload fills the joined columns, so any row passed in must contain
			// AppName, AppType and ShopName. A DataRow without them throws ArgumentException,
			// which is why every query here selects them through GetSelectSQL.
			this.TransData(model, drRow);
			                        
			return model;
		}

		#endregion

		#region 对应类型相关

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="sysID">记录标识</param>
		/// <returns></returns>
		public bool ExistsType(Guid? sysID)
		{	
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Mng_ShopApp");
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			// The parameter keeps the name @SysID but is compared with the Shop column, so this
			// checks whether a shop has any Normal app link.
			strSql.Append(" And Shop = @SysID ");
			SqlParameter[] parameters = {	
										 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			 parameters[0].Value = sysID;
			
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 获得对象实体列表
		/// </summary>
		public List<MngShopAppInfo> GetModelByType(Guid? sysID)
		{
			// The key is built from the shop id, not a record id. An empty list is cached too.
			String strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
			ObjectCache cache = MemoryCache.Default;
			if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<MngShopAppInfo>)cache[strCacheKey];
            }
			
			#region 条件
			StringBuilder strWhere=new StringBuilder();
			// This filters on the Shop column, so the result is every Normal app link of one shop,
			// in GetOrderSQL order.
			strWhere.Append(" And Mng_ShopApp.Shop = @SysID ");
			#endregion

			#region 参数
			SqlParameter[] parameters = {	
										 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			 parameters[0].Value = sysID;
			#endregion

			List<MngShopAppInfo> listData = GetModelList(strWhere.ToString(),"",parameters);
			
			if (DBHelpSQL.IsDBCache)
            {
				//写入数据库缓存
				cache.Set(strCacheKey, listData, GetMngShopAppInfoPolicy());
            }
			return listData;
		}

		#endregion

		#region 缓存策略
		/// <summary>
		/// 获得数据缓存策略
		/// </summary>
		CacheItemPolicy GetMngShopAppInfoPolicy()
		{
			// These are the table names handed to DBHelpSQL.GetCacheItemPolicy, which builds the
			// policy from them. GetModel, GetModelAll and GetModelByType all share this policy.
			List<String> listFilePath = new List<string>();
			listFilePath.Add("Mng_Shop");
			listFilePath.Add("Mng_ShopApp");

			return DBHelpSQL.GetCacheItemPolicy(listFilePath);
		}
		#endregion

		#region 扩展信息

		/// <summary>
		/// 扩展数据绑定
		/// </summary>
		void TransData(MngShopAppInfo model, DataRow drRow)
		{
			model.AppName = drRow["AppName"].ToString();
			if (drRow["AppType"].ToString() != "")
			{
				model.AppType = int.Parse(drRow["AppType"].ToString());
			}
			model.ShopName = drRow["ShopName"].ToString();
		}

		/// <summary>
		/// 获得查询字段
		/// </summary>
		public List<HTQueryField> GetQueryField()
		{
			// An empty list means this entity exposes no query fields. The same holds for sort
			// fields below.
			return new List<HTQueryField>();
		}

		/// <summary>
		/// 获得排序字段
		/// </summary>
		public List<HTSortField> GetSortField()
		{
			return new List<HTSortField>();
		}

		#region 公共方法

		/// <summary>
		/// 获得Select column
		/// </summary>
		String GetSelectSQL()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select ");
			strSql.Append(" Mng_ShopApp.SysID ");
			strSql.Append(" ,Mng_ShopApp.RowStatus ");
			strSql.Append(" ,Mng_ShopApp.RowUDTime ");
			strSql.Append(" ,Mng_ShopApp.Shop ");
			strSql.Append(" ,Mng_ShopApp.SysApp ");
			strSql.Append(" ,Mng_ShopApp.Project ");
			strSql.Append(" ,Mng_ShopApp.Part ");
			strSql.Append(" ,Mng_ShopApp.CreateBy ");
			strSql.Append(" ,Mng_ShopApp.CreateDay ");
			strSql.Append(" ,Mng_ShopApp.ModifyBy ");
			strSql.Append(" ,Mng_ShopApp.ModifyDay ");
			strSql.Append(" ,Mng_ShopApp.Remark ");

			strSql.Append(" ,Mng_App.AppName ");
			strSql.Append(" ,Mng_App.AppType ");
			strSql.Append(" ,Mng_Shop.ShopName ");
			return strSql.ToString();
		}
		
		/// <summary>
		/// 获得Select From 表名
		/// </summary>
		String GetFromSQL()
		{
			StringBuilder strSql=new StringBuilder();
			// The tables are listed with commas, and their join conditions live in GetWhereSQL, so
			// these two fragments only work together. Because this acts as an inner join, a link
			// whose app or shop row is missing is left out of every read.
			strSql.Append(" From Mng_ShopApp ,Mng_App ,Mng_Shop ");
			return strSql.ToString();
		}

		/// <summary>
		/// 获得Select Where
		/// </summary>
		String GetWhereSQL()
		{
			StringBuilder strWhere=new StringBuilder();
			strWhere.Append(" Where Mng_ShopApp.SysApp = Mng_App.SysID ");
			strWhere.Append(" And Mng_ShopApp.Shop = Mng_Shop.SysID ");
			// Only the link row's status is checked, so a link stays visible even when its Mng_App
			// or Mng_Shop row has a status other than Normal.
			strWhere.Append(" And Mng_ShopApp.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			return strWhere.ToString();
		}

		/// <summary>
		/// 获得Select Order
		/// </summary>
		String GetOrderSQL()
		{
			StringBuilder strOrder=new StringBuilder();
			// By default, links are grouped by the shop's ShowIndex and then ordered by the app's
			// ShowIndex within each shop. The paging query also uses this as its Row_Number
			// ordering.
			strOrder.Append(" Order By Mng_Shop.ShowIndex ,Mng_App.ShowIndex ");
			return strOrder.ToString();
		}

		#endregion

		#endregion
	}
}
