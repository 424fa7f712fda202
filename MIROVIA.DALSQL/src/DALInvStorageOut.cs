/*
 * Reads and writes the Inv_StorageOut table, joining each row to Inv_Storage and Inv_Supplier so
 * that storage and supplier names come back with it. The writes build parameterized Insert, Update
 * and Delete statements and fill a fixed SqlParameter array by position. Every read goes through
 * the private GetModelList or GetModelCount: a single record, all records, a filtered list, a
 * count or a page. Those methods put the SQL together from GetSelectSQL, GetFromSQL, GetWhereSQL
 * and GetOrderSQL, and map each DataRow to an InvStorageOutInfo through TransData. Query and sort
 * lists are first turned into a Where fragment, an Order By fragment and parameters by
 * DALQuerySort.Analyse. Reads keep only rows whose RowStatus equals the normal status, so a row
 * whose status Delete has changed drops out of them, while Remove erases it outright.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 出库单头
    /// </summary>
    [DBInfo("Inv_StorageOut")]
    public class DALInvStorageOut : IDALInvStorageOut
    {
        public DALInvStorageOut()
        {

        }

        /// <summary>
        /// 是否已经存在
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Counts rows with this key that are still at the normal status. Only the main table
            // is queried, without the storage and supplier joins the reads use, so a row can exist
            // here and still be missing from GetModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageOut");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.HTRowStatusNormal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">实体</param>
        public void Add(InvStorageOutInfo model)
        {
            // Inserts one header row. RowStatus is fixed to the normal status, and RowUDTime,
            // CreateDay and ModifyDay all take the database server clock through GetDate(), so any
            // such values on the model are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageOut(");
            strSql.Append(" SysID ");
            strSql.Append(" ,RecordNo ");
            strSql.Append(" ,OutType ");
            strSql.Append(" ,RecordStatus ");
            strSql.Append(" ,Storage ");
            strSql.Append(" ,Supplier ");
            strSql.Append(" ,SumMoney ");
            strSql.Append(" ,MakeBy ");
            strSql.Append(" ,MakeDay ");
            strSql.Append(" ,CheckBy ");
            strSql.Append(" ,CheckDay ");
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
            strSql.Append(") values (");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@RecordNo ");
            strSql.Append(" ,@OutType ");
            strSql.Append(" ,@RecordStatus ");
            strSql.Append(" ,@Storage ");
            strSql.Append(" ,@Supplier ");
            strSql.Append(" ,@SumMoney ");
            strSql.Append(" ,@MakeBy ");
            strSql.Append(" ,@MakeDay ");
            strSql.Append(" ,@CheckBy ");
            strSql.Append(" ,@CheckDay ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The normal status goes in as its integer value, which is the same value the reads
            // filter on, so a new row is visible to them at once.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.HTRowStatusNormal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // Values are given to these parameters by position, not by name: the if/else blocks
            // below walk the array with nIndex in this exact order. Adding a column therefore
            // means adding its parameter and its block at the same place in both.
            SqlParameter[] sqlParameters = new SqlParameter[]{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
				new SqlParameter("@OutType", SqlDbType.Int,4),
				new SqlParameter("@RecordStatus", SqlDbType.Int,4),
				new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Supplier", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@SumMoney", SqlDbType.Decimal,9),
				new SqlParameter("@MakeBy", SqlDbType.VarChar,50),
				new SqlParameter("@MakeDay", SqlDbType.DateTime),
				new SqlParameter("@CheckBy", SqlDbType.VarChar,50),
				new SqlParameter("@CheckDay", SqlDbType.DateTime),
				new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
				new SqlParameter("@Computer", SqlDbType.VarChar,50),
				new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};

            // nIndex moves on once in each branch, so each block fills exactly one slot. A
            // property whose ToString() gives an empty string, such as a nullable with no value or
            // an empty string, is sent as DBNull and the column gets NULL.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.RecordNo;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.OutType.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.OutType;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordStatus.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.RecordStatus;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            // Storage and Supplier are stored as given. Every read joins on them, so a record
            // saved here with NULL or an id that has no match is never returned by GetModel or the
            // lists.
            if (model.Storage.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Storage;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Supplier.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Supplier;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.SumMoney.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SumMoney;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.MakeBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.MakeBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            // MakeDay and CheckDay use the same empty-string test, so an unset nullable date is
            // stored as NULL and not as a default date.
            if (model.MakeDay.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.MakeDay;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CheckBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckDay.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CheckDay;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Part;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Shop;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Computer;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }

            // The affected-row count returned by ExecSQL is discarded, so Add reports nothing to
            // its caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">实体</param>
        public bool Update(InvStorageOutInfo model)
        {
            // Rewrites the editable columns of the row matched by SysID. Part, CreateBy, CreateDay
            // and RowStatus are not in the Set list and keep their stored values, while RowUDTime
            // and ModifyDay are reset from the server clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageOut Set ");
            strSql.Append(" RecordNo = @RecordNo ");
            strSql.Append(" ,OutType = @OutType ");
            strSql.Append(" ,RecordStatus = @RecordStatus ");
            strSql.Append(" ,Storage = @Storage ");
            strSql.Append(" ,Supplier = @Supplier ");
            strSql.Append(" ,SumMoney = @SumMoney ");
            strSql.Append(" ,MakeBy = @MakeBy ");
            strSql.Append(" ,MakeDay = @MakeDay ");
            strSql.Append(" ,CheckBy = @CheckBy ");
            strSql.Append(" ,CheckDay = @CheckDay ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, with no RowStatus condition, so a row whose status
            // Delete has changed can still be updated.
            strSql.Append(" Where SysID = @SysID");

            // Unlike Add, this array has no Part or CreateBy entries, so the positional blocks
            // below must leave them out too. SysID sits first here even though the SQL uses it
            // last.
            SqlParameter[] sqlParameters = new SqlParameter[]{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
				new SqlParameter("@OutType", SqlDbType.Int,4),
				new SqlParameter("@RecordStatus", SqlDbType.Int,4),
				new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Supplier", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@SumMoney", SqlDbType.Decimal,9),
				new SqlParameter("@MakeBy", SqlDbType.VarChar,50),
				new SqlParameter("@MakeDay", SqlDbType.DateTime),
				new SqlParameter("@CheckBy", SqlDbType.VarChar,50),
				new SqlParameter("@CheckDay", SqlDbType.DateTime),
				new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
				new SqlParameter("@Computer", SqlDbType.VarChar,50),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)			};

            // Same positional fill as Add. An empty ToString() result becomes DBNull, which in an
            // Update overwrites the stored column with NULL rather than leaving it as it was.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.RecordNo;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.OutType.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.OutType;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordStatus.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.RecordStatus;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Storage.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Storage;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Supplier.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Supplier;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.SumMoney.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SumMoney;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.MakeBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.MakeBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.MakeDay.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.MakeDay;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CheckBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckDay.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CheckDay;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Shop;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Computer;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nIndex++].Value = System.DBNull.Value;
            }

            // True when at least one row was affected; an unknown SysID gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 批量注销
        /// </summary>
        /// <param name="model">实体</param>
        public bool Delete(InvStorageOutInfo model)
        {
            // Changes the one row matched by SysID instead of deleting it: RowStatus becomes the
            // HTRowStatusAudit value and ModifyBy records who made the change. Reads and Exists
            // keep only rows at the normal status value, so the row leaves them once its status
            // holds another value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageOut Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.HTRowStatusAudit).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[]{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            // Only SysID and ModifyBy are taken from the model, and they are assigned without the
            // empty-to-DBNull step used in Add and Update.
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;

            // There is no RowStatus check, so calling this twice on the same key returns true both
            // times.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sysID"></param>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row by key whatever its RowStatus, so it also erases rows
            // whose status Delete has already changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageOut  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[]{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            // True when a row was removed, false for an unknown key.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 得到一个实体
        /// </summary>
        /// <param name="sysID">主键</param>
        /// <returns>对象实体</returns>
        public InvStorageOutInfo GetModel(Guid? sysID)
        {
            // The fragment starts with And because it follows the Where clause from GetWhereSQL.
            // Reusing the joined list query fills StorageName and SupplierName, but the record is
            // found only if it is at normal status and both its storage and supplier rows exist.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Inv_StorageOut.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            List<InvStorageOutInfo> listModel = GetModelList(strWhere.ToString(), "", sqlParameters);
            // SysID is the key, so at most one row is expected; an empty result gives null.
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
        /// 所有记录
        /// </summary>
        /// <returns>记录</returns>
        public List<InvStorageOutInfo> GetModelAll()
        {
            // An empty filter and sort give every normal-status joined row, in MakeDay order.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 得到记录
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实体列表</returns>
        public List<InvStorageOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list in place. The Where text is
            // appended after the fixed Where clause and the sort text after Order By.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 得到记录
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // Uses the Analyse overload that takes no sort, since a count has no order.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameters);

            // Filters the same way as the list methods, so the total matches the number of rows
            // the unpaged list would return for the same query.
            return GetModelCount(strWhere.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 得到记录
        /// </summary>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实体列表</returns>
        public List<InvStorageOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // nPageIndex counts from 1; the page arguments pass through unchanged to the private
            // paging overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 得到记录列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="sqlParameters">参数</param>
        /// <returns>记录列表</returns>
        private List<InvStorageOutInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // strWhere must begin with a connector such as And because it follows the fixed Where
            // that holds the joins and the status filter. Any parameter it names must be in
            // sqlParameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller's sort replaces the default MakeDay order rather than adding to it.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the DataSet is read.
            DataSet dsObject = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageOutInfo> listModel = new List<InvStorageOutInfo>();
            // TransData needs the StorageName and SupplierName columns, which GetSelectSQL
            // supplies.
            foreach (DataRow drRow in dsObject.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="sqlParameters">参数</param>
        /// <returns>记录总数</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same joined From and Where as the list, so rows whose storage or supplier
            // is missing are left out of the total as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Convert.ToInt32 turns the scalar from GetObject into the count.
            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        /// <summary>
        /// 获取记录，用于分页
        /// </summary>
        /// <param name="nPageIndex">当前页</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="sqlParameters">参数</param>
        /// <returns>记录列表</returns>
        private List<InvStorageOutInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Builds a derived table TabA that holds the SysID and row number of the first
            // nPageIndex * nPageSize matching rows. It then joins TabA back to the tables and
            // keeps only the rows numbered after the earlier pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Example: page 3 of size 20 gives Top 60 here and RowIndex > 40 below, so rows 41 to
            // 60 come back. Page 1 of size 20 gives Top 20 and RowIndex > 0.
            strSql.Append("  ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Inv_StorageOut.SysID ");
            // strSort is placed into the SQL text as it is. When it is empty the default MakeDay
            // order is used, because Row_Number cannot run without one.
            strSql.Append("       ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the joins and the status filter, so the numbering covers
            // exactly the rows the caller's filter selects.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter is applied only inside TabA; the outer query carries it over
            // through the SysID match. The single parameter array serves the whole statement.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the joins and the status filter for the outer tables, then
            // ties them to TabA by SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageOut.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex keeps the page in the order Row_Number numbered it.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet dsObject = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageOutInfo> listModel = new List<InvStorageOutInfo>();
            foreach (DataRow drRow in dsObject.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        #region 辅助方法

        /// <summary>
        /// 将DataRow转换成实体对象
        /// </summary>
        /// <param name="drRow">DataRow</param>
        /// <returns>实体对象</returns>
        public InvStorageOutInfo TransData(DataRow drRow)
        {
            // A column is converted only when its text is not empty; DBNull.ToString() gives an
            // empty string, so a NULL leaves the model's default in place. Text columns are copied
            // through ToString(), so a NULL there becomes an empty string, not null.
            InvStorageOutInfo model = new InvStorageOutInfo();
            // Every conversion goes through the column's string form: Guids from their text,
            // numbers through int.Parse and decimal.Parse, and dates through DateTime.Parse of the
            // current-culture text.
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = new Guid(drRow["SysID"].ToString());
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
            if (drRow["OutType"].ToString() != "")
            {
                model.OutType = int.Parse(drRow["OutType"].ToString());
            }
            if (drRow["RecordStatus"].ToString() != "")
            {
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            }
            if (drRow["Storage"].ToString() != "")
            {
                model.Storage = new Guid(drRow["Storage"].ToString());
            }
            if (drRow["Supplier"].ToString() != "")
            {
                model.Supplier = new Guid(drRow["Supplier"].ToString());
            }
            if (drRow["SumMoney"].ToString() != "")
            {
                model.SumMoney = decimal.Parse(drRow["SumMoney"].ToString());
            }
            model.MakeBy = drRow["MakeBy"].ToString();
            if (drRow["MakeDay"].ToString() != "")
            {
                model.MakeDay = DateTime.Parse(drRow["MakeDay"].ToString());
            }
            model.CheckBy = drRow["CheckBy"].ToString();
            if (drRow["CheckDay"].ToString() != "")
            {
                model.CheckDay = DateTime.Parse(drRow["CheckDay"].ToString());
            }
            // Project is only read in this class; GetSelectSQL selects it, but Add and Update do
            // not write it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = new Guid(drRow["Shop"].ToString());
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

            // The private overload then adds the joined names, so a DataRow without the
            // StorageName or SupplierName column makes the indexer throw.
            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 缓存策略
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetInvStorageOutInfoPolicy()
        {
            // Lists the three tables that GetFromSQL joins and hands them to
            // DBHelpSQL.GetCacheItemPolicy to build the policy.
            List<string> listFilePaths = new List<string>() { "Inv_Storage", "Inv_Supplier", "Inv_StorageOut" };
            return DBHelpSQL.GetCacheItemPolicy(listFilePaths);
        }

        /// <summary>
        /// 将DataRow转换成实体对象
        /// </summary>
        /// <param name="drRow">DataRow</param>
        /// <returns>实体对象</returns>
        private void TransData(InvStorageOutInfo model, DataRow drRow)
        {
            // Both names come from the joined Inv_Storage and Inv_Supplier columns selected by
            // GetSelectSQL; a NULL becomes an empty string.
            model.StorageName = drRow["StorageName"].ToString();
            model.SupplierName = drRow["SupplierName"].ToString();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // The qualified columns use the table names from GetFromSQL. StorageName and
            // SupplierName therefore point at the joined tables and work only in queries built on
            // that three-table From.
            return new List<HTQueryField>() {
                new HTQueryField("RecordNo" ,"Inv_StorageOut.RecordNo" ,HTQueryFieldType.HTQueryFieldTypeString ,"单据号" ,"" ,null),
                new HTQueryField("RecordStatus" ,"Inv_StorageOut.RecordStatus" ,HTQueryFieldType.HTQueryFieldTypeInt ,"单据状态" ,"" ,null),
				new HTQueryField("CheckBy" ,"Inv_StorageOut.CheckBy" ,HTQueryFieldType.HTQueryFieldTypeString ,"审核人" ,"" ,null),
                new HTQueryField("CheckDay" ,"Inv_StorageOut.CheckDay" ,HTQueryFieldType.HTQueryFieldTypeDateTime ,"审核时间" ,"yyyy-MM-dd" ,null),
				new HTQueryField("MakeBy" ,"Inv_StorageOut.MakeBy" ,HTQueryFieldType.HTQueryFieldTypeString ,"制单人" ,"" ,null),
                new HTQueryField("MakeDay" ,"Inv_StorageOut.MakeDay" ,HTQueryFieldType.HTQueryFieldTypeDateTime ,"制单时间" ,"yyyy-MM-dd" ,null),
				new HTQueryField("StorageName" ,"Inv_Storage.StorageName" ,HTQueryFieldType.HTQueryFieldTypeString ,"仓库名称" ,"" ,null),
				new HTQueryField("SupplierName" ,"Inv_Supplier.SupplierName" ,HTQueryFieldType.HTQueryFieldTypeString ,"供应商名称" ,"" ,null),
                new HTQueryField("ModifyDay" ,"Inv_StorageOut.ModifyDay" ,HTQueryFieldType.HTQueryFieldTypeDateTime ,"修改时间" ,"yyyy-MM-dd" ,null),
				new HTQueryField("ModifyBy" ,"Inv_StorageOut.ModifyBy" ,HTQueryFieldType.HTQueryFieldTypeString ,"最后操作员" ,"" ,null),
				new HTQueryField("Remark" ,"Inv_StorageOut.Remark" ,HTQueryFieldType.HTQueryFieldTypeString ,"备注" ,"" ,null)
            };
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // MakeDay is the only sort field listed, which matches the default order in
            // GetOrderSQL.
            return new List<HTSortField>() {
				new HTSortField("MakeDay" ,"Inv_StorageOut.MakeDay" ,"制单时间")
            };
        }

        /// <summary>
        /// 获取查询语句
        /// </summary>
        /// <returns>查询语句</returns>
        private string GetSelectSQL()
        {
            // Column list shared by the list and paging queries. The names must match those
            // TransData reads, so a column added here needs a matching read there. Main-table
            // columns are qualified because Inv_Storage and Inv_Supplier also have a SysID column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageOut.SysID ");
            strSql.Append(" ,Inv_StorageOut.RowStatus ");
            strSql.Append(" ,Inv_StorageOut.RowUDTime ");
            strSql.Append(" ,Inv_StorageOut.RecordNo ");
            strSql.Append(" ,Inv_StorageOut.OutType ");
            strSql.Append(" ,Inv_StorageOut.RecordStatus ");
            strSql.Append(" ,Inv_StorageOut.Storage ");
            strSql.Append(" ,Inv_StorageOut.Supplier ");
            strSql.Append(" ,Inv_StorageOut.SumMoney ");
            strSql.Append(" ,Inv_StorageOut.MakeBy ");
            strSql.Append(" ,Inv_StorageOut.MakeDay ");
            strSql.Append(" ,Inv_StorageOut.CheckBy ");
            strSql.Append(" ,Inv_StorageOut.CheckDay ");
            strSql.Append(" ,Inv_StorageOut.Project ");
            strSql.Append(" ,Inv_StorageOut.Part ");
            strSql.Append(" ,Inv_StorageOut.Shop ");
            strSql.Append(" ,Inv_StorageOut.ComputerIP ");
            strSql.Append(" ,Inv_StorageOut.Computer ");
            strSql.Append(" ,Inv_StorageOut.CreateBy ");
            strSql.Append(" ,Inv_StorageOut.CreateDay ");
            strSql.Append(" ,Inv_StorageOut.ModifyBy ");
            strSql.Append(" ,Inv_StorageOut.ModifyDay ");
            strSql.Append(" ,Inv_StorageOut.Remark ");
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,Inv_Supplier.SupplierName ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取From语句
        /// </summary>
        /// <returns>From语句</returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma-separated tables form an inner join whose conditions are in GetWhereSQL. The
            // two must always be used together, or the From becomes a cross product of all three
            // tables.
            strSql.Append(" From Inv_StorageOut ,Inv_Storage ,Inv_Supplier ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取Where语句
        /// </summary>
        /// <returns>Where语句</returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Begins with Where so that callers add further conditions with And. A header whose
            // Storage or Supplier is NULL or has no matching row is left out of every read.
            strSql.Append(" Where Inv_StorageOut.Storage = Inv_Storage.SysID ");
            strSql.Append(" And Inv_StorageOut.Supplier = Inv_Supplier.SysID ");
            // The normal status is written in as its integer value; a row whose status Delete has
            // changed fails this test.
            strSql.Append(" And Inv_StorageOut.RowStatus = " + Convert.ToInt32(HTRowStatus.HTRowStatusNormal).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// 获取Order语句
        /// </summary>
        /// <returns>Order语句</returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Used whenever a caller gives no sort, so plain lists and pages both fall back to
            // MakeDay order.
            strSql.Append(" Order By Inv_StorageOut.MakeDay ");
            return strSql.ToString();
        }
        #endregion
    }
}
