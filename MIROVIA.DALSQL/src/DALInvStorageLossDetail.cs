/*
 * Reads and writes stock-loss detail rows in Inv_StorageLossDetail through hand-built SQL run by
 * DBHelpSQL. Writes go straight to the detail table, and Delete only marks a row deleted while
 * Remove erases it. Every read is built from the same four pieces: GetSelectSQL, GetFromSQL,
 * GetWhereSQL and GetOrderSQL. These join each detail to its loss header, the header's storage and
 * the goods, and keep only detail rows whose status is Normal. Callers add filters as fragments
 * that start with "And", and the resulting rows become models through the two TransData overloads.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 数据访问类:DALInvStorageLossDetail
	/// </summary>
    [DBInfo("Inv_StorageLossDetail")]
	public class DALInvStorageLossDetail:IDALInvStorageLossDetail
	{
        public DALInvStorageLossDetail()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts matching rows instead of fetching them, and only rows whose RowStatus is
            // Normal count, so a row marked deleted by Delete is reported as absent even though it
            // is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageLossDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(InvStorageLossDetailInfo model)
        {
            // Inserts one detail row. The status is fixed to Normal and the three time columns
            // come from the database clock, so nothing the model holds for RowStatus, RowUDTime,
            // CreateDay or ModifyDay is used. Project is not written here, although reads return
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageLossDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,StorageLoss ");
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
            strSql.Append(" ,@StorageLoss ");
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
            // The Normal status is written into the SQL text as a number rather than passed as a
            // parameter. That is why the values list has three fewer parameters than columns
            // before the GetDate calls.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // These three GetDate calls line up with RowUDTime, CreateDay and ModifyDay in the
            // column list above, so a new row starts with identical create and modify times.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageLoss", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@OutValue", SqlDbType.Decimal,9),
					new SqlParameter("@OutPrice", SqlDbType.Decimal,9),
					new SqlParameter("@OutMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Values are filled by position, so the order of the checks below must match the order
            // of the parameters array exactly. Moving or adding a check in only one place shifts
            // every later value onto the wrong parameter name.
            int nIndexSqlPara = 0;
            // A value whose text form is empty is sent as DBNull.Value, so the column is stored as
            // SQL NULL rather than as an empty or default value. The same pattern repeats for
            // every field below.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.SysID;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.StorageLoss.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.StorageLoss;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Goods;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.GoodsUnitName.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.GoodsUnitName;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.OutValue;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.OutPrice.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.OutPrice;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.OutMoney.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.OutMoney;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.InOutDetail.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.InOutDetail;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Part;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Shop;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Computer;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Remark;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            // The insert result is discarded, so this method gives the caller no row count. A
            // database error raised by DBHelpSQL is what signals failure.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvStorageLossDetailInfo model)
        {
            // Overwrites every editable column of the row matched by SysID. SysID, Part, CreateBy,
            // CreateDay and RowStatus are left as they are, so this cannot move a detail to
            // another part or bring a deleted row back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageLossDetail Set ");
            strSql.Append(" StorageLoss = @StorageLoss ");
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
            // The match is on SysID only, with no RowStatus test, so a row already marked deleted
            // is still updated if its SysID is given.
            strSql.Append(" Where SysID = @SysID");
            // SysID comes first in this array although it appears last in the SQL. Parameters are
            // bound by name in the SQL text, so only the array order and the fill order below have
            // to agree.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@StorageLoss", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@GoodsUnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@OutValue", SqlDbType.Decimal,9),
					new SqlParameter("@OutPrice", SqlDbType.Decimal,9),
					new SqlParameter("@OutMoney", SqlDbType.Decimal,9),
					new SqlParameter("@InOutDetail", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Positional fill as in Add, but this list has no Part or CreateBy entry. Copying a
            // block from Add would misalign every value that follows it.
            int nIndexSqlPara = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.SysID;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.StorageLoss.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.StorageLoss;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Goods;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.GoodsUnitName.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.GoodsUnitName;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.OutValue;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.OutPrice.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.OutPrice;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.OutMoney.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.OutMoney;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.InOutDetail.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.InOutDetail;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Shop;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Computer;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndexSqlPara++].Value = model.Remark;
            }
            else
            {
                parameters[nIndexSqlPara++].Value = DBNull.Value;
            }
            // True when at least one row was changed. An unknown SysID gives 0 and so false rather
            // than an exception.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(InvStorageLossDetailInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Delete, and every read
            // in this class filters on Normal, so the row disappears from all of them. The
            // modifier and the two time stamps record who marked it and when.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageLossDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            // Only SysID and ModifyBy are read from the model. Unlike Add and Update, they are
            // assigned directly, without the empty-text-to-DBNull check.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Remove(Guid? sysID)
		{
			// Hard delete of the row, whatever its RowStatus. Unlike Delete, nothing remains for
			// the status filters to hide.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete Inv_StorageLossDetail  ");
			strSql.Append(" Where SysID = @SysID" );
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
			parameters[0].Value = sysID;
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters)>0 ;
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageLossDetailInfo GetModel(Guid? sysID)
		{
			// The fragment starts with "And" because the private GetModelList appends it after
			// GetWhereSQL, which already opens the Where clause with the join conditions.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" And Inv_StorageLossDetail.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			List<InvStorageLossDetailInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
			// Any of the cases below gives null: SysID matches no row, the row is marked deleted,
			// or its header, storage or goods row is missing from the inner joins. At most one row
			// can match a given SysID through these joins unless the joined tables repeat their
			// own SysID.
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
        /// 得到对象实体
        /// </summary>
        public List<InvStorageLossDetailInfo> GetModelAll()
        {
            // With no filter and no sort, this returns every Normal detail row that survives the
            // joins, ordered by goods number through GetOrderSQL.
            return GetModelList("", "", null); ;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<InvStorageLossDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the Where fragment, the sort text and the parameter list
            // from the caller's query and sort items. Those three results are then handed to the
            // private overload, which appends them after the fixed joins.
            StringBuilder sbWhere=new StringBuilder();
            StringBuilder sbSort=new StringBuilder();
            List<SqlParameter> listSql = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listSql);
            return GetModelList(sbWhere.ToString(), sbSort.ToString(), listSql.ToArray());
        }
        /// <summary>
        /// 获得数据列表的记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // The count uses the same joins and Normal filter as the list queries, so with the
            // same query list it matches the number of rows GetModelList would return before
            // paging.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listSql = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, sbWhere, listSql);
            return GetModelCount(sbWhere.ToString(), listSql.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<InvStorageLossDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation of query and sort lists as the unpaged overload. The outputs go to
            // the private paging overload, which expects a page index counted from 1.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listSql = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listSql);
            return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), listSql.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<InvStorageLossDetailInfo> GetModelList(string strWhere="", string strSort="", SqlParameter[] sqlParameters=null)
		{
			// The pieces are appended in a fixed order: columns, joined tables, join conditions
			// with the status filter, then the caller's "And" fragment, then the sort. A fragment
			// that does not start with "And" would produce invalid SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL() );
			strSql.Append(GetFromSQL() );
			strSql.Append(GetWhereSQL() );
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A non-empty sort string is used as written after "Order By". Otherwise the default
            // goods-number order applies, so results always come back in a defined order.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
			DataSet ds=DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
			List<InvStorageLossDetailInfo> listModel=new List<InvStorageLossDetailInfo>();
			// Only the first result table is read. Each row goes through TransData, so every
			// column name TransData reads must be in GetSelectSQL.
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
                listModel.Add(TransData(dr));
			}
			return listModel;
		}
        /// <summary>
        /// 获得数据列表的记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Only the From and Where pieces are shared with the list query. The select list is
            // replaced by Count(1) and no ordering is added, since a count does not need one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back from SQL Server as an int, which is what the direct cast
            // expects.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        private List<InvStorageLossDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages by joining the main tables to a derived table TabA that numbers the matching
            // SysIDs. Example with page 3 and size 20: the inner query keeps the Top 60 SysIDs in
            // sort order with RowIndex 1 to 60. The outer query keeps RowIndex greater than 40,
            // which returns rows 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            // The subquery is added after GetFromSQL with a leading comma, so TabA becomes one
            // more comma-joined table. Its link to the detail table is made in the outer Where
            // below. A page index of 0 gives Top 0 and so an empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString() );
            // strSort goes straight into Row_Number's Over clause. When it is empty the goods
            // number, the same default column as GetOrderSQL, is used as the sort key.
            strSql.Append(" Inv_StorageLossDetail.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The caller's filter and the parameters apply only inside the subquery. The outer
            // query narrows to those rows through the SysID match.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The join conditions and Normal filter are repeated for the outer query. Without them
            // the outer tables would be cross-joined with each other and with TabA.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageLossDetail.SysID = TabA.SysID ");
            // The lower bound comes from the page before the current one. Page 1 gives RowIndex
            // greater than 0, which is the whole Top list of the subquery.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());

            // The outer order follows the numbering from the subquery, so the page keeps the sort
            // given to Row_Number.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageLossDetailInfo> listModel = new List<InvStorageLossDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 数据行转化为实体对象
        /// </summary>
        public InvStorageLossDetailInfo TransData(DataRow drRow)
        {
            // Any column whose text is empty, including SQL NULL (DBNull becomes an empty string),
            // is skipped, so the model keeps its default for that field. The row must contain
            // every column named here, so it only fits rows built from GetSelectSQL.
            InvStorageLossDetailInfo model = new InvStorageLossDetailInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // Typed columns are turned into text and parsed back. For decimals and dates both
                // steps use the current culture, which is how the value round-trips.
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["StorageLoss"].ToString() != "")
            {
                model.StorageLoss = Guid.Parse(drRow["StorageLoss"].ToString());
            }
            if (drRow["Goods"].ToString() != "")
            {
                model.Goods = Guid.Parse(drRow["Goods"].ToString());
            }
            // Text columns are copied without a check, so a NULL in the database becomes an empty
            // string in the model rather than null.
            model.GoodsUnitName = drRow["GoodsUnitName"].ToString();
            if (drRow["OutValue"].ToString() != "")
            {
                model.OutValue = decimal.Parse(drRow["OutValue"].ToString());
            }
            if (drRow["OutPrice"].ToString() != "")
            {
                model.OutPrice = decimal.Parse(drRow["OutPrice"].ToString());
            }
            if (drRow["OutMoney"].ToString() != "")
            {
                model.OutMoney = decimal.Parse(drRow["OutMoney"].ToString());
            }
            if (drRow["InOutDetail"].ToString() != "")
            {
                model.InOutDetail = Guid.Parse(drRow["InOutDetail"].ToString());
            }
            // Project is read here and listed in GetSelectSQL, but Add and Update never write it,
            // so its value comes only from whatever else fills the table.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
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
            // Joined columns from the header, storage and goods tables are filled last by the
            // private overload below.
            TransData(model, drRow);
            return model;
        }
		#endregion  BasicMethod
		#region  ExtensionMethod

        /// <summary>
        /// Filters on the loss header's RecordNo through the join, so this returns every Normal
        /// detail row of that document. The result is empty when the number matches no header.
        /// Order is the default goods-number order.
        /// </summary>
        public List<InvStorageLossDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Inv_StorageLoss.RecordNo = @RecordNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)			};
            parameters[0].Value = strRecordNo;
            return GetModelList(strSql.ToString(), "", parameters);
        }

        /// <summary>
        /// Builds a cache item policy through DBHelpSQL from the listed table names, which are the
        /// detail, header, storage and goods tables that GetFromSQL joins.
        /// </summary>
        private CacheItemPolicy GetInvStorageLossDetailInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>(){
                "SL_Goods",
                "Inv_Storage",
                "Inv_StorageLoss",
                "Inv_StorageLossDetail"            
            });
        }
        //
        // 自定义槽位处理方法
        //
        private void TransData(InvStorageLossDetailInfo model, DataRow drRow)
        {
            // Fills the columns taken from joined tables. Each name here must match one in
            // GetSelectSQL, or the DataRow lookup fails when the model is built.
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["RecordStatus"].ToString() != "")
            {
                // RecordStatus is parsed only when present, like the typed columns in the public
                // TransData. The text columns around it are copied as they are.
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            }
            model.StorageName = drRow["StorageName"].ToString();
            model.GoodsNo = drRow["GoodsNo"].ToString();
            model.GoodsName = drRow["GoodsName"].ToString();
        }

        #endregion  ExtensionMethod

		#region  FieldInfo
        /// <summary>
        /// 得到查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry maps a field key to the table-qualified column that DALQuerySort can
            // filter on, plus its value type and caption. Date fields also carry a display format.
            // Every column named must belong to a table in GetFromSQL, such as SL_GoodsType
            // reached through the left join.
            List<HTQueryField> listField = new List<HTQueryField>();
            listField.Add(new HTQueryField("RecordNo", "Inv_StorageLoss.RecordNo", HTQueryFieldType.stString, "单据号"));
            listField.Add(new HTQueryField("RecordStatus", "Inv_StorageLoss.RecordStatus", HTQueryFieldType.stInt, "单据状态"));
            listField.Add(new HTQueryField("CheckBy", "Inv_StorageLoss.CheckBy", HTQueryFieldType.stString, "审核人"));
            listField.Add(new HTQueryField("CheckDay", "Inv_StorageLoss.CheckDay", HTQueryFieldType.stDate, "审核时间", "yyyy-MM-dd"));
            listField.Add(new HTQueryField("MakeBy", "Inv_StorageLoss.MakeBy", HTQueryFieldType.stString, "制单人"));
            listField.Add(new HTQueryField("MakeDay", "Inv_StorageLoss.MakeDay", HTQueryFieldType.stDate, "制单时间", "yyyy-MM-dd"));
            listField.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.stString, "仓库名称"));
            listField.Add(new HTQueryField("GoodsTypeName", "SL_GoodsType.GoodsTypeName", HTQueryFieldType.stString, "商品类型"));
            listField.Add(new HTQueryField("GoodsNo", "SL_Goods.GoodsNo", HTQueryFieldType.stString, "商品编号"));
            listField.Add(new HTQueryField("GoodsName", "SL_Goods.GoodsName", HTQueryFieldType.stString, "商品名称"));
            listField.Add(new HTQueryField("SpellCode", "SL_Goods.SpellCode", HTQueryFieldType.stString, "商品简写"));
            listField.Add(new HTQueryField("ScanCode", "SL_Goods.ScanCode", HTQueryFieldType.stString, "扫描码"));
            listField.Add(new HTQueryField("ModifyDay", "Inv_StorageLossDetail.ModifyDay", HTQueryFieldType.stDate, "修改时间", "yyyy-MM-dd"));
            listField.Add(new HTQueryField("ModifyBy", "Inv_StorageLossDetail.ModifyBy", HTQueryFieldType.stString, "最后操作员"));
            listField.Add(new HTQueryField("Remark", "Inv_StorageLossDetail.Remark", HTQueryFieldType.stString, "备注"));

             return listField;
        }

        /// <summary>
        /// 得到排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listField = new List<HTSortField>();
            // The default sort is not in this list. Sorting by goods number comes only from the
            // default order used when no sort is given.
            listField.Add(new HTSortField("MakeDay", "Inv_StorageLoss.MakeDay", "制单时间"));

            return listField;
        }

        //
        // 获得扩展列表思路
        // 1、查询的字段在通用接口已返回,则在自定义槽位转换方法内进行赋值即可
        //
        //
        // 自定义的查询语句与排序语句
        // 1、GetSelectSQL  
        // 2、GetFromSQL  
        // 3、GetWhereSQL
        // 4、GetOrderSQL
        //
        /// <summary>
        /// SELECT
        /// </summary>
        private string GetSelectSQL()
        {
            // Columns are qualified with their table because SysID, and likely other names, exist
            // in several joined tables, as GetWhereSQL shows. Order here does not matter to
            // TransData, which reads by column name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageLossDetail.SysID ");
            strSql.Append(" ,Inv_StorageLossDetail.RowStatus ");
            strSql.Append(" ,Inv_StorageLossDetail.RowUDTime ");
            strSql.Append(" ,Inv_StorageLossDetail.StorageLoss ");
            strSql.Append(" ,Inv_StorageLossDetail.Goods ");
            strSql.Append(" ,Inv_StorageLossDetail.GoodsUnitName ");
            strSql.Append(" ,Inv_StorageLossDetail.OutValue ");
            strSql.Append(" ,Inv_StorageLossDetail.OutPrice ");
            strSql.Append(" ,Inv_StorageLossDetail.OutMoney ");
            strSql.Append(" ,Inv_StorageLossDetail.InOutDetail ");
            strSql.Append(" ,Inv_StorageLossDetail.Project ");
            strSql.Append(" ,Inv_StorageLossDetail.Part ");
            strSql.Append(" ,Inv_StorageLossDetail.Shop ");
            strSql.Append(" ,Inv_StorageLossDetail.ComputerIP ");
            strSql.Append(" ,Inv_StorageLossDetail.Computer ");
            strSql.Append(" ,Inv_StorageLossDetail.CreateBy ");
            strSql.Append(" ,Inv_StorageLossDetail.CreateDay ");
            strSql.Append(" ,Inv_StorageLossDetail.ModifyBy ");
            strSql.Append(" ,Inv_StorageLossDetail.ModifyDay ");
            strSql.Append(" ,Inv_StorageLossDetail.Remark ");
            //Text
            strSql.Append(" ,Inv_StorageLoss.RecordNo ");
            strSql.Append(" ,Inv_StorageLoss.RecordStatus ");
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,SL_Goods.GoodsNo ");
            strSql.Append(" ,SL_Goods.GoodsName ");

            return strSql.ToString();
        }
        /// <summary>
        /// FROM
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These are old-style comma joins, so every link condition but the left-joined goods
            // type lives in GetWhereSQL. Changing the table list without changing the conditions
            // gives a cross product.
            strSql.Append(" From Inv_StorageLossDetail ,Inv_StorageLoss ,Inv_Storage ,SL_Goods Left Join SL_GoodsType On SL_Goods.GoodsType = SL_GoodsType.SysID ");

            return strSql.ToString();
        }
        /// <summary>
        /// WHERE
        /// </summary>
        private string GetWhereSQL()
        {
            // Starts with Where, which is why every extra condition from callers and from
            // DALQuerySort must start with "And". The three equalities are the inner join
            // conditions, so a detail whose header, storage or goods row is missing is never
            // returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Inv_StorageLossDetail.StorageLoss = Inv_StorageLoss.SysID ");
            strSql.Append(" And Inv_StorageLossDetail.Goods = SL_Goods.SysID ");
            strSql.Append(" And Inv_StorageLoss.Storage = Inv_Storage.SysID ");
            // Only the detail row's status is tested. The header, storage and goods rows are
            // joined regardless of their own RowStatus.
            strSql.Append(" And Inv_StorageLossDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }
        /// <summary>
        /// ORDER
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Returns a full "Order By" clause. It is appended after a plain query and also placed
            // inside the Row_Number Over clause in the paging query.
            strSql.Append(" Order By SL_Goods.GoodsNo ");

            return strSql.ToString();
        }
        #endregion  FieldInfo
	}
}
