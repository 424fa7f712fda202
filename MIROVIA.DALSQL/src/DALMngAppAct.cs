/*
 * Reads and writes activity records in the Mng_AppAct table through DBHelpSQL, using parameterized
 * SQL built with StringBuilder. Writes insert a row, update its editable columns, mark it deleted
 * through RowStatus, physically delete it, or change only its ShowIndex. Every list and
 * single-record read goes through the private GetModelList or GetModelCount, which join the
 * fragments from GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL, inner-join each activity
 * to its Mng_App row and keep only Normal rows; TransData then turns each DataRow into a
 * MngAppActInfo. GetModel, GetModelAll and GetModelByType keep their results in the process-wide
 * MemoryCache.Default when DBHelpSQL.IsDBCache is on, while the write methods here never remove
 * cache entries themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
	/// DALMngAppAct
	/// </summary>
    [DBInfo("Mng_AppAct")]
    public class DALMngAppAct : IDALMngAppAct
	{	
        /// <summary>
        /// Prefix of the per-record cache key used by GetModel; the record's SysID is appended in
        /// upper case, and because the keys live in MemoryCache.Default they are shared by every
        /// instance of this class in the process.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngAppActInfo_";
        /// <summary>
        /// Single cache key holding the full list returned by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngAppActInfo_All";
        /// <summary>
        /// Prefix of the per-application cache key used by GetModelByType; the SysApp value is
        /// appended in upper case.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngAppActInfo_Type_";

        /// <summary>
		/// 构造函数
		/// </summary>
		public DALMngAppAct()
		{}

		#region  BasicMethod
		/// <summary>
		/// 是否已经存在该记录
		/// </summary>
        public bool Exists(Guid? sysID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_AppAct");
            // The enum value is written into the SQL as its integer literal, so rows that are
            // soft-deleted by Delete do not count as existing.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			// The count query goes to DBHelpSQL.Exists, which produces the boolean result.
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(MngAppActInfo model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append( " Insert Into Mng_AppAct( " );
            strSql.Append(" SysID ");
            strSql.Append(" ,ActName ");
            strSql.Append(" ,SysApp ");
            strSql.Append(" ,CanModify ");
            strSql.Append(" ,ActValue ");
            strSql.Append(" ,IsResetValue ");
            strSql.Append(" ,ActDay ");
            strSql.Append(" ,IsResetDay ");
            strSql.Append(" ,IsResetDayTimeout ");
            strSql.Append(" ,ActMoney ");
            strSql.Append(" ,IsPrice ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append( " ,Remark ");
            // Project is not part of the column list, so a new row never gets a value for it from
            // this method.
            strSql.Append( " ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@ActName ");
            strSql.Append(" ,@SysApp ");
            strSql.Append(" ,@CanModify ");
            strSql.Append(" ,@ActValue ");
            strSql.Append(" ,@IsResetValue ");
            strSql.Append(" ,@ActDay ");
            strSql.Append(" ,@IsResetDay ");
            strSql.Append(" ,@IsResetDayTimeout ");
            strSql.Append(" ,@ActMoney ");
            strSql.Append(" ,@IsPrice ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append( " ,@Remark ");
            // RowStatus is forced to Normal and the three timestamps come from the server's
            // GetDate(), so any RowUDTime, CreateDay or ModifyDay set on the model is ignored.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append( " ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ActName", SqlDbType.NVarChar,50),
					new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CanModify", SqlDbType.Char,1),
					new SqlParameter("@ActValue", SqlDbType.Money,8),
					new SqlParameter("@IsResetValue", SqlDbType.Char,1),
					new SqlParameter("@ActDay", SqlDbType.Int,4),
					new SqlParameter("@IsResetDay", SqlDbType.Char,1),
					new SqlParameter("@IsResetDayTimeout", SqlDbType.Char,1),
					new SqlParameter("@ActMoney", SqlDbType.Money,8),
					new SqlParameter("@IsPrice", SqlDbType.Char,1),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter( "@Remark", SqlDbType.NVarChar,200)};
            // For a nullable such as Guid? with no value, ToString returns an empty string, so an
            // unset SysID is sent as NULL; this class never generates a key itself.
            if (model.SysID.ToString() != "")
            {
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if (model.ActName.ToString() != "")
			{
				parameters[1].Value = model.ActName;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if (model.SysApp.ToString() != "")
			{
				parameters[2].Value = model.SysApp;
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if (model.CanModify.ToString() != "")
			{
				// CanModify is a plain bool whose text is "True" or "False", never empty, so the
				// Char(1) column always gets "Y" or "N".
				parameters[3].Value = model.CanModify ==true?"Y":"N";
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if (model.ActValue.ToString() != "")
			{
				parameters[4].Value = model.ActValue;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if (model.IsResetValue.ToString() != "")
			{
				parameters[5].Value = model.IsResetValue ==true?"Y":"N";
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			// An unset ActDay has empty text and becomes NULL, while 0 gives "0" and is stored as
			// 0.
			if (model.ActDay.ToString() != "")
			{
				parameters[6].Value = model.ActDay;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if (model.IsResetDay.ToString() != "")
			{
				parameters[7].Value = model.IsResetDay ==true?"Y":"N";
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			if (model.IsResetDayTimeout.ToString() != "")
			{
				parameters[8].Value = model.IsResetDayTimeout ==true?"Y":"N";
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if (model.ActMoney.ToString() != "")
			{
				parameters[9].Value = model.ActMoney;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if (model.IsPrice.ToString() != "")
			{
				parameters[10].Value = model.IsPrice ==true?"Y":"N";
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			if (model.ShowIndex.ToString() != "")
			{
				parameters[11].Value = model.ShowIndex;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}
			if (model.CreateBy.ToString() != "")
			{
				parameters[12].Value = model.CreateBy;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			if (model.ModifyBy.ToString() != "")
			{
				parameters[13].Value = model.ModifyBy;
			}
			else
			{
				parameters[13].Value = DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[14].Value = model.Remark;
			}
			else
			{
				parameters[14].Value = DBNull.Value;
			}
			// The affected-row count is not used, so Add reports nothing back to the caller.
			DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(MngAppActInfo model)
		{
			StringBuilder strSql=new StringBuilder();
            // Only the editable columns are set; SysID, ShowIndex, CreateBy, CreateDay, Project
            // and RowStatus keep their stored values.
            strSql.Append(" Update Mng_AppAct Set ");
            strSql.Append(" ActName = @ActName ");
            strSql.Append(" ,SysApp = @SysApp ");
            strSql.Append(" ,CanModify = @CanModify ");
            strSql.Append(" ,ActValue = @ActValue ");
            strSql.Append(" ,IsResetValue = @IsResetValue ");
            strSql.Append(" ,ActDay = @ActDay ");
            strSql.Append(" ,IsResetDay = @IsResetDay ");
            strSql.Append(" ,IsResetDayTimeout = @IsResetDayTimeout ");
            strSql.Append(" ,ActMoney = @ActMoney ");
            strSql.Append(" ,IsPrice = @IsPrice ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append( " ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The row is matched by SysID alone, without a RowStatus filter, so a soft-deleted row
            // can still be updated.
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ActName", SqlDbType.NVarChar,50),
					new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CanModify", SqlDbType.Char,1),
					new SqlParameter("@ActValue", SqlDbType.Money,8),
					new SqlParameter("@IsResetValue", SqlDbType.Char,1),
					new SqlParameter("@ActDay", SqlDbType.Int,4),
					new SqlParameter("@IsResetDay", SqlDbType.Char,1),
					new SqlParameter("@IsResetDayTimeout", SqlDbType.Char,1),
					new SqlParameter("@ActMoney", SqlDbType.Money,8),
					new SqlParameter("@IsPrice", SqlDbType.Char,1),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter( "@Remark", SqlDbType.NVarChar,200)};
            // The parameter array here has no ShowIndex entry, so indexes from 11 onward differ
            // from Add: ModifyBy is 11 and Remark is 12.
            if (model.SysID.ToString() != "")
            {
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if (model.ActName.ToString() != "")
			{
				parameters[1].Value = model.ActName;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if (model.SysApp.ToString() != "")
			{
				parameters[2].Value = model.SysApp;
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if (model.CanModify.ToString() != "")
			{
				parameters[3].Value = model.CanModify ==true?"Y":"N";
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if (model.ActValue.ToString() != "")
			{
				parameters[4].Value = model.ActValue;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if (model.IsResetValue.ToString() != "")
			{
				parameters[5].Value = model.IsResetValue ==true?"Y":"N";
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if (model.ActDay.ToString() != "")
			{
				parameters[6].Value = model.ActDay;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if (model.IsResetDay.ToString() != "")
			{
				parameters[7].Value = model.IsResetDay ==true?"Y":"N";
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			if (model.IsResetDayTimeout.ToString() != "")
			{
				parameters[8].Value = model.IsResetDayTimeout ==true?"Y":"N";
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if (model.ActMoney.ToString() != "")
			{
				parameters[9].Value = model.ActMoney;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if (model.IsPrice.ToString() != "")
			{
				parameters[10].Value = model.IsPrice ==true?"Y":"N";
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			if (model.ModifyBy.ToString() != "")
			{
				parameters[11].Value = model.ModifyBy;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[12].Value = model.Remark;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			int ret = DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
            // True when at least one row matched the SysID.
            return (ret > 0);
		}

        /// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Delete(MngAppActInfo model)
		{
			StringBuilder strSql=new StringBuilder();
            // Soft delete: the row stays in the table with RowStatus set to Delete, which hides it
            // from every read because GetWhereSQL and Exists only accept Normal rows.
            strSql.Append(" Update Mng_AppAct Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter( "@ModifyBy", SqlDbType.NVarChar,50)			};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			int ret = DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
            return (ret > 0);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Remove(Guid? sysID)
		{			
			// Hard delete: the row is removed whatever its RowStatus is, unlike Delete.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Delete Mng_AppAct  ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			var ret = DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
            return (ret > 0);
		}



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public MngAppActInfo GetModel(Guid? sysID)
		{
            // A Guid prints in lower case and is upper-cased here, so the key is the same whatever
            // the casing; a null sysID prints as an empty string and leaves only the prefix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // When IsDBCache is off, the cache is neither read nor written.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (MngAppActInfo)cache[strKey];

			StringBuilder strSql=new StringBuilder();
            // The filter starts with "And" because GetModelList appends it after the Where clause
            // from GetWhereSQL.
            strSql.Append(" And Mng_AppAct.SysID = @SysID ");
			SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)		};
			sqlParameters[0].Value = sysID;

            var lstResult = GetModelList(strSql.ToString(), "", sqlParameters);
            // No result means there is no Normal row with that SysID joined to an Mng_App row; a
            // miss is not cached, so each later lookup of the same id queries the database again.
            if (lstResult.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                    cache.Set(strKey, lstResult[0], GetMngAppActInfoPolicy());

                return lstResult[0];
            }
            else
            {
                return null;
            }
		}
         /// <summary>
        /// 获取所有数据
        /// </summary>
        public List<MngAppActInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            // A cache hit returns the stored list object itself, so callers should treat it as
            // read-only or the cached contents change for everyone.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (List<MngAppActInfo>)cache[strKey];

            // No filter and no sort: every Normal activity with a matching application, in the
            // default order from GetOrderSQL.
            var lstResult = GetModelList("", "", null);

            if (DBHelpSQL.IsDBCache)
                cache.Set(strKey, lstResult, GetMngAppActInfoPolicy());

            return lstResult;
        }
        /// <summary>
        /// 获取一批记录
        /// </summary>
        public List<MngAppActInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // Analyse fills the where, sort and parameter builders, which are then passed as text
            // and an array to the private overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 查询记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // This Analyse overload takes no sort input, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);

            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 获取一批记录
        /// </summary>
        public List<MngAppActInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            // Paging is delegated to the private overload, which turns the page number and size
            // into a Top bound and a RowIndex bound.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        private List<MngAppActInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append( GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // A filter that is only whitespace is skipped, leaving just the join and the
                // Normal-status condition.
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // A supplied sort replaces the default order completely; it must be column text
                // without the Order By keywords.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(),sqlParameters);
            List<MngAppActInfo> lstResult = new List<MngAppActInfo>();
            // Only the first result table is read, and each row becomes one model through
            // TransData.
            foreach (DataRow row in ds.Tables[0].Rows)
                lstResult.Add(TransData(row));

            return lstResult;
        }
        /// <summary>
        /// 获取记录总数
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

            // Count(1) returns an int in SQL Server, so the scalar is unboxed directly.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        private List<MngAppActInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // For nPageIndex 3 and nPageSize 10 this is Top 30, so the inner query keeps rows 1 to
            // 30.
            strSql.Append( " ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL.
            strSql.Append( " Mng_AppAct.SysID ,Row_Number() Over ( " + (string.IsNullOrWhiteSpace(strSort) ? GetOrderSQL() : " Order By " + strSort) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Top needs a defined order to decide which rows are the first ones, so the inner
            // query is ordered by the row number.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the join to Mng_App and the Normal filter because it reads
            // the full columns from the base tables again.
            strSql.Append(GetWhereSQL());
            strSql.Append( " And Mng_AppAct.SysID = TabA.SysID ");
            // Continuing the example, (3 - 1) * 10 = 20, so RowIndex 21 to 30 make up the page;
            // page 1 gives Top 10 and RowIndex > 0.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngAppActInfo> lstResult = new List<MngAppActInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
                lstResult.Add(TransData(row));

            return lstResult;
        }
        /// <summary>
        /// Maps one row from GetSelectSQL into a new model; a DataRow without any of the named
        /// columns makes the indexer throw, so the row must carry both the Mng_AppAct columns and
        /// the joined Mng_App columns.
        /// </summary>
        public MngAppActInfo TransData(DataRow drRow)
        {
            MngAppActInfo model=new MngAppActInfo();

            // A NULL column prints as an empty string, so nullable properties stay null when the
            // column is NULL.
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
            // String columns are copied as text, so a NULL ActName becomes an empty string rather
            // than null.
            model.ActName = drRow["ActName"].ToString();
            if (drRow["SysApp"].ToString() != "")
            {
                model.SysApp = Guid.Parse(drRow["SysApp"].ToString());
            }
            // Only "Y" in either case gives true; "N", NULL or any other value gives false.
            if (drRow["CanModify"].ToString()!="" && drRow["CanModify"].ToString().ToUpper() == "Y")
			{
				model.CanModify=true;
			}
			else
			{
				model.CanModify=false;
			}
            if (drRow["ActValue"].ToString() != "")
            {
                model.ActValue = decimal.Parse(drRow["ActValue"].ToString());
            }
            if (drRow["IsResetValue"].ToString()!="" && drRow["IsResetValue"].ToString().ToUpper()=="Y")
			{
				model.IsResetValue=true;
			}
			else
			{
				model.IsResetValue=false;
			}
            if (drRow["ActDay"].ToString() != "")
            {
                model.ActDay = int.Parse(drRow["ActDay"].ToString());
            }
            if (drRow["IsResetDay"].ToString()!="" && drRow["IsResetDay"].ToString().ToUpper()=="Y")
			{
				model.IsResetDay=true;
			}
			else
			{
				model.IsResetDay=false;
			}
            if (drRow["IsResetDayTimeout"].ToString()!="" && drRow["IsResetDayTimeout"].ToString().ToUpper()=="Y")
			{
				model.IsResetDayTimeout=true;
			}
			else
			{
				model.IsResetDayTimeout=false;
			}
            if (drRow["ActMoney"].ToString() != "")
            {
                model.ActMoney = decimal.Parse(drRow["ActMoney"].ToString());
            }
            if (drRow["IsPrice"].ToString()!="" && drRow["IsPrice"].ToString().ToUpper()=="Y")
			{
				model.IsPrice=true;
			}
			else
			{
				model.IsPrice=false;
			}
            // Project is read here even though Add and Update never write it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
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
            // The private overload then fills the properties that come from the joined Mng_App
            // row.
            TransData(model, drRow);
			return model;
		}
		#endregion
	    
        /// <summary>
		/// 是否已经存在该记录
		/// </summary>
        public bool ExistsType(Guid? sysID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_AppAct");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // Same check as Exists, but it matches by the owning application (SysApp) rather than
            // by the record's own SysID.
            strSql.Append(" And SysApp = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 获取某应用的所有活动类型
        /// </summary>
        public List<MngAppActInfo> GetModelByType(Guid? sysID)
        {
            // Keyed per application; a null sysID gives the bare prefix as the key.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (List<MngAppActInfo>)cache[strKey];

            StringBuilder strSql = new StringBuilder();
            // Filters by the owning application rather than by the record's own SysID, so the
            // result can hold many activities.
            strSql.Append(" And Mng_AppAct.SysApp = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)		};
            sqlParameters[0].Value = sysID;

            var lstResult = GetModelList(strSql.ToString(), "", sqlParameters);

            if (DBHelpSQL.IsDBCache)
                cache.Set(strKey, lstResult, GetMngAppActInfoPolicy());

            return lstResult;
        }
		/// <summary>
		/// 排序
		/// </summary>
        public bool Sort(MngAppActInfo model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Mng_AppAct Set ");
            // Only ShowIndex and the modification stamps change; all other columns keep their
            // values.
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter( "@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter( "@ShowIndex", SqlDbType.Int,4)};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

			int ret = DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
            return (ret > 0);
		}
        /// <summary>
        /// 获取某商店的所有活动，没有区分状态
        /// </summary>
        public List<MngAppActInfo> GetModelByShop(Guid? shopSysID)
        {
            StringBuilder strSql = new StringBuilder();
            // The subquery lists every application linked to the shop in Mng_ShopApp without any
            // status condition there, while GetWhereSQL still keeps only Normal activities.
            strSql.Append(" And Mng_AppAct.SysApp In ");
            strSql.Append(" ( Select SysApp From Mng_ShopApp Where Shop = @Shop ) ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)		};
            sqlParameters[0].Value = shopSysID;  

            // This result is not cached, so each call queries the database.
            return GetModelList(strSql.ToString(), "", sqlParameters);
        }

        /// <summary>
        /// All three cached reads use this policy; it gives DBHelpSQL the names of both tables the
        /// cached data is read from.
        /// </summary>
        private CacheItemPolicy GetMngAppActInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Mng_App", "Mng_AppAct" });
        }
        /// <summary>
        /// Fills the extension properties from the Mng_App columns that GetSelectSQL adds through
        /// the join.
        /// </summary>
        private void TransData(MngAppActInfo model, DataRow drRow)
        {
            model.AppName = drRow["AppName"].ToString();
            if (drRow["AppType"].ToString() != "")
            {
                // AppType stays null when the joined column is NULL.
                model.AppType = int.Parse(drRow["AppType"].ToString());
            }
        }
        /// <summary>
        /// Returns an empty list, so no query fields are offered for this table.
        /// </summary>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            return new List<MIROVIA.Model.HTQueryField>()
            { 
            };
        }

        /// <summary>
        /// Returns an empty list, so no sort fields are offered for this table.
        /// </summary>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            return new List<MIROVIA.Model.HTSortField>()
            { 
            };
        }
        /// <summary>
        /// Column list that both TransData overloads depend on; removing a column here makes
        /// TransData fail on every row, and the last two columns come from the joined Mng_App
        /// table.
        /// </summary>
        private string GetSelectSQL()
        {
            var strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_AppAct.SysID ");
            strSql.Append(" ,Mng_AppAct.RowStatus ");
            strSql.Append(" ,Mng_AppAct.RowUDTime ");
            strSql.Append(" ,Mng_AppAct.ActName ");
            strSql.Append(" ,Mng_AppAct.SysApp ");
            strSql.Append(" ,Mng_AppAct.CanModify ");
            strSql.Append(" ,Mng_AppAct.ActValue ");
            strSql.Append(" ,Mng_AppAct.IsResetValue ");
            strSql.Append(" ,Mng_AppAct.ActDay ");
            strSql.Append(" ,Mng_AppAct.IsResetDay ");
            strSql.Append(" ,Mng_AppAct.IsResetDayTimeout ");
            strSql.Append(" ,Mng_AppAct.ActMoney ");
            strSql.Append(" ,Mng_AppAct.IsPrice ");
            strSql.Append(" ,Mng_AppAct.Project ");
            strSql.Append(" ,Mng_AppAct.ShowIndex ");
            strSql.Append(" ,Mng_AppAct.CreateBy ");
            strSql.Append(" ,Mng_AppAct.CreateDay ");
            strSql.Append(" ,Mng_AppAct.ModifyBy ");
            strSql.Append(" ,Mng_AppAct.ModifyDay ");
            strSql.Append(" ,Mng_AppAct.Remark ");
            strSql.Append(" ,Mng_App.AppName ");
            strSql.Append(" ,Mng_App.AppType ");
            return strSql.ToString();
        }
        private string GetFromSQL()
        {
            var strSql = new StringBuilder();
            // The comma join has no condition of its own; the join condition is in GetWhereSQL, so
            // both fragments must always be used together.
            strSql.Append(" From Mng_AppAct ,Mng_App ");
            return strSql.ToString();
        }
        private string GetWhereSQL()
        {
            var strSql = new StringBuilder();
            // Inner join condition: an activity whose SysApp has no Mng_App row never appears in
            // any read.
            strSql.Append(" Where Mng_AppAct.SysApp = Mng_App.SysID ");
            // Only the activity's RowStatus is checked; the status of the joined Mng_App row is
            // not filtered.
            strSql.Append(" And Mng_AppAct.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        private string GetOrderSQL()
        {
            var strSql = new StringBuilder();
            // Default order: first by the application's ShowIndex, then by the activity's
            // ShowIndex within that application.
            strSql.Append(" Order By Mng_App.ShowIndex ,Mng_AppAct.ShowIndex ");
            return strSql.ToString();
        }
    }
}
