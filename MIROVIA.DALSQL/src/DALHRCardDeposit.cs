/*
 * Reads and writes HR_CardDeposit rows in SQL Server and maps each read row, with its card, card
 * type, employee and employee type, into an HRCardDepositInfo. Every read (list, count and page)
 * builds its query from GetSelectSQL, GetFromSQL and GetWhereSQL, so the same joins and
 * Enabled-row filter apply everywhere. Caller where-fragments are appended after that filter,
 * which is why the one GetModel passes begins with "And". GetModel and GetModelAll store results
 * in MemoryCache.Default when DBHelpSQL.IsDBCache is set. Delete only flags a row Disabled, while
 * Remove erases it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{   
    /// <summary>
    /// 员工存取款数据操作类
    /// </summary>
    [DBInfo("HR_CardDeposit")]
	public class DALHRCardDeposit : IDALHRCardDeposit
	{
        /// <summary>
        /// Prefix for per-record cache keys; GetModel appends the upper-cased SysID so one record
        /// always maps to one key. A null sysID turns into an empty string, which leaves the bare
        /// prefix as the key.
        /// </summary>
        private string _strCacheKey = "CacheKey_HRCardDepositInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the whole list, separate from the per-record
        /// keys.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_HRCardDepositInfo_All";

		/// <summary>
		/// 构造函数
		/// </summary>
        public DALHRCardDeposit()
		{}
		
		#region 统一更改

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only Enabled rows, so a row flagged by Delete reports false here even though
            // Remove could still erase it. Unlike the read queries, this check does not join other
            // tables, so a row with a missing card or employee still counts.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_CardDeposit");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(HRCardDepositInfo model)
		{
			// The insert stamps RowStatus as Enabled and sets RowUDTime, CreateDay and ModifyDay
			// to the server's GetDate(), so values the model holds for those columns are ignored.
			// Project is not written here or by Update; it is only read back by TransData.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into HR_CardDeposit( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Card ");
			strSql.Append(" ,InOutTime ");
			strSql.Append(" ,InMoney ");
			strSql.Append(" ,OutMoney ");
			strSql.Append(" ,BillRecordNo ");
			strSql.Append(" ,PayRecordNo ");
			strSql.Append(" ,CardEvt ");
			strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");
			strSql.Append(" ,Computer ");
			strSql.Append(" ,ComputerIP ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@Card ");
			strSql.Append(" ,@InOutTime ");
			strSql.Append(" ,@InMoney ");
			strSql.Append(" ,@OutMoney ");
			strSql.Append(" ,@BillRecordNo ");
			strSql.Append(" ,@PayRecordNo ");
			strSql.Append(" ,@CardEvt ");
			strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
			strSql.Append(" ,@Computer ");
			strSql.Append(" ,@ComputerIP ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enabled).ToString());
			strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");
			// The array order is the fill order: n walks it one slot per if/else below. Adding a
			// column means inserting the parameter and its if/else at the same position, or every
			// later value lands in the wrong parameter.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Card", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutTime", SqlDbType.DateTime),
					new SqlParameter("@InMoney", SqlDbType.Money,8),
					new SqlParameter("@OutMoney", SqlDbType.Money,8),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@CardEvt", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Where a property is a nullable value type with no value, ToString() returns "", so
            // DBNull is sent. An empty string property is also sent as DBNull rather than as an
            // empty string.
            int n = 0;
            if (model.SysID.ToString() != "")
            {
				// No key is generated in SQL. SysID comes only from the model, and an unset one is
				// sent as NULL.
				parameters[n++].Value = model.SysID;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.Card.ToString() != "")
            {
				parameters[n++].Value = model.Card;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.InOutTime.ToString() != "")
            {
				parameters[n++].Value = model.InOutTime;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.InMoney.ToString() != "")
            {
				parameters[n++].Value = model.InMoney;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.OutMoney.ToString() != "")
            {
				parameters[n++].Value = model.OutMoney;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.BillRecordNo.ToString() != "")
            {
				parameters[n++].Value = model.BillRecordNo;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.PayRecordNo.ToString() != "")
            {
				parameters[n++].Value = model.PayRecordNo;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.CardEvt.ToString() != "")
            {
				parameters[n++].Value = model.CardEvt;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.Part.ToString() != "")
            {
				parameters[n++].Value = model.Part;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.Shop.ToString() != "")
            {
                parameters[n++].Value = model.Shop;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
			if (model.Computer.ToString() != "")
			{
				parameters[n++].Value = model.Computer;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if (model.ComputerIP.ToString() != "")
			{
				parameters[n++].Value = model.ComputerIP;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if (model.CreateBy.ToString() != "")
			{
				parameters[n++].Value = model.CreateBy;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if (model.ModifyBy.ToString() != "")
			{
				parameters[n++].Value = model.ModifyBy;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[n++].Value = model.Remark;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			// The affected-row count from ExecSQL is discarded, so callers learn of a failure only
			// through an exception.
			DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(HRCardDepositInfo model)
		{
			// Rewrites every listed column from the model. Part, CreateBy, CreateDay and RowStatus
			// keep their stored values. The Where clause has no RowStatus test, so a Disabled row
			// is updated too.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update HR_CardDeposit Set ");
			strSql.Append(" Card = @Card ");
			strSql.Append(" ,InOutTime = @InOutTime ");
			strSql.Append(" ,InMoney = @InMoney ");
			strSql.Append(" ,OutMoney = @OutMoney ");
			strSql.Append(" ,BillRecordNo = @BillRecordNo ");
			strSql.Append(" ,PayRecordNo = @PayRecordNo ");
			strSql.Append(" ,CardEvt = @CardEvt ");
			strSql.Append(" ,Shop = @Shop ");
			strSql.Append(" ,Computer = @Computer ");
			strSql.Append(" ,ComputerIP = @ComputerIP ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			// This array has no Part or CreateBy, unlike Add's. The if/else chain below skips
			// those two as well, keeping n aligned with these thirteen slots.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Card", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutTime", SqlDbType.DateTime),
					new SqlParameter("@InMoney", SqlDbType.Money,8),
					new SqlParameter("@OutMoney", SqlDbType.Money,8),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@CardEvt", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int n = 0;
            // Same null-to-DBNull rule as in Add, applied slot by slot in the array's order.
            if (model.SysID.ToString() != "")
            {
				parameters[n++].Value = model.SysID;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.Card.ToString() != "")
            {
				parameters[n++].Value = model.Card;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.InOutTime.ToString() != "")
            {
				parameters[n++].Value = model.InOutTime;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.InMoney.ToString() != "")
            {
				parameters[n++].Value = model.InMoney;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.OutMoney.ToString() != "")
            {
				parameters[n++].Value = model.OutMoney;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.BillRecordNo.ToString() != "")
            {
				parameters[n++].Value = model.BillRecordNo;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.PayRecordNo.ToString() != "")
            {
				parameters[n++].Value = model.PayRecordNo;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.CardEvt.ToString() != "")
            {
				parameters[n++].Value = model.CardEvt;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
            if (model.Shop.ToString() != "")
            {
                parameters[n++].Value = model.Shop;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
			if (model.Computer.ToString() != "")
			{
				parameters[n++].Value = model.Computer;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if (model.ComputerIP.ToString() != "")
			{
				parameters[n++].Value = model.ComputerIP;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if (model.ModifyBy.ToString() != "")
			{
				parameters[n++].Value = model.ModifyBy;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if (model.Remark.ToString() != "")
			{
				parameters[n++].Value = model.Remark;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			
			// True when at least one row had this SysID. A SysID that matches nothing returns
			// false without an error.
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		
		/// <summary>
		/// 更新数据(只更改状态)
		/// </summary>
        public bool Delete(HRCardDepositInfo model)
        {
            // Soft delete: RowStatus becomes Disabled, so the row drops out of Exists and every
            // read, since GetWhereSQL keeps only Enabled rows. No cache entry is removed in this
            // method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_CardDeposit Set ");			
			strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Disabled).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Both values are assigned as they stand, with none of the empty-to-DBNull mapping
            // used in Add and Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete, matched only on SysID, so it removes Enabled and Disabled rows
            // alike.
            StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete HR_CardDeposit  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public HRCardDepositInfo GetModel(Guid? sysID)
        {
            // Guid.ToString() gives lowercase hex; ToUpper normalises the key so it matches the
            // one this method later sets.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // MemoryCache stores object references, so the instance returned from here is the
            // cached one itself, and a caller that modifies it changes what later calls receive.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
			{
                return (HRCardDepositInfo)cache[strCacheKey];
            }

			StringBuilder strSql=new StringBuilder();
			// Starts with "And" because the private GetModelList appends it straight after
			// GetWhereSQL's Where clause.
			strSql.Append(" And HR_CardDeposit.SysID = @SysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            // An empty sort string makes GetModelList fall back to GetOrderSQL.
            List<HRCardDepositInfo> listModel = GetModelList(strSql.ToString(), "", parameters);

			// No row comes back when the record is Disabled or when any joined card, card type,
			// employee or employee type row is missing, since the joins are inner. In that case
			// null is returned and nothing is cached, so the next call queries again.
			if (listModel.Count>0)
			{
                if (DBHelpSQL.IsDBCache)
				{
                    cache.Set(strCacheKey, listModel[0], GetHRCardDepositInfoPolicy());
                }
                return listModel[0];
			}

			return null;
        }

        /// <summary>
        /// 得到所有的数据
        /// </summary>
        public List<HRCardDepositInfo> GetModelAll()
        {
            // Loads every Enabled, fully joined row ordered by InOutTime. The list is cached even
            // when empty, so an empty result is served from the cache until the entry leaves it.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
			{
                return (List<HRCardDepositInfo>)cache[strCacheKey];
            }

            List<HRCardDepositInfo> listModel = GetModelList("", "", null);
			if (DBHelpSQL.IsDBCache)
			{
                cache.Set(strCacheKey, listModel, GetHRCardDepositInfoPolicy());
            }
            return listModel;
        }

        /// <summary>
        /// 获得所有数据列表(用于前端首次加载数据)
        /// </summary>
        public List<HRCardDepositInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the where text, sort text and parameter list from the
            // caller's query and sort objects. The results then go to the private string-based
            // overload.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlPara = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlPara);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlPara.ToArray());
        }

        /// <summary>
        /// 统计数据数量(用于前端双击翻页)
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlPara = new List<SqlParameter>();

            // Uses the Analyse overload without sorting, because a Count query needs no Order By;
            // strSort above stays unused.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlPara);

            return GetModelCount(strWhere.ToString(), listSqlPara.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表(用于前端双击翻页)
        /// </summary>
        public List<HRCardDepositInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged list, then hands the page number and size to the
            // Row_Number paging overload.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlPara = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlPara);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlPara.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<HRCardDepositInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Fixed column list, joined tables and base filter come first; the caller's
            // where-fragment and either the caller's sort or the default InOutTime order follow.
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
                // strSort arrives without the Order By keyword, so it is prefixed here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the DataSet is read, each row mapped through TransData in
            // returned order.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HRCardDepositInfo> listModel = new List<HRCardDepositInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }

            return listModel;
        }

        /// <summary>
        /// 获得数据条数
        /// </summary>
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

            // Count(1) returns an SQL int, so the boxed result unboxes straight to int. This count
            // uses the same joins and filter as the list queries, so it matches their row total.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        private List<HRCardDepositInfo> GetModelList(int nPageIndex, int nPageSize, 
            string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging runs in two layers. Derived table TabA numbers the matching rows with
            // Row_Number and keeps the first pageIndex*pageSize of them, and the outer query joins
            // back on SysID and keeps RowIndex above the rows of earlier pages. For page 3 of size
            // 20, TabA takes Top 60 and the outer filter keeps RowIndex > 40, giving rows 41 to
            // 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The leading comma adds TabA to GetFromSQL's comma-separated table list, so it is
            // joined through the outer Where like the other tables.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			// Row_Number() needs an Order By, so an empty strSort falls back to GetOrderSQL.
			// nPageIndex is 1-based.
			strSql.Append(" HR_CardDeposit.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
			strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server allows Order By inside a derived table only together with Top, which is
            // present here.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the joins and Enabled filter for its own copies of the
            // tables. The caller's where-fragment is applied only inside TabA, though its
            // parameters serve the whole command.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And HR_CardDeposit.SysID = TabA.SysID ");
            // With a page index of 0, Top is 0 and the page is empty. Rows with equal sort values
            // have no fixed relative order, so page boundaries between such rows may differ from
            // call to call.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
			strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HRCardDepositInfo> listModel = new List<HRCardDepositInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }

            return listModel;
        }
        
        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public HRCardDepositInfo TransData(DataRow drRow)
        {
            // DBNull.ToString() is "", so each typed column is parsed only when present, and a
            // NULL leaves the model's default. String columns are assigned directly, so a NULL
            // arrives as "". Each DataRow indexer needs its column, so only rows with
            // GetSelectSQL's column set can be mapped.
            HRCardDepositInfo model=new HRCardDepositInfo();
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
                // The value goes to text and is parsed back under the same current culture, which
                // keeps the round trip consistent.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if(drRow["Card"].ToString() != "")
            {
				model.Card = Guid.Parse(drRow["Card"].ToString());
			}
            if(drRow["InOutTime"].ToString() != "")
            {
                model.InOutTime = DateTime.Parse(drRow["InOutTime"].ToString());
			}
            if(drRow["InMoney"].ToString() != "")
            {
				// Money columns travel as text through decimal.Parse under the current culture,
				// like the dates.
				model.InMoney = decimal.Parse(drRow["InMoney"].ToString());
			}
            if(drRow["OutMoney"].ToString() != "")
            {
				model.OutMoney = decimal.Parse(drRow["OutMoney"].ToString());
			}
            model.BillRecordNo=drRow["BillRecordNo"].ToString();
            model.PayRecordNo=drRow["PayRecordNo"].ToString();
            if(drRow["CardEvt"].ToString() != "")
            {
				model.CardEvt = Guid.Parse(drRow["CardEvt"].ToString());
			}
            // Project is only ever read; GetSelectSQL includes it, and Add and Update never set
            // it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if(drRow["Part"].ToString() != "")
            {
				model.Part = Guid.Parse(drRow["Part"].ToString());
			}
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            model.Computer=drRow["Computer"].ToString();
            model.ComputerIP=drRow["ComputerIP"].ToString();
            model.CreateBy=drRow["CreateBy"].ToString();
            if(drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
			}
            model.ModifyBy=drRow["ModifyBy"].ToString();
            if(drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
			}
            model.Remark=drRow["Remark"].ToString();

            // Fills the joined card and employee fields from the same row, so the row must also
            // carry GetSelectSQL's joined columns.
            TransData(model, drRow);

            return model;
        }
		
		#endregion
		
		#region 自定义方法
		
        /// <summary>
        /// 设置缓存过期策略
        /// </summary>
        private CacheItemPolicy GetHRCardDepositInfoPolicy()
        {
            // Holds the same five tables GetFromSQL reads, and DBHelpSQL.GetCacheItemPolicy builds
            // the expiry policy from these names. A table added to the joins belongs in this list
            // too.
            List<string> filePaths = new List<string> {
                "HR_CardType","HR_EmpCard","HR_Emp","HR_EmpType","HR_CardDeposit"};

            return DBHelpSQL.GetCacheItemPolicy(filePaths);
        }

        /// <summary>
        /// 对象实体绑定关联数据(卡片、员工信息)
        /// </summary>
        private void TransData(HRCardDepositInfo model, DataRow dr)
        {
            // Each Guid column is parsed only when non-empty; name and number columns become ""
            // when NULL.
            if (dr["EmpType"].ToString() != "")
            {
                model.EmpType = Guid.Parse(dr["EmpType"].ToString());
            }
            model.EmpTypeName = dr["EmpTypeName"].ToString();
            if (dr["Emp"].ToString() != "")
            {
                model.Emp = Guid.Parse(dr["Emp"].ToString());
            }
            model.EmpNo = dr["EmpNo"].ToString();
            model.EmpName = dr["EmpName"].ToString();
            if (dr["CardType"].ToString() != "")
            {
                model.CardType = Guid.Parse(dr["CardType"].ToString());
            }
            model.CardTypeName = dr["CardTypeName"].ToString();
            model.CardNo = dr["CardNo"].ToString();
            model.CardShowNo = dr["CardShowNo"].ToString();
            model.CardSN = dr["CardSN"].ToString();
        }

        /// <summary>
        /// 获得查询列表的查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list, so this table exposes no query fields.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获得查询列表的排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, so this table exposes no sort fields.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 查询的Select语句(视情况而定)
        /// </summary>
        private string GetSelectSQL()
        {
            // The column names here are the ones both TransData methods index, so renaming or
            // dropping one here throws there when rows are mapped.
            StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select ");
			strSql.Append(" HR_CardDeposit.SysID ");
			strSql.Append(" ,HR_CardDeposit.RowStatus ");
			strSql.Append(" ,HR_CardDeposit.RowUDTime ");
			strSql.Append(" ,HR_CardDeposit.Card ");
			strSql.Append(" ,HR_CardDeposit.InOutTime ");
			strSql.Append(" ,HR_CardDeposit.InMoney ");
			strSql.Append(" ,HR_CardDeposit.OutMoney ");
			strSql.Append(" ,HR_CardDeposit.BillRecordNo ");
			strSql.Append(" ,HR_CardDeposit.PayRecordNo ");
			strSql.Append(" ,HR_CardDeposit.CardEvt ");
			strSql.Append(" ,HR_CardDeposit.Project ");
			strSql.Append(" ,HR_CardDeposit.Part ");
			strSql.Append(" ,HR_CardDeposit.Shop ");
			strSql.Append(" ,HR_CardDeposit.Computer ");
			strSql.Append(" ,HR_CardDeposit.ComputerIP ");
			strSql.Append(" ,HR_CardDeposit.CreateBy ");
			strSql.Append(" ,HR_CardDeposit.CreateDay ");
			strSql.Append(" ,HR_CardDeposit.ModifyBy ");
			strSql.Append(" ,HR_CardDeposit.ModifyDay ");
			strSql.Append(" ,HR_CardDeposit.Remark ");
            strSql.Append(" ,HR_EmpCard.CardType ");
            strSql.Append(" ,HR_CardType.CardTypeName ");
            strSql.Append(" ,HR_EmpCard.CardNo ");
            strSql.Append(" ,HR_EmpCard.CardShowNo ");
            strSql.Append(" ,HR_EmpCard.CardSN ");
            strSql.Append(" ,HR_EmpCard.Emp ");
            strSql.Append(" ,HR_Emp.EmpNo ");
            strSql.Append(" ,HR_Emp.EmpName ");
            strSql.Append(" ,HR_Emp.EmpType ");
            strSql.Append(" ,HR_EmpType.EmpTypeName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 查询的From语句(视情况而定)
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Tables are listed with commas and joined by GetWhereSQL, so this From clause is
            // never used without that Where clause.
            strSql.Append(" From HR_CardDeposit ,HR_EmpCard ,HR_CardType ,HR_Emp ,HR_EmpType ");
			return strSql.ToString();
        }

        /// <summary>
        /// 查询的Where语句(视情况而定)
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
			// These equalities act as inner joins: a deposit with no matching card, card type,
			// employee or employee type is left out of every read and every count.
			strSql.Append(" Where HR_CardDeposit.Card = HR_EmpCard.SysID ");
            strSql.Append(" And HR_EmpCard.CardType = HR_CardType.SysID ");
            strSql.Append(" And HR_EmpCard.Emp = HR_Emp.SysID ");
            strSql.Append(" And HR_Emp.EmpType = HR_EmpType.SysID ");
			// Only the deposit's own RowStatus is tested; the joined tables' statuses are not
			// checked.
			strSql.Append(" And HR_CardDeposit.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 查询的Order语句(视情况而定)
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default ascending order by InOutTime, used both for unsorted lists and inside
            // Row_Number when paging has no caller sort.
            strSql.Append(" Order By HR_CardDeposit.InOutTime ");
			return strSql.ToString();
        }
		
		#endregion
	}
}
