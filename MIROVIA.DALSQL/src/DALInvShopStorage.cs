/*
 * Gives data access to the Inv_ShopStorage table, whose rows tie a shop to a storage (and to a
 * part), through the IDALInvShopStorage interface using hand-built SQL and DBHelpSQL. Writes go
 * straight to the table: Delete only marks a row Invalid, while Remove deletes it. Every read goes
 * through one private GetModelList overload, which joins Mng_Shop and Inv_Storage for display
 * names, keeps only Normal rows, and maps each DataRow with TransData. GetModel and GetModelAll
 * can keep results in MemoryCache.Default when DBHelpSQL.IsDBCache is on. The public query
 * overloads first turn HTQueryInfo and HTSortInfo lists into SQL text and parameters with
 * DALQuerySort.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
	/// <summary>
	/// InvShopStorage数据访问SQL实现类:InvShopStorage
	/// </summary>
    [DBInfo("Inv_ShopStorage")]
	public class DALInvShopStorage : IDALInvShopStorage
	{
	    #region 缓存主键
        /// <summary>
        /// Prefix for per-row cache entries; GetModel adds the upper-cased SysID text, so lookups
        /// do not depend on the Guid's letter case.
        /// </summary>
        private string _strCacheKey = "CacheKey_InvShopStorageInfo_";
		/// <summary>
		/// Single cache entry that holds the full list returned by GetModelAll.
		/// </summary>
		private string _strCacheKey_All = "CacheKey_InvShopStorageInfo_All";
        #endregion

		public DALInvShopStorage()
		{
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			// Counts only rows whose RowStatus is Normal, so a row that Delete marked Invalid is
			// reported as missing even though it is still in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(@" Select Count(1) As RecordCount ");
			strSql.Append(@" From Inv_ShopStorage");
			strSql.Append(@" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(@" And SysID = @SysID ");
			
			SqlParameter[] parameters ={new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)};
			parameters[0].Value = sysID;

			return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(InvShopStorageInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Inv_ShopStorage( ");
			strSql.Append(@" SysID ");
			strSql.Append(@" ,Storage ");
			strSql.Append(@" ,Shop ");
			strSql.Append(@" ,Part ");
			strSql.Append(@" ,CreateBy ");
			strSql.Append(@" ,ModifyBy ");
			strSql.Append(@" ,Remark ");
			strSql.Append(@" ,RowStatus ");
			strSql.Append(@" ,RowUDTime ");
			strSql.Append(@" ,CreateDay ");
			strSql.Append(@" ,ModifyDay ");
			strSql.Append(@" ) Values ( ");
			strSql.Append(@" @SysID ");
			strSql.Append(@" ,@Storage ");
			strSql.Append(@" ,@Shop ");
			strSql.Append(@" ,@Part ");
			strSql.Append(@" ,@CreateBy ");
			strSql.Append(@" ,@ModifyBy ");
			strSql.Append(@" ,@Remark ");
			// RowStatus is written as a literal Normal value, and the three GetDate() calls fill
			// RowUDTime, CreateDay and ModifyDay from the server clock, so callers cannot set
			// these columns.
			strSql.Append(@" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(@" ,GetDate() ");
			strSql.Append(@" ,GetDate() ");
			strSql.Append(@" ,GetDate() ");
			strSql.Append(@" ) ");			
            
			SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)              		
			};
            			
			// nIndex walks the parameters array in order, so each if/else block below must stay in
			// the same order as the SqlParameter declarations above. A nullable value with no
			// value gives an empty string from ToString, and that value is sent as DBNull.
			int nIndex = 0;
			if(model.SysID.ToString() != ""){
				parameters[nIndex++].Value = model.SysID;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.Storage.ToString() != ""){
				parameters[nIndex++].Value = model.Storage;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.Shop.ToString() != ""){
				parameters[nIndex++].Value = model.Shop;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.Part.ToString() != ""){
				parameters[nIndex++].Value = model.Part;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.CreateBy.ToString() != ""){
				parameters[nIndex++].Value = model.CreateBy;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString() != ""){
				parameters[nIndex++].Value = model.ModifyBy;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.Remark.ToString() != ""){
				parameters[nIndex++].Value = model.Remark;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
		}

		/// <summary>
		/// 更新一条记录
		/// </summary>
		public bool Update(InvShopStorageInfo model)
		{
			// Part, CreateBy, CreateDay and RowStatus are not changed. The Where clause has no
			// RowStatus filter, so a row marked Invalid can still be updated.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Inv_ShopStorage Set ");
			strSql.Append(@" Storage = @Storage ");
			strSql.Append(@" ,Shop = @Shop ");
			strSql.Append(@" ,ModifyBy = @ModifyBy ");
			strSql.Append(@" ,Remark = @Remark ");
			strSql.Append(@" ,RowUDTime = GetDate() ");
			strSql.Append(@" ,ModifyDay = GetDate() ");
			strSql.Append(@" Where SysID = @SysID");
			
			SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),					
					new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)              		
			};
            
			// As in Add, the order of these blocks must match the order of the parameter array,
			// with @SysID first.
			int nIndex = 0;
			if(model.SysID.ToString() != ""){
				parameters[nIndex++].Value = model.SysID;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.Storage.ToString() != ""){
				parameters[nIndex++].Value = model.Storage;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.Shop.ToString() != ""){
				parameters[nIndex++].Value = model.Shop;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString() != ""){
				parameters[nIndex++].Value = model.ModifyBy;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}
			if(model.Remark.ToString() != ""){
				parameters[nIndex++].Value = model.Remark;						
			}else{
				parameters[nIndex++].Value = DBNull.Value;
			}

			int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
			// Returns false when no row has that SysID.
			return rows > 0;
		}
 
		/// <summary>
		/// 删除/作废一条记录
		/// </summary>
		public bool Delete(InvShopStorageInfo model)
		{        
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Inv_ShopStorage Set ");
            // Soft delete: RowStatus becomes Invalid, and GetWhereSQL then hides the row from
            // every read in this class while it stays in the table.
            strSql.Append(@" RowStatus = " + Convert.ToInt32(HTRowStatus.Invalid).ToString());
            strSql.Append(@" ,RowUDTime = GetDate() ");
            strSql.Append(@" ,ModifyBy = @ModifyBy ");
            strSql.Append(@" ,ModifyDay = GetDate() ");
            strSql.Append(@" Where SysID = @SysID");
                        
			SqlParameter[] parameters ={					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
			};

			// Only SysID and ModifyBy are read from the model. All other fields are ignored.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

			int rows=DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
			return rows > 0;
		}

		/// <summary>
		/// 直接删除一条记录
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			// Physical delete by SysID, whatever the row's RowStatus is; unlike Delete, the row
			// cannot be brought back.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(@" Delete Inv_ShopStorage  ");
			strSql.Append(@" Where SysID = @SysID");

			SqlParameter[] parameters ={new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)};
			parameters[0].Value = sysID;

			int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public InvShopStorageInfo GetModel(Guid? sysID)
		{   
            // With a null sysID the key is just the prefix, because a nullable with no value gives
            // an empty string.
            String strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;

            // The cache is read only when DBHelpSQL.IsDBCache is on. When it is off, every call
            // goes to the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (InvShopStorageInfo)cache[strCacheKey];
            }
            else
            {
                StringBuilder strSql = new StringBuilder();					
			    // Extra filter starts with And because the private GetModelList appends it after
			    // the fixed Where clause from GetWhereSQL.
			    strSql.Append(@" And Inv_ShopStorage.SysID = @SysID ");
			
			    SqlParameter[] parameters ={new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)};
			    parameters[0].Value = sysID;
			    List<InvShopStorageInfo> listInvShopStorageInfo = GetModelList(strSql.ToString(), "", parameters);
			    // A row that is not found, or that is not Normal, or that lacks a matching shop or
			    // storage, returns null and is not cached, so later calls query again.
			    if(listInvShopStorageInfo.Count > 0)
			    {
                    if (DBHelpSQL.IsDBCache)
                    {
                        // Stores the row under the per-SysID key with the policy from
                        // GetInvShopStorageInfoPolicy. The write methods in this class do not
                        // touch these entries.
                        cache.Set(strCacheKey, listInvShopStorageInfo[0], GetInvShopStorageInfoPolicy(), null);
                    }
                    return listInvShopStorageInfo[0];
			    }
			    else
			    {
				    return null;
			    }
            }		
		}

        /// <summary>
        /// 得到所有对象实体
        /// </summary>
		public List<InvShopStorageInfo> GetModelAll()
		{
            // Returns every Normal row that has a matching shop and storage, in the database's
            // default order, because GetOrderSQL adds no ordering.
            String strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;

            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<InvShopStorageInfo>)cache[strCacheKey];
            }
            else
            {
                List<InvShopStorageInfo> listInvShopStorageInfo = GetModelList("", "", null);
                if (DBHelpSQL.IsDBCache)
                {
                    // An empty list is cached too, so a table with no rows will not be queried
                    // again while the entry exists.
                    cache.Set(strCacheKey, listInvShopStorageInfo, GetInvShopStorageInfoPolicy(), null);
                }
                return listInvShopStorageInfo;
            }		
		}

        /// <summary>
        /// 根据查询条件得到数据列表
        /// </summary>
        public List<InvShopStorageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();

            // DALQuerySort.Analyse fills strWhere, strSort and listParameters from the query and
            // sort lists. The text is then passed on unchanged to the private overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 根据查询条件得到数据条数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();

            // Uses the Analyse overload that takes no sort list, since a count needs no ordering;
            // strSort is passed to nothing here.
            DALQuerySort.Analyse(listQuery, strWhere, listParameters);

            return GetModelCount(strWhere.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 根据查询条件得到分页数据列表
        /// </summary>
        public List<InvShopStorageInfo> GetModelList(int nPageIndex, int nPageSize,
                    List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameters);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(),strSort.ToString(), listParameters.ToArray());
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        private List<InvShopStorageInfo> GetModelList(string strWhere = "", string strSort = "",
                                SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			// strWhere is appended as raw text after the fixed Where, so it must begin with a
			// connector such as And. strSort must omit the Order By keyword, which is added here.
			if(strWhere.Trim()!="")
			{
				strSql.Append(@" " + strWhere);
			}
            if (strSort.Trim() != "")
            {
                strSql.Append(@" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
			 
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<InvShopStorageInfo> listModel = new List<InvShopStorageInfo>();
            // The result has one InvShopStorageInfo per row of the first result table; if nothing
            // matches, the list is empty.
            foreach (DataRow dr in ds.Tables[0].Rows)
			{
                listModel.Add(TransData(dr));
			}
            return listModel;
		}

		/// <summary>
        /// 根据查询条件得到数据条数
		/// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql = new StringBuilder();
			// Uses the same From and Where as the list query, so the count agrees with what
			// GetModelList returns for the same filter.
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if (strWhere.Trim() != "")
			{
				strSql.Append(@" " + strWhere);
			}
			
			// Count(1) comes back as a boxed int from a single scalar, so the direct cast holds.
			return (int)(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1));
		}

		/// <summary>
		/// 根据查询条件得到分页数据列表
		/// </summary>
        private List<InvShopStorageInfo> GetModelList(int nPageIndex, int nPageSize,
                                string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {			
			// Two-step paging: the derived table TabA numbers the filtered rows by the sort and
			// keeps the first nPageIndex*nPageSize of them, then the outer query joins back on
			// SysID and keeps those whose RowIndex is past the earlier pages. nPageIndex counts
			// from 1.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			
			// Example: nPageIndex 3 and nPageSize 10 give Top 30 here, and RowIndex > 20 below, so
			// rows 21 to 30 are returned.
			strSql.Append(@" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			// Row_Number requires an ordering, so an empty strSort falls back to SysID (GetOrderSQL
			// is empty).
			strSql.Append(@" Inv_ShopStorage.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Inv_ShopStorage.SysID") + @" ) As RowIndex ");
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if(strWhere.Trim()!="")
			{
				strSql.Append(@" " + strWhere);
			}
			strSql.Append(@" Order By RowIndex ");
			strSql.Append(@" ) TabA ");

			// The outer query repeats the join and Normal filter for the outer Inv_ShopStorage,
			// Mng_Shop and Inv_Storage. TabA itself is joined only by SysID.
			strSql.Append(GetWhereSQL());
			strSql.Append(@" And Inv_ShopStorage.SysID = TabA.SysID ");
			strSql.Append(@" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
			// Ordering by TabA.RowIndex keeps the page in the order the caller asked for.
			strSql.Append(@" Order By TabA.RowIndex ");
		
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<InvShopStorageInfo> listModel = new List<InvShopStorageInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
			{
                listModel.Add(TransData(dr));
			}
            return listModel;
		}

        /// <summary>
        /// 转换数据
        /// </summary>
        public InvShopStorageInfo TransData(DataRow drRow)
		{
			InvShopStorageInfo model = new InvShopStorageInfo();

			// A DBNull column gives an empty string from ToString, so each nullable column is
			// parsed only when it holds a value and is otherwise left at the model's default.
			if(drRow["SysID"].ToString() != "")
			{
				model.SysID = Guid.Parse(drRow["SysID"].ToString());
			}
			if(drRow["RowStatus"].ToString() != "")
			{
				model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
			}
			if(drRow["RowUDTime"].ToString() != "")
			{
				model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
			}
			if(drRow["Storage"].ToString() != "")
			{
				model.Storage = Guid.Parse(drRow["Storage"].ToString());
			}
			if(drRow["Shop"].ToString() != "")
			{
				model.Shop = Guid.Parse(drRow["Shop"].ToString());
			}
			if(drRow["Project"].ToString() != "")
			{
				model.Project = Guid.Parse(drRow["Project"].ToString());
			}
			if(drRow["Part"].ToString() != "")
			{
				model.Part = Guid.Parse(drRow["Part"].ToString());
			}
			// Text columns are copied directly, so a DBNull becomes an empty string, not null.
			model.CreateBy = drRow["CreateBy"].ToString();
			if(drRow["CreateDay"].ToString() != "")
			{
				model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
			}
			model.ModifyBy = drRow["ModifyBy"].ToString();
			if(drRow["ModifyDay"].ToString() != "")
			{
				model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
			}
			model.Remark = drRow["Remark"].ToString();			

            // Fills the joined display names, so drRow must come from a query built with
            // GetSelectSQL, which has the ShopName and StorageName columns.
            TransData(model, drRow);
			return model;
		}	

        /// <summary>
        /// 根据门店查询
        /// </summary>
        public InvShopStorageInfo GetModelByShop(Guid? shopSysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the first matching Normal row. If a shop has several rows, which one comes
            // first is up to the database, since no order is set; no cache is used here.
            strSql.Append(@" And Inv_ShopStorage.Shop = @Shop ");

            SqlParameter[] parameters ={new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16)};
            parameters[0].Value = shopSysID;

            List<InvShopStorageInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }

            return null;			
        }

        #region 辅助方法

        /// <summary>
        /// 得到对象缓存策略
        /// </summary>
        private CacheItemPolicy GetInvShopStorageInfoPolicy() 
        {            
            // The table name is handed to DBHelpSQL, which builds the expiry or dependency rules
            // used for both the per-row and the all-rows cache entries.
            return DBHelpSQL.GetCacheItemPolicy(new List<String>() { "Inv_ShopStorage" }); 
        }
        
        private void TransData(InvShopStorageInfo model, DataRow drRow)
        {
            // Reads the columns that the join adds: Mng_Shop.ShopName and Inv_Storage.StorageName.
            model.ShopName = drRow["ShopName"].ToString();
            model.StorageName = drRow["StorageName"].ToString();            
        }

		/// <summary>
		/// 得到查询字段定义
		/// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // No query fields are declared for this table, so callers get an empty list.
            return new List<HTQueryField>();
        }

		/// <summary>
		/// 得到排序字段定义
		/// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise, no sort fields are declared.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 得到Select语句
        /// </summary>
        private string GetSelectSQL()
        {
			// Has the joined ShopName and StorageName columns as well as every Inv_ShopStorage
			// column that TransData reads. A column added here must also be mapped there.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select ");
			strSql.Append(@" Inv_ShopStorage.SysID ");
			strSql.Append(@" ,Inv_ShopStorage.RowStatus ");
			strSql.Append(@" ,Inv_ShopStorage.RowUDTime ");
			strSql.Append(@" ,Inv_ShopStorage.Storage ");
			strSql.Append(@" ,Inv_ShopStorage.Shop ");
			strSql.Append(@" ,Inv_ShopStorage.Project ");
			strSql.Append(@" ,Inv_ShopStorage.Part ");
			strSql.Append(@" ,Inv_ShopStorage.CreateBy ");
			strSql.Append(@" ,Inv_ShopStorage.CreateDay ");
			strSql.Append(@" ,Inv_ShopStorage.ModifyBy ");
			strSql.Append(@" ,Inv_ShopStorage.ModifyDay ");
			strSql.Append(@" ,Inv_ShopStorage.Remark ");
            strSql.Append(@" ,Inv_Storage.StorageName ");
            strSql.Append(@" ,Mng_Shop.ShopName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到From语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql=new StringBuilder();
			// Comma-style joins, limited in GetWhereSQL, act as inner joins: a row whose Shop or
			// Storage has no match in Mng_Shop or Inv_Storage never appears in any read.
			strSql.Append(@" From Inv_ShopStorage ,Mng_Shop ,Inv_Storage ");			
            return strSql.ToString();
        }

        /// <summary>
        /// 得到Where语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql=new StringBuilder();
			// Ends without a trailing connector, so any extra filter text added after it must
			// start with And.
			strSql.Append(@" Where Inv_ShopStorage.Shop = Mng_Shop.SysID ");
            strSql.Append(@" And Inv_ShopStorage.Storage = Inv_Storage.SysID ");
			strSql.Append(@" And Inv_ShopStorage.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());            
            return strSql.ToString();
        }

        /// <summary>
        /// Returns an empty string, so lists that are not paged have no Order By when the caller
        /// gives no sort, and paged lists fall back to SysID.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql=new StringBuilder();
            return strSql.ToString();
        }
        #endregion
    }
}
