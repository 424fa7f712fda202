/*
 * Reads and writes price plan detail rows in GL_PricePlanDetail through DBHelpSQL, using SQL text
 * built with StringBuilder and typed SqlParameter arrays. Insert, update, soft delete (RowStatus
 * set to DELETE), hard delete and ShowIndex changes run as single statements. Reads go through a
 * shared Select/From/Where builder that joins each detail to its price plan, price and time
 * section, keeps only active detail rows, and maps every result row with TransData. GetModel,
 * GetModelAll and GetModelByType keep results in MemoryCache.Default when DBHelpSQL.IsDBCache is
 * set, under keys built from the fields below. Their cache policy comes from
 * DBHelpSQL.GetCacheItemPolicy, and no write method here touches the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 价格方案明细(DALGLPricePlanDetail) 实现文件
    /// 如果一定要做修改，请将含有DBInfo属性的函数一定不能修改
    /// </summary>
    [DBInfo("GL_PricePlanDetail")]
    public class DALGLPricePlanDetail : IDALGLPricePlanDetail
    {
        /// <summary>
        /// Prefix for single-row cache keys; GetModel appends the upper-cased SysID, and a null id
        /// leaves just this prefix as the key.
        /// </summary>
        private String _strCacheKey = "CacheKey_GLPricePlanDetailInfo_";
        /// <summary>
        /// One fixed key for the whole active list cached by GetModelAll.
        /// </summary>
        private String _strCacheKey_All = "CacheKey_GLPricePlanDetailInfo_All";
        /// <summary>
        /// Prefix for per-plan list keys; GetModelByType appends the upper-cased PricePlan id.
        /// </summary>
        private String _strCacheKey_Type = "CacheKey_GLPricePlanDetailInfo_Type_";

        #region - 构造函数 -
        public DALGLPricePlanDetail()
        {
        }
        #endregion

        #region - Exists(是否存在) -
        /// <summary>
        /// 问:是否存在价格方案明细
        /// </summary>
        public Boolean Exists(Guid? sysID)
        {
            // Counts active rows with the given SysID straight from GL_PricePlanDetail, without
            // the joins that GetModel uses.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_PricePlanDetail");
            // The enum value is written into the SQL as an integer literal, so only rows whose
            // RowStatus equals ACTIVE are counted.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            // A null sysID is passed as the parameter value unchanged.
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region - Add(添加) -
        /// <summary>
        /// 问:添加价格方案明细
        /// </summary>
        public void Add(GLPricePlanDetailInfo model)
        {
            // Inserts one row; RowStatus and the three time columns are filled in the SQL text
            // itself, not taken from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into GL_PricePlanDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,PricePlan ");
            strSql.Append(" ,TimeSection ");
            strSql.Append(" ,Price ");
            strSql.Append(" ,Discount ");
            strSql.Append(" ,ShowColor ");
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
            strSql.Append(" ,@PricePlan ");
            strSql.Append(" ,@TimeSection ");
            strSql.Append(" ,@Price ");
            strSql.Append(" ,@Discount ");
            strSql.Append(" ,@ShowColor ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // Every new row starts as ACTIVE, whatever model.RowStatus holds.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock, not the
            // application's.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The parameter order must match the assignment order below, because values are placed
            // by a running index and not by name.
            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@PricePlan", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@TimeSection", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@Price", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@Discount", SqlDbType.Int,4)
                    ,new SqlParameter("@ShowColor", SqlDbType.Int,4)
                    ,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@ShowIndex", SqlDbType.Int,4)
                    ,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
                    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                    ,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // nIndex walks the array in declaration order. For example, the fourth block fills
            // index 3, @Price, so moving or adding a parameter without moving its block puts
            // values under the wrong names.
            Int32 nIndex = 0;
            // A value whose text form is empty, such as a Nullable with no value, is sent as
            // DBNull.Value, so the column stores NULL.
            if (model.SysID.ToString() != "")
                parameters[nIndex++].Value = model.SysID;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.PricePlan.ToString() != "")
                parameters[nIndex++].Value = model.PricePlan;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.TimeSection.ToString() != "")
                parameters[nIndex++].Value = model.TimeSection;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Price.ToString() != "")
                parameters[nIndex++].Value = model.Price;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Discount.ToString() != "")
                parameters[nIndex++].Value = model.Discount;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.ShowColor.ToString() != "")
                parameters[nIndex++].Value = model.ShowColor;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Part.ToString() != "")
                parameters[nIndex++].Value = model.Part;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.ShowIndex.ToString() != "")
                parameters[nIndex++].Value = model.ShowIndex;
            else
                parameters[nIndex++].Value = DBNull.Value;
            // CreateBy and ModifyBy both come from the model; the insert records no separate
            // creator check.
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

            // Add returns nothing; the affected-row count from ExecSQL is discarded.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        #endregion

        #region - Update(更新) -
        /// <summary>
        /// 问:更新价格方案明细
        /// </summary>
        public Boolean Update(GLPricePlanDetailInfo model)
        {
            // Rewrites the editable columns of one row and stamps RowUDTime and ModifyDay with the
            // server time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PricePlanDetail Set ");
            strSql.Append(" PricePlan = @PricePlan ");
            strSql.Append(" ,TimeSection = @TimeSection ");
            strSql.Append(" ,Price = @Price ");
            strSql.Append(" ,Discount = @Discount ");
            strSql.Append(" ,ShowColor = @ShowColor ");
            // Part, ShowIndex, CreateBy, CreateDay and RowStatus are not in the Set list, so they
            // keep their stored values; ShowIndex changes only through Sort.
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, with no RowStatus condition, so a soft-deleted row is
            // updated as well.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@PricePlan", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@TimeSection", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@Price", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@Discount", SqlDbType.Int,4)
                    ,new SqlParameter("@ShowColor", SqlDbType.Int,4)
                    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                    ,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // The same empty-text-to-DBNull rule as in Add, over a shorter array: here @ModifyBy
            // is index 6 and @Remark index 7.
            Int32 nIndex = 0;
            if (model.SysID.ToString() != "")
                parameters[nIndex++].Value = model.SysID;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.PricePlan.ToString() != "")
                parameters[nIndex++].Value = model.PricePlan;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.TimeSection.ToString() != "")
                parameters[nIndex++].Value = model.TimeSection;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Price.ToString() != "")
                parameters[nIndex++].Value = model.Price;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.Discount.ToString() != "")
                parameters[nIndex++].Value = model.Discount;
            else
                parameters[nIndex++].Value = DBNull.Value;
            if (model.ShowColor.ToString() != "")
                parameters[nIndex++].Value = model.ShowColor;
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

            // Returns true when at least one row matched SysID, and false for an unknown id.
            Int32 rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region - Delete(删除) -
        /// <summary>
        /// 问:删除价格方案明细
        /// </summary>
        public Boolean Delete(GLPricePlanDetailInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to DELETE, so the Exists
            // check and every read here stop seeing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PricePlanDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.DELETE).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // No RowStatus condition, so deleting an already deleted row still matches and returns
            // true.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // The values are assigned directly, with none of the empty-to-DBNull mapping used in
            // Add and Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            Int32 rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除价格方案明细
        /// </summary>
        public Boolean Remove(Guid? sysID)
        {
            // Hard delete: physically removes the row whatever its RowStatus, unlike Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete GL_PricePlanDetail  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    };
            parameters[0].Value = sysID;
            // True when a row with that SysID existed; false if none did.
            Int32 rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region - GetModel(获取记录) -
        /// <summary>
        /// 问:获取价格方案明细(判断缓存)
        /// </summary>
        public GLPricePlanDetailInfo GetModel(Guid? sysID)
        {
            //定义缓存键
            String strCacheKey = _strCacheKey + sysID.ToString().ToUpper();

            //最优化查询,并实现缓存机制
            ObjectCache myCache = MemoryCache.Default;
            // A cached entry is returned as the same object that was stored, so changes a caller
            // makes to it are seen by later callers of the same key.
            if (DBHelpSQL.IsDBCache && myCache[strCacheKey] != null)
            {
                return (GLPricePlanDetailInfo)myCache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because the private GetModelList appends it after the
            // fixed Where clause from GetWhereSQL.
            strSql.Append(" And GL_PricePlanDetail.SysID = @SysID ");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            // An empty sort string makes GetModelList use the default order from GetOrderSQL.
            List<GLPricePlanDetailInfo> listDetail = GetModelList(strSql.ToString(), "", parameters);
            // Only a found row is cached; a missing id returns null and queries the database again
            // on every call.
            if (listDetail.Count > 0)
            {
                //缓存查询结果
                if (DBHelpSQL.IsDBCache)
                    myCache.Set(strCacheKey, listDetail[0], GetGLPricePlanDetailInfoPolicy());
                return listDetail[0];
            }
            else
			    return null;
        }
        /// <summary>
        /// 问:获取价格方案明细
        /// </summary>
        public List<GLPricePlanDetailInfo> GetModelAll()
        {
            // Returns every active, fully joined detail row, cached as one list under the fixed
            // key.
            String strCacheKey = _strCacheKey_All;

            //最优化查询,并实现缓存机制
            ObjectCache myCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && myCache[strCacheKey] != null)
            {
                return (List<GLPricePlanDetailInfo>)myCache[strCacheKey];
            }

            // Calls the private overload with all defaults: no extra filter, default order, no
            // parameters.
            List<GLPricePlanDetailInfo> listDetail = GetModelList();
            if (DBHelpSQL.IsDBCache)
                myCache.Set(strCacheKey, listDetail, GetGLPricePlanDetailInfoPolicy());
            return listDetail;
        }
        #endregion

        #region - GetModelList(获取列表) -
        /// <summary>
        /// 获取价格方案明细(构造请求语句)
        /// </summary>
        public List<GLPricePlanDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills strWhere, strSort and listParameters from the query and
            // sort descriptions.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameters);

            // The generated filter is appended after the fixed Where clause, so it must begin with
            // a connective such as And.
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameters.ToArray());
        }
        /// <summary>
        /// 获取价格方案明细(构造请求语句)
        /// </summary>
        public Int32 GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            // This Analyse overload takes no sort list, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listParameters);

            return GetModelCount(strWhere.ToString(), listParameters.ToArray());
        }
        /// <summary>
        /// 获取价格方案明细(构造请求语句,分页)
        /// </summary>
        public List<GLPricePlanDetailInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same filter and sort building as the unpaged list, then handed to the Row_Number
            // paging query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameters);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 问:获取价格方案明细
        /// </summary>
        private List<GLPricePlanDetailInfo> GetModelList(String strWhere = "", String strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the query as Select columns, the joined tables, the fixed join and active
            // conditions, the caller's filter, then one Order By.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended as given after the fixed Where, so it must start with And or Or
            // to stay valid SQL.
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            if (strSort.Trim() != "")
                strSql.Append(" Order By " + strSort);
            else
            {
                //设置默认排序
                strSql.Append(GetOrderSQL());
            }

            // Only the first result table is read, and each row is turned into a model through
            // TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<GLPricePlanDetailInfo> listModel = new List<GLPricePlanDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 问:获取价格方案明细
        /// </summary>
        private Int32 GetModelCount(String strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts over the same joins and fixed conditions as the lists, so the count matches
            // the number of rows the unpaged list would return for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            // The scalar is unboxed straight to Int32, which matches what Count returns.
            return (Int32)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 问:获取价格方案明细
        /// </summary>
        private List<GLPricePlanDetailInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, String strWhere, String strSort, SqlParameter[] sqlParameters = null)
        {
            // nPageIndex is 1-based. The inner query numbers the filtered rows, and the outer
            // query joins back by SysID to return one page.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The inner query takes only as many rows as needed to reach the end of the page. For
            // example, page 3 with size 10 gives Top 30; page 0 gives Top 0 and an empty result.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" GL_PricePlanDetail.SysID ");
            // Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL, as in
            // the unpaged list.
            strSql.Append(" ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            // Ordering by RowIndex makes Top keep the first numbered rows, so the page window is
            // taken from the requested order.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the fixed join and active conditions, because its From list
            // joins the four tables again alongside TabA.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And GL_PricePlanDetail.SysID = TabA.SysID ");
            // Skips rows before the page. For page 3, size 10, this keeps RowIndex above 20, so
            // rows 21 to 30 are returned.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<GLPricePlanDetailInfo> listModel = new List<GLPricePlanDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        #endregion

        #region - TransData(转换数据) -
        /// <summary>
        /// 将数据源转换成实体类(是其它转换的基础)
        /// </summary>
        public GLPricePlanDetailInfo TransData(DataRow drRow)
        {
            // Fields whose column text is empty (NULL in the database) are skipped, so the model
            // keeps its default for them.
            GLPricePlanDetailInfo model = new GLPricePlanDetailInfo();
            if (drRow["SysID"].ToString() != "")
                model.SysID = new Guid(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "")
                model.RowStatus = Int32.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "")
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["PricePlan"].ToString() != "")
                model.PricePlan = new Guid(drRow["PricePlan"].ToString());
            if (drRow["TimeSection"].ToString() != "")
                model.TimeSection = new Guid(drRow["TimeSection"].ToString());
            if (drRow["Price"].ToString() != "")
                model.Price = new Guid(drRow["Price"].ToString());
            if (drRow["Discount"].ToString() != "")
                model.Discount = Int32.Parse(drRow["Discount"].ToString());
            if (drRow["ShowColor"].ToString() != "")
                model.ShowColor = Int32.Parse(drRow["ShowColor"].ToString());
            if (drRow["Project"].ToString() != "")
                model.Project = new Guid(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "")
                model.Part = new Guid(drRow["Part"].ToString());
            if (drRow["ShowIndex"].ToString() != "")
                model.ShowIndex = Int32.Parse(drRow["ShowIndex"].ToString());
            // Text columns are assigned directly; a NULL becomes an empty string through DBNull's
            // ToString.
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();

            // The private overload adds the joined name columns, so any DataRow passed here must
            // also contain PricePlanName, PriceName and TimeSectionName.
            TransData(model, drRow);

            return model;
        }
        #endregion

        #region - Exists by type -
        /// <summary>
        /// 问:是否存在价格方案明细
        /// </summary>
        public Boolean ExistsType(Guid? sysID)
        {
            // Despite the parameter name, this compares against PricePlan, so it asks whether the
            // given price plan has any active detail row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_PricePlanDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
            strSql.Append(" And PricePlan = @SysID ");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region - GetModel By type -
        /// <summary>
        /// 问:获取价格方案明细
        /// </summary>
        public List<GLPricePlanDetailInfo> GetModelByType(Guid? sysID)
        {
            // The key is built from the price plan id, so each plan's detail list is cached
            // separately.
            String strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();

            //最优化查询,并实现缓存机制
            ObjectCache myCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && myCache[strCacheKey] != null)
            {
                return (List<GLPricePlanDetailInfo>)myCache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And GL_PricePlanDetail.PricePlan = @SysID ");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // Lists every active detail of one price plan in the default order, by plan ShowIndex
            // and then detail ShowIndex.
            List<GLPricePlanDetailInfo> listDetail = GetModelList(strSql.ToString(), "", parameters);

            //缓存查询结果
            if (DBHelpSQL.IsDBCache)
                myCache.Set(strCacheKey, listDetail, GetGLPricePlanDetailInfoPolicy());
            return listDetail;
        }
        #endregion

        #region - Sort(排序) -
        /// <summary>
        /// 问:更新价格方案明细
        /// </summary>
        public Boolean Sort(GLPricePlanDetailInfo model)
        {
            // Changes only ShowIndex together with the modify audit columns; the match is on SysID
            // without a RowStatus check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PricePlanDetail Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                    ,new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            Int32 rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region - GetCacheItemPolicy -
        /// <summary>
        /// 价格方案明细缓存策略
        /// </summary>
        private CacheItemPolicy GetGLPricePlanDetailInfoPolicy()
        {
            // The policy is built from the names of the four tables the cached queries read,
            // detail and joined tables alike.
            List<String> listPaths = new List<String>();
            listPaths.Add("GL_Price");
            listPaths.Add("GL_TimeSection");
            listPaths.Add("GL_PricePlan");
            listPaths.Add("GL_PricePlanDetail");

            return DBHelpSQL.GetCacheItemPolicy(listPaths);
        }
        #endregion

        #region - 个性化代码区 -
        /// <summary>
        /// 特殊转换数据(个性化代码区,在此添加特色内容)
        /// </summary>
        private void TransData(GLPricePlanDetailInfo model, DataRow drRow)
        {
            // These columns exist only because GetSelectSQL selects them from the joined plan,
            // price and time section tables.
            model.PricePlanName = drRow["PricePlanName"].ToString();
            model.PriceName = drRow["PriceName"].ToString();
            model.TimeSectionName = drRow["TimeSectionName"].ToString();
        }
        /// <summary>
        /// 获取查询信息
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list, so no query fields are offered for this entity.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获取排序信息
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, so no sort fields are offered for this entity.
            return new List<HTSortField>();
        }
        /// <summary>
        /// 获取查询的字段列表
        /// </summary>
        private String GetSelectSQL()
        {
            // The column list feeds TransData; a column dropped here makes the matching drRow
            // lookup there throw.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" GL_PricePlanDetail.SysID ");
            strSql.Append(" ,GL_PricePlanDetail.RowStatus ");
            strSql.Append(" ,GL_PricePlanDetail.RowUDTime ");
            strSql.Append(" ,GL_PricePlanDetail.PricePlan ");
            strSql.Append(" ,GL_PricePlanDetail.TimeSection ");
            strSql.Append(" ,GL_PricePlanDetail.Price ");
            strSql.Append(" ,GL_PricePlanDetail.Discount ");
            strSql.Append(" ,GL_PricePlanDetail.ShowColor ");
            strSql.Append(" ,GL_PricePlanDetail.Project ");
            strSql.Append(" ,GL_PricePlanDetail.Part ");
            strSql.Append(" ,GL_PricePlanDetail.ShowIndex ");
            strSql.Append(" ,GL_PricePlanDetail.CreateBy ");
            strSql.Append(" ,GL_PricePlanDetail.CreateDay ");
            strSql.Append(" ,GL_PricePlanDetail.ModifyBy ");
            strSql.Append(" ,GL_PricePlanDetail.ModifyDay ");
            strSql.Append(" ,GL_PricePlanDetail.Remark ");
            strSql.Append(" ,GL_PricePlan.PricePlanName ");
            strSql.Append(" ,GL_Price.PriceName ");
            strSql.Append(" ,GL_TimeSection.TimeSectionName ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取表名等(一般为from XXXX where 1 = 1)
        /// </summary>
        private String GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma-separated tables form a cross join that GetWhereSQL narrows to one matching
            // row per detail.
            strSql.Append(" From GL_PricePlanDetail ,GL_PricePlan ,GL_Price ,GL_TimeSection ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取固定的Where语句
        /// </summary>
        private String GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // These equalities act as inner joins, so a detail whose plan, price or time section
            // is missing drops out of every list and count, even though the Exists check still
            // counts it.
            strWhere.Append(" Where GL_PricePlanDetail.PricePlan = GL_PricePlan.SysID ");
            strWhere.Append(" And GL_PricePlanDetail.Price = GL_Price.SysID ");
            strWhere.Append(" And GL_PricePlanDetail.TimeSection = GL_TimeSection.SysID ");
            // Only the detail's RowStatus is checked; the status of the joined plan, price and
            // time section rows is not filtered.
            strWhere.Append(" And GL_PricePlanDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
            return strWhere.ToString();
        }
        /// <summary>
        /// 获取固定的排序语句
        /// </summary>
        private String GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order used when no sort is given, and also inside Row_Number for paging.
            strSql.Append(" Order By GL_PricePlan.ShowIndex ,GL_PricePlanDetail.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
