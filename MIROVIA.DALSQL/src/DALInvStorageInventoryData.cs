/*
 * Reads and writes the detail rows of Inv_StorageInventoryData, each tied by key to a header row
 * in Inv_StorageInventory, a goods row in SL_Goods and, through the header, a row in Inv_Storage.
 * Writes build one parameterised statement each: an insert, a field update, a soft delete that
 * changes RowStatus, and a hard delete. Every read goes through one of two private GetModelList
 * overloads. They join the shared Select, From and Where pieces, add a caller fragment that begins
 * with And, and map each returned DataRow through TransData. Public query and sort lists become
 * such fragments and parameters through DALQuerySort.Analyse. The class holds no state, so each
 * call builds and runs its own SQL through DBHelpSQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Inv_StorageInventoryData数据访问类
    /// </summary>
    [DBInfoAttribute("Inv_StorageInventoryData")]
    public class DALInvStorageInventoryData : MIROVIA.IDAL.IDALInvStorageInventoryData
    {
        /// <summary>
        /// 初始化 DALInvStorageInventoryData 类的新实例
        /// </summary>
        public DALInvStorageInventoryData()
        {
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="sysID">交易ID(主键)</param>
        /// <returns>true :存在,false:不存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts matching rows only among those whose RowStatus equals the Normal value, so a
            // soft-deleted row (see Delete) is reported as absent even though Remove could still
            // find it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageInventoryData");
            // The status is written into the SQL text as an integer literal taken from the
            // HTRowStatus enum, not sent as a parameter; only the key is parameterised.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = { 
                                        new SqlParameter( "@SysID", SqlDbType.UniqueIdentifier, 16)			                    
                                        };
            // A null sysID is placed in the parameter as given; the yes or no answer comes from
            // DBHelpSQL.Exists applied to the Count(1) result.
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="model">实体类</param>
        public void Add(MIROVIA.Model.InvStorageInventoryDataInfo model)
        {
            // Inserts one detail row. Seventeen columns come from the model; RowStatus and the
            // three time columns are filled on the server, so the caller cannot set them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageInventoryData( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,StorageInventory ");
            strSql.Append(" ,Goods ");
            strSql.Append(" ,GoodsUnitName ");
            strSql.Append(" ,SysValue ");
            strSql.Append(" ,SysPrice ");
            strSql.Append(" ,SysMoney ");
            strSql.Append(" ,CurrValue ");
            strSql.Append(" ,CurrPrice ");
            strSql.Append(" ,CurrMoney ");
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
            // The Values list must keep the same column order as the column list above; the last
            // four values are literals, not parameters.
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@StorageInventory ");
            strSql.Append(" ,@Goods ");
            strSql.Append(" ,@GoodsUnitName ");
            strSql.Append(" ,@SysValue ");
            strSql.Append(" ,@SysPrice ");
            strSql.Append(" ,@SysMoney ");
            strSql.Append(" ,@CurrValue ");
            strSql.Append(" ,@CurrPrice ");
            strSql.Append(" ,@CurrMoney ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start in Normal status, which is the only status the Where clause of
            // every read accepts.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock, not the
            // client's, so the three match on insert.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The array order is fixed. The filling code below uses a running index, so the nth
            // assignment lands in the nth parameter whatever its name. Adding or moving a
            // parameter means moving its assignment block to the same place.
            SqlParameter[] parameters = { 
                                        new SqlParameter( "@SysID", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@StorageInventory", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@Goods", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@GoodsUnitName", SqlDbType.NVarChar, 50),
			                            new SqlParameter( "@SysValue", SqlDbType.Decimal,9),
			                            new SqlParameter( "@SysPrice", SqlDbType.Decimal,9),
			                            new SqlParameter( "@SysMoney", SqlDbType.Decimal,9),
			                            new SqlParameter( "@CurrValue", SqlDbType.Decimal,9),
			                            new SqlParameter( "@CurrPrice", SqlDbType.Decimal,9),
			                            new SqlParameter( "@CurrMoney", SqlDbType.Decimal,9), 
			                            new SqlParameter( "@Part", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@Shop", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@ComputerIP", SqlDbType.VarChar, 50),
			                            new SqlParameter( "@Computer", SqlDbType.VarChar, 50),
			                            new SqlParameter( "@CreateBy", SqlDbType.NVarChar, 50),
			                            new SqlParameter( "@ModifyBy", SqlDbType.NVarChar, 50),
			                            new SqlParameter( "@Remark", SqlDbType.NVarChar, 200)
                                       };
            // nIndex moves on by one in both branches of every block, which keeps the positions
            // aligned even when a value is replaced by DBNull.
            int nIndex = 0;

            // A value whose ToString is empty is sent as DBNull rather than as a value. For
            // example, a nullable with no value prints as "" and becomes SQL NULL, and an empty
            // string does too, so "" is never stored in the string columns.
            if (model.SysID.ToString() != "")
                parameters[nIndex++].Value = model.SysID;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.StorageInventory.ToString() != "")
                parameters[nIndex++].Value = model.StorageInventory;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Goods.ToString() != "")
                parameters[nIndex++].Value = model.Goods;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.GoodsUnitName.ToString() != "")
                parameters[nIndex++].Value = model.GoodsUnitName;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.SysValue.ToString() != "")
                parameters[nIndex++].Value = model.SysValue;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.SysPrice.ToString() != "")
                parameters[nIndex++].Value = model.SysPrice;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.SysMoney.ToString() != "")
                parameters[nIndex++].Value = model.SysMoney;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.CurrValue.ToString() != "")
                parameters[nIndex++].Value = model.CurrValue;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.CurrPrice.ToString() != "")
                parameters[nIndex++].Value = model.CurrPrice;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.CurrMoney.ToString() != "")
                parameters[nIndex++].Value = model.CurrMoney;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Part.ToString() != "")
                parameters[nIndex++].Value = model.Part;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[nIndex++].Value = model.Shop;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[nIndex++].Value = model.ComputerIP;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[nIndex++].Value = model.Computer;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.CreateBy.ToString() != "")
                parameters[nIndex++].Value = model.CreateBy;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[nIndex++].Value = model.ModifyBy;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[nIndex++].Value = model.Remark;
            else
                parameters[nIndex++].Value = System.DBNull.Value;

            // The result of ExecSQL is not returned, so Add reports nothing to its caller on
            // success; the -1 is passed on unchanged, as in every DBHelpSQL call here.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体类</param>
        public bool Update(MIROVIA.Model.InvStorageInventoryDataInfo model)
        {
            // Rewrites the editable columns of one row, matched on SysID alone, so it also reaches
            // rows whose RowStatus is not Normal. Part, CreateBy, CreateDay and RowStatus are not
            // in the Set list and keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInventoryData Set ");
            strSql.Append(" StorageInventory = @StorageInventory ");
            strSql.Append(" ,Goods = @Goods ");
            strSql.Append(" ,GoodsUnitName = @GoodsUnitName ");
            strSql.Append(" ,SysValue = @SysValue ");
            strSql.Append(" ,SysPrice = @SysPrice ");
            strSql.Append(" ,SysMoney = @SysMoney ");
            strSql.Append(" ,CurrValue = @CurrValue ");
            strSql.Append(" ,CurrPrice = @CurrPrice ");
            strSql.Append(" ,CurrMoney = @CurrMoney ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            // RowUDTime and ModifyDay are refreshed from the server clock on every update, so they
            // show the last write whatever the model carries.
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");


            // Fifteen parameters with @SysID first. It is used only in the Where clause, but it
            // must stay at index 0 because the first assignment below fills it.
            SqlParameter[] parameters = { 
                                        new SqlParameter( "@SysID", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@StorageInventory", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@Goods", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@GoodsUnitName", SqlDbType.NVarChar, 50),
			                            new SqlParameter( "@SysValue", SqlDbType.Decimal,9),
			                            new SqlParameter( "@SysPrice", SqlDbType.Decimal,9),
			                            new SqlParameter( "@SysMoney", SqlDbType.Decimal,9),
			                            new SqlParameter( "@CurrValue", SqlDbType.Decimal,9),
			                            new SqlParameter( "@CurrPrice", SqlDbType.Decimal,9),
			                            new SqlParameter( "@CurrMoney", SqlDbType.Decimal,9), 
			                            new SqlParameter( "@Shop", SqlDbType.UniqueIdentifier, 16),
			                            new SqlParameter( "@ComputerIP", SqlDbType.VarChar, 50),
			                            new SqlParameter( "@Computer", SqlDbType.VarChar, 50),
			                            new SqlParameter( "@ModifyBy", SqlDbType.NVarChar, 50),
			                            new SqlParameter( "@Remark", SqlDbType.NVarChar, 200)
                                       };
            // The same running index scheme as Add: the order of the blocks must follow the array.
            // Here that order skips Part and CreateBy.
            int nIndex = 0;

            // A missing key is sent as DBNull, and SysID = NULL matches no row, so the update then
            // touches nothing and the method returns false.
            if (model.SysID.ToString() != "")
                parameters[nIndex++].Value = model.SysID;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.StorageInventory.ToString() != "")
                parameters[nIndex++].Value = model.StorageInventory;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Goods.ToString() != "")
                parameters[nIndex++].Value = model.Goods;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.GoodsUnitName.ToString() != "")
                parameters[nIndex++].Value = model.GoodsUnitName;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.SysValue.ToString() != "")
                parameters[nIndex++].Value = model.SysValue;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.SysPrice.ToString() != "")
                parameters[nIndex++].Value = model.SysPrice;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.SysMoney.ToString() != "")
                parameters[nIndex++].Value = model.SysMoney;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.CurrValue.ToString() != "")
                parameters[nIndex++].Value = model.CurrValue;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.CurrPrice.ToString() != "")
                parameters[nIndex++].Value = model.CurrPrice;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.CurrMoney.ToString() != "")
                parameters[nIndex++].Value = model.CurrMoney;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[nIndex++].Value = model.Shop;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[nIndex++].Value = model.ComputerIP;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[nIndex++].Value = model.Computer;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[nIndex++].Value = model.ModifyBy;
            else
                parameters[nIndex++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[nIndex++].Value = model.Remark;
            else
                parameters[nIndex++].Value = System.DBNull.Value;

            // Returns true when ExecSQL reports a count above zero, that is, when the SysID
            // matched at least one row.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MIROVIA.Model.InvStorageInventoryDataInfo model)
        {
            // Soft delete: the row stays in the table but moves to the Delete status, so the
            // Normal filter in Exists and GetWhereSQL hides it from every read here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInventoryData Set ");
            // Like the Normal value elsewhere, the Delete status is written into the SQL as an
            // integer literal taken from the enum.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            // Records who deleted the row in ModifyBy and stamps both time columns; the other
            // columns are left as they were.
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = { 
                                        new SqlParameter( "@SysID", SqlDbType.UniqueIdentifier, 16),
                                        new SqlParameter( "@ModifyBy", SqlDbType.NVarChar, 50) 
                                        };
            // Only SysID and ModifyBy are read from the model; these two values are assigned as
            // they are, with no DBNull substitution.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // True when ExecSQL reports a count above zero; a key that matches nothing, or has
            // already been removed, gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 永久删除记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row whatever its RowStatus, so it also clears rows that
            // Delete has already hidden.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageInventoryData  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = { 
                                        new SqlParameter( "@SysID", SqlDbType.UniqueIdentifier, 16)			                    
                                        };
            // The key goes in as given; a null key matches no row, and the method then returns
            // false.
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        #region 基本方法
        /// <summary>
        /// 得到数据(按编号)
        /// </summary>
        public MIROVIA.Model.InvStorageInventoryDataInfo GetModel(Guid? sysID)
        {
            // Looks up one row by key through the shared list query. It therefore returns a row
            // only if it is in Normal status and its header, goods and storage rows all join.
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because the private GetModelList appends it after the
            // Where clause from GetWhereSQL.
            strSql.Append(" And Inv_StorageInventoryData.SysID = @SysID ");

            SqlParameter[] parameters = { new SqlParameter( "@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;

            // Passing "" for the sort falls back to the goods number order; with a unique key at
            // most one row is expected.
            List<MIROVIA.Model.InvStorageInventoryDataInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }

            // Returns null instead of throwing when no row passes the key, status and join
            // conditions.
            return null;
        }

        /// <summary>
        /// 得到所有的数据
        /// </summary>
        public List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelAll()
        {
            // Empty filter and sort fragments give every Normal row that joins to its header,
            // goods and storage, ordered by goods number.
            return GetModelList("","",null);
        }

        /// <summary>
        /// 得到一个列表
        /// </summary>
        public List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills these three builders in place. They start empty, so
            // whatever it writes is the entire caller filter, sort and parameter set for this
            // call.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            // Hands the fragments to the private overload, which places the filter after the base
            // Where and uses the default goods number order if strSort stays empty.
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 得到列表的记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts with the same filter as the list methods, so a count and a list built from
            // one query list agree. The sort builder here is never passed on, since the Analyse
            // overload called takes no sort.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);

            // The count query uses the same From and Where as the lists, so the joins and the
            // Normal filter limit the count in the same way.
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 得到列表(分页)
        /// </summary>
        public List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Uses the same Analyse call as the unpaged list, so one set of query and sort inputs
            // gives matching pages. A null or empty listSort leaves strSort empty, and the paged
            // SQL then numbers rows in goods number order.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            // The page number and size are passed straight through with no range check; the paging
            // arithmetic in the private overload treats page 1 as the first page.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 得到一个列表
        /// </summary>
        /// <param name="strWhere">查询条件(不含Where)</param>
        /// <param name="strSort">排序条件(不含Order By)</param>
        /// <param name="sqlParameters">存储参数</param>
        /// <returns>MIROVIA.Model.InvStorageInventoryDataInfo 列表</returns>
        private List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelList(string strWhere="",string strSort="", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From, the base Where joins, then the caller fragment. strWhere must
            // begin with And (or be empty) and strSort must omit the Order By keywords.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // A blank or whitespace-only filter is skipped, so the query still ends cleanly after
            // the base Where.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A non-blank sort fully replaces the default order; it is not combined with the goods
            // number order.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Parameters used in strWhere must be in sqlParameters; null is passed on when the
            // caller has none, as GetModelAll does.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);

            List<MIROVIA.Model.InvStorageInventoryDataInfo> listModel = new List<MIROVIA.Model.InvStorageInventoryDataInfo>();
            // Only the first table of the result set is read; each row becomes one model, kept in
            // query order.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        /// <summary>
        /// 得到列表的记录数
        /// </summary>
        /// <param name="strWhere">查询条件(不含Where)</param>
        /// <param name="sqlParameters">存储参数</param>
        /// <returns>记录数</returns>
        private int GetModelCount(string strWhere="",SqlParameter[] sqlParameters=null)
        {
            // Uses the same From and base Where as the list query but selects Count(1), with no
            // order clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The single scalar is cast straight to int; Count returns an int, so the cast holds
            // for any result.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }

        /// <summary>
        /// 得到列表(分页)
        /// </summary>
        /// <param name="nPageIndex">页号</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="strWhere">查询条件(不含Where)</param>
        /// <param name="strSort">排序条件(不含Order By)</param>
        /// <param name="sqlParameters">存储参数</param>
        /// <returns>MIROVIA.Model.InvStorageInventoryDataInfo 列表</returns>
        private List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters=null)
        {
            // Pages by joining the full row set to a derived table TabA. TabA numbers the filtered
            // rows in sort order and keeps the top nPageIndex * nPageSize. The outer query then
            // keeps the numbers above the previous pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Top is the last row number of the wanted page. For page 3 of size 20 this is Top 60;
            // for page 0 it is Top 0, and the result is empty.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Inv_StorageInventoryData.SysID ");
            // strSort is placed straight into Over ( Order By ... ). When it is empty, rows are
            // numbered in goods number order, like the unpaged list's default.
            strSql.Append(" ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the full From and base Where, so the caller filter and its
            // parameters apply only inside TabA, where they decide which rows get numbered.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // The inner order by RowIndex is what makes Top keep the first rows in the chosen sort
            // rather than arbitrary ones.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer part needs the base Where again, because its own comma-joined tables also
            // need their join conditions and the Normal filter.
            strSql.Append(GetWhereSQL());
            // Links each outer row to its numbered copy in TabA through the key, so the outer
            // columns come from the same row that was numbered.
            strSql.Append(" And Inv_StorageInventoryData.SysID = TabA.SysID ");
            // Skips the rows of the earlier pages. For page 3 of size 20 this is RowIndex > 40,
            // which together with Top 60 leaves rows 41 to 60.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Sorting by TabA.RowIndex returns the page in the same order that numbered it,
            // whether that is the caller sort or the goods number default.
            strSql.Append(" Order By TabA.RowIndex ");

            // The same parameters serve the whole statement, but only the inner TabA filter refers
            // to them.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);

            List<MIROVIA.Model.InvStorageInventoryDataInfo> listModel = new List<MIROVIA.Model.InvStorageInventoryDataInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        /// <summary>
        /// 根据DataRow得到Model
        /// </summary>
        public MIROVIA.Model.InvStorageInventoryDataInfo TransData(DataRow drRow)
        {
            // Maps one result row to a model. DBNull prints as an empty string, so each typed
            // field is parsed only when its text is non-empty and otherwise keeps the model's
            // default.
            MIROVIA.Model.InvStorageInventoryDataInfo model = new MIROVIA.Model.InvStorageInventoryDataInfo();

            // The row must carry every column named in GetSelectSQL; reading by a name the row
            // does not have throws rather than skipping the field.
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
            if (drRow["StorageInventory"].ToString() != "")
            {
                model.StorageInventory = new Guid(drRow["StorageInventory"].ToString());
            }
            if (drRow["Goods"].ToString() != "")
            {
                model.Goods = new Guid(drRow["Goods"].ToString());
            }
            // String columns are copied without a check, so a NULL in the database becomes "" in
            // the model, not null.
            model.GoodsUnitName = drRow["GoodsUnitName"].ToString();
            if (drRow["SysValue"].ToString() != "")
            {
                model.SysValue = decimal.Parse(drRow["SysValue"].ToString());
            }
            if (drRow["SysPrice"].ToString() != "")
            {
                model.SysPrice = decimal.Parse(drRow["SysPrice"].ToString());
            }
            if (drRow["SysMoney"].ToString() != "")
            {
                model.SysMoney = decimal.Parse(drRow["SysMoney"].ToString());
            }
            if (drRow["CurrValue"].ToString() != "")
            {
                model.CurrValue = decimal.Parse(drRow["CurrValue"].ToString());
            }
            if (drRow["CurrPrice"].ToString() != "")
            {
                model.CurrPrice = decimal.Parse(drRow["CurrPrice"].ToString());
            }
            if (drRow["CurrMoney"].ToString() != "")
            {
                model.CurrMoney = decimal.Parse(drRow["CurrMoney"].ToString());
            }
            // Project is read here and selected by GetSelectSQL, but none of the write statements
            // in this class sets it.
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
            // ComputerIP, Computer, CreateBy, ModifyBy and Remark follow the same rule: NULL
            // becomes "".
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

            // The private overload then adds the header, storage and goods columns that come from
            // the joined tables.
            TransData(model, drRow);

            return model;
        }
        #endregion

        #region 其他方法
        /// <summary>
        /// 根据盘点单号得到列表
        /// </summary>
        public List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Lists the detail lines of one count sheet chosen by the header's record number, not
            // by the header key.
            StringBuilder strSql = new StringBuilder();
            // The filter reaches Inv_StorageInventory through the base join on StorageInventory,
            // so only lines whose header carries this RecordNo are kept.
            strSql.Append(" And Inv_StorageInventory.RecordNo = @RecordNo ");

            SqlParameter[] parameters = { new SqlParameter( "@RecordNo", SqlDbType.VarChar, 50) };
            parameters[0].Value = strRecordNo;

            // An empty sort gives the default goods number order.
            return GetModelList(strSql.ToString(), "", parameters);
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 表信息发生变化的依赖
        /// </summary>
        private CacheItemPolicy GetInvStorageInventoryDataInfoPolicy()
        {
            // Passes the four table names this class reads from to DBHelpSQL.GetCacheItemPolicy
            // and returns the policy it builds.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "SL_Goods", "Inv_Storage", "Inv_StorageInventory", "Inv_StorageInventoryData" });
        }

        /// <summary>
        /// 根据DataRow得到Model
        /// </summary>
        private void TransData(Model.InvStorageInventoryDataInfo model, DataRow drRow)
        {
            // Fills the display fields taken from the joined tables; it reads the aliases added at
            // the end of GetSelectSQL, so a row from any other select would lack them.
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["RecordStatus"].ToString() != "")
            {
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            }
            model.StorageName = drRow["StorageName"].ToString();
            model.GoodsNo = drRow["GoodsNo"].ToString();
            model.GoodsName = drRow["GoodsName"].ToString();
        }

        /// <summary>
        /// 得到可以查询的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a field key with the qualified column it stands for, a value type
            // and a display label. The columns must exist in the From list of GetFromSQL for a
            // filter on them to run.
            List<HTQueryField> listField = new List<HTQueryField>();

            // Header columns are qualified with Inv_StorageInventory, which is joined through the
            // detail row's StorageInventory key.
            listField.Add(new HTQueryField("RecordNo", "Inv_StorageInventory.RecordNo", HTQueryFieldType.String, "单据号"));
            listField.Add(new HTQueryField("RecordStatus", "Inv_StorageInventory.RecordStatus", HTQueryFieldType.Int, "单据状态"));
            listField.Add(new HTQueryField("CheckBy", "Inv_StorageInventory.CheckBy", HTQueryFieldType.String, "审核人"));
            // Date fields carry a yyyy-MM-dd format as an extra argument, which the String and Int
            // fields do not have.
            listField.Add(new HTQueryField("CheckDay", "Inv_StorageInventory.CheckDay", HTQueryFieldType.Date, "审核时间", "yyyy-MM-dd"));
            listField.Add(new HTQueryField("MakeBy", "Inv_StorageInventory.MakeBy", HTQueryFieldType.String, "制单人"));
            listField.Add(new HTQueryField("MakeDay", "Inv_StorageInventory.MakeDay", HTQueryFieldType.Date, "制单时间", "yyyy-MM-dd"));
            listField.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.String, "仓库名称"));
            // GoodsTypeName comes from the left-joined SL_GoodsType, so a filter on it can run
            // even though no query here selects that column.
            listField.Add(new HTQueryField("GoodsTypeName", "SL_GoodsType.GoodsTypeName", HTQueryFieldType.String, "商品类型"));
            listField.Add(new HTQueryField("GoodsNo", "SL_Goods.GoodsNo", HTQueryFieldType.String, "商品编号"));
            listField.Add(new HTQueryField("GoodsName", "SL_Goods.GoodsName", HTQueryFieldType.String, "商品名称"));
            listField.Add(new HTQueryField("SpellCode", "SL_Goods.SpellCode", HTQueryFieldType.String, "商品简写"));
            listField.Add(new HTQueryField("ScanCode", "SL_Goods.ScanCode", HTQueryFieldType.String, "扫描码"));
            listField.Add(new HTQueryField("ModifyDay", "Inv_StorageInventoryData.ModifyDay", HTQueryFieldType.Date, "修改时间", "yyyy-MM-dd"));
            listField.Add(new HTQueryField("ModifyBy", "Inv_StorageInventoryData.ModifyBy", HTQueryFieldType.String, "最后操作员"));
            listField.Add(new HTQueryField("Remark", "Inv_StorageInventoryData.Remark", HTQueryFieldType.String, "备注"));

            return listField;
        }

        /// <summary>
        /// 得到可以排序的字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Offers a single sort field, the header's MakeDay; with no sort given, the lists fall
            // back to goods number order.
            List<HTSortField> listField = new List<HTSortField>();

            // The field key is paired with its qualified column and a display label, in the same
            // style as the query fields.
            listField.Add(new HTSortField("MakeDay", "Inv_StorageInventory.MakeDay", "制单时间"));

            return listField;
        }

        /// <summary>
        /// Select语句
        /// </summary>
        private string GetSelectSQL()
        {
            // Column list shared by both list queries. Every name here is read by TransData, so a
            // column removed here must also be removed there.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageInventoryData.SysID ");
            strSql.Append(" ,Inv_StorageInventoryData.RowStatus ");
            strSql.Append(" ,Inv_StorageInventoryData.RowUDTime ");
            strSql.Append(" ,Inv_StorageInventoryData.StorageInventory ");
            strSql.Append(" ,Inv_StorageInventoryData.Goods ");
            strSql.Append(" ,Inv_StorageInventoryData.GoodsUnitName ");
            strSql.Append(" ,Inv_StorageInventoryData.SysValue ");
            strSql.Append(" ,Inv_StorageInventoryData.SysPrice ");
            strSql.Append(" ,Inv_StorageInventoryData.SysMoney ");
            strSql.Append(" ,Inv_StorageInventoryData.CurrValue ");
            strSql.Append(" ,Inv_StorageInventoryData.CurrPrice ");
            strSql.Append(" ,Inv_StorageInventoryData.CurrMoney ");
            strSql.Append(" ,Inv_StorageInventoryData.Project ");
            strSql.Append(" ,Inv_StorageInventoryData.Part ");
            strSql.Append(" ,Inv_StorageInventoryData.Shop ");
            strSql.Append(" ,Inv_StorageInventoryData.ComputerIP ");
            strSql.Append(" ,Inv_StorageInventoryData.Computer ");
            strSql.Append(" ,Inv_StorageInventoryData.CreateBy ");
            strSql.Append(" ,Inv_StorageInventoryData.CreateDay ");
            strSql.Append(" ,Inv_StorageInventoryData.ModifyBy ");
            strSql.Append(" ,Inv_StorageInventoryData.ModifyDay ");
            strSql.Append(" ,Inv_StorageInventoryData.Remark ");

            // These five columns come from the joined header, storage and goods tables and feed
            // the private TransData overload.
            strSql.Append(" ,Inv_StorageInventory.RecordNo ");
            strSql.Append(" ,Inv_StorageInventory.RecordStatus ");
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,SL_Goods.GoodsNo ");
            strSql.Append(" ,SL_Goods.GoodsName ");
            return strSql.ToString();
        }

        /// <summary>
        /// From语句
        /// </summary>
        private string GetFromSQL()
        {
            // Shared From list, also used a second time inside the paged derived table.
            StringBuilder strSql = new StringBuilder();
            // The tables are comma-joined, so the join conditions live in GetWhereSQL; only the
            // optional goods type is left-joined here. Any From list built here needs that Where
            // after it.
            strSql.Append(" From Inv_StorageInventoryData ,Inv_StorageInventory ,Inv_Storage ,SL_Goods Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// Where语句
        /// </summary>
        private string GetWhereSQL()
        {
            // Joins each detail row to its header and goods, and the header to its storage. A row
            // whose link has no match in these tables drops out of every read and count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Inv_StorageInventoryData.StorageInventory = Inv_StorageInventory.SysID ");
            strSql.Append(" And Inv_StorageInventoryData.Goods = SL_Goods.SysID ");
            strSql.Append(" And Inv_StorageInventory.Storage = Inv_Storage.SysID ");
            // Only the detail row's status is checked; the header, storage and goods rows are not
            // filtered by status here.
            strSql.Append(" And Inv_StorageInventoryData.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// Order语句
        /// </summary>
        private string GetOrderSQL()
        {
            // Default ordering, used as the trailing Order By of the unpaged list and inside the
            // Over clause of the paged one.
            StringBuilder strSql = new StringBuilder();
            // The text includes the Order By keywords, unlike a caller strSort, which is why the
            // callers add those keywords only for strSort.
            strSql.Append(" Order By SL_Goods.GoodsNo ");
            return strSql.ToString();
        }
        #endregion
    }
}
