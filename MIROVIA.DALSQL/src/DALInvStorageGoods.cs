/*
 * Maps stock rows of Inv_StorageGoods to InvStorageGoodsInfo and back, sending parameterized SQL
 * to DBHelpSQL. Every read is built from GetSelectSQL, GetFromSQL and GetWhereSQL, so reads see
 * only rows whose RowStatus is Normal and carry storage and goods columns joined in. TransList and
 * TransData then turn the returned DataSet into models. On the write side, Add inserts a Normal
 * row stamped with the server clock, Update rewrites the stock and audit columns by SysID, Delete
 * marks the row deleted, and Remove erases it. Callers' query and sort lists pass through
 * DALQuerySort.Analyse, which turns them into extra where text, order text and parameters;
 * GetQueryField and GetSortField map the field names callers use onto qualified columns.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据层：仓库货品库存（Inv_StorageGoods，每个仓库每个商品一行）
    /// Written from its callers (BLLInvStorageGoods and the stock services), in the form of
    /// DALInvStorageInOut: soft delete, reads see Normal rows only, storage and goods joined in.
    /// </summary>
    [DBInfo("Inv_StorageGoods")]
    public class DALInvStorageGoods : IDALInvStorageGoods
    {
        public DALInvStorageGoods()
        {
        }

        #region 基本方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only Normal rows are counted, so a soft-deleted row with this SysID reports false,
            // even though Update and Remove still reach it by SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageGoods");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            // sysID is assigned as it is, without the DBNull mapping that Add uses for its
            // nullable members.
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(InvStorageGoodsInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageGoods( ");
            strSql.Append(" SysID ,Storage ,Goods ,InOutNum ,CurrValue ,CurrPrice ,CurrMoney ,TotalInValue ,TotalOutValue ");
            strSql.Append(" ,Project ,Part ,Shop ,ComputerIP ,Computer ,CreateBy ,ModifyBy ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ,@Storage ,@Goods ,@InOutNum ,@CurrValue ,@CurrPrice ,@CurrMoney ,@TotalInValue ,@TotalOutValue ");
            strSql.Append(" ,@Project ,@Part ,@Shop ,@ComputerIP ,@Computer ,@CreateBy ,@ModifyBy ,@Remark ");
            // RowStatus is written as the integer of the enum value, not as a parameter, so every
            // new row starts Normal and is at once visible to the reads below.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock, so any
            // dates set on the model are ignored on insert.
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
            // Values are filled by position through i++ below, so this array and the assignment
            // lines must stay in the same order; inserting a parameter here without its matching
            // line shifts every later value into the wrong column.
            SqlParameter[] parameters = {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@InOutNum", SqlDbType.Int,4),
                new SqlParameter("@CurrValue", SqlDbType.Decimal,9),
                new SqlParameter("@CurrPrice", SqlDbType.Decimal,9),
                new SqlParameter("@CurrMoney", SqlDbType.Decimal,9),
                new SqlParameter("@TotalInValue", SqlDbType.Decimal,9),
                new SqlParameter("@TotalOutValue", SqlDbType.Decimal,9),
                new SqlParameter("@Project", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
                new SqlParameter("@Computer", SqlDbType.VarChar,50),
                new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int i = 0;
            // Null members become DBNull so the column gets SQL NULL; the five stock figures from
            // InOutNum to TotalOutValue are assigned without that mapping.
            parameters[i++].Value = (object)model.SysID ?? DBNull.Value;
            parameters[i++].Value = (object)model.Storage ?? DBNull.Value;
            parameters[i++].Value = (object)model.Goods ?? DBNull.Value;
            parameters[i++].Value = model.InOutNum;
            parameters[i++].Value = model.CurrValue;
            parameters[i++].Value = model.CurrPrice;
            parameters[i++].Value = model.CurrMoney;
            parameters[i++].Value = model.TotalInValue;
            parameters[i++].Value = model.TotalOutValue;
            parameters[i++].Value = (object)model.Project ?? DBNull.Value;
            parameters[i++].Value = (object)model.Part ?? DBNull.Value;
            parameters[i++].Value = (object)model.Shop ?? DBNull.Value;
            parameters[i++].Value = (object)model.ComputerIP ?? DBNull.Value;
            parameters[i++].Value = (object)model.Computer ?? DBNull.Value;
            parameters[i++].Value = (object)model.CreateBy ?? DBNull.Value;
            parameters[i++].Value = (object)model.ModifyBy ?? DBNull.Value;
            parameters[i++].Value = (object)model.Remark ?? DBNull.Value;
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据（Project、Part、CreateBy、CreateDay、RowStatus 保持 Add 时的值）
        /// </summary>
        public bool Update(InvStorageGoodsInfo model)
        {
            // The row is matched by SysID alone, with no RowStatus filter, so a soft-deleted row
            // is rewritten too. The result is true when at least one row changed, and false means
            // no row has this SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageGoods Set ");
            strSql.Append(" Storage = @Storage ,Goods = @Goods ,InOutNum = @InOutNum ");
            strSql.Append(" ,CurrValue = @CurrValue ,CurrPrice = @CurrPrice ,CurrMoney = @CurrMoney ");
            strSql.Append(" ,TotalInValue = @TotalInValue ,TotalOutValue = @TotalOutValue ");
            strSql.Append(" ,Shop = @Shop ,ComputerIP = @ComputerIP ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ,Remark = @Remark ");
            // Each update refreshes RowUDTime and ModifyDay from the server clock, while CreateDay
            // is left untouched.
            strSql.Append(" ,RowUDTime = GetDate() ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // This array leaves out Project, Part and CreateBy, so positions differ from Add's;
            // for example, Shop sits at index 9 here but at index 11 in Add, and the assignments
            // below follow this order.
            SqlParameter[] parameters = {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@InOutNum", SqlDbType.Int,4),
                new SqlParameter("@CurrValue", SqlDbType.Decimal,9),
                new SqlParameter("@CurrPrice", SqlDbType.Decimal,9),
                new SqlParameter("@CurrMoney", SqlDbType.Decimal,9),
                new SqlParameter("@TotalInValue", SqlDbType.Decimal,9),
                new SqlParameter("@TotalOutValue", SqlDbType.Decimal,9),
                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
                new SqlParameter("@Computer", SqlDbType.VarChar,50),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int i = 0;
            parameters[i++].Value = (object)model.SysID ?? DBNull.Value;
            parameters[i++].Value = (object)model.Storage ?? DBNull.Value;
            parameters[i++].Value = (object)model.Goods ?? DBNull.Value;
            parameters[i++].Value = model.InOutNum;
            parameters[i++].Value = model.CurrValue;
            parameters[i++].Value = model.CurrPrice;
            parameters[i++].Value = model.CurrMoney;
            parameters[i++].Value = model.TotalInValue;
            parameters[i++].Value = model.TotalOutValue;
            parameters[i++].Value = (object)model.Shop ?? DBNull.Value;
            parameters[i++].Value = (object)model.ComputerIP ?? DBNull.Value;
            parameters[i++].Value = (object)model.Computer ?? DBNull.Value;
            parameters[i++].Value = (object)model.ModifyBy ?? DBNull.Value;
            parameters[i++].Value = (object)model.Remark ?? DBNull.Value;
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 删除一条数据（逻辑删除）
        /// </summary>
        public bool Delete(InvStorageGoodsInfo model)
        {
            // After this soft delete, Exists, both GetModel overloads and every list skip the row,
            // because they filter on RowStatus Normal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageGoods Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            // ModifyBy records who deleted the row, and a null name is stored as SQL NULL.
            parameters[1].Value = (object)model.ModifyBy ?? DBNull.Value;
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 删除一条数据（物理删除）
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // The row is erased whatever its RowStatus, so it can also clear rows that Delete only
            // flagged; false means nothing matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageGoods  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageGoodsInfo GetModel(Guid? sysID)
        {
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;
            // This reuses the shared list query with a SysID filter, so an unknown SysID and a
            // soft-deleted row both give null.
            List<InvStorageGoodsInfo> list = GetModelList(" And Inv_StorageGoods.SysID = @SysID ", "", parameters);
            return (list.Count > 0 ? list[0] : null);
        }

        /// <summary>
        /// 得到仓库中某一商品的库存（无则返回 null）
        /// </summary>
        public InvStorageGoodsInfo GetModel(Guid? storageSysID, Guid? goodsSysID)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@Storage", SqlDbType.UniqueIdentifier, 16),
                new SqlParameter("@Goods", SqlDbType.UniqueIdentifier, 16)};
            parameters[0].Value = storageSysID;
            parameters[1].Value = goodsSysID;
            // The inner joins in GetFromSQL mean a stock row whose storage or goods row is missing
            // also yields null. If several Normal rows share the pair, only the first one returned
            // is used.
            List<InvStorageGoodsInfo> list = GetModelList(" And Inv_StorageGoods.Storage = @Storage And Inv_StorageGoods.Goods = @Goods ", "", parameters);
            return (list.Count > 0 ? list[0] : null);
        }

        /// <summary>
        /// 得到指定仓库的库存货品列表
        /// </summary>
        public List<InvStorageGoodsInfo> GetModelByStorage(Guid? storageSysID)
        {
            SqlParameter[] parameters = { new SqlParameter("@Storage", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = storageSysID;
            // Without a sort, the default StorageName, GoodsNo order applies, which within a
            // single storage comes down to GoodsNo order.
            return GetModelList(" And Inv_StorageGoods.Storage = @Storage ", "", parameters);
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        public List<InvStorageGoodsInfo> GetModelAll()
        {
            // Empty where and sort text give every Normal row in the default order; the null
            // parameter array is passed straight to DBHelpSQL.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        public List<InvStorageGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParam = new List<SqlParameter>();
            // The where text is appended after GetWhereSQL's Where clause, so it is expected to
            // begin with a connective such as And, as the literal filters in GetModel do. An empty
            // sort falls back to the default order in the private overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParam);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParam.ToArray());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> listSqlParam = new List<SqlParameter>();
            // This overload of Analyse takes no sort, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParam);

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            // The count uses the same joins and Normal filter as the list queries, so it matches
            // the number of rows the paged list pages through.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            strSql.Append(" " + strWhere.ToString());
            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), listSqlParam.ToArray()));
        }

        /// <summary>
        /// 分页获取实体列表（页码从 1 开始，Row_Number 编号）
        /// </summary>
        public List<InvStorageGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParam);
            // This is the same default order the private GetModelList uses, so paged and unpaged
            // results agree when the caller gives no sort.
            string strOrder = (strSort.ToString().Trim() != "" ? strSort.ToString() : " Inv_Storage.StorageName ,SL_Goods.GoodsNo ");

            // The derived table TabA numbers the matching rows with Row_Number over strOrder and
            // keeps only the first nPageIndex * nPageSize of them. The outer query joins back to
            // TabA by SysID through the comma join and keeps rows past the previous page. For
            // example, page 3 with size 20 takes Top 60 and RowIndex > 40, giving rows 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The Top count is worked out in C#. A page index of 0 gives Top 0 and therefore an
            // empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Inv_StorageGoods.SysID ,Row_Number() Over ( Order By " + strOrder + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA; the outer query
            // filters again only on RowStatus, and the SysID match limits it to TabA's rows.
            strSql.Append(" " + strWhere.ToString());
            // SQL Server accepts Order By in a derived table here only because Top is present. The
            // order that reaches the caller comes from the outer Order By TabA.RowIndex.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageGoods.SysID = TabA.SysID ");
            // The offset is (nPageIndex - 1) * nPageSize; with page 1 it is 0, so every row TabA
            // kept is returned.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            return TransList(DBHelpSQL.GetData(strSql.ToString(), listSqlParam.ToArray()));
        }

        /// <summary>
        /// This is the shared body of every unpaged read. Where text is added only when non-blank,
        /// and sort text is given Order By here, so callers pass a bare column list.
        /// </summary>
        private List<InvStorageGoodsInfo> GetModelList(string strWhere, string strSort, SqlParameter[] sqlParameters)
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
                strSql.Append(" Order By Inv_Storage.StorageName ,SL_Goods.GoodsNo ");
            }
            return TransList(DBHelpSQL.GetData(strSql.ToString(), sqlParameters));
        }

        private List<InvStorageGoodsInfo> TransList(DataSet ds)
        {
            List<InvStorageGoodsInfo> list = new List<InvStorageGoodsInfo>();
            // Only the first table of the DataSet is read, and each row is converted by TransData
            // in the order the query returned.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(TransData(dr));
            }
            return list;
        }

        /// <summary>
        /// 从数据行转换到实体
        /// </summary>
        public InvStorageGoodsInfo TransData(DataRow drRow)
        {
            InvStorageGoodsInfo model = new InvStorageGoodsInfo();
            // DBNull.ToString() returns an empty string, so each test leaves the model's property
            // at its default when the column is NULL. Values round-trip through text, and Parse
            // reads them back under the same current culture that ToString wrote them in.
            if (drRow["SysID"].ToString() != "") model.SysID = new Guid(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "") model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "") model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["Storage"].ToString() != "") model.Storage = new Guid(drRow["Storage"].ToString());
            if (drRow["Goods"].ToString() != "") model.Goods = new Guid(drRow["Goods"].ToString());
            if (drRow["InOutNum"].ToString() != "") model.InOutNum = int.Parse(drRow["InOutNum"].ToString());
            if (drRow["CurrValue"].ToString() != "") model.CurrValue = decimal.Parse(drRow["CurrValue"].ToString());
            if (drRow["CurrPrice"].ToString() != "") model.CurrPrice = decimal.Parse(drRow["CurrPrice"].ToString());
            if (drRow["CurrMoney"].ToString() != "") model.CurrMoney = decimal.Parse(drRow["CurrMoney"].ToString());
            if (drRow["TotalInValue"].ToString() != "") model.TotalInValue = decimal.Parse(drRow["TotalInValue"].ToString());
            if (drRow["TotalOutValue"].ToString() != "") model.TotalOutValue = decimal.Parse(drRow["TotalOutValue"].ToString());
            if (drRow["Project"].ToString() != "") model.Project = new Guid(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "") model.Part = new Guid(drRow["Part"].ToString());
            if (drRow["Shop"].ToString() != "") model.Shop = new Guid(drRow["Shop"].ToString());
            // Text columns are assigned without a test, so a NULL here becomes an empty string
            // rather than null.
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.Computer = drRow["Computer"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();
            // These columns come from the joined tables. GoodsType, GoodsTypeName and
            // GoodsUnitName come from left joins, so they may be NULL and end up unset or empty.
            // GoodsScanCode and GoodsUnitName are aliases defined in GetSelectSQL, and the two
            // names must stay in step.
            model.StorageName = drRow["StorageName"].ToString();
            if (drRow["GoodsType"].ToString() != "") model.GoodsType = new Guid(drRow["GoodsType"].ToString());
            model.GoodsTypeName = drRow["GoodsTypeName"].ToString();
            model.GoodsNo = drRow["GoodsNo"].ToString();
            model.GoodsName = drRow["GoodsName"].ToString();
            model.GoodsScanCode = drRow["GoodsScanCode"].ToString();
            model.GoodsUnitName = drRow["GoodsUnitName"].ToString();
            return model;
        }
        #endregion

        #region 查询排序
        /// <summary>
        /// 获取查询字段信息
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry links a caller-side name to a qualified column, a value type and a
            // display label. All the columns belong to tables joined in GetFromSQL, so conditions
            // built from them work in both the list and count queries. SpellCode and ScanCode can
            // be filtered even though ScanCode is selected only under an alias and SpellCode not
            // at all. ModifyDay is the only entry given a yyyy-MM-dd format argument.
            List<HTQueryField> listDBField = new List<HTQueryField>();
            listDBField.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.Varchar, "仓库名称"));
            listDBField.Add(new HTQueryField("GoodsTypeName", "SL_GoodsType.GoodsTypeName", HTQueryFieldType.Varchar, "商品类型"));
            listDBField.Add(new HTQueryField("GoodsNo", "SL_Goods.GoodsNo", HTQueryFieldType.Varchar, "商品编号"));
            listDBField.Add(new HTQueryField("GoodsName", "SL_Goods.GoodsName", HTQueryFieldType.Varchar, "商品名称"));
            listDBField.Add(new HTQueryField("SpellCode", "SL_Goods.SpellCode", HTQueryFieldType.Varchar, "商品简写"));
            listDBField.Add(new HTQueryField("ScanCode", "SL_Goods.ScanCode", HTQueryFieldType.Varchar, "扫描码"));
            listDBField.Add(new HTQueryField("CurrValue", "Inv_StorageGoods.CurrValue", HTQueryFieldType.Decimal, "库存数量"));
            listDBField.Add(new HTQueryField("ModifyDay", "Inv_StorageGoods.ModifyDay", HTQueryFieldType.DateTime, "修改时间", "yyyy-MM-dd"));
            listDBField.Add(new HTQueryField("ModifyBy", "Inv_StorageGoods.ModifyBy", HTQueryFieldType.Varchar, "最后操作员"));
            listDBField.Add(new HTQueryField("Remark", "Inv_StorageGoods.Remark", HTQueryFieldType.Varchar, "备注"));
            return listDBField;
        }

        /// <summary>
        /// 获取排序字段信息
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // The ShowIndex columns are sortable though not selected; this works because both the
            // plain Order By and the Row_Number in the paged query run over the joined tables.
            List<HTSortField> listSortField = new List<HTSortField>();
            listSortField.Add(new HTSortField("StorageName", "Inv_Storage.StorageName", "仓库名称"));
            listSortField.Add(new HTSortField("GoodsNo", "SL_Goods.GoodsNo", "商品编号"));
            listSortField.Add(new HTSortField("CurrValue", "Inv_StorageGoods.CurrValue", "库存数量"));
            listSortField.Add(new HTSortField("StorageShowIndex", "Inv_Storage.ShowIndex", "仓库序号"));
            listSortField.Add(new HTSortField("GoodsTypeShowIndex", "SL_GoodsType.ShowIndex", "商品类型序号"));
            listSortField.Add(new HTSortField("GoodsShowIndex", "SL_Goods.ShowIndex", "商品序号"));
            return listSortField;
        }
        #endregion

        #region SQL拼接
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The list must hold every column name TransData reads, because indexing a DataRow by
            // a missing column name throws. ScanCode and UnitName are aliased so their names do
            // not clash with other columns.
            strSql.Append(" Select Inv_StorageGoods.SysID ,Inv_StorageGoods.RowStatus ,Inv_StorageGoods.RowUDTime ");
            strSql.Append(" ,Inv_StorageGoods.Storage ,Inv_StorageGoods.Goods ,Inv_StorageGoods.InOutNum ");
            strSql.Append(" ,Inv_StorageGoods.CurrValue ,Inv_StorageGoods.CurrPrice ,Inv_StorageGoods.CurrMoney ");
            strSql.Append(" ,Inv_StorageGoods.TotalInValue ,Inv_StorageGoods.TotalOutValue ");
            strSql.Append(" ,Inv_StorageGoods.Project ,Inv_StorageGoods.Part ,Inv_StorageGoods.Shop ");
            strSql.Append(" ,Inv_StorageGoods.ComputerIP ,Inv_StorageGoods.Computer ");
            strSql.Append(" ,Inv_StorageGoods.CreateBy ,Inv_StorageGoods.CreateDay ,Inv_StorageGoods.ModifyBy ,Inv_StorageGoods.ModifyDay ");
            strSql.Append(" ,Inv_StorageGoods.Remark ");
            strSql.Append(" ,Inv_Storage.StorageName ,SL_Goods.GoodsType ,SL_GoodsType.GoodsTypeName ");
            strSql.Append(" ,SL_Goods.GoodsNo ,SL_Goods.GoodsName ,SL_Goods.ScanCode As GoodsScanCode ,GL_Unit.UnitName As GoodsUnitName ");
            return strSql.ToString();
        }

        /// <summary>
        /// The paged query uses this twice, once outside and once inside TabA, and the count query
        /// uses it as well, so a change to the joins alters every read and count together.
        /// </summary>
        private string GetFromSQL()
        {
            // A stock row shows only while its storage and goods exist; goods type and unit are
            // optional on the goods, so they are left-joined.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Inv_StorageGoods ");
            strSql.Append(" Inner Join Inv_Storage On Inv_StorageGoods.Storage = Inv_Storage.SysID ");
            strSql.Append(" Inner Join SL_Goods On Inv_StorageGoods.Goods = SL_Goods.SysID ");
            strSql.Append(" Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID ");
            strSql.Append(" Left Join GL_Unit On SL_Goods.GoodsUnit = GL_Unit.SysID ");
            return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            // The result begins with Where, so every extra filter appended after it must start
            // with And. The Normal test covers only Inv_StorageGoods itself, not the status of the
            // joined storage or goods rows.
            return " Where Inv_StorageGoods.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();
        }
        #endregion
    }
}
