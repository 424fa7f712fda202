/*
 * Reads and writes stock-in receipts in the SQL Server table Inv_StorageIn. Add, Update, Delete
 * and Remove each build their own SQL with positional parameters. Delete only marks a row Deleted,
 * while Remove erases it. All reads go through the private GetModelList overloads and
 * GetModelCount. These put together GetSelectSQL, GetFromSQL, GetWhereSQL and either the caller's
 * sort or GetOrderSQL, add a filter fragment that must start with "And", and turn each DataRow
 * into a model through TransData. The public query overloads turn HTQueryInfo and HTSortInfo lists
 * into that fragment, sort text and parameters with DALQuerySort.Analyse, and GetQueryField and
 * GetSortField list the columns those lists may name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.IDAL;

using MIROVIA.DBUtility;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Maps this class to the Inv_StorageIn table. Every list and count query inner-joins
    /// Inv_Storage and Inv_Supplier and keeps only rows whose RowStatus is Normal.
    /// </summary>
    [DBInfoAttribute("Inv_StorageIn")]
    public class DALInvStorageIn : IDALInvStorageIn
    {
        #region 构造类

        /// <summary>
        /// The class has no fields, so instances share nothing and each call builds its SQL and
        /// parameters from scratch.
        /// </summary>
        public DALInvStorageIn()
        {
        }
        #endregion  构造类

        #region 判断是否存在
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only Normal rows are counted, so a receipt soft-deleted through Delete makes this
            // return false even though its row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageIn");
            // RowStatus is written into the SQL as a number, not bound as a parameter. The value
            // comes from the enum, so the text is always an integer.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // Unlike the list queries, this checks Inv_StorageIn alone. A receipt whose Storage or
            // Supplier has no matching row can still exist here while GetModel returns null for
            // it.
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)	};
            // A null sysID is sent as a SQL NULL. "SysID = NULL" matches nothing, so the result is
            // false.
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }
        #endregion  判断是否存在

        #region 增加一条数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(InvStorageInInfo model)
        {
            // Nineteen columns take their values from the model and four are filled by the SQL
            // itself, 23 in all. Project is not in the list, so a new row keeps whatever the table
            // gives that column.
            StringBuilder strSql = new StringBuilder();
            // The column list and the Values list below are matched by position in the SQL, so
            // both must change together.
            strSql.Append(" Insert Into Inv_StorageIn( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,RecordNo ");
            strSql.Append(" ,InType ");
            strSql.Append(" ,RecordStatus ");
            strSql.Append(" ,Storage ");
            strSql.Append(" ,Supplier ");
            strSql.Append(" ,ApplyRecordNo ");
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
            // SysID is taken from the model, so the caller must set it before calling Add. No key
            // is generated here.
            strSql.Append(" @SysID ");
            strSql.Append(" ,@RecordNo ");
            strSql.Append(" ,@InType ");
            strSql.Append(" ,@RecordStatus ");
            strSql.Append(" ,@Storage ");
            strSql.Append(" ,@Supplier ");
            strSql.Append(" ,@ApplyRecordNo ");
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
            // Concatenated rather than bound, as in Exists. The inserted row is therefore Normal
            // and appears in the filtered lists straight away.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // These three GetDate() calls are evaluated by the server, so the stored times follow
            // the database clock, not the client's.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The order of this array is the order in which the values are filled in below through
            // i++. Inserting, removing or moving an entry here without doing the same below shifts
            // every later value into the wrong parameter.
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50) ,
					new SqlParameter("@InType", SqlDbType.Int,4) ,
					new SqlParameter("@RecordStatus", SqlDbType.Int,4) ,
					new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Supplier", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ApplyRecordNo", SqlDbType.VarChar,50) ,
					new SqlParameter("@SumMoney", SqlDbType.Decimal,9) ,
					new SqlParameter("@MakeBy", SqlDbType.VarChar,50) ,
					new SqlParameter("@MakeDay", SqlDbType.DateTime) ,
					new SqlParameter("@CheckBy", SqlDbType.VarChar,50) ,
					new SqlParameter("@CheckDay", SqlDbType.DateTime) ,
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,
					new SqlParameter("@Computer", SqlDbType.VarChar,50) ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)	 };

            // Each property is sent as a SQL NULL when its ToString() is empty. For a null
            // Nullable<T> or an empty string, ToString() returns "", so both become NULL. An empty
            // RecordNo is therefore stored as NULL, not as ''. A null string property would throw
            // at ToString(), so string fields must be non-null.
            int i = 0;
            // Worked case: InType null gives "", so the column gets NULL. InType 0 gives "0",
            // which is not empty, so 0 is stored. Only a missing value becomes NULL, never a zero.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[i++].Value = model.SysID;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                sqlParameters[i++].Value = model.RecordNo;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.InType.ToString() != "")
            {
                sqlParameters[i++].Value = model.InType;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.RecordStatus.ToString() != "")
            {
                sqlParameters[i++].Value = model.RecordStatus;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.Storage.ToString() != "")
            {
                sqlParameters[i++].Value = model.Storage;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.Supplier.ToString() != "")
            {
                sqlParameters[i++].Value = model.Supplier;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.ApplyRecordNo.ToString() != "")
            {
                sqlParameters[i++].Value = model.ApplyRecordNo;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.SumMoney.ToString() != "")
            {
                sqlParameters[i++].Value = model.SumMoney;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.MakeBy.ToString() != "")
            {
                sqlParameters[i++].Value = model.MakeBy;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.MakeDay.ToString() != "")
            {
                sqlParameters[i++].Value = model.MakeDay;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.CheckBy.ToString() != "")
            {
                sqlParameters[i++].Value = model.CheckBy;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.CheckDay.ToString() != "")
            {
                sqlParameters[i++].Value = model.CheckDay;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                sqlParameters[i++].Value = model.Part;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[i++].Value = model.Shop;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                sqlParameters[i++].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                sqlParameters[i++].Value = model.Computer;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[i++].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[i++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[i++].Value = model.Remark;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }

            // Add returns nothing, so callers do not see the affected-row count.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }
        #endregion  增加一条数据

        #region 更新一条数据
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvStorageInInfo model)
        {
            // Sixteen columns are taken from the model. SysID is used only to find the row. Part,
            // CreateBy, CreateDay, Project and RowStatus are left as they are, so Part keeps the
            // value it was given in Add.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageIn Set ");
            strSql.Append(" RecordNo = @RecordNo ");
            strSql.Append(" ,InType = @InType ");
            strSql.Append(" ,RecordStatus = @RecordStatus ");
            strSql.Append(" ,Storage = @Storage ");
            strSql.Append(" ,Supplier = @Supplier ");
            strSql.Append(" ,ApplyRecordNo = @ApplyRecordNo ");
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
            // Both timestamps come from the server clock, as in Add.
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The Where has no RowStatus condition, so a soft-deleted row is updated as well, and
            // it stays Deleted.
            strSql.Append(" Where SysID = @SysID");

            // Same positional rule as in Add: this array and the fill sequence below must stay in
            // the same order. @SysID is first here even though it is used last in the SQL.
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50) ,
					new SqlParameter("@InType", SqlDbType.Int,4) ,
					new SqlParameter("@RecordStatus", SqlDbType.Int,4) ,
					new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Supplier", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ApplyRecordNo", SqlDbType.VarChar,50) ,
					new SqlParameter("@SumMoney", SqlDbType.Decimal,9) ,
					new SqlParameter("@MakeBy", SqlDbType.VarChar,50) ,
					new SqlParameter("@MakeDay", SqlDbType.DateTime) ,
					new SqlParameter("@CheckBy", SqlDbType.VarChar,50) ,
					new SqlParameter("@CheckDay", SqlDbType.DateTime) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,
					new SqlParameter("@Computer", SqlDbType.VarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)	 };

            // Empty or null values become SQL NULL, so clearing a field on the model clears the
            // column.
            int i = 0;
            // A null SysID becomes NULL, "SysID = NULL" matches no row, and Update then returns
            // false.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[i++].Value = model.SysID;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.RecordNo.ToString() != "")
            {
                sqlParameters[i++].Value = model.RecordNo;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.InType.ToString() != "")
            {
                sqlParameters[i++].Value = model.InType;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.RecordStatus.ToString() != "")
            {
                sqlParameters[i++].Value = model.RecordStatus;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.Storage.ToString() != "")
            {
                sqlParameters[i++].Value = model.Storage;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.Supplier.ToString() != "")
            {
                sqlParameters[i++].Value = model.Supplier;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.ApplyRecordNo.ToString() != "")
            {
                sqlParameters[i++].Value = model.ApplyRecordNo;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.SumMoney.ToString() != "")
            {
                sqlParameters[i++].Value = model.SumMoney;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.MakeBy.ToString() != "")
            {
                sqlParameters[i++].Value = model.MakeBy;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.MakeDay.ToString() != "")
            {
                sqlParameters[i++].Value = model.MakeDay;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.CheckBy.ToString() != "")
            {
                sqlParameters[i++].Value = model.CheckBy;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.CheckDay.ToString() != "")
            {
                sqlParameters[i++].Value = model.CheckDay;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[i++].Value = model.Shop;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.ComputerIP.ToString() != "")
            {
                sqlParameters[i++].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.Computer.ToString() != "")
            {
                sqlParameters[i++].Value = model.Computer;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.ModifyBy.ToString() != "")
            {
                sqlParameters[i++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }
            if(model.Remark.ToString() != "")
            {
                sqlParameters[i++].Value = model.Remark;
            }
            else
            {
                sqlParameters[i++].Value = DBNull.Value;
            }

            // Returns true when at least one row changed. An unknown SysID gives 0 rows and false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }
        #endregion  更新一条数据

        #region 删除一条数据
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(InvStorageInInfo model)
        {
            // A soft delete: the row stays in the table but drops out of Exists, GetModel and
            // every list and count, because they all require RowStatus Normal. Remove is the
            // method that erases the row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageIn Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // No RowStatus check here either, so deleting an already deleted receipt still changes
            // one row and returns true.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)	 };
            sqlParameters[0].Value = model.SysID;
            // ModifyBy is assigned directly, with no empty check, so a null ModifyBy is passed as
            // a null Value rather than DBNull.
            sqlParameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }
        #endregion  删除一条数据

        #region 删除数据
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Erases the row whatever its RowStatus, including rows already soft-deleted by
            // Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageIn  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)	};
            sqlParameters[0].Value = sysID;

            // True when a row was erased. An unknown or null sysID deletes nothing and returns
            // false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }
        #endregion  删除数据

        #region 得到一个对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageInInfo GetModel(Guid? sysID)
        {
            // Going through GetModelList means the join and RowStatus rules apply. A deleted
            // receipt, or one whose Storage or Supplier does not match, comes back as null even
            // though its row exists.
            StringBuilder strWhere = new StringBuilder();
            // Starts with "And" because GetWhereSQL already opens the Where clause.
            strWhere.Append(" And Inv_StorageIn.SysID = @SysID ");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)	};
            sqlParameters[0].Value = sysID;

            // An empty sort makes GetModelList fall back to MakeDay order. Since SysID selects at
            // most one receipt, the first row is the only row.
            List<InvStorageInInfo> listInfo = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (listInfo.Count > 0)
            {
                return listInfo[0];
            }
            return null;
        }
        #endregion  得到一个对象实体

        #region 得到所有对象实体
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<InvStorageInInfo> GetModelAll()
        {
            // No filter and no sort: every Normal receipt with matching warehouse and supplier,
            // ordered by MakeDay.
            return GetModelList("", "");
        }
        #endregion  得到所有对象实体

        #region 得到对象实体列表(支持多字段查询和排序)
        /// <summary>
        /// 得到对象实体列表(支持多字段查询和排序)
        /// </summary>
        public List<InvStorageInInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // Analyse fills strWhere, strSort and listParameter. The where text must begin with
            // "And", since it is appended after GetWhereSQL.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            // The sort text from Analyse is placed after "Order By", so it must be a bare column
            // list without that keyword.
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }
        #endregion  得到对象实体列表(支持多字段查询和排序)

        #region 得到对象实体数量(支持多字段查询和排序)
        /// <summary>
        /// 得到对象实体数量(支持多字段查询和排序)
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // Only the filter is analysed, because ordering does not affect a count. strSort is
            // built but never filled.
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);

            // The count uses the same From and Where as the lists, so with the same filter it
            // equals the number of rows the unpaged GetModelList returns.
            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }
        #endregion  得到对象实体数量(支持多字段查询和排序)

        #region 得到对象实体列表(支持多字段查询和排序)
        /// <summary>
        /// 得到对象实体列表(支持多字段查询和排序)
        /// </summary>
        public List<InvStorageInInfo> GetModelList(int nPageIndex,int nPageSize,List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            // nPageIndex counts from 1. Page 0 makes the inner Top 0 and returns nothing.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }
        #endregion  得到对象实体列表(支持多字段查询和排序)

        #region 得到一个对象实体列表
        /// <summary>
        /// 得到一个对象实体列表
        /// </summary>
        List<InvStorageInInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The optional arguments let GetModelAll call this with no filter. A null
            // sqlParameters is passed through to DBHelpSQL.GetData as it is.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // When no sort is given, results are ordered by MakeDay.
            if (strWhere.Trim() != "")
            {
                // The fragment is added as raw SQL text. Values in it should be bound through
                // sqlParameters, as GetModel does with @SysID.
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is added as raw text too, so callers must pass column expressions such
                // as Inv_StorageIn.MakeDay that exist in the three-table From.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List < InvStorageInInfo > listInfo = new List<InvStorageInInfo>();
            // Only the first result set is read, and its rows are turned into models in query
            // order.
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }
            return listInfo;
        }

        /// <summary>
        /// 得到记录的数量
        /// </summary>
        int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Count(1) over the joined tables, so receipts that would be dropped by the joins are
            // not counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) returns a SQL int, which arrives as a boxed Int32, so the direct cast
            // holds.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 得到一个对象实体列表(分页)
        /// </summary>
        List<InvStorageInInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Builds a two-level query: an inner query numbers the filtered rows, and the outer
            // query fetches full rows for the slice of numbers that makes up the page.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The inner query limits how many rows are numbered to the last row of the requested
            // page. Rows beyond that page are never read.
            strSql.Append(" ,( Select Top " + ((nPageIndex) * nPageSize).ToString());
            // The inner Order By decides which rows fall on which page. The outer query then sorts
            // by RowIndex to return them in that same order.
            strSql.Append(" Inv_StorageIn.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query has its own copy of the From and Where, so the caller's filter and
            // its parameters act only here. The outer query narrows rows through the SysID join
            // alone.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Top together with this Order By makes the inner query keep the lowest RowIndex
            // values, that is, the rows of the first nPageIndex pages.
            strSql.Append(" Order By RowIndex ");
            // TabA becomes a fourth table in the outer From, after the three from GetFromSQL,
            // which is why the outer Where below can refer to it.
            strSql.Append(" ) TabA ");
            // The outer query repeats the join and RowStatus conditions and then joins on SysID to
            // the numbered set. The caller's filter lives only in the inner query.
            strSql.Append(GetWhereSQL());
            // The SysID join ties each numbered row back to its full record, so only the rows in
            // TabA come out.
            strSql.Append(" And Inv_StorageIn.SysID = TabA.SysID ");
            // With the numbers above, (3 - 1) * 20 = 40, so RowIndex 41 to 60 remain and the page
            // holds at most 20 rows. The last page can hold fewer.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Keeps the page in the order set by the sort used inside Row_Number.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<InvStorageInInfo> listInfo = new List<InvStorageInInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }
            return listInfo;
        }

        /// <summary>
        /// 进行外键相关的转换,并取得相关字段
        /// </summary>
        public InvStorageInInfo TransData(DataRow drRow)
        {
            // Every column is read through ToString(). A NULL column gives "", which leaves
            // nullable properties at their default and sets string properties to "". Update then
            // sends such "" strings back as NULL, so a load and save keeps NULL columns NULL.
            InvStorageInInfo model = new InvStorageInInfo();

            // Guid, int, decimal and DateTime values go through their string form and are parsed
            // again under the current culture. Each column read here must be present in
            // GetSelectSQL's list, or the DataRow indexer throws ArgumentException.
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
            if (drRow["InType"].ToString() != "")
            {
                model.InType = int.Parse(drRow["InType"].ToString());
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
            model.ApplyRecordNo = drRow["ApplyRecordNo"].ToString();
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
            // Project is read here and exposed on the model, but Add and Update do not write it.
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

            // Fills the joined names, so the row must also carry StorageName and SupplierName.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 得到CacheItemPolicy
        /// </summary>
        CacheItemPolicy GetInvStorageInInfoPolicy()
        {
            // Lists the three tables the list queries read and passes them to
            // DBHelpSQL.GetCacheItemPolicy, so the policy follows every table a cached list
            // depends on.
            List<string> listMonitor = new List<string>();
            listMonitor.Add("Inv_Storage");
            listMonitor.Add("Inv_Supplier");
            listMonitor.Add("Inv_StorageIn");

            return DBHelpSQL.GetCacheItemPolicy(listMonitor);
        }

        /// <summary>
        /// 进行外键相关的转换,并取得相关字段
        /// </summary>
        void TransData(InvStorageInInfo model, DataRow drRow)
        {
            // These names come from the joined tables, so this overload only suits rows produced
            // with GetSelectSQL and GetFromSQL.
            model.StorageName = drRow["StorageName"].ToString();
            model.SupplierName = drRow["SupplierName"].ToString();
        }

        /// <summary>
        /// 得到查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // The first argument of each field is the key callers use, and the second is the
            // column expression placed into SQL. Expressions are qualified with the table name
            // because three tables share the From.
            List<HTQueryField> listQueryField = new List<HTQueryField>();
            listQueryField.Add(new HTQueryField("RecordNo", "Inv_StorageIn.RecordNo", HTQueryFieldType.String, "单据号"));
            listQueryField.Add(new HTQueryField("RecordStatus", "Inv_StorageIn.RecordStatus", HTQueryFieldType.Int, "单据状态"));
            listQueryField.Add(new HTQueryField("CheckBy", "Inv_StorageIn.CheckBy", HTQueryFieldType.String, "审核人"));
            listQueryField.Add(new HTQueryField("CheckDay", "Inv_StorageIn.CheckDay", HTQueryFieldType.DateTime, "审核时间", "yyyy-MM-dd"));
            listQueryField.Add(new HTQueryField("MakeBy", "Inv_StorageIn.MakeBy", HTQueryFieldType.String, "制单人"));
            listQueryField.Add(new HTQueryField("MakeDay", "Inv_StorageIn.MakeDay", HTQueryFieldType.DateTime, "制单时间", "yyyy-MM-dd"));
            // StorageName and SupplierName are filterable because Inv_Storage and Inv_Supplier are
            // joined in every list and count query.
            listQueryField.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.String, "仓库名称"));
            listQueryField.Add(new HTQueryField("SupplierName", "Inv_Supplier.SupplierName", HTQueryFieldType.String, "仓库名称"));
            listQueryField.Add(new HTQueryField("ModifyDay", "Inv_StorageIn.ModifyDay", HTQueryFieldType.DateTime, "修改时间", "yyyy-MM-dd"));
            listQueryField.Add(new HTQueryField("ModifyBy", "Inv_StorageIn.ModifyBy", HTQueryFieldType.String, "最后操作员"));
            listQueryField.Add(new HTQueryField("Remark", "Inv_StorageIn.Remark", HTQueryFieldType.String, "备注"));
            return listQueryField;
        }

        /// <summary>
        /// 得到排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listSortField = new List<HTSortField>();
            // MakeDay is the only sortable field. It matches the default order from GetOrderSQL.
            listSortField.Add(new HTSortField("MakeDay", "Inv_StorageIn.MakeDay", "制单时间"));
            return listSortField;
        }
        #endregion  得到对象实体列表(支持多字段查询和排序)

        #region 辅助方法

        /// <summary>
        /// 得到生成Select部分
        /// </summary>
        string GetSelectSQL()
        {
            // The selected names, including the joined StorageName and SupplierName, are exactly
            // the columns TransData reads. Adding a field means changing both.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageIn.SysID ");
            strSql.Append(" ,Inv_StorageIn.RowStatus ");
            strSql.Append(" ,Inv_StorageIn.RowUDTime ");
            strSql.Append(" ,Inv_StorageIn.RecordNo ");
            strSql.Append(" ,Inv_StorageIn.InType ");
            strSql.Append(" ,Inv_StorageIn.RecordStatus ");
            strSql.Append(" ,Inv_StorageIn.Storage ");
            strSql.Append(" ,Inv_StorageIn.Supplier ");
            strSql.Append(" ,Inv_StorageIn.ApplyRecordNo ");
            strSql.Append(" ,Inv_StorageIn.SumMoney ");
            strSql.Append(" ,Inv_StorageIn.MakeBy ");
            strSql.Append(" ,Inv_StorageIn.MakeDay ");
            strSql.Append(" ,Inv_StorageIn.CheckBy ");
            strSql.Append(" ,Inv_StorageIn.CheckDay ");
            strSql.Append(" ,Inv_StorageIn.Project ");
            strSql.Append(" ,Inv_StorageIn.Part ");
            strSql.Append(" ,Inv_StorageIn.Shop ");
            strSql.Append(" ,Inv_StorageIn.ComputerIP ");
            strSql.Append(" ,Inv_StorageIn.Computer ");
            strSql.Append(" ,Inv_StorageIn.CreateBy ");
            strSql.Append(" ,Inv_StorageIn.CreateDay ");
            strSql.Append(" ,Inv_StorageIn.ModifyBy ");
            strSql.Append(" ,Inv_StorageIn.ModifyDay ");
            strSql.Append(" ,Inv_StorageIn.Remark ");
            // Only the names of the joined warehouse and supplier are read. Their ids come from
            // Inv_StorageIn.Storage and Inv_StorageIn.Supplier.
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,Inv_Supplier.SupplierName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到生成From部分
        /// </summary>
        string GetFromSQL()
        {
            // Uses comma joins. Together with the conditions in GetWhereSQL these act as inner
            // joins, so a receipt whose Storage or Supplier is NULL or has no matching row is left
            // out of every list and count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Inv_StorageIn ");
            strSql.Append(" ,Inv_Storage ");
            strSql.Append(" ,Inv_Supplier ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到生成Where部分
        /// </summary>
        string GetWhereSQL()
        {
            // Always opens the Where clause. Anything appended after it must start with "And".
            StringBuilder strSql = new StringBuilder();
            // These two conditions turn the comma joins of GetFromSQL into inner joins on the
            // warehouse and supplier keys.
            strSql.Append(" Where Inv_StorageIn.Storage = Inv_Storage.SysID ");
            strSql.Append(" And Inv_StorageIn.Supplier = Inv_Supplier.SysID ");
            // Only the receipt's RowStatus is checked. The warehouse and supplier rows are joined
            // whatever their own status.
            strSql.Append(" And Inv_StorageIn.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 得到生成Order部分
        /// </summary>
        string GetOrderSQL()
        {
            // Returns the "Order By" keyword with the column, so the paged query can put it
            // straight into Over(), just as it does with " Order By " plus a caller's sort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By Inv_StorageIn.MakeDay ");
            return strSql.ToString();
        }

        #endregion  辅助方法
    }
}
