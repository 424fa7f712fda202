/*
 * Maps TR_CourseType rows to TRCourseTypeInfo objects and back, using hand-built SQL run through
 * DBHelpSQL. Every read goes through GetSelectSQL, GetFromSQL and GetWhereSQL, so lists, counts
 * and pages see only rows whose RowStatus is Actived. Caller filters are appended after that Where
 * clause as fragments that begin with And. Delete only sets RowStatus to Deleted, while Remove
 * erases the row. When DBHelpSQL.IsDBCache is on, GetModel and GetModelAll keep their results in
 * MemoryCache.Default, under keys built from the two prefix fields and with a policy tied to the
 * table name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Linq.Expressions;

using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// The DBInfo attribute names the same table that every SQL string in this class hard-codes.
	/// </summary>
	[DBInfo("TR_CourseType")]
	public class DALTRCourseType : IDALTRCourseType
	{
		//缓存Key前缀
		private string _strCacheKey = "CacheKey_TRCourseTypeInfo_";
		/// <summary>
		/// This key holds the whole active list cached by GetModelAll. It cannot collide with a
		/// per-item key, because an uppercased GUID string is never the text All.
		/// </summary>
		private string _strCacheKey_All = "CacheKey_TRCourseTypeInfo_All";

		#region  Method

		/// <summary>
		/// Returns true only when an Actived row has this SysID, so a soft-deleted row counts as
		/// absent. The count query is handed to DBHelpSQL.Exists, which turns it into the bool.
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From TR_CourseType");
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString() );
			strSql.Append(" And SysID = @SysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// Inserts a new active row under a SysID that the caller supplies. RowUDTime, CreateDay
		/// and ModifyDay all come from the database clock, and Project is not written here.
		/// </summary>
		public void Add(TRCourseTypeInfo model)
		{
			StringBuilder strSql=new StringBuilder();

			strSql.Append(" Insert Into TR_CourseType( ");
			
			strSql.Append(" SysID ");
			strSql.Append(" ,CourseTypeName ");
			strSql.Append(" ,ShowIndex ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");

			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
			strSql.Append(" ,CreateDay ");
			strSql.Append(" ,ModifyDay ");
			
			strSql.Append(" ) Values ( ");

			strSql.Append(" @SysID ");
			strSql.Append(" ,@CourseTypeName ");
			strSql.Append(" ,@ShowIndex ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");

			// RowStatus is written as Actived, so the new row is at once visible to Exists and to
			// every reader.
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Actived).ToString() );
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			
			strSql.Append(" ) ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@CourseTypeName", SqlDbType.NVarChar,50)
					,new SqlParameter("@ShowIndex", SqlDbType.Int,4)
					,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// nIndex walks the parameters array by position, so the if/else blocks below must stay
			// in the array's order: SysID, CourseTypeName, ShowIndex, Part, CreateBy, ModifyBy,
			// Remark. Reordering either side binds values to the wrong names.
			int nIndex = 0;
			// A Guid? with no value prints as an empty string, so a missing SysID or Part is sent
			// as DBNull. For the text fields, an empty value is likewise stored as NULL.
			if(model.SysID.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.SysID;
			}
			if(model.CourseTypeName.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.CourseTypeName;
			}
			if(model.ShowIndex.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.ShowIndex;
			}
			if(model.Part.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.Part;
			}
			if(model.CreateBy.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.CreateBy;
			}
			if(model.ModifyBy.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.ModifyBy;
			}
			if(model.Remark.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.Remark;
			}

			DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}
		/// <summary>
		/// Rewrites only the name, ModifyBy and Remark, plus the two timestamps; ShowIndex is
		/// changed through Sort, and Part and CreateBy keep their inserted values. The row is
		/// matched by SysID alone, with no RowStatus check, and the method returns true when at
		/// least one row was affected.
		/// </summary>
		public bool Update(TRCourseTypeInfo model)
		{
			StringBuilder strSql=new StringBuilder();

			strSql.Append(" Update TR_CourseType Set ");
			strSql.Append(" CourseTypeName = @CourseTypeName ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");

			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");

			strSql.Append(" Where SysID = @SysID");
			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@CourseTypeName", SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Binding is positional, as in Add, so the block order must follow SysID,
			// CourseTypeName, ModifyBy, Remark.
			int nIndex = 0;
			if(model.SysID.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.SysID;
			}
			if(model.CourseTypeName.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.CourseTypeName;
			}
			if(model.ModifyBy.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.ModifyBy;
			}
			if(model.Remark.ToString()=="")
			{
				parameters[nIndex++].Value = DBNull.Value;
			}
			else
			{
				parameters[nIndex++].Value = model.Remark;
			}
			
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		/// <summary>
		/// Soft delete: sets RowStatus to Deleted and stamps ModifyBy. The row then drops out of
		/// every reader that uses GetWhereSQL, but it stays in the table until Remove is called.
		/// </summary>
		public bool Delete(TRCourseTypeInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update TR_CourseType Set ");
			strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString() );
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");

			strSql.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		/// <summary>
		/// Physically deletes the row whatever its RowStatus, and returns false when no row had
		/// that SysID.
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete TR_CourseType  ");
			strSql.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}

		/// <summary>
		/// Looks up one active row by SysID, returning the cached object when caching is on and the
		/// key is present. On a miss it caches the first match and returns it. When nothing matches
		/// it returns null and caches nothing, so the next call queries the database again.
		/// </summary>
		public TRCourseTypeInfo GetModel(Guid? sysID)
		{
			//缓存Key
			string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
			//MemoryCache对象
			ObjectCache cache = MemoryCache.Default;
			// IsDBCache is also checked on read, so turning caching off makes this method ignore
			// entries already stored.
			if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
			{
				return (TRCourseTypeInfo)cache[strCacheKey];
			}

			StringBuilder strSql = new StringBuilder();
			// The fragment begins with And because GetModelList appends it after the Where clause
			// from GetWhereSQL.
			strSql.Append(" And TR_CourseType.SysID = @SysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			List<TRCourseTypeInfo> lstTRCourseTypeInfo = GetModelList(strSql.ToString(), "", parameters);
			// If several rows match, only the first in ShowIndex order is used and cached.
			if (lstTRCourseTypeInfo.Count > 0)
			{
				if (DBHelpSQL.IsDBCache)
				{
					cache.Set(strCacheKey, lstTRCourseTypeInfo[0], GetTRCourseTypeInfoPolicy());
				}

				return lstTRCourseTypeInfo[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Returns all active rows in ShowIndex order. Unlike GetModel, it caches the list even
		/// when it is empty, and every caller receives the same cached List instance.
		/// </summary>
		public List<TRCourseTypeInfo> GetModelAll()
		{
			//缓存Key
			string strCacheKey = _strCacheKey_All;
			//MemoryCache对象
			ObjectCache cache = MemoryCache.Default;
			if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
			{
				return (List<TRCourseTypeInfo>)cache[strCacheKey];
			}

			List<TRCourseTypeInfo> lstTRCourseTypeInfo = GetModelList("", "", null);
			if (DBHelpSQL.IsDBCache)
			{
				cache.Set(strCacheKey, lstTRCourseTypeInfo, GetTRCourseTypeInfoPolicy());
			}

			return lstTRCourseTypeInfo;
		}
		//得到一个对象实体
		public List<TRCourseTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> lstParam = new List<SqlParameter>();

			// Analyse writes the filter text into strWhere, the sort text into strSort and the
			// values into lstParam, and the private overload then consumes all three.
			DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstParam);

			return GetModelList(strWhere.ToString(), strSort.ToString(), lstParam.ToArray());
		}
		/// <summary>
		/// Counts the active rows that match listQuery, using the overload of Analyse that builds
		/// only the where text.
		/// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> lstParam = new List<SqlParameter>();

			DALQuerySort.Analyse(listQuery, strWhere, lstParam);

			return GetModelCount(strWhere.ToString(), lstParam.ToArray());
		}
		/// <summary>
		/// Public paging entry. nPageIndex is 1-based, as the arithmetic in the private overload
		/// shows.
		/// </summary>
		public List<TRCourseTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			StringBuilder strWhere = new StringBuilder();
			StringBuilder strSort = new StringBuilder();
			List<SqlParameter> lstParam = new List<SqlParameter>();

			DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstParam);

			return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), lstParam.ToArray());
		}

		//得到一个对象实体
		private List<TRCourseTypeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder strWholeSql = new StringBuilder();

			strWholeSql.Append(GetSelectSQL());
			strWholeSql.Append(GetFromSQL());
			strWholeSql.Append(GetWhereSQL());
			// Caller text follows the active-row Where, so it must start with And. A blank strSort
			// falls back to the ShowIndex order, and a non-blank one is a column list without the
			// Order By keyword.
			if (strWhere.Trim() != "")
			{
				strWholeSql.Append(" " + strWhere);
			}
			if (strSort.Trim() != "")
			{
				strWholeSql.Append(" Order By " + strSort);
			}
			else
			{
				strWholeSql.Append(GetOrderSQL());
			}

			DataSet ds = DBHelpSQL.GetData(strWholeSql.ToString(), sqlParameters);

			List<TRCourseTypeInfo> lstTRCourseTypeInfo = new List<TRCourseTypeInfo>();
			// Each row of the first result table becomes one model through TransData, so an empty
			// result gives an empty list rather than null.
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				lstTRCourseTypeInfo.Add(TransData(dr));
			}

			return lstTRCourseTypeInfo;
		}
		private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder strWholeSql = new StringBuilder();

			strWholeSql.Append(" Select Count(1) As RecordCount " );
			strWholeSql.Append(GetFromSQL());
			strWholeSql.Append(GetWhereSQL());
			if (strWhere.Trim() != "")
			{
				strWholeSql.Append(" " + strWhere);
			}

			// Count(1) yields an int, which is unboxed directly from the object GetObject returns.
			return (int)DBHelpSQL.GetObject(strWholeSql.ToString(), sqlParameters);
		}
		//得到一个对象实体
		private List<TRCourseTypeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			// Pages through a derived table TabA. The inner query takes the first nPageIndex *
			// nPageSize matching SysIDs, numbered by Row_Number, and the outer query joins them
			// back to TR_CourseType, keeping RowIndex above (nPageIndex - 1) * nPageSize. Example:
			// page 3 with size 10 takes Top 30, keeps RowIndex 21 to 30 and returns at most 10
			// rows.
			StringBuilder strWholeSql = new StringBuilder();

			strWholeSql.Append(GetSelectSQL());

			strWholeSql.Append(GetFromSQL());
			// The leading comma makes TabA a second source in the outer From, joined by the SysID
			// condition added further down.
			strWholeSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			strWholeSql.Append(" TR_CourseType.SysID ");
			// Row_Number needs an Order By, so when strSort is empty the default
			// ShowIndex order is applied on this path.
			strWholeSql.Append(" ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
			strWholeSql.Append(GetFromSQL());
			strWholeSql.Append(GetWhereSQL());
			// strWhere is applied only inside TabA; the outer query inherits that filter through
			// the SysID join.
			if (strWhere.Trim() != "")
			{
				strWholeSql.Append(" " + strWhere);
			}
			// Top uses this ordering, so the rows it keeps are the first ones by RowIndex.
			strWholeSql.Append(" Order By RowIndex ");
			strWholeSql.Append(" ) TabA ");

			// The outer query repeats the active-row Where so that its own And conditions can
			// follow.
			strWholeSql.Append(GetWhereSQL());
			strWholeSql.Append(" And TR_CourseType.SysID = TabA.SysID ");
			// With nPageIndex 1 the lower bound is 0, so rows 1 to nPageSize are returned.
			strWholeSql.Append(" And TabA.RowIndex > " + ((nPageIndex -1) * nPageSize).ToString());
			strWholeSql.Append(" Order By TabA.RowIndex ");

			DataSet ds = DBHelpSQL.GetData(strWholeSql.ToString(), sqlParameters);

			List<TRCourseTypeInfo> lstTRCourseTypeInfo = new List<TRCourseTypeInfo>();

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				lstTRCourseTypeInfo.Add(TransData(dr));
			}

			return lstTRCourseTypeInfo;
		}

		//obj转换成实体
		public TRCourseTypeInfo TransData(DataRow drRow)
		{
			// Copies one result row into a new model. DBNull prints as an empty string, so each
			// checked column leaves the model's default when it is NULL. Text columns are copied
			// as strings, which turns a NULL into an empty string.
			TRCourseTypeInfo model=new TRCourseTypeInfo();
			if (drRow["SysID"].ToString()!="")
			{
				model.SysID = Guid.Parse(drRow["SysID"].ToString());
			}
			if(drRow["RowStatus"].ToString()!="")
			{
				model.RowStatus=int.Parse(drRow["RowStatus"].ToString());
			}
			if(drRow["RowUDTime"].ToString()!="")
			{
				model.RowUDTime=DateTime.Parse(drRow["RowUDTime"].ToString());
			}
			model.CourseTypeName=drRow["CourseTypeName"].ToString();
			if(drRow["ShowIndex"].ToString()!="")
			{
				model.ShowIndex=int.Parse(drRow["ShowIndex"].ToString());
			}
			// Project comes from GetSelectSQL and is mapped here, although Add, Update and Sort
			// never write it.
			if (drRow["Project"].ToString()!="")
			{
				model.Project = Guid.Parse(drRow["Project"].ToString());
			}
			if (drRow["Part"].ToString()!="")
			{
				model.Part = Guid.Parse(drRow["Part"].ToString());
			}
			model.CreateBy=drRow["CreateBy"].ToString();
			if(drRow["CreateDay"].ToString()!="")
			{
				model.CreateDay=DateTime.Parse(drRow["CreateDay"].ToString());
			}
			model.ModifyBy=drRow["ModifyBy"].ToString();
			if(drRow["ModifyDay"].ToString()!="")
			{
				model.ModifyDay=DateTime.Parse(drRow["ModifyDay"].ToString());
			}
			model.Remark=drRow["Remark"].ToString();

			// The filled model and its source row are passed to the private two-argument TransData
			// before the model is returned.
			TransData(model, drRow);

			return model;
		}

		/// <summary>
		/// Sets ShowIndex, which drives the default GetOrderSQL ordering, together with ModifyBy
		/// and the timestamps. Like Update, it matches by SysID without checking RowStatus.
		/// </summary>
		public bool Sort(TRCourseTypeInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Update TR_CourseType Set ");
			strSql.Append(" ShowIndex = @ShowIndex ");

			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");

			strSql.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)			};
			// These indices follow the array declaration order above (SysID, ModifyBy, ShowIndex),
			// not the order of the columns in the SQL text.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			parameters[2].Value = model.ShowIndex;

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}

		//缓存控制
		private CacheItemPolicy GetTRCourseTypeInfoPolicy()
		{
			// Both cached reads use this policy, which DBHelpSQL builds from the table name.
			return DBHelpSQL.GetCacheItemPolicy(new List<string> { "TR_CourseType" });
		}
		#region 扩展
		/// <summary>
		/// Called by the public TransData after the standard columns are copied, with the same row.
		/// </summary>
		private void TransData(TRCourseTypeInfo model, DataRow drRow)
		{
		}

		/// <summary>
		/// Returns a new empty list on each call, so no query fields are offered for this table;
		/// GetSortField does the same for sort fields.
		/// </summary>
		public List<HTQueryField> GetQueryField()
		{
			return new List<HTQueryField>();
		}

		public List<HTSortField> GetSortField()
		{
			return new List<HTSortField>();
		}
		#endregion 扩展

		#region SQL

		/// <summary>
		/// These column names must match what TransData reads from each row, so a column dropped
		/// here must also be dropped there.
		/// </summary>
		private string GetSelectSQL()
		{
			StringBuilder strWholeSql = new StringBuilder();

			strWholeSql.Append(" Select ");
			
			strWholeSql.Append(" TR_CourseType.SysID ");
			strWholeSql.Append(" ,TR_CourseType.RowStatus ");
			strWholeSql.Append(" ,TR_CourseType.RowUDTime ");
			strWholeSql.Append(" ,TR_CourseType.CourseTypeName ");
			strWholeSql.Append(" ,TR_CourseType.ShowIndex ");
			strWholeSql.Append(" ,TR_CourseType.Project ");
			strWholeSql.Append(" ,TR_CourseType.Part ");
			strWholeSql.Append(" ,TR_CourseType.CreateBy ");
			strWholeSql.Append(" ,TR_CourseType.CreateDay ");
			strWholeSql.Append(" ,TR_CourseType.ModifyBy ");
			strWholeSql.Append(" ,TR_CourseType.ModifyDay ");
			strWholeSql.Append(" ,TR_CourseType.Remark ");

			return strWholeSql.ToString();
		}

		private string GetFromSQL()
		{
			StringBuilder strWholeSql = new StringBuilder();

			strWholeSql.Append(" From TR_CourseType ");

			return strWholeSql.ToString();
		}

		/// <summary>
		/// Every read path appends this clause, so only Actived rows reach callers, and later
		/// fragments attach with And.
		/// </summary>
		private string GetWhereSQL()
		{
			StringBuilder strWholeSql = new StringBuilder();

			strWholeSql.Append(" Where TR_CourseType.RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());

			return strWholeSql.ToString();
		}

		/// <summary>
		/// The default order, used when no sort text is given and as the Row_Number order when
		/// paging.
		/// </summary>
		private string GetOrderSQL()
		{
			StringBuilder strWholeSql = new StringBuilder();

			strWholeSql.Append(" Order By TR_CourseType.ShowIndex " );

			return strWholeSql.ToString();
		}
		#endregion SQL
		#endregion  Method
	}
}
