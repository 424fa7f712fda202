/*
 * Reads and writes report section rows in the RP_Section SQL Server table and maps them to
 * RPSectionInfo objects. Writes build parameterized Insert or Update text and hand it to
 * DBHelpSQL. Delete only changes RowStatus, while Remove erases the row. Every read path builds
 * its query from the shared GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL pieces, so only
 * rows with RowStatus Normal come back, and TransData turns each row into a model. GetModel,
 * GetModelAll and GetModelByType keep their results in the process-wide MemoryCache when
 * DBHelpSQL.IsDBCache is on, and GetSectionData runs the SQL text stored on a section to produce
 * report data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 报表配置 (Rp_Section)
    /// </summary>

    [DBInfo("RP_Section")]
    public class DALRPSection : IDALRPSection
    {
        #region 构造函数...
        public DALRPSection()
        { }
        #endregion

        #region 缓存控制信息...
        /// <summary>
        /// Prefix for single-record cache entries; GetModel appends the upper-cased SysID text,
        /// giving one key per record.
        /// </summary>
        string _strCacheKey = "CacheKey_RPSectionInfo_";
        /// <summary>
        /// Key under which GetModelAll stores the whole list of active rows.
        /// </summary>
        string _strCacheKey_All = "CacheKey_RPSectionInfo_All";
        /// <summary>
        /// Prefix for per-Type lists; GetModelByType appends the upper-cased Type id.
        /// </summary>
        string _strCacheKey_Type = "CacheKey_RPSectionInfo_Type_";
        #endregion

        #region 存在数据...
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only rows whose RowStatus is Normal are counted, so a record hidden through Delete
            // is treated like one that was never there. The status goes into the text as its
            // integer value, while the id goes through a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_Section");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region 添加数据...
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(RPSectionInfo model)
        {
            // The column list and the Values list must line up position by position. RowStatus and
            // the three time columns are filled in the statement itself rather than by parameters,
            // and Project is not written here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into RP_Section( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,SectionName ");
            strSql.Append(" ,SectionAlias ");
            strSql.Append(" ,SectionType ");
            strSql.Append(" ,ExecSQL ");
            strSql.Append(" ,ExecSQLExt ");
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
            strSql.Append(" ,@SectionName ");
            strSql.Append(" ,@SectionAlias ");
            strSql.Append(" ,@SectionType ");
            strSql.Append(" ,@ExecSQL ");
            strSql.Append(" ,@ExecSQLExt ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start with RowStatus Normal, written as its integer value, so every
            // read that goes through GetWhereSQL can see them.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the server clock at insert time.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // The order of this array is the contract for the assignments below. Each one fills
            // parameters[i++], so adding or moving an entry here without doing the same below
            // shifts every later value into the wrong parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SectionName", SqlDbType.VarChar,50),
					new SqlParameter("@SectionAlias", SqlDbType.NVarChar,50),
					new SqlParameter("@SectionType", SqlDbType.Int,4),
					new SqlParameter("@ExecSQL", SqlDbType.VarChar,3000),
					new SqlParameter("@ExecSQLExt", SqlDbType.VarChar,3000),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // i walks the parameter array in step with the fields. A field whose ToString() gives
            // the empty string is sent as DBNull, so an empty SectionName, for example, is stored
            // as NULL rather than as an empty string.
            int i = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[i++].Value = model.SysID;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.SectionName.ToString() != "")
            {
                parameters[i++].Value = model.SectionName;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.SectionAlias.ToString() != "")
            {
                parameters[i++].Value = model.SectionAlias;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.SectionType.ToString() != "")
            {
                parameters[i++].Value = model.SectionType;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.ExecSQL.ToString() != "")
            {
                parameters[i++].Value = model.ExecSQL;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.ExecSQLExt.ToString() != "")
            {
                parameters[i++].Value = model.ExecSQLExt;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[i++].Value = model.ShowIndex;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[i++].Value = model.CreateBy;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[i++].Value = model.ModifyBy;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[i++].Value = model.Remark;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            // Unlike Update, nothing is returned, so the caller cannot see how many rows were
            // inserted.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        #endregion

        #region 修改数据...
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(RPSectionInfo model)
        {
            // Overwrites the editable columns of the row with the given SysID. ShowIndex,
            // CreateBy, CreateDay, Project and RowStatus are left unchanged, and ShowIndex is
            // changed only through Sort. The match is on SysID alone, so a row already marked
            // Deleted is updated too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_Section Set ");
            strSql.Append(" SectionName = @SectionName ");
            strSql.Append(" ,SectionAlias = @SectionAlias ");
            strSql.Append(" ,SectionType = @SectionType ");
            strSql.Append(" ,ExecSQL = @ExecSQL ");
            strSql.Append(" ,ExecSQLExt = @ExecSQLExt ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // Uses the same index-based filling as Add, but this array has no ShowIndex or
            // CreateBy. Its order therefore differs from Add's, and each branch below must follow
            // this array, not Add's.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SectionName", SqlDbType.VarChar,50),
					new SqlParameter("@SectionAlias", SqlDbType.NVarChar,50),
					new SqlParameter("@SectionType", SqlDbType.Int,4),
					new SqlParameter("@ExecSQL", SqlDbType.VarChar,3000),
					new SqlParameter("@ExecSQLExt", SqlDbType.VarChar,3000),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            int i = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[i++].Value = model.SysID;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.SectionName.ToString() != "")
            {
                parameters[i++].Value = model.SectionName;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.SectionAlias.ToString() != "")
            {
                parameters[i++].Value = model.SectionAlias;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.SectionType.ToString() != "")
            {
                parameters[i++].Value = model.SectionType;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.ExecSQL.ToString() != "")
            {
                parameters[i++].Value = model.ExecSQL;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.ExecSQLExt.ToString() != "")
            {
                parameters[i++].Value = model.ExecSQLExt;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[i++].Value = model.ModifyBy;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[i++].Value = model.Remark;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            // True when at least one row matched the SysID; an unknown id gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 删除数据...
        /// <summary>
        /// 逻辑删除一条数据
        /// </summary>
        public bool Delete(RPSectionInfo model)
        {
            // Logical delete: the row stays in the table, but its RowStatus becomes Deleted, which
            // GetWhereSQL and Exists filter out. ModifyBy records who made the change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_Section Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // Returns false when no row has that SysID. Calling it again on a row that is already
            // deleted still returns true, because the row still exists and matches.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 物理删除一条数据

        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete with no RowStatus condition, so it also erases rows that were
            // logically deleted earlier.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete RP_Section  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 获取数据...

        /// <summary>
        /// 根据主键取得一个对象
        /// </summary>
        public RPSectionInfo GetModel(Guid? sysID)
        {
            // Guid text is lower case, so upper-casing gives one fixed key form per id; a null
            // sysID gives an empty suffix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();

            ObjectCache myCache = MemoryCache.Default;
            // The cache is consulted only when DBHelpSQL.IsDBCache is set. The object returned is
            // the cached instance itself, so changes a caller makes to it are seen by later
            // callers while the entry lives.
            if (DBHelpSQL.IsDBCache && myCache[strKey] != null)
            {
                return (RPSectionInfo)myCache[strKey];
            };

            StringBuilder strWhere = new StringBuilder();
            // The fragment starts with And because the private GetModelList appends it directly
            // after the RowStatus condition from GetWhereSQL.
            strWhere.Append(" And RP_Section.SysID = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;
            List<RPSectionInfo> listData = GetModelList(strWhere.ToString(), "", sqlParameters);
            // Only a found record is cached, so a miss returns null and queries the database again
            // on the next call.
            if (listData.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    myCache.Set(strKey, listData[0], GetRPSectionInfoPolicy());
                }
                return listData[0];
            }
            return null;
        }

        /// <summary>
        /// 取得所有对象
        /// </summary>
        public List<RPSectionInfo> GetModelAll()
        {
            // Unlike GetModel, this caches the list even when it is empty, and every caller gets
            // the same list instance while the entry lives.
            string strKey = _strCacheKey_All;

            ObjectCache myCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && myCache[strKey] != null)
            {
                return (List<RPSectionInfo>)myCache[strKey];
            };

            // Calls the private overload with all defaults: every Normal row, ordered by
            // ShowIndex.
            List<RPSectionInfo> listData = GetModelList();
            if (DBHelpSQL.IsDBCache)
            {
                myCache.Set(strKey, listData, GetRPSectionInfoPolicy());
            }
            return listData;
        }

        /// <summary>
        /// 根据WHERE条件取得Model列表
        /// </summary>
        public List<RPSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the two builders and the parameter list from the query
            // and sort descriptions. The private overload then appends the where text after the
            // base filter and adds the Order By keyword before the sort text itself.
            StringBuilder strWhereSQL = new StringBuilder();
            StringBuilder strSortSQL = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhereSQL, strSortSQL, listParameters);
            return GetModelList(strWhereSQL.ToString(), strSortSQL.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 根据WHERE条件取得记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhereSQL = new StringBuilder();
            StringBuilder strSortSQL = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            // Only the query conditions are analysed here, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhereSQL, listParameters);
            return GetModelCount(strWhereSQL.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 根据WHERE条件取得分页后的Model列表
        /// </summary>
        public List<RPSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same analysis as the unpaged overload; the private paging query then cuts the
            // requested page out of the result.
            StringBuilder strWhereSQL = new StringBuilder();
            StringBuilder strSortSQL = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhereSQL, strSortSQL, listParameters);
            return GetModelList(nPageIndex, nPageSize, strWhereSQL.ToString(), strSortSQL.ToString(), listParameters.ToArray());
        }
        #endregion

        #region 私有方法...
        /// <summary>
        /// 获取列表...

        /// </summary>
        List<RPSectionInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Query shape: select list, From RP_Section, Where RowStatus = Normal, then the
            // caller's fragment, then either Order By plus strSort or the default ShowIndex order.
            // strSort is the bare column list, so "RP_Section.SectionName Desc" becomes " Order By
            // RP_Section.SectionName Desc".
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
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPSectionInfo> listReturn = new List<RPSectionInfo>();
            // Only the first table of the returned DataSet is read. Each row becomes a model
            // through TransData, and an empty result gives an empty list, not null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listReturn.Add(TransData(dr));
            }
            return listReturn;
        }

        /// <summary>
        /// 获取记录数...

        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From clause and RowStatus filter as the list query, so for the same
            // fragment and parameters the count matches the number of rows GetModelList would
            // return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back from SQL Server as an int, which is what this cast expects.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获取列表...

        /// </summary>
        private List<RPSectionInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Builds a two-level query. An inner derived table TabA numbers the matching rows with
            // Row_Number in the requested order and keeps the first nPageIndex * nPageSize of
            // them. The outer query joins back to RP_Section on SysID and keeps rows numbered
            // above (nPageIndex - 1) * nPageSize. nPageIndex is therefore 1-based: page 3 with
            // size 10 gives Top 30 and RowIndex > 20, which is rows 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // With nPageIndex 0 the product is 0, so Top 0 matches nothing and the page is empty.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // The sort goes inside Over(...), so strSort or the default ShowIndex order decides
            // the numbering. GetOrderSQL already begins with Order By, which is why only strSort
            // gets the prefix.
            strSql.Append(" RP_Section.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's fragment and its parameters appear only in the inner query, so each
            // parameter is referenced once.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the RowStatus filter and joins to TabA through its Where
            // clause rather than a Join keyword.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And RP_Section.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex keeps the page in the same order the numbering used.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPSectionInfo> listReturn = new List<RPSectionInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listReturn.Add(TransData(dr));
            }
            return listReturn;
        }

        /// <summary>
        /// 转换数据...
        /// </summary>
        public RPSectionInfo TransData(DataRow drRow)
        {
            // Every column is read as text first. A NULL column arrives as DBNull, whose
            // ToString() is the empty string, so the checks below leave that property at its
            // default. Text columns are copied as they are, so a NULL SectionName becomes an empty
            // string rather than null.
            RPSectionInfo model = new RPSectionInfo();

            if (drRow["SysID"].ToString() != "")
            {
                // Guids, numbers and dates are rebuilt by parsing their text form; both the
                // ToString() call and DateTime.Parse use the current culture.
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
            model.SectionName = drRow["SectionName"].ToString();
            model.SectionAlias = drRow["SectionAlias"].ToString();
            if (drRow["SectionType"].ToString() != "")
            {
                model.SectionType = int.Parse(drRow["SectionType"].ToString());
            }
            model.ExecSQL = drRow["ExecSQL"].ToString();
            model.ExecSQLExt = drRow["ExecSQLExt"].ToString();
            // Project is read here even though Add and Update never set it. It must stay in
            // GetSelectSQL, because DataRow throws when asked for a column the query did not
            // return.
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
            //转换字段信息到对象
            this.TransData(model, drRow);
            return model;
        }
        #endregion
        #region 扩展内容...
        #region 存在数据...
        /// <summary>
        /// 是否存在相关节点
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // Counts the same way as Exists but matches the Type column, so it tells whether any
            // active section belongs to the given id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_Section");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Type = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region 获取节点列表...

        /// <summary>
        /// 根据所属节点取得列表
        /// </summary>
        public List<RPSectionInfo> GetModelByType(Guid? sysID)
        {
            // Caches each Type id under its own key prefix, and caches empty lists too. The Type
            // column is used as a filter but is not part of the select list.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();

            ObjectCache myCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && myCache[strKey] != null)
            {
                return (List<RPSectionInfo>)myCache[strKey];
            };

            StringBuilder strWhere = new StringBuilder();
            // Starts with And for the same reason as the fragment in GetModel.
            strWhere.Append(" And RP_Section.Type = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;
            List<RPSectionInfo> listData = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (DBHelpSQL.IsDBCache)
            {
                myCache.Set(strKey, listData, GetRPSectionInfoPolicy());
            }
            return listData;
        }
        #endregion
        #region 排序数据...
        /// <summary>
        /// 更新排序
        /// </summary>
        public bool Sort(RPSectionInfo model)
        {
            // Changes only ShowIndex, the column GetOrderSQL sorts by default, plus the audit
            // columns. Like Update, it matches on SysID regardless of RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_Section Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
            // Values are set by index, so they must follow the array's order: SysID, ModifyBy,
            // ShowIndex.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 读取报表数据...
        /// <summary>
        /// 读取属性信息
        /// </summary>
        public System.Data.DataTable GetSectionData(RPSectionInfo model, string strRecordNo)
        {
            // The command text is the ExecSQL stored on the section itself. It receives only
            // @RecordNo, so that is the only parameter the stored text can refer to, and only the
            // first result table is returned.
            string strSql = model.ExecSQL;
            SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)			};
            parameters[0].Value = strRecordNo;
            return DBHelpSQL.GetData(strSql, parameters).Tables[0];
        }

        /// <summary>
        /// 读取属性信息
        /// </summary>
        public System.Data.DataTable GetSectionData(RPSectionInfo model, DateTime dtStartTime, DateTime dtEndTime, string strOprtNoName)
        {
            // Same approach using ExecSQLExt, which receives @StartTime, @EndTime and @OprtNoName.
            // This lets one section carry both a lookup by record number and a time-range query.
            string strSql = model.ExecSQLExt;
            SqlParameter[] parameters = {
					new SqlParameter("@StartTime", SqlDbType.DateTime,8),
					new SqlParameter("@EndTime", SqlDbType.DateTime,8),
					new SqlParameter("@OprtNoName", SqlDbType.VarChar,50)			};
            parameters[0].Value = dtStartTime;
            parameters[1].Value = dtEndTime;
            parameters[2].Value = strOprtNoName;
            return DBHelpSQL.GetData(strSql, parameters).Tables[0];
        }
        #endregion
        #endregion

        #region 常用方法...

        /// <summary>
        /// 获取缓存信息...

        /// </summary>
        private CacheItemPolicy GetRPSectionInfoPolicy()
        {
            // All three cached read paths use this policy, which DBHelpSQL builds from the single
            // table name RP_Section; when entries expire is decided there.
            return DBHelpSQL.GetCacheItemPolicy(new List<String>() { "RP_Section" });
        }

        /// <summary>
        /// 转换数据...
        /// </summary>
        private void TransData(RPSectionInfo model, DataRow drRow)
        {
        }

        /// <summary>
        /// 获取所有检索字段...
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // No query fields are declared for this table, so callers always get an empty list.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取所有排序字段...
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // No sort fields are declared either, so this list is always empty.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 获取表查询语句...
        /// </summary>
        string GetSelectSQL()
        {
            // The column list must include every name TransData reads, and the leading column also
            // serves the paging query's outer select.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" RP_Section.SysID ");
            strSql.Append(" ,RP_Section.RowStatus ");
            strSql.Append(" ,RP_Section.RowUDTime ");
            strSql.Append(" ,RP_Section.SectionName ");
            strSql.Append(" ,RP_Section.SectionAlias ");
            strSql.Append(" ,RP_Section.SectionType ");
            strSql.Append(" ,RP_Section.ExecSQL ");
            strSql.Append(" ,RP_Section.ExecSQLExt ");
            strSql.Append(" ,RP_Section.Project ");
            strSql.Append(" ,RP_Section.ShowIndex ");
            strSql.Append(" ,RP_Section.CreateBy ");
            strSql.Append(" ,RP_Section.CreateDay ");
            strSql.Append(" ,RP_Section.ModifyBy ");
            strSql.Append(" ,RP_Section.ModifyDay ");
            strSql.Append(" ,RP_Section.Remark ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取表关联语句...
        /// </summary>
        string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Shared by the list, count and paging queries, including the inner TabA query.
            strSql.Append(" From RP_Section ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取表限制语句...
        /// </summary>
        string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The one filter every read path shares: only rows whose RowStatus equals Normal,
            // written as its integer value, are returned.
            strSql.Append(" Where RP_Section.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 获取表排序语句...
        /// </summary>
        string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order for list and paging queries when no sort is given. It already carries
            // Order By, so it can follow the Where clause directly or sit inside Over().
            strSql.Append(" Order By RP_Section.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
