/*
 * Reads and writes rows of the RP_SectionField table through DBHelpSQL, and joins each read to
 * RP_Section so that the section's name, alias and type come back with the field. Every read is
 * built from the same pieces (GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL) plus an
 * optional And fragment with its parameters. TransData turns each result row into an
 * RPSectionFieldInfo. Reads by id, by section and of the whole table go through
 * MemoryCache.Default when DBHelpSQL.IsDBCache is on, using keys built from the three prefix
 * fields. Delete only marks a row by setting RowStatus, and every read keeps only rows whose
 * RowStatus is Normal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    [DBInfo("RP_SectionField")]
    public class DALRPSectionField : IDALRPSectionField
    {
        /// <summary>
        /// Prefix for single-record cache entries; GetModel appends the upper-cased SysID to it.
        /// </summary>
        private string _strCacheKey = "CacheKey_RPSectionFieldInfo_";
        /// <summary>
        /// Key for the one cache entry that holds the whole list returned by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_RPSectionFieldInfo_All";
        /// <summary>
        /// Prefix for per-section list entries; GetModelListBySection appends the upper-cased
        /// Section id, so each section gets its own cached list.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_RPSectionFieldInfo_Type_";
        public DALRPSectionField()
        {
        }
        #region  成员方法
        // 判断是否存在该记录
        public bool Exists(Guid? sysID)
        {
            // Only rows with RowStatus Normal are counted, so a row marked deleted by Delete
            // reports false here even though it is still in the table. Unlike the read queries,
            // this one does not join RP_Section.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(1) As RecordCount ");
            strSql.Append("From RP_SectionField");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
		};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(RPSectionFieldInfo model)
        {
            // The database sets the three dates with GetDate(), and RowStatus is always written as
            // Normal, so the model's own values for these are not used. Project is not among the
            // inserted columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into RP_SectionField( ");
            strSql.Append("SysID");
            strSql.Append(",Section");
            strSql.Append(",FieldName");
            strSql.Append(",FieldAlias");
            strSql.Append(",FieldType");
            strSql.Append(",ShowIndex");
            strSql.Append(",CreateBy");
            strSql.Append(",ModifyBy");
            strSql.Append(",Remark");
            strSql.Append(",RowStatus");
            strSql.Append(",RowUDTime");
            strSql.Append(",CreateDay");
            strSql.Append(",ModifyDay");
            strSql.Append(") Values ( ");
            strSql.Append("@SysID");
            strSql.Append(",@Section");
            strSql.Append(",@FieldName");
            strSql.Append(",@FieldAlias");
            strSql.Append(",@FieldType");
            strSql.Append(",@ShowIndex");
            strSql.Append(",@CreateBy");
            strSql.Append(",@ModifyBy");
            strSql.Append(",@Remark");
            strSql.Append("," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(",GetDate()");
            strSql.Append(",GetDate()");
            strSql.Append(",GetDate()");
            strSql.Append(") ");

            // The order of this array must match the order of the value assignments below, because
            // they are filled by a running index and not by name.
            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Section", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@FieldName", SqlDbType.VarChar,50),
                    new SqlParameter("@FieldAlias", SqlDbType.NVarChar,50),
                    new SqlParameter("@FieldType", SqlDbType.Int,4),
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4),
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Any value whose string form is empty is sent as DBNull; a nullable member with no
            // value gives an empty string from ToString, so it becomes NULL in the row.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Section.ToString() != "")
            {
                parameters[nIndex++].Value = model.Section;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FieldName.ToString() != "")
            {
                parameters[nIndex++].Value = model.FieldName;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FieldAlias.ToString() != "")
            {
                parameters[nIndex++].Value = model.FieldAlias;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FieldType.ToString() != "")
            {
                parameters[nIndex++].Value = model.FieldType;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nIndex++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            // The row count from ExecSQL is not looked at, so Add returns nothing to show whether
            // a row was written.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(RPSectionFieldInfo model)
        {
            // Only Section, FieldName, FieldAlias, FieldType, ModifyBy and Remark change here;
            // ShowIndex changes only through Sort, and CreateBy, CreateDay and RowStatus keep
            // their stored values. There is no RowStatus filter, so a row marked deleted can still
            // be updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update RP_SectionField Set ");
            strSql.Append("Section = @Section");
            strSql.Append(",FieldName = @FieldName");
            strSql.Append(",FieldAlias = @FieldAlias");
            strSql.Append(",FieldType = @FieldType");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",Remark = @Remark");
            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyDay = GetDate()");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Section", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@FieldName", SqlDbType.VarChar,50),
                    new SqlParameter("@FieldAlias", SqlDbType.NVarChar,50),
                    new SqlParameter("@FieldType", SqlDbType.Int,4),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Same running-index fill as in Add; the seven assignments follow the seven entries of
            // the parameter array in order.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Section.ToString() != "")
            {
                parameters[nIndex++].Value = model.Section;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FieldName.ToString() != "")
            {
                parameters[nIndex++].Value = model.FieldName;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FieldAlias.ToString() != "")
            {
                parameters[nIndex++].Value = model.FieldAlias;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FieldType.ToString() != "")
            {
                parameters[nIndex++].Value = model.FieldType;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            // True when at least one row matched SysID; an unknown id gives false and no error.
            return (nRet > 0);
        }
        /// <summary>
        /// 删除一条数据（标记为删除，非物理删除）
        /// </summary>
        public bool Delete(RPSectionFieldInfo model)
        {
            // Soft delete: RowStatus becomes Deleted and the row stays, so GetWhereSQL and Exists
            // stop returning it, while Remove can still erase it. Only SysID and ModifyBy are read
            // from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update RP_SectionField Set ");
            strSql.Append("RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",ModifyDay = GetDate()");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return (nRet > 0);
        }
        /// <summary>
        /// 删除一条数据（物理删除）
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID whatever the RowStatus, so it also removes rows that Delete
            // has already marked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete RP_SectionField ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return (nRet > 0);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public RPSectionFieldInfo GetModel(Guid? sysID)
        {
            // Upper-casing the id makes one Guid map to a single key whatever case its text had.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;

            // The cache is read only when DBHelpSQL.IsDBCache is on; otherwise every call goes to
            // the database.
            if ((DBHelpSQL.IsDBCache) && (cache[strKey] != null))
            {
                return (RPSectionFieldInfo)cache[strKey];
            }
            StringBuilder strWhere = new StringBuilder();
            // The fragment starts with And because GetWhereSQL already opens the Where clause;
            // every strWhere passed to the private GetModelList must follow that form.
            strWhere.Append(" And RP_SectionField.SysID = @SysID ");
            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            List<RPSectionFieldInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            // Only the first result is returned and cached. A miss returns null and caches
            // nothing, so the next call for that id queries again.
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Entries get their policy from GetRPSectionFieldInfoPolicy; no write method
                    // in this class removes cache entries itself.
                    cache.Set(strKey, listModel[0], GetRPSectionFieldInfoPolicy(), null);
                }
                return listModel[0];
            }
            return null;
        }
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<RPSectionFieldInfo> GetModelAll()
        {
            // Loads with no filter, so the list holds every Normal field whose section exists, in
            // the default order. An empty list is cached as well. The same list object is stored
            // and returned, so a caller that changes it also changes what later callers get from
            // the cache.
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;

            if ((DBHelpSQL.IsDBCache) && (cache[strKey] != null))
            {
                return (List<RPSectionFieldInfo>)cache[strKey];
            }
            List<RPSectionFieldInfo> listRet = GetModelList();
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listRet, GetRPSectionFieldInfoPolicy(), null);
            }
            return listRet;
        }
        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        public List<RPSectionFieldInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse turns the query and sort descriptions into a Where fragment, an
            // Order By list and parameters; these filtered results are not cached.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 根据条件查询数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // A count needs only the conditions, so the overload of Analyse that takes no sort is
            // used.
            DALQuerySort.Analyse(listQuery, strWhere, listPara);
            return GetModelCount(strWhere.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 根据条件查询数据（分页查询）
        /// </summary>
        public List<RPSectionFieldInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged overload, then the paged query runs; nPageIndex
            // counts from 1.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }
        // 查询数据（不分页查询）
        private List<RPSectionFieldInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The query shape is: the select list, the comma join of the two tables, the join
            // condition and Normal filter, then the caller's And fragment. A non-empty strSort
            // replaces the default order from GetOrderSQL and is not added to it.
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
            
            // Rows come from the first table of the returned DataSet; when nothing matches, the
            // result is an empty list, not null.
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(),sqlParameters);

            List<RPSectionFieldInfo> listRet = new List<RPSectionFieldInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listRet.Add(TransData(drRow));
            }
            return listRet;
        }

        // 查询数据数量
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Built from the same From and Where pieces as the list query, so for the same
            // fragment and parameters it counts the rows GetModelList would return. The cast to
            // int relies on Count(1) coming back as an int.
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
        // 查询数据（分页查询）
        private List<RPSectionFieldInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages are cut by an inner query that takes the first nPageIndex * nPageSize matching
            // SysIDs with their Row_Number; the outer query then keeps those above (nPageIndex -
            // 1) * nPageSize. For example, page 3 with size 20 takes Top 60 and keeps RowIndex 41
            // to 60, and page 1 keeps 1 to 20.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL, as in
            // the unpaged query. RowIndex follows this sort, and the final Order By TabA.RowIndex
            // keeps the page in that order.
            strSql.Append(" RP_SectionField.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the join and Normal filter for its own RP_SectionField and
            // RP_Section rows and matches them to TabA by SysID; the caller's fragment and its
            // parameters are used only inside the inner query.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And RP_SectionField.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPSectionFieldInfo> listRet = new List<RPSectionFieldInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listRet.Add(TransData(drRow));
            }
            return listRet;
        }

        /// <summary>
        /// 根据DataRow对象生成一个实体对象
        /// </summary>
        public RPSectionFieldInfo TransData(DataRow drRow)
        {
            // Reads the column names produced by GetSelectSQL, so a DataRow from any other query
            // must carry the same names, including the joined SectionName, SectionAlias and
            // SectionType. A NULL column gives an empty string, so the parsed members are left at
            // their defaults while the string members get an empty string.
            RPSectionFieldInfo model = new RPSectionFieldInfo();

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
            if (drRow["Section"].ToString() != "")
            {
                model.Section = Guid.Parse(drRow["Section"].ToString());
            }
            model.FieldName = drRow["FieldName"].ToString();
            model.FieldAlias = drRow["FieldAlias"].ToString();
            if (drRow["FieldType"].ToString() != "")
            {
                model.FieldType = int.Parse(drRow["FieldType"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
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

            // The private overload adds the fields that come from the joined RP_Section row.
            TransData(model, drRow);
            return model;
        }
        /// <summary>
        /// 查询是否存在Section
        /// </summary>
        public bool ExistsSection(Guid? sysID)
        {
            // The parameter is compared with the Section column, so this tells whether any Normal
            // field belongs to that section; no join to RP_Section is made.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(1) As RecordCount ");
            strSql.Append("From RP_SectionField");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Section = @SysID ");
            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
		};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据Section获取列表
        /// </summary>
        public List<RPSectionFieldInfo> GetModelListBySection(Guid? sysID)
        {
            // Cached per section under _strCacheKey_Type; an empty list is cached too, unlike a
            // miss in GetModel.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;

            if ((DBHelpSQL.IsDBCache) && (cache[strKey] != null))
            {
                return (List<RPSectionFieldInfo>)cache[strKey];
            }
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And RP_SectionField.Section = @SysID ");
            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            // Uses the default order, which inside one section comes down to the field's own
            // ShowIndex.
            List<RPSectionFieldInfo> listRet = GetModelList(strWhere.ToString(), "", parameters);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listRet, GetRPSectionFieldInfoPolicy(), null);
            }
            return listRet;
        }
        /// <summary>
        /// 进行排序
        /// </summary>
        public bool Sort(RPSectionFieldInfo model)
        {
            // Writes only ShowIndex, along with ModifyBy and the update times. Readers see the
            // order from GetOrderSQL, which sorts by the section's ShowIndex first and by this
            // value second.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update RP_SectionField Set ");
            strSql.Append("ShowIndex = @ShowIndex");
            strSql.Append(",RowUDTime = GetDate()");
            strSql.Append(",ModifyBy = @ModifyBy");
            strSql.Append(",ModifyDay = GetDate()");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ShowIndex",SqlDbType.Int,4)};

            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return (nRet > 0);
        }
        #endregion

        /// <summary>
        /// 获取缓存策略
        /// </summary>
        private CacheItemPolicy GetRPSectionFieldInfoPolicy()
        {
            // Both the section table and the field table are named, because cached results also
            // hold joined section columns; the policy built from these names comes from
            // DBHelpSQL.GetCacheItemPolicy.
            List<string> listKeys = new List<string>();
            listKeys.Add("RP_Section");
            listKeys.Add("RP_SectionField");
            return DBHelpSQL.GetCacheItemPolicy(listKeys);
        }

        #region  辅助方法
        // 特殊处理实体的字段
        private void TransData(RPSectionFieldInfo model, DataRow drRow)
        {
            // These three columns come from RP_Section through the join made by GetFromSQL and
            // GetWhereSQL; a NULL SectionType leaves the member unset.
            model.SectionName = drRow["SectionName"].ToString();
            model.SectionAlias = drRow["SectionAlias"].ToString();
            if (drRow["SectionType"].ToString() != "")
            {
                model.SectionType = int.Parse(drRow["SectionType"].ToString());
            }
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no query fields are listed for this table.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获取排序条件
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on each call, so no sort fields are listed for this table.
            return new List<HTSortField>();
        }
        // 获取查询相关的SQL
        private string GetSelectSQL()
        {
            // Columns are qualified by table because both joined tables are in the From clause;
            // these names are the ones TransData reads.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" RP_SectionField.SysID "); 
            strSql.Append(" ,RP_SectionField.RowStatus ");
            strSql.Append(" ,RP_SectionField.RowUDTime ");
            strSql.Append(" ,RP_SectionField.Section ");
            strSql.Append(" ,RP_SectionField.FieldName "); 
            strSql.Append(" ,RP_SectionField.FieldAlias "); 
            strSql.Append(" ,RP_SectionField.FieldType "); 
            strSql.Append(" ,RP_SectionField.Project "); 
            strSql.Append(" ,RP_SectionField.ShowIndex "); 
            strSql.Append(" ,RP_SectionField.CreateBy "); 
            strSql.Append(" ,RP_SectionField.CreateDay "); 
            strSql.Append(" ,RP_SectionField.ModifyBy ");
            strSql.Append(" ,RP_SectionField.ModifyDay ");
            strSql.Append(" ,RP_SectionField.Remark "); 
            strSql.Append(" ,RP_Section.SectionName ");
            strSql.Append(" ,RP_Section.SectionAlias ");
            strSql.Append(" ,RP_Section.SectionType ");
            return strSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // A comma join with no condition of its own; it must always be followed by
            // GetWhereSQL, which supplies the Section = RP_Section.SysID match, or every field
            // would pair with every section.
            strSql.Append(" From RP_SectionField ,RP_Section ");
            return strSql.ToString();
        }
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // Fields whose Section has no RP_Section row drop out here. Only the field row's
            // RowStatus is checked, not the section's.
            strWhere.Append(" Where RP_SectionField.Section = RP_Section.SysID ");
            strWhere.Append(" And RP_SectionField.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strWhere.ToString();
        }
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Orders sections by their ShowIndex, then fields within each section by their own
            // ShowIndex; the text begins with Order By, so callers append it whole.
            strSql.Append(" Order By RP_Section.ShowIndex ,RP_SectionField.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
