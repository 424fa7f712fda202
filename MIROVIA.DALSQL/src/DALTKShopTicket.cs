/*
 * Reads and writes shop ticket-blocking rows in TK_ShopTicket through DBHelpSQL, using
 * parameterized SQL built in StringBuilders. Every read is assembled from the same pieces,
 * GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL, so it only sees enabled rows joined to
 * their shop, ticket type and ticket names. Public query methods turn HTQueryInfo and HTSortInfo
 * lists into SQL text and parameters via DALQuerySort.Analyse, then hand off to the private
 * string-based GetModelList or GetModelCount. GetModel and GetModelAll keep results in
 * MemoryCache.Default when DBHelpSQL.IsDBCache is on. GetShopTicket instead calls a stored
 * procedure and converts its two result sets with the ticket type and ticket data-access classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 门店屏蔽卡券类型数据访问层。
	/// </summary>
	[DBInfoAttribute("TK_ShopTicket")]
	public class DALTKShopTicket : IDALTKShopTicket
	{
		/// <summary>
		/// Converters for the stored-procedure result sets in GetShopTicket; each one's TransData
		/// maps a row to its own model type.
		/// </summary>
		private DALTKTicketType dalTicketType = new DALTKTicketType();
		private DALTKTicket dalTicket = new DALTKTicket();

		//缓存关键字
		private string _strCacheKey = "CacheKey_TKShopTicketInfo_";
		/// <summary>
		/// GetModelAll uses this fixed key, while GetModel appends an upper-cased SysID to the
		/// prefix above, so one record and the full list are cached under separate entries.
		/// </summary>
		private string _strCacheKey_All = "CacheKey_TKShopTicketInfo_All";
		/// <summary>
		/// 构造函数
		/// </summary>
		public DALTKShopTicket() 
		{
		}

		#region 基本方法
		/// <summary>
		/// 是否存在记录
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			// Only enabled rows count, so a soft-deleted record (see Delete) reports false. Unlike
			// GetModel, this queries TK_ShopTicket alone, so a row whose Shop has no Mng_Shop
			// match still counts here.
			StringBuilder builder = new StringBuilder();
			builder.Append(" Select Count(1) As RecordCount ");
			builder.Append(" From TK_ShopTicket");
			builder.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
			builder.Append(" And SysID = @SysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
			parameters[0].Value = sysID;

			return DBHelpSQL.Exists(builder.ToString(), parameters);
		}

		/// <summary>
		/// 增加数据
		/// </summary>
		public void Add(TKShopTicketInfo model)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(" Insert Into TK_ShopTicket( ");
			builder.Append(" SysID ");
			builder.Append(" ,Shop ");
			builder.Append(" ,ScopeType ");
			builder.Append(" ,ScopeValue ");
			builder.Append(" ,Part ");
			builder.Append(" ,CreateBy ");
			builder.Append(" ,ModifyBy ");
			builder.Append(" ,Remark ");
			builder.Append(" ,RowStatus ");
			builder.Append(" ,RowUDTime ");
			builder.Append(" ,CreateDay ");
			builder.Append(" ,ModifyDay ");
			builder.Append(" ) Values ( ");
			builder.Append(" @SysID ");
			builder.Append(" ,@Shop ");
			builder.Append(" ,@ScopeType ");
			builder.Append(" ,@ScopeValue ");
			builder.Append(" ,@Part ");
			builder.Append(" ,@CreateBy ");
			builder.Append(" ,@ModifyBy ");
			builder.Append(" ,@Remark ");
			// RowStatus is written as an inline literal, so new rows always start enabled. The
			// three timestamps come from the database server's GetDate(), not the client clock.
			builder.Append(" ," + Convert.ToInt32(HTRowStatus.Enabled).ToString());
			builder.Append(" ,GetDate() ");
			builder.Append(" ,GetDate() ");
			builder.Append(" ,GetDate() ");
			builder.Append(" ) ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ScopeType", SqlDbType.Int,4) ,
					new SqlParameter("@ScopeValue", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Each line below fills the next array slot, so their order must match the
			// SqlParameter array above: SysID, Shop, ScopeType, ScopeValue, Part, CreateBy,
			// ModifyBy, Remark.
			int index = 0;
			// A value whose ToString() is empty is stored as DBNull; for a nullable Guid with no
			// value, for example, ToString() returns "" and the column gets NULL.
			if (model.SysID.ToString() != "") { parameters[index++].Value = model.SysID; } else { parameters[index++].Value = DBNull.Value; }
			if (model.Shop.ToString() != "") { parameters[index++].Value = model.Shop; } else { parameters[index++].Value = DBNull.Value; }
			if (model.ScopeType.ToString() != "") { parameters[index++].Value = model.ScopeType; } else { parameters[index++].Value = DBNull.Value; }
			if (model.ScopeValue.ToString() != "") { parameters[index++].Value = model.ScopeValue; } else { parameters[index++].Value = DBNull.Value; }
			if (model.Part.ToString() != "") { parameters[index++].Value = model.Part; } else { parameters[index++].Value = DBNull.Value; }
			if (model.CreateBy.ToString() != "") { parameters[index++].Value = model.CreateBy; } else { parameters[index++].Value = DBNull.Value; }
			if (model.ModifyBy.ToString() != "") { parameters[index++].Value = model.ModifyBy; } else { parameters[index++].Value = DBNull.Value; }
			if (model.Remark.ToString() != "") { parameters[index++].Value = model.Remark; } else { parameters[index++].Value = DBNull.Value; }

			DBHelpSQL.ExecSQL(builder.ToString(), parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(TKShopTicketInfo model)
		{
			// Part, CreateBy, CreateDay and RowStatus are left untouched. There is no RowStatus
			// filter, so a soft-deleted row is still updated when its SysID matches.
			StringBuilder builder = new StringBuilder();
			builder.Append(" Update TK_ShopTicket Set ");
			builder.Append(" Shop = @Shop ");
			builder.Append(" ,ScopeType = @ScopeType ");
			builder.Append(" ,ScopeValue = @ScopeValue ");
			builder.Append(" ,ModifyBy = @ModifyBy ");
			builder.Append(" ,Remark = @Remark ");
			builder.Append(" ,RowUDTime = GetDate() ");
			builder.Append(" ,ModifyDay = GetDate() ");
			builder.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ScopeType", SqlDbType.Int,4) ,
					new SqlParameter("@ScopeValue", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			int index = 0;
			if (model.SysID.ToString() != "") { parameters[index++].Value = model.SysID; } else { parameters[index++].Value = DBNull.Value; }
			if (model.Shop.ToString() != "") { parameters[index++].Value = model.Shop; } else { parameters[index++].Value = DBNull.Value; }
			if (model.ScopeType.ToString() != "") { parameters[index++].Value = model.ScopeType; } else { parameters[index++].Value = DBNull.Value; }
			if (model.ScopeValue.ToString() != "") { parameters[index++].Value = model.ScopeValue; } else { parameters[index++].Value = DBNull.Value; }
			if (model.ModifyBy.ToString() != "") { parameters[index++].Value = model.ModifyBy; } else { parameters[index++].Value = DBNull.Value; }
			if (model.Remark.ToString() != "") { parameters[index++].Value = model.Remark; } else { parameters[index++].Value = DBNull.Value; }

			int rowsAffected = DBHelpSQL.ExecSQL(builder.ToString(), parameters);

			// True when at least one row matched SysID; zero means no row with that ID.
			return rowsAffected > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(TKShopTicketInfo model)
		{
			// Soft delete: the row stays and is only marked disabled. Every read path filters on
			// enabled status, so the row disappears from queries, and Remove is the path that
			// physically deletes.
			StringBuilder builder = new StringBuilder();
			builder.Append(" Update TK_ShopTicket Set ");
			builder.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Disabled).ToString());
			builder.Append(" ,RowUDTime = GetDate() ");
			builder.Append(" ,ModifyBy = @ModifyBy ");
			builder.Append(" ,ModifyDay = GetDate() ");
			builder.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) };
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

			int rowsAffected = DBHelpSQL.ExecSQL(builder.ToString(), parameters);

			return rowsAffected > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			// Hard delete: the row is removed whatever its RowStatus. This also clears rows that
			// Delete has already disabled.
			StringBuilder builder = new StringBuilder();
			builder.Append(" Delete TK_ShopTicket  ");
			builder.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) };
			parameters[0].Value = sysID;

			int rowsAffected = DBHelpSQL.ExecSQL(builder.ToString(), parameters);

			return rowsAffected > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public TKShopTicketInfo GetModel(Guid? sysID)
		{
			// Upper-casing gives each Guid one spelling of the key; a null sysID yields just the
			// prefix.
			string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
			ObjectCache cache = MemoryCache.Default;
			// IsDBCache gates both the lookup and the Set below. With caching off, every call goes
			// to the database.
			if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
			{
				return (TKShopTicketInfo)cache[strCacheKey];
			}

			StringBuilder strTemp = new StringBuilder();
			strTemp.Append(" And TK_ShopTicket.SysID = @SysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			// The filter starts with "And" because GetWhereSQL already opened the Where clause.
			// The result comes from the joined query, so a row with no matching Mng_Shop returns
			// null here even if Exists is true.
			List<TKShopTicketInfo> listInfo = GetModelList(strTemp.ToString(), "", parameters);
			if (listInfo.Count > 0)
			{
				if (DBHelpSQL.IsDBCache)
				{
					cache.Set(strCacheKey, listInfo[0], GetTKShopTicketInfoPolicy());
				}
				return listInfo[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到全部对象实体
		/// </summary>
		public List<TKShopTicketInfo> GetModelAll()
		{
			string strCacheKey = _strCacheKey_All;
			ObjectCache cache = MemoryCache.Default;
			// The cached list object itself is returned, so callers share one instance until the
			// entry leaves the cache.
			if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
			{
				return (List<TKShopTicketInfo>)cache[strCacheKey];
			}

			// An empty filter and sort gives every enabled row in the default ShowIndex order. An
			// empty list is cached too, so "no rows" is also served from cache.
			List<TKShopTicketInfo> listInfo = GetModelList("", "", null);
			if (DBHelpSQL.IsDBCache)
			{
				cache.Set(strCacheKey, listInfo, GetTKShopTicketInfoPolicy());
			}
			return listInfo;
		}

		/// <summary>
		///  得到一个对象实体
		/// </summary>
		public List<TKShopTicketInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listSqlParameter = new List<SqlParameter>();

			// Analyse appends conditions to strWhere, sort terms to strSort and matching values to
			// listSqlParameter. The string overloads rely on that output.
			DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
			return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
		}

		/// <summary>
		/// 得到总记录数
		/// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listSqlParameter = new List<SqlParameter>();

			// This Analyse overload fills only the where text and parameters; a count needs no
			// sort.
			DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
			return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		public List<TKShopTicketInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listSqlParameter = new List<SqlParameter>();

			DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
			return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
		}
		#endregion

		#region 扩展方法
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		private List<TKShopTicketInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			// Clauses are appended in the fixed order select, from, base where, caller filter,
			// then order, so strWhere must be "And ..." fragments. A caller sort replaces the
			// default order entirely rather than adding to it.
			StringBuilder builder = new StringBuilder();
			builder.Append(GetSelectSQL());
			builder.Append(GetFromSQL());
			builder.Append(GetWhereSQL());
			// Trim() means a whitespace-only filter or sort counts as empty.
			if (strWhere.Trim() != "")
			{
				builder.Append(" " + strWhere);
			}
			if (strSort.Trim() != "")
			{
				builder.Append(" Order By " + strSort);
			}
			else
			{
				builder.Append(GetOrderSQL());
			}

			// Only the first result table is read; each row becomes a model through TransData.
			DataSet ds = DBHelpSQL.GetData(builder.ToString(), sqlParameters);
			List<TKShopTicketInfo> listInfo = new List<TKShopTicketInfo>();
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				listInfo.Add(TransData(dr));
			}
			return listInfo;
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		private List<TKShopTicketInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetSelectSQL());
			builder.Append(GetFromSQL());
			// Page numbers start at 1. For page 3 with size 10, the inner query takes Top 30
			// numbered rows and the outer filter keeps RowIndex > 20, giving rows 21 to 30. Page
			// index 0 gives Top 0 and an empty list.
			builder.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			// An empty strSort falls back to GetOrderSQL inside Row_Number() Over ( ... ).
			builder.Append(" TK_ShopTicket.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
			builder.Append(GetFromSQL());
			builder.Append(GetWhereSQL());
			if (strWhere.Trim() != "")
			{
				builder.Append(" " + strWhere);
			}
			// The caller's filter and parameters apply inside the subquery, so RowIndex counts
			// only matching rows. The outer query then re-joins on SysID to fetch the full
			// columns.
			builder.Append(" Order By RowIndex ");
			builder.Append(" ) TabA ");
			builder.Append(GetWhereSQL());
			builder.Append(" And TK_ShopTicket.SysID = TabA.SysID ");
			// The lower bound is (nPageIndex - 1) * nPageSize. Together with the Top above, it
			// bounds the page as a half-open range of row numbers.
			builder.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
			builder.Append(" Order By TabA.RowIndex ");

			DataSet ds = DBHelpSQL.GetData(builder.ToString(), sqlParameters);
			List<TKShopTicketInfo> listInfo = new List<TKShopTicketInfo>();
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				listInfo.Add(TransData(dr));
			}
			return listInfo;
		}

		/// <summary>
		/// 得到总记录数
		/// </summary>
		private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(" Select Count(1) As RecordCount ");
			builder.Append(GetFromSQL());
			builder.Append(GetWhereSQL());
			if (strWhere.Trim() != "")
			{
				builder.Append(" " + strWhere);
			}
			// The count uses the same from and where pieces as the list queries, so it agrees with
			// the paged results for the same filter.
			return (int)DBHelpSQL.GetObject(builder.ToString(), sqlParameters);
		}

		/// <summary>
		/// 转换一条数据
		/// </summary>
		public TKShopTicketInfo TransData(DataRow drRow)
		{
			TKShopTicketInfo model = new TKShopTicketInfo();
			// Null columns come back as DBNull, whose ToString() is "". This check leaves those
			// model properties at their defaults instead of failing to parse.
			if (drRow["SysID"].ToString() != "")
			{
				model.SysID = new Guid(drRow["SysID"].ToString());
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
				model.Shop = new Guid(drRow["Shop"].ToString());
			}
			if (drRow["ScopeType"].ToString() != "")
			{
				model.ScopeType = int.Parse(drRow["ScopeType"].ToString());
			}
			if (drRow["ScopeValue"].ToString() != "")
			{
				model.ScopeValue = new Guid(drRow["ScopeValue"].ToString());
			}
			// Project is read here, but Add and Update never write it.
			if (drRow["Project"].ToString() != "")
			{
				model.Project = new Guid(drRow["Project"].ToString());
			}
			if (drRow["Part"].ToString() != "")
			{
				model.Part = new Guid(drRow["Part"].ToString());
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

			// The overload below fills the names that come from the joined tables, so any row
			// passed in must carry the ShopName, TicketTypeName and TicketName columns.
			TransData(model, drRow);
			return model;
		}
		#endregion

		#region 业务方法
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public List<TKShopTicketInfo> GetModelListByShop(Guid? sysID, int nScopeType)
		{
			// Filters enabled rows for one shop by scope type; the default ShowIndex order applies
			// because no sort is given.
			StringBuilder strTemp = new StringBuilder();
			strTemp.Append(" And TK_ShopTicket.ScopeType = @ScopeType ");
			strTemp.Append(" And TK_ShopTicket.Shop = @ShopSysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@ScopeType", SqlDbType.Int,4) ,
					new SqlParameter("@ShopSysID", SqlDbType.UniqueIdentifier,16)	};
			parameters[0].Value = nScopeType;
			parameters[1].Value = sysID;

			return GetModelList(strTemp.ToString(), "", parameters);
		}

		/// <summary>
		/// 得到门店屏蔽的卡券类型
		/// </summary>
		public void GetShopTicket(Guid? shop,
			out List<TKTicketTypeInfo> listTicketType, out List<TKTicketInfo> listTicket)
		{
			listTicketType = new List<TKTicketTypeInfo>();
			listTicket = new List<TKTicketInfo>();

			StringBuilder builder = new StringBuilder();
			// The procedure is expected to return two result sets: table 0 holds ticket-type rows
			// and table 1 holds ticket rows. Fewer tables would make the second loop fail.
			builder.Append(" Exec up_HTTKGetShopTicket ");
			builder.Append(" @ShopSysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@ShopSysID", SqlDbType.UniqueIdentifier,16)	};
			parameters[0].Value = shop;

			DataSet ds = DBHelpSQL.GetData(builder.ToString(), parameters);
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				listTicketType.Add(dalTicketType.TransData(dr));
			}

			// Both out lists are created first, so callers get empty lists rather than null when
			// the procedure returns no rows.
			foreach (DataRow dr in ds.Tables[1].Rows)
			{
				listTicket.Add(dalTicket.TransData(dr));
			}
		}
		#endregion

		#region 辅助方法
		/// <summary>
		/// 门店屏蔽卡券类型信息的缓存设置
		/// </summary>
		/// <returns>缓存设置</returns>
		private CacheItemPolicy GetTKShopTicketInfoPolicy()
		{
			// The policy is built from the four table names the read query touches; the write
			// methods here do not remove cache entries themselves.
			List<string> filePaths = new List<string>();
			filePaths.Add("Mng_Shop");
			filePaths.Add("TK_TicketType");
			filePaths.Add("TK_Ticket");
			filePaths.Add("TK_ShopTicket");
			return DBHelpSQL.GetCacheItemPolicy(filePaths);
		}

		/// <summary>
		/// 转换视图的数据
		/// </summary>
		private void TransData(TKShopTicketInfo model, DataRow drRow)
		{
			// These columns exist only in the joined select from GetSelectSQL, not in
			// TK_ShopTicket itself.
			model.ShopName = drRow["ShopName"].ToString();
			model.TicketTypeName = drRow["TicketTypeName"].ToString();
			model.TicketName = drRow["TicketName"].ToString();
		}
		#endregion

		#region 辅助函数
		/// <summary>
		/// 得到查询的字段信息
		/// </summary>
		public List<HTQueryField> GetQueryField()
		{
			// Returns empty lists, so no query or sort fields are declared for this entity.
			return new List<HTQueryField>();
		}

		/// <summary>
		/// 得到排序的字段信息
		/// </summary>
		public List<HTSortField> GetSortField()
		{
			return new List<HTSortField>();
		}

		/// <summary>
		/// 得到查询字段的语句
		/// </summary>
		private string GetSelectSQL()
		{
			StringBuilder strTemp = new StringBuilder();
			strTemp.Append(" Select ");
			strTemp.Append(" TK_ShopTicket.SysID ");
			strTemp.Append(" ,TK_ShopTicket.RowStatus ");
			strTemp.Append(" ,TK_ShopTicket.RowUDTime ");
			strTemp.Append(" ,TK_ShopTicket.Shop ");
			strTemp.Append(" ,TK_ShopTicket.ScopeType ");
			strTemp.Append(" ,TK_ShopTicket.ScopeValue ");
			strTemp.Append(" ,TK_ShopTicket.Project ");
			strTemp.Append(" ,TK_ShopTicket.Part ");
			strTemp.Append(" ,TK_ShopTicket.CreateBy ");
			strTemp.Append(" ,TK_ShopTicket.CreateDay ");
			strTemp.Append(" ,TK_ShopTicket.ModifyBy ");
			strTemp.Append(" ,TK_ShopTicket.ModifyDay ");
			strTemp.Append(" ,TK_ShopTicket.Remark ");
			strTemp.Append(" ,Mng_Shop.ShopName ");
			// ScopeValue can point at a ticket type directly or at a ticket; when the direct join
			// misses, the name falls back to the ticket's own type through the TK_TicketType1
			// alias.
			strTemp.Append(" ,isnull(TK_TicketType.TicketTypeName ,TK_TicketType1.TicketTypeName) As TicketTypeName ");
			strTemp.Append(" ,TK_Ticket.TicketName ");

			return strTemp.ToString();
		}

		/// <summary>
		/// 得到表连接的语句
		/// </summary>
		/// <returns></returns>
		private string GetFromSQL()
		{
			StringBuilder strTemp = new StringBuilder();
			// Mng_Shop is joined by comma, and its match condition lives in GetWhereSQL. Any query
			// that uses this From must also append GetWhereSQL, or it becomes a cross join.
			strTemp.Append(" From Mng_Shop ,TK_ShopTicket ");
			// Both Left Joins test the same ScopeValue; usually one matches and the other columns
			// come back null, which TransData turns into empty strings.
			strTemp.Append(" Left Join TK_TicketType On TK_ShopTicket.ScopeValue = TK_TicketType.SysID ");
			strTemp.Append(" Left Join TK_Ticket On TK_ShopTicket.ScopeValue = TK_Ticket.SysID ");
			strTemp.Append(" Left Join TK_TicketType As TK_TicketType1 On TK_Ticket.TicketType = TK_TicketType1.SysID ");

			return strTemp.ToString();
		}

		/// <summary>
		/// 得到查询条件
		/// </summary>
		private string GetWhereSQL()
		{
			StringBuilder strTemp = new StringBuilder();
			// Every read path appends this, so it both limits results to enabled rows and supplies
			// the shop join condition.
			strTemp.Append(" Where TK_ShopTicket.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
			strTemp.Append(" And TK_ShopTicket.Shop = Mng_Shop.SysID ");

			return strTemp.ToString();
		}

		/// <summary>
		/// 得到排序条件
		/// </summary>
		private string GetOrderSQL()
		{
			StringBuilder strTemp = new StringBuilder();
			// Null ShowIndex values from unmatched joins sort by SQL Server's null ordering. The
			// same text serves as the Row_Number() ordering in paged queries.
			strTemp.Append(" Order By TK_TicketType.ShowIndex ,TK_TicketType1.ShowIndex ,TK_Ticket.ShowIndex ");

			return strTemp.ToString();
		}
		#endregion
	}
}
