/*
 * Reads and writes venue booking rows in Spt_VenueBook through DBHelpSQL, using parameterized SQL
 * built with StringBuilder. Every read goes through one of two private GetModelList overloads.
 * Each builds the same select list, three-table comma join and base filter (join keys plus
 * RowStatus Normal), appends a caller fragment that must begin with "And", adds an order clause,
 * and turns each row into a model with TransData. Public queries either build that fragment
 * themselves or hand HTQueryInfo and HTSortInfo lists to DALQuerySort.Analyse to produce it.
 * Writes are single statements: Add inserts with server timestamps, Update rewrites the editable
 * columns, the Delete overloads mark a row Invalid, and Remove deletes it outright.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
namespace MIROVIA.DALSQL
{
    //Spt_VenueBook
    [DBInfo("Spt_VenueBook")]
    public class DALSptVenueBook : IDALSptVenueBook
    {
		public DALSptVenueBook(){

		}
		#region  BasicMethod
        /// <summary>
        /// Counts only rows whose RowStatus is Normal, so a booking marked Invalid by Delete
        /// reports as absent even though the row is still in the table. RowStatus is written into
        /// the SQL as the enum's integer value, while the key is bound as a UniqueIdentifier
        /// parameter.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenueBook");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal));
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Inserts one booking. RowStatus is written as the Normal value, and RowUDTime, CreateDay
        /// and ModifyDay all take the server clock through GetDate(), so the model's own values for
        /// those four are ignored. Project is neither inserted nor bound here, although TransData
        /// reads it back.
        /// </summary>
        public void Add(SptVenueBookInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            SqlParameter[] parameters;
            strSql.Append(" Insert Into Spt_VenueBook( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Venue ");
            strSql.Append(" ,StartTime ");
            strSql.Append(" ,EndTime ");
            strSql.Append(" ,BookType ");
            strSql.Append(" ,MemberNum ");
            strSql.Append(" ,Linker ");
            strSql.Append(" ,LinkInfo ");
            strSql.Append(" ,LinkAddress ");
            strSql.Append(" ,BookPWD ");
            strSql.Append(" ,BookIsDiscount ");
            strSql.Append(" ,BookDiscount ");
            strSql.Append(" ,BookMoney ");
            strSql.Append(" ,BookRecordNo ");
            strSql.Append(" ,BillRecordNo ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,ComputerIP ");
            strSql.Append(" ,Computer ");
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
            strSql.Append(" ,@StartTime ");
            strSql.Append(" ,@EndTime ");
            strSql.Append(" ,@BookType ");
            strSql.Append(" ,@MemberNum ");
            strSql.Append(" ,@Linker ");
            strSql.Append(" ,@LinkInfo ");
            strSql.Append(" ,@LinkAddress ");
            strSql.Append(" ,@BookPWD ");
            strSql.Append(" ,@BookIsDiscount ");
            strSql.Append(" ,@BookDiscount ");
            strSql.Append(" ,@BookMoney ");
            strSql.Append(" ,@BookRecordNo ");
            strSql.Append(" ,@BillRecordNo ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The literal status and the three GetDate() calls line up with RowStatus, RowUDTime,
            // CreateDay and ModifyDay at the end of the column list, so those four have no
            // parameters.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal));
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // Values are filled by position through nCount, so this array and the chain of
            // assignments below must stay in the same order. Adding a column means inserting it at
            // the same index in both and in the SQL lists above.
            parameters = new SqlParameter[] {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@BookType", SqlDbType.Int,4),
					new SqlParameter("@MemberNum", SqlDbType.Int,4),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@LinkAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@BookPWD", SqlDbType.VarChar,100),
					new SqlParameter("@BookIsDiscount", SqlDbType.Char,1),
					new SqlParameter("@BookDiscount", SqlDbType.Int,4),
					new SqlParameter("@BookMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BookRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Each field is sent as DBNull when its ToString() yields an empty string, as a
            // nullable value with no value does. Otherwise the value itself is bound.
            int nCount = 0;
            if (model.SysID.ToString() != "")
                { parameters[nCount++].Value = model.SysID; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Venue.ToString() != "")
                { parameters[nCount++].Value = model.Venue; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.StartTime.ToString() != "")
                { parameters[nCount++].Value = model.StartTime; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.EndTime.ToString() != "")
                { parameters[nCount++].Value = model.EndTime; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookType.ToString() != "")
                { parameters[nCount++].Value = model.BookType; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.MemberNum.ToString() != "")
                { parameters[nCount++].Value = model.MemberNum; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Linker.ToString() != "")
                { parameters[nCount++].Value = model.Linker; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.LinkInfo.ToString() != "")
                { parameters[nCount++].Value = model.LinkInfo; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.LinkAddress.ToString() != "")
                { parameters[nCount++].Value = model.LinkAddress; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookPWD.ToString() != "")
                { parameters[nCount++].Value = model.BookPWD; }
            else { parameters[nCount++].Value = DBNull.Value; }
            // BookIsDiscount goes into a Char(1) column as "Y" or "N". TransData reads "Y" in
            // either case back as true and anything else, including NULL, as false.
            if (model.BookIsDiscount.ToString() != "")
                { parameters[nCount++].Value = model.BookIsDiscount ? "Y" : "N"; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookDiscount.ToString() != "")
                { parameters[nCount++].Value = model.BookDiscount; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookMoney.ToString() != "")
                { parameters[nCount++].Value = model.BookMoney; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookRecordNo.ToString() != "")
                { parameters[nCount++].Value = model.BookRecordNo; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BillRecordNo.ToString() != "")
                { parameters[nCount++].Value = model.BillRecordNo; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Part.ToString() != "")
                { parameters[nCount++].Value = model.Part; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Shop.ToString() != "")
                { parameters[nCount++].Value = model.Shop; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.ComputerIP.ToString() != "")
                { parameters[nCount++].Value = model.ComputerIP; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Computer.ToString() != "")
                { parameters[nCount++].Value = model.Computer; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.CreateBy.ToString() != "")
                { parameters[nCount++].Value = model.CreateBy; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
                { parameters[nCount++].Value = model.ModifyBy; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "")
                { parameters[nCount++].Value = model.Remark; }
            else { parameters[nCount++].Value = DBNull.Value; }
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Overwrites the editable columns of the row matched by SysID and stamps RowUDTime and
        /// ModifyDay with GetDate(). Part, Project, CreateBy, CreateDay and RowStatus are not in
        /// the Set list, so they keep their stored values. The Where clause has no RowStatus test,
        /// so a row already marked Invalid is still updated. Returns true when ExecSQL reports more
        /// than zero.
        /// </summary>
        public bool Update(SptVenueBookInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueBook Set ");
            strSql.Append(" Venue = @Venue ");
            strSql.Append(" ,StartTime = @StartTime ");
            strSql.Append(" ,EndTime = @EndTime ");
            strSql.Append(" ,BookType = @BookType ");
            strSql.Append(" ,MemberNum = @MemberNum ");
            strSql.Append(" ,Linker = @Linker ");
            strSql.Append(" ,LinkInfo = @LinkInfo ");
            strSql.Append(" ,LinkAddress = @LinkAddress ");
            strSql.Append(" ,BookPWD = @BookPWD ");
            strSql.Append(" ,BookIsDiscount = @BookIsDiscount ");
            strSql.Append(" ,BookDiscount = @BookDiscount ");
            strSql.Append(" ,BookMoney = @BookMoney ");
            strSql.Append(" ,BookRecordNo = @BookRecordNo ");
            strSql.Append(" ,BillRecordNo = @BillRecordNo ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // SysID is filled first although it appears last in the SQL. SqlClient matches
            // parameters by name, so only the fill order below depends on position. Without Part
            // and CreateBy, the indexes differ from Add's array: here Shop sits at index 15, where
            // Add has Part.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@BookType", SqlDbType.Int,4),
					new SqlParameter("@MemberNum", SqlDbType.Int,4),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@LinkAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@BookPWD", SqlDbType.VarChar,100),
					new SqlParameter("@BookIsDiscount", SqlDbType.Char,1),
					new SqlParameter("@BookDiscount", SqlDbType.Int,4),
					new SqlParameter("@BookMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BookRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int nCount = 0;
            if (model.SysID.ToString() != "")
                { parameters[nCount++].Value = model.SysID; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Venue.ToString() != "")
                { parameters[nCount++].Value = model.Venue; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.StartTime.ToString() != "")
                { parameters[nCount++].Value = model.StartTime; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.EndTime.ToString() != "")
                { parameters[nCount++].Value = model.EndTime; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookType.ToString() != "")
                { parameters[nCount++].Value = model.BookType; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.MemberNum.ToString() != "")
                { parameters[nCount++].Value = model.MemberNum; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Linker.ToString() != "")
                { parameters[nCount++].Value = model.Linker; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.LinkInfo.ToString() != "")
                { parameters[nCount++].Value = model.LinkInfo; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.LinkAddress.ToString() != "")
                { parameters[nCount++].Value = model.LinkAddress; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookPWD.ToString() != "")
                { parameters[nCount++].Value = model.BookPWD; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookIsDiscount.ToString() != "")
                { parameters[nCount++].Value = model.BookIsDiscount ? "Y" : "N"; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookDiscount.ToString() != "")
                { parameters[nCount++].Value = model.BookDiscount; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookMoney.ToString() != "")
                { parameters[nCount++].Value = model.BookMoney; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BookRecordNo.ToString() != "")
                { parameters[nCount++].Value = model.BookRecordNo; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.BillRecordNo.ToString() != "")
                { parameters[nCount++].Value = model.BillRecordNo; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Shop.ToString() != "")
                { parameters[nCount++].Value = model.Shop; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.ComputerIP.ToString() != "")
                { parameters[nCount++].Value = model.ComputerIP; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Computer.ToString() != "")
                { parameters[nCount++].Value = model.Computer; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
                { parameters[nCount++].Value = model.ModifyBy; }
            else { parameters[nCount++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "")
                { parameters[nCount++].Value = model.Remark; }
            else { parameters[nCount++].Value = DBNull.Value; }
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// Soft delete: sets RowStatus to Invalid and records ModifyBy and the time, leaving the
        /// row in the table. Every read here filters on RowStatus Normal, so the row drops out of
        /// GetModel, the lists, the counts and Exists. Only SysID and ModifyBy are taken from the
        /// model.
        /// </summary>
        public bool Delete(SptVenueBookInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueBook Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Invalid));
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// Deletes the row matched by SysID whatever its RowStatus, unlike the Delete overloads,
        /// which only change the status. Returns true when more than zero rows were affected.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_VenueBook  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// Loads one booking through the shared list query. The fragment begins with "And" because
        /// GetWhereSQL has already opened the Where clause. A soft-deleted row, or one whose venue
        /// or venue type has no matching row, is filtered out and the method returns null.
        /// </summary>
        public SptVenueBookInfo GetModel(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Spt_VenueBook.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            List<SptVenueBookInfo> list = GetModelList(strSql.ToString(), "", parameters);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Passes empty fragments and null parameters, so the query is just the base join and the
        /// Normal filter, ordered by StartTime.
        /// </summary>
        public List<SptVenueBookInfo> GetModelAll()
        {
            return GetModelList("", "", null);
        }
        /// <summary>
        /// DALQuerySort.Analyse fills the two builders and the parameter list passed to it. Its
        /// Where text is then appended after the base filter, and its sort text replaces the
        /// default order when it is not empty.
        /// </summary>
        public List<SptVenueBookInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }
        /// <summary>
        /// 首次查询时绑定Count
        /// </summary>
        /// <param name="listQuery"></param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the filter-only Analyse overload because a count needs no order. The fragment
            // and parameters go to the private GetModelCount, which applies the same join and base
            // filter as the list queries, so the count matches the rows they can return.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Remove(0, strWhere.Length);
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listParam);
            return GetModelCount(strWhere.ToString(), listParam.ToArray());
        }
        /// <summary>
        /// 分页GetModelList,按指定条件
        /// </summary>
        /// <param name="nPageIndex"></param>
        /// <param name="nPageSize"></param>
        /// <param name="listQuery"></param>
        /// <param name="listSort"></param>
        /// <returns></returns>
        public List<SptVenueBookInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged overload. The result is then forwarded with the page
            // index and size to the private paging query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }
        //分为不需要分页的和需要分页的
        private List<SptVenueBookInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();

            // Statement order is fixed: select list, comma join, base Where, caller fragment, then
            // the caller's sort or the default StartTime order. The fragment is appended as raw
            // text, so it must open with "And" and use table-qualified column names, because SysID
            // exists in all three joined tables.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller's sort string gets its own " Order By " here, whereas GetOrderSQL already
            // includes the keyword.
            if (strSort.Trim() != "")
                strSql.Append(" Order By " + strSort);
            else
                strSql.Append(GetOrderSQL());  //没有指定时采用指定排序
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenueBookInfo> listModel = new List<SptVenueBookInfo>();
            // Only the first table of the DataSet is read. Each row becomes a model through the
            // public TransData, and no rows gives an empty list, not null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            // Uses the same From and base Where as the list queries, with no order clause, so it
            // counts the rows a list call with the same fragment would return.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // The cast expects GetObject to return the Count(1) value as an int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 分页加载
        /// </summary>
        /// <param name="nPageIndex"></param>
        /// <param name="nPageSize"></param>
        /// <param name="strWhere"></param>
        /// <param name="strSort"></param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        private List<SptVenueBookInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages are 1-based. An inner query numbers every matching row with Row_Number in sort
            // order and keeps the first nPageIndex * nPageSize rows. The outer query joins those
            // back by SysID and keeps RowIndex above (nPageIndex - 1) * nPageSize. For page 3 of
            // size 10 that is Top 30 and RowIndex > 20, giving rows 21 to 30. A page index of 0
            // gives Top 0 and an empty list.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The derived table joins the comma list after the three base tables and is named TabA
            // below.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // RowIndex follows strSort, or the default order when strSort is empty. With no
            // tie-breaking column, rows with equal sort values can move across page boundaries between calls.
            strSql.Append(" Spt_VenueBook.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the join, base filter and caller fragment. The caller's
            // parameters are therefore used only inside TabA, and the numbering covers exactly the
            // filtered rows.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query needs the base filter again to join its own venue and venue type
            // rows. The SysID match then limits it to the rows TabA kept.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_VenueBook.SysID = TabA.SysID ");
            // Rows above the upper bound were already cut by Top inside TabA, so only this lower
            // bound is needed.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenueBookInfo> listModel = new List<SptVenueBookInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// Reads columns by name, so the row must carry every column GetSelectSQL lists, including
        /// the joined VenueType, VenueTypeName and VenueName. A missing name makes the DataRow
        /// indexer throw. A NULL column converts to an empty string, so value fields are parsed
        /// only when non-empty and otherwise keep the model's defaults, while string fields receive
        /// "" rather than null.
        /// </summary>
        public SptVenueBookInfo TransData(DataRow drRow)
        {
            SptVenueBookInfo model = new SptVenueBookInfo();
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
            if (drRow["Venue"].ToString() != "")
            {
                model.Venue = Guid.Parse(drRow["Venue"].ToString());
            }
            if (drRow["StartTime"].ToString() != "")
            {
                model.StartTime = DateTime.Parse(drRow["StartTime"].ToString());
            }
            if (drRow["EndTime"].ToString() != "")
            {
                model.EndTime = DateTime.Parse(drRow["EndTime"].ToString());
            }
            if (drRow["BookType"].ToString() != "")
            {
                model.BookType = int.Parse(drRow["BookType"].ToString());
            }
            if (drRow["MemberNum"].ToString() != "")
            {
                model.MemberNum = int.Parse(drRow["MemberNum"].ToString());
            }
            model.Linker = drRow["Linker"].ToString();
            model.LinkInfo = drRow["LinkInfo"].ToString();
            model.LinkAddress = drRow["LinkAddress"].ToString();
            model.BookPWD = drRow["BookPWD"].ToString();
            // The empty check is paired with a case-insensitive compare: "y" and "Y" give true,
            // while NULL, "N" or any other text give false. The field is assigned in every case.
            if (drRow["BookIsDiscount"].ToString() != "" && drRow["BookIsDiscount"].ToString().ToUpper() == "Y")
            {
                model.BookIsDiscount = true;
            }
            else
            {
                model.BookIsDiscount = false;
            }
            if (drRow["BookDiscount"].ToString() != "")
            {
                model.BookDiscount = int.Parse(drRow["BookDiscount"].ToString());
            }
            if (drRow["BookMoney"].ToString() != "")
            {
                model.BookMoney = decimal.Parse(drRow["BookMoney"].ToString());
            }
            model.BookRecordNo = drRow["BookRecordNo"].ToString();
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
            // Project is read back here although neither Add nor Update sets it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.Computer = drRow["Computer"].ToString();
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

            // The private overload fills the three joined venue fields after the booking columns
            // are set.
            TransData(model, drRow);
            return model;
        }
        #endregion BasicMethod

        #region ExtendMethod

        /// <summary>
        /// 获取指定订单的M场馆项目
        /// </summary>
        /// <param name="strRecordNo"></param>
        /// <returns></returns>
        public List<SptVenueBookInfo> GetModelListByBookRecordNo(string strRecordNo)
        {
            // Returns every Normal booking with this order number, in StartTime order. No match
            // gives an empty list.
            StringBuilder sbWhere = new StringBuilder();
            sbWhere.Append(" And Spt_VenueBook.BookRecordNo = @RecordNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)			};
            parameters[0].Value = strRecordNo;
            return GetModelList(sbWhere.ToString(), "", parameters);
        }

        /// <summary>
        /// 获取指定订单的M场馆项目
        /// </summary>
        /// <param name="listRecordNo"></param>
        /// <param name="dtBillDay"></param>
        /// <returns></returns>
        public List<SptVenueBookInfo> GetModelListByBookRecordNo(List<string> listRecordNo ,DateTime dtBillDay)
        {
            // Builds one numbered parameter per order number (@RecordNo0, @RecordNo1 and so on)
            // and lists their names in an In clause, so the values are bound rather than written
            // into the SQL. The list must hold at least one entry: with none, LastIndexOf returns
            // -1 and Substring throws ArgumentOutOfRangeException.
            string whereIn = "";
            List<SqlParameter> listParam = new List<SqlParameter>();
            int nIndex = 0;
            foreach (string strRecord in listRecordNo)
            {
                string strParamName = "@RecordNo" + nIndex++;
                whereIn += strParamName + " ,";
                SqlParameter recordParam = new SqlParameter(strParamName, SqlDbType.VarChar, 50);
                // A null entry is bound as an empty string, so it matches only rows whose
                // BookRecordNo is an empty string.
                recordParam.Value = strRecord ?? "";
                listParam.Add(recordParam);
            }
            // Cuts the text at the final comma. For two numbers, "@RecordNo0 ,@RecordNo1 ,"
            // becomes "@RecordNo0 ,@RecordNo1 ".
            whereIn = whereIn.Substring(0, whereIn.LastIndexOf(','));
            StringBuilder sbWhere = new StringBuilder();
            // Style 121 renders StartTime as yyyy-mm-dd hh:mi:ss.mmm, and varchar(10) keeps only
            // the date, which is compared as text with @BillDay. The fixed, zero-padded layout
            // makes text order follow date order, so bookings starting on or after the bill day
            // match whatever their time.
            sbWhere.Append(" And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) >= @BillDay ");
            sbWhere.Append(" And Spt_VenueBook.BookRecordNo in ( " + whereIn + " ) ");
            SqlParameter billDayParam = new SqlParameter("@BillDay", SqlDbType.VarChar, 50);
            // Formatted with the same year-month-day layout as the converted column so the text
            // comparison lines up character by character.
            billDayParam.Value = dtBillDay.ToString("yyyy-MM-dd");
            listParam.Add(billDayParam);
            return GetModelList(sbWhere.ToString(), "", listParam.ToArray());
        }

        /// <summary>
        /// Compares StartTime as datetime values, inclusive at both ends. The booking's EndTime
        /// plays no part, so a booking is selected by when it starts.
        /// </summary>
        public List<SptVenueBookInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime)
        {
            StringBuilder sbWhere = new StringBuilder();
            sbWhere.Append(" And Spt_VenueBook.StartTime >=@StartTime ");
            sbWhere.Append(" And Spt_VenueBook.StartTime <= @EndTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@StartTime", SqlDbType.DateTime,8),
					new SqlParameter("@EndTime", SqlDbType.DateTime,8),
					};
            parameters[0].Value = dtStartTime;
            parameters[1].Value = dtEndTime;
            return GetModelList(sbWhere.ToString(), "", parameters);
        }

        /// <summary>
        /// varchar(16) with style 121 cuts the column to yyyy-mm-dd hh:mi, and the bounds are
        /// formatted the same way, so the range is inclusive at minute precision. A booking at
        /// 09:30:45 converts to 09:30 and matches an end bound of 09:30. Filtering on
        /// Spt_Venue.VenueType works because the base join already brings in Spt_Venue.
        /// </summary>
        public List<SptVenueBookInfo> GetModelListByVenueType(Guid? venueTypeSysID ,DateTime dtStartTime, DateTime dtEndTime)
        {
            StringBuilder sbWhere = new StringBuilder();
            sbWhere.Append(" And Convert(varchar(16) ,Spt_VenueBook.StartTime ,121) >= @StartTime ");
            sbWhere.Append(" And Convert(varchar(16) ,Spt_VenueBook.StartTime ,121) <= @EndTime ");
            sbWhere.Append(" And Spt_Venue.VenueType = @VenueType ");
            SqlParameter[] parameters = {
					new SqlParameter("@StartTime", SqlDbType.VarChar,50),
					new SqlParameter("@EndTime", SqlDbType.VarChar,50),
					new SqlParameter("@VenueType", SqlDbType.UniqueIdentifier,16),
					};
            parameters[0].Value = dtStartTime.ToString("yyyy-MM-dd HH:mm");
            parameters[1].Value = dtEndTime.ToString("yyyy-MM-dd HH:mm");
            parameters[2].Value = venueTypeSysID;
            return GetModelList(sbWhere.ToString(), "", parameters);
        }

        /// <summary>
        /// Looks for a booking of this venue whose start and end both equal the given times to the
        /// minute, ignoring seconds on both sides. When several match, the first in StartTime order
        /// is returned, and null when none do.
        /// </summary>
        public SptVenueBookInfo GetModelListByVenue(Guid? venueSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            StringBuilder sbWhere = new StringBuilder();
            sbWhere.Append(" And Convert(varchar(16) ,Spt_VenueBook.StartTime ,121) = @StartTime ");
            sbWhere.Append(" And Convert(varchar(16) ,Spt_VenueBook.EndTime ,121) = @EndTime ");
            sbWhere.Append(" And Spt_VenueBook.Venue = @Venue ");
            SqlParameter[] parameters = {
					new SqlParameter("@StartTime", SqlDbType.VarChar,50),
					new SqlParameter("@EndTime", SqlDbType.VarChar,50),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
					};
            parameters[0].Value = dtStartTime.ToString("yyyy-MM-dd HH:mm");
            parameters[1].Value = dtEndTime.ToString("yyyy-MM-dd HH:mm");
            parameters[2].Value = venueSysID;
            List<SptVenueBookInfo> list = GetModelList(sbWhere.ToString(), "", parameters);
            if (list.Count > 0)
                return list[0];
            else
                return null;
        }

        /// <summary>
        /// Same soft delete as Delete(model), but taking the key and the modifying user directly.
        /// Returns true when more than zero rows were changed.
        /// </summary>
        public bool Delete(Guid? sysID, string strModifyBy)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueBook Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Invalid));
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            parameters[0].Value = sysID;
            parameters[1].Value = strModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        #endregion

        #region private method
        /// <summary>
        /// 获取本Model的有效期限，包括一对多的关联表 
        /// </summary>
        /// <returns></returns>                                                           
        private CacheItemPolicy GetSptVenueBookInfoPolicy()
        {
            // Names the same three tables the read queries join. DBHelpSQL.GetCacheItemPolicy
            // builds the policy from these names.
            List<string> listKey = new List<string>() {"Spt_Venue", "Spt_VenueType", "Spt_VenueBook"};
            return DBHelpSQL.GetCacheItemPolicy(listKey);
        }
        private void TransData(SptVenueBookInfo model, DataRow drRow)
        {
            // These three values come from Spt_Venue and Spt_VenueType through the base join.
            // VenueType is parsed only when non-empty, and the two names get "" for NULL.
            if (drRow["VenueType"].ToString() != "")
            {
                model.VenueType = Guid.Parse(drRow["VenueType"].ToString());
            }
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
        }
        #endregion

        #region Auto_Update方法

        /// <summary>
        /// Each entry pairs a field name with the table-qualified column used in SQL, a value type,
        /// a display label and, for StartTime, a date format. The qualified names matter because
        /// the filter text lands in a query joining three tables. VenueTypeName and VenueName point
        /// at the joined tables, so filters on them work in every read that uses the base join.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>(){
				new HTQueryField("StartTime","Spt_VenueBook.StartTime",HTQueryFieldType.DATETIME,"开始时间","yyyy-MM-dd"),
				new HTQueryField("BookRecordNo","Spt_VenueBook.BookRecordNo",HTQueryFieldType.STRING,"预订单号"),

				new HTQueryField("VenueTypeName","Spt_VenueType.VenueTypeName",HTQueryFieldType.STRING,"场馆类型"),
				new HTQueryField("VenueName","Spt_Venue.VenueName",HTQueryFieldType.STRING,"场馆名称"),


				new HTQueryField("Linker","Spt_VenueBook.Linker",HTQueryFieldType.STRING,"联系人"),
				new HTQueryField("LinkInfo","Spt_VenueBook.LinkInfo",HTQueryFieldType.STRING,"联系方式"),


				new HTQueryField("CreateBy","Spt_VenueBook.CreateBy",HTQueryFieldType.STRING,"创建人"),
				new HTQueryField("ModifyBy","Spt_VenueBook.ModifyBy",HTQueryFieldType.STRING,"修改人"),
				new HTQueryField("Remark","Spt_VenueBook.Remark",HTQueryFieldType.STRING,"备注")
				};
        }
        /// <summary>
        /// StartTime is the only sortable field, the same column GetOrderSQL uses by default.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>(){
				new HTSortField("StartTime","Spt_VenueBook.StartTime","开始时间")
				};
        }

        /// <summary>
        /// SELECT字段拼写
        /// </summary>
        /// <returns></returns>
        private string GetSelectSQL()
        {
            // Column list shared by the plain and paged list queries. It must stay in step with
            // TransData, which reads each of these names, and with GetFromSQL, which supplies the
            // Spt_Venue and Spt_VenueType columns at the end.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_VenueBook.SysID ");
            strSql.Append(" ,Spt_VenueBook.RowStatus ");
            strSql.Append(" ,Spt_VenueBook.RowUDTime ");
            strSql.Append(" ,Spt_VenueBook.Venue ");
            strSql.Append(" ,Spt_VenueBook.StartTime ");
            strSql.Append(" ,Spt_VenueBook.EndTime ");
            strSql.Append(" ,Spt_VenueBook.BookType ");
            strSql.Append(" ,Spt_VenueBook.MemberNum ");
            strSql.Append(" ,Spt_VenueBook.Linker ");
            strSql.Append(" ,Spt_VenueBook.LinkInfo ");
            strSql.Append(" ,Spt_VenueBook.LinkAddress ");
            strSql.Append(" ,Spt_VenueBook.BookPWD ");
            strSql.Append(" ,Spt_VenueBook.BookIsDiscount ");
            strSql.Append(" ,Spt_VenueBook.BookDiscount ");
            strSql.Append(" ,Spt_VenueBook.BookMoney ");
            strSql.Append(" ,Spt_VenueBook.BookRecordNo ");
            strSql.Append(" ,Spt_VenueBook.BillRecordNo ");
            strSql.Append(" ,Spt_VenueBook.Project ");
            strSql.Append(" ,Spt_VenueBook.Part ");
            strSql.Append(" ,Spt_VenueBook.Shop ");
            strSql.Append(" ,Spt_VenueBook.ComputerIP ");
            strSql.Append(" ,Spt_VenueBook.Computer ");
            strSql.Append(" ,Spt_VenueBook.CreateBy ");
            strSql.Append(" ,Spt_VenueBook.CreateDay ");
            strSql.Append(" ,Spt_VenueBook.ModifyBy ");
            strSql.Append(" ,Spt_VenueBook.ModifyDay ");
            strSql.Append(" ,Spt_VenueBook.Remark ");
            strSql.Append(" ,Spt_Venue.VenueType ");
            strSql.Append(" ,Spt_VenueType.VenueTypeName ");
            strSql.Append(" ,Spt_Venue.VenueName ");
            return strSql.ToString();
        }

        /// <summary>
        /// FROM表名拼写
        /// </summary>
        /// <returns></returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The comma-separated tables form an inner join whose conditions are in GetWhereSQL,
            // so a booking whose venue or venue type row is absent is never returned.
            strSql.Append(" From Spt_Venue ,Spt_VenueType ,Spt_VenueBook ");
            return strSql.ToString();
        }

        /// <summary>
        /// WHERE条件拼写
        /// </summary>
        /// <returns></returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every read depends on this clause opening the Where, which is why all appended
            // fragments begin with And. Only the booking's RowStatus is tested; the venue and
            // venue type rows are joined whatever their own status.
            strSql.Append(" Where Spt_VenueBook.Venue = Spt_Venue.SysID ");
            strSql.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            strSql.Append(" And Spt_VenueBook.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal));
            return strSql.ToString();
        }

        /// <summary>
        /// 按指定字段排序
        /// </summary>
        /// <returns></returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Returned with its own Order By keyword, so it can end a query or sit inside the Over
            // clause of Row_Number in the paging query.
            strSql.Append(" Order By Spt_VenueBook.StartTime ");
            return strSql.ToString();
        }
        #endregion
    }
}
