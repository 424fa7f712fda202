/*
 * Reads and writes company rows in HR_Company through DBHelpSQL, building each SQL statement as
 * text with SqlParameter values. Every read path (single lookup, full list, filtered list, count
 * and page) shares one select list, one comma join to HR_CompanyType and one base Where that keeps
 * only enabled rows whose CompanyType matches a type row. Each read then adds an optional
 * And-prefixed fragment and an order clause. Filter and sort lists are turned into that fragment,
 * a sort expression and parameters by DALQuerySort.Analyse, and returned rows go through
 * TransData. Delete only marks a row's RowStatus as deleted, which hides it from every read, while
 * Remove erases it.
 */
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Caching;
using System.Text;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问：公司
    /// </summary>
    [DBInfo("HR_Company")]
    public class DALHRCompany : IDALHRCompany
    {
        /// <summary>
        /// 构造函数
        /// </summary>
		public DALHRCompany()
        { }

        #region /* 基本方法 */

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="sysID">系统ID</param>
        /// <returns>如果存在true,不存在false</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts enabled rows with the given SysID in HR_Company alone, without the
            // HR_CompanyType join the list queries use, so a row whose type row is missing still
            // counts here while GetModel returns null for it; rows marked by Delete are not
            // counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_Company");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // The count query is handed to DBHelpSQL.Exists, which produces the boolean result
            // from it.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">公司 实体类</param>
        public void Add(HRCompanyInfo model)
        {
            // Inserts one row; SysID is taken from the model, not generated here, and the
            // statement fills RowStatus and the three time columns itself.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into HR_Company( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,CompanyType ");
            strSql.Append(" ,CompanyName ");
            strSql.Append(" ,StartDay ");
            strSql.Append(" ,EndDay ");
            strSql.Append(" ,Linker ");
            strSql.Append(" ,LinkInfo ");
            strSql.Append(" ,Address ");
            strSql.Append(" ,PosPWD ");
            strSql.Append(" ,IsCheck ");
            strSql.Append(" ,TicketEndDayNum ");
            strSql.Append(" ,IntervalLimit ");
            strSql.Append(" ,DayLimit ");
            strSql.Append(" ,WeekLimit ");
            strSql.Append(" ,MonthLimit ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@CompanyType ");
            strSql.Append(" ,@CompanyName ");
            strSql.Append(" ,@StartDay ");
            strSql.Append(" ,@EndDay ");
            strSql.Append(" ,@Linker ");
            strSql.Append(" ,@LinkInfo ");
            strSql.Append(" ,@Address ");
            strSql.Append(" ,@PosPWD ");
            strSql.Append(" ,@IsCheck ");
            strSql.Append(" ,@TicketEndDayNum ");
            strSql.Append(" ,@IntervalLimit ");
            strSql.Append(" ,@DayLimit ");
            strSql.Append(" ,@WeekLimit ");
            strSql.Append(" ,@MonthLimit ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is written as the integer of HTRowStatus.Enabled inlined into the text,
            // the same value Exists and GetWhereSQL filter on, so a new row is visible to reads at
            // once, to the list reads only if its CompanyType matches an HR_CompanyType row.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock through
            // GetDate(), so any values the model holds for them are ignored.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The array holds 18 parameters in the same order as the Values list above; the types
            // and sizes here bound what each value may hold when sent.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CompanyType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CompanyName", SqlDbType.NVarChar,50),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,50),
					new SqlParameter("@Address", SqlDbType.NVarChar,100),
					new SqlParameter("@PosPWD", SqlDbType.VarChar,50),
					new SqlParameter("@IsCheck", SqlDbType.Char,1),
					new SqlParameter("@TicketEndDayNum", SqlDbType.Int,4),
					new SqlParameter("@IntervalLimit", SqlDbType.Int,4),
					new SqlParameter("@DayLimit", SqlDbType.Int,4),
					new SqlParameter("@WeekLimit", SqlDbType.Int,4),
					new SqlParameter("@MonthLimit", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Values are assigned by position with index++, so this list must stay in exactly the
            // order of the parameter array; adding a parameter in one place but not the other
            // shifts every later value onto the wrong name. A value whose text form is empty, as
            // an unset nullable value prints, is sent as DBNull instead.
            int index = 0;
            parameters[index++].Value = model.SysID.ToString() != "" ? model.SysID : Convert.DBNull;
            parameters[index++].Value = model.CompanyType.ToString() != "" ? model.CompanyType : Convert.DBNull;
            parameters[index++].Value = model.CompanyName.ToString() != "" ? model.CompanyName : Convert.DBNull;
            parameters[index++].Value = model.StartDay.ToString() != "" ? model.StartDay : Convert.DBNull;
            parameters[index++].Value = model.EndDay.ToString() != "" ? model.EndDay : Convert.DBNull;
            parameters[index++].Value = model.Linker.ToString() != "" ? model.Linker : Convert.DBNull;
            parameters[index++].Value = model.LinkInfo.ToString() != "" ? model.LinkInfo : Convert.DBNull;
            parameters[index++].Value = model.Address.ToString() != "" ? model.Address : Convert.DBNull;
            parameters[index++].Value = model.PosPWD.ToString() != "" ? model.PosPWD : Convert.DBNull;
            // IsCheck is a bool here, since it drives the inner ?:, and its text is never empty,
            // so this sends "Y" for true and "N" for false into the one-character column;
            // TransData reads it back the same way.
            parameters[index++].Value = model.IsCheck.ToString() != "" ? model.IsCheck ? "Y" : "N" : Convert.DBNull;
            parameters[index++].Value = model.TicketEndDayNum.ToString() != "" ? model.TicketEndDayNum : Convert.DBNull;
            parameters[index++].Value = model.IntervalLimit.ToString() != "" ? model.IntervalLimit : Convert.DBNull;
            parameters[index++].Value = model.DayLimit.ToString() != "" ? model.DayLimit : Convert.DBNull;
            parameters[index++].Value = model.WeekLimit.ToString() != "" ? model.WeekLimit : Convert.DBNull;
            parameters[index++].Value = model.MonthLimit.ToString() != "" ? model.MonthLimit : Convert.DBNull;
            parameters[index++].Value = model.CreateBy.ToString() != "" ? model.CreateBy : Convert.DBNull;
            parameters[index++].Value = model.ModifyBy.ToString() != "" ? model.ModifyBy : Convert.DBNull;
            parameters[index++].Value = model.Remark.ToString() != "" ? model.Remark : Convert.DBNull;

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">公司 实体类</param>
        /// <returns>成功 true 失败 false</returns>
        public bool Update(HRCompanyInfo model)
        {
            // Rewrites every editable column of the row with the given SysID; CreateBy, CreateDay
            // and RowStatus are left as they are, and RowUDTime and ModifyDay take the server
            // time. The Where matches SysID alone, whatever the RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_Company Set ");
            strSql.Append(" CompanyType = @CompanyType ");
            strSql.Append(" ,CompanyName = @CompanyName ");
            strSql.Append(" ,StartDay = @StartDay ");
            strSql.Append(" ,EndDay = @EndDay ");
            strSql.Append(" ,Linker = @Linker ");
            strSql.Append(" ,LinkInfo = @LinkInfo ");
            strSql.Append(" ,Address = @Address ");
            strSql.Append(" ,PosPWD = @PosPWD ");
            strSql.Append(" ,IsCheck = @IsCheck ");
            strSql.Append(" ,TicketEndDayNum = @TicketEndDayNum ");
            strSql.Append(" ,IntervalLimit = @IntervalLimit ");
            strSql.Append(" ,DayLimit = @DayLimit ");
            strSql.Append(" ,WeekLimit = @WeekLimit ");
            strSql.Append(" ,MonthLimit = @MonthLimit ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CompanyType", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CompanyName", SqlDbType.NVarChar,50),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,50),
					new SqlParameter("@Address", SqlDbType.NVarChar,100),
					new SqlParameter("@PosPWD", SqlDbType.VarChar,50),
					new SqlParameter("@IsCheck", SqlDbType.Char,1),
					new SqlParameter("@TicketEndDayNum", SqlDbType.Int,4),
					new SqlParameter("@IntervalLimit", SqlDbType.Int,4),
					new SqlParameter("@DayLimit", SqlDbType.Int,4),
					new SqlParameter("@WeekLimit", SqlDbType.Int,4),
					new SqlParameter("@MonthLimit", SqlDbType.Int,4),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Same positional assignment as in Add but without CreateBy: 17 values that must
            // follow the array's order, with empty text forms sent as DBNull.
            int index = 0;
            parameters[index++].Value = model.SysID.ToString() != "" ? model.SysID : Convert.DBNull;
            parameters[index++].Value = model.CompanyType.ToString() != "" ? model.CompanyType : Convert.DBNull;
            parameters[index++].Value = model.CompanyName.ToString() != "" ? model.CompanyName : Convert.DBNull;
            parameters[index++].Value = model.StartDay.ToString() != "" ? model.StartDay : Convert.DBNull;
            parameters[index++].Value = model.EndDay.ToString() != "" ? model.EndDay : Convert.DBNull;
            parameters[index++].Value = model.Linker.ToString() != "" ? model.Linker : Convert.DBNull;
            parameters[index++].Value = model.LinkInfo.ToString() != "" ? model.LinkInfo : Convert.DBNull;
            parameters[index++].Value = model.Address.ToString() != "" ? model.Address : Convert.DBNull;
            parameters[index++].Value = model.PosPWD.ToString() != "" ? model.PosPWD : Convert.DBNull;
            parameters[index++].Value = model.IsCheck.ToString() != "" ? model.IsCheck ? "Y" : "N" : Convert.DBNull;
            parameters[index++].Value = model.TicketEndDayNum.ToString() != "" ? model.TicketEndDayNum : Convert.DBNull;
            parameters[index++].Value = model.IntervalLimit.ToString() != "" ? model.IntervalLimit : Convert.DBNull;
            parameters[index++].Value = model.DayLimit.ToString() != "" ? model.DayLimit : Convert.DBNull;
            parameters[index++].Value = model.WeekLimit.ToString() != "" ? model.WeekLimit : Convert.DBNull;
            parameters[index++].Value = model.MonthLimit.ToString() != "" ? model.MonthLimit : Convert.DBNull;
            parameters[index++].Value = model.ModifyBy.ToString() != "" ? model.ModifyBy : Convert.DBNull;
            parameters[index++].Value = model.Remark.ToString() != "" ? model.Remark : Convert.DBNull;

            // The result is true when ExecSQL returns more than zero.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">公司 实体类</param>
        public bool Delete(HRCompanyInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to HTRowStatus.Deleted,
            // which the enabled-only filters of Exists and GetWhereSQL then exclude. Only SysID
            // and ModifyBy are read from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_Company Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // These values are assigned directly, without the DBNull substitution that Add and
            // Update apply.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 彻底删除数据
        /// </summary>
        /// <param name="sysID">系统ID</param>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID regardless of RowStatus, so it also erases rows already
            // marked by Delete; the result is true when ExecSQL returns more than zero.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete HR_Company  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="sysID">系统ID</param>
        public HRCompanyInfo GetModel(Guid? sysID)
        {
            // The lookup reuses the list query: this fragment is appended after GetWhereSQL's
            // Where, which is why it starts with And, so only an enabled row joined to its company
            // type can be found.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And HR_Company.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            List<HRCompanyInfo> listData = GetModelList(strSql.ToString(), "", parameters);

            // SysID is expected to match at most one row; the first row is returned, and no match
            // gives null.
            if (listData.Count > 0)
            {
                return listData[0];
            }

            return null;
        }

        #endregion  Method

        #region /* 拓展方法 */

        /// <summary>
        /// 获取所有有效的对象实体
        /// </summary>
        public List<HRCompanyInfo> GetModelAll()
        {
            // No fragment, default order and no parameters: every enabled company that joins to a
            // type, ordered by type ShowIndex and then by name.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 获取数据实体集合
        /// </summary>
        /// <param name="listQuery">查询条件集合</param>
        /// <param name="listSort">排序条件集合</param>
        /// <returns>数据实体集合</returns>
        public List<HRCompanyInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills these three outputs from the query and sort lists: a
            // where fragment appended after the base Where, a sort expression to which the private
            // GetModelList adds the Order By keyword itself, and the parameters the fragment
            // refers to.
            StringBuilder strWhereBase = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhereBase, strSort, listParameter);

            return GetModelList(strWhereBase.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获取数据实体集合数量
        /// </summary>
        /// <param name="listQuery">查询条件集合</param>
        /// <returns>数据实体集合数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhereBase = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // Only the query list is analysed here, since a count has no order.
            DALQuerySort.Analyse(listQuery, strWhereBase, listParameter);

            // The count uses the same join and base Where as the list queries, so with the same
            // query list it matches the total number of rows that the paging overload pages
            // through.
            return GetModelCount(strWhereBase.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 分页获取数据实体集合
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页数量</param>
        /// <param name="listQuery">查询条件集合</param>
        /// <param name="listSort">排序条件集合</param>
        /// <returns>数据实体集合</returns>
        public List<HRCompanyInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhereBase = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhereBase, strSort, listParameter);

            // nPageIndex starts at 1; the private overload turns page index and size into
            // row-number bounds.
            return GetModelList(nPageIndex, nPageSize, strWhereBase.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获取实体集合
        /// </summary>
        private List<HRCompanyInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the base Where, then adds the caller's fragment after a
            // space; an empty or blank sort falls back to GetOrderSQL. Both strWhere and strSort
            // enter the text as given, so they must be valid SQL whose parameter names all appear
            // in sqlParameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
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

            // Each row of the first returned table becomes an entity through TransData; no rows
            // give an empty list rather than null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<HRCompanyInfo> listData = new List<HRCompanyInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }

            return listData;
        }

        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="sqlParameters">参数</param>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Same From and base Where as the list query but with no order clause, since Count(1)
            // does not depend on order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) yields an int in SQL Server, which is what this unboxing cast expects.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }

        /// <summary>
        /// 分页适用,自动分页语句生成
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页数</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="sqlParameters">参数</param>
        private List<HRCompanyInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Two-level paging: an inner query numbers the filtered rows with Row_Number and keeps
            // the first nPageIndex * nPageSize of them; the outer query joins those SysIDs back
            // and keeps rows numbered above (nPageIndex - 1) * nPageSize. Example: page 3 with
            // size 10 gives Top 30 inside and RowIndex > 20 outside, so rows 21 to 30 come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The derived table is appended after the comma join, so the outer From lists
            // HR_Company, HR_CompanyType and TabA. A page index of 0 gives Top 0 and an empty
            // list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty sort expression falls back to the default
            // order; the sort also decides which rows fall on which page.
            strSql.Append(" HR_Company.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex makes Top keep the lowest row numbers, and SQL Server accepts
            // an Order By inside a derived table only together with Top.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the base Where so that its own comma join and enabled filter
            // apply; the caller's fragment is applied only inside, where it already limits which
            // SysIDs reach TabA, so parameters are referenced only in the inner text.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And HR_Company.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The outer order follows RowIndex so the page keeps the requested sort.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<HRCompanyInfo> listData = new List<HRCompanyInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }

            return listData;
        }

        /// <summary>
        /// 数据实体转换
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns>数据实体</returns>
        public HRCompanyInfo TransData(DataRow drRow)
        {
            // Each column is read by name, so every name here must be in GetSelectSQL's list or
            // the DataRow indexer throws. A NULL column prints as an empty string, so for Guid,
            // int and DateTime fields the check leaves the model's default in place, while text
            // fields become an empty string.
            HRCompanyInfo model = new HRCompanyInfo();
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
                // Dates and numbers pass through their text form and back, both times with the
                // current culture.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["CompanyType"].ToString() != "")
            {
                model.CompanyType = Guid.Parse(drRow["CompanyType"].ToString());
            }
            model.CompanyName = drRow["CompanyName"].ToString();
            if (drRow["StartDay"].ToString() != "")
            {
                model.StartDay = DateTime.Parse(drRow["StartDay"].ToString());
            }
            if (drRow["EndDay"].ToString() != "")
            {
                model.EndDay = DateTime.Parse(drRow["EndDay"].ToString());
            }
            model.Linker = drRow["Linker"].ToString();
            model.LinkInfo = drRow["LinkInfo"].ToString();
            model.Address = drRow["Address"].ToString();
            model.PosPWD = drRow["PosPWD"].ToString();
            // Only Y or y counts as true; NULL, N or any other value gives false.
            if ((drRow["IsCheck"].ToString() != "") && (drRow["IsCheck"].ToString().ToUpper() == "Y"))
            {
                model.IsCheck = true;
            }
            else
            {
                model.IsCheck = false;
            }
            if (drRow["TicketEndDayNum"].ToString() != "")
            {
                model.TicketEndDayNum = int.Parse(drRow["TicketEndDayNum"].ToString());
            }
            if (drRow["IntervalLimit"].ToString() != "")
            {
                model.IntervalLimit = int.Parse(drRow["IntervalLimit"].ToString());
            }
            if (drRow["DayLimit"].ToString() != "")
            {
                model.DayLimit = int.Parse(drRow["DayLimit"].ToString());
            }
            if (drRow["WeekLimit"].ToString() != "")
            {
                model.WeekLimit = int.Parse(drRow["WeekLimit"].ToString());
            }
            if (drRow["MonthLimit"].ToString() != "")
            {
                model.MonthLimit = int.Parse(drRow["MonthLimit"].ToString());
            }
            // Project is selected and read, but Add and Update leave the column out, so an Update
            // keeps whatever it holds.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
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

            // Columns from the joined HR_CompanyType table are filled by the private overload
            // after the HR_Company columns.
            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 获取缓存策略
        /// </summary>
        /// <returns>缓存策略</returns>
        private CacheItemPolicy GetHRCompanyInfoPolicy()
        {
            // The policy is built from both tables the company queries read, HR_Company and the
            // joined HR_CompanyType.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "HR_CompanyType", "HR_Company" });
        }

        /// <summary>
        /// 拓展数据转换
        /// </summary>
        /// <param name="model">公司 实体对象</param>
        /// <param name="drRow">数据行</param>
        private void TransData(HRCompanyInfo model, DataRow drRow)
        {
            // CompanyTypeName comes from the HR_CompanyType side of the join in GetSelectSQL; a
            // further joined column has to be added both there and here.
            model.CompanyTypeName = drRow["CompanyTypeName"].ToString();
        }

        /// <summary>
        /// 获取查询字段集合
        /// </summary>
        /// <returns>查询字段集合</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry maps a query key to a qualified column name, a field type, a display
            // label and, for the date fields, the yyyy-MM-dd format. CompanyTypeName points at
            // HR_CompanyType, which every query built here includes in its From.
            List<HTQueryField> list = new List<HTQueryField>();

            list.Add(new HTQueryField("CreateDay", "HR_Company.CreateDay", HTQueryFieldType.Date, "开户时间", "yyyy-MM-dd", null));
            list.Add(new HTQueryField("ModifyDay", "HR_Company.ModifyDay", HTQueryFieldType.Date, "修改时间", "yyyy-MM-dd", null));
            list.Add(new HTQueryField("StartDay", "HR_Company.StartDay", HTQueryFieldType.Date, "生效时间", "yyyy-MM-dd", null));
            list.Add(new HTQueryField("EndDay", "HR_Company.EndDay", HTQueryFieldType.Date, "失效时间", "yyyy-MM-dd", null));
            list.Add(new HTQueryField("CompanyName", "HR_Company.CompanyName", HTQueryFieldType.NVarchar, "公司名称"));
            list.Add(new HTQueryField("CompanyTypeName", "HR_CompanyType.CompanyTypeName", HTQueryFieldType.NVarchar, "公司类型"));
            list.Add(new HTQueryField("Linker", "HR_Company.Linker", HTQueryFieldType.NVarchar, "联系人"));
            list.Add(new HTQueryField("LinkInfo", "HR_Company.LinkInfo", HTQueryFieldType.NVarchar, "联系方式"));
            list.Add(new HTQueryField("Address", "HR_Company.Address", HTQueryFieldType.NVarchar, "地址"));
            list.Add(new HTQueryField("CreateBy", "HR_Company.CreateBy", HTQueryFieldType.NVarchar, "操作员"));
            list.Add(new HTQueryField("ModifyBy", "HR_Company.ModifyBy", HTQueryFieldType.NVarchar, "操作员"));
            list.Add(new HTQueryField("Remark", "HR_Company.Remark", HTQueryFieldType.NVarchar, "备注"));

            return list;
        }

        /// <summary>
        /// 获取排序字段集合
        /// </summary>
        /// <returns>排序字段集合</returns>
        public List<HTSortField> GetSortField()
        {
            // ModifyDay is the one sort field offered, under its qualified HR_Company.ModifyDay
            // name.
            List<HTSortField> list = new List<HTSortField>();

            list.Add(new HTSortField("ModifyDay", "HR_Company.ModifyDay", "修改时间"));

            return list;
        }

        /// <summary>
        /// 查询的主 SELECT 语句
        /// </summary>
        private string GetSelectSQL()
        {
            // Column list shared by the plain and paged list queries; it must name every column
            // TransData reads, CompanyTypeName included from the joined type table. It has no
            // From, so callers append GetFromSQL right after it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" HR_Company.SysID ");
            strSql.Append(" ,HR_Company.RowStatus ");
            strSql.Append(" ,HR_Company.RowUDTime ");
            strSql.Append(" ,HR_Company.CompanyType ");
            strSql.Append(" ,HR_Company.CompanyName ");
            strSql.Append(" ,HR_Company.StartDay ");
            strSql.Append(" ,HR_Company.EndDay ");
            strSql.Append(" ,HR_Company.Linker ");
            strSql.Append(" ,HR_Company.LinkInfo ");
            strSql.Append(" ,HR_Company.Address ");
            strSql.Append(" ,HR_Company.PosPWD ");
            strSql.Append(" ,HR_Company.IsCheck ");
            strSql.Append(" ,HR_Company.TicketEndDayNum ");
            strSql.Append(" ,HR_Company.IntervalLimit ");
            strSql.Append(" ,HR_Company.DayLimit ");
            strSql.Append(" ,HR_Company.WeekLimit ");
            strSql.Append(" ,HR_Company.MonthLimit ");
            strSql.Append(" ,HR_Company.Project ");
            strSql.Append(" ,HR_Company.CreateBy ");
            strSql.Append(" ,HR_Company.CreateDay ");
            strSql.Append(" ,HR_Company.ModifyBy ");
            strSql.Append(" ,HR_Company.ModifyDay ");
            strSql.Append(" ,HR_Company.Remark ");
            strSql.Append(" ,HR_CompanyType.CompanyTypeName ");

            return strSql.ToString();
        }

        /// <summary>
        /// 查询的 FROM 语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma join with no condition; the pairing HR_Company.CompanyType =
            // HR_CompanyType.SysID lives in GetWhereSQL, so each query using this From must also
            // append that Where or it returns every company paired with every type.
            strSql.Append(" From HR_Company ,HR_CompanyType ");

            return strSql.ToString();
        }

        /// <summary>
        /// 查询的 Where 语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhereBaseBase = new StringBuilder();
            // Starts with the Where keyword, so every fragment appended after it must begin with
            // And. The enabled filter applies to HR_Company only, and a company whose CompanyType
            // is NULL or has no matching type row drops out of every list and lookup.
            strWhereBaseBase.Append(" Where HR_Company.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            strWhereBaseBase.Append(" And HR_Company.CompanyType = HR_CompanyType.SysID ");

            return strWhereBaseBase.ToString();
        }

        /// <summary>
        /// 查询的 Order By 语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike a caller's sort expression, this string carries its own Order By keyword, so
            // it goes straight into both the outer query and the Row_Number Over clause. Types
            // with lower ShowIndex come first, and within a type companies go by name.
            strSql.Append(" Order By HR_CompanyType.ShowIndex ,HR_Company.CompanyName ");

            return strSql.ToString();
        }

        #endregion 拓展方法
    }
}
