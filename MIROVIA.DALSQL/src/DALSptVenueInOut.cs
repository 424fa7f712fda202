/*
 * Reads and writes venue entry and exit records in the Spt_VenueInOut table through parameterised
 * SQL run by DBHelpSQL. Every list, lookup and count query is built from the same pieces:
 * GetSelectSQL, GetFromSQL and GetWhereSQL, then an optional " And ..." filter and an order
 * clause. The base Where joins each record to its venue and venue type and keeps only rows whose
 * RowStatus is Normal. Each result row is turned into a SptVenueInOutInfo by the public TransData,
 * which then calls the private overload for the joined name columns. Lists fetched by Type can be
 * held in MemoryCache.Default when DBHelpSQL.IsDBCache is on.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据提供类:SptVenueInOut。(Spt_VenueInOut)
    /// </summary>
    [DBInfo("Spt_VenueInOut")]
    public class DALSptVenueInOut : IDALSptVenueInOut
    {
        #region 变量定义

        /// <summary>
        /// Prefix for the MemoryCache keys used by GetModelListByType; the Type id in upper case is
        /// appended to it, so each Type gets its own cache entry.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_SptVenueInOutInfo_Type_";

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALSptVenueInOut()
        {
        }
        #endregion

        #region IDAL 成员

        #region 添加，修改，删除

        /// <summary>
        /// 按主键判断是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts the rows with this SysID and passes the count query to DBHelpSQL.Exists,
            // which gives the boolean result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenueInOut");
            // The RowStatus filter goes into the SQL as an integer literal taken from the enum, so
            // a soft-deleted row counts as not existing.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters ={
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;


            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueInOutInfo model)
        {
            // Inserts one row; the text below lists the columns, and the parameter array further
            // down has to match them by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Spt_VenueInOut( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Venue ");
            strSql.Append(" ,Entry ");
            strSql.Append(" ,InOutType ");
            strSql.Append(" ,InOutTime ");
            strSql.Append(" ,ItemType ");
            strSql.Append(" ,ItemValue ");
            strSql.Append(" ,ItemDesp1 ");
            strSql.Append(" ,ItemDesp2 ");
            strSql.Append(" ,ItemNum ");
            strSql.Append(" ,BillRecordNo ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Venue ");
            strSql.Append(" ,@Entry ");
            strSql.Append(" ,@InOutType ");
            strSql.Append(" ,@InOutTime ");
            strSql.Append(" ,@ItemType ");
            strSql.Append(" ,@ItemValue ");
            strSql.Append(" ,@ItemDesp1 ");
            strSql.Append(" ,@ItemDesp2 ");
            strSql.Append(" ,@ItemNum ");
            strSql.Append(" ,@BillRecordNo ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is always written as Normal, and RowUDTime, CreateDay and ModifyDay all
            // take the database server's GetDate() rather than a value from the model.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The @ItemNum Decimal parameter is created with size 9; its precision and scale are
            // not set here.
            SqlParameter[] parameters ={
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Entry", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@InOutType", SqlDbType.Int,4),
                new SqlParameter("@InOutTime", SqlDbType.DateTime),
                new SqlParameter("@ItemType", SqlDbType.Int,4),
                new SqlParameter("@ItemValue", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ItemDesp1", SqlDbType.NVarChar,50),
                new SqlParameter("@ItemDesp2", SqlDbType.NVarChar,50),
                new SqlParameter("@ItemNum", SqlDbType.Decimal,9),
                new SqlParameter("@BillRecordNo", SqlDbType.NVarChar,50),
                new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // nIndex walks the parameter array in declaration order, so each if/else pair below
            // must stay in the same order as the array above. Moving or removing a pair shifts
            // every later value onto the wrong parameter.
            int nIndex = 0;
            // A model value whose ToString() text is empty, such as a null nullable value, is sent
            // as DBNull so the column is stored as NULL.
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Venue.ToString() != "") { parameters[nIndex++].Value = model.Venue; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Entry.ToString() != "") { parameters[nIndex++].Value = model.Entry; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.InOutType.ToString() != "") { parameters[nIndex++].Value = model.InOutType; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.InOutTime.ToString() != "") { parameters[nIndex++].Value = model.InOutTime; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemType.ToString() != "") { parameters[nIndex++].Value = model.ItemType; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemValue.ToString() != "") { parameters[nIndex++].Value = model.ItemValue; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemDesp1.ToString() != "") { parameters[nIndex++].Value = model.ItemDesp1; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemDesp2.ToString() != "") { parameters[nIndex++].Value = model.ItemDesp2; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemNum.ToString() != "") { parameters[nIndex++].Value = model.ItemNum; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.BillRecordNo.ToString() != "") { parameters[nIndex++].Value = model.BillRecordNo; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Part.ToString() != "") { parameters[nIndex++].Value = model.Part; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Shop.ToString() != "") { parameters[nIndex++].Value = model.Shop; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.CreateBy.ToString() != "") { parameters[nIndex++].Value = model.CreateBy; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            // Add returns nothing; any failure of the insert comes back from DBHelpSQL.ExecSQL.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SptVenueInOutInfo model)
        {
            // Overwrites the listed columns of the row whose SysID matches. Columns that are not
            // in the Set list, such as CreateBy, CreateDay and RowStatus, keep their stored
            // values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueInOut Set ");
            strSql.Append(" Venue = @Venue ");
            strSql.Append(" ,Entry = @Entry ");
            strSql.Append(" ,InOutType = @InOutType ");
            strSql.Append(" ,InOutTime = @InOutTime ");
            strSql.Append(" ,ItemType = @ItemType ");
            strSql.Append(" ,ItemValue = @ItemValue ");
            strSql.Append(" ,ItemDesp1 = @ItemDesp1 ");
            strSql.Append(" ,ItemDesp2 = @ItemDesp2 ");
            strSql.Append(" ,ItemNum = @ItemNum ");
            strSql.Append(" ,BillRecordNo = @BillRecordNo ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters ={
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Entry", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@InOutType", SqlDbType.Int,4),
                new SqlParameter("@InOutTime", SqlDbType.DateTime),
                new SqlParameter("@ItemType", SqlDbType.Int,4),
                new SqlParameter("@ItemValue", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ItemDesp1", SqlDbType.NVarChar,50),
                new SqlParameter("@ItemDesp2", SqlDbType.NVarChar,50),
                new SqlParameter("@ItemNum", SqlDbType.Decimal,9),
                new SqlParameter("@BillRecordNo", SqlDbType.NVarChar,50),
                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // The same positional filling as in Add: the pairs must follow the order of this
            // method's parameter array, which starts with @SysID even though SysID is used only in
            // the Where clause.
            int nIndex = 0;
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Venue.ToString() != "") { parameters[nIndex++].Value = model.Venue; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Entry.ToString() != "") { parameters[nIndex++].Value = model.Entry; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.InOutType.ToString() != "") { parameters[nIndex++].Value = model.InOutType; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.InOutTime.ToString() != "") { parameters[nIndex++].Value = model.InOutTime; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemType.ToString() != "") { parameters[nIndex++].Value = model.ItemType; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemValue.ToString() != "") { parameters[nIndex++].Value = model.ItemValue; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemDesp1.ToString() != "") { parameters[nIndex++].Value = model.ItemDesp1; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemDesp2.ToString() != "") { parameters[nIndex++].Value = model.ItemDesp2; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ItemNum.ToString() != "") { parameters[nIndex++].Value = model.ItemNum; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.BillRecordNo.ToString() != "") { parameters[nIndex++].Value = model.BillRecordNo; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Shop.ToString() != "") { parameters[nIndex++].Value = model.Shop; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; }
            else { parameters[nIndex++].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            // Returns true when at least one row was affected, and false when no row has this
            // SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenueInOutInfo model)
        {
            // Soft delete: the row stays in the table, but its RowStatus is set to Delete, so
            // every query built on GetWhereSQL or on the Normal filter no longer returns it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueInOut Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters ={
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};

            parameters[0].Value = model.SysID;
            // Unlike Add and Update, these values are assigned directly, with no mapping of empty
            // values to DBNull.
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row physically, whatever its RowStatus. Delete is the soft
            // alternative.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_VenueInOut  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }


        #endregion

        #region 获取 实体

        /// <summary>
        /// 按主键获取对象实体
        /// </summary>
        public SptVenueInOutInfo GetModel(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with "And" because the private GetModelList appends it after the
            // Where clause that GetWhereSQL already opens.
            strSql.Append(" And Spt_VenueInOut.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)            };

            parameters[0].Value = sysID;

            List<SptVenueInOutInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            // Returns the first matching row, or null when none is found; this includes rows that
            // are soft-deleted or that have no matching venue or venue type.
            if (listModel.Count > 0) { return listModel[0]; } return null;
        }
        /// <summary>
        /// Uses the private overload with its defaults: no extra filter and the default order
        /// (InOutTime Desc), so it returns every Normal row that joins to a venue and a venue type.
        /// </summary>
        public List<SptVenueInOutInfo> GetModelAll()
        {
            return GetModelList();
        }
        #endregion

        #region 获取 列表

        /// <summary>
        /// 按查询条件，获取列表
        /// </summary>
        public List<SptVenueInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills these two builders and the parameter list from the query
            // and sort descriptions. The where text is appended after the base Where, and the sort
            // text replaces the default order.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 按查询条件，获取总记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // The sort builder is filled by nothing here; the count uses only the where text and
            // the parameters from Analyse.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 获取分页列表
        /// </summary>
        public List<SptVenueInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The paged variant: the same translation of filter and sort, passed on with the
            // 1-based page index and the page size.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        private List<SptVenueInOutInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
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
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read. Each row is mapped through
            // TransData, so every column TransData reads must come from GetSelectSQL.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueInOutInfo> listModel = new List<SptVenueInOutInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                SptVenueInOutInfo model = TransData(drRow);
                listModel.Add(model);
            }
            return listModel;
        }

        /// <summary>
        /// Count query with the same From and base Where as the list queries, so a count matches
        /// the length of the unpaged list for the same filter. No order clause is needed.
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) comes back from SQL Server as an int, which is why the unboxing cast to int
            // works.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// Paged list. An inner query numbers the filtered rows with Row_Number in the requested
        /// order and keeps the first nPageIndex*nPageSize of them as TabA. The outer query joins
        /// TabA back on SysID and keeps only the rows past the previous pages.
        /// </summary>
        private List<SptVenueInOutInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The Top limit is the last row number of the requested page. For example, nPageIndex
            // 3 and nPageSize 20 give Top 60.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL (InOutTime Desc) inside Over ( ... ), as
            // in the unpaged list.
            strSql.Append(" Spt_VenueInOut.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the From, the base Where and the caller's filter, so the
            // numbering counts only rows the caller would see. The SQL parameters are referenced
            // only inside this subquery.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query joins its own copies of the tables to TabA through the comma in the
            // From list. The base Where plus the SysID match restricts each output row to one
            // numbered row.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_VenueInOut.SysID = TabA.SysID ");
            // Lower bound of the page. With nPageIndex 3 and nPageSize 20 this is RowIndex > 40,
            // so the page holds rows 41 to 60, in RowIndex order. Page index 1 starts at row 1.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueInOutInfo> listModel = new List<SptVenueInOutInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                SptVenueInOutInfo model = TransData(drRow);
                listModel.Add(model);
            }
            return listModel;
        }

        #endregion

        #region 转化 实体

        /// <summary>
        /// 将数据行转为数据实体
        /// </summary>
        public SptVenueInOutInfo TransData(DataRow drRow)
        {
            // Fields whose column text is empty are left at the model's defaults.
            // DBNull.ToString() returns an empty string, so NULL columns are skipped rather than
            // parsed.
            SptVenueInOutInfo model = new SptVenueInOutInfo();

            // Values are parsed back from their text form. The column must therefore produce text
            // that Guid.Parse, int.Parse, decimal.Parse or DateTime.Parse accepts under the
            // current culture.
            if (drRow["SysID"].ToString() != "") { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "") { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "") { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            if (drRow["Venue"].ToString() != "") { model.Venue = Guid.Parse(drRow["Venue"].ToString()); }
            if (drRow["Entry"].ToString() != "") { model.Entry = Guid.Parse(drRow["Entry"].ToString()); }
            if (drRow["InOutType"].ToString() != "") { model.InOutType = int.Parse(drRow["InOutType"].ToString()); }
            if (drRow["InOutTime"].ToString() != "") { model.InOutTime = DateTime.Parse(drRow["InOutTime"].ToString()); }
            if (drRow["ItemType"].ToString() != "") { model.ItemType = int.Parse(drRow["ItemType"].ToString()); }
            if (drRow["ItemValue"].ToString() != "") { model.ItemValue = Guid.Parse(drRow["ItemValue"].ToString()); }
            // Text columns are copied without a check, so a NULL text column becomes an empty
            // string in the model, not null.
            model.ItemDesp1 = drRow["ItemDesp1"].ToString();
            model.ItemDesp2 = drRow["ItemDesp2"].ToString();
            if (drRow["ItemNum"].ToString() != "") { model.ItemNum = decimal.Parse(drRow["ItemNum"].ToString()); }
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
            // Project is read from the select list here, though Add and Update do not write it.
            if (drRow["Project"].ToString() != "") { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "") { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["Shop"].ToString() != "") { model.Shop = Guid.Parse(drRow["Shop"].ToString()); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();
            // Fills the fields that come from the joined venue, venue type, entry and item-name
            // columns.
            TransData(model, drRow);

            return model;
        }

        #endregion

        #region 按Type表 操作

        /// <summary>
        /// 检测是否存在
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // Counts the Normal rows whose Type column equals the given id and returns the
            // DBHelpSQL.Exists result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenueInOut");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Type = @SysID ");

            SqlParameter[] parameters ={
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 按Type获取所有列表(已启用)。
        /// </summary>
        public List<SptVenueInOutInfo> GetModelListByType(Guid? sysID)
        {
            // The key is the prefix plus the id in upper case, so ids that differ only in letter
            // case share one entry. A null id yields the bare prefix.
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // When caching is on, a cached list is returned as the same stored object, so a caller
            // that changes it also changes what later callers get.
            if (DBHelpSQL.IsDBCache && (cache[strCacheKey] != null))
            {
                return (List<SptVenueInOutInfo>)cache[strCacheKey];
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Spt_VenueInOut.Type = @SysID ");

            SqlParameter[] parameters ={
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // On a miss, the list is built through the shared query path, which includes the base
            // Where and the default InOutTime Desc order.
            List<SptVenueInOutInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            // Stored with the policy from GetSptVenueInOutInfoPolicy. Nothing is cached when
            // IsDBCache is off, so each call then queries the database.
            if (DBHelpSQL.IsDBCache) { cache.Set(strCacheKey, listModel, GetSptVenueInOutInfoPolicy()); }
            return listModel;
        }

        #endregion

        #endregion

        #region SptVenueInOutInfo 自定义方法
        /// <summary>
        /// Counts today's Normal records that match the given in/out type, item type and item
        /// value, through the shared count query.
        /// </summary>
        public int GetModelCount(int nInOutType, int nItemType, Guid? itemValue)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Spt_VenueInOut.InOutType = @InOutType ");
            strSql.Append(" And Spt_VenueInOut.ItemType = @ItemType ");
            strSql.Append(" And Spt_VenueInOut.ItemValue = @ItemValue ");
            // Style 121 formats a datetime as yyyy-mm-dd hh:mi:ss.mmm; cutting it to varchar(10)
            // leaves only the date. Only records whose InOutTime falls on the database server's
            // current date are counted.
            strSql.Append(" And Convert(varchar(10) ,Spt_VenueInOut.InOutTime ,121) = Convert(varchar(10) ,getdate() ,121) ");

            SqlParameter[] parameters ={
                new SqlParameter("@InOutType", SqlDbType.Int,4),
                new SqlParameter("@ItemType", SqlDbType.Int,4),
                new SqlParameter("@ItemValue", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = nInOutType;
            parameters[1].Value = nItemType;
            parameters[2].Value = itemValue;

            return GetModelCount(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 设置缓存策略
        /// </summary>
        private CacheItemPolicy GetSptVenueInOutInfoPolicy()
        {
            // The policy is built by DBHelpSQL.GetCacheItemPolicy from these two table names, the
            // ones the cached list reads from.
            List<string> listFilePath = new List<string>() { "Spt_Venue", "Spt_VenueInOut" };
            return DBHelpSQL.GetCacheItemPolicy(listFilePath);
        }

        private void TransData(SptVenueInOutInfo model, DataRow drRow)
        {
            // Reads the columns that GetSelectSQL takes from the joined tables. The DataRow
            // indexer throws ArgumentException when a column is missing, so a row from a query
            // without these joins cannot be mapped.
            if (drRow["VenueType"].ToString() != "") { model.VenueType = Guid.Parse(drRow["VenueType"].ToString()); }
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
            model.EntryName = drRow["EntryName"].ToString();
            model.ItemValueName = drRow["ItemValueName"].ToString();
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a filter key with the qualified column that goes into the generated
            // SQL, its value type, a display label and, for the date field, a display format.
            return new List<HTQueryField>()
            {
                new HTQueryField("InOutTime","Spt_VenueInOut.CreateDay",HTQueryFieldType.DateTime ,"出入时间","yyyy-MM-dd"),
                new HTQueryField("EntryName","Spt_VenueEntry.EntryName",HTQueryFieldType.String ,"通道名称"),
                new HTQueryField("VenueName","Spt_Venue.VenueName",HTQueryFieldType.String ,"场地名称"),
                new HTQueryField("ItemDesp1","Spt_VenueInOut.ItemDesp1",HTQueryFieldType.String ,"描述一"),
                new HTQueryField("ItemDesp2","Spt_VenueInOut.ItemDesp2",HTQueryFieldType.String ,"描述二"),
                new HTQueryField("InOutType","Spt_VenueInOut.InOutType",HTQueryFieldType.Int ,"会员状态"),
                new HTQueryField("CreateBy","Spt_VenueInOut.CreateBy",HTQueryFieldType.String ,"操作员"),
                new HTQueryField("ModifyBy","Spt_VenueInOut.ModifyBy",HTQueryFieldType.String ,"操作员"),
                new HTQueryField("Remark","Spt_VenueInOut.Remark",HTQueryFieldType.String ,"备注")
            };
        }


        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // InOutTime is the only sortable key; it maps to the qualified column so the sort text
            // stays unambiguous across the joined tables.
            return new List<HTSortField>()
            {
                new HTSortField("InOutTime","Spt_VenueInOut.InOutTime","出入时间")
            };
        }


        #endregion

        #region 常用SQL

        /// <summary>
        /// 取得SelectSQL
        /// </summary>
        private string GetSelectSQL()
        {
            // The columns read by both TransData overloads have to appear here under the same
            // names; a column added to TransData without being added here makes every mapping
            // fail.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_VenueInOut.SysID ");
            strSql.Append(" ,Spt_VenueInOut.RowStatus ");
            strSql.Append(" ,Spt_VenueInOut.RowUDTime ");
            strSql.Append(" ,Spt_VenueInOut.Venue ");
            strSql.Append(" ,Spt_VenueInOut.Entry ");
            strSql.Append(" ,Spt_VenueInOut.InOutType ");
            strSql.Append(" ,Spt_VenueInOut.InOutTime ");
            strSql.Append(" ,Spt_VenueInOut.ItemType ");
            strSql.Append(" ,Spt_VenueInOut.ItemValue ");
            strSql.Append(" ,Spt_VenueInOut.ItemDesp1 ");
            strSql.Append(" ,Spt_VenueInOut.ItemDesp2 ");
            strSql.Append(" ,Spt_VenueInOut.ItemNum ");
            strSql.Append(" ,Spt_VenueInOut.BillRecordNo ");
            strSql.Append(" ,Spt_VenueInOut.Project ");
            strSql.Append(" ,Spt_VenueInOut.Part ");
            strSql.Append(" ,Spt_VenueInOut.Shop ");
            strSql.Append(" ,Spt_VenueInOut.CreateBy ");
            strSql.Append(" ,Spt_VenueInOut.CreateDay ");
            strSql.Append(" ,Spt_VenueInOut.ModifyBy ");
            strSql.Append(" ,Spt_VenueInOut.ModifyDay ");
            strSql.Append(" ,Spt_VenueInOut.Remark ");

            strSql.Append(" ,Spt_Venue.VenueType ");
            strSql.Append(" ,Spt_VenueType.VenueTypeName ");
            strSql.Append(" ,Spt_Venue.VenueName ");
            strSql.Append(" ,Spt_VenueEntry.EntryName ");
            // The item name is the first non-null of card type name, ticket type name, app name
            // and course name. Each of these left joins matches ItemValue against a different
            // table's SysID.
            strSql.Append(" ,Isnull(Spt_HandCardType.CardTypeName ,isnull(Spt_TicketType.TicketTypeName ,isnull(Mng_App.AppName ,TR_Course.CourseName))) As ItemValueName ");

            return strSql.ToString();
        }

        /// <summary>
        /// 取得FromSQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The first three tables are listed with commas and joined by the conditions in
            // GetWhereSQL. The left joins attach to Spt_VenueInOut, so a record with no matching
            // entry or item table still appears, with null names.
            strSql.Append(" From Spt_VenueType ,Spt_Venue ,Spt_VenueInOut ");
            strSql.Append(" Left Join Spt_VenueEntry On Spt_VenueInOut.Entry = Spt_VenueEntry.SysID ");
            strSql.Append(" Left Join Spt_HandCardType On Spt_VenueInOut.ItemValue = Spt_HandCardType.SysID ");
            strSql.Append(" Left Join Spt_TicketType On Spt_VenueInOut.ItemValue = Spt_TicketType.SysID ");
            strSql.Append(" Left Join Mng_App On Spt_VenueInOut.ItemValue = Mng_App.SysID ");
            strSql.Append(" Left Join TR_Course On Spt_VenueInOut.ItemValue = TR_Course.SysID ");
            return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These two conditions are what join the comma-listed tables. Any query that uses
            // GetFromSQL without them would pair every venue and venue type with every record.
            strSql.Append(" Where Spt_VenueInOut.Venue = Spt_Venue.SysID ");
            strSql.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            strSql.Append(" And Spt_VenueInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 取得OrderSQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order, newest InOutTime first; it is used whenever the caller passes no sort
            // text, including inside the Row_Number of the paged query.
            strSql.Append(" Order By Spt_VenueInOut.InOutTime Desc ");
            return strSql.ToString();
        }
        #endregion
    }
}
