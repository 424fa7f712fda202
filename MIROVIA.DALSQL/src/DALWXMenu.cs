/*
 * Reads and writes WeChat menu rows in the WX_Menu table with SQL Server, mapping them to and from
 * WXMenuInfo. Writes are parameterised commands run through DBHelpSQL: Add inserts a row with the
 * enabled status and server timestamps, Update overwrites its editable columns, Delete marks it
 * deleted, and Remove erases it. Every read goes through GetModelList, which chains the select,
 * join, enabled filter and sort fragments from the partial class and turns each row into a model
 * with TransData. Filter and sort lists are first converted to a Where fragment and parameters by
 * DALQuerySort.Analyse. When DBHelpSQL.IsDBCache is on, the cached getters keep results in
 * MemoryCache.Default under the two key fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 微信菜单
	/// </summary>
	public partial class DALWXMenu : IDALWXMenu, IDAL<WXMenuInfo>
	{
		#region Construct and Property
		/// <summary>
		/// Construct Cachekey
		/// </summary>		
		private string _strCacheKey = "CacheKey_WXMenuInfo_";

		/// <summary>
		/// Construct Cachekey
		/// </summary>		
		private string _strCacheKey_All = "CacheKey_WXMenuInfo_All";

		/// <summary>
		/// construct
		/// </summary>
		public DALWXMenu()
		{
		}
        #endregion

        #region BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			// Counts only rows whose status is enabled, so an id that Delete has marked deleted
			// reports false even though the row still exists.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From WX_Menu");
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
			strSql.Append(" And SysID = @SysID ");

			List<SqlParameter> listPar = new List<SqlParameter>();			
			SqlParameter par = null;
			// The id is bound as a parameter rather than spliced into the text; a null sysID
			// matches nothing because SysID = NULL is never true.
			par = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			par.Value = sysID;
			listPar.Add(par);
			return DBHelpSQL.Exists(strSql.ToString(), listPar.ToArray());
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(WXMenuInfo model)
		{
			// Project is not in the column list, so a new row leaves it at whatever the table
			// defaults to. RowStatus and the three timestamps are filled by the statement itself,
			// not by the model.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Insert Into WX_Menu( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Service ");
			strSql.Append(" ,MenuIndex ");
			strSql.Append(" ,MenuText ");
			strSql.Append(" ,MenuType ");
			strSql.Append(" ,KeyValue ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
			strSql.Append(" ,CreateDay ");
			strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values(");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@Service ");
			strSql.Append(" ,@MenuIndex ");
			strSql.Append(" ,@MenuText ");
			strSql.Append(" ,@MenuType ");
			strSql.Append(" ,@KeyValue ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			// The enabled status is written as a literal integer from HTRowStatus, the same value
			// GetWhereSQL filters on, so new rows are visible to the read methods at once.
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enabled).ToString());
			// GetDate() is evaluated by SQL Server, so RowUDTime, CreateDay and ModifyDay take the
			// server's clock, not the caller's.
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(") ");

			List<SqlParameter> listPar = new List<SqlParameter>();			
			SqlParameter par = null;

			// Each parameter gets NULL when the model value is null or prints as an empty string;
			// for example a blank Remark is stored as NULL, not as an empty string.
			par = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			if (model.SysID != null && model.SysID.ToString() != "")
			{
				par.Value = model.SysID;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@Service", SqlDbType.UniqueIdentifier, 16);
			if (model.Service != null && model.Service.ToString() != "")
			{
				par.Value = model.Service;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@MenuIndex", SqlDbType.Int, 4);
			if (model.MenuIndex.ToString() != "")
			{
				par.Value = model.MenuIndex;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@MenuText", SqlDbType.NVarChar, 50);
			if (model.MenuText.ToString() != "")
			{
				par.Value = model.MenuText;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@MenuType", SqlDbType.Int, 4);
			if (model.MenuType.ToString() != "")
			{
				par.Value = model.MenuType;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@KeyValue", SqlDbType.VarChar, 100);
			if (model.KeyValue.ToString() != "")
			{
				par.Value = model.KeyValue;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16);
			if (model.Part != null && model.Part.ToString() != "")
			{
				par.Value = model.Part;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50);
			if (model.CreateBy.ToString() != "")
			{
				par.Value = model.CreateBy;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
			if (model.ModifyBy.ToString() != "")
			{
				par.Value = model.ModifyBy;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
			if (model.Remark.ToString() != "")
			{
				par.Value = model.Remark;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);

			// The affected-row count is ignored here, unlike Update and Delete, so Add returns
			// nothing to say whether a row was written.
			DBHelpSQL.ExecSQL(strSql.ToString(), listPar.ToArray(), -1);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(WXMenuInfo model)
		{
			// Part, Project, CreateBy and CreateDay are not in the Set list, so an update keeps
			// their stored values whatever the model holds. RowUDTime and ModifyDay are reset to
			// the server time on every call.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Update WX_Menu Set ");
			strSql.Append(" Service = @Service ");
			strSql.Append(" ,MenuIndex = @MenuIndex ");
			strSql.Append(" ,MenuText = @MenuText ");
			strSql.Append(" ,MenuType = @MenuType ");
			strSql.Append(" ,KeyValue = @KeyValue ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = getdate() ");
			strSql.Append(" ,ModifyDay = getdate() ");
			// The Where clause doesn't check RowStatus, so a row that Delete marked deleted can
			// still be updated.
			strSql.Append(" Where SysID = @SysID ");

			List<SqlParameter> listPar = new List<SqlParameter>();			
			SqlParameter par = null;

			par = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			if (model.SysID != null && model.SysID.ToString() != "")
			{
				par.Value = model.SysID;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@Service", SqlDbType.UniqueIdentifier, 16);
			if (model.Service != null && model.Service.ToString() != "")
			{
				par.Value = model.Service;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@MenuIndex", SqlDbType.Int, 4);
			if (model.MenuIndex.ToString() != "")
			{
				par.Value = model.MenuIndex;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@MenuText", SqlDbType.NVarChar, 50);
			if (model.MenuText.ToString() != "")
			{
				par.Value = model.MenuText;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@MenuType", SqlDbType.Int, 4);
			if (model.MenuType.ToString() != "")
			{
				par.Value = model.MenuType;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@KeyValue", SqlDbType.VarChar, 100);
			if (model.KeyValue.ToString() != "")
			{
				par.Value = model.KeyValue;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
			if (model.ModifyBy.ToString() != "")
			{
				par.Value = model.ModifyBy;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);			
			par = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);
			if (model.Remark.ToString() != "")
			{
				par.Value = model.Remark;
			}
			else
			{
				par.Value = DBNull.Value;
			}

			listPar.Add(par);

			// Returns true when at least one row matched SysID; an unknown id gives 0 and so
			// false.
			int nCount = DBHelpSQL.ExecSQL(strSql.ToString(), listPar.ToArray(), -1);
			return (nCount > 0);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(WXMenuInfo model)
		{
			// Soft delete: the row stays in the table with RowStatus set to the deleted value, and
			// drops out of every read because GetWhereSQL and Exists keep only enabled rows.
			// ModifyBy records who made the change.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Update WX_Menu Set ");
			strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID ");

			List<SqlParameter> listPar = new List<SqlParameter>();			
			SqlParameter par = null;
			par = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			par.Value = model.SysID;
			listPar.Add(par);
			par = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
			par.Value = model.ModifyBy;
			listPar.Add(par);

			int nCount = DBHelpSQL.ExecSQL(strSql.ToString(), listPar.ToArray(), -1);
			return (nCount > 0);
		}

		/// <summary>
		/// 彻底删除一条数据
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			// Unlike Delete, this removes the row for good, whatever its RowStatus; the result is
			// false when no row has that id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete WX_Menu ");
			strSql.Append("  Where SysID = @SysID ");

			List<SqlParameter> listPar = new List<SqlParameter>();
			SqlParameter par = null;
			par = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			par.Value = sysID;
			listPar.Add(par);
			int rows = DBHelpSQL.ExecSQL(strSql.ToString(), listPar.ToArray(), -1);
			return (rows > 0);
		}

		/// <summary>
		/// 得到一个实体
		/// </summary>
		public WXMenuInfo GetModel(Guid? sysID)
		{
			StringBuilder strSql=new StringBuilder();
			// Only an And fragment is built because GetModelList already supplies the Where clause
			// with the enabled filter; a deleted row therefore yields null here.
			strSql.Append("  And WX_Menu.SysID = @SysID ");

			List<SqlParameter> listPar = new List<SqlParameter>();
			SqlParameter par = null;
			par = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
			par.Value = sysID;
			listPar.Add(par);

			// An empty sort string makes GetModelList fall back to the default ModifyDay order;
			// the first row is returned, or null when none match.
			List<WXMenuInfo> listEntity = GetModelList(strSql.ToString(), "", listPar.ToArray());
			if (listEntity.Count > 0)
			{
				return listEntity[0];
			}
			return null;
		}

		/// <summary>
		/// 得到所有的实体
		/// </summary>
		public List<WXMenuInfo> GetModelAll()
		{
			// Passes no filter, so the result is every enabled menu row joined to its service,
			// ordered newest-modified first.
			return GetModelList("", "", null);
		}
		
		/// <summary>
		/// 得到一个实体
		/// </summary>
		public WXMenuInfo GetModelWithCache(Guid? sysID)
		{
            // The key is the prefix plus the upper-cased id, so the same Guid always maps to one
            // entry. A null id prints as an empty string and gives the bare prefix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // Both the lookup and the store are skipped when IsDBCache is off, so the method then
            // behaves exactly like GetModel.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
			{
                return (WXMenuInfo)cache[strKey];
			}

            WXMenuInfo model = GetModel(sysID);
            // A null result is not stored, so asking for a missing or deleted id queries the
            // database again each time.
            if (DBHelpSQL.IsDBCache && model != null)
			{                
                cache.Set(strKey, model, this.GetWXMenuInfoPolicy());
			}
            return model;
		}

		/// <summary>
		/// 得到所有的实体
		/// </summary>
		public List<WXMenuInfo> GetModelAllWithCache()
		{
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<WXMenuInfo>)cache[strKey];
            }

            List<WXMenuInfo> list = GetModelAll();
            // Unlike the single-entity cache, the list is stored even when it is empty.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, list, this.GetWXMenuInfoPolicy());
            }
            return list;
		}
		#endregion

		#region ExtendMethod
		/// <summary>
		/// 得到记录条数
		/// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			StringBuilder strWhere = new StringBuilder();

			StringBuilder strOrder = new StringBuilder();
			List<SqlParameter> listPar = new List<SqlParameter>();
			// Only the filter list is analysed; the Where text and parameters it produces are
			// passed on to the string-based overload.
			DALQuerySort.Analyse(listQuery, strWhere, listPar);
			return GetModelCount(strWhere.ToString(), listPar.ToArray());
		}

		/// <summary>
		/// 得到记录条数
		/// </summary>
		public int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
			strSql.Append(this.GetWhereSQL());
			// A non-empty filter is appended after the enabled-row condition with one separating
			// space, so it must begin with And.
			if (strWhere.Trim() != "")
			{
                strSql.Append(" " + strWhere);
			}
			// Uses the same From and Where fragments as GetModelList, so the count equals the
			// number of rows the unpaged list returns for the same filter.
			Object obj = DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
			return (int)obj;
		}

		/// <summary>
		/// 得到一个实体对象列表
		/// </summary>
		public List<WXMenuInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strOrder = new StringBuilder();
			List<SqlParameter> listPar = new List<SqlParameter>();
			// Analyse fills strWhere, strOrder and listPar in one pass, keeping the parameter
			// names in the Where text matched with the values in listPar.
			DALQuerySort.Analyse(listQuery, listSort, strWhere, strOrder, listPar);
			return GetModelList(strWhere.ToString(), strOrder.ToString(), listPar.ToArray());
		}

		/// <summary>
		/// 得到一个实体对象列表
		/// </summary>
		public List<WXMenuInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strOrder = new StringBuilder();
			List<SqlParameter> listPar = new List<SqlParameter>();
			DALQuerySort.Analyse(listQuery, listSort, strWhere, strOrder, listPar);
			return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strOrder.ToString(), listPar.ToArray());
		}
		
		/// <summary>
		/// 得到一个实体对象列表
		/// </summary>
		public List<WXMenuInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{       
			// 构建SQL语句
			StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            // The caller's fragment is added verbatim after the enabled filter, and its parameters
            // must be in sqlParameters.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller's sort replaces the default entirely, so a non-unique sort column gives no
            // fixed order among equal values.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(" Order By " + this.GetOrderSQL());
            }

			// 执行SQL语句
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
			List<WXMenuInfo> listEntity = new List<WXMenuInfo>();
			// Only the first table of the result set is read; each row becomes a new model through
			// the public TransData.
			foreach (DataRow drRow in ds.Tables[0].Rows)
			{
				listEntity.Add(TransData(drRow));
			}
			return listEntity;
		}
        
        /// <summary>
		/// 得到一个实体对象列表
		/// </summary>
        public List<WXMenuInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			// 构建SQL语句
			StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            // Paging uses a 1-based page index. The derived table TabA numbers matching rows with
            // Row_Number in the chosen order and keeps the first nPageIndex*nPageSize of them; the
            // outer query joins back on SysID and keeps rows numbered above
            // (nPageIndex-1)*nPageSize. For page 3 with size 10, TabA holds rows 1 to 30 and the
            // outer filter RowIndex > 20 leaves rows 21 to 30.
            strSql.Append(", (Select Top " + (nPageIndex * nPageSize).ToString());
            // Unlike the unpaged overload, the sort test here compares strSort with an empty
            // string without trimming, so a sort made only of spaces is used as given.
            strSql.Append(" WX_Menu.SysID, Row_Number() Over(Order By " + (strSort == "" ? this.GetOrderSQL() : strSort) + ") As RowIndex ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
			if (strWhere.Trim() != "")
			{
                strSql.Append(" " + strWhere);
			}
            strSql.Append(" Order By RowIndex ");
            strSql.Append(") TabA ");
            // The outer query repeats the enabled filter and needs the comma join between WX_Menu
            // and TabA to be tied by SysID in the Where clause that follows.
            strSql.Append(this.GetWhereSQL());
            strSql.Append(" And WX_Menu.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex keeps the page in the same order used to number the rows.
            strSql.Append(" Order By TabA.RowIndex ");

			// 执行SQL语句
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
			List<WXMenuInfo> listEntity = new List<WXMenuInfo>();
			foreach (DataRow drRow in ds.Tables[0].Rows)
			{
				listEntity.Add(TransData(drRow));
			}
			return listEntity;
		}

		/// <summary>
		/// 数据转化为实体
		/// </summary>
		public WXMenuInfo TransData(DataRow drRow)
		{
			WXMenuInfo model = new WXMenuInfo();

			// A DBNull column prints as an empty string, so each nullable Guid, int or DateTime
			// field is set only when the column has a value and otherwise keeps its default. Text
			// columns are copied directly, so a NULL becomes an empty string.
			if(drRow["SysID"].ToString() != "")
			{
				model.SysID = new Guid(drRow["SysID"].ToString());
			}
			if(drRow["RowStatus"].ToString() != "")
			{
				model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
			}
			if(drRow["RowUDTime"].ToString() != "")
			{
				model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
			}
			if(drRow["Service"].ToString() != "")
			{
				model.Service = new Guid(drRow["Service"].ToString());
			}
			if(drRow["MenuIndex"].ToString() != "")
			{
				model.MenuIndex = int.Parse(drRow["MenuIndex"].ToString());
			}
			model.MenuText = drRow["MenuText"].ToString();
			if(drRow["MenuType"].ToString() != "")
			{
				model.MenuType = int.Parse(drRow["MenuType"].ToString());
			}
			model.KeyValue = drRow["KeyValue"].ToString();
			if(drRow["Project"].ToString() != "")
			{
				model.Project = new Guid(drRow["Project"].ToString());
			}
			if(drRow["Part"].ToString() != "")
			{
				model.Part = new Guid(drRow["Part"].ToString());
			}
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
            // The private overload fills the joined WX_Service columns after the WX_Menu fields
            // are set.
            TransData(model, drRow);
			return model;
		}
		#endregion

        #region Other Method
        public bool Sort(WXMenuInfo model)
        {
            // Reordering isn't offered for menus; any call throws, so callers must not route
            // WX_Menu through a generic sort path.
            throw new Exception("不支持排序操作！");
        }
		#endregion        
	}
}
