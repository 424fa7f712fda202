/*
 * Reads and writes stock-count records in the Inv_StorageInventory table through DBHelpSQL, with
 * values passed as SqlParameter objects and status values written into the SQL text as integers.
 * Every list, count and single-record read is built from the shared GetSelectSQL, GetFromSQL and
 * GetWhereSQL fragments. These join each record to Inv_Storage for its StorageName and keep only
 * rows whose RowStatus is Normal, and callers add conditions as fragments beginning with And.
 * TransData turns each returned DataRow into an InvStorageInventoryInfo. Delete only marks a row
 * with the Delete status, which hides it from Exists and from every read here, while Remove erases
 * the row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Runtime.Caching;
using System.Data.SqlClient;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 库存盘点单 DAO 数据访问对象
    /// </summary>
    [DBInfo("Inv_StorageInventory")]
    public class DALInvStorageInventory : IDALInvStorageInventory
    {
        #region 基本操作

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALInvStorageInventory()
        {
        }

        /// <summary>
        /// 是否存在：库存盘点单
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Builds a Count(1) query for one SysID, and DBHelpSQL.Exists turns it into the
            // boolean result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageInventory");
            // Only Normal rows are counted, so a record marked by Delete reports as absent
            // although it is still in the table. The enum goes into the text as its integer value.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据：库存盘点单
        /// </summary>
        /// <param name="model">实体对象</param>
        public void Add(InvStorageInventoryInfo model)
        {
            // Inserts one new row. The column list and the Values list are matched by position, so
            // a column added to one must be added to the other at the same place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageInventory( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,RecordNo ");
            strSql.Append(" ,RecordStatus ");
            strSql.Append(" ,Storage ");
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
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@RecordNo ");
            strSql.Append(" ,@RecordStatus ");
            strSql.Append(" ,@Storage ");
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
            // RowStatus is set to Normal on insert, so the new record is visible to Exists and to
            // every query built on GetWhereSQL.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay take the database server's clock through
            // GetDate(), so any creation or modify time held in the model is not written.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // Values are put into this array by index through nIndex, not by name, so its order
            // must match the order of the value blocks below, from SysID first to Remark last.
            // Project is not among the inserted columns, although TransData reads it back.
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@RecordStatus", SqlDbType.Int,4),
					new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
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
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Each block below sends the model value, or DBNull when the value's text form is
            // empty, and advances nIndex by one whichever branch runs. Removing or reordering a
            // block shifts every later value onto the wrong parameter; for example, dropping the
            // Storage block would put SumMoney into @Storage.
            int nIndex = 0;
            // If SysID is a nullable type with no value, its text form is empty, so DBNull is sent
            // for it.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.RecordNo;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordStatus.ToString() != "")
            {
                parameters[nIndex++].Value = model.RecordStatus;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Storage.ToString() != "")
            {
                parameters[nIndex++].Value = model.Storage;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.SumMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.SumMoney;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.MakeBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.MakeBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.MakeDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.MakeDay;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CheckBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.CheckDay;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            // Unlike Update, Add returns nothing to the caller, and the result of ExecSQL is not
            // inspected.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据：库存盘点单
        /// </summary>
        /// <param name="model">实体对象</param>
        public bool Update(InvStorageInventoryInfo model)
        {
            // Overwrites the editable columns of the row with the given SysID. Part, CreateBy,
            // CreateDay, RowStatus and Project are not in the Set list, so they keep their stored
            // values. The Where clause tests only SysID, so a row already marked deleted is also
            // updated and stays deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInventory Set ");
            strSql.Append(" RecordNo = @RecordNo ");
            strSql.Append(" ,RecordStatus = @RecordStatus ");
            strSql.Append(" ,Storage = @Storage ");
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
            // Both change stamps come from the server clock, and the model's ModifyDay is not
            // used.
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // Uses the same index-bound scheme as Add, but without Part and CreateBy. This array
            // and its value blocks therefore differ from Add's and cannot be swapped with them.
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@RecordStatus", SqlDbType.Int,4),
					new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SumMoney", SqlDbType.Decimal,9),
					new SqlParameter("@MakeBy", SqlDbType.VarChar,50),
					new SqlParameter("@MakeDay", SqlDbType.DateTime),
					new SqlParameter("@CheckBy", SqlDbType.VarChar,50),
					new SqlParameter("@CheckDay", SqlDbType.DateTime),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // @SysID is filled first here although it appears last in the SQL. This works because
            // SqlClient binds parameters to the statement by name; only the value assignment
            // depends on position.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.RecordNo;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.RecordStatus.ToString() != "")
            {
                parameters[nIndex++].Value = model.RecordStatus;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Storage.ToString() != "")
            {
                parameters[nIndex++].Value = model.Storage;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.SumMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.SumMoney;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.MakeBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.MakeBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.MakeDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.MakeDay;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CheckBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CheckDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.CheckDay;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            // Returns true when ExecSQL reports more than zero affected rows, and false when no
            // row has that SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据： 单据状态、操作员、修改时间
        /// </summary>
        /// <param name="model">实体对象</param>
        public bool Delete(InvStorageInventoryInfo model)
        {
            // Soft delete: the row stays, but its RowStatus becomes HTRowStatus.Delete. Every read
            // in this class requires Normal, so the row drops out of all of them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInventory Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Only SysID and ModifyBy are read from the model, and they are assigned directly with
            // no DBNull substitution. The other fields of the model are ignored.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据：库存盘点单
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: the row is removed whatever its RowStatus, so this also erases rows
            // that Delete has already hidden. Returns true when a row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageInventory  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 获得数据实体：库存盘点单
        /// </summary>
        public InvStorageInventoryInfo GetModel(Guid? sysID)
        {
            // The fragment starts with And because GetWhereSQL, which the list query appends
            // first, already opens the Where clause.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Inv_StorageInventory.SysID = @SysID ");
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            // Reuses the list query, so the record is found only if its RowStatus is Normal and
            // its Storage matches an Inv_Storage row. Otherwise an empty list comes back and null
            // is returned.
            List<InvStorageInventoryInfo> Infos = GetModelList(strWhere.ToString(), "", parameters);
            // If several rows match, only the first one in MakeDay order is returned.
            if (Infos.Count > 0)
            {
                return Infos[0];
            }
            return null;
        }

        /// <summary>
        /// 获得数据实体列表 ：库存盘点单
        /// </summary>
        public List<InvStorageInventoryInfo> GetModelAll()
        {
            // Adds no filter and uses the default MakeDay order. The Normal status and the
            // Inv_Storage join from GetWhereSQL still apply, so the result is not every row in the
            // table.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 获得数据实体列表 ：库存盘点单
        /// </summary>
        public List<InvStorageInventoryInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the three builders from the query and sort descriptors.
            // The where text is appended after GetWhereSQL and the sort text after Order By, so
            // both must be shaped for those positions.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 记录满足条件的数据记录数：库存盘点单
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Filters are handled as in the list overload but without sorting, so the count covers
            // the same rows the unpaged list returns for the same listQuery.
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listPara);
            return GetModelCount(strWhere.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获取指定页的数据列表：库存盘点单
        /// </summary>
        public List<InvStorageInventoryInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Descriptors are analysed as in the unpaged overload, and then the private paging
            // overload cuts out the one-based page.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获得数据实体列表 ：库存盘点单
        /// </summary>
        private List<InvStorageInventoryInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The SQL is assembled in a fixed order: select list, comma join, base where, the
            // caller's fragment, then ordering.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // A non-empty strWhere is appended as it is after the base conditions, so it must
            // start with And. Column names present in both tables, such as SysID, must carry the
            // table prefix.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller's sort replaces the default MakeDay ordering rather than adding to it, and
            // strSort is given without the Order By keywords.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            List<InvStorageInventoryInfo> Infos = new List<InvStorageInventoryInfo>();
            // Rows of the first result table are converted one by one. An empty result gives an
            // empty list, never null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            foreach (DataRow xRow in ds.Tables[0].Rows)
            {
                Infos.Add(TransData(xRow));
            }
            return Infos;
        }

        /// <summary>
        /// 获取满足条件的数据记录数：库存盘点单
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and base Where as the list query, so counts agree with
            // GetModelList for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields an SQL int, which unboxes directly to int. No ordering is added
            // because it would not change a count.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得数据实体列表 ：库存盘点单
        /// </summary>
        private List<InvStorageInventoryInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Row_Number needs an ordering, so an empty sort falls back to MakeDay, the same
            // default that GetOrderSQL uses.
            if (string.IsNullOrWhiteSpace(strSort))
            {
                strSort = "Inv_StorageInventory.MakeDay";
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The inner query numbers the filtered records by strSort and keeps the first
            // nPageIndex * nPageSize of them. For page 3 with size 20 it keeps Top 60.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Only SysID and the row number leave the subquery. The full columns are read by
            // joining back on SysID in the outer query.
            strSql.Append(" Inv_StorageInventory.SysID ,Row_Number() Over ( Order By " + strSort + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Inside the subquery this Order By decides which rows Top keeps, so Top keeps the
            // lowest row numbers.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the base join and the Normal filter for its own
            // Inv_StorageInventory and Inv_Storage, then links each record to TabA by SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageInventory.SysID = TabA.SysID ");
            // Drops the rows before the page. With page 3 and size 20, rows numbered 1 to 40 are
            // excluded, leaving 41 to 60. Pages are one-based: page 1 keeps RowIndex greater than
            // 0, and page 0 gives Top 0 and an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows the row numbers, so the page keeps the requested sort.
            strSql.Append(" Order By TabA.RowIndex ");
            List<InvStorageInventoryInfo> Infos = new List<InvStorageInventoryInfo>();
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            foreach (DataRow xRow in ds.Tables[0].Rows)
            {
                Infos.Add(TransData(xRow));
            }
            return Infos;
        }

        #endregion

        #region 辅助操作

        /// <summary>
        /// 转换实体数据：库存盘点单
        /// </summary>
        public InvStorageInventoryInfo TransData(DataRow drRow)
        {
            // Copies each column of a row shaped by GetSelectSQL into a new model. The row must
            // carry every column named here, including Project and StorageName, or the DataRow
            // indexer throws.
            InvStorageInventoryInfo model = new InvStorageInventoryInfo();
            // Database nulls read back as empty text, so each non-string field is parsed only when
            // its text is non-empty and otherwise keeps the model's default.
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
            // String columns are copied without a check, so a null column becomes an empty string
            // rather than null.
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["RecordStatus"].ToString() != "")
            {
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            }
            if (drRow["Storage"].ToString() != "")
            {
                model.Storage = new Guid(drRow["Storage"].ToString());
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
            // Project is read back here, but Add and Update never write it.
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

            //展开信息（Join 基本信息）
            TransData(model, drRow);

            // Before this return, the overload called just above has added the joined StorageName
            // to the model.
            return model;
        }

        /// <summary>
        /// 获取缓存Policy：库存盘点单
        /// </summary>
        private CacheItemPolicy GetInvStorageInventoryInfoPolicy()
        {
            // Asks DBHelpSQL for a cache policy built from the names of the two tables the list
            // query reads: the joined storage table and the record table.
            return DBHelpSQL.GetCacheItemPolicy(new List<String> { "Inv_Storage", "Inv_StorageInventory" });
        }
        /// <summary>
        /// 转换实体数据：库存盘点单 (Join 基本信息)
        /// </summary>
        private void TransData(InvStorageInventoryInfo model, DataRow drRow)
        {
            //Join 基本信息：仓库基本信息表
            model.StorageName = drRow["StorageName"].ToString();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry maps a query key to the table-qualified column it stands for, with its
            // value type and a display label. Date fields also carry the yyyy-MM-dd format.
            List<HTQueryField> listFields = new List<HTQueryField>();
            listFields.Add(new HTQueryField("RecordNo", "Inv_StorageInventory.RecordNo", HTQueryFieldType.ftString, "单据号"));
            listFields.Add(new HTQueryField("RecordStatus", "Inv_StorageInventory.RecordStatus", HTQueryFieldType.ftInt, "单据状态"));
            listFields.Add(new HTQueryField("CheckBy", "Inv_StorageInventory.CheckBy", HTQueryFieldType.ftString, "审核人"));
            listFields.Add(new HTQueryField("CheckDay", "Inv_StorageInventory.CheckDay", HTQueryFieldType.ftDateTime, "审核时间", "yyyy-MM-dd"));
            listFields.Add(new HTQueryField("MakeBy", "Inv_StorageInventory.MakeBy", HTQueryFieldType.ftString, "制单人"));
            listFields.Add(new HTQueryField("MakeDay", "Inv_StorageInventory.MakeDay", HTQueryFieldType.ftDateTime, "制单时间", "yyyy-MM-dd"));
            // StorageName is filtered on the joined Inv_Storage table. This works only because
            // every query here includes that join.
            listFields.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.ftString, "仓库名称"));
            listFields.Add(new HTQueryField("ModifyDay", "Inv_StorageInventory.ModifyDay", HTQueryFieldType.ftDateTime, "修改时间", "yyyy-MM-dd"));
            listFields.Add(new HTQueryField("ModifyBy", "Inv_StorageInventory.ModifyBy", HTQueryFieldType.ftString, "最后操作员"));
            listFields.Add(new HTQueryField("Remark", "Inv_StorageInventory.Remark", HTQueryFieldType.ftString, "备注"));
            return listFields;
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // MakeDay is the only listed sort field, and it matches the default ordering used by
            // GetOrderSQL and by the paging query.
            List<HTSortField> listFields = new List<HTSortField>();
            listFields.Add(new HTSortField("MakeDay", "Inv_StorageInventory.MakeDay", "制单时间"));
            return listFields;
        }
        /// <summary>
        /// 取得查询的 Select SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // This column list is shared by the list and paging queries. Every column is qualified
            // by its table because both tables are in the From clause, and the names must match
            // those read in TransData.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageInventory.SysID ");
            strSql.Append(" ,Inv_StorageInventory.RowStatus ");
            strSql.Append(" ,Inv_StorageInventory.RowUDTime ");
            strSql.Append(" ,Inv_StorageInventory.RecordNo ");
            strSql.Append(" ,Inv_StorageInventory.RecordStatus ");
            strSql.Append(" ,Inv_StorageInventory.Storage ");
            strSql.Append(" ,Inv_StorageInventory.SumMoney ");
            strSql.Append(" ,Inv_StorageInventory.MakeBy ");
            strSql.Append(" ,Inv_StorageInventory.MakeDay ");
            strSql.Append(" ,Inv_StorageInventory.CheckBy ");
            strSql.Append(" ,Inv_StorageInventory.CheckDay ");
            strSql.Append(" ,Inv_StorageInventory.Project ");
            strSql.Append(" ,Inv_StorageInventory.Part ");
            strSql.Append(" ,Inv_StorageInventory.Shop ");
            strSql.Append(" ,Inv_StorageInventory.ComputerIP ");
            strSql.Append(" ,Inv_StorageInventory.Computer ");
            strSql.Append(" ,Inv_StorageInventory.CreateBy ");
            strSql.Append(" ,Inv_StorageInventory.CreateDay ");
            strSql.Append(" ,Inv_StorageInventory.ModifyBy ");
            strSql.Append(" ,Inv_StorageInventory.ModifyDay ");
            strSql.Append(" ,Inv_StorageInventory.Remark ");
            // The one joined column, which the private TransData overload reads into StorageName.
            strSql.Append(" ,Inv_Storage.StorageName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得查询的 From SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // A comma join with no condition of its own. The matching condition lives in
            // GetWhereSQL, so the two must be used together, or every record would pair with every
            // storage row.
            strSql.Append(" From Inv_StorageInventory  ,Inv_Storage ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得查询的 Where SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This is the inner-join condition, so records whose Storage is null or names no
            // Inv_Storage row are left out of every list, count and GetModel result.
            strSql.Append(" Where Inv_StorageInventory.Storage = Inv_Storage.SysID ");
            // Only Normal rows are read, so rows marked by Delete drop out here. Because this
            // clause starts with Where, anything appended after it must start with And.
            strSql.Append(" And Inv_StorageInventory.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 取得查询排序 Order SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This default ordering applies when the caller gives no sort. Rows with equal MakeDay
            // have no fixed order among themselves.
            strSql.Append(" Order By Inv_StorageInventory.MakeDay ");
            return strSql.ToString();
        }
        #endregion
    }
}
