/*
 * Reads and writes rows of the Spt_VenueEntry table through DBHelpSQL, mapping each row to and
 * from SptVenueEntryInfo. Every model read and count builds its SQL from GetSelectSQL, GetFromSQL
 * and GetWhereSQL, so results always join the venue and venue type rows and keep only rows whose
 * RowStatus is eCreate; TransData then turns each DataRow into a model. The public query overloads
 * turn HTQueryInfo and HTSortInfo lists into where text, sort text and parameters via
 * DALQuerySort.Analyse, then pass them to the private builders. GetModel, GetModelAll and
 * GetModelListByVenue keep results in MemoryCache.Default when DBHelpSQL.IsDBCache is set. Writes
 * insert a row, update its fields, mark it deleted through RowStatus, or remove it outright.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 数据访问类:DALSptVenueEntry
	/// </summary>
    [DBInfo("Spt_VenueEntry")]
	public class DALSptVenueEntry : IDALSptVenueEntry
	{
        #region 私有成员

        /// <summary>
        /// Prefix for single-entry cache keys in GetModel(Guid?); the upper-cased SysID text is
        /// appended to it.
        /// </summary>
        private string _strCacheKey = "CacheKey_SptVenueEntryInfo_";
        /// <summary>
        /// Fixed key under which GetModelAll caches the whole list.
        /// </summary>
        private string _strCacheKey_All   = "CacheKey_SptVenueEntryInfo_All";
        /// <summary>
        /// Prefix for per-venue lists in GetModelListByVenue; the upper-cased venue ID is appended.
        /// </summary>
        private string _strCacheKey_Type  = "CacheKey_SptVenueEntryInfo_Type_";
        private string _strCacheKey_IPPort = "CacheKey_SptVenueEntryInfo_";

        #endregion


        /// <summary>
		/// 构造函数
		/// </summary>
		public DALSptVenueEntry()
		{}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			
			// Counts matching rows among those with RowStatus eCreate, so an entry marked by
			// Delete counts as absent. Unlike the list reads, this query makes no join to the
			// venue tables.
			StringBuilder sb=new StringBuilder();
			sb.Append(" Select Count(1) As RecordCount ");
			sb.Append(" From Spt_VenueEntry");
			sb.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.eCreate).ToString());
			sb.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)			};
			parameters[0].Value = sysID;

			return DBHelpSQL.Exists(sb.ToString(), parameters);
		}
		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(SptVenueEntryInfo model)
		{
			// Inserts one row. RowStatus is fixed to eCreate, and RowUDTime, CreateDay and
			// ModifyDay all take the database server's GetDate(), so the model's own values for
			// these fields are ignored. Project is not written.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Spt_VenueEntry( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Venue ");
            strSql.Append(" ,EntryName ");
            strSql.Append(" ,InOutType ");
            strSql.Append(" ,DevIPAddr ");
            strSql.Append(" ,DevMacAddr ");
            strSql.Append(" ,DevPort ");
            strSql.Append(" ,UseType ");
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
			strSql.Append(" ,@Venue ");
            strSql.Append(" ,@EntryName ");
            strSql.Append(" ,@InOutType ");
            strSql.Append(" ,@DevIPAddr ");
            strSql.Append(" ,@DevMacAddr ");
            strSql.Append(" ,@DevPort ");
            strSql.Append(" ,@UseType ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.eCreate).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");

			// The fill below assigns parameters[nLength++] by position, not by name, so this array
			// and the if-blocks must stay in the same order or values land in the wrong columns.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)
					,new SqlParameter("@Venue", SqlDbType.UniqueIdentifier)
					,new SqlParameter("@EntryName", SqlDbType.NVarChar,50)
					,new SqlParameter("@InOutType", SqlDbType.Int,4)
					,new SqlParameter("@DevIPAddr", SqlDbType.VarChar,50)
					,new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50)
					,new SqlParameter("@DevPort", SqlDbType.Int,4)
					,new SqlParameter("@UseType", SqlDbType.Int,4)
					,new SqlParameter("@Part", SqlDbType.UniqueIdentifier)
					,new SqlParameter("@ShowIndex", SqlDbType.Int,4)
					,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
                    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Each value whose ToString() is empty is sent as DBNull. For a nullable property with
			// no value, ToString() gives an empty string, so a missing Guid or int becomes SQL
			// NULL.
			int    nLength = 0;
            if (model.SysID.ToString() != "")
			{parameters[nLength++].Value = model.SysID;}
            else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.Venue.ToString() != "")
			{parameters[nLength++].Value = model.Venue;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.EntryName.ToString() != "")
			{parameters[nLength++].Value = model.EntryName;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.InOutType.ToString() != "")
			{parameters[nLength++].Value = model.InOutType;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.DevIPAddr.ToString() != "")
			{parameters[nLength++].Value = model.DevIPAddr;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.DevMacAddr.ToString() != "")
			{parameters[nLength++].Value = model.DevMacAddr;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.DevPort.ToString() != "")
			{parameters[nLength++].Value = model.DevPort;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.UseType.ToString() != "")
			{parameters[nLength++].Value = model.UseType;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.Part.ToString() != "")
			{parameters[nLength++].Value = model.Part;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.ShowIndex.ToString() != "")
			{parameters[nLength++].Value = model.ShowIndex;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
            if (model.CreateBy.ToString() != "")
			{parameters[nLength++].Value = model.CreateBy;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.ModifyBy.ToString() != "")
			{parameters[nLength++].Value = model.ModifyBy;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.Remark.ToString() != "")
			{parameters[nLength++].Value = model.Remark;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			
			// The affected-row count returned by ExecSQL is discarded, so Add gives the caller no
			// success result.
			DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1);
		}
		

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(SptVenueEntryInfo model)
		{
			// Overwrites the editable columns of the row with the given SysID. Part, ShowIndex,
			// CreateBy, Project and RowStatus are left as they are, and the Where clause matches
			// on SysID alone, whatever the row's RowStatus.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Spt_VenueEntry Set ");
			strSql.Append(" Venue = @Venue ");
			strSql.Append(" ,EntryName = @EntryName ");
            strSql.Append(" ,InOutType = @InOutType ");
            strSql.Append(" ,DevIPAddr = @DevIPAddr ");
            strSql.Append(" ,DevMacAddr = @DevMacAddr ");
            strSql.Append(" ,DevPort = @DevPort ");
            strSql.Append(" ,UseType = @UseType ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");

			// SysID comes first here although it is last in the SQL. The SQL binds parameters by
			// name, but the fill below is by position, so this array and the if-blocks must keep
			// the same order.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)
					,new SqlParameter("@Venue", SqlDbType.UniqueIdentifier)
					,new SqlParameter("@EntryName", SqlDbType.NVarChar,50)
					,new SqlParameter("@InOutType", SqlDbType.Int,4)
					,new SqlParameter("@DevIPAddr", SqlDbType.VarChar,50)
					,new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50)
					,new SqlParameter("@DevPort", SqlDbType.Int,4)
					,new SqlParameter("@UseType", SqlDbType.Int,4)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			int    nLength = 0;
            if (model.SysID.ToString() != "")
			{parameters[nLength++].Value = model.SysID;}
            else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.Venue.ToString() != "")
			{parameters[nLength++].Value = model.Venue;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.EntryName.ToString() != "")
			{parameters[nLength++].Value = model.EntryName;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.InOutType.ToString() != "")
			{parameters[nLength++].Value = model.InOutType;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.DevIPAddr.ToString() != "")
			{parameters[nLength++].Value = model.DevIPAddr;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.DevMacAddr.ToString() != "")
			{parameters[nLength++].Value = model.DevMacAddr;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.DevPort.ToString() != "")
			{parameters[nLength++].Value = model.DevPort;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.UseType.ToString() != "")
			{parameters[nLength++].Value = model.UseType;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.ModifyBy.ToString() != "")
			{parameters[nLength++].Value = model.ModifyBy;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
			if (model.Remark.ToString() != "")
			{parameters[nLength++].Value = model.Remark;}
			else
			{parameters[nLength++].Value = DBNull.Value;}
		
       		int rows=DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1);
			// True when at least one row had this SysID; an unknown SysID affects 0 rows and gives
			// false.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
        
		/// <summary>
		/// 更新一条数据(删除)
		/// </summary>
		public bool Delete(SptVenueEntryInfo model)
		{
			// Soft delete: sets RowStatus to eDelete and stamps the modifier and times. The row
			// stays in the table but drops out of Exists and of every read, since those keep only
			// eCreate rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Spt_VenueEntry Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.eDelete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			// Values are assigned directly, without the empty-to-DBNull mapping used by Add and
			// Update.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

       		// False when no row has this SysID.
       		int rows=DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			
			// Physically deletes the row whatever its RowStatus, so it also removes rows that
			// Delete has already marked.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete Spt_VenueEntry  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)			};
			parameters[0].Value = sysID;

       		int rows=DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

    
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SptVenueEntryInfo GetModel(Guid? sysID)
		{
            // The key uses the upper-cased GUID text so that one ID always maps to one entry. A
            // null sysID gives an empty suffix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = System.Runtime.Caching.MemoryCache.Default;
            // A cache hit returns the stored object itself, so changes a caller makes to it are
            // seen by later callers until the entry expires.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (SptVenueEntryInfo)cache[strKey];
            }
			StringBuilder strWhere=new StringBuilder();
			strWhere.Append(" And Spt_VenueEntry.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)			};
			parameters[0].Value = sysID;

            // Reuses the list reader with an extra And clause, so the joins and the eCreate filter
            // still apply. An entry whose venue or venue type row is missing is not found.
            List<SptVenueEntryInfo> listSptVenueEntryInfo = GetModelList(strWhere.ToString(), "", parameters);
            if (listSptVenueEntryInfo.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, listSptVenueEntryInfo[0], GetSptVenueEntryInfoPolicy());
                }
                return listSptVenueEntryInfo[0];
            }
			// Nothing is cached on a miss, so repeated lookups of an unknown ID go to the database
			// each time.
			return null;
		}

        /// <summary>
        /// 获取全部对象实体
        /// </summary>
        /// <returns>对象集合</returns>
        public List<SptVenueEntryInfo> GetModelAll()
        {
            // The full list is cached under one fixed key, including an empty list, and all
            // callers share that same list instance.
            string strKey = _strCacheKey_All;
            ObjectCache cache = System.Runtime.Caching.MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<SptVenueEntryInfo>)cache[strKey];
            }
            // There is no where text and there are no parameters, so the base joins and the
            // eCreate filter alone decide the rows, which are ordered by ShowIndex.
            List<SptVenueEntryInfo> listSptVenueEntryInfo = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listSptVenueEntryInfo, GetSptVenueEntryInfoPolicy());
            }
            return listSptVenueEntryInfo;
        }

        /// <summary>
        /// 获取查询对象实体
        /// </summary>
        /// <returns></returns>
        public List<SptVenueEntryInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // Whatever Analyse writes to sbWhere is appended after the fixed Where clause, so it
            // must be a continuation such as an And condition. Whatever it writes to sbSort is
            // placed after Order By.
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listParameter);
            return GetModelList(sbWhere.ToString(), sbSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 得到数据条数
        /// </summary>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // Uses the Analyse overload that takes no sort, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);
            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }

		/// <summary>
		/// 分页获取对象实体
		/// </summary>
		public List<SptVenueEntryInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
		{
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listParameter);
			// Same conversion as the unpaged overload, then passes the page number and size to the
			// private paged query.
			return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), listParameter.ToArray());
		}


        
        /// <summary>
		/// 获得对象实体列表
		/// </summary>
		private List<SptVenueEntryInfo> GetModelList(string strWhere="", string strSort="", SqlParameter[] sqlParameters = null)
        {

			// Builds Select, From and Where from the shared helpers. strWhere goes right after the
			// fixed Where conditions, and strSort replaces the default ShowIndex order when it is
			// not blank.
			StringBuilder strSql=new StringBuilder();
            
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere and strSort must not be null, since Trim() is called on them; pass "" for
            // none.
            if (strWhere.Trim()!="")
			{
				strSql.Append(" " + strWhere);
			}
			if (strSort.Trim() != "")
			{
				strSql.Append(" Order By " + strSort );
			}
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // GetModelAll passes null for sqlParameters. Only the first table of the DataSet is
            // read, and each row is mapped through TransData in query order.
            DataSet dsSptVenueEntryInfo = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueEntryInfo> listSptVenueEntryInfo = new List<SptVenueEntryInfo>();

            foreach (DataRow drSptVenueEntryInfo in dsSptVenueEntryInfo.Tables[0].Rows)
            {
                listSptVenueEntryInfo.Add(TransData(drSptVenueEntryInfo));
            }
			return listSptVenueEntryInfo;
		}

		/// <summary>
		/// 得到数据条数
		/// </summary>
		private int GetModelCount(string strWhere="", SqlParameter[] sqlParameters = null)
		{
			// Uses the same From and Where pieces as the list reader, so the count equals the
			// number of rows an unpaged GetModelList with the same where text returns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
			if (strWhere.Trim() != "")
			{
				strSql.Append(" " + strWhere);
			}
			// Count(1) comes back as a SQL int, which the direct cast to int relies on.
			return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
		}
		
        /// <summary>
        /// 分页获得对象实体列表
        /// </summary>
        private List<SptVenueEntryInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
            // Page numbers start at 1. Subquery TabA takes the first nPageIndex * nPageSize SysIDs
            // with their row numbers, and the outer query keeps those with RowIndex above
            // (nPageIndex - 1) * nPageSize. Page 3 of size 20 gives Top 60 and RowIndex > 40,
            // which is rows 41 to 60; page 0 gives Top 0 and no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is used inside Row_Number() Over (Order By ...); an empty sort falls back to
            // ShowIndex, as in the unpaged list. The same ordering decides both which rows fall in the
            // Top set and which RowIndex each row gets.
            strSql.Append(" Spt_VenueEntry.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            // strWhere and its parameters filter only this subquery. The outer query narrows to
            // those rows through the join on TabA.SysID.
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim()!="")
			{
				strSql.Append(" " + strWhere);
			}
            // This Order By is allowed inside the subquery because of Top, and it makes Top pick
            // the lowest row numbers.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the base joins and the eCreate filter, then links each entry
            // to its TabA row by SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_VenueEntry.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows RowIndex, so rows come back in the requested sort order.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsSptVenueEntryInfo = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueEntryInfo> listSptVenueEntryInfo = new List<SptVenueEntryInfo>();

            foreach (DataRow drSptVenueEntryInfo in dsSptVenueEntryInfo.Tables[0].Rows)
            {
                listSptVenueEntryInfo.Add(TransData(drSptVenueEntryInfo));
            }
            return listSptVenueEntryInfo;
		}

        /// <summary>
        /// 转载数据
        /// </summary>
        public SptVenueEntryInfo TransData(DataRow drRow)
        {
            // Columns whose text is empty, which is how DBNull prints, are skipped so the model
            // keeps its default. String columns are copied as text, giving "" for NULL. The row
            // must carry every column named here, including Project and the joined VenueType,
            // VenueTypeName and VenueName, as rows built from GetSelectSQL do; a missing column
            // makes the DataRow indexer throw.
            SptVenueEntryInfo model = new SptVenueEntryInfo();

            #region 判断不为空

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
                // DateTime.Parse reads the text that ToString produced, and both use the current
                // culture.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Venue"].ToString() != "")
            {
                model.Venue = Guid.Parse(drRow["Venue"].ToString());
            }
            model.EntryName = drRow["EntryName"].ToString();
            if (drRow["InOutType"].ToString() != "")
            {
                model.InOutType = int.Parse(drRow["InOutType"].ToString());
            }
            model.DevIPAddr = drRow["DevIPAddr"].ToString();
            model.DevMacAddr = drRow["DevMacAddr"].ToString();
            if (drRow["DevPort"].ToString() != "")
            {
                model.DevPort = int.Parse(drRow["DevPort"].ToString());
            }
            if (drRow["UseType"].ToString() != "")
            {
                model.UseType = int.Parse(drRow["UseType"].ToString());
            }
            // Project is read here although Add and Update never write it.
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
            // Fills the fields that come from the joined venue tables.
            TransData(model, drRow);

            #endregion
            
            return model;            
        }

        /// <summary>
        /// 根据场馆编号,返回对应所有场馆人行道对象实体集
        /// </summary>
        /// <returns>场馆人行道对象实体集</returns>
        public List<SptVenueEntryInfo> GetModelListByVenue(Guid? sysID)
        {
            // Results are cached per venue ID, and an empty list is cached too, so a venue with no
            // entries is not queried again until the cache entry expires.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = System.Runtime.Caching.MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<SptVenueEntryInfo>)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // The parameter is named @SysID but is compared with the Venue column.
            strWhere.Append(" And Spt_VenueEntry.Venue = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)			};
            parameters[0].Value = sysID;

            // Rows come back ordered by ShowIndex.
            List<SptVenueEntryInfo> listSptVenueEntryInfo = GetModelList(strWhere.ToString(), "", parameters);

            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listSptVenueEntryInfo, GetSptVenueEntryInfoPolicy());
            }
            return listSptVenueEntryInfo ;
        }

        /// <summary>
        /// 获得IP地址的对象实体
        /// </summary>
        /// <param name="strDevIPAddr"></param>
        /// <param name="nPort"></param>
        /// <returns></returns>
        public SptVenueEntryInfo GetModel(string strDevIPAddr, int nPort)
        {
            // Returns the first entry whose device address and port both match exactly. If several
            // match, the one with the lowest ShowIndex wins because of the default order.
            string strKey = _strCacheKey_IPPort + strDevIPAddr + nPort.ToString();
            ObjectCache cache = System.Runtime.Caching.MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (SptVenueEntryInfo)cache[strKey];
            }
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Spt_VenueEntry.DevIPAddr = @DevIPAddr ");
            strWhere.Append(" And Spt_VenueEntry.DevPort = @DevPort ");
            SqlParameter[] parameters = {
					new SqlParameter("@DevIPAddr", SqlDbType.VarChar,50)	
                    ,new SqlParameter("@DevPort", SqlDbType.Int,4)			};
            parameters[0].Value = strDevIPAddr;
            parameters[1].Value = nPort;

            List<SptVenueEntryInfo> listSptVenueEntryInfo = GetModelList(strWhere.ToString(), "", parameters);
            // As in GetModel(Guid?), only an entry that was found is cached.
            if (listSptVenueEntryInfo.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, listSptVenueEntryInfo[0], GetSptVenueEntryInfoPolicy());
                }
                return listSptVenueEntryInfo[0];
            }
            return null;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(SptVenueEntryInfo model)
        {
            // Writes only ShowIndex and the modifier fields for one SysID. Because ShowIndex is
            // the default order of every list, this changes where the entry appears. Returns false
            // when no row has this SysID.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Spt_VenueEntry Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                    ,new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

       		int rows=DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
        }


        /// <summary>
        /// Each entry this class caches uses a policy that DBHelpSQL builds from the names
        /// Spt_Venue and Spt_VenueEntry.
        /// </summary>
        private CacheItemPolicy GetSptVenueEntryInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Spt_Venue", "Spt_VenueEntry" });
        }

        /// <summary>
        /// Fills VenueType, VenueTypeName and VenueName, which come from Spt_Venue and
        /// Spt_VenueType through the joins in GetFromSQL and GetWhereSQL. VenueType keeps its
        /// default when the column is empty.
        /// </summary>
        private void TransData(SptVenueEntryInfo model, DataRow drRow)
        {
            if (drRow["VenueType"].ToString() != "")
            {
                model.VenueType = Guid.Parse(drRow["VenueType"].ToString());
            }
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no query fields are offered; GetSortField
            // below does the same for sort fields.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取默认排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }

        #region 公用方法

        /// <summary>
        /// Column list shared by the unpaged and paged readers. TransData reads columns by these
        /// names, so a column added here also needs a matching line there.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select ");
            sbSql.Append(" Spt_VenueEntry.SysID ");
            sbSql.Append(" ,Spt_VenueEntry.RowStatus ");
            sbSql.Append(" ,Spt_VenueEntry.RowUDTime ");
            sbSql.Append(" ,Spt_VenueEntry.Venue ");
            sbSql.Append(" ,Spt_VenueEntry.EntryName ");
            sbSql.Append(" ,Spt_VenueEntry.InOutType ");
            sbSql.Append(" ,Spt_VenueEntry.DevIPAddr ");
            sbSql.Append(" ,Spt_VenueEntry.DevMacAddr ");
            sbSql.Append(" ,Spt_VenueEntry.DevPort ");
            sbSql.Append(" ,Spt_VenueEntry.UseType ");
            sbSql.Append(" ,Spt_VenueEntry.Project ");
            sbSql.Append(" ,Spt_VenueEntry.Part ");
            sbSql.Append(" ,Spt_VenueEntry.ShowIndex ");
            sbSql.Append(" ,Spt_VenueEntry.CreateBy ");
            sbSql.Append(" ,Spt_VenueEntry.CreateDay ");
            sbSql.Append(" ,Spt_VenueEntry.ModifyBy ");
            sbSql.Append(" ,Spt_VenueEntry.ModifyDay ");
            sbSql.Append(" ,Spt_VenueEntry.Remark ");
            sbSql.Append(" ,Spt_Venue.VenueType ");
            sbSql.Append(" ,Spt_VenueType.VenueTypeName ");
            sbSql.Append(" ,Spt_Venue.VenueName ");

            return sbSql.ToString();
        }

        /// <summary>
        /// Comma join of three tables. The join conditions live in GetWhereSQL, so the two pieces
        /// must always be used together, or the result becomes a cross product.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" From Spt_VenueEntry ,Spt_VenueType ,Spt_Venue ");
            return sbSql.ToString();
        }

        /// <summary>
        /// Opens the Where clause, so any condition appended after it has to begin with And. A row
        /// is kept only when the entry's venue and that venue's type both exist and the entry's
        /// RowStatus is eCreate.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Where Spt_VenueEntry.Venue = Spt_Venue.SysID ");
            sbSql.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            sbSql.Append(" And Spt_VenueEntry.RowStatus = " + Convert.ToInt32(HTRowStatus.eCreate).ToString());
            return sbSql.ToString();
        }

        /// <summary>
        /// Default sort used when no sort text is given, both for plain lists and inside
        /// Row_Number() for pages.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Order By Spt_VenueEntry.ShowIndex ");
            return sbSql.ToString();
        }

        #endregion

    }
}
