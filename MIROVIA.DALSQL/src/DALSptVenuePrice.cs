/*
 * Stores and reads venue price rows in the Spt_VenuePrice table through DBHelpSQL, using
 * parameterised SQL built with StringBuilder. Every read is assembled from the same fragments,
 * GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL, so rows come back joined to the venue
 * type, price plan and employee type names and limited to rows whose RowStatus is Normal. Delete
 * only marks a row as deleted, which hides it from those reads, while Remove erases it. GetModel,
 * GetModelAll and GetModelByType keep their results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is set, under keys built from the three prefix fields. TransData turns each
 * returned DataRow into a SptVenuePriceInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;//Please add references
using System.Runtime.Caching;
using System.Text;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 球房价格方案
    /// </summary>
    [DBInfo("Spt_VenuePrice")]
    public class DALSptVenuePrice : IDALSptVenuePrice
    {
        //缓存主键
        private string _strCacheKey = "CacheKey_SptVenuePriceInfo_";
        //缓存主键_全部
        private string _strCacheKey_All = "CacheKey_SptVenuePriceInfo_All";
        //缓存主键_类型
        private string _strCacheKey_Type = "CacheKey_SptVenuePriceInfo_Type_";

        #region  构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALSptVenuePrice()
        {

        }
        #endregion

        #region  基本方法
        /// <summary>
        /// 是否已存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only rows with RowStatus Normal are counted, so an id whose row was soft-deleted by
            // Delete reports false here even though the row is still in the table. The status is
            // written into the SQL as its integer value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenuePrice");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal));
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					  new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
};
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(SptVenuePriceInfo model)
        {
            // Inserts every column except Project. RowStatus is fixed to Normal, and RowUDTime,
            // CreateDay and ModifyDay all take the database server's GetDate(), so none of these
            // values comes from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Spt_VenuePrice( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,PriceType ");
            strSql.Append(" ,VenueType ");
            strSql.Append(" ,EmpType ");
            strSql.Append(" ,PricePlan ");
            strSql.Append(" ,Discount ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@PriceType ");
            strSql.Append(" ,@VenueType ");
            strSql.Append(" ,@EmpType ");
            strSql.Append(" ,@PricePlan ");
            strSql.Append(" ,@Discount ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal));
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					  new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@PriceType",SqlDbType.Int,4)
					, new SqlParameter("@VenueType",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@EmpType",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@PricePlan",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@Discount",SqlDbType.Int,4)
					, new SqlParameter("@Part",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@ShowIndex",SqlDbType.Int,4)
					, new SqlParameter("@CreateBy",SqlDbType.NVarChar,50)
					, new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					, new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
            // iPara walks the parameter array in the order it was declared, so each assignment
            // below must stay at the same position as its SqlParameter, and adding a column means
            // inserting both at matching spots. A value whose ToString is empty, as a nullable
            // property with no value gives, is sent as DBNull.
            int iPara = 0;
            if (model.SysID.ToString() != "") sqlParameters[iPara++].Value = model.SysID; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.PriceType.ToString() != "") sqlParameters[iPara++].Value = model.PriceType; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.VenueType.ToString() != "") sqlParameters[iPara++].Value = model.VenueType; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.EmpType.ToString() != "") sqlParameters[iPara++].Value = model.EmpType; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.PricePlan.ToString() != "") sqlParameters[iPara++].Value = model.PricePlan; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.Discount.ToString() != "") sqlParameters[iPara++].Value = model.Discount; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.Part.ToString() != "") sqlParameters[iPara++].Value = model.Part; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.ShowIndex.ToString() != "") sqlParameters[iPara++].Value = model.ShowIndex; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.CreateBy.ToString() != "") sqlParameters[iPara++].Value = model.CreateBy; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "") sqlParameters[iPara++].Value = model.ModifyBy; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.Remark.ToString() != "") sqlParameters[iPara++].Value = model.Remark; else sqlParameters[iPara++].Value = DBNull.Value;
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(SptVenuePriceInfo model)
        {
            // Rewrites the editable columns by SysID and leaves Part, ShowIndex, CreateBy,
            // CreateDay and RowStatus as they are; ShowIndex is changed by Sort instead. The Where
            // clause does not check RowStatus, so a soft-deleted row can still be updated. Returns
            // true when at least one row was affected.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenuePrice Set ");
            strSql.Append(" PriceType = @PriceType ");
            strSql.Append(" ,VenueType = @VenueType ");
            strSql.Append(" ,EmpType = @EmpType ");
            strSql.Append(" ,PricePlan = @PricePlan ");
            strSql.Append(" ,Discount = @Discount ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[] { 
					  new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@PriceType",SqlDbType.Int,4)
					, new SqlParameter("@VenueType",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@EmpType",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@PricePlan",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@Discount",SqlDbType.Int,4)
					, new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					, new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
            // This uses the same positional filling as Add. These lines must follow the order of
            // the parameter array, which differs from the order of the Set clause.
            int iPara = 0;
            if (model.SysID.ToString() != "") sqlParameters[iPara++].Value = model.SysID; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.PriceType.ToString() != "") sqlParameters[iPara++].Value = model.PriceType; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.VenueType.ToString() != "") sqlParameters[iPara++].Value = model.VenueType; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.EmpType.ToString() != "") sqlParameters[iPara++].Value = model.EmpType; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.PricePlan.ToString() != "") sqlParameters[iPara++].Value = model.PricePlan; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.Discount.ToString() != "") sqlParameters[iPara++].Value = model.Discount; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "") sqlParameters[iPara++].Value = model.ModifyBy; else sqlParameters[iPara++].Value = DBNull.Value;
            if (model.Remark.ToString() != "") sqlParameters[iPara++].Value = model.Remark; else sqlParameters[iPara++].Value = DBNull.Value;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(SptVenuePriceInfo model)
        {
            // Soft delete: sets RowStatus to the Delete value and stamps the modifier. The row
            // then drops out of every read that uses GetWhereSQL or Exists but stays in the table;
            // Remove is the physical delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenuePrice Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete));
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[] { 
					 new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)};
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 数据物理删除
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus, and returns false when no row had
            // that SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_VenuePrice  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					 new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public SptVenuePriceInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the upper-cased id, so one Guid always maps to one key. A
            // null sysID prints as an empty string, which leaves the prefix alone as the key.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // With caching switched off, nothing is read from or stored in the cache, so every
            // call goes to the database.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (SptVenuePriceInfo)cache[strKey];
            }
            System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
            // The fragment starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. Every strWhere passed to the private GetModelList overloads must
            // follow that form.
            strWhere.Append(" And Spt_VenuePrice.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					 new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;
            List<SptVenuePriceInfo> listData = GetModelList(strWhere.ToString(), "", sqlParameters);
            // A missing or soft-deleted id returns null and nothing is cached for it, so repeated
            // lookups of such an id reach the database each time.
            if (listData.Count > 0)
            {
                if (DBHelpSQL.IsDBCache) cache.Set(strKey, listData[0], GetSptVenuePriceInfoPolicy());
                return listData[0];
            }
            return null;
        }

        /// <summary>
        /// 获得全部的数据列表
        /// </summary>
        public List<SptVenuePriceInfo> GetModelAll()
        {
            // The full list is cached under one fixed key. It holds only Normal rows that have a
            // matching venue type and price plan, in the default GetOrderSQL order.
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<SptVenuePriceInfo>)cache[strKey];
            }
            List<SptVenuePriceInfo> listData = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache) cache.Set(strKey, listData, GetSptVenuePriceInfoPolicy());
            return listData;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SptVenuePriceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the where text, sort text and parameter list from the
            // query and sort descriptions, and these go to the private GetModelList overload.
            // Results from this path are not cached.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSP = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSP);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSP.ToArray());
        }

        /// <summary>
        /// 获得数据列表的数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload that builds only the where text and parameters. The count
            // runs with the same joins and status filter as the list queries, so it matches what
            // GetModelList returns for the same query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSP = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listSP);
            return GetModelCount(strWhere.ToString(), listSP.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<SptVenuePriceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The page values are passed unchanged to the private paging overload, where
            // nPageIndex counts from 1.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSP = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSP);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSP.ToArray());
        }
        #endregion  基本方法

        #region  自定义查询方法
        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        private List<SptVenuePriceInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and Where, then the caller's fragment, then either the caller's
            // sort or the default order. An empty strSort falls back to GetOrderSQL, which already
            // carries its own Order By.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") strSql.Append(" " + strWhere);
            if (strSort.Trim() != "") strSql.Append(" Order By " + strSort);
            else strSql.Append(GetOrderSQL());
            // Only the first table of the returned DataSet is read, and each row goes through
            // TransData. An empty result gives an empty list, never null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenuePriceInfo> listData = new List<SptVenuePriceInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }
            return listData;
        }

        /// <summary>
        /// 得到数据的数量
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts with the same From and Where fragments as the list queries, so the joins and
            // the Normal status filter apply here too. Count(1) yields an SQL int, which the cast
            // below expects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") strSql.Append(" " + strWhere);
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 得到一个分页对象实体
        /// </summary>
        private List<SptVenuePriceInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages in two levels. An inner query TabA numbers the filtered rows with Row_Number
            // in the requested order and keeps the first nPageIndex*nPageSize of them. The outer
            // query joins back on SysID and keeps rows with RowIndex above
            // (nPageIndex-1)*nPageSize. For page 3 of size 10, the inner query takes Top 30 and
            // the outer keeps RowIndex 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // TabA is joined by comma into the outer From. The outer query therefore repeats the
            // base tables and links them to TabA through the SysID condition added below.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL in the Over clause.
            strSql.Append(" Spt_VenuePrice.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA. The outer query needs
            // no copy because it keeps only SysIDs that TabA already selected.
            if (strWhere.Trim() != "") strSql.Append(" " + strWhere);
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_VenuePrice.SysID = TabA.SysID ");
            // Page index 1 gives RowIndex > 0, the first page. Page index 0 gives Top 0 and so an
            // empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows the row numbers, so rows come back in the order of the Over
            // clause.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenuePriceInfo> listData = new List<SptVenuePriceInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }
            return listData;
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        public SptVenuePriceInfo TransData(DataRow drRow)
        {
            // A column whose ToString is empty, which is what a DBNull value yields, is skipped
            // and leaves the model's default for that property. Non-empty values are parsed from
            // their text form.
            SptVenuePriceInfo model = new SptVenuePriceInfo();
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
            if (drRow["PriceType"].ToString() != "")
            {
                model.PriceType = int.Parse(drRow["PriceType"].ToString());
            }
            if (drRow["VenueType"].ToString() != "")
            {
                model.VenueType = new Guid(drRow["VenueType"].ToString());
            }
            if (drRow["EmpType"].ToString() != "")
            {
                model.EmpType = new Guid(drRow["EmpType"].ToString());
            }
            if (drRow["PricePlan"].ToString() != "")
            {
                model.PricePlan = new Guid(drRow["PricePlan"].ToString());
            }
            if (drRow["Discount"].ToString() != "")
            {
                model.Discount = int.Parse(drRow["Discount"].ToString());
            }
            // Project is read back here and selected in GetSelectSQL, while Add and Update do not
            // set it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid(drRow["Part"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            // String columns are copied without a check, so a NULL becomes an empty string rather
            // than null.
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
            // The overload copies the three name columns that come from the joined tables.
            TransData(model, drRow);
            return model;
        }
        #endregion  自定义查询方法

        #region  自定义方法
        /// <summary>
        /// 根据球房类型判断是否已存在
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // This is the same count as Exists but matched on VenueType; the parameter keeps the
            // name @SysID while holding a venue type id. It returns true when any Normal row uses
            // that venue type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenuePrice");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal));
            strSql.Append(" And VenueType = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					  new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 根据球房类型得到对象实体
        /// </summary>
        public List<SptVenuePriceInfo> GetModelByType(Guid? sysID)
        {
            // Each venue type's results are cached under their own key, and an empty list is
            // cached too, unlike GetModel's null result.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<SptVenuePriceInfo>)cache[strKey];
            }
            System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
            strWhere.Append(" And Spt_VenuePrice.VenueType = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					 new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;
            List<SptVenuePriceInfo> listData = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (DBHelpSQL.IsDBCache) cache.Set(strKey, listData, GetSptVenuePriceInfoPolicy());
            return listData;
        }

        /// <summary>
        /// 调整排序
        /// </summary>
        public bool Sort(SptVenuePriceInfo model)
        {
            // Changes only ShowIndex plus the modifier and timestamps. The parameters are matched
            // to the SQL by name, so their array order need not follow the Set clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenuePrice Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[] { 
					  new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					, new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					, new SqlParameter("@ShowIndex",SqlDbType.Int,4)};
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;
            sqlParameters[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 表的关联的依赖缓存监视策略
        /// </summary>
        private CacheItemPolicy GetSptVenuePriceInfoPolicy()
        {
            // Hands DBHelpSQL the names of the four tables the read queries draw from: the three
            // joined tables and Spt_VenuePrice itself. The resulting policy is used for each cache
            // entry in this class.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "HR_EmpType", "GL_PricePlan", "Spt_VenueType", "Spt_VenuePrice" });
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        private void TransData(SptVenuePriceInfo model, DataRow drRow)
        {
            // These names come from the joins. An employee type with no match in the left join
            // gives NULL, which becomes an empty name here.
            model.EmpTypeName = drRow["EmpTypeName"].ToString();
            model.PricePlanName = drRow["PricePlanName"].ToString();
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
        }
        #endregion  自定义方法

        #region  基本方法
        /// <summary>
        /// Returns an empty list, because no query fields are defined here.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }

        /// <summary>
        /// Returns an empty list, because no sort fields are defined here.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }

        /// 得到查询语句的返回列
        private string GetSelectSQL()
        {
            // The column list must contain every column TransData reads, including the three name
            // columns from the joined tables. Indexing a DataRow by a column name that is not
            // present throws.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_VenuePrice.SysID ");
            strSql.Append(" ,Spt_VenuePrice.RowStatus ");
            strSql.Append(" ,Spt_VenuePrice.RowUDTime ");
            strSql.Append(" ,Spt_VenuePrice.PriceType ");
            strSql.Append(" ,Spt_VenuePrice.VenueType ");
            strSql.Append(" ,Spt_VenuePrice.EmpType ");
            strSql.Append(" ,Spt_VenuePrice.PricePlan ");
            strSql.Append(" ,Spt_VenuePrice.Discount ");
            strSql.Append(" ,Spt_VenuePrice.Project ");
            strSql.Append(" ,Spt_VenuePrice.Part ");
            strSql.Append(" ,Spt_VenuePrice.ShowIndex ");
            strSql.Append(" ,Spt_VenuePrice.CreateBy ");
            strSql.Append(" ,Spt_VenuePrice.CreateDay ");
            strSql.Append(" ,Spt_VenuePrice.ModifyBy ");
            strSql.Append(" ,Spt_VenuePrice.ModifyDay ");
            strSql.Append(" ,Spt_VenuePrice.Remark ");
            strSql.Append(" ,Spt_VenueType.VenueTypeName ");
            strSql.Append(" ,HR_EmpType.EmpTypeName ");
            strSql.Append(" ,GL_PricePlan.PricePlanName ");
            return strSql.ToString();
        }

        /// 得到查询语句的关联查询
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Spt_VenueType and GL_PricePlan are listed with commas and matched through
            // GetWhereSQL, so a price row without a matching venue type or price plan is left out
            // of every read. HR_EmpType is left-joined, so a row whose employee type is missing is
            // still kept.
            strSql.Append(" From Spt_VenueType ,GL_PricePlan ,Spt_VenuePrice Left Join HR_EmpType On ");
            strSql.Append(" Spt_VenuePrice.EmpType = HR_EmpType.SysID ");
            return strSql.ToString();
        }

        /// 得到查询语句的查询条件
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // The fragment starts with Where, so anything appended after it must begin with And.
            // The paging query calls it twice, once inside TabA and once for the outer query.
            strWhere.Append(" Where Spt_VenuePrice.VenueType = Spt_VenueType.SysID ");
            strWhere.Append(" And Spt_VenuePrice.PricePlan = GL_PricePlan.SysID ");
            strWhere.Append(" And Spt_VenuePrice.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal));
            return strWhere.ToString();
        }

        /// 得到查询语句的排序条件
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Sorts by the venue type's display order first, then by the price row's own ShowIndex
            // within each type.
            strSql.Append(" Order By Spt_VenueType.ShowIndex ,Spt_VenuePrice.ShowIndex ");
            return strSql.ToString();
        }
        #endregion  基本方法
    }
}
