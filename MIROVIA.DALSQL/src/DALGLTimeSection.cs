/*
 * Reads and writes rows of the GL_TimeSection table as GLTimeSectionInfo objects through
 * DBHelpSQL, using parameterized SQL assembled in StringBuilders. Read paths share the SQLBuilder
 * fragments (column list, From, a filter to rows whose RowStatus is Normal, and a default
 * ShowIndex order), and each returned row is turned into a model by TransData. Delete only marks a
 * row by changing RowStatus, while Remove erases it. GetModel and GetModelAll can keep results in
 * MemoryCache.Default when DBHelpSQL.IsDBCache is on. Caller query and sort objects become Where
 * and Order By text plus parameters through DALQuerySort.Analyse before they reach the private
 * list builders.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// GLTimeSection DALSQL
    /// </summary>
    [DBInfo("GL_TimeSection")]
    public class DALGLTimeSection : IDALGLTimeSection
    {
        #region Private Member

        /// <summary>
        /// Prefix for per-record entries in MemoryCache.Default; GetModel appends the SysID text in
        /// upper case. No method in this class removes such entries, so they last as long as the
        /// policy from GetGLTimeSectionInfoPolicy keeps them.
        /// </summary>
        private string _strCacheKey = "CacheKey_GLTimeSectionInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the whole list of Normal rows, distinct from
        /// any per-record key built from the prefix above.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_GLTimeSectionInfo_All";

        #endregion

        #region Constructors
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALGLTimeSection()
        { }

        #endregion
            
        #region  BasicMethod

        /// <summary>
        /// 是否存在该条记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a record marked by Delete reports
            // false here even though the row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_TimeSection");
            // The status goes into the text as the integer value of HTRowStatus.Normal rather than
            // as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier , 16)};
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GLTimeSectionInfo model)
        {
            // Inserts one row; the column list and the Values list are built in the same order,
            // and the last four values are not parameters but the Normal status and three server
            // timestamps.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into GL_TimeSection( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,TimeSectionName ");
            strSql.Append(" ,StartDay ");
            strSql.Append(" ,EndDay ");
            strSql.Append(" ,StartTime ");
            strSql.Append(" ,EndTime ");
            strSql.Append(" ,WeekValue ");
            strSql.Append(" ,IsAllHoliday ");
            strSql.Append(" ,IsAllNotHoliday ");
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
            strSql.Append(" ,@TimeSectionName ");
            strSql.Append(" ,@StartDay ");
            strSql.Append(" ,@EndDay ");
            strSql.Append(" ,@StartTime ");
            strSql.Append(" ,@EndTime ");
            strSql.Append(" ,@WeekValue ");
            strSql.Append(" ,@IsAllHoliday ");
            strSql.Append(" ,@IsAllNotHoliday ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus starts as Normal, so a new row is seen at once by Exists and every list;
            // the three GetDate() calls below fill RowUDTime, CreateDay and ModifyDay in that
            // order from the server clock.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // The order of this array matters: the if-blocks below fill it by position through n,
            // not by name, so adding a column means inserting its parameter and its if-block at
            // the same place.
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier , 16),
					new SqlParameter("@TimeSectionName", SqlDbType.NVarChar , 50),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@WeekValue", SqlDbType.Int , 4),
					new SqlParameter("@IsAllHoliday", SqlDbType.Char , 1),
					new SqlParameter("@IsAllNotHoliday", SqlDbType.Char , 1),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier , 16),
					new SqlParameter("@ShowIndex", SqlDbType.Int , 4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar , 50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar , 50),
					new SqlParameter("@Remark", SqlDbType.NVarChar , 200)};
            // n is the next slot to fill; each block below advances it by exactly one whichever
            // branch runs, which keeps the slots and the values aligned.
            int n = 0;
            // A value whose ToString text is empty, such as an empty string or a nullable with no
            // value, is sent as DBNull, so the column stores NULL rather than an empty value.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[n++].Value = model.SysID;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.TimeSectionName.ToString() != "")
            {
                sqlParameters[n++].Value = model.TimeSectionName;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.StartDay.ToString() != "")
            {
                sqlParameters[n++].Value = model.StartDay;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.EndDay.ToString() != "")
            {
                sqlParameters[n++].Value = model.EndDay;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.StartTime.ToString() != "")
            {
                sqlParameters[n++].Value = model.StartTime;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.EndTime.ToString() != "")
            {
                sqlParameters[n++].Value = model.EndTime;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.WeekValue.ToString() != "")
            {
                sqlParameters[n++].Value = model.WeekValue;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.IsAllHoliday.ToString() != "")
            {
                // The boolean goes into the Char(1) column as Y or N; TransData reads it back as
                // true only when the text is Y in either case.
                sqlParameters[n++].Value = model.IsAllHoliday ? "Y" : "N";
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.IsAllNotHoliday.ToString() != "")
            {
                sqlParameters[n++].Value = model.IsAllNotHoliday ? "Y" : "N";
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
            if (model.ShowIndex.ToString() != "")
            {
                sqlParameters[n++].Value = model.ShowIndex;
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
            // Unlike Update and Delete, Add discards what ExecSQL returns and reports nothing to
            // the caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GLTimeSectionInfo model)
        {
            // Overwrites the editable columns of the row with this SysID and restamps RowUDTime
            // and ModifyDay; Part, ShowIndex, CreateBy, CreateDay and RowStatus keep their stored
            // values, and ShowIndex is changed through Sort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_TimeSection Set ");
            strSql.Append(" TimeSectionName = @TimeSectionName ");
            strSql.Append(" ,StartDay = @StartDay ");
            strSql.Append(" ,EndDay = @EndDay ");
            strSql.Append(" ,StartTime = @StartTime ");
            strSql.Append(" ,EndTime = @EndTime ");
            strSql.Append(" ,WeekValue = @WeekValue ");
            strSql.Append(" ,IsAllHoliday = @IsAllHoliday ");
            strSql.Append(" ,IsAllNotHoliday = @IsAllNotHoliday ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone with no RowStatus filter, so a row already marked
            // deleted is updated as well.
            strSql.Append(" Where SysID = @SysID");
            // SysID is first here though it comes last in the SQL; names bind parameters to the
            // text, while this order only has to match the if-blocks that fill slots through n.
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier , 16),
					new SqlParameter("@TimeSectionName", SqlDbType.NVarChar , 50),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@WeekValue", SqlDbType.Int , 4),
					new SqlParameter("@IsAllHoliday", SqlDbType.Char , 1),
					new SqlParameter("@IsAllNotHoliday", SqlDbType.Char , 1),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar , 50),
					new SqlParameter("@Remark", SqlDbType.NVarChar , 200)};
            int n = 0;
            if (model.SysID.ToString() != "")
            {
                sqlParameters[n++].Value = model.SysID;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.TimeSectionName.ToString() != "")
            {
                sqlParameters[n++].Value = model.TimeSectionName;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.StartDay.ToString() != "")
            {
                sqlParameters[n++].Value = model.StartDay;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.EndDay.ToString() != "")
            {
                sqlParameters[n++].Value = model.EndDay;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.StartTime.ToString() != "")
            {
                sqlParameters[n++].Value = model.StartTime;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.EndTime.ToString() != "")
            {
                sqlParameters[n++].Value = model.EndTime;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.WeekValue.ToString() != "")
            {
                sqlParameters[n++].Value = model.WeekValue;
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.IsAllHoliday.ToString() != "")
            {
                sqlParameters[n++].Value = model.IsAllHoliday ? "Y" : "N";
            }
            else
            {
                sqlParameters[n++].Value = DBNull.Value;
            }
            if (model.IsAllNotHoliday.ToString() != "")
            {
                sqlParameters[n++].Value = model.IsAllNotHoliday ? "Y" : "N";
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
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// Delete
        /// </summary>
        public bool Delete(GLTimeSectionInfo model)
        {
            // The row stays in the table, but its RowStatus becomes the Delete value, which takes
            // it out of Exists, the counts and every list built on GetWhereSQL; ModifyBy and both
            // timestamps record the change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_TimeSection Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier , 16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar , 50)};
            // Only SysID and ModifyBy are read from the model; its other fields play no part.
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 彻底删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Erases the row whatever its RowStatus, so it also removes rows that Delete has only
            // marked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete GL_TimeSection  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier , 16)};
            sqlParameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public GLTimeSectionInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the SysID text in upper case; a null sysID has empty
            // text, so its key is the bare prefix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is read only while DBHelpSQL.IsDBCache is on; a hit hands back the same
            // object earlier callers got, so changes one caller makes to it show up in later hits.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (GLTimeSectionInfo)cache[strKey];
            }
            StringBuilder strWhere = new StringBuilder();
            // The fragment starts with And because the list builder appends it right after the
            // Where RowStatus filter, so a marked-deleted row is not found.
            strWhere.Append(" And GL_TimeSection.SysID = @SysID ");
            SqlParameter[] sqlParameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier , 16)};
            sqlParameters[0].Value = sysID;
            // An empty sort string makes the list builder fall back to the ShowIndex order.
            List<GLTimeSectionInfo> ls = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (ls.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only a found record is cached; when nothing matches, null is returned and
                    // the next call queries the database again.
                    cache.Set(strKey, ls[0], GetGLTimeSectionInfoPolicy());
                }
                return ls[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据实体ALL
        /// </summary>
        public List<GLTimeSectionInfo> GetModelAll()
        {
            // Returns all rows whose RowStatus is Normal, ordered by ShowIndex, as one list stored
            // under a single cache key.
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<GLTimeSectionInfo>)cache[strKey];
            }
            // No extra conditions and no parameters, so only the RowStatus filter from GetWhereSQL
            // narrows the result.
            List<GLTimeSectionInfo> ls = GetModelList("", "", null);
            // The list is cached even when empty, so an empty table is not queried again while the
            // entry lasts; all callers share that one list object.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, ls, GetGLTimeSectionInfoPolicy());
            }
            return ls;
        }

        /// <summary>
        /// 获得数据实体List
        /// </summary>
        public List<GLTimeSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The public overloads turn caller query and sort descriptions into SQL text and
            // parameters, then hand them to the private builders of the same name.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Analyse fills strWhere, strSort and listSqlParameter in place; the where text is
            // added after the RowStatus filter, and sort text, when present, replaces the default
            // ShowIndex order.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据实体Count
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // This Analyse overload takes only the query list, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }


        /// <summary>
        /// 获得数据实体Page
        /// </summary>
        public List<GLTimeSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            // nPageIndex counts pages from 1; the private paged builder turns it and nPageSize
            // into row bounds.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<GLTimeSectionInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the Normal-status Where, then the caller's conditions, then
            // the order, and maps each returned row through TransData in the order the database
            // returns them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Blank or whitespace-only text adds nothing; other text is appended after a space and
            // has to start with And to continue the Where clause.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // Caller sort text gets its own Order By, so it must not contain those words;
                // without it the order is ShowIndex from GetOrderSQL.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLTimeSectionInfo> ls = new List<GLTimeSectionInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts under the same From and Normal-status Where as the lists, plus the caller's
            // fragment, so the count matches the rows an unpaged list with the same conditions
            // would return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields an int in SQL Server, which this cast unboxes.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<GLTimeSectionInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages by joining the table with a numbered subquery TabA: the subquery keeps the
            // first nPageIndex * nPageSize matching rows numbered in sort order, and the outer
            // query keeps those numbered past the earlier pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Example: page 3 with size 10 takes Top 30 here and keeps RowIndex above 20 further
            // down, giving rows 21 to 30; a page index of 0 gives Top 0 and an empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL inside Over ( ... ), as in the unpaged
            // list. The same order fixes which rows land on which page.
            strSql.Append(" GL_TimeSection.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's conditions and their parameters appear only inside TabA; the outer
                // query is narrowed through the SysID match with TabA.
                strSql.Append(" " + strWhere);
            }
            // Ordering TabA by RowIndex makes Top keep the lowest numbers, that is, the first rows
            // in sort order.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the Normal-status filter; GL_TimeSection and TabA are both
            // listed in From, separated by a comma, and matched on SysID on the next line.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And GL_TimeSection.SysID = TabA.SysID ");
            // Lower bound of the page: rows numbered up to (nPageIndex - 1) * nPageSize belong to
            // earlier pages, while the Top above sets the upper bound.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Rows come back in their TabA numbering, so the page keeps the requested sort order.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLTimeSectionInfo> ls = new List<GLTimeSectionInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        public GLTimeSectionInfo TransData(DataRow drRow)
        {
            // Maps one row to a new model by column name; every column read here has to be in the
            // list from GetSelectSQL.
            GLTimeSectionInfo model = new GLTimeSectionInfo();
            // DBNull has empty text, so a NULL column skips its assignment and the property keeps
            // the value a new GLTimeSectionInfo starts with.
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
            // Text columns are copied without the empty check, so NULL becomes an empty string.
            model.TimeSectionName = drRow["TimeSectionName"].ToString();
            if (drRow["StartDay"].ToString() != "")
            {
                model.StartDay = DateTime.Parse(drRow["StartDay"].ToString());
            }
            if (drRow["EndDay"].ToString() != "")
            {
                model.EndDay = DateTime.Parse(drRow["EndDay"].ToString());
            }
            if (drRow["StartTime"].ToString() != "")
            {
                model.StartTime = DateTime.Parse(drRow["StartTime"].ToString());
            }
            if (drRow["EndTime"].ToString() != "")
            {
                model.EndTime = DateTime.Parse(drRow["EndTime"].ToString());
            }
            if (drRow["WeekValue"].ToString() != "")
            {
                model.WeekValue = int.Parse(drRow["WeekValue"].ToString());
            }
            // Only Y or y gives true; N, NULL or any other text gives false.
            if ((drRow["IsAllHoliday"].ToString() != "") && (drRow["IsAllHoliday"].ToString().ToUpper() == "Y"))
            {
                model.IsAllHoliday = true;
            }
            else
            {
                model.IsAllHoliday = false;
            }
            if ((drRow["IsAllNotHoliday"].ToString() != "") && (drRow["IsAllNotHoliday"].ToString().ToUpper() == "Y"))
            {
                model.IsAllNotHoliday = true;
            }
            else
            {
                model.IsAllNotHoliday = false;
            }
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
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
            // The extension hook runs last, so it sees the model with every column above already
            // set.
            TransData(model, drRow);
            return model;
        }

        #endregion  BasicMethod


        #region  ExtensionMethod

        /// <summary>
        /// Sort
        /// </summary>
        public bool Sort(GLTimeSectionInfo model)
        {
            // Changes only ShowIndex, which drives the default order of every list and page, and
            // records who made the change; like Update it matches on SysID alone.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_TimeSection Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // The slot order here differs from the SQL text; parameters bind by name, so only the
            // index assignments below must match it.
            SqlParameter[] sqlParameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier , 16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar , 50),
                    new SqlParameter("@ShowIndex", SqlDbType.Int , 4)};
            sqlParameters[0].Value = model.SysID;
            sqlParameters[1].Value = model.ModifyBy;
            sqlParameters[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters) > 0;
        }

        #endregion  ExtensionMethod

        #region DAL Internal
        /// <summary>
        /// 获得缓存策略
        /// </summary>
        private CacheItemPolicy GetGLTimeSectionInfoPolicy()
        {
            // Both cache entries of this class use a policy that DBHelpSQL builds from the table
            // name GL_TimeSection.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "GL_TimeSection" });
        }

        #endregion DAL Internal

        #region DAL Extend

        /// <summary>
        /// 外部辅助表的更新 需要在此手动处理
        /// </summary>
        private void TransData(GLTimeSectionInfo model, DataRow drRow)
        {
        }

        /// <summary>
        /// 查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list on each call: this table declares no query fields of its own.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise no sort fields; callers get a fresh empty list.
            return new List<HTSortField>();
        }

        #endregion DAL Extend

        #region SQLBuilder

        /// <summary>
        /// GetSelectSQL
        /// </summary>
        private string GetSelectSQL()
        {
            // Each fragment starts and ends with a space so the builders can join them without
            // separators; the column list stops before From, which GetFromSQL supplies.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            // Columns carry the table name so they stay unambiguous in the paged query, where TabA
            // also has a SysID column.
            strSql.Append(" GL_TimeSection.SysID ");
            strSql.Append(" ,GL_TimeSection.RowStatus ");
            strSql.Append(" ,GL_TimeSection.RowUDTime ");
            strSql.Append(" ,GL_TimeSection.TimeSectionName ");
            strSql.Append(" ,GL_TimeSection.StartDay ");
            strSql.Append(" ,GL_TimeSection.EndDay ");
            strSql.Append(" ,GL_TimeSection.StartTime ");
            strSql.Append(" ,GL_TimeSection.EndTime ");
            strSql.Append(" ,GL_TimeSection.WeekValue ");
            strSql.Append(" ,GL_TimeSection.IsAllHoliday ");
            strSql.Append(" ,GL_TimeSection.IsAllNotHoliday ");
            strSql.Append(" ,GL_TimeSection.Project ");
            strSql.Append(" ,GL_TimeSection.Part ");
            strSql.Append(" ,GL_TimeSection.ShowIndex ");
            strSql.Append(" ,GL_TimeSection.CreateBy ");
            strSql.Append(" ,GL_TimeSection.CreateDay ");
            strSql.Append(" ,GL_TimeSection.ModifyBy ");
            strSql.Append(" ,GL_TimeSection.ModifyDay ");
            strSql.Append(" ,GL_TimeSection.Remark ");
            return strSql.ToString();
        }

        /// <summary>
        /// GetFromSQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From GL_TimeSection ");
            return strSql.ToString();
        }

        /// <summary>
        /// GetWhereSQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every read path starts its conditions with this Where, so caller fragments begin
            // with And; the status is the integer value of HTRowStatus.Normal written as a
            // literal.
            strSql.Append(" Where GL_TimeSection.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// GetOrderSQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order for lists and for numbering pages; rows with equal ShowIndex have no
            // fixed order among themselves.
            strSql.Append(" Order By GL_TimeSection.ShowIndex ");
            return strSql.ToString();
        }

        #endregion SQLBuilder
    }
}
