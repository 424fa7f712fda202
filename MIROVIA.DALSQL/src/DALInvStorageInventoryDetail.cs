/*
 * Maps rows of Inv_StorageInventoryDetail, joined to their storage-inventory header, storage and
 * goods, to and from InvStorageInventoryDetailInfo objects through parameterized SQL run by
 * DBHelpSQL. Writes touch only the detail table: Add inserts an enabled row, Update rewrites it by
 * SysID, Delete flags it with the Delete row status and Remove erases it. List reads are built
 * from GetSelectSQL, GetFromSQL and GetWhereSQL, then a caller filter fragment and an Order By,
 * and every result row passes through TransData; counts reuse the From and Where pieces. Exists
 * and all reads accept only rows whose RowStatus is Enable, so a row flagged by Delete drops out
 * of them. The query and sort field lists give the qualified columns that callers may filter or
 * sort on through DALQuerySort.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;


namespace MIROVIA.DALSQL
{
    /// <summary>
    /// DALInvStorageInventoryDetail
    /// </summary>	
    [DBInfo("Inv_StorageInventoryDetail")]
    public class DALInvStorageInventoryDetail : IDALInvStorageInventoryDetail
    {
        /// <summary>
        /// The class holds no fields; each method builds its own SQL text and parameter array, so
        /// calls do not depend on one another or on their order.
        /// </summary>
        public DALInvStorageInventoryDetail()
        { }


		#region Exists

		/// <summary>
		/// 是否存在
		/// </summary>
        public bool Exists(Guid? sysID)
		{
			// Counts rows with the given SysID whose RowStatus equals the Enable value, written
			// into the SQL as an integer literal, so a soft-deleted row does not count as
			// existing; the boolean itself comes from DBHelpSQL.Exists on this count query.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Inv_StorageInventoryDetail");
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}

		#endregion

        #region Add

        /// <summary>
        /// 增加
        /// </summary>
        public void Add(InvStorageInventoryDetailInfo model)
        {
            // The insert takes sixteen values from the model and fills the last four columns on
            // the server: RowStatus as the Enable literal, and RowUDTime, CreateDay and ModifyDay
            // from GetDate(), so stored timestamps follow the database clock rather than the
            // caller's.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageInventoryDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,StorageInventory ");
            strSql.Append(" ,Goods ");
            strSql.Append(" ,GoodsUnitName ");
            strSql.Append(" ,InOutType ");
            strSql.Append(" ,InOutValue ");
            strSql.Append(" ,InOutPrice ");
            strSql.Append(" ,InOutMoney ");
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
            strSql.Append(" ,@StorageInventory ");
            strSql.Append(" ,@Goods ");
            strSql.Append(" ,@GoodsUnitName ");
            strSql.Append(" ,@InOutType ");
            strSql.Append(" ,@InOutValue ");
            strSql.Append(" ,@InOutPrice ");
            strSql.Append(" ,@InOutMoney ");
            strSql.Append(" ,@InOutDetail ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enable).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // The array order is the order in which the assignments below fill it through nIndex,
            // so a new column needs its parameter and its assignment added at the same position,
            // otherwise every later value shifts into the wrong parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageInventory", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@InOutType", SqlDbType.Int,4),
					new SqlParameter("@InOutValue", SqlDbType.Decimal,9),
					new SqlParameter("@InOutPrice", SqlDbType.Decimal,9),
					new SqlParameter("@InOutMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // A value whose ToString() text is empty, as a nullable with no value gives, is sent
            // as DBNull.Value and any other value is passed as is; for example a model with Part
            // unset stores NULL in Part, while a set SysID goes in unchanged.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
                parameters[nIndex++].Value = model.SysID;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.StorageInventory.ToString() != "")
                parameters[nIndex++].Value = model.StorageInventory;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Goods.ToString() != "")
                parameters[nIndex++].Value = model.Goods;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.GoodsUnitName.ToString() != "")
                parameters[nIndex++].Value = model.GoodsUnitName;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutType.ToString() != "")
                parameters[nIndex++].Value = model.InOutType;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutValue.ToString() != "")
                parameters[nIndex++].Value = model.InOutValue;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutPrice.ToString() != "")
                parameters[nIndex++].Value = model.InOutPrice;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutMoney.ToString() != "")
                parameters[nIndex++].Value = model.InOutMoney;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutDetail.ToString() != "")
                parameters[nIndex++].Value = model.InOutDetail;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Part.ToString() != "")
                parameters[nIndex++].Value = model.Part;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[nIndex++].Value = model.Shop;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[nIndex++].Value = model.ComputerIP;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[nIndex++].Value = model.Computer;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.CreateBy.ToString() != "")
                parameters[nIndex++].Value = model.CreateBy;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[nIndex++].Value = model.ModifyBy;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[nIndex++].Value = model.Remark;
            else
                parameters[nIndex++].Value = DBNull.Value;
          
            // Add returns nothing, so success shows only as ExecSQL returning without an
            // exception; the key is taken from model.SysID, as this method creates none.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        #endregion

        #region Update

        /// <summary>
        /// 更新
        /// </summary>
        public bool Update(InvStorageInventoryDetailInfo model)
        {
            // Rewrites every listed column of the row with the given SysID from the model, so a
            // value left unset in the model clears that column to NULL instead of keeping the
            // stored one. Part, CreateBy, CreateDay and RowStatus are not in the Set list and keep
            // their stored values, while RowUDTime and ModifyDay are reset to the server time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInventoryDetail Set ");
            strSql.Append(" StorageInventory = @StorageInventory ");
            strSql.Append(" ,Goods = @Goods ");
            strSql.Append(" ,GoodsUnitName = @GoodsUnitName ");
            strSql.Append(" ,InOutType = @InOutType ");
            strSql.Append(" ,InOutValue = @InOutValue ");
            strSql.Append(" ,InOutPrice = @InOutPrice ");
            strSql.Append(" ,InOutMoney = @InOutMoney ");
            strSql.Append(" ,InOutDetail = @InOutDetail ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone with no RowStatus test, so a row already flagged by
            // Delete can still be updated.
            strSql.Append(" Where SysID = @SysID");
            // Same ordering rule as in Add: this array has no Part or CreateBy entry and the
            // assignments below skip those two as well, which keeps nIndex in step with the
            // fourteen parameters.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageInventory", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@InOutType", SqlDbType.Int,4),
					new SqlParameter("@InOutValue", SqlDbType.Decimal,9),
					new SqlParameter("@InOutPrice", SqlDbType.Decimal,9),
					new SqlParameter("@InOutMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            int nIndex = 0;
            if (model.SysID.ToString() != "")
                parameters[nIndex++].Value = model.SysID;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.StorageInventory.ToString() != "")
                parameters[nIndex++].Value = model.StorageInventory;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Goods.ToString() != "")
                parameters[nIndex++].Value = model.Goods;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.GoodsUnitName.ToString() != "")
                parameters[nIndex++].Value = model.GoodsUnitName;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutType.ToString() != "")
                parameters[nIndex++].Value = model.InOutType;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutValue.ToString() != "")
                parameters[nIndex++].Value = model.InOutValue;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutPrice.ToString() != "")
                parameters[nIndex++].Value = model.InOutPrice;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutMoney.ToString() != "")
                parameters[nIndex++].Value = model.InOutMoney;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.InOutDetail.ToString() != "")
                parameters[nIndex++].Value = model.InOutDetail;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[nIndex++].Value = model.Shop;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[nIndex++].Value = model.ComputerIP;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[nIndex++].Value = model.Computer;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[nIndex++].Value = model.ModifyBy;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[nIndex++].Value = model.Remark;
            else
                parameters[nIndex++].Value = DBNull.Value;
            // Returns true only when the value from ExecSQL is above zero.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        #endregion

        #region Delete
        
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(InvStorageInventoryDetailInfo model)
        {
            // Soft delete: the row stays in the table but its RowStatus becomes the Delete value,
            // which removes it from every read in this class because they all require Enable. Only
            // SysID and ModifyBy are taken from the model; ModifyDay and RowUDTime take the server
            // time, so the row records who flagged it and when.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInventoryDetail Set ");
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
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row with the given SysID whatever its RowStatus, so unlike
            // Delete it also erases rows already flagged as deleted and leaves nothing behind for
            // later reads. Returns true only when ExecSQL's result is above zero.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageInventoryDetail  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region GetModel

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageInventoryDetailInfo GetModel(Guid? sysID)
        {
            // The fragment starts with And because GetModelList appends it after GetWhereSQL,
            // whose clause already opens with Where. Gives the first row, or null when no enabled
            // detail row has that SysID or when its header, storage or goods row is missing, since
            // those tables are inner-joined through the conditions in GetWhereSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_StorageInventoryDetail.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            List<InvStorageInventoryDetailInfo> ls = GetModelList(strSql.ToString(), "", parameters);
            if (ls.Count > 0)
                return ls[0];
            else
                return null;
        }

        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<InvStorageInventoryDetailInfo> GetModelAll()
        {
            // Calls the private list builder with its defaults, no extra filter and no sort text,
            // so it returns every enabled, fully joined row ordered by SL_Goods.GoodsNo.
            return GetModelList();
        }

        /// <summary>
        /// 得到全部对象实体By查询、排序
        /// </summary>
        public List<InvStorageInventoryDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse receives the caller's query and sort lists together with the
            // three builders, whose contents are then passed on unchanged as filter fragment, sort
            // text and parameters; the filter text therefore has to fit after GetWhereSQL,
            // beginning with And.
            StringBuilder sbSQL = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
           
            DALQuerySort.Analyse(listQuery, listSort, sbSQL, sbSort, listParameters);
            return GetModelList(sbSQL.ToString(), sbSort.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 得到一个对象实体Count By查询
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the overload of Analyse that takes no sort lists, since a count needs no order.
            StringBuilder sbSQL = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, sbSQL, listParameters);
            return GetModelCount(sbSQL.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 得到分页对象实体By查询、排序
        /// </summary>
        public List<InvStorageInventoryDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged form of the query above; nPageIndex counts from 1, so page 1 with size 20
            // covers rows 1 to 20 of the sorted result.
            StringBuilder sbSQL = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, sbSQL, sbSort, listParameters);
            // When listSort is empty, sbSort stays empty and the paging query falls back to
            // product number order.
            return GetModelList(nPageIndex, nPageSize, sbSQL.ToString(), sbSort.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 得到全部对象实体By参数
        /// </summary>
        private List<InvStorageInventoryDetailInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Query order is select list, From list, join and Enable conditions, caller filter,
            // then Order By. Caller sort text gets the Order By keyword here, so it must be a bare
            // column list such as Inv_StorageInventory.MakeDay; with no sort text the rows come
            // ordered by SL_Goods.GoodsNo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            if (strSort.Trim() != "")
                strSql.Append(" Order By " + strSort);
            else
                strSql.Append(GetOrderSQL());
            // Only the first table of the returned DataSet is read, and each of its rows becomes a
            // model through TransData, so an empty result gives an empty list, never null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageInventoryDetailInfo> ls = new List<InvStorageInventoryDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
                ls.Add(TransData(dr));
            return ls;
        }

        /// <summary>
        /// 得到一个对象实体Count By参数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts with the same From list, join conditions and Enable filter as the list query,
            // so for the same fragment and parameters it matches the number of rows the unpaged
            // GetModelList returns. The cast to int fits because Count(1) yields an int in SQL
            // Server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 得到分页对象实体By参数
        /// </summary>
        private List<InvStorageInventoryDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages in one statement: a derived table TabA takes the first nPageIndex * nPageSize
            // matching SysIDs with a Row_Number in the requested order, and the outer query joins
            // full rows back to TabA and keeps those past the earlier pages. For page 3 with size
            // 20, TabA holds Top 60 rows and the outer test RowIndex > 40 leaves rows 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The leading comma adds TabA as one more table in the outer From list built just
            // above.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Inv_StorageInventoryDetail.SysID ");
            // Row_Number() needs an Order By list, so an empty strSort falls back to product
            // number order. The row numbers and the final order both come from it.
            strSql.Append(" ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller filter and its parameters apply only inside TabA; the outer query sees
            // the filtered rows solely through the SysID match with TabA.
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // GetWhereSQL is repeated because the outer From list joins the same tables again and
            // needs its own join and Enable conditions; the And lines that follow tie each outer
            // row to its TabA entry.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageInventoryDetail.SysID = TabA.SysID ");
            // Page 1 gives RowIndex > 0 and so starts at the first row; a page past the end gives
            // an empty list, and nPageIndex 0 makes Top 0 so nothing comes back.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex returns the page in the order computed inside Row_Number.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageInventoryDetailInfo> ls = new List<InvStorageInventoryDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
                ls.Add(TransData(dr));
            return ls;
        }

        /// <summary>
        /// 转换
        /// </summary>
        public InvStorageInventoryDetailInfo TransData(DataRow drRow)
        {
            // Each column is read as text: DBNull turns into an empty string, so the != "" tests
            // skip NULL columns and leave the model's property at its default, while non-null
            // values are parsed back into Guid, int, decimal or DateTime. String columns are
            // copied directly, so a NULL there becomes an empty string rather than null.
            InvStorageInventoryDetailInfo model = new InvStorageInventoryDetailInfo();

            if (drRow["SysID"].ToString() != "")
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "")
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "")
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["StorageInventory"].ToString() != "")
                model.StorageInventory = Guid.Parse(drRow["StorageInventory"].ToString());
            if (drRow["Goods"].ToString() != "")
                model.Goods = Guid.Parse(drRow["Goods"].ToString());
            model.GoodsUnitName = drRow["GoodsUnitName"].ToString();
            if (drRow["InOutType"].ToString() != "")
                model.InOutType = int.Parse(drRow["InOutType"].ToString());
            if (drRow["InOutValue"].ToString() != "")
                model.InOutValue = decimal.Parse(drRow["InOutValue"].ToString());
            if (drRow["InOutPrice"].ToString() != "")
                model.InOutPrice = decimal.Parse(drRow["InOutPrice"].ToString());
            if (drRow["InOutMoney"].ToString() != "")
                model.InOutMoney = decimal.Parse(drRow["InOutMoney"].ToString());
            if (drRow["InOutDetail"].ToString() != "")
                model.InOutDetail = Guid.Parse(drRow["InOutDetail"].ToString());
            if (drRow["Project"].ToString() != "")
                model.Project = Guid.Parse(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "")
                model.Part = Guid.Parse(drRow["Part"].ToString());
            if (drRow["Shop"].ToString() != "")
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.Computer = drRow["Computer"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();
            // The second TransData fills the header, storage and goods columns, so any DataRow
            // given to this public method must carry RecordNo, RecordStatus, StorageName, GoodsNo
            // and GoodsName as well as the detail columns; the DataRow indexer throws when a named
            // column is absent.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 得到全部对象实体By入库单号
        /// </summary>
        public List<InvStorageInventoryDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Filters on the header's RecordNo, so the result holds every enabled detail line of
            // that record ordered by goods number; a number that matches no header gives an empty
            // list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_StorageInventory.RecordNo = @RecordNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)};
            parameters[0].Value = strRecordNo;
            return GetModelList(strSql.ToString(), "", parameters);
        }

        /// <summary>
        /// 获取缓存依赖
        /// </summary>
        private System.Runtime.Caching.CacheItemPolicy GetInvStorageInventoryDetailInfoPolicy()
        {
            // Names the four tables the select list reads from and leaves building the policy to
            // DBHelpSQL.GetCacheItemPolicy.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "SL_Goods", "Inv_Storage", "Inv_StorageInventory", "Inv_StorageInventoryDetail" });
        }
        #endregion

        #region TransData By Query、DAL

        /// <summary>
        /// 自定义转换
        /// </summary>
        private void TransData(InvStorageInventoryDetailInfo model, DataRow drRow)
        {
            // Reads the joined columns that GetSelectSQL adds from Inv_StorageInventory,
            // Inv_Storage and SL_Goods; only RecordStatus needs the empty check, because the
            // others are kept as text.
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["RecordStatus"].ToString() != "")
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            model.StorageName = drRow["StorageName"].ToString();
            model.GoodsNo = drRow["GoodsNo"].ToString();
            model.GoodsName = drRow["GoodsName"].ToString();
        }

        /// <summary>
        /// 得到QueryField集
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a query name with a qualified column, a field type and a caption,
            // plus a yyyy-MM-dd pattern for date fields. Every column named here belongs to a
            // table in GetFromSQL, which lets a filter on it run in both the plain and the paged
            // query even when the column, like CheckBy or GoodsTypeName, is not selected; a field
            // on another table needs that table joined first.
            List<HTQueryField> listQueryField = new List<HTQueryField>();
            listQueryField.Add(new HTQueryField("RecordNo", "Inv_StorageInventory.RecordNo", HTQueryFieldType.String, "单据号", "", null));
            listQueryField.Add(new HTQueryField("RecordStatus", "Inv_StorageInventory.RecordStatus", HTQueryFieldType.Int, "单据状态", "", null));
            listQueryField.Add(new HTQueryField("CheckBy", "Inv_StorageInventory.CheckBy", HTQueryFieldType.String, "审核人", "", null));
            listQueryField.Add(new HTQueryField("CheckDay", "Inv_StorageInventory.CheckDay", HTQueryFieldType.DateTime, "审核时间", "yyyy-MM-dd", null));
            listQueryField.Add(new HTQueryField("MakeBy", "Inv_StorageInventory.MakeBy", HTQueryFieldType.String, "制单人", "", null));
            listQueryField.Add(new HTQueryField("MakeDay", "Inv_StorageInventory.MakeDay", HTQueryFieldType.DateTime, "制单时间", "yyyy-MM-dd", null));
            listQueryField.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.String, "仓库名称", "", null));
            listQueryField.Add(new HTQueryField("GoodsTypeName", "SL_GoodsType.GoodsTypeName", HTQueryFieldType.String, "商品类型", "", null));
            listQueryField.Add(new HTQueryField("GoodsNo", "SL_Goods.GoodsNo", HTQueryFieldType.String, "商品编号", "", null));
            listQueryField.Add(new HTQueryField("GoodsName", "SL_Goods.GoodsName", HTQueryFieldType.String, "商品名称", "", null));
            listQueryField.Add(new HTQueryField("SpellCode", "SL_Goods.SpellCode", HTQueryFieldType.String, "商品简写", "", null));
            listQueryField.Add(new HTQueryField("ScanCode", "SL_Goods.ScanCode", HTQueryFieldType.String, "扫描码", "", null));
            listQueryField.Add(new HTQueryField("ModifyDay", "Inv_StorageInventoryDetail.ModifyDay", HTQueryFieldType.DateTime, "修改时间", "yyyy-MM-dd", null));
            listQueryField.Add(new HTQueryField("ModifyBy", "Inv_StorageInventoryDetail.ModifyBy", HTQueryFieldType.String, "最后操作员", "", null));
            listQueryField.Add(new HTQueryField("Remark", "Inv_StorageInventoryDetail.Remark", HTQueryFieldType.String, "备注", "", null));
            return listQueryField;
        }

        /// <summary>
        /// 得到SortField集
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Only the header's MakeDay is offered for sorting; it is reachable through
            // GetFromSQL, so it works in the plain Order By and inside Row_Number in the paged
            // query although it is not in the select list.
            List<HTSortField> listSortField = new List<HTSortField>();
            listSortField.Add(new HTSortField("MakeDay", "Inv_StorageInventory.MakeDay", "制单时间"));
            return listSortField;
        }
        #endregion

        #region 基本
        /// <summary>
        /// 得到Select的SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // These result names are the ones both TransData overloads look up, so removing or
            // renaming a column here makes TransData throw on every read. Detail columns are
            // qualified by table because the joined tables share names such as SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Clear();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageInventoryDetail.SysID ");
            strSql.Append(" ,Inv_StorageInventoryDetail.RowStatus ");
            strSql.Append(" ,Inv_StorageInventoryDetail.RowUDTime ");
            strSql.Append(" ,Inv_StorageInventoryDetail.StorageInventory ");
            strSql.Append(" ,Inv_StorageInventoryDetail.Goods ");
            strSql.Append(" ,Inv_StorageInventoryDetail.GoodsUnitName ");
            strSql.Append(" ,Inv_StorageInventoryDetail.InOutType ");
            strSql.Append(" ,Inv_StorageInventoryDetail.InOutValue ");
            strSql.Append(" ,Inv_StorageInventoryDetail.InOutPrice ");
            strSql.Append(" ,Inv_StorageInventoryDetail.InOutMoney ");
            strSql.Append(" ,Inv_StorageInventoryDetail.InOutDetail ");
            strSql.Append(" ,Inv_StorageInventoryDetail.Project ");
            strSql.Append(" ,Inv_StorageInventoryDetail.Part ");
            strSql.Append(" ,Inv_StorageInventoryDetail.Shop ");
            strSql.Append(" ,Inv_StorageInventoryDetail.ComputerIP ");
            strSql.Append(" ,Inv_StorageInventoryDetail.Computer ");
            strSql.Append(" ,Inv_StorageInventoryDetail.CreateBy ");
            strSql.Append(" ,Inv_StorageInventoryDetail.CreateDay ");
            strSql.Append(" ,Inv_StorageInventoryDetail.ModifyBy ");
            strSql.Append(" ,Inv_StorageInventoryDetail.ModifyDay ");
            strSql.Append(" ,Inv_StorageInventoryDetail.Remark ");
            strSql.Append(" ,Inv_StorageInventory.RecordNo ");
            strSql.Append(" ,Inv_StorageInventory.RecordStatus ");
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,SL_Goods.GoodsNo ");
            strSql.Append(" ,SL_Goods.GoodsName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到From的SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // GetFromSQL is used both as the main source and inside the paging subquery, so it
            // must stay a table list that can be followed by a comma.
            strSql.Append(" From Inv_StorageInventoryDetail ");
            strSql.Append(" ,Inv_StorageInventory ");
            strSql.Append(" ,Inv_Storage ");
            // SL_GoodsType is left-joined so goods without a type still appear; the other tables
            // are comma-joined and rely on GetWhereSQL for their join conditions.
            strSql.Append(" ,SL_Goods Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到Where的SQL
        /// </summary>
        private string GetWhereSQL()
        {
            // Supplies the join conditions for the comma-joined tables and the Enable filter,
            // which tests the detail row only; the header's own RowStatus is not checked. Because
            // it opens with Where, every caller fragment appended after it must begin with And.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Inv_StorageInventoryDetail.StorageInventory = Inv_StorageInventory.SysID ");
            strSql.Append(" And Inv_StorageInventoryDetail.Goods = SL_Goods.SysID ");
            strSql.Append(" And Inv_StorageInventory.Storage = Inv_Storage.SysID ");
            strSql.Append(" And Inv_StorageInventoryDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 得到Order的SQL
        /// </summary>
        private string GetOrderSQL()
        {
            // Carries its own Order By keyword so it can close a plain query or sit inside
            // Row_Number() Over ( ) in the paged one; goods number is the only default key, so
            // rows sharing a goods number come in no fixed order among themselves.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By SL_Goods.GoodsNo ");
            return strSql.ToString();
        }

        #endregion
    }
}
