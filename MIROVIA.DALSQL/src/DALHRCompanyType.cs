/*
 * Reads and writes HR_CompanyType rows through DBHelpSQL using parameterized SQL, and maps each
 * result row to HRCompanyTypeInfo. Add stamps new rows with normal status and server times, Delete
 * only marks a row as deleted, and Remove erases it; reads see only normal-status rows because
 * they reuse the Where fragment from the query part. GetModel and GetModelAll keep their results
 * in MemoryCache.Default when DBHelpSQL.IsDBCache is set, using a policy built from the table
 * name. Public list and count methods turn query and sort info into SQL text and parameters
 * through DALQuerySort.Analyse, then pass them to private builders that join the fragments.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// HRF.CompanyType-公司类型  数据访问
    /// </summary>
    [DBInfo("HR_CompanyType")]
    public partial class DALHRCompanyType : IDALHRCompanyType
    {
        /// <summary>
        /// Prefix for per-record cache keys; GetModel appends the SysID text in upper case.
        /// </summary>
        private string _strCacheKey = "CacheKey_HRCompanyTypeInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the whole list of normal-status rows.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_HRCompanyTypeInfo_All";
        #region IDALHRCompanyType 成员
        /// <summary>
        /// 判断公司类型是否存在
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>判断结果</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only normal-status rows, so a SysID whose row was soft-deleted by Delete
            // reports false.
            StringBuilder oStrSql = new StringBuilder();
            oStrSql.Append(" Select Count(1) As RecordCount ");
            oStrSql.Append(" From HR_CompanyType");
            oStrSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            oStrSql.Append(" And SysID = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[1];

            sqlParameters[0] = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.Exists(oStrSql.ToString(), sqlParameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">MIROVIA.Model.HRCompanyTypeInfo</param>
        public void Add(HRCompanyTypeInfo model)
        {
            // Project is not inserted, and RowStatus and the three time columns are set in the SQL
            // itself, so the model's values for those fields are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into HR_CompanyType(");
            strSql.Append("SysID");
            strSql.Append(",CompanyTypeName");
            strSql.Append(",ShowIndex");
            strSql.Append(",CreateBy");
            strSql.Append(",ModifyBy");
            strSql.Append(",Remark");
            strSql.Append(",RowStatus");
            strSql.Append(",RowUDTime");
            strSql.Append(",CreateDay");
            strSql.Append(",ModifyDay");
            strSql.Append(") Values (");
            strSql.Append("@SysID");
            strSql.Append(",@CompanyTypeName");
            strSql.Append(",@ShowIndex");
            strSql.Append(",@CreateBy");
            strSql.Append(",@ModifyBy");
            strSql.Append(",@Remark");
            // The status is written inline as the integer value of HTRowStatus.Normal, so the new
            // row passes the filter in GetWhereSQL and appears in reads.
            strSql.Append("," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay each take the database server's current time, in
            // the column order listed above.
            strSql.Append(",GetDate()");
            strSql.Append(",GetDate()");
            strSql.Append(",GetDate()");
            strSql.Append(") ");

            // Order matters: values are filled by the running index nIndex, not by name, so the
            // blocks below must follow this same order: SysID, CompanyTypeName, ShowIndex,
            // CreateBy, ModifyBy, Remark.
            SqlParameter[] sqlParameters = new SqlParameter[6];
            sqlParameters[0] = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameters[1] = new SqlParameter("@CompanyTypeName", SqlDbType.NVarChar, 50);
            sqlParameters[2] = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            sqlParameters[3] = new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50);
            sqlParameters[4] = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            sqlParameters[5] = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);

            // nIndex advances once in each if/else pair; adding or moving a parameter means
            // placing its block at the matching position.
            int nIndex = 0;
            // Null or empty CreateBy, ModifyBy, CompanyTypeName and Remark values are stored as
            // DBNull.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            // Only null and the exact empty string become DBNull; a string of spaces is stored as
            // given.
            if (model.CompanyTypeName != null && model.CompanyTypeName.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CompanyTypeName;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ShowIndex;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CreateBy != null && model.CreateBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy != null && model.ModifyBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark != null && model.Remark.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            // Add returns nothing, so unlike Update the caller gets no affected-row result.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">MIROVIA.Model.HRCompanyTypeInfo</param>
        /// <returns>更新结果</returns>
        public bool Update(HRCompanyTypeInfo model)
        {
            // Changes only CompanyTypeName, ModifyBy, Remark and the two timestamps; ShowIndex
            // changes only through Sort. The Where has no RowStatus test, so a soft-deleted row is
            // updated as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update HR_CompanyType Set ");
            strSql.Append("CompanyTypeName = @CompanyTypeName");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",Remark = @Remark");

            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyDay = GetDate()");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[4];
            sqlParameters[0] = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameters[1] = new SqlParameter("@CompanyTypeName", SqlDbType.NVarChar, 50);
            sqlParameters[2] = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            sqlParameters[3] = new SqlParameter("@Remark", SqlDbType.NVarChar, 200);

            // Same positional fill as Add, in the order SysID, CompanyTypeName, ModifyBy, Remark;
            // an empty name or remark is written as NULL, which clears the column.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CompanyTypeName != null && model.CompanyTypeName.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.CompanyTypeName;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy != null && model.ModifyBy.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark != null && model.Remark.ToString() != "")
            {
                sqlParameters[nIndex++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nIndex++].Value = DBNull.Value;
            }
            // True when at least one row matched SysID; an unknown SysID gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">MIROVIA.Model.HRCompanyTypeInfo</param>
        /// <returns>删除结果</returns>
        public bool Delete(HRCompanyTypeInfo model)
        {
            // Soft delete: the row stays, but RowStatus becomes HTRowStatus.Deleted, which
            // GetWhereSQL and Exists then filter out, and the caller's ModifyBy is recorded.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update HR_CompanyType Set ");
            strSql.Append("RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",ModifyDay = GetDate()");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[2];
            sqlParameters[0] = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameters[0].Value = model.SysID;


            sqlParameters[1] = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            // Unlike Add and Update, ModifyBy is passed here without turning an empty string into
            // DBNull.
            sqlParameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>删除结果</returns>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: the row is removed whatever its status, unlike Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete HR_CompanyType  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = new SqlParameter[1];

            sqlParameters[0] = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>数据实体</returns>
        public HRCompanyTypeInfo GetModel(Guid? sysID)
        {
            // A null sysID has empty text, so its key is the prefix alone.
            string strCacheKey = this._strCacheKey + sysID.ToString().ToUpper();
            ObjectCache oCache = MemoryCache.Default;
            // The cache is read only when IsDBCache is on; while an entry lives, every caller gets
            // the same object instance.
            if (DBHelpSQL.IsDBCache && oCache[strCacheKey] != null)
            {
                return (HRCompanyTypeInfo)oCache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // Starts with And because the private GetModelList appends it after the normal-status
            // Where clause, so a soft-deleted record gives null here.
            strSql.Append(" And HR_CompanyType.SysID = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[1];
            sqlParameters[0] = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameters[0].Value = sysID;

            // An empty sort string makes the query use the default ShowIndex order.
            List<HRCompanyTypeInfo> oHRCompanyTypeInfoList = GetModelList(strSql.ToString(), "", sqlParameters);
            if (oHRCompanyTypeInfoList.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only records that were found are cached; a SysID with no match goes to the
                    // database on every call.
                    oCache.Set(strCacheKey, oHRCompanyTypeInfoList[0], this.GetHRCompanyTypeInfoPolicy());
                }
                return oHRCompanyTypeInfoList[0];
            }
            else
                return null;
        }

        /// <summary>
        /// Returns all normal-status rows in ShowIndex order, cached as one list under
        /// _strCacheKey_All; while cached, every caller receives the same list instance.
        /// </summary>
        public List<HRCompanyTypeInfo> GetModelAll()
        {
            string strCacheKey = this._strCacheKey_All;
            ObjectCache oCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && oCache[strCacheKey] != null)
            {
                return (List<HRCompanyTypeInfo>)oCache[strCacheKey];
            }

            // Empty condition and sort, with no parameters, give the plain normal-status query
            // with the default order.
            List<HRCompanyTypeInfo> oHRCompanyTypeInfoList = GetModelList("", "", null);
            // Unlike GetModel, this stores the list even when it is empty.
            if (DBHelpSQL.IsDBCache)
            {
                oCache.Set(strCacheKey, oHRCompanyTypeInfoList, this.GetHRCompanyTypeInfoPolicy());
            }
            return oHRCompanyTypeInfoList;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns>数据列表</returns>
        public List<HRCompanyTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills these three builders from the query and sort info; the
            // private overload then appends the condition text after the normal-status Where
            // clause.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 获得数据量
        /// </summary>
        /// <returns>数据量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            // This Analyse overload takes no sort info, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameters);
            return GetModelCount(strWhere.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        /// <returns>分页数据列表</returns>
        public List<HRCompanyTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            // Same translation as the unpaged list; the page numbers go unchanged to the private
            // paged builder.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">SQL条件语句</param>
        /// <param name="strSort">SQL排序语句</param>
        /// <param name="sqlParameters">SQL参数</param>
        /// <returns>数据列表</returns>
        private List<HRCompanyTypeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From, the normal-status Where, an optional extra condition and an
            // Order By. strWhere is inserted as SQL text after one space, so it must begin with a
            // connector such as And; strSort is column text without the Order By keywords.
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
                // A non-blank strSort replaces the default ShowIndex order completely.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read.
            DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HRCompanyTypeInfo> oHRCompanyTypeInfoList = new List<HRCompanyTypeInfo>();

            // Each row becomes one model through TransData, in the order the database returned
            // them.
            foreach (DataRow dr in dsResult.Tables[0].Rows)
            {
                oHRCompanyTypeInfoList.Add(TransData(dr));
            }

            return oHRCompanyTypeInfoList;
        }

        /// <summary>
        /// 获得数据量
        /// </summary>
        /// <param name="strWhere">SQL条件语句</param>
        /// <param name="sqlParameters">SQL参数</param>
        /// <returns>数据量</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list query, but selects Count(1) in place of
            // columns and adds no ordering.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            Object objCount = DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
            // The scalar is unboxed directly to int, which matches SQL Server's int result for
            // Count.
            return (int)objCount;
        }
        /// <summary>
        /// 查询分页数据
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">页容量</param>
        /// <param name="strWhere">SQL条件语句</param>
        /// <param name="strSort">SQL排序语句</param>
        /// <param name="sqlParameters">SQL参数</param>
        /// <returns>数据列表</returns>
        private List<HRCompanyTypeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Falls back to ShowIndex when no sort is given; this text goes inside the Row_Number
            // Over clause, not a top-level Order By.
            string strOrder = strSort.Trim() != "" ? strSort : "HR_CompanyType.ShowIndex";
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // nPageIndex is 1-based. The inner query numbers the matching rows and keeps the first
            // nPageIndex*nPageSize of them; for example, page 3 with size 10 keeps RowIndex 1 to
            // 30, and page 0 keeps none.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" HR_CompanyType.SysID ,Row_Number() Over ( Order By " + strOrder + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's condition and parameters apply only inside the numbered subquery;
                // the outer query limits rows through the join on SysID.
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query joins HR_CompanyType to subquery TabA by SysID and keeps RowIndex
            // above (nPageIndex-1)*nPageSize; page 3 with size 10 gives RowIndex 21 to 30, ordered
            // by RowIndex.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And HR_CompanyType.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HRCompanyTypeInfo> oHRCompanyTypeInfoList = new List<HRCompanyTypeInfo>();

            foreach (DataRow dr in dsResult.Tables[0].Rows)
            {
                oHRCompanyTypeInfoList.Add(TransData(dr));
            }

            return oHRCompanyTypeInfoList;
        }

        /// <summary>
        /// 转换Model
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns>Model</returns>
        public HRCompanyTypeInfo TransData(DataRow drRow)
        {
            // Columns are read by name, so each must appear in GetSelectSQL. Non-string values are
            // converted from their text form, and a DBNull column, whose text is empty, leaves the
            // model's default value in place.
            HRCompanyTypeInfo oHRCompanyTypeInfo = new HRCompanyTypeInfo();
            if (drRow["SysID"].ToString() != "")
            {
                oHRCompanyTypeInfo.SysID = new Guid(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                oHRCompanyTypeInfo.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                oHRCompanyTypeInfo.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            // String columns are assigned directly, so a NULL in the database becomes an empty
            // string rather than null.
            oHRCompanyTypeInfo.CompanyTypeName = drRow["CompanyTypeName"].ToString();
            if (drRow["Project"].ToString() != "")
            {
                oHRCompanyTypeInfo.Project = new Guid(drRow["Project"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                oHRCompanyTypeInfo.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            oHRCompanyTypeInfo.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                oHRCompanyTypeInfo.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            oHRCompanyTypeInfo.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                oHRCompanyTypeInfo.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            oHRCompanyTypeInfo.Remark = drRow["Remark"].ToString();
            // The partial hook runs last, after all standard fields are set, so it can read or
            // overwrite them.
            this.TransData(oHRCompanyTypeInfo, drRow);
            return oHRCompanyTypeInfo;
        }

        /// <summary>
        /// （排序）更新一条数据
        /// </summary>
        /// <param name="model">MIROVIA.Model.HRCompanyTypeInfo</param>
        /// <returns>更新结果</returns>
        public bool Sort(HRCompanyTypeInfo model)
        {
            // Changes only ShowIndex and the modification stamp of one row, with no RowStatus
            // test. The result is true when a row matched SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update HR_CompanyType Set ");
            strSql.Append("ShowIndex = @ShowIndex");
            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",ModifyDay = GetDate()");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[3];
            sqlParameters[0] = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            sqlParameters[0].Value = model.SysID;

            sqlParameters[1] = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            sqlParameters[1].Value = model.ModifyBy;

            sqlParameters[2] = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            sqlParameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        #endregion

        #region 业务方法
        /// <summary>
        /// Builds the cache policy by passing a one-item list holding the table name HR_CompanyType
        /// to DBHelpSQL.GetCacheItemPolicy; GetModel and GetModelAll both use it, and the write
        /// methods here do not touch the cache.
        /// </summary>
        private CacheItemPolicy GetHRCompanyTypeInfoPolicy()
        {
            List<string> filePaths = new List<string>();
            filePaths.Add("HR_CompanyType");

            return DBHelpSQL.GetCacheItemPolicy(filePaths);
        }
        #endregion

        #region 扩展
        /// <summary>
        /// Partial method declaration; its body, in the query part of this class, is empty.
        /// </summary>
        partial void TransData(HRCompanyTypeInfo model, DataRow drRow);
        #endregion
    }
}
