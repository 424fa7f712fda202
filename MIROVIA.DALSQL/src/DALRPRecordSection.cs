/*
 * Reads and writes rows of RP_RecordSection, which links a record to a section, using
 * parameterized SQL sent through DBHelpSQL. Writes go straight to the table. Delete is a soft
 * delete that sets RowStatus, while Remove erases the row. Every read goes through the private
 * GetModelList or GetModelCount overloads. These build one query from the shared select, from,
 * where and order fragments, joining RP_Record and RP_Section, and map each row with TransData.
 * GetModel, GetModelAll and GetModelListByRecord keep their results in MemoryCache.Default while
 * DBHelpSQL.IsDBCache is on, under keys built from the three key fields.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.Model;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 段落与记录的关系 数据层
    /// </summary>
    [DBInfoAttribute("RP_RecordSection")]
    public class DALRPRecordSection : IDALRPRecordSection
    {

        /// <summary>
        /// 缓存Key
        /// </summary>
        string _strCacheKey = "CacheKey_RPRecordSectionInfo_";
        /// <summary>
        /// Single fixed key used by GetModelAll, so there is only ever one cached full list.
        /// </summary>
        string _strCacheKey_All = "CacheKey_RPRecordSectionInfo_All";
        /// <summary>
        /// Prefix for the lists cached by GetModelListByRecord. The record id is appended in upper
        /// case, so the same id in any letter case maps to one entry.
        /// </summary>
        string _strCacheKey_Type = "CacheKey_RPRecordSectionInfo_Type_";

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALRPRecordSection()
        {
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal. A row that Delete has soft-deleted
            // therefore reports false even though it is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_RecordSection");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)
			};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(RPRecordSectionInfo model)
        {
            // Inserts a new link row. RowStatus is always written as Normal, and RowUDTime,
            // CreateDay and ModifyDay take the server's GetDate(), so the model's own values for
            // those four fields are never used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into RP_RecordSection( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Record ");
            strSql.Append(" ,Section ");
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
            strSql.Append(" ,@Record ");
            strSql.Append(" ,@Section ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@Record", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@Section", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@ShowIndex", SqlDbType.Int ,4) ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar ,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar ,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar ,200)};
            // nPrefixes walks the parameter array in declaration order, so each if/else below must
            // stay in the same order as the array. Inserting a parameter in the middle would shift
            // every later value into the wrong column. A value whose string form is empty is sent
            // as DBNull.
            int nPrefixes = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.Record.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.Record;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.Section.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.Section;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.ShowIndex;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }

            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(RPRecordSectionInfo model)
        {
            // Rewrites Record, Section, ModifyBy and Remark of the row matched by SysID.
            // ShowIndex, CreateBy and RowStatus are left as they are, so display order changes go
            // through Sort. The Where clause tests only SysID, so a soft-deleted row is still
            // matched and updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_RecordSection Set ");
            strSql.Append(" Record = @Record ");
            strSql.Append(" ,Section = @Section ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@Record", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@Section", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar ,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar ,200)};
            // Same positional filling as in Add. The branches must follow the array order: SysID,
            // Record, Section, ModifyBy, Remark.
            int nPrefixes = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.SysID;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.Record.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.Record;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.Section.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.Section;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[nPrefixes++].Value = model.Remark;
            }
            else
            {
                sqlParameters[nPrefixes++].Value = DBNull.Value;
            }

            // Returns true when at least one row changed, so an unknown SysID yields false rather
            // than an error.
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(RPRecordSectionInfo model)
        {
            // Soft delete: the row stays, but its RowStatus becomes Deleted. That hides it from
            // Exists, ExistsRecord and every read built on GetWhereSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_RecordSection Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar ,50)};

            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 彻底移除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID whatever the RowStatus. Returns false when no row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete RP_RecordSection  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)			};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 获取一条数据
        /// </summary>
        public RPRecordSectionInfo GetModel(Guid? sysID)
        {
            // The key is the single-item prefix plus the id in upper case. A null sysID turns into
            // an empty string, so its key is the bare prefix.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only while DBHelpSQL.IsDBCache is on. With it off, every call
            // queries the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (RPRecordSectionInfo)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // Starts with And because GetModelList appends it directly after the fixed Where
            // clause from GetWhereSQL.
            strWhere.Append(" And RP_RecordSection.SysID = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)			};
            sqlParameters[0].Value = sysID;

            List<RPRecordSectionInfo> listInfo = this.GetModelList(strWhere.ToString(), "", sqlParameters);
            // Only a found row is cached. Repeated lookups of a missing id, or of a link whose
            // record or section row drops out of the join, reach the database every time.
            if (listInfo.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    CacheItemPolicy policy = this.GetRPRecordSectionInfoPolicy();
                    cache.Set(strCacheKey, listInfo[0], policy);
                }
                return listInfo[0];
            }
            return null;
        }

        /// <summary>
        /// 获取全部数据
        /// </summary>
        public List<RPRecordSectionInfo> GetModelAll()
        {
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<RPRecordSectionInfo>)cache[strCacheKey];
            }

            // No extra filter or sort, so this returns all Normal rows in the default order. The
            // result is cached under one key even when the list is empty.
            List<RPRecordSectionInfo> listInfo = this.GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                CacheItemPolicy policy = this.GetRPRecordSectionInfoPolicy();
                cache.Set(strCacheKey, listInfo, policy);
            }
            return listInfo;
        }

        /// <summary>
        /// 获取多条数据
        /// </summary>
        public List<RPRecordSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // DALQuerySort.Analyse fills the where builder, the sort builder and the parameter
            // list from the query and sort descriptions. The private overload then appends them to
            // the shared SQL.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);

            return this.GetModelList(strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获取记录个数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // Only the filter overload of Analyse is called here, so sort descriptions never
            // affect a count.
            DALQuerySort.Analyse(listQuery, strWhere, listPara);

            return this.GetModelCount(strWhere.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获取多条数据
        /// </summary>
        public List<RPRecordSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);

            // Paging is handed to the private overload, which numbers the rows with Row_Number.
            return this.GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获取多条数据
        /// </summary>
        private List<RPRecordSectionInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Appends select, from and the fixed join conditions, then the caller's extra filter,
            // which must start with And. A non-empty strSort replaces the default order from
            // GetOrderSQL.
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

            // Each row of the first result table is mapped by TransData. No matching rows gives an
            // empty list, not null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPRecordSectionInfo> listInfo = new List<RPRecordSectionInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listInfo.Add(this.TransData(drRow));
            }
            return listInfo;
        }

        /// <summary>
        /// 获取记录个数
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
            // Count(1) returns an int, so the boxed result is unboxed directly to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 查询一页数据
        /// </summary>
        private List<RPRecordSectionInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // nPageIndex is 1-based. The derived table TabA numbers the matching rows with
            // Row_Number and keeps the first nPageIndex * nPageSize of them. The outer query joins
            // back on SysID and drops the rows up to (nPageIndex - 1) * nPageSize. For page 3 with
            // size 10, the inner Top is 30 and the outer filter is RowIndex > 20, which leaves
            // rows 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By. As in the unpaged query, the default order is used
            // when strSort is empty.
            strSql.Append(" RP_RecordSection.SysID ,Row_Number() Over ( " + (strSort != null && strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter, and so its parameters, is applied only inside TabA. The outer
            // query restricts rows only through the join on TabA.SysID.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the join and status conditions, so the outer RP_Record and
            // RP_Section columns line up with each link row.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And RP_RecordSection.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex returns the page in the order the Row_Number clause assigned.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPRecordSectionInfo> listInfo = new List<RPRecordSectionInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listInfo.Add(this.TransData(drRow));
            }
            return listInfo;
        }

        /// <summary>
        /// 转换实体对象
        /// </summary>
        public RPRecordSectionInfo TransData(DataRow drRow)
        {
            // The empty-string checks skip DBNull columns and leave the model's defaults in place.
            // CreateBy, ModifyBy and Remark are copied directly, so a DBNull there becomes an
            // empty string. The row must carry every column listed in GetSelectSQL, including the
            // joined ones read by the private TransData overload.
            RPRecordSectionInfo model = new RPRecordSectionInfo();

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
            if (drRow["Record"].ToString() != "")
            {
                model.Record = new Guid(drRow["Record"].ToString());
            }
            if (drRow["Section"].ToString() != "")
            {
                model.Section = new Guid(drRow["Section"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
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

            // Fills in the record and section fields that come from the joined tables.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsRecord(Guid? sysID)
        {
            // Checks by record rather than by link id: returns true when any Normal link row
            // points to the given record. The parameter keeps the name @SysID but is compared with
            // the Record column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_RecordSection");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Record = @SysID ");
            SqlParameter[] sqlParameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)
			};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获取段落列表
        /// </summary>
        public List<RPRecordSectionInfo> GetModelListByRecord(Guid? sysID)
        {
            // Cached per record id under the _strCacheKey_Type prefix. An empty list is cached
            // too.
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<RPRecordSectionInfo>)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And RP_RecordSection.Record = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)			};
            sqlParameters[0].Value = sysID;

            // Rows come back in the default order, record ShowIndex then link ShowIndex. Since
            // every row here shares one record, the link ShowIndex decides the order.
            List<RPRecordSectionInfo> listInfo = this.GetModelList(strWhere.ToString(),  "", sqlParameters);

            if (DBHelpSQL.IsDBCache)
            {
                CacheItemPolicy policy = this.GetRPRecordSectionInfoPolicy();
                cache.Set(strCacheKey, listInfo, policy);
            }

            return listInfo;
        }

        /// <summary>
        /// 排序数据
        /// </summary>
        public bool Sort(RPRecordSectionInfo model)
        {
            // Changes only ShowIndex and the modification fields of one row. Parameters are
            // matched by name, so their order in the array can differ from the SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_RecordSection Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar ,50) ,
                    new SqlParameter("@ShowIndex", SqlDbType.Int ,4) };

            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;
            sqlParameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 缓存策略
        /// </summary>
        private CacheItemPolicy GetRPRecordSectionInfoPolicy()
        {
            // The list holds the three table names that the joined read query touches.
            // DBHelpSQL.GetCacheItemPolicy builds from it the policy shared by every entry cached
            // here.
            List<string> listFilePath = new List<string>();
            listFilePath.Add("RP_Record");
            listFilePath.Add("RP_Section");
            listFilePath.Add("RP_RecordSection");
            return DBHelpSQL.GetCacheItemPolicy(listFilePath);
        }


        /// <summary>
        /// 转换实体对象
        /// </summary>
        private void TransData(RPRecordSectionInfo model, DataRow drRow)
        {
            // Copies the columns that the join adds from RP_Record and RP_Section. SectionType
            // keeps its default when the column is DBNull.
            model.RecordNo = drRow["RecordNo"].ToString();
            model.RecordName = drRow["RecordName"].ToString();
            model.SectionName = drRow["SectionName"].ToString();
            model.SectionAlias = drRow["SectionAlias"].ToString();
            if (drRow["SectionType"].ToString() != "")
            {
                model.SectionType = int.Parse(drRow["SectionType"].ToString());
            }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on every call, so no query fields are offered for this
            // entity.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on every call, so no sort fields are offered for this
            // entity.
            return new List<HTSortField>();
        }


        /// <summary>
        /// 查询字段
        /// </summary>
        private string GetSelectSQL()
        {
            // Column list for every row query here. TransData reads these columns by name, so
            // adding or renaming a column means changing both places.
            StringBuilder strReturn = new StringBuilder();
            strReturn.Append(" Select ");
            strReturn.Append(" RP_RecordSection.SysID ");
            strReturn.Append(" ,RP_RecordSection.RowStatus ");
            strReturn.Append(" ,RP_RecordSection.RowUDTime ");
            strReturn.Append(" ,RP_RecordSection.Record ");
            strReturn.Append(" ,RP_RecordSection.Section ");
            strReturn.Append(" ,RP_RecordSection.Project ");
            strReturn.Append(" ,RP_RecordSection.ShowIndex ");
            strReturn.Append(" ,RP_RecordSection.CreateBy ");
            strReturn.Append(" ,RP_RecordSection.CreateDay ");
            strReturn.Append(" ,RP_RecordSection.ModifyBy ");
            strReturn.Append(" ,RP_RecordSection.ModifyDay ");
            strReturn.Append(" ,RP_RecordSection.Remark ");
            strReturn.Append(" ,RP_Record.RecordNo ");
            strReturn.Append(" ,RP_Record.RecordName ");
            strReturn.Append(" ,RP_Section.SectionName ");
            strReturn.Append(" ,RP_Section.SectionAlias ");
            strReturn.Append(" ,RP_Section.SectionType ");
            return strReturn.ToString();
        }

        /// <summary>
        /// 数据来源
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strReturn = new StringBuilder();
            // Comma-separated tables whose join conditions live in GetWhereSQL. The paged query
            // uses this twice, once inside TabA and once outside it.
            strReturn.Append(" From RP_RecordSection ,RP_Record ,RP_Section ");
            return strReturn.ToString();
        }

        /// <summary>
        /// 数据条件
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strReturn = new StringBuilder();

            // Acts as an inner join: a link row appears only when both its record and its section
            // exist. Only the link table's RowStatus is tested, not that of the joined record or
            // section.
            strReturn.Append(" Where RP_RecordSection.Record = RP_Record.SysID ");
            strReturn.Append(" And RP_RecordSection.Section = RP_Section.SysID ");
            strReturn.Append(" And RP_RecordSection.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strReturn.ToString();
        }

        /// <summary>
        /// 查询排序
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strReturn = new StringBuilder();
            // Includes the Order By keyword itself, which is why the paged query can place it
            // directly inside the Row_Number Over clause.
            strReturn.Append(" Order By RP_Record.ShowIndex ,RP_RecordSection.ShowIndex ");
            return strReturn.ToString();
        }

    }

}
