/*
 * Reads and writes rows of the SQL Server table BS_BookMaster, mapping them to and from
 * BSBookMasterInfo objects through parameterized commands run by DBHelpSQL. Add marks each new row
 * with RowStatus Normal and sets its time columns with GetDate(). Delete only changes RowStatus to
 * Repeal, while Remove erases the row. Every read is built from the shared fragments GetSelectSQL,
 * GetFromSQL and GetWhereSQL, so only Normal rows come back, and TransData turns each DataRow into
 * a model. The public query methods take HTQueryInfo and HTSortInfo lists and let
 * DALQuerySort.Analyse turn them into a where fragment, an order expression and parameters, which
 * private overloads use for full lists, counts or pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Global;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// DBInfo carries the table name BS_BookMaster, the same table that all SQL in the class names.
    /// </summary>
    [DBInfo("BS_BookMaster")]
    public class DALBSBookMaster : IDALBSBookMaster
    {
        #region 对象构造

        //构造函数
        public DALBSBookMaster()
        {
        }

        #endregion

        #region 增加

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="SysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a row already marked Repeal by Delete
            // counts as absent even though it is still in the table; the answer comes from
            // DBHelpSQL.Exists applied to that count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BookMaster");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="model"></param>
        public void Add(BSBookMasterInfo model)
        {
            // Inserts one row. Every column comes from the model except RowStatus, which is
            // written inline as the Normal value, and RowUDTime, CreateDay and ModifyDay, which
            // all take the server time from GetDate().
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into BS_BookMaster( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,RecordNo ");
            strSql.Append(" ,MemberNum ");
            strSql.Append(" ,Linker ");
            strSql.Append(" ,LinkInfo ");
            strSql.Append(" ,LinkAddress ");
            strSql.Append(" ,BookPWD ");
            strSql.Append(" ,BookDeposit ");
            strSql.Append(" ,InDepositBillRecordNo ");
            strSql.Append(" ,OutDepositBillRecordNo ");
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
            strSql.Append(" ,@RecordNo ");
            strSql.Append(" ,@MemberNum ");
            strSql.Append(" ,@Linker ");
            strSql.Append(" ,@LinkInfo ");
            strSql.Append(" ,@LinkAddress ");
            strSql.Append(" ,@BookPWD ");
            strSql.Append(" ,@BookDeposit ");
            strSql.Append(" ,@InDepositBillRecordNo ");
            strSql.Append(" ,@OutDepositBillRecordNo ");
            strSql.Append(" ,@BillRecordNo ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is inlined as the integer value of HTRowStatus.Normal rather than taken
            // from the model, so a row inserted here starts out visible to the reads in this
            // class.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@MemberNum", SqlDbType.Int,4),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@LinkAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@BookPWD", SqlDbType.VarChar,100),
					new SqlParameter("@BookDeposit", SqlDbType.Decimal,9),
					new SqlParameter("@InDepositBillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@OutDepositBillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // i walks the parameter array in declaration order, so each if/else below must stay in
            // the same order as the array above; adding or moving a column means changing both.
            // Each field is tested by its text form: an empty string, or a nullable with no value
            // (whose ToString() gives ""), is sent as DBNull instead. For example, a Remark of ""
            // is stored as NULL rather than as an empty string.
            int i = 0;
            if (model.SysID.ToString() != "")
                parameters[i++].Value = model.SysID;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.RecordNo.ToString() != "")
                parameters[i++].Value = model.RecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.MemberNum.ToString() != "")
                parameters[i++].Value = model.MemberNum;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Linker.ToString() != "")
                parameters[i++].Value = model.Linker;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.LinkInfo.ToString() != "")
                parameters[i++].Value = model.LinkInfo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.LinkAddress.ToString() != "")
                parameters[i++].Value = model.LinkAddress;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.BookPWD.ToString() != "")
                parameters[i++].Value = model.BookPWD;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.BookDeposit.ToString() != "")
                parameters[i++].Value = model.BookDeposit;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.InDepositBillRecordNo.ToString() != "")
                parameters[i++].Value = model.InDepositBillRecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.OutDepositBillRecordNo.ToString() != "")
                parameters[i++].Value = model.OutDepositBillRecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.BillRecordNo.ToString() != "")
                parameters[i++].Value = model.BillRecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Part.ToString() != "")
                parameters[i++].Value = model.Part;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[i++].Value = model.Shop;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[i++].Value = model.ComputerIP;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[i++].Value = model.Computer;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.CreateBy.ToString() != "")
                parameters[i++].Value = model.CreateBy;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[i++].Value = model.ModifyBy;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[i++].Value = model.Remark;
            else
                parameters[i++].Value = System.DBNull.Value;

            // The affected-row count from ExecSQL is discarded here, unlike in Update and Delete,
            // so Add returns nothing about whether a row was written.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        #endregion

        #region 更改

        /// <summary>
        /// 更改数据
        /// </summary>
        /// <param name="model"></param>
        public bool Update(BSBookMasterInfo model)
        {
            // Overwrites the editable columns of the row with the given SysID and refreshes
            // RowUDTime and ModifyDay. CreateBy, CreateDay, Part and RowStatus are not in the Set
            // list, so they keep their stored values. The Where clause tests SysID alone, so the
            // row is matched whatever its RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BookMaster Set ");
            strSql.Append(" RecordNo = @RecordNo ");
            strSql.Append(" ,MemberNum = @MemberNum ");
            strSql.Append(" ,Linker = @Linker ");
            strSql.Append(" ,LinkInfo = @LinkInfo ");
            strSql.Append(" ,LinkAddress = @LinkAddress ");
            strSql.Append(" ,BookPWD = @BookPWD ");
            strSql.Append(" ,BookDeposit = @BookDeposit ");
            strSql.Append(" ,InDepositBillRecordNo = @InDepositBillRecordNo ");
            strSql.Append(" ,OutDepositBillRecordNo = @OutDepositBillRecordNo ");
            strSql.Append(" ,BillRecordNo = @BillRecordNo ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@MemberNum", SqlDbType.Int,4),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@LinkAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@BookPWD", SqlDbType.VarChar,100),
					new SqlParameter("@BookDeposit", SqlDbType.Decimal,9),
					new SqlParameter("@InDepositBillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@OutDepositBillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // The order rule from Add applies here too: this array starts with @SysID and has no
            // @Part or @CreateBy, and the if/else chain below follows exactly that order. Empty
            // text values are written as NULL, so an empty Remark clears the stored one.
            int i = 0;
            if (model.SysID.ToString() != "")
                parameters[i++].Value = model.SysID;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.RecordNo.ToString() != "")
                parameters[i++].Value = model.RecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.MemberNum.ToString() != "")
                parameters[i++].Value = model.MemberNum;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Linker.ToString() != "")
                parameters[i++].Value = model.Linker;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.LinkInfo.ToString() != "")
                parameters[i++].Value = model.LinkInfo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.LinkAddress.ToString() != "")
                parameters[i++].Value = model.LinkAddress;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.BookPWD.ToString() != "")
                parameters[i++].Value = model.BookPWD;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.BookDeposit.ToString() != "")
                parameters[i++].Value = model.BookDeposit;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.InDepositBillRecordNo.ToString() != "")
                parameters[i++].Value = model.InDepositBillRecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.OutDepositBillRecordNo.ToString() != "")
                parameters[i++].Value = model.OutDepositBillRecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.BillRecordNo.ToString() != "")
                parameters[i++].Value = model.BillRecordNo;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[i++].Value = model.Shop;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[i++].Value = model.ComputerIP;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[i++].Value = model.Computer;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[i++].Value = model.ModifyBy;
            else
                parameters[i++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[i++].Value = model.Remark;
            else
                parameters[i++].Value = System.DBNull.Value;

            // Returns true when ExecSQL reports at least one affected row, so a SysID with no
            // matching row gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        #endregion

        #region 删除

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model"></param>
        public bool Delete(BSBookMasterInfo model)
        {
            // Soft delete: the row stays in the table, but its RowStatus becomes Repeal, which
            // GetWhereSQL and Exists exclude, so it disappears from every read in this class.
            // ModifyBy and the two time columns record who changed it and when.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BookMaster Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Repeal).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                                        };
            // Unlike in Add and Update, these values go straight into the parameters, with no
            // mapping of empty text to DBNull.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 物理删除数据
        /// </summary>
        /// <param name="SysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row with the given SysID, whatever its RowStatus; returns
            // true when at least one row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete BS_BookMaster  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                                        };
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        #endregion

        #region 查询

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="SysID"></param>
        /// <returns></returns>
        public BSBookMasterInfo GetModel(Guid? sysID)
        {
            // The fragment begins with And because the private GetModelList appends it after the
            // Where clause from GetWhereSQL, so only a Normal row can match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And BS_BookMaster.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            List<BSBookMasterInfo> list = GetModelList(strSql.ToString(), "", parameters);
            // An empty result gives null. If several rows matched, the first under the default
            // CreateDay Desc order would be returned.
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
        /// 查询数据
        /// </summary>
        /// <returns></returns>
        public List<BSBookMasterInfo> GetModelAll()
        {
            // Empty where and sort strings make the private overload return every Normal row,
            // newest CreateDay first; sqlParameters is null in this case.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <returns></returns>
        public List<BSBookMasterInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            // DALQuerySort.Analyse fills the two builders and the parameter list from the query
            // and sort items. The results go to the private overload, where an empty sort falls
            // back to CreateDay Desc.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// Counts the Normal rows that match the query items, using the same kind of where fragment
        /// that GetModelList builds, so a count and a page taken with the same listQuery agree on
        /// the filter.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, sqlParameters);
            return GetModelCount(strWhere.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <returns></returns>
        public List<BSBookMasterInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // Same preparation as the unpaged overload; the page number and size are passed
            // through to the private paging query.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// Shared by every unpaged read: Select, From and the Normal filter come first, the
        /// caller's fragment is appended after them, and the caller's order expression (or
        /// GetOrderSQL when it is blank) comes last. strWhere must therefore start with a
        /// connective such as And, and strSort is the bare expression, without Order By.
        /// </summary>
        private List<BSBookMasterInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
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
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<BSBookMasterInfo> list = new List<BSBookMasterInfo>();
            // ds.Tables[0] holds the result set, and each row becomes a model through TransData,
            // so an empty result gives an empty list rather than null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(TransData(dr));
            }
            return list;
        }

        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select Count(1) over the same From and Normal filter, plus the caller's
            // fragment; no Order By is added because it would not change a count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">页面行数</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序</param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        private List<BSBookMasterInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Row_Number() needs an Over (Order By ...) clause, so a blank sort is replaced by
            // newest CreateDay first.
            if (string.IsNullOrWhiteSpace(strSort))
            {
                strSort = "BS_BookMaster.CreateDay Desc";
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            // The derived table TabA numbers the matching Normal rows and keeps only the first
            // nPageIndex * nPageSize of them; SQL Server accepts the inner Order By in a derived
            // table only because Top is present. Page numbers start at 1: with nPageIndex 3 and
            // nPageSize 20, TabA keeps rows 1 to 60.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" BS_BookMaster.SysID ");
            strSql.Append(" ,Row_Number() Over ( Order By " + strSort + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query joins the table to TabA by SysID, again only for Normal rows, and
            // drops rows at or below (nPageIndex - 1) * nPageSize. In the example above that means
            // RowIndex > 40, which leaves rows 41 to 60 in RowIndex order. The caller's fragment
            // and its parameters act only inside TabA.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And BS_BookMaster.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBookMasterInfo> list = new List<BSBookMasterInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(TransData(dr));
            }
            return list;
        }

        /// <summary>
        /// 数据行转入对象
        /// </summary>
        /// <param name="drRow"></param>
        /// <returns></returns>
        public BSBookMasterInfo TransData(DataRow drRow)
        {
            // Each non-string column is parsed from its text form only when that text is not
            // empty, so a NULL column (DBNull prints as "") leaves the model's default value in
            // place. String columns are copied as text, so NULL becomes an empty string. Every
            // column named here must be present in the row, which holds for rows selected by
            // GetSelectSQL.
            BSBookMasterInfo model = new BSBookMasterInfo();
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
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["MemberNum"].ToString() != "")
            {
                model.MemberNum = int.Parse(drRow["MemberNum"].ToString());
            }
            model.Linker = drRow["Linker"].ToString();
            model.LinkInfo = drRow["LinkInfo"].ToString();
            model.LinkAddress = drRow["LinkAddress"].ToString();
            model.BookPWD = drRow["BookPWD"].ToString();
            if (drRow["BookDeposit"].ToString() != "")
            {
                model.BookDeposit = decimal.Parse(drRow["BookDeposit"].ToString());
            }
            model.InDepositBillRecordNo = drRow["InDepositBillRecordNo"].ToString();
            model.OutDepositBillRecordNo = drRow["OutDepositBillRecordNo"].ToString();
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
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

            // Passes the filled model and its row to the private overload, whose body is empty,
            // before returning.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="strRecordNo"></param>
        /// <returns></returns>
        public BSBookMasterInfo GetModel(string strRecordNo)
        {
            // Follows the same pattern as GetModel(Guid?), keyed on RecordNo. The first Normal row
            // is returned; if several share the number, the one with the latest CreateDay wins
            // under the default order. Returns null when none matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And BS_BookMaster.RecordNo = @RecordNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)};
            parameters[0].Value = strRecordNo;
            List<BSBookMasterInfo> list = GetModelList(strSql.ToString(), "", parameters);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 缓存策略

        /// <summary>
        /// 创建本类的缓存策略
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetBSBookMasterInfoPolicy()
        {
            // Builds a cache policy through DBHelpSQL, keyed on the table name BS_BookMaster.
            List<string> list = new List<string>();
            list.Add("BS_BookMaster");
            return DBHelpSQL.GetCacheItemPolicy(list);
        }

        private void TransData(BSBookMasterInfo model, DataRow drRow)
        {
        }

        #endregion

        #region 查询字段/条件/排序

        /// <summary>
        /// Lists the columns offered for filtering. Each entry gives a key, the table-qualified
        /// column used in SQL, its value type, a display label and, for the date, its format.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            List<HTQueryField> list = new List<HTQueryField>();
            list.Add(new HTQueryField("CreateDay", "BS_BookMaster.CreateDay", HTQueryFieldType.Date, "操作时间", "yyyy-MM-dd"));
            list.Add(new HTQueryField("CreateBy", "BS_BookMaster.CreateBy", HTQueryFieldType.Char, "操作员", ""));
            list.Add(new HTQueryField("RecordNo", "BS_BookMaster.RecordNo", HTQueryFieldType.Char, "单据号", ""));
            list.Add(new HTQueryField("Computer", "BS_BookMaster.Computer", HTQueryFieldType.Char, "计算机", ""));
            list.Add(new HTQueryField("Remark", "BS_BookMaster.Remark", HTQueryFieldType.Char, "备注", ""));
            return list;
        }
        /// <summary>
        /// Only RecordNo is offered for sorting, given as its table-qualified column expression.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> list = new List<HTSortField>();
            list.Add(new HTSortField("RecordNo", "BS_BookMaster.RecordNo", "单据号"));
            return list;
        }

        #endregion

        #region SQL 片断

        /// <summary>
        /// Column list shared by the list and paging queries. It must name every column TransData
        /// reads, including Project, or indexing the DataRow fails. The columns are table-qualified
        /// so they stay unambiguous next to TabA in the paging query.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_BookMaster.SysID ");
            strSql.Append(" ,BS_BookMaster.RowStatus ");
            strSql.Append(" ,BS_BookMaster.RowUDTime ");
            strSql.Append(" ,BS_BookMaster.RecordNo ");
            strSql.Append(" ,BS_BookMaster.MemberNum ");
            strSql.Append(" ,BS_BookMaster.Linker ");
            strSql.Append(" ,BS_BookMaster.LinkInfo ");
            strSql.Append(" ,BS_BookMaster.LinkAddress ");
            strSql.Append(" ,BS_BookMaster.BookPWD ");
            strSql.Append(" ,BS_BookMaster.BookDeposit ");
            strSql.Append(" ,BS_BookMaster.InDepositBillRecordNo ");
            strSql.Append(" ,BS_BookMaster.OutDepositBillRecordNo ");
            strSql.Append(" ,BS_BookMaster.BillRecordNo ");
            strSql.Append(" ,BS_BookMaster.Project ");
            strSql.Append(" ,BS_BookMaster.Part ");
            strSql.Append(" ,BS_BookMaster.Shop ");
            strSql.Append(" ,BS_BookMaster.ComputerIP ");
            strSql.Append(" ,BS_BookMaster.Computer ");
            strSql.Append(" ,BS_BookMaster.CreateBy ");
            strSql.Append(" ,BS_BookMaster.CreateDay ");
            strSql.Append(" ,BS_BookMaster.ModifyBy ");
            strSql.Append(" ,BS_BookMaster.ModifyDay ");
            strSql.Append(" ,BS_BookMaster.Remark ");
            return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From BS_BookMaster ");
            return strSql.ToString();
        }

        /// <summary>
        /// Every read starts its filter from this clause, which is why callers' fragments are
        /// appended with And and why Repeal rows never come back.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where BS_BookMaster.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// Default order used when no sort expression is given: newest CreateDay first, the same
        /// default the paging query uses.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By BS_BookMaster.CreateDay Desc ");
            return strSql.ToString();
        }

        #endregion
    }
}
