/*
 * Reads and writes rows of the Inv_StorageOutDetail table with SQL Server, using parameterized
 * insert and update statements, a soft delete that sets RowStatus to Invalid, and a physical
 * delete. Every read builds one joined query from GetSelectSQL, GetFromSQL and GetWhereSQL, which
 * link each detail line to its outbound header, storage, supplier, goods and goods type, and keep
 * only detail rows whose RowStatus is Normal. Callers narrow that query with SQL fragments that
 * begin with And, or with HTQueryInfo and HTSortInfo lists that DALQuerySort.Analyse turns into
 * such fragments and parameters. The two TransData overloads map each result row into an
 * InvStorageOutDetailInfo. Paged reads number the matching rows in a derived table and keep one
 * page of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Inv_StorageOutDetail数据访问类(要求类名和表名一致)
    /// </summary>
    [DBInfo("Inv_StorageOutDetail")]
    public class DALInvStorageOutDetail : IDAL.IDALInvStorageOutDetail
    {
        public DALInvStorageOutDetail()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Exists checks only the detail table, without the joins used by the read methods, so
            // a Normal row whose header or goods row is missing still counts here even though
            // GetModel would return null for it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageOutDetail");
            // The enum is written into the SQL as an integer literal, so rows marked Invalid by
            // Delete count as absent.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(InvStorageOutDetailInfo model)
        {
            // All column values are sent as parameters except RowStatus and the three timestamps,
            // which the statement sets itself, so any values the caller puts in those properties
            // are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageOutDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,StorageOut ");
            strSql.Append(" ,Goods ");
            strSql.Append(" ,GoodsUnitName ");
            strSql.Append(" ,OutValue ");
            strSql.Append(" ,OutPrice ");
            strSql.Append(" ,OutMoney ");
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
            strSql.Append(" ,@StorageOut ");
            strSql.Append(" ,@Goods ");
            strSql.Append(" ,@GoodsUnitName ");
            strSql.Append(" ,@OutValue ");
            strSql.Append(" ,@OutPrice ");
            strSql.Append(" ,@OutMoney ");
            strSql.Append(" ,@InOutDetail ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start as Normal, which is what GetWhereSQL and Exists look for, so
            // the row can be read back at once.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock rather than
            // the application's.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // The entries here must stay in the same order as the assignments below, because those
            // assignments fill the array by a running index rather than by name. A column added to
            // the insert needs a parameter at the matching position in both places.
            SqlParameter[] sqlParameters = new SqlParameter[] { 
                 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@StorageOut", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@Goods", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar, 50)        
                ,new SqlParameter("@OutValue", SqlDbType.Decimal, 9)        
                ,new SqlParameter("@OutPrice", SqlDbType.Decimal, 9)        
                ,new SqlParameter("@OutMoney", SqlDbType.Decimal, 9)        
                ,new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@ComputerIP", SqlDbType.VarChar, 50)        
                ,new SqlParameter("@Computer", SqlDbType.VarChar, 50)        
                ,new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50)        
                ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)        
                ,new SqlParameter("@Remark", SqlDbType.NVarChar, 200)              
            };

            // nIndex moves forward once per line whether the value or DBNull is stored, so each
            // line fills exactly one slot. After the last line it equals 15, the length of the
            // array.
            int nIndex = 0;
            // Add does not create a SysID; it inserts the caller's value. If the property is a
            // nullable type with no value, its ToString gives an empty string, and NULL is sent
            // instead.
            if (model.SysID.ToString() != "") sqlParameters[nIndex++].Value = model.SysID; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.StorageOut.ToString() != "") sqlParameters[nIndex++].Value = model.StorageOut; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.Goods.ToString() != "") sqlParameters[nIndex++].Value = model.Goods; else sqlParameters[nIndex++].Value = DBNull.Value;
            // If GoodsUnitName or any other string field is null, it is sent as NULL.
            if (!string.IsNullOrEmpty(model.GoodsUnitName)) sqlParameters[nIndex++].Value = model.GoodsUnitName; else sqlParameters[nIndex++].Value = DBNull.Value;
            // The same empty-string test covers the decimal amounts. A nullable amount with no
            // value is stored as NULL, not as zero.
            if (model.OutValue.ToString() != "") sqlParameters[nIndex++].Value = model.OutValue; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.OutPrice.ToString() != "") sqlParameters[nIndex++].Value = model.OutPrice; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.OutMoney.ToString() != "") sqlParameters[nIndex++].Value = model.OutMoney; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.InOutDetail.ToString() != "") sqlParameters[nIndex++].Value = model.InOutDetail; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.Part.ToString() != "") sqlParameters[nIndex++].Value = model.Part; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.Shop.ToString() != "") sqlParameters[nIndex++].Value = model.Shop; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.ComputerIP)) sqlParameters[nIndex++].Value = model.ComputerIP; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.Computer)) sqlParameters[nIndex++].Value = model.Computer; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.CreateBy)) sqlParameters[nIndex++].Value = model.CreateBy; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.ModifyBy)) sqlParameters[nIndex++].Value = model.ModifyBy; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.Remark)) sqlParameters[nIndex++].Value = model.Remark; else sqlParameters[nIndex++].Value = DBNull.Value;

            // The count of affected rows from ExecSQL is discarded, so Add reports nothing back to
            // the caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvStorageOutDetailInfo model)
        {
            // The update overwrites every listed column with the model's value, and an empty
            // string or missing value becomes NULL. A caller that changes one field must therefore
            // pass a fully loaded model. Part, CreateBy, CreateDay and RowStatus are not in the
            // Set list and keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageOutDetail Set ");
            strSql.Append(" StorageOut = @StorageOut ");
            strSql.Append(" ,Goods = @Goods ");
            strSql.Append(" ,GoodsUnitName = @GoodsUnitName ");
            strSql.Append(" ,OutValue = @OutValue ");
            strSql.Append(" ,OutPrice = @OutPrice ");
            strSql.Append(" ,OutMoney = @OutMoney ");
            strSql.Append(" ,InOutDetail = @InOutDetail ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, with no RowStatus condition, so a row already marked
            // Invalid is still updated.
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
                 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@StorageOut", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@Goods", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar, 50)        
                ,new SqlParameter("@OutValue", SqlDbType.Decimal, 9)        
                ,new SqlParameter("@OutPrice", SqlDbType.Decimal, 9)        
                ,new SqlParameter("@OutMoney", SqlDbType.Decimal, 9)        
                ,new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16)        
                ,new SqlParameter("@ComputerIP", SqlDbType.VarChar, 50)        
                ,new SqlParameter("@Computer", SqlDbType.VarChar, 50)        
                ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)        
                ,new SqlParameter("@Remark", SqlDbType.NVarChar, 200)              
            };

            int nIndex = 0;
            // SysID is bound first here, though it appears last in the SQL. SqlClient binds
            // parameters by name, so only the array order against the assignments below matters.
            if (model.SysID.ToString() != "") sqlParameters[nIndex++].Value = model.SysID; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.StorageOut.ToString() != "") sqlParameters[nIndex++].Value = model.StorageOut; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.Goods.ToString() != "") sqlParameters[nIndex++].Value = model.Goods; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.GoodsUnitName)) sqlParameters[nIndex++].Value = model.GoodsUnitName; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.OutValue.ToString() != "") sqlParameters[nIndex++].Value = model.OutValue; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.OutPrice.ToString() != "") sqlParameters[nIndex++].Value = model.OutPrice; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.OutMoney.ToString() != "") sqlParameters[nIndex++].Value = model.OutMoney; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.InOutDetail.ToString() != "") sqlParameters[nIndex++].Value = model.InOutDetail; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (model.Shop.ToString() != "") sqlParameters[nIndex++].Value = model.Shop; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.ComputerIP)) sqlParameters[nIndex++].Value = model.ComputerIP; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.Computer)) sqlParameters[nIndex++].Value = model.Computer; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.ModifyBy)) sqlParameters[nIndex++].Value = model.ModifyBy; else sqlParameters[nIndex++].Value = DBNull.Value;
            if (!string.IsNullOrEmpty(model.Remark)) sqlParameters[nIndex++].Value = model.Remark; else sqlParameters[nIndex++].Value = DBNull.Value;

            // A result of false means no row has this SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }
        
        /// <summary>
        /// 作废一条数据
        /// </summary>
        public bool Delete(InvStorageOutDetailInfo model)
        {
            // Delete is a soft delete. The row stays in the table with RowStatus set to Invalid,
            // after which Exists, GetModel and every list and count method no longer see it.
            // Remove deletes the row for good.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageOutDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Invalid).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)           
               ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)     			
			};

            sqlParameters[0].Value = model.SysID;
            // ModifyBy is taken directly from the model, so whoever invalidates the row is
            // recorded along with the time.
            sqlParameters[1].Value = model.ModifyBy;

            // The method returns true when a row with this SysID was found and marked.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 物理删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // T-SQL lets the From keyword be omitted after Delete. This statement removes the row
            // whatever its RowStatus is, including rows that Delete has already invalidated.
            strSql.Append(" Delete Inv_StorageOutDetail  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = new SqlParameter[] { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)	};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageOutDetailInfo GetModel(Guid? sysID)
        {
            // GetModel reuses the list query. Its fragment starts with And because GetWhereSQL has
            // already opened the Where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_StorageOutDetail.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)	};
            sqlParameters[0].Value = sysID;

            List<InvStorageOutDetailInfo> li = GetModelList(strSql.ToString(), "", sqlParameters);
            // Since SysID identifies a single row, at most one entry is expected. The method
            // returns null when the row is missing, marked Invalid, or has no matching header,
            // storage, supplier or goods row to join with.
            if (li.Count > 0) return li[0];
            return null;
        }



        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelAll()
        {
            // Without a filter or a sort, and with GetOrderSQL returning an empty string, the
            // query has no Order By, so the row order is whatever the server returns.
            return GetModelList("", "", null);
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstParam = new List<SqlParameter>();
            // Analyse writes into the three builders and the parameter list that are passed in.
            // The resulting where text is appended after the join conditions, and the sort text is
            // used as the Order By.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstParam);

            return GetModelList(strWhere.ToString(), strSort.ToString(), lstParam.ToArray());
        }

        /// <summary>
        /// 获得数据记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstParam = new List<SqlParameter>();
            // This overload of Analyse takes no sort list, so strSort stays unused. A count needs
            // no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, lstParam);

            // The count uses the same From and Where parts as the list methods, so with the same
            // query list it gives the total that paged reads split up.
            return GetModelCount(strWhere.ToString(), lstParam.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstParam);

            // This forwards the page number and page size unchanged. The private overload expects
            // pages numbered from 1.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), lstParam.ToArray());
        }

        #endregion  BasicMethod
        #region  ExtensionMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<InvStorageOutDetailInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // All public read methods end here or in the paged overload. The caller's fragment is
            // appended after the fixed join conditions, so it must begin with a connector such as
            // And.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" " + strWhere);
            }
            if (!string.IsNullOrEmpty(strSort.Trim()))
            {
                // strSort is raw SQL text placed after Order By. It must name columns that exist
                // in the joined tables, such as Inv_StorageOut.MakeDay from GetSortField.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read. Each of its rows must carry
            // every column from GetSelectSQL for TransData to work.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageOutDetailInfo> lst = new List<InvStorageOutDetailInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                lst.Add(TransData(drRow));
            }

            return lst;
        }

        /// <summary>
        /// 获得数据记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // The count query uses the same joins and RowStatus filter as the list query but no
            // Order By, which an aggregate does not need.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) gives a SQL Server int, which is the type this cast expects.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        private List<InvStorageOutDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // The outer query lists the joined tables plus a derived table TabA, which holds the
            // numbered SysIDs up to the end of the requested page. For example, with nPageIndex 3
            // and nPageSize 20, TabA takes the top 60 rows, and the outer filter RowIndex > 40
            // keeps rows 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Top stops the inner query at the end of the requested page. With nPageIndex 1 it is
            // simply the page size. With nPageIndex 0 it becomes Top 0 and the page comes back
            // empty.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to goods number order.
            strSql.Append(" Inv_StorageOutDetail.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "SL_Goods.GoodsNo") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            // The caller's filter and parameters apply only inside TabA. The outer query picks its
            // rows by matching SysID against TabA.
            strSql.Append(GetWhereSQL());
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" " + strWhere);
            }
            // An Order By is allowed inside this derived table only because Top is present. It
            // makes Top keep the lowest row numbers.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query needs its own join conditions, since its From list is the full comma
            // list again, and without them every detail row would pair with every other table row.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageOutDetail.SysID = TabA.SysID ");
            // This lower bound skips the earlier pages. For page 1 it is RowIndex > 0, so
            // numbering starts at 1 and nothing is skipped.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final rows keep the order that Row_Number assigned, so the page follows the
            // requested sort.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageOutDetailInfo> lst = new List<InvStorageOutDetailInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                lst.Add(TransData(drRow));
            }

            return lst;
        }

        /// <summary>
        /// 转换成实体
        /// </summary>
        public InvStorageOutDetailInfo TransData(DataRow drRow)
        {
            // Each nullable column is checked first, because DBNull prints as an empty string, so
            // a NULL leaves the property at its default instead of failing to parse.
            InvStorageOutDetailInfo model = new InvStorageOutDetailInfo();
            if (drRow["SysID"].ToString() != "") model.SysID = new Guid(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "") model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "") model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["StorageOut"].ToString() != "") model.StorageOut = new Guid(drRow["StorageOut"].ToString());
            if (drRow["Goods"].ToString() != "") model.Goods = new Guid(drRow["Goods"].ToString());
            // String columns are copied without a check, so a NULL in the database becomes an
            // empty string in the model, not null.
            model.GoodsUnitName = drRow["GoodsUnitName"].ToString();
            if (drRow["OutValue"].ToString() != "") model.OutValue = decimal.Parse(drRow["OutValue"].ToString());
            if (drRow["OutPrice"].ToString() != "") model.OutPrice = decimal.Parse(drRow["OutPrice"].ToString());
            if (drRow["OutMoney"].ToString() != "") model.OutMoney = decimal.Parse(drRow["OutMoney"].ToString());
            if (drRow["InOutDetail"].ToString() != "") model.InOutDetail = new Guid(drRow["InOutDetail"].ToString());
            // Project is read from the row because GetSelectSQL selects it.
            if (drRow["Project"].ToString() != "") model.Project = new Guid(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "") model.Part = new Guid(drRow["Part"].ToString());
            if (drRow["Shop"].ToString() != "") model.Shop = new Guid(drRow["Shop"].ToString());
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.Computer = drRow["Computer"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();

            // The second overload fills the header, storage, supplier and goods columns. A DataRow
            // from a query without those columns makes the indexer throw, so TransData only suits
            // rows selected with GetSelectSQL.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            // The filter is on the header's RecordNo, and Inv_StorageOut is already in the join.
            // The result is every Normal detail line of that outbound record, possibly none, and
            // because no sort is passed, the lines come in no set order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_StorageOut.RecordNo = @RecordNo ");
            SqlParameter[] sqlParameters = new SqlParameter[] { new SqlParameter("@RecordNo", SqlDbType.VarChar, 50)};
            sqlParameters[0].Value = strRecordNo; 

            return GetModelList(strSql.ToString(), "", sqlParameters);
        }
        #endregion  ExtensionMethod
        #region  傳統Cache方式

        private System.Runtime.Caching.CacheItemPolicy GetInvStorageOutDetailInfoPolicy()
        {
            // The policy is built from the tables that feed the joined result, and
            // DBHelpSQL.GetCacheItemPolicy turns this list into a CacheItemPolicy.
            List<string> lstTableName = new List<string>();
            lstTableName.Add("SL_Goods");
            lstTableName.Add("Inv_Storage");
            lstTableName.Add("Inv_StorageOut");
            lstTableName.Add("Inv_StorageOutDetail");

            return DBHelpSQL.GetCacheItemPolicy(lstTableName);
        }
        #endregion  傳統Cache方式
        #region  MethodEx

        /// <summary>
        /// 讀取基礎信息
        /// </summary>
        private void TransData(InvStorageOutDetailInfo model,DataRow drRow)
        {
            // These fields come from the joined tables rather than the detail table. Their names
            // must match the column names that GetSelectSQL produces.
            model.RecordNo = drRow["RecordNo"].ToString();
            // RecordStatus is left at its default when the header column is NULL.
            if (drRow["RecordStatus"].ToString() != "") model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            model.StorageName = drRow["StorageName"].ToString();
            model.SupplierName = drRow["SupplierName"].ToString();
            model.GoodsNo = drRow["GoodsNo"].ToString();
            model.GoodsName = drRow["GoodsName"].ToString();
        }

        /// <summary>
        /// 得到查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // The first argument is the key the caller uses, and the second is the qualified
            // column put into the SQL. CheckBy, MakeBy, GoodsTypeName and the other fields not in
            // GetSelectSQL can be searched but are not returned. GoodsTypeName refers to
            // SL_GoodsType, which GetFromSQL left-joins.
            List<HTQueryField> ret = new List<HTQueryField>{
                 new HTQueryField("RecordNo","Inv_StorageOut.RecordNo", HTQueryFieldType.QFT_STRING,"单据号")
                ,new HTQueryField("RecordStatus","Inv_StorageOut.RecordStatus", HTQueryFieldType.QFT_NUMBER,"单据状态")
                ,new HTQueryField("CheckBy","Inv_StorageOut.CheckBy", HTQueryFieldType.QFT_STRING,"审核人")
                ,new HTQueryField("CheckDay","Inv_StorageOut.CheckDay", HTQueryFieldType.QFT_DATE,"审核时间","yyyy-MM-dd")
                ,new HTQueryField("MakeBy","Inv_StorageOut.MakeBy", HTQueryFieldType.QFT_STRING,"制单人")
                ,new HTQueryField("MakeDay","Inv_StorageOut.MakeDay", HTQueryFieldType.QFT_DATE,"制单时间","yyyy-MM-dd")
                ,new HTQueryField("StorageName","Inv_Storage.StorageName", HTQueryFieldType.QFT_STRING,"仓库名称")
                ,new HTQueryField("SupplierName","Inv_Supplier.SupplierName", HTQueryFieldType.QFT_STRING,"客户名称")
                ,new HTQueryField("GoodsTypeName","SL_GoodsType.GoodsTypeName", HTQueryFieldType.QFT_STRING,"商品类型")
                ,new HTQueryField("GoodsNo","SL_Goods.GoodsNo", HTQueryFieldType.QFT_STRING,"商品编号")
                ,new HTQueryField("GoodsName","SL_Goods.GoodsName", HTQueryFieldType.QFT_STRING,"商品名称")
                ,new HTQueryField("SpellCode","SL_Goods.SpellCode", HTQueryFieldType.QFT_STRING,"商品简写")
                ,new HTQueryField("ScanCode","SL_Goods.ScanCode", HTQueryFieldType.QFT_STRING,"扫描码")
                ,new HTQueryField("ModifyDay","Inv_StorageOutDetail.ModifyDay", HTQueryFieldType.QFT_DATE,"修改时间","yyyy-MM-dd")
                ,new HTQueryField("ModifyBy","Inv_StorageOutDetail.ModifyBy", HTQueryFieldType.QFT_STRING,"最后操作员")
                ,new HTQueryField("Remark","Inv_StorageOutDetail.Remark", HTQueryFieldType.QFT_STRING,"备注")
            };

            // Each call builds a new list, so callers may change it freely.
            return ret;
        }

        /// <summary>
        /// 得到排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // MakeDay is the only field offered for sorting. Paged calls without a sort entry
            // number rows by goods number.
            List<HTSortField> ret = new List<HTSortField>{
                 new HTSortField("MakeDay","Inv_StorageOut.MakeDay","制单时间")
            };

            return ret;
        }

        /// <summary>
        /// 得到提取数据的Sql语句的Select部分
        /// </summary>
        private string GetSelectSQL()
        {
            // Every column read by either TransData overload must appear here. Removing one, or
            // selecting it under another name, makes the DataRow lookup fail when rows are mapped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageOutDetail.SysID ");
            strSql.Append(" ,Inv_StorageOutDetail.RowStatus ");
            strSql.Append(" ,Inv_StorageOutDetail.RowUDTime ");
            strSql.Append(" ,Inv_StorageOutDetail.StorageOut ");
            strSql.Append(" ,Inv_StorageOutDetail.Goods ");
            strSql.Append(" ,Inv_StorageOutDetail.GoodsUnitName ");
            strSql.Append(" ,Inv_StorageOutDetail.OutValue ");
            strSql.Append(" ,Inv_StorageOutDetail.OutPrice ");
            strSql.Append(" ,Inv_StorageOutDetail.OutMoney ");
            strSql.Append(" ,Inv_StorageOutDetail.InOutDetail ");
            strSql.Append(" ,Inv_StorageOutDetail.Project ");
            strSql.Append(" ,Inv_StorageOutDetail.Part ");
            strSql.Append(" ,Inv_StorageOutDetail.Shop ");
            strSql.Append(" ,Inv_StorageOutDetail.ComputerIP ");
            strSql.Append(" ,Inv_StorageOutDetail.Computer ");
            strSql.Append(" ,Inv_StorageOutDetail.CreateBy ");
            strSql.Append(" ,Inv_StorageOutDetail.CreateDay ");
            strSql.Append(" ,Inv_StorageOutDetail.ModifyBy ");
            strSql.Append(" ,Inv_StorageOutDetail.ModifyDay ");
            strSql.Append(" ,Inv_StorageOutDetail.Remark ");
            // These four header, storage and supplier columns and the two goods columns below are
            // the joined values that TransData(model, drRow) copies into the model.
            strSql.Append(" ,Inv_StorageOut.RecordNo ");
            strSql.Append(" ,Inv_StorageOut.RecordStatus ");
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,Inv_Supplier.SupplierName ");
            strSql.Append(" ,SL_Goods.GoodsNo ");
            strSql.Append(" ,SL_Goods.GoodsName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到提取数据的Sql语句的From部分
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The tables are listed with commas (the goods type is left-joined), so the join
            // conditions in GetWhereSQL must always follow. Without them the result is a cross
            // product.
            strSql.Append(" From Inv_StorageOutDetail  ,Inv_StorageOut ,Inv_Storage ,Inv_Supplier ,SL_Goods Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到提取数据的Sql语句的Where部分
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // The first four conditions act as inner joins for the comma-listed tables, so a
            // detail line appears only when its header, goods, storage and supplier rows all
            // exist.
            strWhere.Append(" Where Inv_StorageOutDetail.StorageOut = Inv_StorageOut.SysID ");
            strWhere.Append(" And Inv_StorageOutDetail.Goods = SL_Goods.SysID ");
            strWhere.Append(" And Inv_StorageOut.Storage = Inv_Storage.SysID ");
            strWhere.Append(" And Inv_StorageOut.Supplier = Inv_Supplier.SysID ");
            // Only the detail row's status is tested. Header, storage, supplier and goods rows
            // match whatever their own RowStatus is.
            strWhere.Append(" And Inv_StorageOutDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strWhere.ToString();
        }

        /// <summary>
        /// 得到提取数据的Sql语句的Order部分
        /// </summary>
        private string GetOrderSQL()
        {
            // This returns an empty string, so list queries without a caller sort have no Order By
            // at all.
            StringBuilder strOrder = new StringBuilder();
            return strOrder.ToString();
        }
        #endregion  MethodEx
    }
}
