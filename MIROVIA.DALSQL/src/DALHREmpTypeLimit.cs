/*
 * Reads and writes rows of the HR_EmpTypeLimit table through DBHelpSQL and maps each row to an
 * HREmpTypeLimitInfo. Every read goes through the private GetModelList or GetModelCount. These
 * build their SQL from GetSelectSQL, GetFromSQL and GetWhereSQL, which give the select list, a
 * comma join with HR_EmpType and a filter for Active rows, and then append the caller's extra
 * condition. Public query overloads turn HTQueryInfo and HTSortInfo lists into that condition and
 * its sort text with DALQuerySort.Analyse. When DBHelpSQL.IsDBCache is true, lookups by SysID, by
 * EmpType and of all rows are kept in MemoryCache.Default under a policy built from both table
 * names, and the write methods here do not touch the cache.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:HR_EmpTypeLimit
    /// </summary>
    [DBInfo("HR_EmpTypeLimit")]
    public class DALHREmpTypeLimit :IDALHREmpTypeLimit
    {
        /// <summary>
        /// Prefix for per-row cache entries; GetModel appends the upper-cased SysID text, so the
        /// same Guid always maps to one key whatever case its text had.
        /// </summary>
        private string _strCacheKey = "CacheKey_HREmpTypeLimitInfo_";
        /// <summary>
        /// Single key for the whole list built by GetModelAll; it has no suffix, so there is only
        /// one such entry at a time.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_HREmpTypeLimitInfo_All";
        /// <summary>
        /// Prefix for entries made by GetModelByEmpType; the suffix is an EmpType value, not a
        /// SysID, so these keys never collide with those under _strCacheKey.
        /// </summary>
        private string _strCacheKey_Emp = "CacheKey_HREmpTypeLimitInfo_Emp_";

        public DALHREmpTypeLimit()
        {}
        #region  BasicMethod

        /// <summary>
        /// Returns whether an Active row with this SysID exists; a row that Delete has set to
        /// Cancel counts as absent, although Remove would still find it.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_EmpTypeLimit");
            // The status goes into the SQL as an integer literal taken from the HTRowStatus enum,
            // so the stored RowStatus codes must match that enum's numbering.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32( HTRowStatus.Active).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            // The nullable sysID is passed as it stands; no DBNull mapping is done here, unlike in
            // Add.
            parameters[0].Value = sysID;
 
            return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIROVIA.Model.HREmpTypeLimitInfo model)
        {
            // Inserts one row; SysID comes from the model, so the caller must supply a new key,
            // and nothing here checks for an existing one before the insert runs.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into HR_EmpTypeLimit( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,EmpType ");
            strSql.Append(" ,SysApp ");
            strSql.Append(" ,MaxValue ");
            strSql.Append(" ,CreditValue ");
            strSql.Append(" ,DayLimitValue ");
            strSql.Append(" ,MonthLimitValue ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            // RowStatus and the three time columns are filled in the statement itself instead of
            // from the model, so any values the model holds for them are ignored.
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@EmpType ");
            strSql.Append(" ,@SysApp ");
            strSql.Append(" ,@MaxValue ");
            strSql.Append(" ,@CreditValue ");
            strSql.Append(" ,@DayLimitValue ");
            strSql.Append(" ,@MonthLimitValue ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start Active, which is what GetWhereSQL and Exists filter on, so a
            // freshly added row is visible to every read here.
            strSql.Append(" ," + Convert.ToInt32( HTRowStatus.Active).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock through
            // GetDate(), not the application's, so all three hold the same moment.
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            // Parameter order here sets the indexes used below: 0 SysID, 1 EmpType, 2 SysApp, 3 to
            // 6 the four money values, 7 CreateBy, 8 ModifyBy, 9 Remark. Reordering this array
            // means renumbering every assignment.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@EmpType", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@MaxValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@CreditValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@DayLimitValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@MonthLimitValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200) };
            // Each field follows one pattern: if its text form is empty, as with a null nullable
            // value, the parameter gets DBNull; otherwise it gets the value itself.
            if(model.SysID.ToString()!="")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = System.DBNull.Value;
            }
            if(model.EmpType.ToString()!="")
            {
                parameters[1].Value = model.EmpType;
            }
            else
            {
                parameters[1].Value = System.DBNull.Value;
            }
            if(model.SysApp.ToString()!="")
            {
                parameters[2].Value = model.SysApp;
            }
            else
            {
                parameters[2].Value = System.DBNull.Value;
            }
            if(model.MaxValue.ToString()!="")
            {
                parameters[3].Value = model.MaxValue;
            }
            else
            {
                parameters[3].Value = System.DBNull.Value;
            }
            if(model.CreditValue.ToString()!="")
            {
                parameters[4].Value = model.CreditValue;
            }
            else
            {
                parameters[4].Value = System.DBNull.Value;
            }
            if(model.DayLimitValue.ToString()!="")
            {
                parameters[5].Value = model.DayLimitValue;
            }
            else
            {
                parameters[5].Value = System.DBNull.Value;
            }
            if(model.MonthLimitValue.ToString()!="")
            {
                parameters[6].Value = model.MonthLimitValue;
            }
            else
            {
                parameters[6].Value = System.DBNull.Value;
            }
            if(model.CreateBy.ToString()!="")
            {
                parameters[7].Value = model.CreateBy;
            }
            else
            {
                parameters[7].Value = System.DBNull.Value;
            }
            if(model.ModifyBy.ToString()!="")
            {
                parameters[8].Value = model.ModifyBy;
            }
            else
            {
                parameters[8].Value = System.DBNull.Value;
            }
            if(model.Remark.ToString()!="")
            {
                parameters[9].Value = model.Remark;
            }
            else
            {
                parameters[9].Value = System.DBNull.Value;
            }
            // The affected-row count is discarded, so Add reports nothing back; failures surface
            // only as whatever DBHelpSQL.ExecSQL throws.
            DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.HREmpTypeLimitInfo model)
        {
            // Overwrites every editable column of the row with this SysID. CreateBy, CreateDay,
            // Project and RowStatus are not in the Set list and keep their stored values.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update HR_EmpTypeLimit Set ");
            strSql.Append(" EmpType = @EmpType ");
            strSql.Append(" ,SysApp = @SysApp ");
            strSql.Append(" ,MaxValue = @MaxValue ");
            strSql.Append(" ,CreditValue = @CreditValue ");
            strSql.Append(" ,DayLimitValue = @DayLimitValue ");
            strSql.Append(" ,MonthLimitValue = @MonthLimitValue ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The Where has no RowStatus test, so a row already cancelled by Delete is still
            // updated, and it stays invisible to reads because its status is unchanged.
            strSql.Append(" Where SysID = @SysID");

            // This array has no CreateBy, so from EmpType onward the indexes are one lower than in
            // Add: ModifyBy is 7 and Remark is 8.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@EmpType", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@MaxValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@CreditValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@DayLimitValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@MonthLimitValue", SqlDbType.Money,8) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            if(model.SysID.ToString()!="")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = System.DBNull.Value;
            }
            if(model.EmpType.ToString()!="")
            {
                parameters[1].Value = model.EmpType;
            }
            else
            {
                parameters[1].Value = System.DBNull.Value;
            }
            if(model.SysApp.ToString()!="")
            {
                parameters[2].Value = model.SysApp;
            }
            else
            {
                parameters[2].Value = System.DBNull.Value;
            }
            if(model.MaxValue.ToString()!="")
            {
                parameters[3].Value = model.MaxValue;
            }
            else
            {
                parameters[3].Value = System.DBNull.Value;
            }
            if(model.CreditValue.ToString()!="")
            {
                parameters[4].Value = model.CreditValue;
            }
            else
            {
                parameters[4].Value = System.DBNull.Value;
            }
            if(model.DayLimitValue.ToString()!="")
            {
                parameters[5].Value = model.DayLimitValue;
            }
            else
            {
                parameters[5].Value = System.DBNull.Value;
            }
            if(model.MonthLimitValue.ToString()!="")
            {
                parameters[6].Value = model.MonthLimitValue;
            }
            else
            {
                parameters[6].Value = System.DBNull.Value;
            }
            if(model.ModifyBy.ToString()!="")
            {
                parameters[7].Value = model.ModifyBy;
            }
            else
            {
                parameters[7].Value = System.DBNull.Value;
            }
            if(model.Remark.ToString()!="")
            {
                parameters[8].Value = model.Remark;
            }
            else
            {
                parameters[8].Value = System.DBNull.Value;
            }
            // True when at least one row changed; a SysID with no row gives false rather than an
            // exception.
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MIROVIA.Model.HREmpTypeLimitInfo model)
        {
            // Soft delete: the row stays in the table but gets the Cancel status, so GetWhereSQL
            // and Exists no longer see it. Only SysID and ModifyBy are read from the model.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update HR_EmpTypeLimit Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32( HTRowStatus.Cancel).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            // False means no row had this SysID. A row that is already cancelled still matches and
            // returns true again.
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete that removes the row whatever its status; unlike Delete, this does not
            // record ModifyBy or a time.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Delete HR_EmpTypeLimit  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.HREmpTypeLimitInfo GetModel(Guid? sysID)
        {
            // For a null sysID the key becomes the bare prefix, since a null nullable's ToString
            // gives empty text.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is used only when the global IsDBCache switch is on; with it off every
            // call queries the database.
            if (DBHelpSQL.IsDBCache == true && cache[strKey] != null)
            {
                return (HREmpTypeLimitInfo)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // The condition starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL; any text passed as strWhere must follow that form.
            strWhere.Append(" And HR_EmpTypeLimit.SysID = @SysID ");


            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;


            List<HREmpTypeLimitInfo> listModel = GetModelList(strWhere.ToString(), "", sqlParameters);
            // Only a found row is cached; a miss returns null and is queried again on the next
            // call.
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache == true)
                {
                    // The policy comes from GetHREmpTypeLimitInfoPolicy, which names HR_EmpType as
                    // well as HR_EmpTypeLimit, because each cached model carries EmpTypeName from
                    // the joined table.
                    cache.Set(strKey, listModel[0], GetHREmpTypeLimitInfoPolicy(), null);
                }
                return listModel[0];
            }

            return null;
        }

        /// <summary>
        /// 获得全部行数据列表
        /// </summary>
        public List<MIROVIA.Model.HREmpTypeLimitInfo> GetModelAll()
        {
            // Loads every Active row that has a matching HR_EmpType row, in no set order because
            // GetOrderSQL adds nothing.
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache == true && cache[strKey] != null)
            {
                return (List<HREmpTypeLimitInfo>)cache[strKey];
            }

            // Passing null parameters is fine here because the query then has no placeholders of
            // its own.
            List<HREmpTypeLimitInfo> listModel = GetModelList("", "", null);
            // Unlike GetModel, the list is cached even when empty, so an empty result is served
            // from the cache until the policy ends the entry.
            if (DBHelpSQL.IsDBCache == true)
            {
                cache.Set(strKey, listModel, GetHREmpTypeLimitInfoPolicy(), null);
            }
            return listModel;
        }

        /// <summary>
        /// 获得行数据列表
        /// </summary>
        public List<HREmpTypeLimitInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The two builders start empty and are filled by DALQuerySort.Analyse, together with
            // parameterList, before they are passed to the private overload.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            List<SqlParameter> parameterList = new List<SqlParameter>(); //存放查询参数的List

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameterList); //分析生成SQL语句

            //返回查询的List结果
            return GetModelList(strWhere.ToString(), strSort.ToString(), parameterList.ToArray());
        }
        /// <summary>
        /// 获得行数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Same pattern as the list query but with no sort text, since a count has no order.
            StringBuilder strWhere = new StringBuilder();

            List<SqlParameter> parameterList = new List<SqlParameter>(); //存放查询参数的List

            DALQuerySort.Analyse(listQuery, strWhere, parameterList); //分析生成SQL语句

            //返回查询的数量
            return GetModelCount(strWhere.ToString(), parameterList.ToArray());
        }

        /// <summary>
        /// 获得某页的行数据列表
        /// </summary>
        public List<HREmpTypeLimitInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page numbers are passed through unchanged; the private overload treats nPageIndex as
            // starting at 1.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            List<SqlParameter> parameterList = new List<SqlParameter>(); //存放查询参数的List

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameterList); //分析生成SQL语句

            //返回查询的List结果
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), parameterList.ToArray());
        }

        /// <summary>
        /// 获得行数据列表
        /// </summary>
        private List<HREmpTypeLimitInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // 拼接SQL语句
            StringBuilder strSql = new StringBuilder();
            // Order matters: the select list, the From with both tables and the Where with the
            // join and status test must come first, so that strWhere can add more And terms.
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            // Trim only decides whether to append; the untrimmed text is what goes into the SQL,
            // with a space before it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Caller sort text becomes the whole Order By; when it is empty the fallback
            // GetOrderSQL adds nothing, so rows come back in whatever order the server returns
            // them.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(this.GetOrderSQL());
            }

            // Only the first table of the result set is read, and each row goes through the public
            // TransData, which also fills EmpTypeName.
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HREmpTypeLimitInfo> listModel = new List<HREmpTypeLimitInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }
        /// <summary>
        /// 获得行数据数量
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // 拼接SQL语句
            StringBuilder strSql = new StringBuilder();
            // Counts over the same From and Where as the list query, so the join with HR_EmpType
            // and the Active filter apply here too.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) yields an int from SQL Server, which is why the object can be cast straight
            // to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获得某页的行数据列表
        /// </summary>
        private List<HREmpTypeLimitInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // 拼接第二个SQL
            StringBuilder strSql = new StringBuilder(); ;

            // Builds one query: the outer select joins the two tables with a derived table TabA,
            // which holds the SysID and row number of every row up to the end of the wanted page.
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());

            // Inner Top is page index times page size. For page 3 of size 10 this takes the first
            // 30 numbered rows.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // The row number is taken over strSort, or over SysID when strSort is empty, so the sort
            // text must name columns by table, as in HR_EmpTypeLimit.MaxValue. The outer query
            // orders by RowIndex, so page order follows this sort.
            strSql.Append(" HR_EmpTypeLimit.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "HR_EmpTypeLimit.SysID") + " ) As RowIndex ");
            // The inner query repeats the join, the Active filter and the caller's condition, and
            // sqlParameters serves both halves, so the numbering runs over exactly the rows the
            // outer query can match.
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // This Where is followed directly by the And terms below; the caller's condition is
            // not repeated outside, because TabA already limits the rows.
            strSql.Append(this.GetWhereSQL());
            strSql.Append(" And HR_EmpTypeLimit.SysID = TabA.SysID ");
            // Lower bound is (page index minus 1) times page size. For page 3 of size 10 this
            // keeps RowIndex 21 to 30 of the 30 inner rows, so page 1 starts after 0.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The outer order follows TabA.RowIndex, so the page keeps the sort used for
            // numbering, not the table's physical order.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<HREmpTypeLimitInfo> listModel = new List<HREmpTypeLimitInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        
        /// <summary>
        /// 转换函数
        /// </summary>
        public HREmpTypeLimitInfo TransData(DataRow drRow)
        {
            // Fills a model from a row produced by GetSelectSQL, so every column named below must
            // be in that select list or the indexer throws.
            HREmpTypeLimitInfo model = new HREmpTypeLimitInfo();


            // A database null gives DBNull, whose text is empty, so null Guid, number and date
            // columns are skipped and keep the model's default value.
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
            if (drRow["EmpType"].ToString() != "")
            {
                model.EmpType = new Guid(drRow["EmpType"].ToString());
            }
            if (drRow["SysApp"].ToString() != "")
            {
                model.SysApp = new Guid(drRow["SysApp"].ToString());
            }
            if (drRow["MaxValue"].ToString() != "")
            {
                // Money values are parsed from their text under the current culture, so that
                // culture has to accept the decimal separator used by the text.
                model.MaxValue = decimal.Parse(drRow["MaxValue"].ToString());
            }
            if (drRow["CreditValue"].ToString() != "")
            {
                model.CreditValue = decimal.Parse(drRow["CreditValue"].ToString());
            }
            if (drRow["DayLimitValue"].ToString() != "")
            {
                model.DayLimitValue = decimal.Parse(drRow["DayLimitValue"].ToString());
            }
            if (drRow["MonthLimitValue"].ToString() != "")
            {
                model.MonthLimitValue = decimal.Parse(drRow["MonthLimitValue"].ToString());
            }
            // Project is read here but neither Add nor Update writes it, so its value comes only
            // from whatever else fills that column.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }
            // Text columns are copied without a null test; a database null becomes the empty
            // string, not null.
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



            // Calls the private overload to fill fields from the joined HR_EmpType table, so
            // TransData can only take rows from queries that include EmpTypeName.
            this.TransData(model, drRow);

            return model;
        }

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.HREmpTypeLimitInfo GetModelByEmpType(Guid? sysID)
        {
            // Looks up the limit row by employee type: the parameter holds an EmpType value even
            // though it is named sysID, and it is compared with the EmpType column.
            string strKey = _strCacheKey_Emp + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache == true && cache[strKey] != null)
            {
                return (HREmpTypeLimitInfo)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // Reuses the @SysID placeholder name, but the value is matched against
            // HR_EmpTypeLimit.EmpType.
            strWhere.Append(" And HR_EmpTypeLimit.EmpType = @SysID ");


            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;


            // No sort is given and GetOrderSQL is empty, so when several Active rows share one
            // EmpType, which one comes first depends on the server.
            List<HREmpTypeLimitInfo> listModel = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache == true)
                {
                    // The cached entry is keyed by EmpType, so it is separate from any entry the
                    // same row has under its SysID in GetModel.
                    cache.Set(strKey, listModel[0], GetHREmpTypeLimitInfoPolicy(), null);
                }
                return listModel[0];
            }

            return null;
        }

        

        //获取Cache依赖范围策略集合
        private CacheItemPolicy GetHREmpTypeLimitInfoPolicy()
        {
            // Both tables are listed because cached models join HR_EmpType for EmpTypeName; the
            // expiry rules come from DBHelpSQL.GetCacheItemPolicy, which receives these names.
            List<string> listTable = new List<string>();
            listTable.Add("HR_EmpType");
            listTable.Add("HR_EmpTypeLimit");    
            return DBHelpSQL.GetCacheItemPolicy(listTable);
            
        }

        /// <summary>
        /// 转换函数
        /// </summary>
        private void TransData(HREmpTypeLimitInfo model, DataRow drRow)
        {
            // Needs the EmpTypeName column that GetSelectSQL adds from HR_EmpType; a null name
            // becomes empty text.
            model.EmpTypeName = drRow["EmpTypeName"].ToString();
        }

        #endregion  ExtensionMethod
        #region  分析函数
        /// <summary>
        /// 获得查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on every call, so no query fields are declared for this
            // table.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获得排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on every call, so no sort fields are declared for this
            // table.
            return new List<HTSortField>();
        }
        /// <summary>
        /// Every column name is qualified by its table, since HR_EmpType is joined in the same From
        /// and shares names such as SysID.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" HR_EmpTypeLimit.SysID ");
            strSql.Append(" ,HR_EmpTypeLimit.RowStatus ");
            strSql.Append(" ,HR_EmpTypeLimit.RowUDTime ");
            strSql.Append(" ,HR_EmpTypeLimit.EmpType ");
            strSql.Append(" ,HR_EmpTypeLimit.SysApp ");
            strSql.Append(" ,HR_EmpTypeLimit.MaxValue ");
            strSql.Append(" ,HR_EmpTypeLimit.CreditValue ");
            strSql.Append(" ,HR_EmpTypeLimit.DayLimitValue ");
            strSql.Append(" ,HR_EmpTypeLimit.MonthLimitValue ");
            strSql.Append(" ,HR_EmpTypeLimit.Project ");
            strSql.Append(" ,HR_EmpTypeLimit.CreateBy ");
            strSql.Append(" ,HR_EmpTypeLimit.CreateDay ");
            strSql.Append(" ,HR_EmpTypeLimit.ModifyBy ");
            strSql.Append(" ,HR_EmpTypeLimit.ModifyDay ");
            strSql.Append(" ,HR_EmpTypeLimit.Remark ");
            strSql.Append(" ,HR_EmpType.EmpTypeName ");
            return strSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // A comma join; the matching condition lives in GetWhereSQL, so these two methods only
            // work together.
            strSql.Append(" From HR_EmpTypeLimit ,HR_EmpType ");
            return strSql.ToString();
        }
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // The join condition is also an inner-join filter: limit rows whose EmpType has no
            // HR_EmpType row never appear in any read or count.
            strWhere.Append(" Where HR_EmpTypeLimit.EmpType = HR_EmpType.SysID ");
            // Only Active limit rows pass; the status of the HR_EmpType row is not tested.
            strWhere.Append(" And HR_EmpTypeLimit.RowStatus = " + Convert.ToInt32( HTRowStatus.Active).ToString());
            return strWhere.ToString();
        }
        private string GetOrderSQL()
        {
            // Returns empty text, so queries without caller sort text get no Order By at all.
            StringBuilder strSort = new StringBuilder();

            return strSort.ToString();
        }
        #endregion  分析函数
    }
}
