/*
 * Reads and writes employee rows in the HR_Emp table through DBHelpSQL, using parameterized SQL
 * built in StringBuilders. Every list and count query is built from GetSelectSQL or a Count, then
 * GetFromSQL and GetWhereSQL, which join HR_EmpType and keep only rows whose RowStatus is the OK
 * value. Callers append extra conditions that begin with And, plus either their own sort or
 * GetOrderSQL. Result rows pass through TransData into HREmpInfo objects. Delete only marks a row
 * with the Del status, which hides it from Exists and from list reads, while Remove erases it.
 * Photos live in a column that only SetEmpPhoto and GetEmpPhoto touch.
 */
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.Caching;
using System.Text;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Holds no fields, so each call builds its own SQL text and parameter array, and an instance
    /// carries no state from one call to the next.
    /// </summary>
    [DBInfo("HR_Emp")]
    public class DALHREmp : IDALHREmp
    {
        public DALHREmp()
        { }

        #region  BasicMethod

        /// <summary>
        /// Counts only rows whose RowStatus equals the OK value, so a SysID that Delete has marked
        /// returns false even though the row is still in the table.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_Emp");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.OK).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16){ Value = sysID}};
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one row with the SysID taken from the model, since none is generated here.
        /// RowStatus is set to OK, and RowUDTime, CreateDay and ModifyDay take the server's
        /// GetDate(), so any model values for those four columns are ignored.
        /// </summary>
        public void Add(HREmpInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into HR_Emp( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,EmpNo ");
            strSql.Append(" ,EmpName ");
            strSql.Append(" ,EmpType ");
            strSql.Append(" ,EmpStatus ");
            strSql.Append(" ,EmpJX ");
            strSql.Append(" ,EmpSex ");
            strSql.Append(" ,EmpIDNo ");
            strSql.Append(" ,LinkInfo ");
            strSql.Append(" ,Birthday ");
            strSql.Append(" ,Address ");
            strSql.Append(" ,EmpPWDQuery ");
            strSql.Append(" ,EmpPWDPos ");
            strSql.Append(" ,StartDay ");
            strSql.Append(" ,EndDay ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@EmpNo ");
            strSql.Append(" ,@EmpName ");
            strSql.Append(" ,@EmpType ");
            strSql.Append(" ,@EmpStatus ");
            strSql.Append(" ,@EmpJX ");
            strSql.Append(" ,@EmpSex ");
            strSql.Append(" ,@EmpIDNo ");
            strSql.Append(" ,@LinkInfo ");
            strSql.Append(" ,@Birthday ");
            strSql.Append(" ,@Address ");
            strSql.Append(" ,@EmpPWDQuery ");
            strSql.Append(" ,@EmpPWDPos ");
            strSql.Append(" ,@StartDay ");
            strSql.Append(" ,@EndDay ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is written as a numeric literal from HTRowStatus.OK, not as a parameter,
            // so a new row is at once visible to Exists and to every list query.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.OK).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // Values are assigned by position through nIndex, not by parameter name, so this array
            // and the if/else blocks below must list the columns in the same order. A new column
            // has to go in at the same place in both.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EmpNo", SqlDbType.VarChar,50),
					new SqlParameter("@EmpName", SqlDbType.NVarChar,50),
					new SqlParameter("@EmpType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EmpStatus", SqlDbType.Int,4),
					new SqlParameter("@EmpJX", SqlDbType.VarChar,50),
					new SqlParameter("@EmpSex", SqlDbType.Char,1),
					new SqlParameter("@EmpIDNo", SqlDbType.VarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Address", SqlDbType.NVarChar,100),
					new SqlParameter("@EmpPWDQuery", SqlDbType.VarChar,50),
					new SqlParameter("@EmpPWDPos", SqlDbType.VarChar,50),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Each block binds DBNull when the value's ToString() is empty. That happens for an
            // unset nullable value and for an empty string, so empty text is stored as NULL rather
            // than ''.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpName.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpType.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpStatus.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpStatus;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpJX.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpJX;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpSex.ToString() != "")
            {
                // EmpSex is stored as the single character Y or N. TransData reverses this by
                // reading Y, in either case, as true.
                parameters[nIndex++].Value = (model.EmpSex == true ? "Y" : "N");
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpIDNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpIDNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.LinkInfo.ToString() != "")
            {
                parameters[nIndex++].Value = model.LinkInfo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Birthday.ToString() != "")
            {
                parameters[nIndex++].Value = model.Birthday;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Address.ToString() != "")
            {
                parameters[nIndex++].Value = model.Address;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpPWDQuery.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpPWDQuery;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpPWDPos.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpPWDPos;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.StartDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.StartDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EndDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.EndDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // The affected-row count is not inspected, so Add returns nothing to the caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Overwrites every editable column of the row with this SysID and stamps RowUDTime and
        /// ModifyDay with server time. CreateBy, CreateDay and RowStatus are not in the Set list,
        /// so they keep their stored values. The Where clause tests SysID only, so a row already
        /// marked by Delete is updated too. Returns true when at least one row changed and false
        /// when no row has that SysID.
        /// </summary>
        public bool Update(HREmpInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_Emp Set ");
            strSql.Append(" EmpNo = @EmpNo ");
            strSql.Append(" ,EmpName = @EmpName ");
            strSql.Append(" ,EmpType = @EmpType ");
            strSql.Append(" ,EmpStatus = @EmpStatus ");
            strSql.Append(" ,EmpJX = @EmpJX ");
            strSql.Append(" ,EmpSex = @EmpSex ");
            strSql.Append(" ,EmpIDNo = @EmpIDNo ");
            strSql.Append(" ,LinkInfo = @LinkInfo ");
            strSql.Append(" ,Birthday = @Birthday ");
            strSql.Append(" ,Address = @Address ");
            strSql.Append(" ,EmpPWDQuery = @EmpPWDQuery ");
            strSql.Append(" ,EmpPWDPos = @EmpPWDPos ");
            strSql.Append(" ,StartDay = @StartDay ");
            strSql.Append(" ,EndDay = @EndDay ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // Uses the same positional binding as Add but without @CreateBy. @SysID stays first
            // here, although it is used only in the Where clause, because the blocks below fill
            // the array in this order.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EmpNo", SqlDbType.VarChar,50),
					new SqlParameter("@EmpName", SqlDbType.NVarChar,50),
					new SqlParameter("@EmpType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EmpStatus", SqlDbType.Int,4),
					new SqlParameter("@EmpJX", SqlDbType.VarChar,50),
					new SqlParameter("@EmpSex", SqlDbType.Char,1),
					new SqlParameter("@EmpIDNo", SqlDbType.VarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Address", SqlDbType.NVarChar,100),
					new SqlParameter("@EmpPWDQuery", SqlDbType.VarChar,50),
					new SqlParameter("@EmpPWDPos", SqlDbType.VarChar,50),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpName.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpType.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpStatus.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpStatus;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpJX.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpJX;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpSex.ToString() != "")
            {
                parameters[nIndex++].Value = (model.EmpSex == true ? "Y" : "N");
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpIDNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpIDNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.LinkInfo.ToString() != "")
            {
                parameters[nIndex++].Value = model.LinkInfo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Birthday.ToString() != "")
            {
                parameters[nIndex++].Value = model.Birthday;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Address.ToString() != "")
            {
                parameters[nIndex++].Value = model.Address;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpPWDQuery.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpPWDQuery;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpPWDPos.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpPWDPos;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.StartDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.StartDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EndDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.EndDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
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
        /// Marks the row deleted rather than removing it: RowStatus becomes the Del value, and
        /// ModifyBy and the modification times are recorded. Afterwards Exists returns false and
        /// every list query skips the row, because they filter on OK. Only SysID and ModifyBy are
        /// read from the model. A row that is already marked still matches the Where clause, so the
        /// call returns true again for it.
        /// </summary>
        public bool Delete(HREmpInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_Emp Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Del).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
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
        ///     从数据库中真实删除
        /// </summary>
        public bool Remove(Guid? sysID)
        {

            // Deletes by SysID whatever the RowStatus, so it also removes rows Delete has already
            // marked. Returns false only when no row has that SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete HR_Emp  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public HREmpInfo GetModel(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // The condition begins with And because GetWhereSQL has already opened the Where
            // clause that this text continues.
            strSql.Append(" And HR_Emp.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // Going through the list query means the result is null when the row is missing,
            // marked deleted, or its EmpType matches no HR_EmpType row, since that query
            // inner-joins the type table.
            List<HREmpInfo> listInfo = GetModelList(strSql.ToString(), "", parameters);
            if (listInfo.Count > 0)
            {
                return listInfo[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// With an empty filter the result is every active employee that has a matching type,
        /// ordered by GetOrderSQL (type ShowIndex, then EmpNo).
        /// </summary>
        public List<HREmpInfo> GetModelAll()
        {
            return GetModelList("");
        }

        public List<HREmpInfo> GetModelList(List<HTQueryInfo> listQuery
                                         , List<HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Analyse fills both builders and the parameter list from the query and sort
            // descriptors. The where text is appended after GetWhereSQL, and a blank sort text
            // falls back to GetOrderSQL.
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listSqlParameter);
            return GetModelList(strSqlWhere.ToString(), strSqlSort.ToString(), listSqlParameter.ToArray());
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // This uses the Analyse overload without a sort list, since order does not change a
            // count. The where text it produces follows the same rules as in the list overloads.
            DALQuerySort.Analyse(listQuery, strSqlWhere, listSqlParameter);
            return GetModelCount(strSqlWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// The page number is 1-based. An empty sort list numbers the rows in GetOrderSQL's order.
        /// </summary>
        public List<HREmpInfo> GetModelList(int nPageIndex
                                         , int nPageSize
                                         , List<HTQueryInfo> listQuery
                                         , List<HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listSqlParameter);
            return GetModelList(nPageIndex, nPageSize
                , strSqlWhere.ToString(), strSqlSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// This is the central unpaged query: the select list and From from the helpers, then the
        /// fixed Where (type join plus RowStatus OK), then the caller's strWhere, which must begin
        /// with And. A blank strSort selects GetOrderSQL, which supplies its own Order By keyword.
        /// A non-blank strSort gets Order By prefixed here, so callers pass only the column list.
        /// </summary>
        private List<HREmpInfo> GetModelList(string strWhere = ""
                                  , string strSort = ""
                                  , SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The leading space keeps strWhere from running into the RowStatus number that
                // ends GetWhereSQL.
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet setData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HREmpInfo> listInfo = new List<HREmpInfo>();
            // Tables[0] is the single result set that this one Select returns.
            foreach (DataRow drRow in setData.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }
            return listInfo;
        }

        /// <summary>
        /// Uses the same From and Where text as the list query, so for the same strWhere the count
        /// equals the number of rows GetModelList would return. Count(1) comes back as a boxed int,
        /// so the cast unboxes it directly.
        /// </summary>
        private int GetModelCount(string strWhere = ""
                                  , SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            return ((int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        /// <summary>
        /// Pages with a derived table, TabA. The inner query numbers the filtered rows with
        /// Row_Number() and keeps the first nPageIndex * nPageSize of them. The outer query joins
        /// back on SysID and keeps only RowIndex values above (nPageIndex - 1) * nPageSize. For
        /// page 3 of size 20, the inner Top is 60 and the outer filter is RowIndex &gt; 40, which
        /// gives rows 41 to 60 in RowIndex order. strWhere and its parameters apply only inside
        /// TabA.
        /// </summary>
        private List<HREmpInfo> GetModelList(int nPageIndex, int nPageSize
                                        , string strWhere
                                        , string strSort
                                        , SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // TabA joins the From list opened by GetFromSQL as its third comma-separated item. The
            // inner Order By RowIndex is allowed there only because the subquery has Top.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort goes straight into Row_Number() Over ( Order By ... ), and an empty Order By
            // there is a SQL syntax error, so an empty strSort falls back to GetOrderSQL, as in
            // the unpaged overload.
            strSql.Append(" HR_Emp.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the type join and the RowStatus filter for its own copies of
            // HR_Emp and HR_EmpType, then ties each row to its TabA row by SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And HR_Emp.SysID = TabA.SysID ");
            // On page 1 this is RowIndex > 0, which keeps every row that TabA returned.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet setData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HREmpInfo> listInfo = new List<HREmpInfo>();
            foreach (DataRow drRow in setData.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }
            return listInfo;
        }
        /// <summary>
        ///     转化数据
        /// </summary>
        public HREmpInfo TransData(System.Data.DataRow drRow)
        {
            // Maps one row of the select built by GetSelectSQL, so it needs every column listed
            // there, including Project and EmpTypeName; a DataRow without one of them throws on
            // lookup. Typed columns are parsed only when their text is non-empty, so NULL leaves
            // the property at its default, while text columns turn NULL into an empty string.
            // Dates go through ToString and then DateTime.Parse, so both steps use the current
            // culture's format.
            HREmpInfo rowItem = new HREmpInfo();
            if (drRow["SysID"].ToString() != "")
            {
                rowItem.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                rowItem.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                rowItem.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            rowItem.EmpNo = drRow["EmpNo"].ToString();
            rowItem.EmpName = drRow["EmpName"].ToString();
            if (drRow["EmpType"].ToString() != "")
            {
                rowItem.EmpType = Guid.Parse(drRow["EmpType"].ToString());
            }
            if (drRow["EmpStatus"].ToString() != "")
            {
                rowItem.EmpStatus = int.Parse(drRow["EmpStatus"].ToString());
            }
            rowItem.EmpJX = drRow["EmpJX"].ToString();
            // Any value other than Y or y, including NULL, reads as false.
            if ((drRow["EmpSex"].ToString() != "") && (drRow["EmpSex"].ToString().ToUpper() == "Y"))
            {
                rowItem.EmpSex = true;
            }
            else
            {
                rowItem.EmpSex = false;
            }
            rowItem.EmpIDNo = drRow["EmpIDNo"].ToString();
            rowItem.LinkInfo = drRow["LinkInfo"].ToString();
            if (drRow["Birthday"].ToString() != "")
            {
                rowItem.Birthday = DateTime.Parse(drRow["Birthday"].ToString());
            }
            rowItem.Address = drRow["Address"].ToString();
            rowItem.EmpPWDQuery = drRow["EmpPWDQuery"].ToString();
            rowItem.EmpPWDPos = drRow["EmpPWDPos"].ToString();
            if (drRow["StartDay"].ToString() != "")
            {
                rowItem.StartDay = DateTime.Parse(drRow["StartDay"].ToString());
            }
            if (drRow["EndDay"].ToString() != "")
            {
                rowItem.EndDay = DateTime.Parse(drRow["EndDay"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                rowItem.Project = Guid.Parse(drRow["Project"].ToString());
            }
            rowItem.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                rowItem.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            rowItem.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                rowItem.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            rowItem.Remark = drRow["Remark"].ToString();
            // The private overload copies EmpTypeName, the column that comes from HR_EmpType
            // through the join.
            this.TransData(rowItem, drRow);
            return rowItem;
        }

        /// <summary>
        ///     获取会员类型是否存在关联数据
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // Answers whether any active employee refers to the given type SysID. It tests EmpType
            // without joining HR_EmpType, and employees marked by Delete do not count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_Emp");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.OK).ToString());
            strSql.Append(" And EmpType = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16){ Value = sysID}};
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        ///     根据类型获取信息
        /// </summary>
        public List<HREmpInfo> GetModelByType(Guid? sysID)
        {
            StringBuilder strWhere = new StringBuilder();
            // The filter runs on the joined list query, so it returns active employees of that
            // type in the default order, or an empty list when there are none.
            strWhere.Append(" And HR_Emp.EmpType = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16){ Value = sysID}};
            return GetModelList(strWhere.ToString(), "", parameters);
        }
        /// <summary>
        ///     获取指定类型的教练
        /// </summary>
        public List<HREmpInfo> GetModelListByTrainer()
        {
            StringBuilder strWhere = new StringBuilder();
            // This tests a column of HR_EmpType, which works because the list query always joins
            // that table. The identity is bound as an int parameter taken from
            // HTEmpIdentity.Trainer.
            strWhere.Append(" And HR_EmpType.EmpIdentity = @EmpIdentity ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmpIdentity", SqlDbType.Int,4){ Value = Convert.ToInt32(HTEmpIdentity.Trainer)}};
            return GetModelList(strWhere.ToString(), "", parameters);
        }
        /// <summary>
        ///     根据卡信息获取会员信息列表
        /// </summary>
        public List<HREmpInfo> GetModelListByCardInfo(string strCardInfo)
        {
            StringBuilder strWhere = new StringBuilder();
            // The subquery takes Emp from active HR_EmpCard rows whose CardNo, CardShowNo or
            // CardSN equals the input, so one string can match any of the three card columns.
            // Because In only tests membership, an employee with several matching cards still
            // appears once.
            strWhere.Append(" And HR_Emp.SysID In ( ");
            strWhere.Append(" Select Emp From HR_EmpCard ");
            strWhere.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.OK).ToString());
            strWhere.Append(" And ( HR_EmpCard.CardNo = @CardInfo ");
            strWhere.Append(" Or HR_EmpCard.CardShowNo = @CardInfo ");
            strWhere.Append(" Or HR_EmpCard.CardSN = @CardInfo ) ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@CardInfo", SqlDbType.VarChar,50){ Value = strCardInfo}};
            return GetModelList(strWhere.ToString(), "", parameters);
        }
        /// <summary>
        ///     根据会员信息获取员工信息
        /// </summary>
        public HREmpInfo GetModelByEmpInfo(string strEmpInfo)
        {
            StringBuilder strWhere = new StringBuilder();
            // The input must equal a whole EmpNo, EmpName or EmpJX. When several employees match,
            // the first in GetOrderSQL's order wins, and no match gives null.
            strWhere.Append(" And ( HR_Emp.EmpNo = @EmpInfo ");
            strWhere.Append(" Or HR_Emp.EmpName = @EmpInfo ");
            strWhere.Append(" Or HR_Emp.EmpJX = @EmpInfo ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmpInfo", SqlDbType.VarChar,50){ Value = strEmpInfo}};
            List<HREmpInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
        }
        /// <summary>
        ///     根据会员联系信息获取员工信息
        /// </summary>
        public HREmpInfo GetModelByEmpLinkInfo(string strLinkInfo)
        {
            StringBuilder strWhere = new StringBuilder();
            // Uses the same first-match rule as GetModelByEmpInfo, applied to EmpIDNo, LinkInfo
            // and Address. The whole column must equal the input, not just a part of it.
            strWhere.Append(" And ( HR_Emp.EmpIDNo = @EmpLinkInfo ");
            strWhere.Append(" Or HR_Emp.LinkInfo = @EmpLinkInfo ");
            strWhere.Append(" Or HR_Emp.Address = @EmpLinkInfo ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmpLinkInfo", SqlDbType.VarChar,50){ Value = strLinkInfo}};
            List<HREmpInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
        }
        /// <summary>
        ///     根据卡信息获取会员信息
        /// </summary>
        public HREmpInfo GetModelByCardInfo(string strCardInfo)
        {
            StringBuilder strWhere = new StringBuilder();
            // Uses the same subquery as GetModelListByCardInfo. When several employees hold
            // matching cards, the first in the default order is returned.
            strWhere.Append(" And HR_Emp.SysID In ( ");
            strWhere.Append(" Select Emp From HR_EmpCard ");
            strWhere.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.OK).ToString());
            strWhere.Append(" And ( HR_EmpCard.CardNo = @CardInfo ");
            strWhere.Append(" Or HR_EmpCard.CardShowNo = @CardInfo ");
            strWhere.Append(" Or HR_EmpCard.CardSN = @CardInfo ) ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@CardInfo", SqlDbType.VarChar,50){ Value = strCardInfo}};
            List<HREmpInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
        }
        /// <summary>
        ///     设置会员照片
        /// </summary>
        public void SetEmpPhoto(Guid? sysID, Image img)
        {
            // The image goes through PelraRiaTrans.ImageToBytes, and a null byte array clears the
            // column to NULL. The update matches SysID whatever the RowStatus. EmpPhoto is not in
            // GetSelectSQL, so list reads never load photo data.
            byte[] data = PelraRiaTrans.ImageToBytes(img);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_Emp Set ");
            strSql.Append(" EmpPhoto = @FileData ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FileData", SqlDbType.Image)};
            parameters[0].Value = sysID;
            if (data == null)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = data;

            }
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        ///     取出会员照片
        /// </summary>
        public Image GetEmpPhoto(Guid? sysID)
        {
            // Reads the single EmpPhoto value for this SysID. A stored NULL returns null, and
            // bytes go back through PelraRiaTrans.BytesToImage. Like SetEmpPhoto, it ignores
            // RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select EmpPhoto From HR_Emp Where SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            object data = DBHelpSQL.GetObject(strSql.ToString(), parameters);
            if (data == DBNull.Value)
            {
                return null;
            }
            else
            {
                return PelraRiaTrans.BytesToImage((byte[])data);
            }
        }
        #endregion  BasicMethod

        #region   数据辅助函数

        //获取缓存依赖项
        private CacheItemPolicy GetHREmpInfoPolicy()
        {
            // Passes both tables the list queries read to DBHelpSQL.GetCacheItemPolicy, because
            // each HREmpInfo also carries EmpTypeName from HR_EmpType.
            List<string> listName = new List<string>() { "HR_EmpType", "HR_Emp" };
            return DBHelpSQL.GetCacheItemPolicy(listName);
        }
        //为特定字段赋值
        private void TransData(HREmpInfo model, DataRow drRow)
        {
            // EmpTypeName comes from HR_EmpType through the join, not from HR_Emp itself.
            model.EmpTypeName = drRow["EmpTypeName"].ToString();
        }
        //获取查询字段列表
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a key with a table-qualified column, a field type, a display
            // caption and, for dates, a yyyy-MM-dd format. The qualified names match the two-table
            // From in GetFromSQL, which lets EmpTypeName refer to HR_EmpType.
            List<HTQueryField> listQField = new List<HTQueryField>();
            listQField.Add(new HTQueryField("CreateDay", "HR_Emp.CreateDay", HTQueryFieldType.Date, "开户时间", "yyyy-MM-dd", null));
            listQField.Add(new HTQueryField("ModifyDay", "HR_Emp.ModifyDay", HTQueryFieldType.Date, "修改时间", "yyyy-MM-dd", null));
            listQField.Add(new HTQueryField("StartDay", "HR_Emp.StartDay", HTQueryFieldType.Date, "启用时间", "yyyy-MM-dd", null));
            listQField.Add(new HTQueryField("EndDay", "HR_Emp.EndDay", HTQueryFieldType.Date, "停用时间", "yyyy-MM-dd", null));
            listQField.Add(new HTQueryField("EmpTypeName", "HR_EmpType.EmpTypeName", HTQueryFieldType.String, "会员类型"));
            listQField.Add(new HTQueryField("EmpNo", "HR_Emp.EmpNo", HTQueryFieldType.String, "会员编号"));
            listQField.Add(new HTQueryField("EmpName", "HR_Emp.EmpName", HTQueryFieldType.String, "会员姓名"));
            listQField.Add(new HTQueryField("EmpJX", "HR_Emp.EmpJX", HTQueryFieldType.String, "姓名简写"));
            listQField.Add(new HTQueryField("EmpIDNo", "HR_Emp.EmpIDNo", HTQueryFieldType.String, "身份证号"));
            listQField.Add(new HTQueryField("LinkInfo", "HR_Emp.LinkInfo", HTQueryFieldType.String, "联系方式"));
            listQField.Add(new HTQueryField("Address", "HR_Emp.Address", HTQueryFieldType.String, "联系地址"));
            listQField.Add(new HTQueryField("BirthDay", "HR_Emp.BirthDay", HTQueryFieldType.Date, "会员生日", "yyyy-MM-dd", null));
            listQField.Add(new HTQueryField("EmpStatus", "HR_Emp.EmpStatus", HTQueryFieldType.Code, "会员状态"));
            listQField.Add(new HTQueryField("CreateBy", "HR_Emp.CreateBy", HTQueryFieldType.String, "操作员"));
            listQField.Add(new HTQueryField("ModifyBy", "HR_Emp.ModifyBy", HTQueryFieldType.String, "操作员"));
            listQField.Add(new HTQueryField("Remark", "HR_Emp.Remark", HTQueryFieldType.String, "备注"));
            return listQField;
        }
        //获取排序字段列表
        public List<HTSortField> GetSortField()
        {
            // Only EmpNo and EmpName are offered as sort keys. When no sort is chosen, the list
            // queries fall back to GetOrderSQL.
            List<HTSortField> listSField = new List<HTSortField>();
            listSField.Add(new HTSortField("EmpNo", "HR_Emp.EmpNo", "会员编号"));
            listSField.Add(new HTSortField("EmpName", "HR_Emp.EmpName", "会员姓名"));
            return listSField;
        }
        //返回查询的Select语句
        private string GetSelectSQL()
        {
            // This column list must stay in step with TransData, which looks every column up by
            // name. EmpPhoto is left out, so list reads carry no image data.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" HR_Emp.SysID ");
            strSql.Append(" ,HR_Emp.RowStatus ");
            strSql.Append(" ,HR_Emp.RowUDTime ");
            strSql.Append(" ,HR_Emp.EmpNo ");
            strSql.Append(" ,HR_Emp.EmpName ");
            strSql.Append(" ,HR_Emp.EmpType ");
            strSql.Append(" ,HR_Emp.EmpStatus ");
            strSql.Append(" ,HR_Emp.EmpJX ");
            strSql.Append(" ,HR_Emp.EmpSex ");
            strSql.Append(" ,HR_Emp.EmpIDNo ");
            strSql.Append(" ,HR_Emp.LinkInfo ");
            strSql.Append(" ,HR_Emp.Birthday ");
            strSql.Append(" ,HR_Emp.Address ");
            strSql.Append(" ,HR_Emp.EmpPWDQuery ");
            strSql.Append(" ,HR_Emp.EmpPWDPos ");
            strSql.Append(" ,HR_Emp.StartDay ");
            strSql.Append(" ,HR_Emp.EndDay ");
            strSql.Append(" ,HR_Emp.Project ");
            strSql.Append(" ,HR_Emp.CreateBy ");
            strSql.Append(" ,HR_Emp.CreateDay ");
            strSql.Append(" ,HR_Emp.ModifyBy ");
            strSql.Append(" ,HR_Emp.ModifyDay ");
            strSql.Append(" ,HR_Emp.Remark ");
            strSql.Append(" ,HR_EmpType.EmpTypeName ");
            return strSql.ToString();
        }
        //返回查询的From语句
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This is a comma join, and each use here is followed by GetWhereSQL, which supplies
            // the condition that pairs the two tables.
            strSql.Append(" From HR_EmpType ,HR_Emp ");
            return strSql.ToString();
        }
        //返回查询的Where语句
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Works as an inner join, so employees whose EmpType is NULL or points at no
            // HR_EmpType row are left out of every list and count. Because this text opens the
            // Where clause, every condition appended after it begins with And.
            strSql.Append(" Where HR_Emp.EmpType = HR_EmpType.SysID ");
            strSql.Append(" And HR_Emp.RowStatus = " + Convert.ToInt32(HTRowStatus.OK).ToString());
            return strSql.ToString();
        }
        //返回查询的排序字段
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The default order is by the type's ShowIndex, then EmpNo. It carries its own Order
            // By keyword, which is why Order By is prefixed only to a caller's sort text.
            strSql.Append(" Order By HR_EmpType.ShowIndex ,HR_Emp.EmpNo ");
            return strSql.ToString();
        }
        #endregion
    }
}
