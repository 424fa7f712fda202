/*
 * Maps the GL_Price table to GLPriceInfo objects, using SQL built by hand and run through
 * DBHelpSQL. It covers inserts, updates, soft and hard deletes, single and list reads, counts and
 * paging. Every read puts together the same pieces: GetSelectSQL, GetFromSQL, and GetWhereSQL,
 * which keeps only rows whose RowStatus equals HTRowStatus.Enable. An optional extra filter
 * follows, then either a caller sort or the ShowIndex default, and result rows flow through
 * TransData into models. When DBHelpSQL.IsDBCache is set, single records and the full list are
 * kept in MemoryCache.Default under keys built from the two cache fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// H_GL_Price 数据库表GL_Price损耗价格表DAL实现类
	/// </summary>
	[DBInfo("GL_Price")]
	public class DALGLPrice : IDALGLPrice
	{
		#region 缓存操作
		//缓存标识
		private string _strCacheKey = "CacheKey_GLPriceInfo_";
		/// <summary>
		/// Single records are cached under _strCacheKey followed by the upper-cased SysID, while
		/// GetModelAll keeps the whole enabled list under this one fixed key; both entries get
		/// their policy from GetGLPriceInfoPolicy.
		/// </summary>
		private string _strCacheKey_All = "CacheKey_GLPriceInfo_All";
		#endregion

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public DALGLPrice()
		{
		}
		#endregion

		#region 基本方法
		#region Exists
		/// <summary>
		/// 是否存在
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			// Counts only enabled rows, so a SysID whose row was soft-deleted through Delete
			// reports false even though the row is still in the table; the status number is
			// written into the SQL text while SysID goes in as a parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From GL_Price");
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)			};
			parameters[0].Value = sysID;
			return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}
		#endregion

		#region Add
		/// <summary>
		/// 增加
		/// </summary>
		public void Add(GLPriceInfo model)
		{
			// Builds one insert with 16 bound columns; RowStatus, RowUDTime, CreateDay and
			// ModifyDay are set in the SQL itself, the status to the enabled value and the three
			// times to the server clock through GetDate().
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into GL_Price( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,PriceName ");
			strSql.Append(" ,FirstTime ");
			strSql.Append(" ,FirstPrice ");
			strSql.Append(" ,FirstDiffTime ");
			strSql.Append(" ,SecondDiffTime ");
			strSql.Append(" ,IsSecond ");
			strSql.Append(" ,FirstCountTime ");
			strSql.Append(" ,SecondTime ");
			strSql.Append(" ,SecondPrice ");
			strSql.Append(" ,IsContinue ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,ShowIndex ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
			strSql.Append(" ,CreateDay ");
			strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@PriceName ");
			strSql.Append(" ,@FirstTime ");
			strSql.Append(" ,@FirstPrice ");
			strSql.Append(" ,@FirstDiffTime ");
			strSql.Append(" ,@SecondDiffTime ");
			strSql.Append(" ,@IsSecond ");
			strSql.Append(" ,@FirstCountTime ");
			strSql.Append(" ,@SecondTime ");
			strSql.Append(" ,@SecondPrice ");
			strSql.Append(" ,@IsContinue ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@ShowIndex ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			// The enabled status number is concatenated into the text, so a new row is visible to
			// every read that goes through GetWhereSQL.
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enable).ToString());
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");

			// The order of this array matters: the assignments below walk it with the running
			// index iCount, so each if/else block must stay in the same order as these
			// declarations or values land on the wrong parameter names.
			SqlParameter[] parameters={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16),
					new SqlParameter("@PriceName", SqlDbType.NVarChar, 50),
					new SqlParameter("@FirstTime", SqlDbType.Int, 4),
					new SqlParameter("@FirstPrice", SqlDbType.Money, 8),
					new SqlParameter("@FirstDiffTime", SqlDbType.Int, 4),
					new SqlParameter("@SecondDiffTime", SqlDbType.Int, 4),
					new SqlParameter("@IsSecond", SqlDbType.Char, 1),
					new SqlParameter("@FirstCountTime", SqlDbType.Int, 4),
					new SqlParameter("@SecondTime", SqlDbType.Int, 4),
					new SqlParameter("@SecondPrice", SqlDbType.Money, 8),
					new SqlParameter("@IsContinue", SqlDbType.Char, 1),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16),
					new SqlParameter("@ShowIndex", SqlDbType.Int, 4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50),
					new SqlParameter("@Remark", SqlDbType.NVarChar, 200)};
			// iCount is incremented in whichever branch runs, which keeps it aligned with the
			// array; after the last block it equals 16.
			int iCount = 0;
			if (model.SysID.ToString() != "")
			{
				parameters[iCount++].Value=model.SysID;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.PriceName.ToString() != "")
			{
				parameters[iCount++].Value=model.PriceName;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstTime.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstPrice.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstPrice;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstDiffTime.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstDiffTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.SecondDiffTime.ToString() != "")
			{
				parameters[iCount++].Value=model.SecondDiffTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.IsSecond.ToString() != "")
			{
				// Booleans go into the Char(1) column as Y or N; TransData reads them back by
				// comparing the upper-cased text with Y.
				parameters[iCount++].Value = model.IsSecond ? "Y" : "N";
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstCountTime.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstCountTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.SecondTime.ToString() != "")
			{
				parameters[iCount++].Value=model.SecondTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.SecondPrice.ToString() != "")
			{
				parameters[iCount++].Value=model.SecondPrice;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.IsContinue.ToString() != "")
			{
				parameters[iCount++].Value = model.IsContinue ? "Y" : "N";
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.Part.ToString() != "")
			{
				parameters[iCount++].Value=model.Part;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.ShowIndex.ToString() != "")
			{
				parameters[iCount++].Value=model.ShowIndex;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.CreateBy.ToString() != "")
			{
				parameters[iCount++].Value=model.CreateBy;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.ModifyBy.ToString() != "")
			{
				parameters[iCount++].Value=model.ModifyBy;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[iCount++].Value=model.Remark;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}

			// Returns nothing; the affected row count from ExecSQL is not looked at here, whereas
			// Update and Delete turn it into a bool.
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		#endregion

		#region Update
		/// <summary>
		/// 更新
		/// </summary>
		public bool Update(GLPriceInfo model)
		{
			// Overwrites the editable columns of the row matching SysID and stamps RowUDTime and
			// ModifyDay; Part, ShowIndex, CreateBy, CreateDay and RowStatus are left as they are,
			// and ShowIndex is changed through Sort instead.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update GL_Price Set ");
			strSql.Append(" PriceName = @PriceName ");
			strSql.Append(" ,FirstTime = @FirstTime ");
			strSql.Append(" ,FirstPrice = @FirstPrice ");
			strSql.Append(" ,FirstDiffTime = @FirstDiffTime ");
			strSql.Append(" ,SecondDiffTime = @SecondDiffTime ");
			strSql.Append(" ,IsSecond = @IsSecond ");
			strSql.Append(" ,FirstCountTime = @FirstCountTime ");
			strSql.Append(" ,SecondTime = @SecondTime ");
			strSql.Append(" ,SecondPrice = @SecondPrice ");
			strSql.Append(" ,IsContinue = @IsContinue ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			// The filter has no RowStatus condition, so a soft-deleted row is updated too; the
			// result is true when ExecSQL reports at least one affected row.
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16),
					new SqlParameter("@PriceName", SqlDbType.NVarChar, 50),
					new SqlParameter("@FirstTime", SqlDbType.Int, 4),
					new SqlParameter("@FirstPrice", SqlDbType.Money, 8),
					new SqlParameter("@FirstDiffTime", SqlDbType.Int, 4),
					new SqlParameter("@SecondDiffTime", SqlDbType.Int, 4),
					new SqlParameter("@IsSecond", SqlDbType.Char, 1),
					new SqlParameter("@FirstCountTime", SqlDbType.Int, 4),
					new SqlParameter("@SecondTime", SqlDbType.Int, 4),
					new SqlParameter("@SecondPrice", SqlDbType.Money, 8),
					new SqlParameter("@IsContinue", SqlDbType.Char, 1),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50),
					new SqlParameter("@Remark", SqlDbType.NVarChar, 200)};
			// Same walk as in Add: the blocks follow the 13 declarations above, SysID first, so
			// moving one block shifts every later value onto the wrong name.
			int iCount = 0;
			if (model.SysID.ToString() != "")
			{
				parameters[iCount++].Value=model.SysID;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.PriceName.ToString() != "")
			{
				parameters[iCount++].Value=model.PriceName;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstTime.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstPrice.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstPrice;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstDiffTime.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstDiffTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.SecondDiffTime.ToString() != "")
			{
				parameters[iCount++].Value=model.SecondDiffTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.IsSecond.ToString() != "")
			{
				parameters[iCount++].Value = model.IsSecond ? "Y" : "N";
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.FirstCountTime.ToString() != "")
			{
				parameters[iCount++].Value=model.FirstCountTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.SecondTime.ToString() != "")
			{
				parameters[iCount++].Value=model.SecondTime;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.SecondPrice.ToString() != "")
			{
				parameters[iCount++].Value=model.SecondPrice;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.IsContinue.ToString() != "")
			{
				parameters[iCount++].Value = model.IsContinue ? "Y" : "N";
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.ModifyBy.ToString() != "")
			{
				parameters[iCount++].Value=model.ModifyBy;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[iCount++].Value=model.Remark;
			}
			else
			{
				parameters[iCount++].Value=System.DBNull.Value;
			}

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		#endregion

		#region Delete
		/// <summary>
		/// 删除
		/// </summary>
		public bool Delete(GLPriceInfo model)
		{
			// Soft delete: the row stays in the table with RowStatus set to the delete value,
			// which hides it from Exists and from every read built on GetWhereSQL; only SysID and
			// ModifyBy are taken from the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update GL_Price Set ");
			strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)};
			// These two values are bound as they are, without the empty-text check used in Add and
			// Update.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		#endregion

		#region Remove
		/// <summary>
		/// 删除不可恢复
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			// Physically deletes the row whatever its RowStatus, so it also removes rows already
			// hidden by Delete; returns false when no row has that SysID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete GL_Price  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)			};
			parameters[0].Value = sysID;

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		#endregion

		#region GetModel
		/// <summary>
		/// 通过条件获取单体数据
		/// </summary>

		public GLPriceInfo GetModel(Guid? sysID)
		{
			//检查缓存
			string strKey = _strCacheKey + sysID.ToString().ToUpper();
			// For a null sysID the key is the bare prefix, and SysID = NULL matches no row in SQL,
			// so null comes back and nothing is stored.
			ObjectCache cache = MemoryCache.Default;
			// The cache is consulted only while IsDBCache is on, and a hit skips the database
			// entirely.
			if (DBHelpSQL.IsDBCache && cache[strKey] != null)
			{
				return (GLPriceInfo)cache[strKey];
			}

			StringBuilder strSql=new StringBuilder();
			// The extra filter starts with And because the private GetModelList appends it after
			// the Where clause from GetWhereSQL.
			strSql.Append(" And GL_Price.SysID = @SysID ");
			SqlParameter[] parameters={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)			};
			parameters[0].Value = sysID;

			// An empty sort string makes the query fall back to ordering by ShowIndex; if several
			// rows share the SysID only the first one is used.
			List<GLPriceInfo> listData = GetModelList(strSql.ToString(), "", parameters);
			if (listData.Count > 0)
			{
				if (DBHelpSQL.IsDBCache)
				{
					// Only found records are cached; a miss returns null and goes to the database
					// again on the next call.
					cache.Set(strKey, listData[0], GetGLPriceInfoPolicy(), null);
				}
				return listData[0];
			} 
			else
			{
				return null;
			}
		}
		#endregion

		#region GetModelListAll
		/// <summary>
		/// 获取所有数据(适用于基础表)
		/// </summary>
		public List<GLPriceInfo> GetModelAll()
		{
			// The list is cached as a whole, an empty list included, so while the entry lives,
			// rows added or changed later do not show here.
			string strKey = _strCacheKey_All;
			ObjectCache cache = MemoryCache.Default;
			if (DBHelpSQL.IsDBCache && cache[strKey] != null)
			{
				return (List<GLPriceInfo>)cache[strKey];
			}

			// Calls the private overload with its defaults: enabled rows only, ordered by
			// ShowIndex.
			List<GLPriceInfo> listModel = GetModelList();
			if (DBHelpSQL.IsDBCache)
			{
				cache.Set(strKey, listModel, GetGLPriceInfoPolicy(), null);
			}

			return listModel;
		}
		#endregion

		#region GetModelList
		/// <summary>
		/// 根据查询条件与排序条件获取记录List
		/// </summary>
		public List<GLPriceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			// DALQuerySort.Analyse fills the where text, sort text and parameter list from the
			// query and sort objects, and these are handed unchanged to the private overload,
			// which places the where text after GetWhereSQL.
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listParameter = new List<SqlParameter>();
			DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

			return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
		}
		#endregion

		#region GetModelCount
		/// <summary>
		/// 根据查询条件获得数据行数
		/// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listParameter = new List<SqlParameter>();

			// This overload of Analyse takes no sort list, so strSort stays empty; a count needs
			// no ordering.
			DALQuerySort.Analyse(listQuery, strWhere, listParameter);

			return GetModelCount(strWhere.ToString(), listParameter.ToArray());
		}
		#endregion

		#region GetModelList
		/// <summary>
		/// 分页获取记录List
		/// </summary>
		public List<GLPriceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			// Same translation as the unpaged list; the page index and size are then passed
			// straight through to the paged query.
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> listParameter = new List<SqlParameter>();
			DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

			return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
		}
		#endregion

		#region GetModelList
		/// <summary>
		/// 获取记录集
		/// </summary>
		private List<GLPriceInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			// Query shape: select list, From GL_Price, Where RowStatus equals the enabled value,
			// then strWhere as given, so any caller filter must begin with And or another clause
			// that can follow a Where condition.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());

			if (strWhere.Trim() != "")
			{
				strSql.Append(" " + strWhere);
			}
			if (strSort.Trim() != "")
			{
				// strSort is a bare column list and Order By is added here, whereas GetOrderSQL
				// already carries its own Order By.
				strSql.Append(" Order By " + strSort);
			}
			else
			{
				strSql.Append(GetOrderSQL());
			}

			DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			List<GLPriceInfo> Query = new List<GLPriceInfo>();
			// Only the first table of the DataSet is read; an empty result gives an empty list,
			// not null.
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				Query.Add(TransData(dr));
			}
			return Query;
		}
		#endregion

		#region GetModelCount
		/// <summary>
		/// 分页获取记录行数
		/// </summary>
		private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());

			if (strWhere.Trim() != "")
			{
				strSql.Append(" " + strWhere);
			}

			// Count(1) comes back as an SQL int, which the cast unboxes; the filter follows the
			// same And rule as the list query.
			return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
		}
		#endregion

		#region GetModelList
		/// <summary>
		/// 分页获取记录集
		/// </summary>
		private List<GLPriceInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			// Pages are numbered from 1. The derived table TabA numbers the first nPageIndex *
			// nPageSize filtered rows in sort order, and the outer query joins it back to GL_Price
			// and keeps RowIndex above (nPageIndex - 1) * nPageSize. For page 3 of size 10, Top 30
			// rows are numbered and rows 21 to 30 are returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			// The comma after From GL_Price joins the derived table in the old comma style; the
			// join condition on SysID is added after the outer Where below.
			strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			// An empty strSort falls back to GetOrderSQL inside Over ( ... ), as in the unpaged
			// list. The sort also decides which rows fall on which page.
			strSql.Append(" GL_Price.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
			// The caller filter and its parameters apply inside the derived table, so the
			// numbering counts only matching rows; the outer query only repeats the enabled-row
			// check.
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if (strWhere.Trim() != "")
			{
				strSql.Append(" " + strWhere);
			}
			strSql.Append(" Order By RowIndex ");
			strSql.Append(" ) TabA ");
			strSql.Append(GetWhereSQL());
			strSql.Append(" And GL_Price.SysID = TabA.SysID ");
			// Page bounds are computed in C# and written into the text as numbers rather than
			// bound as parameters.
			strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
			strSql.Append(" Order By TabA.RowIndex ");
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			List<GLPriceInfo> Query = new List<GLPriceInfo>();
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				Query.Add(TransData(dr));
			}
			return Query;
		}
		#endregion

		#region TransData
		/// <summary>
		/// 转化对象数据
		/// </summary>
		public GLPriceInfo TransData(DataRow drRow)
		{
			// Each nullable column is parsed only when its text is non-empty, so a DBNull leaves
			// the model property at whatever GLPriceInfo sets by default.
			GLPriceInfo model = new GLPriceInfo();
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
			// Text columns are copied without a check; a DBNull becomes an empty string through
			// ToString.
			model.PriceName = drRow["PriceName"].ToString();
			if (drRow["FirstTime"].ToString() != "")
			{
				model.FirstTime = int.Parse(drRow["FirstTime"].ToString());
			}
			if (drRow["FirstPrice"].ToString() != "")
			{
				model.FirstPrice = decimal.Parse(drRow["FirstPrice"].ToString());
			}
			if (drRow["FirstDiffTime"].ToString() != "")
			{
				model.FirstDiffTime = int.Parse(drRow["FirstDiffTime"].ToString());
			}
			if (drRow["SecondDiffTime"].ToString() != "")
			{
				model.SecondDiffTime = int.Parse(drRow["SecondDiffTime"].ToString());
			}
			// IsSecond is true only for Y in either case; DBNull, N or any other text gives false.
			if ((drRow["IsSecond"].ToString() != "") && (drRow["IsSecond"].ToString().ToUpper() == "Y"))
			{
				model.IsSecond = true;
			}
			else
			{
				model.IsSecond = false;
			}
			if (drRow["FirstCountTime"].ToString() != "")
			{
				model.FirstCountTime = int.Parse(drRow["FirstCountTime"].ToString());
			}
			if (drRow["SecondTime"].ToString() != "")
			{
				model.SecondTime = int.Parse(drRow["SecondTime"].ToString());
			}
			if (drRow["SecondPrice"].ToString() != "")
			{
				model.SecondPrice = decimal.Parse(drRow["SecondPrice"].ToString());
			}
			if ((drRow["IsContinue"].ToString() != "") && (drRow["IsContinue"].ToString().ToUpper() == "Y"))
			{
				model.IsContinue = true;
			}
			else
			{
				model.IsContinue = false;
			}
			// Project is read because GetSelectSQL lists it; that select list and this mapping
			// must name the same columns, or the DataRow indexer throws for the missing one.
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
			// The private overload runs last with the filled model, so anything it sets takes
			// precedence over the values above.
			TransData(model, drRow);
			return model;
		}
		#endregion
		#endregion

		#region 扩展方法

		#region Sort
		/// <summary>
		/// 排序
		/// </summary>
		public bool Sort(GLPriceInfo model)
		{
			// Changes only ShowIndex plus the audit columns, which moves the row in the default
			// ordering from GetOrderSQL and in the paged numbering when no sort is given.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update GL_Price Set ");
			strSql.Append(" ShowIndex = @ShowIndex ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50),
					new SqlParameter("@ShowIndex", SqlDbType.Int, 4)};
			// Values are bound by parameter name, so the array order differing from the SQL text
			// has no effect.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			parameters[2].Value = model.ShowIndex;

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		#endregion

		#region GetGLPriceInfoPolicy
		/// <summary>
		/// 获取缓存策略
		/// </summary>
		private CacheItemPolicy GetGLPriceInfoPolicy()
		{
			// Both the single-record and the full-list entries use a policy built by DBHelpSQL
			// from the table name GL_Price.
			return DBHelpSQL.GetCacheItemPolicy(new List<string>(){"GL_Price"});
		}
		#endregion

		#region TransData
		/// <summary>
		/// 转化对象数据
		/// </summary>
		private void TransData(GLPriceInfo model, DataRow drRow)
		{
		}
		#endregion

		#region GetQueryField
		/// <summary>
		/// 查询字段列表
		/// </summary>
		public List<HTQueryField> GetQueryField()
		{
			// Returns a new empty list on each call, so no query fields are listed.
			return new List<HTQueryField>();
		}
		#endregion

		#region GetSortField
		/// <summary>
		/// 排序字段列表(用于前端显示)
		/// </summary>
		public List<HTSortField> GetSortField()
		{
			// Likewise a new empty list on each call, so no sort fields are listed.
			return new List<HTSortField>();
		}
		#endregion

		#region GetSelectSQL
		/// <summary>
		/// 获取Select语句公共语句
		/// </summary>
		private string GetSelectSQL()
		{
			// Column list shared by the list and paged queries; TransData reads every one of these
			// columns by name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select ");
			strSql.Append(" GL_Price.SysID ");
			strSql.Append(" ,GL_Price.RowStatus ");
			strSql.Append(" ,GL_Price.RowUDTime ");
			strSql.Append(" ,GL_Price.PriceName ");
			strSql.Append(" ,GL_Price.FirstTime ");
			strSql.Append(" ,GL_Price.FirstPrice ");
			strSql.Append(" ,GL_Price.FirstDiffTime ");
			strSql.Append(" ,GL_Price.SecondDiffTime ");
			strSql.Append(" ,GL_Price.IsSecond ");
			strSql.Append(" ,GL_Price.FirstCountTime ");
			strSql.Append(" ,GL_Price.SecondTime ");
			strSql.Append(" ,GL_Price.SecondPrice ");
			strSql.Append(" ,GL_Price.IsContinue ");
			strSql.Append(" ,GL_Price.Project ");
			strSql.Append(" ,GL_Price.Part ");
			strSql.Append(" ,GL_Price.ShowIndex ");
			strSql.Append(" ,GL_Price.CreateBy ");
			strSql.Append(" ,GL_Price.CreateDay ");
			strSql.Append(" ,GL_Price.ModifyBy ");
			strSql.Append(" ,GL_Price.ModifyDay ");
			strSql.Append(" ,GL_Price.Remark ");
			return strSql.ToString();
		}
		#endregion

		#region GetFromSQL
		/// <summary>
		/// 获取From语句公共语句
		/// </summary>
		private string GetFromSQL()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" From GL_Price ");
			return strSql.ToString();
		}
		#endregion

		#region GetWhereSQL
		/// <summary>
		/// 获取Where语句公共语句
		/// </summary>
		private string GetWhereSQL()
		{
			StringBuilder strWhere = new StringBuilder();
			// Every read and count starts from this clause, so soft-deleted rows never reach the
			// models; later conditions are appended after it.
			strWhere.Append(" Where GL_Price.RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());
			return strWhere.ToString();
		}
		#endregion

		#region GetOrderSQL
		/// <summary>
		/// 获取Order语句公共语句
		/// </summary>
		private string GetOrderSQL()
		{
			StringBuilder strSql = new StringBuilder();
			// Default order when no sort is given, used both as the outer Order By and inside
			// Row_Number() for paging; rows with equal ShowIndex have no fixed order relative to
			// each other.
			strSql.Append(" Order By GL_Price.ShowIndex ");
			return strSql.ToString();
		}
		#endregion

		#endregion
	}
}
