/*
 * Reads and writes rows of Spt_ShopVenue and turns the result rows into SptShopVenueInfo objects;
 * each row ties a shop to a scope value, which the joins resolve either as a venue type or as a
 * venue. Reads go through one SQL builder made from GetSelectSQL, GetFromSQL, GetWhereSQL and
 * GetOrderSQL. Any where fragment a caller adds is appended after a Where that already joins the
 * shop and keeps only rows whose RowStatus is Normal. Query and sort lists from callers are first
 * turned by DALQuerySort.Analyse into a where fragment, a sort text and parameters, then passed to
 * private overloads that return either all matching rows or one page. GetModel and GetModelAll
 * keep their results in MemoryCache.Default when DBHelpSQL.IsDBCache is set, while GetShopVenue
 * calls a stored procedure and hands its two result sets to the venue-type and venue data classes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;


namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:DALSptShopVenue
    /// </summary>
    [DBInfo("Spt_ShopVenue")]
    public class DALSptShopVenue : IDALSptShopVenue
    {
        #region  BasicMethod

        /// <summary>
        /// Used only by GetShopVenue, to convert the rows of the stored procedure's first result
        /// set into venue-type objects.
        /// </summary>
        private DALSptVenueType dalVenueType = new DALSptVenueType();
        /// <summary>
        /// Used only by GetShopVenue, to convert the rows of the stored procedure's second result
        /// set into venue objects.
        /// </summary>
        private DALSptVenue dalVenue = new DALSptVenue();

        //缓存关键字
        private string _strCacheKey = "CacheKey_SptShopVenueInfo_";
        /// <summary>
        /// The prefix above is completed in GetModel with the upper-cased SysID, giving one entry
        /// per record; this key holds the single full list built by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_SptShopVenueInfo_All";

        #region  ExistsMethod

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALSptShopVenue()
        { }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a record marked by Delete makes this
            // return false even though its row is still in the table; the answer comes from
            // DBHelpSQL.Exists on this count query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_ShopVenue");
            // The status is written into the SQL text as its integer value rather than passed as a
            // parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion  ExistsMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptShopVenueInfo model)
        {
            // Inserts one row using the SysID carried by the model, since no key is generated
            // here; RowStatus is set to Normal and RowUDTime, CreateDay and ModifyDay all take the
            // server time from GetDate.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Spt_ShopVenue( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,ScopeType ");
            strSql.Append(" ,ScopeValue ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ScopeType ");
            strSql.Append(" ,@ScopeValue ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ScopeType", SqlDbType.Int,4) ,
					new SqlParameter("@ScopeValue", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200) };
            // Parameters are filled by position through iParameter, so the checks below must stay
            // in the same order as the parameter array; a value whose text form is empty is sent
            // as DBNull.
            int iParameter = 0;
            if (model.SysID.ToString() != "")
                parameters[iParameter++].Value = model.SysID;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[iParameter++].Value = model.Shop;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.ScopeType.ToString() != "")
                parameters[iParameter++].Value = model.ScopeType;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.ScopeValue.ToString() != "")
                parameters[iParameter++].Value = model.ScopeValue;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.Part.ToString() != "")
                parameters[iParameter++].Value = model.Part;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.CreateBy.ToString() != "")
                parameters[iParameter++].Value = model.CreateBy;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[iParameter++].Value = model.ModifyBy;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[iParameter++].Value = model.Remark;
            else
                parameters[iParameter++].Value = DBNull.Value;

            // Add returns nothing, so the affected-row count from ExecSQL is not passed back to
            // the caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SptShopVenueInfo model)
        {
            // Rewrites the editable columns of the row matched by SysID and stamps RowUDTime and
            // ModifyDay with GetDate; CreateBy, CreateDay and Part are not in the Set list and
            // keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_ShopVenue Set ");
            strSql.Append(" Shop = @Shop ");
            strSql.Append(" ,ScopeType = @ScopeType ");
            strSql.Append(" ,ScopeValue = @ScopeValue ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ScopeType", SqlDbType.Int,4) ,
					new SqlParameter("@ScopeValue", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200) };
            // Same positional filling as in Add; @SysID comes first in the array although the SQL
            // uses it last, which works because SqlClient binds parameters by name.
            int iParameter = 0;
            if (model.SysID.ToString() != "")
                parameters[iParameter++].Value = model.SysID;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[iParameter++].Value = model.Shop;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.ScopeType.ToString() != "")
                parameters[iParameter++].Value = model.ScopeType;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.ScopeValue.ToString() != "")
                parameters[iParameter++].Value = model.ScopeValue;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[iParameter++].Value = model.ModifyBy;
            else
                parameters[iParameter++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[iParameter++].Value = model.Remark;
            else
                parameters[iParameter++].Value = DBNull.Value;

            // True when at least one row was changed, false when no row has that SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptShopVenueInfo model)
        {
            // Marks the row instead of deleting it: RowStatus becomes Delete and ModifyBy and the
            // timestamps are updated, after which every read in this class skips it because
            // GetWhereSQL keeps Normal rows only.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_ShopVenue Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) };
            // These two values are assigned directly, without the DBNull substitution that Add and
            // Update use.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Removes the row from the table whatever its RowStatus, unlike Delete; returns true
            // when a row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_ShopVenue  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public SptShopVenueInfo GetModel(Guid? sysID)
        {
            //该表无自增列，加入判断是否缓存
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            // A cache hit returns the stored object without any database call, so changes made
            // after caching are not seen until the entry leaves the cache.
            ObjectCache objCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (SptShopVenueInfo)objCache[strKey];
            }

            StringBuilder strSql = new StringBuilder();

            // The fragment begins with And because the private GetModelList appends it after the
            // Where from GetWhereSQL, so the record is found only if its RowStatus is Normal and
            // its Shop matches a row in Mng_Shop.
            strSql.Append(" And Spt_ShopVenue.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<SptShopVenueInfo> lisData = GetModelList(strSql.ToString(), "", parameters);
            if (lisData.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only a found record is cached; a miss returns null and goes to the database
                    // again on the next call.
                    objCache.Set(strKey, lisData[0], GetSptShopVenueInfoPolicy());
                }
                return lisData[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptShopVenueInfo> GetModelAll()
        {
            //该表无自增列，加入判断是否缓存
            string strKey = _strCacheKey_All;
            ObjectCache objCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (List<SptShopVenueInfo>)objCache[strKey];
            }

            // No filter and no sort, so this returns every Normal row joined to a shop, in the
            // order from GetOrderSQL.
            List<SptShopVenueInfo> lisData = GetModelList("", "");
            // The list is cached even when it is empty.
            if (DBHelpSQL.IsDBCache)
            {
                objCache.Set(strKey, lisData, GetSptShopVenueInfoPolicy());
            }
            return lisData;
        }

        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptShopVenueInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sp = new List<SqlParameter>();

            // Analyse fills strWhere, strSort and sp from the two lists; the three are passed on
            // together so the placeholders in the where text find their values in sp.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sp);

            return GetModelList(strWhere.ToString(), strSort.ToString(), sp.ToArray());
        }
        /// <summary>
        /// 获得记录条数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sp = new List<SqlParameter>();

            // Uses the Analyse overload without sort output, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, sp);

            return GetModelCount(strWhere.ToString(), sp.ToArray());
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptShopVenueInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sp = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sp);

            // nPageIndex counts from 1, as the paging builder below shows.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sp.ToArray());
        }

        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        private List<SptShopVenueInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The query is the fixed select list, the joined From and the base Where, then the
            // caller's fragment, then the caller's sort or the default order. strSort is a bare
            // column list that needs its own Order By, whereas GetOrderSQL already starts with
            // one.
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

            // Only the first table of the returned DataSet is read.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptShopVenueInfo> lisData = new List<SptShopVenueInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each row goes through the public TransData, which also reads the three joined
                // name columns that GetSelectSQL supplies.
                lisData.Add(TransData(dr));
            }
            return lisData;
        }

        /// <summary>
        /// 获得记录条数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and base Where as the list query, so for the same fragment and
            // parameters the count equals the number of rows the unpaged list returns; the cast to
            // int matches what Count(1) returns.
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
        /// 获得数据实体列表
        /// </summary>
        private List<SptShopVenueInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            // After GetFromSQL, the ranked subquery below is added as one more comma-joined source
            // named TabA.
            strSql.Append(GetFromSQL());
            // The inner query ranks every matching row with Row_Number over strSort and keeps only
            // the first nPageIndex * nPageSize of them, so nPageIndex counts from 1. For example,
            // page 3 with size 20 takes Top 60 here and then keeps RowIndex 41 to 60 below.
            // strSort ends up inside Over ( Order By ... ); when it is empty, the order from
            // GetOrderSQL is used instead.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Spt_ShopVenue.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // The inner Top needs this order so that the rows it keeps are the lowest ranks and
            // not an arbitrary set.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the base Where because it reads the same joined tables; the
            // caller's fragment is applied only inside TabA, and its parameters reach it because
            // the whole text runs as one command.
            strSql.Append(GetWhereSQL());
            // Joins each full row to its rank by SysID, and ordering by TabA.RowIndex returns the
            // page in the requested sort order.
            strSql.Append(" And Spt_ShopVenue.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptShopVenueInfo> lisData = new List<SptShopVenueInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lisData.Add(TransData(dr));
            }
            return lisData;
        }

        /// <summary>
        /// DataRow转换成实体
        /// </summary>
        public SptShopVenueInfo TransData(DataRow drRow)
        {
            // Columns whose text form is empty, as a DBNull value gives, leave the model's default
            // in place; CreateBy, ModifyBy and Remark are copied as text, so NULL becomes an empty
            // string. DateTime.Parse reads back the text that ToString wrote in the same current
            // culture.
            SptShopVenueInfo model = new SptShopVenueInfo();

            if (drRow["SysID"].ToString() != "")
            {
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
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            if (drRow["ScopeType"].ToString() != "")
            {
                model.ScopeType = int.Parse(drRow["ScopeType"].ToString());
            }
            if (drRow["ScopeValue"].ToString() != "")
            {
                model.ScopeValue = Guid.Parse(drRow["ScopeValue"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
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

            // Fills the three joined name columns, so any DataRow passed to this method must
            // contain ShopName, VenueTypeName and VenueName besides the table's own columns.
            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptShopVenueInfo> GetModelByShop(Guid? sysID, int nScopeType)
        {
            // Returns the Normal rows of one shop with the given scope type, in the default order,
            // without using the cache.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" And Spt_ShopVenue.ScopeType = @ScopeType ");
            strSql.Append(" And Spt_ShopVenue.Shop = @ShopSysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@ScopeType", SqlDbType.Int,4),
                    new SqlParameter("@ShopSysID", SqlDbType.UniqueIdentifier,16)		};
            parameters[0].Value = nScopeType;
            parameters[1].Value = sysID;

            return GetModelList(strSql.ToString(), "", parameters);
        }

        /// <summary>
        /// 获得店铺场所列表
        /// </summary>
        public void GetShopVenue(Guid? shop, out List<SptVenueTypeInfo> listVenueType, out List<SptVenueInfo> listVenue)
        {
            // The out lists are created before the query, so they exist even when the procedure
            // returns no rows.
            listVenueType = new List<SptVenueTypeInfo>();
            listVenue = new List<SptVenueInfo>();

            StringBuilder strSql = new StringBuilder();

            // The procedure's result is read as two tables, Tables[0] for venue types and
            // Tables[1] for venues, in that order.
            strSql.Append(" Exec up_HTSptGetShopVenue ");
            strSql.Append(" @ShopSysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@ShopSysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = shop;

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), parameters);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listVenueType.Add(dalVenueType.TransData(dr));
            }
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                listVenue.Add(dalVenue.TransData(dr));
            }
        }

        #region  扩展方法

        /// <summary>
        /// 获得SptShopVenue数据集Policy
        /// </summary>
        private CacheItemPolicy GetSptShopVenueInfoPolicy()
        {
            // The policy is built from the names of the four tables whose data make up a
            // SptShopVenueInfo row, and it serves both the per-record and the full-list cache
            // entries.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Mng_Shop", "Spt_Venue", "Spt_VenueType", "Spt_ShopVenue" });
        }
        /// <summary>
        /// DataRow转换成实体
        /// </summary>
        private void TransData(SptShopVenueInfo model, DataRow drRow)
        {
            // These values come only from the joins, not from Spt_ShopVenue; a name whose join
            // found no match is stored as an empty string.
            model.ShopName = drRow["ShopName"].ToString();
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
        }

        #endregion  扩展方法

        /// <summary>
        /// 获得查询列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list, because no query fields are added for this table.
            List<HTQueryField> listQuery = new List<HTQueryField>();


            return listQuery;
        }
        /// <summary>
        /// 获得排序列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, because no sort fields are added for this table.
            List<HTSortField> listSort = new List<HTSortField>();


            return listSort;
        }

        /// <summary>
        /// 获得Select部分的Sql
        /// </summary>
        private string GetSelectSQL()
        {
            // The column names here must match the names both TransData methods read from each
            // row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_ShopVenue.SysID ");
            strSql.Append(" ,Spt_ShopVenue.RowStatus ");
            strSql.Append(" ,Spt_ShopVenue.RowUDTime ");
            strSql.Append(" ,Spt_ShopVenue.Shop ");
            strSql.Append(" ,Spt_ShopVenue.ScopeType ");
            strSql.Append(" ,Spt_ShopVenue.ScopeValue ");
            strSql.Append(" ,Spt_ShopVenue.Project ");
            strSql.Append(" ,Spt_ShopVenue.Part ");
            strSql.Append(" ,Spt_ShopVenue.CreateBy ");
            strSql.Append(" ,Spt_ShopVenue.CreateDay ");
            strSql.Append(" ,Spt_ShopVenue.ModifyBy ");
            strSql.Append(" ,Spt_ShopVenue.ModifyDay ");
            strSql.Append(" ,Spt_ShopVenue.Remark ");
            strSql.Append(" ,Mng_Shop.ShopName ");
            // If ScopeValue is the SysID of a venue type, Spt_VenueType matches and its name is
            // used; if it is the SysID of a venue, Spt_VenueType is NULL and the name comes from
            // Spt_VenueType1, the type of that venue.
            strSql.Append(" ,isnull(Spt_VenueType.VenueTypeName ,Spt_VenueType1.VenueTypeName) As VenueTypeName ");
            strSql.Append(" ,Spt_Venue.VenueName ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获得From部分的Sql
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Mng_Shop is comma-joined and its join condition sits in GetWhereSQL, so a row whose
            // Shop has no Mng_Shop match drops out of every read.
            strSql.Append(" From Mng_Shop ,Spt_ShopVenue ");
            // Both this join and the next use ScopeValue, so for a scope that is a venue type
            // VenueName is NULL, and for a scope that is a venue this join finds nothing.
            strSql.Append(" Left Join Spt_VenueType On Spt_ShopVenue.ScopeValue = Spt_VenueType.SysID ");
            strSql.Append(" Left Join Spt_Venue On Spt_ShopVenue.ScopeValue = Spt_Venue.SysID ");
            // Reaches the venue's own type, which supplies VenueTypeName when the scope is a
            // venue.
            strSql.Append(" Left Join Spt_VenueType As Spt_VenueType1 On Spt_Venue.VenueType = Spt_VenueType1.SysID ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获得Where部分的Sql
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every read starts its Where clause here, which is why fragments from callers begin
            // with And.
            strSql.Append(" Where Spt_ShopVenue.Shop = Mng_Shop.SysID ");
            strSql.Append(" And Spt_ShopVenue.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// 获得Order部分的Sql
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // SQL Server sorts NULLs first in ascending order, so rows whose ScopeValue matches no
            // venue type come before those that do; those rows are then ordered by their venue's
            // type index and then by the venue index.
            strSql.Append(" Order By Spt_VenueType.ShowIndex ,Spt_VenueType1.ShowIndex ,Spt_Venue.ShowIndex ");
            return strSql.ToString();
        }

        #endregion  BasicMethod
    }
}
