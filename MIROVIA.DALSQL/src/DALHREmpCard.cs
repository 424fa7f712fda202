/*
 * Reads and writes employee card rows in the HR_EmpCard table, handing SQL text and parameters to
 * DBHelpSQL. Writes touch that one table only: Add inserts a row in Normal status with server
 * timestamps, Update overwrites the editable columns, Delete marks the row deleted, and Remove
 * erases it. Every read except Exists goes through the private GetModelList and GetModelCount
 * overloads. These join in the employee, employee type and card type tables through GetSelectSQL,
 * GetFromSQL and GetWhereSQL, so only Normal cards whose related rows all join come back. Callers
 * filter with hand-built "And" fragments or with query and sort lists that DALQuerySort.Analyse
 * turns into fragments and parameters, and TransData maps each result row into an HREmpCardInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// HR_EmpCard
    /// </summary>
    [DBInfo("HR_EmpCard")]
    public class DALHREmpCard : MIROVIA.IDAL.IDALHREmpCard
    {
        /// <summary>
        /// Holds no fields; each call builds its own SQL text and parameter array.
        /// </summary>
        public DALHREmpCard()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows in Normal row status, so a card hidden by Delete reports false.
            // Unlike the list queries, it checks HR_EmpCard alone, with no join to the employee or
            // card type tables.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_EmpCard");
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() );
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;


            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(HREmpCardInfo model)
        {
            // Builds one Insert whose column list and Values list must stay in the same order,
            // because the parameters array below is filled by position, from index 0 for SysID to
            // 18 for Remark.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("Insert Into HR_EmpCard(");			
			strSql.Append("SysID");
			strSql.Append(",Emp");
			strSql.Append(",CardType");
			strSql.Append(",CardNo");
			strSql.Append(",CardShowNo");
			strSql.Append(",CardSN");
			strSql.Append(",CardStatus");
			strSql.Append(",CardStatusChgDay");
			strSql.Append(",IsActive");
			strSql.Append(",IsFollowEmpDay");
			strSql.Append(",StartDay");
			strSql.Append(",EndDay");
			strSql.Append(",Part");
			strSql.Append(",Shop");
			strSql.Append(",Computer");
			strSql.Append(",ComputerIP");
			strSql.Append(",CreateBy");
			strSql.Append(",ModifyBy");
			strSql.Append(",Remark");
            // RowStatus, RowUDTime, CreateDay and ModifyDay are not taken from the model. The
            // server fills them, so a new row starts in Normal status with all three times set to
            // the moment of insert.
            strSql.Append(",RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values (");
            strSql.Append("@SysID");
            strSql.Append(",@Emp");
            strSql.Append(",@CardType");
            strSql.Append(",@CardNo");
            strSql.Append(",@CardShowNo");
            strSql.Append(",@CardSN");
            strSql.Append(",@CardStatus");
            strSql.Append(",@CardStatusChgDay");
            strSql.Append(",@IsActive");
            strSql.Append(",@IsFollowEmpDay");
            strSql.Append(",@StartDay");
            strSql.Append(",@EndDay");
            strSql.Append(",@Part");
            strSql.Append(",@Shop");
            strSql.Append(",@Computer");
            strSql.Append(",@ComputerIP");
            strSql.Append(",@CreateBy");
            strSql.Append(",@ModifyBy");
            strSql.Append(",@Remark");
			strSql.Append("," + Convert.ToInt32(HTRowStatus.Normal).ToString() );
			strSql.Append(",GetDate() ,GetDate() ,GetDate() ");
			strSql.Append(") ");

            // The index used in the assignments below must match this array's order; for example,
            // parameters[6] is CardStatus.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CardType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CardNo", SqlDbType.VarChar,50),
					new SqlParameter("@CardShowNo", SqlDbType.VarChar,50),
					new SqlParameter("@CardSN", SqlDbType.VarChar,50),
					new SqlParameter("@CardStatus", SqlDbType.Int,4),
					new SqlParameter("@CardStatusChgDay", SqlDbType.DateTime),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@IsFollowEmpDay", SqlDbType.Char,1),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
			};			
			// Each field gets the same test: a value whose text form is non-empty is sent as is,
			// and otherwise DBNull makes the column NULL. A Guid? or DateTime? with no value
			// prints as an empty string, so an unset key or date is stored as NULL.
			if (model.SysID.ToString()!="")
			{
				parameters[0].Value = model.SysID; 
			}
			else
			{
				parameters[0].Value = DBNull.Value; 
			}
			if (model.Emp.ToString()!="")
			{
				parameters[1].Value = model.Emp; 
			}
			else
			{
				parameters[1].Value = DBNull.Value; 
			}
			if (model.CardType.ToString()!="")
			{
				parameters[2].Value = model.CardType; 
			}
			else
			{
				parameters[2].Value = DBNull.Value; 
			}
			if (model.CardNo.ToString()!="")
			{
				parameters[3].Value = model.CardNo; 
			}
			else
			{
				parameters[3].Value = DBNull.Value; 
			}
			if (model.CardShowNo.ToString()!="")
			{
				parameters[4].Value = model.CardShowNo; 
			}
			else
			{
				parameters[4].Value = DBNull.Value; 
			}
			if (model.CardSN.ToString()!="")
			{
				parameters[5].Value = model.CardSN; 
			}
			else
			{
				parameters[5].Value = DBNull.Value; 
			}
			if (model.CardStatus.ToString()!="")
			{
				parameters[6].Value = model.CardStatus; 
			}
			else
			{
				parameters[6].Value = DBNull.Value; 
			}
			if (model.CardStatusChgDay.ToString()!="")
			{
				parameters[7].Value = model.CardStatusChgDay; 
			}
			else
			{
				parameters[7].Value = DBNull.Value; 
			}
			if (model.IsActive.ToString()!="")
			{
				// The flag is stored as a one-character code, 'Y' for true and 'N' for false.
				// TransData reads it back by comparing against 'Y' in upper case.
				parameters[8].Value = model.IsActive?"Y":"N"; 
			}
			else
			{
				parameters[8].Value = DBNull.Value; 
			}
			if (model.IsFollowEmpDay.ToString()!="")
			{
				parameters[9].Value = model.IsFollowEmpDay?"Y":"N"; 
			}
			else
			{
				parameters[9].Value = DBNull.Value; 
			}
			if (model.StartDay.ToString()!="")
			{
				parameters[10].Value = model.StartDay; 
			}
			else
			{
				parameters[10].Value = DBNull.Value; 
			}
			if (model.EndDay.ToString()!="")
			{
				parameters[11].Value = model.EndDay; 
			}
			else
			{
				parameters[11].Value = DBNull.Value; 
			}
			if (model.Part.ToString()!="")
			{
				parameters[12].Value = model.Part; 
			}
			else
			{
				parameters[12].Value = DBNull.Value; 
			}
			if (model.Shop.ToString()!="")
			{
				parameters[13].Value = model.Shop; 
			}
			else
			{
				parameters[13].Value = DBNull.Value; 
			}
			if (model.Computer.ToString()!="")
			{
				parameters[14].Value = model.Computer; 
			}
			else
			{
				parameters[14].Value = DBNull.Value; 
			}
			if (model.ComputerIP.ToString()!="")
			{
				parameters[15].Value = model.ComputerIP; 
			}
			else
			{
				parameters[15].Value = DBNull.Value; 
			}
			// CreateBy is written only here; Update has no CreateBy column, so the creator set on
			// insert stays.
			if (model.CreateBy.ToString()!="")
			{
				parameters[16].Value = model.CreateBy; 
			}
			else
			{
				parameters[16].Value = DBNull.Value; 
			}
			if (model.ModifyBy.ToString()!="")
			{
				parameters[17].Value = model.ModifyBy; 
			}
			else
			{
				parameters[17].Value = DBNull.Value; 
			}
			if (model.Remark.ToString()!="")
			{
				parameters[18].Value = model.Remark; 
			}
			else
			{
				parameters[18].Value = DBNull.Value; 
			}

            // The affected-row count from ExecSQL is dropped here, unlike Update and Delete, which
            // turn it into a bool.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HREmpCardInfo model)
        {
            // Overwrites the editable columns by SysID. Part, CreateBy, CreateDay and RowStatus
            // are not in the Set list, so they keep the values written by Add.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("Update HR_EmpCard Set ");
            strSql.Append(" Emp = @Emp");
			strSql.Append(",CardType = @CardType");
			strSql.Append(",CardNo = @CardNo");
			strSql.Append(",CardShowNo = @CardShowNo");
			strSql.Append(",CardSN = @CardSN");
			strSql.Append(",CardStatus = @CardStatus");
			strSql.Append(",CardStatusChgDay = @CardStatusChgDay");
			strSql.Append(",IsActive = @IsActive");
			strSql.Append(",IsFollowEmpDay = @IsFollowEmpDay");
			strSql.Append(",StartDay = @StartDay");
			strSql.Append(",EndDay = @EndDay");
			strSql.Append(",Shop = @Shop");
			strSql.Append(",Computer = @Computer");
			strSql.Append(",ComputerIP = @ComputerIP");
			strSql.Append(",ModifyBy = @ModifyBy");
			strSql.Append(",Remark = @Remark");
			strSql.Append(",RowUDTime = GetDate()");
			strSql.Append(",ModifyDay = GetDate()");
			// Matches on SysID only, with no RowStatus test, so a row already marked deleted is
			// still updated.
			strSql.Append(" Where SysID = @SysID");

            // This array has no Part or CreateBy entry, so later indexes shift against Add: Shop,
            // Computer and ComputerIP are one lower, and ModifyBy and Remark are two lower (Remark
            // is 16 here, 18 there).
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CardType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CardNo", SqlDbType.VarChar,50),
					new SqlParameter("@CardShowNo", SqlDbType.VarChar,50),
					new SqlParameter("@CardSN", SqlDbType.VarChar,50),
					new SqlParameter("@CardStatus", SqlDbType.Int,4),
					new SqlParameter("@CardStatusChgDay", SqlDbType.DateTime),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@IsFollowEmpDay", SqlDbType.Char,1),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			
			// Uses the same empty-text test as Add. A SysID with no value becomes NULL, and under
			// the default ANSI_NULLS setting SysID = NULL matches no row, so the method returns
			// false.
			if (model.SysID.ToString()!="")
			{
				parameters[0].Value = model.SysID; 
			}
			else
			{
				parameters[0].Value = DBNull.Value; 
			}
			if (model.Emp.ToString()!="")
			{
				parameters[1].Value = model.Emp; 
			}
			else
			{
				parameters[1].Value = DBNull.Value; 
			}
			if (model.CardType.ToString()!="")
			{
				parameters[2].Value = model.CardType; 
			}
			else
			{
				parameters[2].Value = DBNull.Value; 
			}
			if (model.CardNo.ToString()!="")
			{
				parameters[3].Value = model.CardNo; 
			}
			else
			{
				parameters[3].Value = DBNull.Value; 
			}
			if (model.CardShowNo.ToString()!="")
			{
				parameters[4].Value = model.CardShowNo; 
			}
			else
			{
				parameters[4].Value = DBNull.Value; 
			}
			if (model.CardSN.ToString()!="")
			{
				parameters[5].Value = model.CardSN; 
			}
			else
			{
				parameters[5].Value = DBNull.Value; 
			}
			if (model.CardStatus.ToString()!="")
			{
				parameters[6].Value = model.CardStatus; 
			}
			else
			{
				parameters[6].Value = DBNull.Value; 
			}
			if (model.CardStatusChgDay.ToString()!="")
			{
				parameters[7].Value = model.CardStatusChgDay; 
			}
			else
			{
				parameters[7].Value = DBNull.Value; 
			}
			if (model.IsActive.ToString()!="")
			{
				parameters[8].Value = model.IsActive?"Y":"N"; 
			}
			else
			{
				parameters[8].Value = DBNull.Value; 
			}
			if (model.IsFollowEmpDay.ToString()!="")
			{
				parameters[9].Value = model.IsFollowEmpDay?"Y":"N"; 
			}
			else
			{
				parameters[9].Value = DBNull.Value; 
			}
			if (model.StartDay.ToString()!="")
			{
				parameters[10].Value = model.StartDay; 
			}
			else
			{
				parameters[10].Value = DBNull.Value; 
			}
			if (model.EndDay.ToString()!="")
			{
				parameters[11].Value = model.EndDay; 
			}
			else
			{
				parameters[11].Value = DBNull.Value; 
			}
			if (model.Shop.ToString()!="")
			{
				parameters[12].Value = model.Shop; 
			}
			else
			{
				parameters[12].Value = DBNull.Value; 
			}
			if (model.Computer.ToString()!="")
			{
				parameters[13].Value = model.Computer; 
			}
			else
			{
				parameters[13].Value = DBNull.Value; 
			}
			if (model.ComputerIP.ToString()!="")
			{
				parameters[14].Value = model.ComputerIP; 
			}
			else
			{
				parameters[14].Value = DBNull.Value; 
			}
			if (model.ModifyBy.ToString()!="")
			{
				parameters[15].Value = model.ModifyBy; 
			}
			else
			{
				parameters[15].Value = DBNull.Value; 
			}
			if (model.Remark.ToString()!="")
			{
				parameters[16].Value = model.Remark; 
			}
			else
			{
				parameters[16].Value = DBNull.Value; 
			}
            
            // Compares the count from ExecSQL with zero, so false means no row had this SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}

        /// <summary>
        /// 更新记录状态（逻辑删除）
        /// </summary>
        public bool Delete(HREmpCardInfo model)
        {
            // Soft delete: the row stays in the table, but GetWhereSQL and Exists accept only
            // Normal rows, so after this call every read in this class skips it.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("Update HR_EmpCard Set ");
			strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString() );
			strSql.Append(",RowUDTime = GetDate() ");
			strSql.Append(",ModifyBy = @ModifyBy ");
			strSql.Append(",ModifyDay = GetDate()");
			strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            // Reads only SysID and ModifyBy from the model; its other fields are ignored.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Removes the row from the table by SysID, whatever its RowStatus, whereas Delete
            // keeps the row and only hides it.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("Delete HR_EmpCard ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }        

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HREmpCardInfo GetModel(Guid? sysID)
        {
            // The fragment starts with And because GetModelList appends it after GetWhereSQL,
            // which already opens the Where clause with the join conditions.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And HR_EmpCard.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            // An empty sort string makes GetModelList fall back to GetOrderSQL.
            List<HREmpCardInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            // Returns null rather than throwing when nothing matches. That includes a card that
            // exists but is marked deleted, or whose employee, employee type or card type row does
            // not join.
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public List<HREmpCardInfo> GetModelAll()
        {
            // Applies no filter and no parameters, so it returns every Normal card that passes the
            // joins, ordered by employee number and then card display number.
            return GetModelList("", "", null);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<HREmpCardInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>(); 
            // Analyse fills the empty builders and list passed in. The where text it writes is
            // appended directly after GetWhereSQL's conditions, and its sort text goes after an
            // Order By keyword.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
			return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据记录数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>(); 
            // Calls the Analyse overload without sort arguments, because a count needs no
            // ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
			return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
		}

        /// <summary>
        /// 获得指定页数数量的数据列表
        /// </summary>
        public List<HREmpCardInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>(); 
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
			// nPageIndex counts from 1; the private overload shows how the page window is cut.
			return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
		private List<HREmpCardInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
            // The clause order is fixed: columns, the four joined tables, the join and
            // Normal-status conditions, the caller's extra And conditions, and finally the
            // ordering.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
			// The text is trimmed before the test, so whitespace-only filter or sort text counts
			// as absent.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" " + strWhere);
			}
			if (strSort.Trim() != "")
			{
				// strSort arrives without the Order By keyword, which is added here; GetOrderSQL
				// carries its own keyword instead.
				strSql.Append(" Order By " + strSort);
			}
            else
            {
				strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read, and each of its rows becomes
            // one model through TransData, in query order.
            DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			List<HREmpCardInfo> listResult = new List<HREmpCardInfo>();
			foreach (DataRow drRow in dsResult.Tables[0].Rows)
			{
				listResult.Add(TransData(drRow));
			}
			return listResult;
		}

        /// <summary>
        /// 获得记录数量
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Shares the From and Where builders with GetModelList, so for the same filter the
            // count covers exactly the rows the unpaged list would return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields an int, so the returned scalar is unboxed straight to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
		/// 获得指定页数数量的数据列表
		/// </summary>
		private List<HREmpCardInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
            // Pages with a derived table, TabA, which numbers the filtered rows in the chosen
            // order and keeps the first nPageIndex * nPageSize of them. The outer query joins back
            // on SysID and keeps the rows past the earlier pages. For example, page 3 with size 20
            // gives Top 60 inside and RowIndex > 40 outside, so rows 41 to 60.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
			// Appended right after GetFromSQL, so TabA becomes a fifth comma-joined table in the
			// outer From.
			strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			// Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL, the
			// same way the unpaged list does.
			strSql.Append(" HR_EmpCard.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
			// The caller's filter and its parameters apply only inside TabA; the outer query
			// inherits the filter through the SysID join.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" " + strWhere);
			}
			// This Order By makes Top keep the first rows in the numbered order rather than an
			// arbitrary set.
			strSql.Append(" Order By RowIndex ");
			strSql.Append(" ) TabA ");
            // The outer Where repeats the join and Normal-status conditions for the outer copies
            // of the tables.
            strSql.Append(GetWhereSQL());
			strSql.Append(" And HR_EmpCard.SysID = TabA.SysID ");
			// With nPageIndex 1 this becomes RowIndex > 0, so the first page starts at the first
			// row.
			strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
			// Orders the final result by RowIndex, so the page comes back in the same order the
			// numbering used.
			strSql.Append(" Order By TabA.RowIndex ");
			
            DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HREmpCardInfo> listResult = new List<HREmpCardInfo>();
			foreach (DataRow drRow in dsResult.Tables[0].Rows)
			{
				listResult.Add(TransData(drRow));
			}
			return listResult;		
		}

        /// <summary>
        /// 填充数据
        /// </summary>
		public HREmpCardInfo TransData(DataRow drRow)
		{
            // Needs every column that GetSelectSQL names, including the joined ones read by the
            // private overload; reading a column the row lacks throws.
            HREmpCardInfo model = new HREmpCardInfo();
			// Keys, numbers and dates are parsed from the column's text and set only when that
			// text is non-empty, so a database NULL leaves the model's default value.
			if (drRow["SysID"].ToString()!="")
			{
				model.SysID= Guid.Parse(drRow["SysID"].ToString());
			}
			if (drRow["RowStatus"].ToString()!="")
			{
				model.RowStatus= int.Parse(drRow["RowStatus"].ToString());
			}
			if (drRow["RowUDTime"].ToString()!="")
			{
				model.RowUDTime= DateTime.Parse(drRow["RowUDTime"].ToString());
			}
			if (drRow["Emp"].ToString()!="")
			{
				model.Emp= Guid.Parse(drRow["Emp"].ToString());
			}
			if (drRow["CardType"].ToString()!="")
			{
				model.CardType= Guid.Parse(drRow["CardType"].ToString());
			}
			// Text columns are copied without a test, and DBNull's ToString gives an empty string,
			// so a NULL column arrives as an empty string.
			model.CardNo= drRow["CardNo"].ToString();
			model.CardShowNo= drRow["CardShowNo"].ToString();
			model.CardSN= drRow["CardSN"].ToString();
			if (drRow["CardStatus"].ToString()!="")
			{
				model.CardStatus= int.Parse(drRow["CardStatus"].ToString());
			}
			if (drRow["CardStatusChgDay"].ToString()!="")
			{
				model.CardStatusChgDay= DateTime.Parse(drRow["CardStatusChgDay"].ToString());
			}
            // Anything other than 'Y' or 'y', including NULL, reads as false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
			{
				model.IsActive= true;
			}
			else
			{
				model.IsActive= false;
			}
            if (drRow["IsFollowEmpDay"].ToString() != "" && drRow["IsFollowEmpDay"].ToString().ToUpper() == "Y")
			{
				model.IsFollowEmpDay= true;
			}
			else
			{
				model.IsFollowEmpDay= false;
			}
			if (drRow["StartDay"].ToString()!="")
			{
				model.StartDay= DateTime.Parse(drRow["StartDay"].ToString());
			}
			if (drRow["EndDay"].ToString()!="")
			{
				model.EndDay= DateTime.Parse(drRow["EndDay"].ToString());
			}
			if (drRow["Project"].ToString()!="")
			{
				model.Project= Guid.Parse(drRow["Project"].ToString());
			}
			if (drRow["Part"].ToString()!="")
			{
				model.Part= Guid.Parse(drRow["Part"].ToString());
			}
			if (drRow["Shop"].ToString()!="")
			{
				model.Shop= Guid.Parse(drRow["Shop"].ToString());
			}
			model.Computer= drRow["Computer"].ToString();
			model.ComputerIP= drRow["ComputerIP"].ToString();
			model.CreateBy= drRow["CreateBy"].ToString();
			if (drRow["CreateDay"].ToString()!="")
			{
				model.CreateDay= DateTime.Parse(drRow["CreateDay"].ToString());
			}
			model.ModifyBy= drRow["ModifyBy"].ToString();
			if (drRow["ModifyDay"].ToString()!="")
			{
				model.ModifyDay= DateTime.Parse(drRow["ModifyDay"].ToString());
			}
			model.Remark= drRow["Remark"].ToString();
            
			// Fills the fields that come from the joined HR_Emp, HR_EmpType and HR_CardType
			// columns, after the card's own columns.
			TransData(model, drRow);
			
			return model;
		}

        #region 从其它表引用数据

        /// <summary>
        /// 获得指定会员的所有卡
        /// </summary>
        public List<HREmpCardInfo> GetModelByEmp(Guid? sysID)
        {
            // The employee key travels in a parameter named @SysID but is compared against the Emp
            // column. The result is an empty list, not null, when the employee has no Normal
            // cards.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And HR_EmpCard.Emp = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

			return GetModelList(strWhere.ToString(), "", parameters);
        }

        /// <summary>
        /// 获得指定卡信息的信息，卡编号，卡显示编号，卡标识都可以
        /// </summary>
        public HREmpCardInfo GetModelByCardInfo(string strCardInfo, bool bContainInvalidCard = false)
        {
            StringBuilder strWhere = new StringBuilder();
            // By default this leaves out cards in the Delete or Return card status, and passing
            // true keeps them. That choice is separate from RowStatus, which GetWhereSQL restricts
            // to Normal either way.
            if (!bContainInvalidCard)
            {
                strWhere.Append(" And HR_EmpCard.CardStatus Not in ( ");
                strWhere.Append(Convert.ToInt32(HTCardStatus.Delete).ToString());
                strWhere.Append(" ," + Convert.ToInt32(HTCardStatus.Return).ToString());
                strWhere.Append(" ) ");                        
            }
            // One value is compared against card number, display number and serial at once, so the
            // same text can match different cards through different columns.
            strWhere.Append(" And ( HR_EmpCard.CardNo = @CardInfo ");
            strWhere.Append(" Or HR_EmpCard.CardShowNo = @CardInfo ");
            strWhere.Append(" Or HR_EmpCard.CardSN = @CardInfo ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@CardInfo", SqlDbType.VarChar, 50)			};
            parameters[0].Value = strCardInfo;
            // When several cards match, the default order decides: the first by employee number,
            // then by display number, is returned.
            List<HREmpCardInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 内存缓存对象
        /// </summary>
        private CacheItemPolicy GetHREmpCardInfoPolicy()
        {
            // Builds the cache policy from the same four table names that GetFromSQL joins.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() 
                { 
                    "HR_CardType" ,"HR_Emp" ,"HR_EmpType" ,"HR_EmpCard"
                }
            );
        }

        /// <summary>
        /// Reads the columns that GetSelectSQL takes from the joined tables, so it only works on
        /// rows produced with that column list.
        /// </summary>
        private void TransData(HREmpCardInfo model, DataRow drRow)
        {
			if (drRow["EmpType"].ToString() != "")
			{
				model.EmpType = Guid.Parse(drRow["EmpType"].ToString());
			}
			model.EmpTypeName = drRow["EmpTypeName"].ToString();
			model.EmpNo = drRow["EmpNo"].ToString();
			model.EmpName = drRow["EmpName"].ToString();
			model.CardTypeName = drRow["CardTypeName"].ToString();
        }

        /// <summary>
        /// 可以查询的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a key with a table-qualified column, a value type and a label shown
            // to users. Every column named here belongs to a table that GetFromSQL joins, so
            // conditions on them fit the list queries.
            List<HTQueryField> listResult = new List<HTQueryField>();
            // ModifyDay is the only date field and carries a yyyy-MM-dd format; every other entry
            // is typed as a string.
            listResult.Add(new HTQueryField("ModifyDay", "HR_EmpCard.ModifyDay", HTQueryFieldType.Date, "修改时间", "yyyy-MM-dd"));
            listResult.Add(new HTQueryField("EmpNo", "HR_Emp.EmpNo", HTQueryFieldType.String, "会员编号"));
            listResult.Add(new HTQueryField("EmpName", "HR_Emp.EmpName", HTQueryFieldType.String, "会员姓名"));
            listResult.Add(new HTQueryField("EmpJX", "HR_Emp.EmpJX", HTQueryFieldType.String, "姓名简写"));
            listResult.Add(new HTQueryField("EmpIDNo", "HR_Emp.EmpIDNo", HTQueryFieldType.String, "身份证号"));
            listResult.Add(new HTQueryField("LinkInfo", "HR_Emp.LinkInfo", HTQueryFieldType.String, "联系方式"));
            listResult.Add(new HTQueryField("Address", "HR_Emp.Address", HTQueryFieldType.String, "联系地址"));
            listResult.Add(new HTQueryField("CardNo", "HR_EmpCard.CardNo", HTQueryFieldType.String, "卡编号"));
            listResult.Add(new HTQueryField("CardShowNo", "HR_EmpCard.CardShowNo", HTQueryFieldType.String, "卡显示编号"));
            listResult.Add(new HTQueryField("CardSN", "HR_EmpCard.CardSN", HTQueryFieldType.String, "卡标识"));
            listResult.Add(new HTQueryField("CreateBy", "HR_EmpCard.CreateBy", HTQueryFieldType.String, "操作员"));
            listResult.Add(new HTQueryField("ModifyBy", "HR_EmpCard.ModifyBy", HTQueryFieldType.String, "操作员"));
            listResult.Add(new HTQueryField("CardTypeName", "HR_CardType.CardTypeName", HTQueryFieldType.String, "卡片类型"));
            
            // CardStatus is written as an int column, but it is listed here with the String field
            // type.
            listResult.Add(new HTQueryField("CardStatus", "HR_EmpCard.CardStatus", HTQueryFieldType.String, "卡片状态"));            

            listResult.Add(new HTQueryField("Remark", "HR_EmpCard.Remark", HTQueryFieldType.String, "备注"));
            
            return listResult;
        }
        /// <summary>
        /// 可以排序的字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Offers sorting on these three columns only, each mapped to a table-qualified column
            // from the joined tables.
            List<HTSortField> listResult = new List<HTSortField>();
            listResult.Add(new HTSortField("ModifyDay", "HR_EmpCard.ModifyDay", "修改时间"));
            listResult.Add(new HTSortField("EmpNo", "HR_Emp.EmpNo", "会员编号"));
            listResult.Add(new HTSortField("EmpName", "HR_Emp.EmpName", "会员姓名"));
            return listResult;
        }


        /// <summary>
        /// The column list must match what both TransData overloads read. Adding a column to one
        /// without the other either leaves a field unset or makes TransData throw.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
			strSql.Append(" HR_EmpCard.SysID ");
			strSql.Append(" ,HR_EmpCard.RowStatus ");
			strSql.Append(" ,HR_EmpCard.RowUDTime ");
			strSql.Append(" ,HR_EmpCard.Emp ");
			strSql.Append(" ,HR_EmpCard.CardType ");
			strSql.Append(" ,HR_EmpCard.CardNo ");
			strSql.Append(" ,HR_EmpCard.CardShowNo ");
			strSql.Append(" ,HR_EmpCard.CardSN ");
			strSql.Append(" ,HR_EmpCard.CardStatus ");
			strSql.Append(" ,HR_EmpCard.CardStatusChgDay ");
			strSql.Append(" ,HR_EmpCard.IsActive ");
			strSql.Append(" ,HR_EmpCard.IsFollowEmpDay ");
			strSql.Append(" ,HR_EmpCard.StartDay ");
			strSql.Append(" ,HR_EmpCard.EndDay ");
			strSql.Append(" ,HR_EmpCard.Project ");
			strSql.Append(" ,HR_EmpCard.Part ");
			strSql.Append(" ,HR_EmpCard.Shop ");
			strSql.Append(" ,HR_EmpCard.Computer ");
			strSql.Append(" ,HR_EmpCard.ComputerIP ");
			strSql.Append(" ,HR_EmpCard.CreateBy ");
			strSql.Append(" ,HR_EmpCard.CreateDay ");
			strSql.Append(" ,HR_EmpCard.ModifyBy ");
			strSql.Append(" ,HR_EmpCard.ModifyDay ");
			strSql.Append(" ,HR_EmpCard.Remark ");
			strSql.Append(" ,HR_CardType.CardTypeName ");
			strSql.Append(" ,HR_Emp.EmpNo ");
			strSql.Append(" ,HR_Emp.EmpName ");
			strSql.Append(" ,HR_Emp.EmpType ");
			strSql.Append(" ,HR_EmpType.EmpTypeName ");
			return strSql.ToString();
        }

        /// <summary>
        /// Uses comma joins, with the matching conditions kept in GetWhereSQL. The two must always
        /// be used together, or the query becomes a cross product of the four tables.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From HR_EmpCard");
			strSql.Append(" ,HR_Emp");
			strSql.Append(" ,HR_EmpType");
			strSql.Append(" ,HR_CardType");
            return strSql.ToString();
        }

        /// <summary>
        /// Behaves as inner joins: a card whose employee, employee type or card type row is missing
        /// never appears in any list or count. The Normal-status test applies to HR_EmpCard only.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
			strWhere.Append(" Where HR_EmpCard.Emp = HR_Emp.SysID ");
			strWhere.Append(" And HR_EmpCard.CardType = HR_CardType.SysID ");
			strWhere.Append(" And HR_Emp.EmpType = HR_EmpType.SysID ");
			strWhere.Append(" And HR_EmpCard.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() );
            return strWhere.ToString();
		}

        /// <summary>
        /// Returns the default order including its Order By keyword, whereas caller sort text gets
        /// the keyword added by the list methods.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strOrder = new StringBuilder();
			strOrder.Append(" Order By HR_Emp.EmpNo ,HR_EmpCard.CardShowNo ");
            return strOrder.ToString();
        }

    }
}
