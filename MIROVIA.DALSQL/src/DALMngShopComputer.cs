/*
 * Reads and writes shop-to-computer rows in the Mng_ShopComputer table, joined to Mng_Shop for the
 * shop name and display order. Writes build parameterized SQL and call DBHelpSQL directly. Reads
 * go through the private GetModelList and GetModelCount overloads, which assemble SQL from
 * GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL and turn each DataRow into a model through
 * TransData. GetModel and GetModelAll keep results in MemoryCache.Default when DBHelpSQL.IsDBCache
 * is on. Deleted rows stay in the table with a Delete RowStatus, and the shared where clause hides
 * them from every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    [DBInfoAttribute("Mng_ShopComputer")]
    public class DALMngShopComputer:IDALMngShopComputer
    {
  		/// <summary>
  		/// Prefix of the per-record cache key; GetModel appends the upper-cased SysID, so keys
  		/// match whatever casing the Guid text has.
  		/// </summary>
  		private string _strCacheKey = "CacheKey_MngShopComputerInfo_";
  		/// <summary>
  		/// Single cache key for the full list that GetModelAll returns, kept apart from the
  		/// per-record keys.
  		/// </summary>
  		private string _strCacheKey_All = "CacheKey_MngShopComputerInfo_All";
  		
		#region 构造函数
		/// <summary>
        /// 构造函数
        /// </summary>
        public DALMngShopComputer()
        {
        }
        #endregion

        #region  方法函数
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Mng_ShopComputer");
			// Only rows with the Normal status count, so a row soft-deleted by Delete reports as
			// not existing even though Remove has not run.
			strSql.Append(" Where RowStatus = "+Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			// The count query is passed to DBHelpSQL.Exists, which turns it into the boolean
			// result.
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngShopComputerInfo model)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Mng_ShopComputer( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Computer ");
			strSql.Append(" ,Shop ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			// RowStatus and the three timestamps are not taken from the model: the status is
			// written as Normal and the times come from the database clock.
			strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@Computer ");
			strSql.Append(" ,@Shop ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			// The status is spliced in as its integer value, so the SQL holds a literal number
			// rather than a parameter.
			strSql.Append(" ,"+Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
			strSql.Append(" ) ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
			 		new SqlParameter("@Computer", SqlDbType.NVarChar,50) ,            
			 		new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,            
			 		new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,            
			 		new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
			 		new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
			 		new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};
			// Each optional field whose text form is empty is sent as DBNull, so an empty string
			// is stored as NULL rather than as "".
			if(model.SysID.ToString() != "")
            {
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = System.DBNull.Value;
			}
			if(model.Computer != null && model.Computer.ToString() != "")
            {
				parameters[1].Value = model.Computer;
			}
			else
			{
				parameters[1].Value = System.DBNull.Value;
			}
			if(model.Shop.ToString() != "")
            {
				parameters[2].Value = model.Shop;
			}
			else
			{
				parameters[2].Value = System.DBNull.Value;
			}
			if(model.Part.ToString() != "")
            {
				parameters[3].Value = model.Part;
			}
			else
			{
				parameters[3].Value = System.DBNull.Value;
			}
			if(model.CreateBy != null && model.CreateBy.ToString() != "")
            {
				parameters[4].Value = model.CreateBy;
			}
			else
			{
				parameters[4].Value = System.DBNull.Value;
			}
			if(model.ModifyBy != null && model.ModifyBy.ToString() != "")
            {
				parameters[5].Value = model.ModifyBy;
			}
			else
			{
				parameters[5].Value = System.DBNull.Value;
			}
			if(model.Remark != null && model.Remark.ToString() != "")
            {
				parameters[6].Value = model.Remark;
			}
			else
			{
				parameters[6].Value = System.DBNull.Value;
			}
			
			// The affected-row count is not checked here, unlike Update and Delete, which report
			// it as a boolean.
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngShopComputerInfo model)
        {
			StringBuilder strSql=new StringBuilder();
			// Only Computer, Shop, ModifyBy, Remark and the two timestamps are set; CreateBy, Part
			// and RowStatus keep their stored values.
			strSql.Append(" Update Mng_ShopComputer Set ");
			strSql.Append(" Computer = @Computer ");
			strSql.Append(" ,Shop = @Shop ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			// The match is on SysID alone with no status filter, so a soft-deleted row can still
			// be updated.
			strSql.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
			 		new SqlParameter("@Computer", SqlDbType.NVarChar,50) ,            
			 		new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,            
			 		new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
			 		new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};
			if(model.SysID.ToString() != "")
            {
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = System.DBNull.Value;
			}
			if(model.Computer != null && model.Computer.ToString() != "")
            {
				parameters[1].Value = model.Computer;
			}
			else
			{
				parameters[1].Value = System.DBNull.Value;
			}
			if(model.Shop.ToString() != "")
            {
				parameters[2].Value = model.Shop;
			}
			else
			{
				parameters[2].Value = System.DBNull.Value;
			}
			if(model.ModifyBy != null && model.ModifyBy.ToString() != "")
            {
				parameters[3].Value = model.ModifyBy;
			}
			else
			{
				parameters[3].Value = System.DBNull.Value;
			}
			if(model.Remark != null && model.Remark.ToString() != "")
            {
				parameters[4].Value = model.Remark;
			}
			else
			{
				parameters[4].Value = System.DBNull.Value;
			}
			
			int rows=DBHelpSQL.ExecSQL(strSql.ToString(),  parameters);
		
		    // True when at least one row matched SysID; an unknown SysID gives false rather than
		    // an exception.
		    return (rows > 0);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngShopComputerInfo model)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Mng_ShopComputer Set ");
			// Soft delete: the row stays in the table with the Delete status, and GetWhereSQL then
			// leaves it out of every list, count and GetModel lookup.
			strSql.Append(" RowStatus = "+Convert.ToInt32(HTRowStatus.Delete).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
			 		new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
			parameters[0].Value = model.SysID;
			// Assigned without the empty-to-DBNull mapping that Add and Update use.
			parameters[1].Value = model.ModifyBy;

			int rows=DBHelpSQL.ExecSQL(strSql.ToString(),  parameters);
		
		    return (rows > 0);
        }

        /// <summary>
        /// 彻底删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
			StringBuilder strSql=new StringBuilder();
			// Hard delete, unlike Delete: the row is gone for good whatever its status.
			strSql.Append(" Delete Mng_ShopComputer  ");
			strSql.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			int rows=DBHelpSQL.ExecSQL(strSql.ToString(),  parameters);
		
		    return (rows > 0);
        }
		
        #region 子类重载函数
		/// <summary>
        /// 得到一个对象实体
        /// </summary>
		public MngShopComputerInfo GetModel(Guid? sysID)
		{
		    //定义Key
		    string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
		    
		    // 取得ObjectCache
		   	ObjectCache cache = MemoryCache.Default;
		   	
		   	// 如果开启了DBCache,并且Cache中存在，则返回Cache
		    if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
		    {
                // The cached object itself is returned, so changes a caller makes to it are seen
                // by later cache hits.
                return (MngShopComputerInfo)cache[strCacheKey];
		    }

			StringBuilder strSql=new StringBuilder();
			// Starts with "And" because the private GetModelList appends it after the join and
			// status conditions from GetWhereSQL.
			strSql.Append(" And Mng_ShopComputer.SysID = @SysID ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			// Goes through the shared list query, so a soft-deleted row or one with no matching
			// Mng_Shop row is not found and null is returned.
			List<MngShopComputerInfo> listModel = GetModelList(strSql.ToString(),"",parameters);
			if(listModel.Count>0)
			{
		        // 如果开启了DBCache，则放入Cache
		        if (DBHelpSQL.IsDBCache)
                {
		            // Only a found record is cached; a miss is queried again on the next call.
		            cache.Set(strCacheKey, listModel[0], GetMngShopComputerInfoPolicy());
                }
				return listModel[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
        /// 得到所有对象实体
        /// </summary>
		public List<MngShopComputerInfo> GetModelAll()
		{
            //定义Key
		    string strCacheKey = _strCacheKey_All;
		    
		    // 取得ObjectCache
		   	ObjectCache cache = MemoryCache.Default;
		   	
		   	// 如果开启了DBCache,并且Cache中存在，则返回Cache
		    if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
		    {
                return (List<MngShopComputerInfo>)cache[strCacheKey];
		    }

            // No filter and no sort, so every Normal row is returned in Mng_Shop.ShowIndex order.
            List<MngShopComputerInfo> listModel = GetModelList("", "", null);
	        // 如果开启了DBCache，则放入Cache
	        if (DBHelpSQL.IsDBCache)
            {
	            // The list is cached even when empty, so with caching on an empty table is not
	            // queried again until the entry leaves the cache.
	            cache.Set(strCacheKey, listModel, GetMngShopComputerInfoPolicy());
            }
			return listModel;
		}
		
		/// <summary>
        /// 得到对象实体列表
        /// </summary>
		public List<MngShopComputerInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
		{
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort= new StringBuilder();
            List<SqlParameter> listParameter= new List<SqlParameter>();
            // DALQuerySort.Analyse fills the where text, the sort text and the parameter list from
            // the query and sort objects; the where text must start with "And" to follow
            // GetWhereSQL.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);
			return GetModelList(strWhere.ToString(),strSort.ToString(),listParameter.ToArray());
		}
		
		/// <summary>
        /// 得到记录数量
        /// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort= new StringBuilder();
            List<SqlParameter> listParameter= new List<SqlParameter>();
            // This Analyse overload takes no sort list, so strSort stays empty and the count
            // carries no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);
			return GetModelCount(strWhere.ToString(),listParameter.ToArray());
		}
		
		/// <summary>
        /// 得到对象实体列表
        /// </summary>
		public List<MngShopComputerInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort= new StringBuilder();
            List<SqlParameter> listParameter= new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);
			// Page numbers start at 1; see the paged overload below for how rows are picked.
			return GetModelList(nPageIndex, nPageSize, strWhere.ToString(),strSort.ToString(),listParameter.ToArray());
		}
		
		/// <summary>
        /// 得到对象实体列表
        /// </summary>
		private List<MngShopComputerInfo> GetModelList(string strWhere="",string strSort="",SqlParameter[] sqlParameters=null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());	
			strSql.Append(GetFromSQL());	
			strSql.Append(GetWhereSQL());	
			// Caller conditions are appended after GetWhereSQL, so they narrow the join and Normal
			// status filter and never replace it.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" "+strWhere);
			}
			if(strSort.Trim()!="")
			{
				// A caller sort replaces the default ShowIndex ordering completely rather than
				// adding to it.
				strSql.Append(" Order By "+strSort);
			}
			else
			{
                strSql.Append(GetOrderSQL());
			}
			DataSet ds= DBHelpSQL.GetData(strSql.ToString(),sqlParameters);

			List<MngShopComputerInfo> listModel = new List<MngShopComputerInfo>();
            // Only the first result table is read; each row goes through TransData, which needs
            // every column GetSelectSQL names.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
				listModel.Add(TransData(dr));
            }
			return listModel;
		}
		
		/// <summary>
        /// 得到记录数量
        /// </summary>
		private int GetModelCount(string strWhere="",SqlParameter[] sqlParameters=null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(GetFromSQL());	
			strSql.Append(GetWhereSQL());	
			if(strWhere.Trim()!="")
			{
				strSql.Append(" "+strWhere);
			}
			
			// Count(1) comes back as a SQL int, so the boxed result unboxes straight to int.
			return (int)DBHelpSQL.GetObject(strSql.ToString(),sqlParameters);
		}

		/// <summary>
        /// 得到对象实体列表
        /// </summary>
		private List<MngShopComputerInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());	
			strSql.Append(GetFromSQL());
            // Inner query keeps the first page-index times page-size matching rows; for page 3
            // with size 10 that is Top 30.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is spliced into Row_Number() Over (Order By ...), which needs an order
            // clause, so an empty sort string falls back to ShowIndex, as the unpaged list
            // does.
            strSql.Append(" Mng_ShopComputer.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
			strSql.Append(GetFromSQL());	
			// The inner query has its own join, status and caller filters, so row numbers are
			// given only to rows that would appear in the unpaged list.
			strSql.Append(GetWhereSQL());	
			if(strWhere.Trim()!="")
			{
				strSql.Append(" "+strWhere);
			}
		    // With Top, this order makes the inner query keep the lowest row numbers rather than
		    // an arbitrary subset.
		    strSql.Append(" Order By RowIndex ");
		    strSql.Append(" ) TabA ");	
			// The outer select repeats the join and Normal status conditions for its own copy of
			// the tables, then ties each outer row to its numbered inner row by SysID.
			strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_ShopComputer.SysID = TabA.SysID ");	
			// Drops the rows of earlier pages: for page 3 with size 10 the cut is RowIndex > 20,
			// leaving rows 21 to 30. Page 0 or a negative page gives a Top of zero or less, so no
			// useful page comes back.
			strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());	
			// Ordering by RowIndex keeps the page in the same order that was used for numbering.
			strSql.Append(" Order By TabA.RowIndex ");	

			DataSet ds= DBHelpSQL.GetData(strSql.ToString(),sqlParameters);

			List<MngShopComputerInfo> listModel = new List<MngShopComputerInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
				listModel.Add(TransData(dr));
            }
			return listModel;
		}

		#endregion 子类重载函数
		
        public MngShopComputerInfo TransData(DataRow drRow)
        {
			MngShopComputerInfo model = new MngShopComputerInfo();
			// Nullable columns are tested by their text form; DBNull gives an empty string, so the
			// model property keeps its default.
			if (drRow["SysID"].ToString()!="")
			{
				model.SysID = Guid.Parse(drRow["SysID"].ToString());
			}
			if (drRow["RowStatus"].ToString()!="")
			{
				model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
			}
			if (drRow["RowUDTime"].ToString()!="")
			{
				model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
			}
			// String columns are copied as text, so a NULL in the database becomes "" in the
			// model.
			model.Computer = drRow["Computer"].ToString();
			if (drRow["Shop"].ToString()!="")
			{
				model.Shop = Guid.Parse(drRow["Shop"].ToString());
			}
			if (drRow["Project"].ToString()!="")
			{
				// Project is read here but written by none of Add, Update or Delete.
				model.Project = Guid.Parse(drRow["Project"].ToString());
			}
			if (drRow["Part"].ToString()!="")
			{
				model.Part = Guid.Parse(drRow["Part"].ToString());
			}
			model.CreateBy = drRow["CreateBy"].ToString();
			if (drRow["CreateDay"].ToString()!="")
			{
				model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
			}
			model.ModifyBy = drRow["ModifyBy"].ToString();
			if (drRow["ModifyDay"].ToString()!="")
			{
				model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
			}
			model.Remark = drRow["Remark"].ToString();

            // The private overload adds the columns from the joined Mng_Shop table, so a row must
            // carry ShopName as well.
            TransData(model, drRow);
			return model;
        }
        /// <summary>
        /// 根据电脑查找门店
        /// </summary>
        public MngShopComputerInfo GetModelByComputer(string strComputer)
        {
            StringBuilder strSql = new StringBuilder();
            // Uses the shared list query, so the computer name is matched only against Normal rows
            // with a matching shop, and ShowIndex order decides which one wins when several match.
            strSql.Append(" And Mng_ShopComputer.Computer = @Computer ");

            SqlParameter[] parameters = {
					new SqlParameter("@Computer", SqlDbType.VarChar,50)			};
            parameters[0].Value = strComputer;

            List<MngShopComputerInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                // Only the first match is returned; any others are ignored.
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        #region 子类

        /// <summary>
        /// The cache policy comes from DBHelpSQL built from both table names, since cached records
        /// hold data from Mng_Shop as well as Mng_ShopComputer.
        /// </summary>
        private CacheItemPolicy GetMngShopComputerInfoPolicy()
        {
            List<string> list = new List<string>();
            list.Add("Mng_Shop");
            list.Add("Mng_ShopComputer");
            return DBHelpSQL.GetCacheItemPolicy(list);
        }
        private void TransData(MngShopComputerInfo model, DataRow drRow)
        {
           
			// ShopName comes from the Mng_Shop side of the join, selected at the end of
			// GetSelectSQL.
			model.ShopName=drRow["ShopName"].ToString();
        }

        public List<HTQueryField> GetQueryField()
        {
			// Returns a new, empty list on each call.
			return new List<HTQueryField>();
        }
        public List<HTSortField> GetSortField()
        {
			return new List<HTSortField>();
        }
        private string GetSelectSQL()
        {
			StringBuilder strSql=new StringBuilder();
	 		strSql.Append(" Select ");
            strSql.Append(" " + String.Format("{0}.{1}", "Mng_ShopComputer", "SysID"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "RowStatus"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "RowUDTime"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "Computer"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "Shop"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "Project"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "Part"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "CreateBy"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "CreateDay"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "ModifyBy"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "ModifyDay"));	
            strSql.Append(" ," + String.Format("{0}.{1}", "Mng_ShopComputer", "Remark"));	
	
			// The joined shop name is selected last; it is the one column not taken from
			// Mng_ShopComputer, and the private TransData overload reads it.
			strSql.Append(" ,Mng_Shop.ShopName ");
			return strSql.ToString();
        }
        private string GetFromSQL()
        {
			StringBuilder strSql=new StringBuilder();
            // Comma-separated tables form an inner join whose condition lives in GetWhereSQL, so
            // the two must always be used together.
            strSql.Append(" From Mng_ShopComputer ,Mng_Shop ");
			return strSql.ToString();
        }
        private string GetWhereSQL()
        {
			StringBuilder strSql = new StringBuilder();
            // Join condition: each computer row pairs with the shop whose SysID equals its Shop
            // value, and rows with no such shop drop out.
            strSql.Append(" Where " + String.Format("{0}.{1} = {2}.{3}", "Mng_ShopComputer", "Shop", "Mng_Shop", "SysID"));	
            // Every read adds this status filter, which is what hides rows soft-deleted by Delete.
            strSql.Append(" And " + String.Format("{0}.{1} = {2}", "Mng_ShopComputer", "RowStatus", Convert.ToInt32(HTRowStatus.Normal)));	
			return strSql.ToString();
        }
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder(); 
            // Default order used by unpaged lists with no sort, and by the paged row numbering
            // when its sort text is empty.
            strSql.Append(" Order By Mng_Shop.ShowIndex ");
            return strSql.ToString();
        }
        #endregion 子类
        #endregion  方法函数
    }
}
