/*
 * Reads and writes rows of the BS_BillInvoice table through DBHelpSQL with parameterized SQL.
 * Every read builds its statement from the shared GetSelectSQL, GetFromSQL, GetWhereSQL and
 * GetOrderSQL fragments, so reads return only rows whose RowStatus equals HTRowStatus.Normal, and
 * each result row becomes a BSBillInvoiceInfo through TransData. Public query and sort lists are
 * turned into a WHERE suffix, an order clause and SqlParameters by DALQuerySort.Analyse before
 * they reach the private string-based GetModelList and GetModelCount overloads. Delete only flips
 * RowStatus, while Remove physically deletes the row. GetModelByRecordNo keeps found entities in
 * the process-wide MemoryCache when DBHelpSQL.IsDBCache is on.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.Model;

using System.Collections.Generic;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:BillInvoice
    /// </summary>
    [DBInfo("BS_BillInvoice")]
    public class DALBSBillInvoice : IDALBSBillInvoice
    {
        /// <summary>
        /// Prefix of the cache keys used by GetModelByRecordNo, which appends the upper-cased
        /// record number; for example "ab12" gives "CacheKey_BSBillInvoiceInfo_Type_AB12".
        /// </summary>
        private readonly string _strCacheKey_Type = "CacheKey_BSBillInvoiceInfo_Type_";

        public DALBSBillInvoice()
        { }
        /// <summary>
        /// Only rows with RowStatus Normal are counted, so a row soft-deleted by Delete is reported
        /// as absent even though it is still in the table.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BillInvoice");
            // The status is written into the SQL text as the enum's integer value; it comes from
            // the enum, not from the caller, so it is not passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">BSBillInvoiceInfo 实体类</param>
        public void Add(BSBillInvoiceInfo model)
        {
            // Sends one INSERT through DBHelpSQL.ExecSQL. RowStatus is forced to Normal, and
            // RowUDTime, CreateDay and ModifyDay come from the server clock, so whatever the model
            // holds in those properties is ignored. Project is not written here, although
            // TransData reads it back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into BS_BillInvoice( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,BillRecordNo ");
            strSql.Append(" ,BillValue ");
            strSql.Append(" ,InvoiceValue ");
            strSql.Append(" ,SendTime ");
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
            strSql.Append(" ,@BillRecordNo ");
            strSql.Append(" ,@BillValue ");
            strSql.Append(" ,@InvoiceValue ");
            strSql.Append(" ,@SendTime ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // Inline status value, followed by three GetDate() calls that fill RowUDTime,
            // CreateDay and ModifyDay in the order the column list names them.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // Values are assigned below by position through nCol, so this array order and the
            // order of the if/else blocks must stay identical; adding a column means adding both a
            // parameter here and its block at the same position.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@BillValue", SqlDbType.Decimal,9),
					new SqlParameter("@InvoiceValue", SqlDbType.Decimal,9),
					new SqlParameter("@SendTime", SqlDbType.DateTime),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Index of the next parameter to fill; each if/else block below advances it by exactly
            // one, whichever branch runs.
            int nCol = 0;
            // An empty ToString() result means "no value" and is sent as DBNull. A Nullable
            // without a value gives an empty string and becomes NULL, and so does an empty string
            // property; a null string property throws NullReferenceException on ToString()
            // instead, so string properties must be non-null.
            if (model.SysID.ToString() != "")
            {
                parameters[nCol++].Value = model.SysID;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.BillRecordNo.ToString() != "")
            {
                parameters[nCol++].Value = model.BillRecordNo;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.BillValue.ToString() != "")
            {
                parameters[nCol++].Value = model.BillValue;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.InvoiceValue.ToString() != "")
            {
                parameters[nCol++].Value = model.InvoiceValue;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.SendTime.ToString() != "")
            {
                parameters[nCol++].Value = model.SendTime;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nCol++].Value = model.Part;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nCol++].Value = model.Shop;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nCol++].Value = model.Computer;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nCol++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nCol++].Value = model.CreateBy;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nCol++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nCol++].Value = model.Remark;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }

            // Any SQL error, such as a duplicate SysID or a value too long for its column, comes
            // back from DBHelpSQL.ExecSQL; this method returns nothing.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">BSBillInvoiceInfo 实体类</param>
        public bool Update(BSBillInvoiceInfo model)
        {
            // Updates the row with this SysID whatever its RowStatus, so a soft-deleted row can
            // still be changed. Part, CreateBy, CreateDay, RowStatus and Project keep their stored
            // values, and RowUDTime and ModifyDay are reset from the server clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillInvoice Set ");
            strSql.Append(" BillRecordNo = @BillRecordNo ");
            strSql.Append(" ,BillValue = @BillValue ");
            strSql.Append(" ,InvoiceValue = @InvoiceValue ");
            strSql.Append(" ,SendTime = @SendTime ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // @SysID is first here but last in the SQL text; SqlClient binds parameters by name,
            // so only the match with the nCol blocks below matters.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@BillValue", SqlDbType.Decimal,9),
					new SqlParameter("@InvoiceValue", SqlDbType.Decimal,9),
					new SqlParameter("@SendTime", SqlDbType.DateTime),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int nCol = 0;
            // Same empty-means-NULL rule as in Add; if SysID ends up as DBNull, the "SysID = NULL"
            // comparison matches no row and the method returns false.
            if (model.SysID.ToString() != "")
            {
                parameters[nCol++].Value = model.SysID;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.BillRecordNo.ToString() != "")
            {
                parameters[nCol++].Value = model.BillRecordNo;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.BillValue.ToString() != "")
            {
                parameters[nCol++].Value = model.BillValue;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.InvoiceValue.ToString() != "")
            {
                parameters[nCol++].Value = model.InvoiceValue;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.SendTime.ToString() != "")
            {
                parameters[nCol++].Value = model.SendTime;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nCol++].Value = model.Shop;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nCol++].Value = model.Computer;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nCol++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nCol++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nCol++].Value = model.Remark;
            }
            else
            {
                parameters[nCol++].Value = DBNull.Value;
            }

            // True when ExecSQL reports a positive count, meaning the SysID was found.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">BSBillInvoiceInfo 实体类</param>
        public bool Delete(BSBillInvoiceInfo model)
        {
            // Soft delete: RowStatus becomes Delete and only SysID and ModifyBy are read from the
            // model. Every read in this class filters on Normal, so the row disappears from
            // GetModel, lists, counts and Exists, yet stays in the table where Remove can still
            // remove it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillInvoice Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            // ModifyBy is assigned as is, without the empty-string-to-DBNull conversion that Add
            // and Update apply.
            parameters[1].Value = model.ModifyBy;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// Physical DELETE by SysID, regardless of RowStatus, so it also removes rows that Delete
        /// has already marked.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete BS_BillInvoice  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public BSBillInvoiceInfo GetModel(Guid? sysID)
        {
            // The fragment starts with "And" because GetModelList appends it right after
            // GetWhereSQL's "Where RowStatus = ..." clause.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And BS_BillInvoice.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<BSBillInvoiceInfo> listData = GetModelList(strWhere.ToString(), "", parameters);

            // Returns the first match or null; a soft-deleted SysID also gives null because of the
            // RowStatus filter.
            if (listData.Count > 0)
            {
                return listData[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得所有数据
        /// </summary>
        public List<BSBillInvoiceInfo> GetModelAll()
        {
            // Every row with RowStatus Normal, in the default order SendTime Desc.
            return GetModelList("", "", null);
        }
        #region 标准方法
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BSBillInvoiceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Analyse fills strWhere, strSort and listSqlParameter. The private overload appends
            // strWhere directly after the RowStatus condition and puts strSort after "Order By",
            // so an empty query or sort list gives the unfiltered, default-ordered result.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Overload of Analyse that takes no sort list, because a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<BSBillInvoiceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            // nPageIndex is 1-based; see the private paged overload for how it turns into row
            // bounds.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        //获得数据列表
        private List<BSBillInvoiceInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Query shape: select list, From, the RowStatus filter, the optional "And ..." suffix,
            // then either the caller's sort or the default SendTime Desc.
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
                // strSort must hold only the column list, because "Order By" is added here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillInvoiceInfo> listData = new List<BSBillInvoiceInfo>();
            // Only the first table of the DataSet is read; a result with no rows gives an empty
            // list, never null.
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }

        //获得数据数量
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and RowStatus filter as the list queries, so a count matches the
            // row total of an unpaged GetModelList with the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server's Count(1) returns int, so the object from GetObject is unboxed straight
            // to int.
            return (int)(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        //分页获取数据列表
        private List<BSBillInvoiceInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages through a derived table TabA that numbers matching rows with Row_Number and
            // keeps the first nPageIndex*nPageSize of them; the outer query joins back by SysID
            // and keeps RowIndex above (nPageIndex-1)*nPageSize. Example: page 3 of size 20 gives
            // Top 60 and RowIndex > 40, so rows 41 to 60. Page 1 gives Top 20 and RowIndex > 0,
            // and page 0 gives Top 0, an empty list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Opens the derived table after the outer From with a comma; the later "SysID =
            // TabA.SysID" condition turns this cross join into a join on SysID.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is placed straight into Over(Order By ...); when it is empty, the same
            // default order as the unpaged overload is used.
            strSql.Append(" BS_BillInvoice.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA; the outer query is
            // restricted through the SysID join instead.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // An Order By inside a derived table is allowed only because Top is present, and it
            // makes Top keep the lowest row numbers.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the RowStatus filter, and the "And" conditions that follow
            // depend on this Where.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And BS_BillInvoice.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Outer order by RowIndex keeps the page in the sort order computed inside TabA.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillInvoiceInfo> listData = new List<BSBillInvoiceInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }

        // 数据行 转换成 BSBillInvoiceInfo
        public BSBillInvoiceInfo TransData(DataRow drRow)
        {
            BSBillInvoiceInfo model = new BSBillInvoiceInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // Values go through a ToString/Parse round trip; dates and decimals are formatted
                // and parsed again with the current culture.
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
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
            if (drRow["BillValue"].ToString() != "")
            {
                model.BillValue = decimal.Parse(drRow["BillValue"].ToString());
            }
            if (drRow["InvoiceValue"].ToString() != "")
            {
                model.InvoiceValue = decimal.Parse(drRow["InvoiceValue"].ToString());
            }
            if (drRow["SendTime"].ToString() != "")
            {
                model.SendTime = DateTime.Parse(drRow["SendTime"].ToString());
            }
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
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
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

            // Passes the finished model to the private overload, whose body is empty, so nothing
            // more is added.
            TransData(model, drRow);
            return model;
        }
        #endregion
        #region 自定义方法
        /// <summary>
        /// 根据营业单号，查询记录是否存在
        /// </summary>
        public bool ExistsRecordNo(String strRecordNo)
        {
            // Counts only Normal rows with this BillRecordNo, so a record number left behind by a
            // soft-deleted row is treated as unused.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BillInvoice");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And BillRecordNo = @BillRecordNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50)			};
            parameters[0].Value = strRecordNo;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据记录编码获得一条数据实体(带Cache功能)
        /// </summary>
        public BSBillInvoiceInfo GetModelByRecordNo(String strRecordNo)
        {
            //设置Cache
            string strCacheKey = _strCacheKey_Type + strRecordNo.ToString().ToUpper();
            // The key upper-cases strRecordNo, while the SQL below uses it as given, so "ab12" and
            // "AB12" share one cache entry; whether the database matches both depends on the
            // column's collation. A null strRecordNo throws NullReferenceException while the key
            // is built. MemoryCache.Default is shared by the whole process.
            System.Runtime.Caching.ObjectCache cache = System.Runtime.Caching.MemoryCache.Default;
            // The cache is read only when DBHelpSQL.IsDBCache is on; otherwise every call queries
            // the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (BSBillInvoiceInfo)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And BS_BillInvoice.BillRecordNo = @BillRecordNo ");

            SqlParameter[] parmSQLs ={ 
                        new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50)			};
            parmSQLs[0].Value = strRecordNo;

            // Goes through GetModelList, so the record number is looked up only among Normal rows
            // and, if several share it, the one with the latest SendTime comes first.
            List<BSBillInvoiceInfo> listData = GetModelList(strWhere.ToString(), "", parmSQLs);

            // A miss is not cached, so an unknown record number queries the database on every
            // call.
            if (listData.Count == 0) { return null; }

            //设置Cache
            if (DBHelpSQL.IsDBCache)
            {
                // MemoryCache stores the object reference itself, so later calls return this same
                // instance and any change a caller makes to it is seen by every other caller.
                cache.Set(strCacheKey, listData[0], GetBSBillInvoiceInfoPolicy());
            }
            return listData[0];
        }

        //获取Cache政策
        private System.Runtime.Caching.CacheItemPolicy GetBSBillInvoiceInfoPolicy()
        {
            // The table name is the single pool key passed to DBHelpSQL.GetCacheItemPolicy, which
            // builds the policy attached to every cached BSBillInvoiceInfo.
            List<string> CacheKeyPoolList = new List<string>();
            CacheKeyPoolList.Add("BS_BillInvoice");
            return DBHelpSQL.GetCacheItemPolicy(CacheKeyPoolList);
        }
        #endregion
        /// <summary>
        /// 转换附加信息到 BSBillInvoiceInfo
        /// </summary>
        private void TransData(BSBillInvoiceInfo model, DataRow drRow)
        {
        }
        #region 查询排序字段
        /// <summary>
        /// Lists the fields callers may filter on: each entry maps a field key to its qualified
        /// column, value type, display label and input format (SendTime uses yyyy-MM-dd), plus a
        /// final null argument.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            List<HTQueryField> listData = new List<HTQueryField>();
            listData.Add(new HTQueryField("SendTime", "BS_BillInvoice.SendTime", HTQueryFieldType.DateTime, "发放时间", @"yyyy-MM-dd", null));
            listData.Add(new HTQueryField("BillRecordNo", "BS_BillInvoice.BillRecordNo", HTQueryFieldType.String, "营业单号", "", null));
            listData.Add(new HTQueryField("Computer", "BS_BillInvoice.Computer", HTQueryFieldType.String, "操作电脑", "", null));
            listData.Add(new HTQueryField("CreateBy", "BS_BillInvoice.CreateBy", HTQueryFieldType.String, "操作员", "", null));
            listData.Add(new HTQueryField("Remark", "BS_BillInvoice.Remark", HTQueryFieldType.String, "备注", "", null));
            return listData;
        }

        /// <summary>
        /// SendTime is the only field offered for sorting.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listData = new List<HTSortField>();
            listData.Add(new HTSortField("SendTime", "BS_BillInvoice.SendTime", "发放时间"));
            return listData;
        }
        #endregion
        #region SQL 处理模块
        /// <summary>
        /// Column list shared by the unpaged and paged reads; its names must match the ones
        /// TransData reads, including Project.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_BillInvoice.SysID ");
            strSql.Append(" ,BS_BillInvoice.RowStatus ");
            strSql.Append(" ,BS_BillInvoice.RowUDTime ");
            strSql.Append(" ,BS_BillInvoice.BillRecordNo ");
            strSql.Append(" ,BS_BillInvoice.BillValue ");
            strSql.Append(" ,BS_BillInvoice.InvoiceValue ");
            strSql.Append(" ,BS_BillInvoice.SendTime ");
            strSql.Append(" ,BS_BillInvoice.Project ");
            strSql.Append(" ,BS_BillInvoice.Part ");
            strSql.Append(" ,BS_BillInvoice.Shop ");
            strSql.Append(" ,BS_BillInvoice.Computer ");
            strSql.Append(" ,BS_BillInvoice.ComputerIP ");
            strSql.Append(" ,BS_BillInvoice.CreateBy ");
            strSql.Append(" ,BS_BillInvoice.CreateDay ");
            strSql.Append(" ,BS_BillInvoice.ModifyBy ");
            strSql.Append(" ,BS_BillInvoice.ModifyDay ");
            strSql.Append(" ,BS_BillInvoice.Remark ");
            return strSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From BS_BillInvoice ");
            return strSql.ToString();
        }
        /// <summary>
        /// Appended to every read and count, including the outer part of the paged query, so rows
        /// whose RowStatus is not Normal are never returned.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Where BS_BillInvoice.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strWhere.ToString();
        }
        /// <summary>
        /// Default order used whenever the caller supplies no sort, both in the plain Order By and
        /// inside Row_Number's Over clause.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSort = new StringBuilder();
            strSort.Append(" Order By BS_BillInvoice.SendTime Desc ");
            return strSort.ToString();
        }
        #endregion
    }
}
