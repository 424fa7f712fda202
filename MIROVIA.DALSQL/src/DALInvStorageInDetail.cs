/*
 * Reads and writes inbound-receipt detail rows in Inv_StorageInDetail through DBHelpSQL and maps
 * them to InvStorageInDetailInfo. Each write (Add, Update, Delete, Remove) builds one
 * parameterized statement; Delete only flags RowStatus, while Remove deletes the row. Every read
 * goes through GetSelectSQL, GetFromSQL and GetWhereSQL, which join each detail row to its receipt
 * header, warehouse, supplier and goods and keep only Normal rows. The caller's And-prefixed
 * filter and sort are added after that, and TransData turns each DataRow into a model that
 * includes the joined columns. The query-list overloads turn HTQueryInfo and HTSortInfo lists into
 * SQL text and parameters with DALQuerySort.Analyse, and GetQueryField and GetSortField describe
 * which columns those lists can use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 入库单明细表:Inv_StorageInDetail
    /// </summary>
    [DBInfoAttribute("Inv_StorageInDetail")]
    public class DALInvStorageInDetail : IDALInvStorageInDetail
    {
        #region 构造函数

        /// <summary>
        /// The class keeps no fields, so each call builds its own SQL text and parameter array from
        /// scratch.
        /// </summary>
        public DALInvStorageInDetail()
        {

        }

        #endregion

        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts rows with this SysID whose RowStatus is Normal, so a row that Delete has
            // marked reports false. The count query is handed to DBHelpSQL.Exists, which turns it
            // into the boolean.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageInDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(InvStorageInDetailInfo model)
        {
            // Inserts one row from the model, and the caller must supply SysID. RowStatus is
            // written as the Normal enum value, and RowUDTime, CreateDay and ModifyDay all come
            // from the server's GetDate(), not from the model. Project is not in the column list,
            // so the insert leaves it to the table.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Insert Into Inv_StorageInDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,StorageIn ");
            strSql.Append(" ,Goods ");
            strSql.Append(" ,GoodsUnitName ");
            strSql.Append(" ,InValue ");
            strSql.Append(" ,InPrice ");
            strSql.Append(" ,InMoney ");
            strSql.Append(" ,InOutDetail ");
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
            strSql.Append(" ,@StorageIn ");
            strSql.Append(" ,@Goods ");
            strSql.Append(" ,@GoodsUnitName ");
            strSql.Append(" ,@InValue ");
            strSql.Append(" ,@InPrice ");
            strSql.Append(" ,@InMoney ");
            strSql.Append(" ,@InOutDetail ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The blocks below fill this array by position through nIndex, so their order must
            // match it exactly. To add a column, add the SQL text, the parameter and its block,
            // all at the same position.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageIn", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@InValue", SqlDbType.Decimal,9),
					new SqlParameter("@InPrice", SqlDbType.Decimal,9),
					new SqlParameter("@InMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // nIndex moves through the array one step per block. A value whose ToString() is
            // empty, as a null nullable value gives, is sent as DBNull.Value; any other value is
            // sent as it is.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.StorageIn.ToString() != "")
            {
                parameters[nIndex++].Value = model.StorageIn;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                parameters[nIndex++].Value = model.Goods;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.GoodsUnitName.ToString() != "")
            {
                parameters[nIndex++].Value = model.GoodsUnitName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.InValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InPrice.ToString() != "")
            {
                parameters[nIndex++].Value = model.InPrice;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.InMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InOutDetail.ToString() != "")
            {
                parameters[nIndex++].Value = model.InOutDetail;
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
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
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
            // The affected-row count from ExecSQL is not used here, unlike in Update and Delete.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(InvStorageInDetailInfo model)
        {
            // Rewrites the editable columns of the row with the model's SysID and stamps RowUDTime
            // and ModifyDay with the server time. Part, Project, CreateBy, CreateDay and RowStatus
            // are not in the Set list, so they keep the values they had.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Update Inv_StorageInDetail Set ");
            strSql.Append(" StorageIn = @StorageIn ");
            strSql.Append(" ,Goods = @Goods ");
            strSql.Append(" ,GoodsUnitName = @GoodsUnitName ");
            strSql.Append(" ,InValue = @InValue ");
            strSql.Append(" ,InPrice = @InPrice ");
            strSql.Append(" ,InMoney = @InMoney ");
            strSql.Append(" ,InOutDetail = @InOutDetail ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // Thirteen parameters, without Part and CreateBy. @SysID comes first here although it
            // appears last in the SQL; SqlClient binds by name, so that order does not matter to
            // the statement, but the blocks below still fill the array by position.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageIn", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@InValue", SqlDbType.Decimal,9),
					new SqlParameter("@InPrice", SqlDbType.Decimal,9),
					new SqlParameter("@InMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Same positional filling as in Add. The order of these blocks must follow this
            // shorter array, not the one in Add.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.StorageIn.ToString() != "")
            {
                parameters[nIndex++].Value = model.StorageIn;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                parameters[nIndex++].Value = model.Goods;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.GoodsUnitName.ToString() != "")
            {
                parameters[nIndex++].Value = model.GoodsUnitName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.InValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InPrice.ToString() != "")
            {
                parameters[nIndex++].Value = model.InPrice;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.InMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.InOutDetail.ToString() != "")
            {
                parameters[nIndex++].Value = model.InOutDetail;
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
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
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
            int nRow = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);

            // True when at least one row with this SysID was changed. The Where matches on SysID
            // alone, with no RowStatus condition.
            return nRow > 0;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(InvStorageInDetailInfo model)
        {
            // Soft delete: sets RowStatus to Delete, records ModifyBy and the server time, and
            // leaves the row in place. Exists and every read filter on RowStatus Normal, so
            // afterwards the row is missing from all of them. Only SysID and ModifyBy are taken
            // from the model.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Update Inv_StorageInDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};

            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int nRow = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);

            // False when no row has the model's SysID.
            return nRow > 0;
        }

        /// <summary>
        /// 彻底删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Deletes the row by SysID whatever its RowStatus, so it also removes rows that Delete
            // has already marked. Returns whether any row was deleted.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Delete Inv_StorageInDetail  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            parameters[0].Value = sysID;

            int nRow = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);

            return nRow > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageInDetailInfo GetModel(Guid? sysID)
        {
            // The fragment starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. The lookup goes through the joins, so null also comes back for a
            // Normal detail row whose header, warehouse, supplier or goods row cannot be matched.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Inv_StorageInDetail.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            parameters[0].Value = sysID;

            List<InvStorageInDetailInfo> listResult = GetModelList(strWhere.ToString(), "", parameters);
            // The first row of the list is returned; an empty list gives null.
            if (listResult.Count > 0)
            {
                return listResult[0];
            }

            return null;
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>记录集合</returns>
        public List<InvStorageInDetailInfo> GetModelAll()
        {
            // No filter and no parameters: returns every Normal row that gets through the joins.
            // The rows come back unordered, since GetOrderSQL adds nothing.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 带查询条件的集合
        /// </summary>
        public List<InvStorageInDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills strWhere, strSort and listParam from the two lists. The
            // results then go to the private string-based overload, which puts the filter after
            // the default Where.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 带查询条件的数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload without sorting, since a count needs no order. The filter
            // and parameters come out the same way as for the list overloads.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, strWhere, listParam);
            return GetModelCount(strWhere.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 带查询条件的列表
        /// </summary>
        public List<InvStorageInDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged overload. nPageIndex counts from 1, as the paged
            // query below shows.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }

        #endregion BasicMethod

        #region ExtensionMethod

        /// <summary>
        /// 查询
        /// </summary>
        private List<InvStorageInDetailInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the query as Select, then From, then the default Where. The caller's fragment
            // comes next and must continue that Where, for example with And. The caller's sort
            // text is placed after Order By as given, so any column it names that exists in more
            // than one joined table must be qualified.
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

            // Only the first table in the DataSet is read. Each row goes through TransData, so
            // every column TransData reads must be in GetSelectSQL.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<InvStorageInDetailInfo> listResult = new List<InvStorageInDetailInfo>();
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                listResult.Add(TransData(dataRow));
            }
            return listResult;
        }

        /// <summary>
        /// 数量
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and default Where as the list queries, so for the same filter the
            // count equals the number of rows an unpaged list would return. Count(1) yields an int
            // scalar, which the cast relies on.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 列表
        /// </summary>
        private List<InvStorageInDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages count from 1. The inner query numbers the filtered rows in sort order and
            // keeps the first nPageIndex*nPageSize of them; the outer query keeps the ones
            // numbered above (nPageIndex-1)*nPageSize. For page 3 with size 20, Top 60 runs inside
            // and RowIndex > 40 outside, giving rows 41 to 60. Page 1 gives Top 20 and RowIndex >
            // 0.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery TabA is added as one more comma-joined source, after the Left Join in
            // GetFromSQL.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to SysID (GetOrderSQL is
            // empty). The numbering follows the sort, and the final Order By TabA.RowIndex keeps
            // that order in the result.
            strSql.Append(" Inv_StorageInDetail.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Inv_StorageInDetail.SysID") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The default Where is repeated for the outer query so its own copies of the joined
            // tables are linked to each detail row. The caller's filter and parameters are used
            // only inside TabA; the outer query reaches the same rows through the SysID match with
            // TabA.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageInDetail.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<InvStorageInDetailInfo> listResult = new List<InvStorageInDetailInfo>();
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                listResult.Add(TransData(dataRow));
            }
            return listResult;
        }

        /// <summary>
        /// 转换结果
        /// </summary>
        public InvStorageInDetailInfo TransData(DataRow drRow)
        {
            // Each column is read through ToString(), and a DBNull gives "". For Guid, number and
            // date columns that means the property is left unset; string columns are assigned ""
            // instead. Every column named here must be in the result, or the DataRow indexer
            // throws.
            InvStorageInDetailInfo model = new InvStorageInDetailInfo();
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
            if (drRow["StorageIn"].ToString() != "")
            {
                model.StorageIn = new Guid(drRow["StorageIn"].ToString());
            }
            if (drRow["Goods"].ToString() != "")
            {
                model.Goods = new Guid(drRow["Goods"].ToString());
            }
            model.GoodsUnitName = drRow["GoodsUnitName"].ToString();
            if (drRow["InValue"].ToString() != "")
            {
                model.InValue = decimal.Parse(drRow["InValue"].ToString());
            }
            if (drRow["InPrice"].ToString() != "")
            {
                model.InPrice = decimal.Parse(drRow["InPrice"].ToString());
            }
            if (drRow["InMoney"].ToString() != "")
            {
                model.InMoney = decimal.Parse(drRow["InMoney"].ToString());
            }
            if (drRow["InOutDetail"].ToString() != "")
            {
                model.InOutDetail = new Guid(drRow["InOutDetail"].ToString());
            }
            // Project is read back and mapped like the other keys, although Add and Update do not
            // write it.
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

            // Fills the header, warehouse, supplier and goods fields from the same row. Those
            // fields come from the joined tables, not from Inv_StorageInDetail.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 查询根据单据号
        /// </summary>
        public List<InvStorageInDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Filters on the header's RecordNo through the join and returns every Normal detail
            // row of that receipt. An unknown number gives an empty list. The rows are unordered,
            // because the sort argument is empty.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Inv_StorageIn.RecordNo = @RecordNo ");

            SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)};
            parameters[0].Value = strRecordNo;

            return GetModelList(strWhere.ToString(), "", parameters);
        }

        /// <summary>
        /// 查询缓存
        /// </summary>
        private CacheItemPolicy GetInvStorageInDetailInfoPolicy()
        {
            // Lists the detail table and three of the tables its reads draw on, and lets
            // DBHelpSQL.GetCacheItemPolicy build the policy from those table names.
            List<string> listChanges = new List<string>();
            listChanges.Add("SL_Goods");    //货品表
            listChanges.Add("Inv_Storage"); //仓库表
            listChanges.Add("Inv_StorageIn");   //入库单表
            listChanges.Add("Inv_StorageInDetail");   //入库单明细表
            return DBHelpSQL.GetCacheItemPolicy(listChanges);
        }


        /// <summary>
        /// 转换结果
        /// </summary>
        private void TransData(InvStorageInDetailInfo model, DataRow drRow)
        {
            //单据号
            model.RecordNo = drRow["RecordNo"].ToString();
            //单据状态
            if (drRow["RecordStatus"].ToString() != "")
            {
                // RecordStatus stays unset when the column is DBNull. The other joined fields are
                // strings and become "" in that case.
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            }
            //仓库名称
            model.StorageName = drRow["StorageName"].ToString();
            //供应商名称
            model.SupplierName = drRow["SupplierName"].ToString();
            //商品编号
            model.GoodsNo = drRow["GoodsNo"].ToString();
            //商品名称
            model.GoodsName = drRow["GoodsName"].ToString();
        }

        /// <summary>
        /// 查询所有字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry maps a field name to the fully qualified column it stands for, with its
            // value type, a display label and, for DATETIME fields, a yyyy-MM-dd format. The
            // columns come from the tables in GetFromSQL, so filters can reach header, warehouse,
            // supplier, goods and goods-type columns as well as the detail table.
            List<HTQueryField> listResult = new List<HTQueryField>();
            listResult.Add(new HTQueryField("RecordNo", "Inv_StorageIn.RecordNo", HTQueryFieldType.STRING, "单据号", ""));
            listResult.Add(new HTQueryField("RecordStatus", "Inv_StorageIn.RecordStatus", HTQueryFieldType.INT, "单据状态", ""));
            listResult.Add(new HTQueryField("CheckBy", "Inv_StorageIn.CheckBy", HTQueryFieldType.STRING, "审核人", ""));
            listResult.Add(new HTQueryField("CheckDay", "Inv_StorageIn.CheckDay", HTQueryFieldType.DATETIME, "审核时间", "yyyy-MM-dd"));
            listResult.Add(new HTQueryField("MakeBy", "Inv_StorageIn.MakeBy", HTQueryFieldType.STRING, "制单人", ""));
            listResult.Add(new HTQueryField("MakeDay", "Inv_StorageIn.MakeDay", HTQueryFieldType.DATETIME, "制单时间", "yyyy-MM-dd"));
            listResult.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.STRING, "仓库名称", ""));
            listResult.Add(new HTQueryField("SupplierName", "Inv_Supplier.SupplierName", HTQueryFieldType.STRING, "供应商名称", ""));
            // SL_GoodsType is reached only through the Left Join, and GoodsTypeName is not in
            // GetSelectSQL, so this field can filter rows but never appears in the model. A
            // comparison on it drops goods that have no type, because their GoodsTypeName is null.
            listResult.Add(new HTQueryField("GoodsTypeName", "SL_GoodsType.GoodsTypeName", HTQueryFieldType.STRING, "商品类型", ""));//只是用作搜索
            listResult.Add(new HTQueryField("GoodsNo", "SL_Goods.GoodsNo", HTQueryFieldType.STRING, "商品编号", ""));
            listResult.Add(new HTQueryField("GoodsName", "SL_Goods.GoodsName", HTQueryFieldType.STRING, "商品名称", ""));
            listResult.Add(new HTQueryField("SpellCode", "SL_Goods.SpellCode", HTQueryFieldType.STRING, "商品简写", ""));
            listResult.Add(new HTQueryField("ScanCode", "SL_Goods.ScanCode", HTQueryFieldType.STRING, "扫描码", ""));
            listResult.Add(new HTQueryField("ModifyDay", "Inv_StorageInDetail.ModifyDay", HTQueryFieldType.DATETIME, "修改时间", "yyyy-MM-dd"));
            listResult.Add(new HTQueryField("ModifyBy", "Inv_StorageInDetail.ModifyBy", HTQueryFieldType.STRING, "最后操作员", ""));
            listResult.Add(new HTQueryField("Remark", "Inv_StorageInDetail.Remark", HTQueryFieldType.STRING, "备注", ""));

            return listResult;
        }

        /// <summary>
        /// 默认排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // The header's MakeDay is the only sort field offered. It is not applied on its own,
            // since GetOrderSQL adds nothing.
            List<HTSortField> listResult = new List<HTSortField>();
            listResult.Add(new HTSortField("MakeDay", "Inv_StorageIn.MakeDay", "制单时间"));
            return listResult;
        }

        /// <summary>
        /// 获得Select语句
        /// </summary>
        private string GetSelectSQL()
        {
            // Column list used by both list queries. Names are qualified because the joined tables
            // also have SysID columns. Every column TransData reads must be here, and the
            // unqualified result names must stay distinct so the DataRow lookups by name find the
            // right value.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageInDetail.SysID ");
            strSql.Append(" ,Inv_StorageInDetail.RowStatus ");
            strSql.Append(" ,Inv_StorageInDetail.RowUDTime ");
            strSql.Append(" ,Inv_StorageInDetail.StorageIn ");
            strSql.Append(" ,Inv_StorageInDetail.Goods ");
            strSql.Append(" ,Inv_StorageInDetail.GoodsUnitName ");
            strSql.Append(" ,Inv_StorageInDetail.InValue ");
            strSql.Append(" ,Inv_StorageInDetail.InPrice ");
            strSql.Append(" ,Inv_StorageInDetail.InMoney ");
            strSql.Append(" ,Inv_StorageInDetail.InOutDetail ");
            strSql.Append(" ,Inv_StorageInDetail.Project ");
            strSql.Append(" ,Inv_StorageInDetail.Part ");
            strSql.Append(" ,Inv_StorageInDetail.Shop ");
            strSql.Append(" ,Inv_StorageInDetail.ComputerIP ");
            strSql.Append(" ,Inv_StorageInDetail.Computer ");
            strSql.Append(" ,Inv_StorageInDetail.CreateBy ");
            strSql.Append(" ,Inv_StorageInDetail.CreateDay ");
            strSql.Append(" ,Inv_StorageInDetail.ModifyBy ");
            strSql.Append(" ,Inv_StorageInDetail.ModifyDay ");
            strSql.Append(" ,Inv_StorageInDetail.Remark ");
            strSql.Append(" ,Inv_StorageIn.RecordNo ");
            strSql.Append(" ,Inv_StorageIn.RecordStatus ");
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,Inv_Supplier.SupplierName ");
            strSql.Append(" ,SL_Goods.GoodsNo ");
            strSql.Append(" ,SL_Goods.GoodsName ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获得From语句
        /// </summary>
        private string GetFromSQL()
        {
            // Detail, header, warehouse and supplier are comma-joined and linked by conditions in
            // GetWhereSQL. SL_Goods must stay last, just before the Left Join: the join binds
            // tighter than the commas, so its On clause can only see SL_Goods and SL_GoodsType.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Inv_StorageInDetail ,Inv_StorageIn ,Inv_Storage ,Inv_Supplier ,SL_Goods Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID ");

            return strSql.ToString();
        }

        /// <summary>
        /// 默认的Where语句
        /// </summary>
        private string GetWhereSQL()
        {
            // Every query starts from this Where, which is why caller fragments begin with And.
            // The equalities act as inner joins: a detail row is returned only if its goods, its
            // header, and the header's warehouse and supplier all exist. Only the detail row's
            // RowStatus is checked, not those of the joined rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Inv_StorageInDetail.StorageIn = Inv_StorageIn.SysID ");
            strSql.Append(" And Inv_StorageInDetail.Goods = SL_Goods.SysID ");
            strSql.Append(" And Inv_StorageIn.Storage = Inv_Storage.SysID ");
            strSql.Append(" And Inv_StorageIn.Supplier = Inv_Supplier.SysID ");
            strSql.Append(" And Inv_StorageInDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 默认的排序
        /// </summary>
        private string GetOrderSQL()
        {
            // Returns an empty string, so list queries without a sort get no Order By and the
            // database chooses the row order.
            StringBuilder strSql = new StringBuilder();
            return strSql.ToString();
        }

        #endregion ExtensionMethod
    }
}
