/*
 * Reads and writes storage-transfer records in the Inv_StorageTransfer table, where each row moves
 * stock from a source storage to a target storage. Queries join Inv_Storage twice to get both
 * storage names. Inserts, updates, soft deletes and hard deletes build parameterized SQL and pass
 * it to DBHelpSQL. List and count reads are assembled by the private GetModelList and
 * GetModelCount from GetSelectSQL, GetFromSQL and GetWhereSQL, followed by a caller filter that
 * begins with And and then an order clause. Public query methods turn HTQueryInfo and HTSortInfo
 * lists into that filter with DALQuerySort.Analyse, and TransData turns each fetched row into a
 * model.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Caching;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据表 Inv_StorageTransfer 的数据访问层
    /// </summary>
    [DBInfoAttribute("Inv_StorageTransfer")]
    public class DALInvStorageTransfer : IDALInvStorageTransfer
    {
        public DALInvStorageTransfer()
        { }
        #region 基本函数
        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageTransfer");
            // The RowStatus filter makes Exists report false for a row that Delete has marked,
            // even though that row is still in the table.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(InvStorageTransferInfo model)
        {
            // The column list and the Values list must stay in the same order. The last four
            // columns take no parameters: RowStatus is fixed to Normal, and RowUDTime, CreateDay
            // and ModifyDay all take the server clock from GetDate().
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageTransfer( ");
			strSql.Append(" SysID ");
            strSql.Append(" ,RecordNo ");
            strSql.Append(" ,RecordStatus ");
            strSql.Append(" ,StorageSrc ");
            strSql.Append(" ,StorageTar ");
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
            strSql.Append(" ,@StorageSrc ");
            strSql.Append(" ,@StorageTar ");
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
            // The enum is inlined as its int value, built the same way as the filter in Exists and
            // GetWhereSQL, so a new row passes those filters.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");
			// There are seventeen parameters, one per placeholder above. The assignments below
			// fill them by position through nIndex, so the order of this array and the order of
			// those assignments must match, or values land under the wrong names.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@RecordStatus", SqlDbType.Int,4),
					new SqlParameter("@StorageSrc", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageTar", SqlDbType.UniqueIdentifier,16),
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
			int nIndex = 0;
            // A value property is tested through its ToString. A Nullable with no value prints as
            // an empty string and is sent as DBNull, while any set value, including Guid.Empty or
            // 0, is sent as it is.
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = DBNull.Value; }
            // For a string property, both null and the empty string are sent as DBNull, so an
            // empty RecordNo is stored as NULL rather than as an empty string.
            if ((model.RecordNo ?? "") != "") { parameters[nIndex++].Value = model.RecordNo; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.RecordStatus.ToString() != "") { parameters[nIndex++].Value = model.RecordStatus; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.StorageSrc.ToString() != "") { parameters[nIndex++].Value = model.StorageSrc; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.StorageTar.ToString() != "") { parameters[nIndex++].Value = model.StorageTar; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.SumMoney.ToString() != "") { parameters[nIndex++].Value = model.SumMoney; } else { parameters[nIndex++].Value = DBNull.Value; }
            if ((model.MakeBy ?? "") != "") { parameters[nIndex++].Value = model.MakeBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.MakeDay.ToString() != "") { parameters[nIndex++].Value = model.MakeDay; } else { parameters[nIndex++].Value = DBNull.Value; }
            if ((model.CheckBy ?? "") != "") { parameters[nIndex++].Value = model.CheckBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.CheckDay.ToString() != "") { parameters[nIndex++].Value = model.CheckDay; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Part.ToString() != "") { parameters[nIndex++].Value = model.Part; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Shop.ToString() != "") { parameters[nIndex++].Value = model.Shop; } else { parameters[nIndex++].Value = DBNull.Value; }
            if ((model.ComputerIP ?? "") != "") { parameters[nIndex++].Value = model.ComputerIP; } else { parameters[nIndex++].Value = DBNull.Value; }
            if ((model.Computer ?? "") != "") { parameters[nIndex++].Value = model.Computer; } else { parameters[nIndex++].Value = DBNull.Value; }
            if ((model.CreateBy ?? "") != "") { parameters[nIndex++].Value = model.CreateBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if ((model.ModifyBy ?? "") != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if ((model.Remark ?? "") != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = DBNull.Value; }
            // Add ignores the affected-row count, which Update, Delete and Remove turn into a
            // bool.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvStorageTransferInfo model)
        {
            // Every column except SysID, Project, Part, CreateBy, CreateDay and RowStatus is
            // overwritten, so a model with blank fields sets those columns to NULL. Loading the
            // row with GetModel first keeps the values that are not being changed.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Inv_StorageTransfer Set ");
            strSql.Append(" RecordNo = @RecordNo ");
            strSql.Append(" ,RecordStatus = @RecordStatus ");
            strSql.Append(" ,StorageSrc = @StorageSrc ");
            strSql.Append(" ,StorageTar = @StorageTar ");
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
            // The Where clause has no RowStatus test, so a row already marked by Delete is still
            // updated and still makes the result true.
            strSql.Append(" Where SysID = @SysID");
			// There are fifteen parameters, filled by position below in this same order. @SysID
			// comes first here even though it appears last in the SQL.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@RecordStatus", SqlDbType.Int,4),
					new SqlParameter("@StorageSrc", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageTar", SqlDbType.UniqueIdentifier,16),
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
			int nIndex = 0;
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = DBNull.Value; }
            // As in Add, an empty string is sent as DBNull rather than stored as an empty string.
            if (model.RecordNo.ToString() != "") { parameters[nIndex++].Value = model.RecordNo; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.RecordStatus.ToString() != "") { parameters[nIndex++].Value = model.RecordStatus; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.StorageSrc.ToString() != "") { parameters[nIndex++].Value = model.StorageSrc; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.StorageTar.ToString() != "") { parameters[nIndex++].Value = model.StorageTar; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.SumMoney.ToString() != "") { parameters[nIndex++].Value = model.SumMoney; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.MakeBy.ToString() != "") { parameters[nIndex++].Value = model.MakeBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.MakeDay.ToString() != "") { parameters[nIndex++].Value = model.MakeDay; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.CheckBy.ToString() != "") { parameters[nIndex++].Value = model.CheckBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.CheckDay.ToString() != "") { parameters[nIndex++].Value = model.CheckDay; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Shop.ToString() != "") { parameters[nIndex++].Value = model.Shop; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ComputerIP.ToString() != "") { parameters[nIndex++].Value = model.ComputerIP; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Computer.ToString() != "") { parameters[nIndex++].Value = model.Computer; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = DBNull.Value; }
            
            // True when any row had this SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        
        /// <summary>
        /// 删除一条数据项(逻辑删除)
        /// </summary>
        public bool Delete(InvStorageTransferInfo model)
        {
            // This is a soft delete. The row stays in the table with RowStatus set to Delete,
            // which hides it from Exists and from every list and count query, because those match
            // only Normal. Apart from the status, only RowUDTime, ModifyBy and ModifyDay change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageTransfer Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			// Unlike Add and Update, these values are assigned directly, without the
			// empty-to-DBNull mapping.
			parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            
            // True when a row with this SysID was found, whether or not it had already been marked
            // deleted.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据项
        /// </summary>
		public bool Remove(Guid? sysID)
		{
            // Removes the row physically. There is no RowStatus test, so this also drops rows that
            // Delete has only marked.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Delete Inv_StorageTransfer  ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
            
            // True when a row was removed.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageTransferInfo GetModel(Guid? sysID)
        {
            StringBuilder strSql=new StringBuilder();
            // This fragment is appended right after GetWhereSQL's conditions, which is why it
            // starts with And. Qualifying SysID with the table name avoids an ambiguity with the
            // SysID columns of the two Inv_Storage aliases in the same From list.
            strSql.Append(" And Inv_StorageTransfer.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            List<InvStorageTransferInfo> modelList = GetModelList(strSql.ToString(), "", parameters);
            // A marked-deleted row, or a row whose source or target storage has no matching
            // Inv_Storage row, yields an empty list, so GetModel returns null.
            if (modelList.Count > 0)
            {
                return modelList[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<InvStorageTransferInfo> GetModelAll()
        {
            // With no filter and no sort, the default MakeDay order applies. Every Normal row
            // whose two storages are both found is returned.
            return GetModelList("", "", null);
        }
        #endregion
        #region 扩展函数
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<InvStorageTransferInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list. The filter text is appended
            // directly after GetWhereSQL's conditions, so it has to begin with a connector such as
            // And. The sort text is placed after Order By.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Uses the Analyse overload without sort input, because a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);

            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得分页列表
        /// </summary>
        public List<InvStorageTransferInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            // Same conversion as the unpaged list, then the page number and size go to the paged
            // private overload, where nPageIndex counts from 1.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        #endregion
        #region 内部函数
        #region GetModelList
        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<InvStorageTransferInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the Select and From clauses and the Where clause with the joins and the
            // Normal filter. It then appends the caller's filter and either the caller's sort or
            // the default ascending MakeDay order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim makes a filter that is only whitespace count as no filter; the sort test below
            // works the same way.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // Order By is added here, so strSort must be a bare column list, for example
                // Inv_StorageTransfer.MakeDay Desc.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet dataSet = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<InvStorageTransferInfo> modelList = new List<InvStorageTransferInfo>();
            // Only the first table of the DataSet is read. Each row becomes one model in result
            // order, so the SQL's Order By decides the list order.
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                modelList.Add(TransData(dataRow));
            }
            return modelList;
        }
        #endregion
        #region GetModelCount
        /// <summary>
        /// 获得记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list queries, so the count covers exactly the
            // rows GetModelList would return for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            object obj = DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
            // Count(1) comes back as a SQL int, so the boxed value unboxes directly to int.
            return (int)obj;
        }
        #endregion
        #region GetModelList
        /// <summary>
        /// 获得分页列表
        /// </summary>
        private List<InvStorageTransferInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // This is a two-level query. The derived table TabA numbers the filtered rows with
            // Row_Number in the requested order and keeps the first nPageIndex times nPageSize of
            // them. The outer query joins back on SysID and keeps rows with RowIndex above
            // (nPageIndex - 1) times nPageSize. For page 3 with a size of 20, TabA keeps Top 60
            // and the outer filter is RowIndex > 40, so rows 41 to 60 are returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The comma adds TabA to the outer From list beside the transfer table and both
            // storage aliases. The Top bound is written into the SQL text as a number, not passed
            // as a parameter.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to MakeDay, as in the
            // unpaged list.
            strSql.Append(" Inv_StorageTransfer.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner From and Where repeat the joins and the Normal filter, so the numbering
            // runs over the same rows an unpaged query would return.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's filter and its parameters apply only inside TabA. The outer query
                // is narrowed to those rows through the SysID join.
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex makes the Top inside TabA keep the lowest row numbers, which
            // are the first rows in the requested order.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            // The outer Where repeats the storage joins so that each page row still carries both
            // storage names.
            strSql.Append(" And Inv_StorageTransfer.SysID = TabA.SysID ");
            // For page 1 the bound is RowIndex > 0, which keeps all of TabA.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dataSet = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<InvStorageTransferInfo> modelList = new List<InvStorageTransferInfo>();
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                modelList.Add(TransData(dataRow));
            }
            return modelList;
        }
        #endregion
        #region TransData
        /// <summary>
        /// 将一行数据转换成实体
        /// </summary>
        public InvStorageTransferInfo TransData(DataRow drRow)
        {
            // Each column is read by the name GetSelectSQL gives it, so dropping or renaming a
            // column there breaks this method. Value columns are parsed only when their text is
            // not empty, so a NULL leaves the model's default. String columns take ToString
            // directly, so a NULL becomes the empty string.
            InvStorageTransferInfo model = new InvStorageTransferInfo();
            if (drRow["SysID"].ToString() != "") { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "") { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "") { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["RecordStatus"].ToString() != "") { model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString()); }
            if (drRow["StorageSrc"].ToString() != "") { model.StorageSrc = Guid.Parse(drRow["StorageSrc"].ToString()); }
            if (drRow["StorageTar"].ToString() != "") { model.StorageTar = Guid.Parse(drRow["StorageTar"].ToString()); }
            if (drRow["SumMoney"].ToString() != "") { model.SumMoney = decimal.Parse(drRow["SumMoney"].ToString()); }
            model.MakeBy = drRow["MakeBy"].ToString();
            if (drRow["MakeDay"].ToString() != "") { model.MakeDay = DateTime.Parse(drRow["MakeDay"].ToString()); }
            model.CheckBy = drRow["CheckBy"].ToString();
            if (drRow["CheckDay"].ToString() != "") { model.CheckDay = DateTime.Parse(drRow["CheckDay"].ToString()); }
            // Project is read here, although neither Add nor Update writes it.
            if (drRow["Project"].ToString() != "") { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "") { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["Shop"].ToString() != "") { model.Shop = Guid.Parse(drRow["Shop"].ToString()); }
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.Computer = drRow["Computer"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();

            // The private overload copies the two storage names, which come from the Inv_Storage
            // join rather than from Inv_StorageTransfer.
            TransData(model, drRow);
            return model;
        }
        #endregion
        #region CachePolicy
        /// <summary>
        /// Names both tables the queries read: Inv_Storage for the two storage aliases and
        /// Inv_StorageTransfer itself. DBHelpSQL builds the policy from those table names.
        /// </summary>
        private CacheItemPolicy GetInvStorageTransferInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Inv_Storage"
                , "Inv_StorageTransfer"
            });
        }
        #endregion
        #region 其它函数
        /// <summary>
        /// Fills the two storage-name fields from the columns StorageNameSrc and StorageNameTar.
        /// Those names exist only because GetSelectSQL assigns them with As.
        /// </summary>
        private void TransData(InvStorageTransferInfo model, DataRow drRow)
        {
            model.StorageNameSrc = drRow["StorageNameSrc"].ToString();
            model.StorageNameTar = drRow["StorageNameTar"].ToString();
        }
        #endregion
        #region 查询条件和排序条件
        /// <summary>
        /// 查询条件
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each field pairs a key with the SQL expression to filter on. The two storage-name
            // keys point at Inv_StorageSrc and Inv_StorageTar, aliases that resolve only because
            // GetFromSQL declares them. The date fields carry a yyyy-MM-dd format.
            return new List<HTQueryField> {
				new HTQueryField("RecordNo", "Inv_StorageTransfer.RecordNo", HTQueryFieldType.String, "单据号"),
                new HTQueryField("RecordStatus", "Inv_StorageTransfer.RecordStatus", HTQueryFieldType.Int, "单据状态"),
                new HTQueryField("CheckBy", "Inv_StorageTransfer.CheckBy", HTQueryFieldType.String, "审核人"),
                new HTQueryField("CheckDay", "Inv_StorageTransfer.CheckDay", HTQueryFieldType.DateTime, "审核时间", "yyyy-MM-dd"),
                new HTQueryField("MakeBy", "Inv_StorageTransfer.MakeBy", HTQueryFieldType.String, "制单人"),
                new HTQueryField("MakeDay", "Inv_StorageTransfer.MakeDay", HTQueryFieldType.DateTime, "制单时间", "yyyy-MM-dd"),
                new HTQueryField("StorageNameSrc", "Inv_StorageSrc.StorageName", HTQueryFieldType.String, "调出仓库名称"),
                new HTQueryField("StorageNameTar", "Inv_StorageTar.StorageName", HTQueryFieldType.String, "调入仓库名称"),
				new HTQueryField("ModifyDay", "Inv_StorageTransfer.ModifyDay", HTQueryFieldType.DateTime, "修改时间", "yyyy-MM-dd"),
				new HTQueryField("ModifyBy", "Inv_StorageTransfer.ModifyBy", HTQueryFieldType.String, "最后操作员"),
				new HTQueryField("Remark", "Inv_StorageTransfer.Remark", HTQueryFieldType.String, "备注")
            };
        }

        /// <summary>
        /// 排序条件
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // MakeDay is the only sort key offered, and it is the same column GetOrderSQL uses
            // when no sort is given.
            return new List<HTSortField> {
                new HTSortField("MakeDay", "Inv_StorageTransfer.MakeDay", "制单时间")
            };
        }
        #endregion
        #region SQL语句
        /// <summary>
        /// The select list for every list query. The two StorageName columns are aliased so that
        /// the source and target names, both from Inv_Storage, can be told apart in a row.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageTransfer.SysID ");
            strSql.Append(" ,Inv_StorageTransfer.RowStatus ");
            strSql.Append(" ,Inv_StorageTransfer.RowUDTime ");
            strSql.Append(" ,Inv_StorageTransfer.RecordNo ");
            strSql.Append(" ,Inv_StorageTransfer.RecordStatus ");
            strSql.Append(" ,Inv_StorageTransfer.StorageSrc ");
            strSql.Append(" ,Inv_StorageTransfer.StorageTar ");
            strSql.Append(" ,Inv_StorageTransfer.SumMoney ");
            strSql.Append(" ,Inv_StorageTransfer.MakeBy ");
            strSql.Append(" ,Inv_StorageTransfer.MakeDay ");
            strSql.Append(" ,Inv_StorageTransfer.CheckBy ");
            strSql.Append(" ,Inv_StorageTransfer.CheckDay ");
            strSql.Append(" ,Inv_StorageTransfer.Project ");
            strSql.Append(" ,Inv_StorageTransfer.Part ");
            strSql.Append(" ,Inv_StorageTransfer.Shop ");
            strSql.Append(" ,Inv_StorageTransfer.ComputerIP ");
            strSql.Append(" ,Inv_StorageTransfer.Computer ");
            strSql.Append(" ,Inv_StorageTransfer.CreateBy ");
            strSql.Append(" ,Inv_StorageTransfer.CreateDay ");
            strSql.Append(" ,Inv_StorageTransfer.ModifyBy ");
            strSql.Append(" ,Inv_StorageTransfer.ModifyDay ");
            strSql.Append(" ,Inv_StorageTransfer.Remark ");
            strSql.Append(" ,Inv_StorageSrc.StorageName As StorageNameSrc ");
            strSql.Append(" ,Inv_StorageTar.StorageName As StorageNameTar ");
            return strSql.ToString();
        }

        /// <summary>
        /// A comma join of the transfer table with Inv_Storage twice, once for each direction. The
        /// join conditions live in GetWhereSQL, so this text must always be followed by it, or
        /// every transfer row is paired with every storage row.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Inv_StorageTransfer ,Inv_Storage As Inv_StorageSrc ,Inv_Storage As Inv_StorageTar ");
            return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These two conditions act as an inner join. A transfer whose StorageSrc or StorageTar
            // is NULL, or has no matching Inv_Storage row, is left out of every list and count.
            strSql.Append(" Where Inv_StorageTransfer.StorageSrc = Inv_StorageSrc.SysID ");
            strSql.Append(" And Inv_StorageTransfer.StorageTar = Inv_StorageTar.SysID ");
            // Only the transfer's own RowStatus is tested; the RowStatus of the storage rows is
            // not checked.
            strSql.Append(" And Inv_StorageTransfer.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Sorts ascending by MakeDay. Rows with equal MakeDay have no fixed order among
            // themselves, so their RowIndex in the paged query is not fixed either.
            strSql.Append(" Order By Inv_StorageTransfer.MakeDay ");
            return strSql.ToString();
        }
        #endregion
        #endregion
    }
}
