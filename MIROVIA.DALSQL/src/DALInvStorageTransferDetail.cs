/*
 * Stores and reads transfer-order detail rows in Inv_StorageTransferDetail through DBHelpSQL,
 * using SQL text built in StringBuilders with values passed as SqlParameters. Add inserts a row
 * marked RowStatus Normal with server-side timestamps. Update overwrites most columns by SysID.
 * Delete only changes RowStatus, while Remove physically deletes the row. Every read except Exists
 * goes through the private GetModelList or GetModelCount overloads, which combine GetSelectSQL,
 * GetFromSQL and GetWhereSQL with an optional extra filter and sort, then turn each DataRow into a
 * model with the two TransData overloads. The public HTQueryInfo/HTSortInfo overloads hand their
 * lists to DALQuerySort.Analyse to produce that filter text, sort text and parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Caching;
using System.Linq.Expressions;
using System.Linq;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 转仓单明细数据访问层
    /// </summary>
    [DBInfo("Inv_StorageTransferDetail")]
    public class DALInvStorageTransferDetail : IDALInvStorageTransferDetail
    {
        #region 构造方法
        /// <summary>
        /// 转仓单明细数据访问层
        /// </summary>
        public DALInvStorageTransferDetail()
        {
        }
        #endregion

        #region 公共方法
        #region 是否存在该记录
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">SysID</param>		
        /// <returns>布尔值</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a row marked by Delete reports as
            // absent even though it is still in the table. The count runs on the detail table
            // alone, without the joins GetModel uses, so Exists can be true while GetModel returns
            // null for a row whose parent transfer, goods or storage row is missing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageTransferDetail");
            // The Normal status is written into the SQL as an integer literal from the enum, not
            // as a parameter, so it is fixed when the text is built.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }
        #endregion

        #region 增加一条数据
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="model">InvStorageTransferDetailInfo 实体</param>				
        public void Add(InvStorageTransferDetailInfo model)
        {
            // RowStatus is always set to Normal here, and RowUDTime, CreateDay and ModifyDay come
            // from the server clock, so any values the model holds for these four columns are
            // ignored on insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageTransferDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,StorageTransfer ");
            strSql.Append(" ,Goods ");
            strSql.Append(" ,GoodsUnitName ");
            strSql.Append(" ,OutValue ");
            strSql.Append(" ,OutPrice ");
            strSql.Append(" ,OutMoney ");
            strSql.Append(" ,InOutDetailSrc ");
            strSql.Append(" ,InOutDetailTar ");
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
            strSql.Append(" ,@StorageTransfer ");
            strSql.Append(" ,@Goods ");
            strSql.Append(" ,@GoodsUnitName ");
            strSql.Append(" ,@OutValue ");
            strSql.Append(" ,@OutPrice ");
            strSql.Append(" ,@OutMoney ");
            strSql.Append(" ,@InOutDetailSrc ");
            strSql.Append(" ,@InOutDetailTar ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // Appends the Normal status literal followed by three GetDate() calls, which match
            // RowStatus, RowUDTime, CreateDay and ModifyDay in the column list above, in that
            // order.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The values are assigned below by position through the counter n, not by name, so
            // this array and the if-chain must stay in the same order. Inserting a parameter at
            // index 3 without a matching branch would shift every later value into the wrong
            // parameter.
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageTransfer", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@OutValue", SqlDbType.Decimal,9),
					new SqlParameter("@OutPrice", SqlDbType.Decimal,9),
					new SqlParameter("@OutMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetailSrc", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutDetailTar", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Each branch advances n exactly once, keeping positions aligned. If a property is a
            // nullable value type with no value, its ToString() gives an empty string and the
            // column gets DBNull. An empty string property also goes in as DBNull rather than as
            // an empty string.
            int n = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[n++].Value = model.SysID;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.StorageTransfer.ToString() != "")
            {
                sqlParameters[n++].Value = model.StorageTransfer;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                sqlParameters[n++].Value = model.Goods;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.GoodsUnitName.ToString() != "")
            {
                sqlParameters[n++].Value = model.GoodsUnitName;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                sqlParameters[n++].Value = model.OutValue;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.OutPrice.ToString() != "")
            {
                sqlParameters[n++].Value = model.OutPrice;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.OutMoney.ToString() != "")
            {
                sqlParameters[n++].Value = model.OutMoney;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.InOutDetailSrc.ToString() != "")
            {
                sqlParameters[n++].Value = model.InOutDetailSrc;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.InOutDetailTar.ToString() != "")
            {
                sqlParameters[n++].Value = model.InOutDetailTar;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                sqlParameters[n++].Value = model.Part;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[n++].Value = model.Shop;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                sqlParameters[n++].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                sqlParameters[n++].Value = model.Computer;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[n++].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[n++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[n++].Value = model.Remark;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }

            // Add returns nothing. The affected-row count from ExecSQL is discarded, so a failure
            // surfaces only as an exception from the helper.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);
        }
        #endregion

        #region 更新一条数据
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">InvStorageTransferDetailInfo 实体</param>	
        /// <returns>布尔值</returns>
        public bool Update(InvStorageTransferDetailInfo model)
        {
            // Matches on SysID alone, without a RowStatus filter, so a row already marked deleted
            // can still be updated. Part, CreateBy, CreateDay and RowStatus are not in the Set
            // list and keep their stored values. RowUDTime and ModifyDay are refreshed from the
            // server clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageTransferDetail Set ");
            strSql.Append(" StorageTransfer = @StorageTransfer ");
            strSql.Append(" ,Goods = @Goods ");
            strSql.Append(" ,GoodsUnitName = @GoodsUnitName ");
            strSql.Append(" ,OutValue = @OutValue ");
            strSql.Append(" ,OutPrice = @OutPrice ");
            strSql.Append(" ,OutMoney = @OutMoney ");
            strSql.Append(" ,InOutDetailSrc = @InOutDetailSrc ");
            strSql.Append(" ,InOutDetailTar = @InOutDetailTar ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // SysID comes first here although the SQL uses it last. The parameters bind to the SQL
            // by name, but the values below are assigned by position, so only this array's order
            // has to match the if-chain.
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageTransfer", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@OutValue", SqlDbType.Decimal,9),
					new SqlParameter("@OutPrice", SqlDbType.Decimal,9),
					new SqlParameter("@OutMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetailSrc", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutDetailTar", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Follows the same empty-string-to-DBNull rule as Add, so clearing a string property
            // to "" stores NULL in that column.
            int n = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[n++].Value = model.SysID;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.StorageTransfer.ToString() != "")
            {
                sqlParameters[n++].Value = model.StorageTransfer;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                sqlParameters[n++].Value = model.Goods;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.GoodsUnitName.ToString() != "")
            {
                sqlParameters[n++].Value = model.GoodsUnitName;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                sqlParameters[n++].Value = model.OutValue;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.OutPrice.ToString() != "")
            {
                sqlParameters[n++].Value = model.OutPrice;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.OutMoney.ToString() != "")
            {
                sqlParameters[n++].Value = model.OutMoney;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.InOutDetailSrc.ToString() != "")
            {
                sqlParameters[n++].Value = model.InOutDetailSrc;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.InOutDetailTar.ToString() != "")
            {
                sqlParameters[n++].Value = model.InOutDetailTar;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[n++].Value = model.Shop;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                sqlParameters[n++].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                sqlParameters[n++].Value = model.Computer;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[n++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[n++].Value = model.Remark;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }

            int retVal = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);

            // True only when at least one row matched the SysID. An unknown SysID returns false
            // without an exception.
            return retVal > 0;
        }
        #endregion

        #region 删除(假)一条数据
        /// <summary>
        /// 删除（假）
        /// </summary>
        /// <param name="model">InvStorageTransferDetailInfo 实体</param>
        public bool Delete(InvStorageTransferDetailInfo model)
        {
            // Delete flags the row instead of deleting it: RowStatus becomes the Delete status and
            // the modifier and modification times are recorded. Afterwards Exists and every read
            // built on GetWhereSQL skip the row, because both filter on the Normal status. Remove
            // is the method that physically deletes the row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageTransferDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};

            // Only SysID and ModifyBy are read from the model. Every other property is ignored by
            // this method.
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;

            int retVal = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);

            return retVal > 0;
        }
        #endregion

        #region 彻底删除一条数据
        /// <summary>
        /// 彻底删除一条数据
        /// </summary>
        /// <param name="sysID"></param>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus, so it also removes rows already
            // flagged by Delete. Returns false when no row has that SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageTransferDetail  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;

            int retVal = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters, -1);

            return retVal > 0;
        }
        #endregion
        #endregion

        #region 公共方法(查询)
        #region 获取一个实体类
        /// <summary>
        /// 获取一个实体类
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public InvStorageTransferDetailInfo GetModel(Guid? sysID)
        {
            // The fragment starts with And because the private GetModelList appends it after the
            // Where clause from GetWhereSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_StorageTransferDetail.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            sqlParameters[0].Value = sysID;
            // Runs through the joined query, so the row must also be Normal and have matching
            // transfer, goods and both storage rows. If any of these is missing, GetModel returns
            // null. When there is a match, only the first row is returned.
            List<InvStorageTransferDetailInfo> listRet = GetModelList(strSql.ToString(), "", sqlParameters);
            if (listRet.Count > 0)
            {
                return listRet[0];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 获取全部数据
        /// <summary>
        /// 获取全部记录
        /// </summary>
        public List<InvStorageTransferDetailInfo> GetModelAll()
        {
            // Returns every Normal detail row that satisfies the joins. No sort is passed and
            // GetOrderSQL is empty, so the SQL has no Order By and the order is whatever the
            // server returns.
            return GetModelList("", "", null);
        }
        #endregion

        #region 获取一个记录集
        /// <summary>
        /// 获取记录集(有查询条件)
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort" >排序条件></param>
        /// <returns></returns>
        public List<InvStorageTransferDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> SqlParameters = new List<SqlParameter>();
            // Analyse fills strWhere, strSort and the parameter list from the query and sort
            // lists. The where text is appended straight after the fixed Where conditions, so it
            // has to start with a connective such as And.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, SqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), SqlParameters.ToArray());
        }
        #endregion

        #region 获取记录集条数
        /// <summary>
        /// 获取记录集条数(有查询条件)
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> SqlParameters = new List<SqlParameter>();
            // Uses the Analyse overload that takes no sort list, since a count needs only the
            // filter and its parameters.
            DALQuerySort.Analyse(listQuery, strWhere, SqlParameters);

            return GetModelCount(strWhere.ToString(), SqlParameters.ToArray());
        }
        #endregion

        #region 获取一个分页记录集
        /// <summary>
        /// 获取分页记录集(有查询条件)
        /// </summary>
        /// <param name="nPageIndex" >页码></param>
        /// <param name="nPageSize"  >页尺寸></param>
        /// <param name="listQuery"	 >查询条件></param>
        /// <param name="listSort"	 >排序条件></param>
        /// <returns></returns>
        public List<InvStorageTransferDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> SqlParameters = new List<SqlParameter>();
            // Builds the filter and sort the same way as the unpaged overload. The paging itself
            // is done in the private overload, which reuses these parameters inside its subquery.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, SqlParameters);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), SqlParameters.ToArray());
        }
        #endregion
        #endregion

        #region 私有方法(SQL语句)
        #region 获取一个记录集
        /// <summary>
        /// 获取记录集
        /// </summary>
        /// <returns></returns>
        private List<InvStorageTransferDetailInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // strWhere and strSort are spliced into the SQL as text. Only the values inside
            // SqlParameters are sent as parameters, so these two strings must be SQL fragments
            // produced by code such as DALQuerySort or GetModel.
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
                // A non-empty strSort replaces the default order entirely. strSort holds only the
                // column list, because Order By is added here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Only the first table of the returned DataSet is read. An empty result gives an empty
            // list, never null.
            DataSet dsRet = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);

            List<InvStorageTransferDetailInfo> listRet = new List<InvStorageTransferDetailInfo>();
            foreach (DataRow drRow in dsRet.Tables[0].Rows)
            {
                listRet.Add(TransData(drRow));
            }
            return listRet;
        }
        #endregion

        #region 获取记录集条数
        /// <summary>
        /// 获取记录集条数
        /// </summary>
        /// <returns></returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where parts as the list query, so for a given filter the
            // count equals the number of rows the unpaged GetModelList would return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) comes back as an SQL int, so the boxed value can be unboxed straight to
            // int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }
        #endregion

        #region 获取一个分页记录集
        /// <summary>
        /// 获取分页记录集
        /// </summary>
        /// <returns></returns>
        private List<InvStorageTransferDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages with a numbered subquery TabA. It selects the top nPageIndex*nPageSize
            // matching SysIDs, numbered by Row_Number over the sort. The outer query joins back on
            // SysID and keeps rows past the previous pages. Example: page 3 with size 20 gives Top
            // 60 and keeps RowIndex > 40, i.e. rows 41 to 60. nPageIndex is 1-based, and page 0
            // yields Top 0 and no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The Top count and the lower bound further down are computed in C# and written into
            // the SQL as integer literals, not as parameters.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to SysID inside Over ( Order By ... ), since GetOrderSQL
            // is empty.
            strSql.Append(" Inv_StorageTransferDetail.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Inv_StorageTransferDetail.SysID") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter is applied only inside TabA. The outer query relies on the join
            // to TabA.SysID to restrict the result to the filtered rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex makes the Top pick the first rows of the requested sort order,
            // not an arbitrary subset.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query repeats the join conditions because GetFromSQL lists its tables
            // again outside the subquery, and without them those tables would form a cross
            // product.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageTransferDetail.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Re-sorts the final page by RowIndex, because the join back to TabA does not keep the
            // subquery's order.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsRet = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<InvStorageTransferDetailInfo> listRet = new List<InvStorageTransferDetailInfo>();
            foreach (DataRow drRow in dsRet.Tables[0].Rows)
            {
                listRet.Add(TransData(drRow));
            }
            return listRet;
        }
        #endregion

        #region 获取模型
        /// <summary>
        /// 获取模型
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns>模型</returns>
        public InvStorageTransferDetailInfo TransData(DataRow drRow)
        {
            // Each column is read as text and parsed. A database NULL turns into an empty string
            // through ToString(), which fails the check and leaves the model property at its
            // default. Numbers and dates are formatted by ToString() and read back by Parse in the
            // same current culture.
            InvStorageTransferDetailInfo ret = new InvStorageTransferDetailInfo();

            if (drRow["SysID"].ToString() != "")
            {
                ret.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                ret.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                ret.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["StorageTransfer"].ToString() != "")
            {
                ret.StorageTransfer = Guid.Parse(drRow["StorageTransfer"].ToString());
            }
            if (drRow["Goods"].ToString() != "")
            {
                ret.Goods = Guid.Parse(drRow["Goods"].ToString());
            }
            // String columns are assigned without a check, so a NULL becomes "" rather than null.
            // Passed back into Add or Update, that "" is written as DBNull again, so NULLs survive
            // the round trip.
            ret.GoodsUnitName = drRow["GoodsUnitName"].ToString();
            if (drRow["OutValue"].ToString() != "")
            {
                ret.OutValue = decimal.Parse(drRow["OutValue"].ToString());
            }
            if (drRow["OutPrice"].ToString() != "")
            {
                ret.OutPrice = decimal.Parse(drRow["OutPrice"].ToString());
            }
            if (drRow["OutMoney"].ToString() != "")
            {
                ret.OutMoney = decimal.Parse(drRow["OutMoney"].ToString());
            }
            if (drRow["InOutDetailSrc"].ToString() != "")
            {
                ret.InOutDetailSrc = Guid.Parse(drRow["InOutDetailSrc"].ToString());
            }
            if (drRow["InOutDetailTar"].ToString() != "")
            {
                ret.InOutDetailTar = Guid.Parse(drRow["InOutDetailTar"].ToString());
            }
            // Project is read here and selected in GetSelectSQL, but Add and Update do not write
            // it, so its value comes only from whatever else sets that column.
            if (drRow["Project"].ToString() != "")
            {
                ret.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                ret.Part = Guid.Parse(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                ret.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            ret.ComputerIP = drRow["ComputerIP"].ToString();
            ret.Computer = drRow["Computer"].ToString();
            ret.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                ret.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            ret.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                ret.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            ret.Remark = drRow["Remark"].ToString();

            // Fills the columns that come from the joined tables. The DataRow must carry every
            // column named in both overloads, as rows from GetSelectSQL do; indexing a column the
            // row lacks makes the DataRow indexer throw.
            TransData(ret, drRow);
            return ret;
        }
        #endregion

        #region 获取一个记录集
        /// <summary>
        /// 获取所有记录集(根据 单据号)
        /// </summary>
        /// <param name="strRecordNo"></param>
        /// <returns>记录集</returns>
        public List<InvStorageTransferDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Filters on the parent transfer's RecordNo, which works because Inv_StorageTransfer
            // is joined in GetFromSQL. All Normal detail rows of that transfer are returned in no
            // set order, and an unknown number gives an empty list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_StorageTransfer.RecordNo = @RecordNo ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)};
            sqlParameters[0].Value = strRecordNo;
            return GetModelList(strSql.ToString(), "", sqlParameters);
        }
        #endregion

        #region 获取缓存策略
        /// <summary>
        /// 得到缓存策略
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetInvStorageTransferDetailInfoPolicy()
        {
            // Lists the tables from GetFromSQL other than SL_GoodsType; DBHelpSQL builds the cache
            // policy from these keys.
            List<string> listEntityKeys = new List<string>{"SL_Goods"
					,"Inv_Storage"
					,"Inv_StorageTransfer"
					,"Inv_StorageTransferDetail"
            };
            return DBHelpSQL.GetCacheItemPolicy(listEntityKeys);
        }
        #endregion

        #region 扩充字段赋值
        /// <summary>
        /// 扩充字段赋值
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="drRow">数据行</param>
        private void TransData(InvStorageTransferDetailInfo model, DataRow drRow)
        {
            // These names match the columns and aliases in GetSelectSQL, including the
            // StorageNameSrc and StorageNameTar aliases that tell the two joined Inv_Storage rows
            // apart.
            model.RecordNo = drRow["RecordNo"].ToString();
            // RecordStatus is parsed only when present. RecordNo and the name fields follow the
            // string rule and become "" when NULL.
            if (drRow["RecordStatus"].ToString() != "")
            {
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            }
            model.StorageNameSrc = drRow["StorageNameSrc"].ToString();
            model.StorageNameTar = drRow["StorageNameTar"].ToString();
            model.GoodsNo = drRow["GoodsNo"].ToString();
            model.GoodsName = drRow["GoodsName"].ToString();
        }
        #endregion

        #region 获取查询字段
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // The second value is the qualified column used in generated conditions. Each table
            // alias used here must exist in GetFromSQL.
            return new List<HTQueryField>{new HTQueryField("RecordNo","Inv_StorageTransfer.RecordNo",HTQueryFieldType.String,"单据号")
			,new HTQueryField("RecordStatus","Inv_StorageTransfer.RecordStatus",HTQueryFieldType.Numeric,"单据状态")
			,new HTQueryField("CheckBy","Inv_StorageTransfer.CheckBy",HTQueryFieldType.String,"审核人")
			,new HTQueryField("CheckDay","Inv_StorageTransfer.CheckDay",HTQueryFieldType.DateTime,"审核时间","yyyy-MM-dd")
			,new HTQueryField("MakeBy","Inv_StorageTransfer.MakeBy",HTQueryFieldType.String,"制单人")
			,new HTQueryField("MakeDay","Inv_StorageTransfer.MakeDay",HTQueryFieldType.DateTime,"制单时间","yyyy-MM-dd")
			,new HTQueryField("StorageNameSrc","Inv_StorageSrc.StorageName",HTQueryFieldType.String,"仓库名称")
			,new HTQueryField("StorageNameTar","Inv_StorageTar.StorageName",HTQueryFieldType.String,"仓库名称")
			,new HTQueryField("GoodsTypeName","SL_GoodsType.GoodsTypeName",HTQueryFieldType.String,"商品类型")
			,new HTQueryField("GoodsNo","SL_Goods.GoodsNo",HTQueryFieldType.String,"商品编号")
			,new HTQueryField("GoodsName","SL_Goods.GoodsName",HTQueryFieldType.String,"商品名称")
			,new HTQueryField("SpellCode","SL_Goods.SpellCode",HTQueryFieldType.String,"商品简写")
			,new HTQueryField("ScanCode","SL_Goods.ScanCode",HTQueryFieldType.String,"扫描码")
			,new HTQueryField("ModifyDay","Inv_StorageTransferDetail.ModifyDay",HTQueryFieldType.DateTime,"修改时间","yyyy-MM-dd")
			,new HTQueryField("ModifyBy","Inv_StorageTransferDetail.ModifyBy",HTQueryFieldType.String,"最后操作员")
			,new HTQueryField("Remark","Inv_StorageTransferDetail.Remark",HTQueryFieldType.String,"备注")
            };
        }
        #endregion

        #region 获取排序字段
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // MakeDay is the one sort choice on offer. It sorts by the parent transfer's MakeDay,
            // so detail rows of the same transfer share a sort key and have no fixed order among
            // themselves.
            return new List<HTSortField>{new HTSortField("MakeDay","Inv_StorageTransfer.MakeDay","制单时间")
            };
        }
        #endregion

        #region 获取查询SQL
        /// <summary>
        /// 获取查询SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // Every column is table-qualified. This matters in the paged query, where TabA also
            // exposes a SysID column and an unqualified SysID would be ambiguous. The columns
            // selected here must include every name that both TransData overloads read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageTransferDetail.SysID ");
            strSql.Append(" ,Inv_StorageTransferDetail.RowStatus ");
            strSql.Append(" ,Inv_StorageTransferDetail.RowUDTime ");
            strSql.Append(" ,Inv_StorageTransferDetail.StorageTransfer ");
            strSql.Append(" ,Inv_StorageTransferDetail.Goods ");
            strSql.Append(" ,Inv_StorageTransferDetail.GoodsUnitName ");
            strSql.Append(" ,Inv_StorageTransferDetail.OutValue ");
            strSql.Append(" ,Inv_StorageTransferDetail.OutPrice ");
            strSql.Append(" ,Inv_StorageTransferDetail.OutMoney ");
            strSql.Append(" ,Inv_StorageTransferDetail.InOutDetailSrc ");
            strSql.Append(" ,Inv_StorageTransferDetail.InOutDetailTar ");
            strSql.Append(" ,Inv_StorageTransferDetail.Project ");
            strSql.Append(" ,Inv_StorageTransferDetail.Part ");
            strSql.Append(" ,Inv_StorageTransferDetail.Shop ");
            strSql.Append(" ,Inv_StorageTransferDetail.ComputerIP ");
            strSql.Append(" ,Inv_StorageTransferDetail.Computer ");
            strSql.Append(" ,Inv_StorageTransferDetail.CreateBy ");
            strSql.Append(" ,Inv_StorageTransferDetail.CreateDay ");
            strSql.Append(" ,Inv_StorageTransferDetail.ModifyBy ");
            strSql.Append(" ,Inv_StorageTransferDetail.ModifyDay ");
            strSql.Append(" ,Inv_StorageTransferDetail.Remark ");
            strSql.Append(" ,Inv_StorageTransfer.RecordNo ");
            strSql.Append(" ,Inv_StorageTransfer.RecordStatus ");
            strSql.Append(" ,Inv_StorageSrc.StorageName As StorageNameSrc ");
            strSql.Append(" ,Inv_StorageTar.StorageName As StorageNameTar ");
            strSql.Append(" ,SL_Goods.GoodsNo ");
            strSql.Append(" ,SL_Goods.GoodsName ");
            return strSql.ToString();
        }
        #endregion

        #region 获取表SQL
        /// <summary>
        /// 获取表部分SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma join, with the join conditions written in GetWhereSQL (the goods type alone is
            // left-joined here). Inv_Storage appears twice, under separate aliases for the source
            // and target warehouse. Every query built from this must also append GetWhereSQL, or
            // the tables form a cross product.
            strSql.Append(" From Inv_StorageTransferDetail ,Inv_StorageTransfer ,Inv_Storage As Inv_StorageSrc ,Inv_Storage As Inv_StorageTar  ,SL_Goods Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID ");
            return strSql.ToString();
        }
        #endregion

        #region 获取条件SQL
        /// <summary>
        /// 获取查询条件部分SQL
        /// </summary>
        private string GetWhereSQL()
        {
            // Holds the join conditions for the comma join in GetFromSQL and keeps only Normal
            // detail rows; the parent transfer's RowStatus is not checked. It begins with Where,
            // so any fragment appended after it must begin with And. Goods without a goods type
            // still match, because that table is left-joined.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Inv_StorageTransferDetail.StorageTransfer = Inv_StorageTransfer.SysID ");
            strSql.Append(" And Inv_StorageTransferDetail.Goods = SL_Goods.SysID ");
            strSql.Append(" And Inv_StorageTransfer.StorageSrc = Inv_StorageSrc.SysID ");
            strSql.Append(" And Inv_StorageTransfer.StorageTar = Inv_StorageTar.SysID ");
            strSql.Append(" And Inv_StorageTransferDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }
        #endregion

        #region 获取排序SQL
        /// <summary>
        /// 获取排序SQL
        /// </summary>
        private string GetOrderSQL()
        {
            // Returns an empty string, so a list query without a sort gets no Order By clause at
            // all.
            StringBuilder strSql = new StringBuilder();
            return strSql.ToString();
        }
        #endregion
        #endregion
    }
}
