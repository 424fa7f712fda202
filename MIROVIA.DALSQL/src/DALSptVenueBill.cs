/*
 * Reads and writes venue bill rows in the Spt_VenueBill table through DBHelpSQL, using
 * parameterized SQL assembled with StringBuilder. Add inserts a bill and also stamps its bill
 * number onto an overlapping Spt_VenueBook row, Update rewrites most columns, Delete only marks
 * RowStatus as deleted, and Remove erases the row. The list, count and single-model reads are
 * built from the shared pieces GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL, plus an
 * optional caller fragment beginning with And. Each returned row becomes a model through
 * TransData, which fills the table's own columns and then the joined ones. The public query
 * overloads first turn HTQueryInfo and HTSortInfo lists into that fragment and sort text through
 * DALQuerySort.Analyse, then pass them to the private list builders.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:场馆开单
    /// </summary>
    [DBInfo("Spt_VenueBill")]
    public class DALSptVenueBill : MIROVIA.IDAL.IDALSptVenueBill
    {
        public DALSptVenueBill()
        { }
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Queries Spt_VenueBill alone, without the joins of GetWhereSQL, so a bill can count
            // as existing here while GetModel returns null for it because it has no matching
            // BS_BillMaster, Spt_Venue or Spt_VenueType row. Soft-deleted rows are excluded by the
            // RowStatus test.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(1) As RecordCount ");
            strSql.Append("From Spt_VenueBill");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueBillInfo model)
        {
            // Builds one command text that holds two statements, the insert into Spt_VenueBill
            // followed by an update of Spt_VenueBook. Both share the same parameter set and are
            // run by a single ExecSQL call.
            StringBuilder strSql = new StringBuilder();
            // Project, which TransData reads back, is not in this column list, so Add never writes
            // it. The columns named here must line up one for one with the values list below.
            strSql.Append("Insert Into Spt_VenueBill(");
            strSql.Append("SysID");
            strSql.Append(",Venue");
            strSql.Append(",StartTime");
            strSql.Append(",EndTime");
            strSql.Append(",Linker");
            strSql.Append(",LinkInfo");
            strSql.Append(",IsPay");
            strSql.Append(",BillValue");
            strSql.Append(",Emp");
            strSql.Append(",SysApp");
            strSql.Append(",CashMoney");
            strSql.Append(",BookIsDiscount");
            strSql.Append(",BookDiscount");
            strSql.Append(",BookMoney");
            strSql.Append(",BookRecordNo");
            strSql.Append(",BillRecordNo");
            strSql.Append(",PayRecordNo");
            strSql.Append(",Part");
            strSql.Append(",Shop");
            strSql.Append(",Computer");
            strSql.Append(",ComputerIP");
            strSql.Append(",CreateBy");
            strSql.Append(",ModifyBy");
            strSql.Append(",Remark");
            strSql.Append(",RowStatus");
            strSql.Append(",RowUDTime");
            strSql.Append(",CreateDay");
            strSql.Append(",ModifyDay");
            strSql.Append(") Values (");
            // Values follow the column list in the same order. The last four are literals rather
            // than parameters, so the parameter array has four fewer entries than there are
            // columns.
            strSql.Append("@SysID");
            strSql.Append(",@Venue");
            strSql.Append(",@StartTime");
            strSql.Append(",@EndTime");
            strSql.Append(",@Linker");
            strSql.Append(",@LinkInfo");
            strSql.Append(",@IsPay");
            strSql.Append(",@BillValue");
            strSql.Append(",@Emp");
            strSql.Append(",@SysApp");
            strSql.Append(",@CashMoney");
            strSql.Append(",@BookIsDiscount");
            strSql.Append(",@BookDiscount");
            strSql.Append(",@BookMoney");
            strSql.Append(",@BookRecordNo");
            strSql.Append(",@BillRecordNo");
            strSql.Append(",@PayRecordNo");
            strSql.Append(",@Part");
            strSql.Append(",@Shop");
            strSql.Append(",@Computer");
            strSql.Append(",@ComputerIP");
            strSql.Append(",@CreateBy");
            strSql.Append(",@ModifyBy");
            strSql.Append(",@Remark");
            // RowStatus is always set to Normal on insert, and RowUDTime, CreateDay and ModifyDay
            // are all set by the server clock rather than from the model.
            strSql.Append("," + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(",GetDate()");
            strSql.Append(",GetDate()");
            strSql.Append(",GetDate()");
            strSql.Append(") ");
            // A slot opened from a booking writes its bill number onto that booking's row too.
            strSql.Append(" Update Spt_VenueBook Set BillRecordNo = @BillRecordNo Where BookRecordNo = @BookRecordNo And Venue = @Venue And StartTime < @EndTime And EndTime > @StartTime And RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            // Types and sizes here mirror the table columns. A string value longer than the Size
            // of its parameter is cut to that length when sent.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@IsPay", SqlDbType.Char,1),
					new SqlParameter("@BillValue", SqlDbType.Decimal,9),
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CashMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BookIsDiscount", SqlDbType.Char,1),
					new SqlParameter("@BookDiscount", SqlDbType.Int,4),
					new SqlParameter("@BookMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BookRecordNo", SqlDbType.NVarChar,50),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Parameters are filled by position with nIndex, so the order of these blocks must
            // match the SqlParameter array exactly; adding or moving a column means changing both
            // in step.
            int nIndex = 0;
            // For value types ToString never yields "", so those parameters always take the model
            // value; DBNull is written only when the value renders as empty, such as an empty
            // string or a nullable with no value.
            if (model.SysID.ToString() != "")
            {
                // The caller chooses SysID, because Add does not generate one. It must be set
                // before the call, since it is the value that Update, Delete, Remove and GetModel
                // later match on.
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Venue.ToString() != "")
            {
                parameters[nIndex++].Value = model.Venue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.StartTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.StartTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EndTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.EndTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // Linker and the other string members must not be null, because ToString is called on
            // them before the test. An empty string is how NULL gets stored. Models filled by
            // TransData already hold empty strings instead of nulls.
            if (model.Linker.ToString() != "")
            {
                parameters[nIndex++].Value = model.Linker;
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
            if (model.IsPay.ToString() != "")
            {
                // The flags are stored as the single characters "Y" and "N" in Char(1) columns;
                // TransData reads back "Y" in any case as true and anything else, including null,
                // as false.
                parameters[nIndex++].Value = model.IsPay == true ? "Y" : "N";
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BillValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.BillValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Emp.ToString() != "")
            {
                parameters[nIndex++].Value = model.Emp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.SysApp.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysApp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CashMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.CashMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookIsDiscount.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookIsDiscount == true ? "Y" : "N";
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookDiscount.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookDiscount;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookRecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookRecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // The new row is visible to the list and model reads only if BillRecordNo equals a
            // BS_BillMaster RecordNo, because GetWhereSQL joins on it. An empty value stores NULL,
            // and the bill then never appears in those reads.
            if (model.BillRecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.BillRecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayRecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayRecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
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
            // The affected-row count from ExecSQL is discarded, so a caller cannot tell from this
            // method whether the booking update touched any row.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SptVenueBillInfo model)
        {
            // Every listed column is rewritten from the model, so a field left empty is written as
            // NULL rather than kept. Loading a bill with GetModel, changing fields and passing the
            // same object back preserves the other values.
            StringBuilder strSql = new StringBuilder();
            // Part, CreateBy, CreateDay and RowStatus are not in the Set list, so Update never
            // changes them; a soft-deleted row stays deleted after an update.
            strSql.Append("Update Spt_VenueBill Set ");
            strSql.Append("Venue = @Venue");
            strSql.Append(",StartTime = @StartTime");
            strSql.Append(",EndTime = @EndTime");
            strSql.Append(",Linker = @Linker");
            strSql.Append(",LinkInfo = @LinkInfo");
            strSql.Append(",IsPay = @IsPay");
            strSql.Append(",BillValue = @BillValue");
            strSql.Append(",Emp = @Emp");
            strSql.Append(",SysApp = @SysApp");
            strSql.Append(",CashMoney = @CashMoney");
            strSql.Append(",BookIsDiscount = @BookIsDiscount");
            strSql.Append(",BookDiscount = @BookDiscount");
            strSql.Append(",BookMoney = @BookMoney");
            strSql.Append(",BookRecordNo = @BookRecordNo");
            strSql.Append(",BillRecordNo = @BillRecordNo");
            strSql.Append(",PayRecordNo = @PayRecordNo");
            strSql.Append(",Shop = @Shop");
            strSql.Append(",Computer = @Computer");
            strSql.Append(",ComputerIP = @ComputerIP");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",Remark = @Remark");
            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyDay = GetDate()");
            // No RowStatus check, so rows already soft-deleted are also updated. Returns true when
            // at least one row changed.
            strSql.Append(" Where SysID = @SysID");
            // The array lacks @Part and @CreateBy, matching the Set list. SysID comes first here
            // although the text uses it last; parameters bind by name, so only the array order has
            // to match the fill order below.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@IsPay", SqlDbType.Char,1),
					new SqlParameter("@BillValue", SqlDbType.Decimal,9),
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CashMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BookIsDiscount", SqlDbType.Char,1),
					new SqlParameter("@BookDiscount", SqlDbType.Int,4),
					new SqlParameter("@BookMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BookRecordNo", SqlDbType.NVarChar,50),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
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
            if (model.Venue.ToString() != "")
            {
                parameters[nIndex++].Value = model.Venue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.StartTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.StartTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EndTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.EndTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Linker.ToString() != "")
            {
                parameters[nIndex++].Value = model.Linker;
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
            if (model.IsPay.ToString() != "")
            {
                parameters[nIndex++].Value = model.IsPay == true ? "Y" : "N";
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BillValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.BillValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Emp.ToString() != "")
            {
                parameters[nIndex++].Value = model.Emp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.SysApp.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysApp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CashMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.CashMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookIsDiscount.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookIsDiscount == true ? "Y" : "N";
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookDiscount.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookDiscount;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookRecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookRecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BillRecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.BillRecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayRecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayRecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // ModifyBy is taken from the model, so the caller supplies the editing user; an empty
            // value clears it to NULL.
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
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenueBillInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Delete. After that,
            // Exists, GetModel and every list or count skip it, while Update and Remove still
            // reach it by SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Spt_VenueBill Set ");
            strSql.Append(" RowStatus = " + ((int)HTRowStatus.Delete).ToString());
            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",ModifyDay = GetDate()");
            // There is no RowStatus test, so deleting a bill that is already deleted still returns
            // true and writes ModifyBy and ModifyDay again. The Spt_VenueBook row that Add stamped
            // is not changed.
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Only SysID and ModifyBy are read from the model; all other fields are ignored.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Physically deletes the row whatever its RowStatus, so it also removes rows that
            // Delete has already soft-deleted. Returns false when no row has the given SysID.
            strSql.Append("Delete Spt_VenueBill ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SptVenueBillInfo GetModel(Guid? sysID)
        {
            // Reuses the list query with a SysID filter, so the result carries the joined names
            // and status. The result is null for an unknown SysID, for a soft-deleted bill, and
            // for a bill that lacks its BS_BillMaster, venue or venue type row.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Spt_VenueBill.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
				};
            parameters[0].Value = sysID;

            List<SptVenueBillInfo> listSptVenueBill = GetModelList(strWhere.ToString(), "", parameters);
            if (listSptVenueBill.Count > 0)
            {
                return listSptVenueBill[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 返回全部数据
        /// </summary>
        public List<SptVenueBillInfo> GetModelAll()
        {
            // An empty fragment and sort mean every Normal bill that passes the joins in
            // GetWhereSQL, ordered by StartTime through GetOrderSQL. Nothing is paged or limited,
            // and no parameters are passed.
            return GetModelList("", "", null);
        }
        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 按条件返回数据集
        /// </summary>
        /// <param name="listQuery">查询条件列表</param>
        /// <param name="listSort">排序条件列表</param>
        /// <returns>数据集</returns>
        public List<SptVenueBillInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list passed in. Its where text is
            // then appended after GetWhereSQL and its sort text after Order By, so it must produce
            // an And-led fragment and a plain ordering expression.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 按条件返回数据行数
        /// </summary>
        /// <param name="listQuery">查询条件列表</param>
        /// <returns>数据行数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);

            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<SptVenueBillInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            // nPageIndex is 1-based. An index of 0 gives Top 0 in the paged query and so an empty
            // list.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 返回数据列表
        /// </summary>
        private List<SptVenueBillInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Statement order is Select, From, the shared Where, the caller fragment, then the
            // ordering. Every query built here therefore carries the RowStatus and join tests,
            // whatever the caller passes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended after the common Where clause, so it must begin with " And"; it
            // is inserted as raw SQL and any values must go through sqlParameters.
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
                // Default ordering by StartTime is used only when no sort text is given.
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read; GetModelAll passes null for
            // sqlParameters.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueBillInfo> listSptVenueBill = new List<SptVenueBillInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listSptVenueBill.Add(TransData(dr));
            }

            return listSptVenueBill;
        }
        /// <summary>
        /// 返回数据行数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and shared Where as the list query, so for the same fragment the
            // count equals the number of rows GetModelList returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) returns an int from SQL Server, which the cast relies on.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        private List<SptVenueBillInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // The subquery TabA is added to the outer From list after a comma, so TabA is tied to
            // the other tables only by the SysID test appended further down.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Paging selects the first nPageIndex * nPageSize matching SysIDs numbered by
            // Row_Number, then keeps those numbered above (nPageIndex - 1) * nPageSize. Example:
            // page 3 of size 20 takes Top 60 and keeps RowIndex 41 to 60. nPageIndex is taken as
            // 1-based.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is placed straight into Over ( Order By ... ), and Row_Number needs an
            // ordering, so an empty strSort falls back to GetOrderSQL as in the non-paged
            // overload.
            strSql.Append(" Spt_VenueBill.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats From and Where so that the caller fragment and its
            // parameters apply there; the outer query gets no copy of strWhere.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Top needs this Order By to keep the lowest RowIndex values; without it, Top could
            // take any set of matching rows.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the common join and RowStatus conditions because TabA only
            // carries SysID and RowIndex, and the outer tables must be joined again on their own.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_VenueBill.SysID = TabA.SysID ");
            // With nPageIndex 1 this is RowIndex > 0, so the first page is simply the Top rows.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex keeps the page in the same order the inner Row_Number produced.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueBillInfo> listSptVenueBill = new List<SptVenueBillInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listSptVenueBill.Add(TransData(dr));
            }

            return listSptVenueBill;
        }
        /// <summary>
        /// 根据DataRow填充对象实体
        /// </summary>
        public SptVenueBillInfo TransData(DataRow drRow)
        {
            // A DataRow value prints as empty text when the column is DBNull, so each test below
            // skips a NULL column and leaves the model default. Non-empty text is reparsed with
            // Guid.Parse, int.Parse, decimal.Parse or DateTime.Parse, each of which throws if the
            // text does not parse.
            SptVenueBillInfo model = new SptVenueBillInfo();

            if (drRow["SysID"].ToString() != "")
            { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "")
            { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            // Dates and decimals are turned into text with the current culture and parsed back
            // with it, so both steps depend on the same culture.
            if (drRow["RowUDTime"].ToString() != "")
            { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            if (drRow["Venue"].ToString() != "")
            { model.Venue = Guid.Parse(drRow["Venue"].ToString()); }
            if (drRow["StartTime"].ToString() != "")
            { model.StartTime = DateTime.Parse(drRow["StartTime"].ToString()); }
            if (drRow["EndTime"].ToString() != "")
            { model.EndTime = DateTime.Parse(drRow["EndTime"].ToString()); }
            // String columns are assigned directly, so a NULL becomes an empty string and never
            // null.
            model.Linker = drRow["Linker"].ToString();
            model.LinkInfo = drRow["LinkInfo"].ToString();
            if (drRow["IsPay"].ToString() != "" && drRow["IsPay"].ToString().ToUpper() == "Y")
            { model.IsPay = true; }
            else
            { model.IsPay = false; }
            if (drRow["BillValue"].ToString() != "")
            { model.BillValue = decimal.Parse(drRow["BillValue"].ToString()); }
            if (drRow["Emp"].ToString() != "")
            { model.Emp = Guid.Parse(drRow["Emp"].ToString()); }
            if (drRow["SysApp"].ToString() != "")
            { model.SysApp = Guid.Parse(drRow["SysApp"].ToString()); }
            if (drRow["CashMoney"].ToString() != "")
            { model.CashMoney = decimal.Parse(drRow["CashMoney"].ToString()); }
            if (drRow["BookIsDiscount"].ToString() != "" && drRow["BookIsDiscount"].ToString().ToUpper() == "Y")
            { model.BookIsDiscount = true; }
            else
            { model.BookIsDiscount = false; }
            if (drRow["BookDiscount"].ToString() != "")
            { model.BookDiscount = int.Parse(drRow["BookDiscount"].ToString()); }
            if (drRow["BookMoney"].ToString() != "")
            { model.BookMoney = decimal.Parse(drRow["BookMoney"].ToString()); }
            model.BookRecordNo = drRow["BookRecordNo"].ToString();
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
            model.PayRecordNo = drRow["PayRecordNo"].ToString();
            // Project is read here although neither Add nor Update writes it.
            if (drRow["Project"].ToString() != "")
            { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "")
            { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["Shop"].ToString() != "")
            { model.Shop = Guid.Parse(drRow["Shop"].ToString()); }
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();
            // The joined columns are read in a second step; the DataRow must come from
            // GetSelectSQL, since every column named here and in the overload must be present or
            // the indexer throws.
            TransData(model, drRow);

            return model;
        }
        /// <summary>
        /// 按日期获取场馆开单列表
        /// </summary>
        public List<SptVenueBillInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime)
        {
            StringBuilder strWhere = new StringBuilder();
            // Both bounds are inclusive and only StartTime is tested, so a bill that starts before
            // dtStartTime but runs into the range is not returned.
            strWhere.Append(" And Spt_VenueBill.StartTime >= @StartTime ");
            strWhere.Append(" And Spt_VenueBill.StartTime <= @EndTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@StartTime", SqlDbType.DateTime,8),
					new SqlParameter("@EndTime", SqlDbType.DateTime,8)};
            // The arguments are sent as DateTime values, so times count down to the second; a
            // dtEndTime at 00:00 excludes bills starting later that day.
            parameters[0].Value = dtStartTime;
            parameters[1].Value = dtEndTime;

            return GetModelList(strWhere.ToString(), "", parameters);
        }
        /// <summary>
        /// 按业务单号获取场馆开单列表
        /// </summary>
        public List<SptVenueBillInfo> GetModelListByBillRecordNo(string strRecordNo)
        {
            StringBuilder strWhere = new StringBuilder();
            // Several bills can share one BillRecordNo, and all of them are returned in StartTime
            // order. An empty strRecordNo is sent as an empty string, not NULL, so it matches only
            // rows whose number is an empty string.
            strWhere.Append(" And Spt_VenueBill.BillRecordNo = @RecordNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)};
            parameters[0].Value = strRecordNo;

            return GetModelList(strWhere.ToString(), "", parameters);
        }
        /// <summary>
        /// 按场馆类型获取场馆开单列表
        /// </summary>
        public List<SptVenueBillInfo> GetModelListByVenueType(Guid? venueTypeSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            StringBuilder strWhere = new StringBuilder();
            // Both sides are compared as text in style 121 cut to 16 characters, which gives
            // "yyyy-MM-dd HH:mm", matching the parameter format set below, so seconds and
            // milliseconds are ignored and the string comparison sorts like the date. Example:
            // 2020-05-01 09:30:45 compares as "2020-05-01 09:30".
            strWhere.Append(" And Convert(varchar(16) ,Spt_VenueBill.StartTime ,121) >= @StartTime ");
            // Because whole minutes are compared, an end of 10:00 still includes a bill starting
            // at 10:00:59, while one starting at 10:01 is excluded.
            strWhere.Append(" And Convert(varchar(16) ,Spt_VenueBill.StartTime ,121) <= @EndTime ");
            // VenueType is tested on the joined Spt_Venue row, so the filter follows the venue's
            // current type rather than any value stored on the bill.
            strWhere.Append(" And Spt_Venue.VenueType = @VenueType ");
            SqlParameter[] parameters = {
					new SqlParameter("@StartTime", SqlDbType.VarChar,50),
					new SqlParameter("@EndTime", SqlDbType.VarChar,50),
					new SqlParameter("@VenueType", SqlDbType.UniqueIdentifier,16)};
            // The format must stay "yyyy-MM-dd HH:mm" to match the 16-character Convert style 121
            // text in the SQL; a different format would break the string comparison.
            parameters[0].Value = dtStartTime.ToString("yyyy-MM-dd HH:mm");
            parameters[1].Value = dtEndTime.ToString("yyyy-MM-dd HH:mm");
            parameters[2].Value = venueTypeSysID;

            return GetModelList(strWhere.ToString(), "", parameters);
        }
        /// <summary>
        /// 按场馆获取场馆开单列表
        /// </summary>
        public SptVenueBillInfo GetModelListByVenue(Guid? venueSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            StringBuilder strWhere = new StringBuilder();
            // Exact match on start and end to the minute, so a bill is found only when its slot
            // lines up with the given times; any overlapping bill with different bounds is not
            // returned. If several match, the first by StartTime is returned.
            strWhere.Append(" And Convert(varchar(16) ,Spt_VenueBill.StartTime ,121) = @StartTime ");
            strWhere.Append(" And Convert(varchar(16) ,Spt_VenueBill.EndTime ,121) = @EndTime ");
            strWhere.Append(" And Spt_VenueBill.Venue = @Venue ");
            SqlParameter[] parameters = {
					new SqlParameter("@StartTime", SqlDbType.VarChar,50),
					new SqlParameter("@EndTime", SqlDbType.VarChar,50),
					new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16)};
            // The format drops the seconds of the arguments, so 09:00:30 matches a bill stored as
            // starting at 09:00:00.
            parameters[0].Value = dtStartTime.ToString("yyyy-MM-dd HH:mm");
            parameters[1].Value = dtEndTime.ToString("yyyy-MM-dd HH:mm");
            parameters[2].Value = venueSysID;

            List<SptVenueBillInfo> listSptVenueBill = GetModelList(strWhere.ToString(), "", parameters);
            if (listSptVenueBill.Count > 0)
            {
                return listSptVenueBill[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获取缓存信息策略
        /// </summary>
        private CacheItemPolicy GetSptVenueBillInfoPolicy()
        {
            // The policy depends on every table the select reads, so a change in any of them can
            // invalidate the cached entry.
            List<string> listTableName = new List<string>() { "BS_BillMaster", "Spt_Venue", "Spt_VenueType", "HR_Emp", "Mng_App", "Spt_VenueBill" };
            return DBHelpSQL.GetCacheItemPolicy(listTableName);
        }
        /// <summary>
        /// 转换为结果数据：
        /// </summary>
        private void TransData(SptVenueBillInfo model, DataRow drRow)
        {
            // Fills the columns that come from the joined tables in GetSelectSQL. VenueType is the
            // joined venue's type, not a column of Spt_VenueBill.
            if (drRow["VenueType"].ToString() != "")
            { model.VenueType = Guid.Parse(drRow["VenueType"].ToString()); }
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
            // EmpNo and EmpName come from the HR_Emp left join, so they are empty strings when Emp
            // is NULL or matches no employee.
            model.EmpNo = drRow["EmpNo"].ToString();
            model.EmpName = drRow["EmpName"].ToString();
            model.AppName = drRow["AppName"].ToString();
            // AppName is empty and AppType keeps its default when the Mng_App left join finds no
            // row.
            if (drRow["AppType"].ToString() != "")
            { model.AppType = int.Parse(drRow["AppType"].ToString()); }
            // VenueStatus holds BS_BillMaster.BillStatus as read and is mapped to a venue status:
            // Finish gives Billed, Approve gives Using, and any other bill status gives Booking.
            // When the column is empty VenueStatus is left at its default.
            if (drRow["VenueStatus"].ToString() != "")
            {
                // Booking is assigned before parsing so that it remains the result when neither
                // branch below matches.
                model.VenueStatus = (int)HTVenueStatus.Booking;
                int nBillStatus = int.Parse(drRow["VenueStatus"].ToString());
                if (nBillStatus == (int)HTBillStatus.Finish)
                {
                    model.VenueStatus = (int)HTVenueStatus.Billed;
                }
                else if (nBillStatus == (int)HTBillStatus.Approve)
                {
                    model.VenueStatus = (int)HTVenueStatus.Using;
                }
            }
        }
        #endregion  ExtensionMethod
        #region  Query&Sort
        /// <summary>
        /// 查询字段定义
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // The second value of each field is the column text used in the generated Where
            // clause, so it must name a table that GetFromSQL includes.
            return new List<HTQueryField>() {
                new HTQueryField("StartTime", "Spt_VenueBill.StartTime", HTQueryFieldType.DateTime, "开始时间", "yyyy-MM-dd", null),
				new HTQueryField("BillRecordNo", "Spt_VenueBill.BillRecordNo", HTQueryFieldType.String, "营业单号", "", null),
				new HTQueryField("VenueTypeName", "Spt_VenueType.VenueTypeName", HTQueryFieldType.String, "场馆类型", "", null),
				new HTQueryField("VenueName", "Spt_Venue.VenueName", HTQueryFieldType.String, "场馆名称", "", null),
				new HTQueryField("EmpNo", "HR_Emp.EmpNo", HTQueryFieldType.String, "会员号", "", null),
				new HTQueryField("EmpName", "HR_Emp.EmpName", HTQueryFieldType.String, "会员姓名", "", null),
				new HTQueryField("EmpJX", "HR_Emp.EmpJX", HTQueryFieldType.String, "会员简写", "", null),
				new HTQueryField("CreateDay", "Spt_VenueBill.CreateDay", HTQueryFieldType.DateTime, "创建时间","yyyy-MM-dd", null),
				new HTQueryField("CreateBy", "Spt_VenueBill.CreateBy", HTQueryFieldType.String, "创建人", "", null),
				new HTQueryField("ModifyBy", "Spt_VenueBill.ModifyBy", HTQueryFieldType.String, "修改人", "", null),
				new HTQueryField("Remark", "Spt_VenueBill.Remark", HTQueryFieldType.String, "备注", "", null)};
        }
        /// <summary>
        /// 排序字段定义
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Only StartTime is offered for sorting, and its column text names the same column
            // that GetOrderSQL sorts by by default.
            return new List<HTSortField>() {
                new HTSortField("StartTime", "Spt_VenueBill.StartTime", "开始时间") };
        }
        #endregion  Query&Sort
        #region 公共方法
        /// <summary>
        /// 查询列
        /// </summary>
        private string GetSelectSQL()
        {
            // Both TransData methods read every column here by name, so renaming or removing one
            // breaks the mapping. The text begins with a space and ends without From, and
            // GetFromSQL must come right after it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_VenueBill.SysID");
            strSql.Append(" ,Spt_VenueBill.RowStatus");
            strSql.Append(" ,Spt_VenueBill.RowUDTime");
            strSql.Append(" ,Spt_VenueBill.Venue");
            strSql.Append(" ,Spt_VenueBill.StartTime");
            strSql.Append(" ,Spt_VenueBill.EndTime");
            strSql.Append(" ,Spt_VenueBill.Linker");
            strSql.Append(" ,Spt_VenueBill.LinkInfo");
            strSql.Append(" ,Spt_VenueBill.IsPay");
            strSql.Append(" ,Spt_VenueBill.BillValue");
            strSql.Append(" ,Spt_VenueBill.Emp");
            strSql.Append(" ,Spt_VenueBill.SysApp");
            strSql.Append(" ,Spt_VenueBill.CashMoney");
            strSql.Append(" ,Spt_VenueBill.BookIsDiscount");
            strSql.Append(" ,Spt_VenueBill.BookDiscount");
            strSql.Append(" ,Spt_VenueBill.BookMoney");
            strSql.Append(" ,Spt_VenueBill.BookRecordNo");
            strSql.Append(" ,Spt_VenueBill.BillRecordNo");
            strSql.Append(" ,Spt_VenueBill.PayRecordNo");
            strSql.Append(" ,Spt_VenueBill.Project");
            strSql.Append(" ,Spt_VenueBill.Part");
            strSql.Append(" ,Spt_VenueBill.Shop");
            strSql.Append(" ,Spt_VenueBill.Computer");
            strSql.Append(" ,Spt_VenueBill.ComputerIP");
            strSql.Append(" ,Spt_VenueBill.CreateBy");
            strSql.Append(" ,Spt_VenueBill.CreateDay");
            strSql.Append(" ,Spt_VenueBill.ModifyBy");
            strSql.Append(" ,Spt_VenueBill.ModifyDay");
            strSql.Append(" ,Spt_VenueBill.Remark");
            // These joined columns depend on tables named in GetFromSQL; adding one needs its
            // table joined there and in GetWhereSQL.
            strSql.Append(" ,Spt_Venue.VenueType");
            strSql.Append(" ,Spt_VenueType.VenueTypeName");
            strSql.Append(" ,Spt_Venue.VenueName");
            strSql.Append(" ,HR_Emp.EmpNo");
            strSql.Append(" ,HR_Emp.EmpName");
            strSql.Append(" ,Mng_App.AppName");
            strSql.Append(" ,Mng_App.AppType");
            // The bill master's status is aliased VenueStatus so that the second TransData can map
            // it to a venue status.
            strSql.Append(" ,BS_BillMaster.BillStatus As VenueStatus");
            return strSql.ToString();
        }
        /// <summary>
        /// 表连接
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // BS_BillMaster, Spt_Venue and Spt_VenueType are joined through the Where text in
            // GetWhereSQL, so this From clause must always be used together with it. HR_Emp and
            // Mng_App are left joins, so bills without an employee or app still appear with empty
            // names.
            strSql.Append(" From BS_BillMaster ,Spt_Venue ,Spt_VenueType ,Spt_VenueBill ");
            // The left joins follow Spt_VenueBill in the comma list, so their On clauses can refer
            // only to Spt_VenueBill and the joined table, not to the earlier comma-listed tables.
            strSql.Append(" Left Join HR_Emp On spt_VenueBill.Emp = HR_Emp.SysID ");
            strSql.Append(" Left Join Mng_App On spt_VenueBill.SysApp = Mng_App.SysID ");
            return strSql.ToString();
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSqlCommon = new StringBuilder();
            // Inner-join conditions for the comma-listed tables: a bill row is returned only if
            // its BillRecordNo matches a BS_BillMaster row, its Venue matches a Spt_Venue row and
            // that venue's type exists, so bills lacking any of these never appear in lists,
            // counts or GetModel.
            strSqlCommon.Append(" Where Spt_VenueBill.BillRecordNo = BS_BillMaster.RecordNo ");
            strSqlCommon.Append(" And Spt_VenueBill.Venue = Spt_Venue.SysID ");
            strSqlCommon.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            // The RowStatus test sits in the shared Where text, so every list, count and
            // single-model read hides soft-deleted bills, and no method here reads deleted rows.
            strSqlCommon.Append(" And Spt_VenueBill.RowStatus = " + ((int)HTRowStatus.Normal).ToString());

            return strSqlCommon.ToString();
        }
        /// <summary>
        /// 排序条件
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSqlCommon = new StringBuilder();
            // The text already starts with Order By, so it fits both as the tail of the plain list
            // query and inside the Over clause of the paged query.
            strSqlCommon.Append(" Order By Spt_VenueBill.StartTime ");
            return strSqlCommon.ToString();
        }
        #endregion 公共方法
    }
}
