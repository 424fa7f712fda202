/*
 * Reads and writes SMS provider rows in GL_SMSProvider with hand-built SQL, and keeps single rows
 * and the full list in MemoryCache.Default while DBHelpSQL.IsDBCache is on. Every read goes
 * through the private GetModelList or GetModelCount. These join GetSelectSQL, GetFromSQL and
 * GetWhereSQL so that only Active rows come back, then append any extra condition after that Where
 * clause. The public query and paging overloads first turn query and sort lists into SQL fragments
 * and parameters with DALQuerySort.Analyse, and TransData maps each result row to a model. Delete
 * marks a row through RowStatus, while Remove drops it from the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:短信参数
    /// </summary>
    [MIROVIA.Model.DBInfo("GL_SMSProvider")]
    public class DALGLSMSProvider : MIROVIA.IDAL.IDALGLSMSProvider
    {
        /// <summary>
        /// Prefix for per-row cache keys. GetModel appends the upper-cased SysID text, so each
        /// provider gets its own entry.
        /// </summary>
        private string _strCacheKey = "CacheKey_GLSMSProviderInfo_";
        /// <summary>
        /// Key for the full list cached by GetModelAll. It starts with the per-row prefix but
        /// cannot clash with a row key, because those end in Guid text or in nothing.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_GLSMSProviderInfo_All";

        #region  DALGLSMSProvider

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALGLSMSProvider()
        {
        }

        #endregion  DALGLSMSProvider

        #region  基本方法


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only Active rows with this SysID. A row already marked by Delete but not yet
            // dropped by Remove reports false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_SMSProvider");
            // The Active enum value is embedded as an integer literal, not a parameter, which is
            // the same filter GetWhereSQL builds.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Active).ToString());
            strSql.Append(" And SysID = @SysID ");
			
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            // A null sysID turns the condition into a comparison with SQL NULL, which matches no
            // row, so the count is 0.
            parameters[0].Value = sysID;

            return MIROVIA.DBUtility.DBHelpSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIROVIA.Model.GLSMSProviderInfo model)
        {
            // Inserts a row whose RowStatus is fixed to Active and whose RowUDTime, CreateDay and
            // ModifyDay all come from GetDate() on the server. The model's values for those fields
            // are not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into GL_SMSProvider( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,ProviderName ");
            strSql.Append(" ,URL ");
            strSql.Append(" ,UserNo ");
            strSql.Append(" ,UserPWD ");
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
            strSql.Append(" ,@ProviderName ");
            strSql.Append(" ,@URL ");
            strSql.Append(" ,@UserNo ");
            strSql.Append(" ,@UserPWD ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Active).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The assignments below fill this array by position through iPara, not by name. A
            // parameter added here needs its assignment at the same position in that chain.
            SqlParameter[] parameters = {
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 
				    ,new SqlParameter("@ProviderName", SqlDbType.NVarChar,50) 
				    ,new SqlParameter("@URL", SqlDbType.VarChar,200) 
				    ,new SqlParameter("@UserNo", SqlDbType.VarChar,50) 
				    ,new SqlParameter("@UserPWD", SqlDbType.VarChar,50) 
				    ,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) 
				    ,new SqlParameter("@ShowIndex", SqlDbType.Int,4) 
				    ,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) 
				    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) 
				    ,new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            int iPara = 0;

            // Any value whose text form is empty is sent as DBNull. A Guid? without a value
            // formats as "", so a null SysID inserts NULL, and an empty string field is stored as
            // NULL too.
            if (model.SysID.ToString() != "") { parameters[iPara++].Value = model.SysID; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.ProviderName.ToString() != "") { parameters[iPara++].Value = model.ProviderName; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.URL.ToString() != "") { parameters[iPara++].Value = model.URL; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.UserNo.ToString() != "") { parameters[iPara++].Value = model.UserNo; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.UserPWD.ToString() != "") { parameters[iPara++].Value = model.UserPWD; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.Part.ToString() != "") { parameters[iPara++].Value = model.Part; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.ShowIndex.ToString() != "") { parameters[iPara++].Value = model.ShowIndex; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.CreateBy.ToString() != "") { parameters[iPara++].Value = model.CreateBy; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.ModifyBy.ToString() != "") { parameters[iPara++].Value = model.ModifyBy; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.Remark.ToString() != "") { parameters[iPara++].Value = model.Remark; } else { parameters[iPara++].Value = DBNull.Value; };
            // Unlike Update and Delete, the affected-row count from ExecSQL is not passed back to
            // the caller.
            MIROVIA.DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <returns></returns>
        public bool Update(MIROVIA.Model.GLSMSProviderInfo model)
        {
            // Overwrites the editable columns of the row with this SysID and stamps RowUDTime and
            // ModifyDay. Part, ShowIndex, CreateBy and RowStatus keep their stored values. The
            // Where clause has no RowStatus check, so a row marked by Delete is updated as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_SMSProvider Set ");
            strSql.Append(" ProviderName = @ProviderName ");
            strSql.Append(" ,URL = @URL ");
            strSql.Append(" ,UserNo = @UserNo ");
            strSql.Append(" ,UserPWD = @UserPWD ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // The same positional rule as in Add applies: @SysID comes first here although it is
            // last in the SQL text, and the assignments below follow this array's order.
            SqlParameter[] parameters = {
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 
				    ,new SqlParameter("@ProviderName", SqlDbType.NVarChar,50) 
				    ,new SqlParameter("@URL", SqlDbType.VarChar,200) 
				    ,new SqlParameter("@UserNo", SqlDbType.VarChar,50) 
				    ,new SqlParameter("@UserPWD", SqlDbType.VarChar,50) 
				    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) 
				    ,new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            int iPara = 0;

            if (model.SysID.ToString() != "") { parameters[iPara++].Value = model.SysID; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.ProviderName.ToString() != "") { parameters[iPara++].Value = model.ProviderName; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.URL.ToString() != "") { parameters[iPara++].Value = model.URL; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.UserNo.ToString() != "") { parameters[iPara++].Value = model.UserNo; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.UserPWD.ToString() != "") { parameters[iPara++].Value = model.UserPWD; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.ModifyBy.ToString() != "") { parameters[iPara++].Value = model.ModifyBy; } else { parameters[iPara++].Value = DBNull.Value; };
            if (model.Remark.ToString() != "") { parameters[iPara++].Value = model.Remark; } else { parameters[iPara++].Value = DBNull.Value; };
            int rows = MIROVIA.DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            // Returns false when no row has this SysID, for example when a null SysID has been
            // sent as DBNull.
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <returns></returns>
        public bool Delete(MIROVIA.Model.GLSMSProviderInfo model)
        {
            // Soft delete: sets RowStatus to the Delete value and keeps the row. GetWhereSQL and
            // Exists then no longer see it. Only SysID and ModifyBy are read from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_SMSProvider Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) 			};
            parameters[0].Value = model.SysID;
            // ModifyBy is assigned directly here, without the empty-to-DBNull step that Add and
            // Update apply.
            parameters[1].Value = model.ModifyBy;
            int rows = MIROVIA.DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {

            // Physically removes the row whatever its RowStatus, including rows that Delete has
            // already marked. Returns false when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete GL_SMSProvider  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            int rows = MIROVIA.DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.GLSMSProviderInfo GetModel(Guid? sysID)
        {
            // Guid text is upper-cased to form the key. For a null sysID the key is the bare
            // prefix, because a Nullable without a value formats as an empty string.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;

            //缓存代码
            if (MIROVIA.DBUtility.DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (MIROVIA.Model.GLSMSProviderInfo)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // Begins with And because GetModelList places this fragment after the Where clause
            // from GetWhereSQL, so the lookup also requires an Active row.
            strWhere.Append(" And GL_SMSProvider.SysID = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;


            // The empty sort string makes GetModelList fall back to ordering by ShowIndex, so if
            // several rows matched, the first by ShowIndex would be returned.
            List<MIROVIA.Model.GLSMSProviderInfo> listData = GetModelList(strWhere.ToString(), "", sqlParameters);

            if (listData.Count > 0)
            {
                //缓存代码
                if (MIROVIA.DBUtility.DBHelpSQL.IsDBCache)
                {
                    // Only hits are cached. A missing SysID is queried again on each call and
                    // yields null each time.
                    cache.Set(strCacheKey, listData[0], GetGLSMSProviderInfoPolicy());
                }

                return listData[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MIROVIA.Model.GLSMSProviderInfo> GetModelAll()
        {
            // Returns all Active rows ordered by ShowIndex, held under one cache key while
            // IsDBCache is on.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;

            //缓存代码
            if (MIROVIA.DBUtility.DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                // A cache hit returns the same List instance that was stored, so every caller
                // shares it and a change made by one caller is seen by later callers.
                return (List<MIROVIA.Model.GLSMSProviderInfo>)cache[strCacheKey];
            }

            List<MIROVIA.Model.GLSMSProviderInfo> listData = GetModelList("", "", null);

            //缓存代码
            if (MIROVIA.DBUtility.DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty, whereas GetModel caches only a row it
                // found.
                cache.Set(strCacheKey, listData, GetGLSMSProviderInfoPolicy());
            }

            return listData;
        }


        /// <summary>
        /// 获得数据列表(查询排序部分)
        /// </summary>
        public List<MIROVIA.Model.GLSMSProviderInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // Analyse fills the where and sort builders and the parameter list. The where fragment
            // is later appended right after the Active-row Where clause, and a blank sort falls
            // back to the ShowIndex default.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }
        /// <summary>
        /// 获得数据列表(数据总数)
        /// </summary>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // Only the query list is analysed here, since a count needs no ordering. Just the
            // where fragment and the parameters reach the count query.
            DALQuerySort.Analyse(listQuery, strWhere, sqlParameters);
            return GetModelCount(strWhere.ToString(), sqlParameters.ToArray());
        }
        /// <summary>
        /// 获得数据列表(分页)
        /// </summary>
        public List<MIROVIA.Model.GLSMSProviderInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);


            // Page numbers start at 1. The private paging overload turns them into a range of row
            // numbers.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<MIROVIA.Model.GLSMSProviderInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Joins the Select list, the From clause and the Active filter, then appends the
            // caller's where fragment verbatim, then either the caller's sort after an added Order
            // By or the default ShowIndex order. Each row of the first result table is mapped
            // through TransData.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The fragment is concatenated as text, so it must begin with a connective such as
                // And and name columns through GL_SMSProvider. Values belong in sqlParameters.
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort carries only column names and directions; the Order By keyword is added
                // here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet dsData = MIROVIA.DBUtility.DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MIROVIA.Model.GLSMSProviderInfo> listData = new List<MIROVIA.Model.GLSMSProviderInfo>();
            // Only the first table of the returned DataSet is read.
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }
        /// <summary>
        /// 获得数据总数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From clause and Active filter as the list query, so for the same
            // fragment the count equals the number of rows the unpaged list returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) yields an SQL int, which is why the result is unboxed directly to int.
            return (int)MIROVIA.DBUtility.DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获得数据列表(分页)
        /// </summary>
        private List<MIROVIA.Model.GLSMSProviderInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Numbers the filtered rows in an inner query limited to the first nPageIndex *
            // nPageSize rows. It joins those numbers back to GL_SMSProvider by SysID and keeps
            // only numbers above (nPageIndex - 1) * nPageSize. With nPageIndex 3 and nPageSize 10,
            // the inner query keeps rows 1 to 30 and the outer filter RowIndex > 20 leaves rows 21
            // to 30. Page 0 gives Top 0 and an empty list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The comma opens a second From source, the derived table TabA. Its link to the outer
            // rows is the SysID equality added further down.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL in Row_Number's Over clause.
            strSql.Append(" GL_SMSProvider.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's fragment filters only the inner query. Its parameters are sent once
                // with the whole statement.
                strSql.Append(" " + strWhere);
            }
            // An Order By inside a derived table is accepted here because Top is present. The
            // order of the final result comes from the outer Order By TabA.RowIndex.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // Repeats the Active filter for the outer table reference, which is then tied to TabA
            // through SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And GL_SMSProvider.SysID = TabA.SysID ");
            // Rows numbered at or below (nPageIndex - 1) * nPageSize belong to earlier pages and
            // are dropped here.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = MIROVIA.DBUtility.DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MIROVIA.Model.GLSMSProviderInfo> listData = new List<MIROVIA.Model.GLSMSProviderInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }

        /// <summary>
        /// 将DataRow类型转换为实体类
        /// </summary>
        public MIROVIA.Model.GLSMSProviderInfo TransData(DataRow drRow)
        {
            // Maps columns by name, so the row must contain every column that GetSelectSQL lists,
            // Project included. A Guid, int or DateTime column whose text is empty, as it is for
            // DBNull, leaves the model's default. String fields receive an empty string instead.
            MIROVIA.Model.GLSMSProviderInfo model = new MIROVIA.Model.GLSMSProviderInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // The Guid is built from the column's text, so either a uniqueidentifier value or
                // its string form is accepted.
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
            model.ProviderName = drRow["ProviderName"].ToString();
            model.URL = drRow["URL"].ToString();
            model.UserNo = drRow["UserNo"].ToString();
            model.UserPWD = drRow["UserPWD"].ToString();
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

            // The private overload runs last, after all base columns are set, so any mapping
            // placed there can read or override them.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 更新排序
        /// </summary>
        /// <returns></returns>
        public bool Sort(MIROVIA.Model.GLSMSProviderInfo model)
        {
            // Changes only ShowIndex and the modification stamps for the row with this SysID, with
            // no RowStatus check. The parameter array order differs from the SQL text, but values
            // are assigned by matching index.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_SMSProvider Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 
				    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) 
				    ,new SqlParameter("@ShowIndex", SqlDbType.Int,4)             };

            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            int rows = MIROVIA.DBUtility.DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            return rows > 0;
        }

        /// <summary>
        /// 缓存策略
        /// </summary>
        private CacheItemPolicy GetGLSMSProviderInfoPolicy()
        {
            // Both cache writes use this policy, built by DBHelpSQL.GetCacheItemPolicy from the
            // table name GL_SMSProvider. How entries expire or are invalidated is decided in that
            // helper.
            return MIROVIA.DBUtility.DBHelpSQL.GetCacheItemPolicy(new List<string> { "GL_SMSProvider" });
        }

        /// <summary>
        /// 转换扩展数据(独立部分)
        /// </summary>
        private void TransData(MIROVIA.Model.GLSMSProviderInfo model, DataRow drRow)
        {

        }

        /// <summary>
        /// 可查询字段名
        /// </summary>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no query fields are offered for this
            // table.
            return new List<MIROVIA.Model.HTQueryField>();
        }

        /// <summary>
        /// 可排序字段名
        /// </summary>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            // The list is returned empty, so no sort fields are offered.
            List<MIROVIA.Model.HTSortField> listSortField = new List<MIROVIA.Model.HTSortField>();


            return listSortField;
        }

        #region 动态生成SQL

        /// <summary>
        /// The column list must stay in step with TransData, which reads each of these names. Every
        /// piece starts and ends with a space so the fragments can be joined without separators.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" GL_SMSProvider.SysID ");
            strSql.Append(" ,GL_SMSProvider.RowStatus ");
            strSql.Append(" ,GL_SMSProvider.RowUDTime ");
            strSql.Append(" ,GL_SMSProvider.ProviderName ");
            strSql.Append(" ,GL_SMSProvider.URL ");
            strSql.Append(" ,GL_SMSProvider.UserNo ");
            strSql.Append(" ,GL_SMSProvider.UserPWD ");
            strSql.Append(" ,GL_SMSProvider.Project ");
            strSql.Append(" ,GL_SMSProvider.Part ");
            strSql.Append(" ,GL_SMSProvider.ShowIndex ");
            strSql.Append(" ,GL_SMSProvider.CreateBy ");
            strSql.Append(" ,GL_SMSProvider.CreateDay ");
            strSql.Append(" ,GL_SMSProvider.ModifyBy ");
            strSql.Append(" ,GL_SMSProvider.ModifyDay ");
            strSql.Append(" ,GL_SMSProvider.Remark ");
            return strSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From GL_SMSProvider ");
            return strSql.ToString();
        }
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // RowStatus is compared with the integer value of the Active enum member. Rows marked
            // by Delete fall outside this clause on every read path.
            strWhere.Append(" Where GL_SMSProvider.RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Active).ToString());
            return strWhere.ToString();
        }
        /// <summary>
        /// This default order serves both plain lists and Row_Number in paging. Rows with equal
        /// ShowIndex have no defined order between them, so their place across pages is not fixed.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By GL_SMSProvider.ShowIndex ");
            return strSql.ToString();
        }

        #endregion

        #endregion  基本方法

    }
}
