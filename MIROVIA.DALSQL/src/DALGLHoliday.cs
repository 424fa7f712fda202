/*
 * Reads and writes rows of the GL_Holiday table through DBHelpSQL, using parameterized SQL
 * assembled with StringBuilder. Read queries share one assembly: GetSelectSQL, GetFromSQL and
 * GetWhereSQL supply the column list, the table and a filter on the enabled RowStatus, and callers
 * append extra conditions beginning with And plus an Order By. Each returned row is mapped into a
 * GLHolidayInfo by TransData. The public list and count methods turn query and sort objects into
 * SQL text and parameters through DALQuerySort.Analyse before calling private overloads. GetModel,
 * GetModelAll and the shop/date-range lookup keep results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is on, under a policy built from the table name.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 数据访问类:DALGLHoliday
	/// </summary>
	[DBInfo("GL_Holiday")]
	public class DALGLHoliday:IDALGLHoliday
	{
        #region 构造函数 变量

        /// <summary>
        /// Prefix for single-record cache keys; GetModel appends the upper-cased SysID text to it.
        /// </summary>
        private string _strCacheKey = "CacheKey_GLHolidayInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the whole list of enabled rows.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_GLHolidayInfo_All"; 
        /// <summary>
        /// Prefix for the shop/date-range lookup, which appends the shop id and both dates so each
        /// combination is cached as its own entry.
        /// </summary>
        private string _strCacheKey_Day = "CacheKey_GLHolidayInfo_Day_";
		public DALGLHoliday()
		{}

        #endregion

        #region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			// Counts only rows whose RowStatus is Enable, so a row voided by Delete reports false
			// just like a row removed by Remove.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_Holiday");
            // The status is written into the SQL text as the integer value of HTRowStatus.Enable
            // rather than passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(GLHolidayInfo model)
		{
			// Inserts one row with RowStatus set to Enable and RowUDTime, CreateDay and ModifyDay
			// set by the server's GetDate(), so any dates the model holds for those columns are
			// not used.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into GL_Holiday( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,Holiday ");
            strSql.Append(" ,IsHoliday ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Holiday ");
            strSql.Append(" ,@IsHoliday ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enable).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            // The array positions used below must match this order: 0 SysID, 1 Shop, 2 Holiday, 3
            // IsHoliday, 4 Part, 5 CreateBy, 6 ModifyBy, 7 Remark.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Holiday", SqlDbType.DateTime) ,            
                    new SqlParameter("@IsHoliday", SqlDbType.Char,1) ,            
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            // Each field is sent as DBNull.Value when its text form is empty, and as its own value
            // otherwise.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[1].Value = model.Shop;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.Holiday.ToString() != "")
            {
                parameters[2].Value = model.Holiday;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.IsHoliday.ToString() != "")
            {
                // IsHoliday is stored as a single character, 'Y' or 'N', which is the form
                // TransData reads back.
                parameters[3].Value = model.IsHoliday ? "Y" : "N";
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[4].Value = model.Part;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[5].Value = model.CreateBy;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[6].Value = model.ModifyBy;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[7].Value = model.Remark;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }

            // The row count returned by ExecSQL is not passed on, so Add returns nothing to its
            // caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(GLHolidayInfo model)
		{
			// Overwrites Shop, Holiday, IsHoliday, ModifyBy and Remark by SysID; Part, CreateBy,
			// CreateDay and RowStatus are left as they are.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update GL_Holiday Set ");
            strSql.Append(" Shop = @Shop ");
            strSql.Append(" ,Holiday = @Holiday ");
            strSql.Append(" ,IsHoliday = @IsHoliday ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, so a row already voided by Delete is still updated and
            // stays voided.
            strSql.Append(" Where SysID = @SysID");

            // The indexes differ from Add: 0 SysID, 1 Shop, 2 Holiday, 3 IsHoliday, 4 ModifyBy, 5
            // Remark.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Holiday", SqlDbType.DateTime) ,            
                    new SqlParameter("@IsHoliday", SqlDbType.Char,1) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[1].Value = model.Shop;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.Holiday.ToString() != "")
            {
                parameters[2].Value = model.Holiday;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.IsHoliday.ToString() != "")
            {
                parameters[3].Value = model.IsHoliday ? "Y" : "N";
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[4].Value = model.ModifyBy;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[5].Value = model.Remark;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }

            // True when at least one row matched the SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
        /// <summary>
        /// 作废一条数据
        /// </summary>
        public bool Delete(GLHolidayInfo model)
        {
            // Marks the row as voided by setting RowStatus to Disable and stamping ModifyBy and
            // the update times. The row stays in the table, but every SQL read in this class
            // filters on Enable, so those queries no longer return it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_Holiday Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Disable).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16) ,
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)            };
            // Only SysID and ModifyBy are read from the model; its other fields have no effect
            // here.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
			// Deletes the row from the table by SysID whatever its RowStatus, unlike Delete, which
			// only marks it disabled.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Delete GL_Holiday  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters)>0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public GLHolidayInfo GetModel(Guid? sysID)
        {
            // Guid text is upper-cased so that one id always gives the same key; a null sysID
            // yields an empty string, leaving just the prefix.
            string cacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only when DBHelpSQL.IsDBCache is set; otherwise each call
            // queries the database.
            if (DBHelpSQL.IsDBCache && cache[cacheKey] != null)
            {
                return (GLHolidayInfo)cache[cacheKey];
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // Only the extra condition is built here. It starts with And because GetModelList
                // appends it after the RowStatus Where clause from GetWhereSQL.
                strSql.Append(" And GL_Holiday.SysID = @SysID ");

                SqlParameter[] parameters = {
					        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier ,16)			};
                parameters[0].Value = sysID;

                List<GLHolidayInfo> result = GetModelList(strSql.ToString(), "", parameters);
                // A missing or disabled record returns null and nothing is cached, so each lookup
                // of an absent id goes back to the database.
                if (result.Count > 0)
                {
                    if (DBHelpSQL.IsDBCache)
                    {
                        cache.Set(cacheKey, result[0], GetGLHolidayInfoPolicy());
                    }
                    return result[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 获得模型列表
        /// </summary>
        public List<GLHolidayInfo> GetModelAll()
        {
            string cacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[cacheKey] != null)
            {
                return (List<GLHolidayInfo>)cache[cacheKey];
            }
            else
            {
                // Empty where and sort strings load every enabled row ordered by Holiday, and the
                // whole list is cached as one entry.
                List<GLHolidayInfo> result = GetModelList("", "", null);
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(cacheKey, result, GetGLHolidayInfoPolicy());
                }
                return result;
            }
        }

        /// <summary>
        /// 获得对象实体列表
        /// </summary>
        public List<GLHolidayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Converts the query and sort objects into a Where tail, an Order By list and matching
            // @ParamN parameters, then runs the unpaged query.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listParam);
            return GetModelList(sbWhere.ToString(), sbSort.ToString(), listParam.ToArray());
        }
        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // This overload of Analyse builds only the conditions and parameters, because a count
            // needs no ordering.
            DALQuerySort.Analyse(listQuery, sbWhere, listParam);
            return GetModelCount(sbWhere.ToString(), listParam.ToArray());
        }
        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<GLHolidayInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Builds the same Where, sort and parameters as the unpaged list, then delegates to
            // the private paged query.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listParam);
            return GetModelList(nPageIndex, nPageSize,
                sbWhere.ToString(), sbSort.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// Builds Select … From GL_Holiday Where RowStatus = Enable, then appends strWhere exactly
        /// as given, so every condition passed in must begin with And or Or.
        /// </summary>
        private List<GLHolidayInfo> GetModelList(string strWhere = "", string strSort = "", 
            SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // A string of only whitespace counts as empty and adds nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort );
            }
            else
            {
                // With no sort given, rows come back ordered by Holiday.
                strSql.Append(" Order By GL_Holiday.Holiday ");
            }
            // Only the first table of the returned DataSet is read.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<GLHolidayInfo> listModel = new List<GLHolidayInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 获得记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();

            // Uses the same From and RowStatus filter as the list query, so the count matches the
            // rows GetModelList would return for the same conditions.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The scalar is cast directly to int, which relies on Count(1) returning an int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        private List<GLHolidayInfo> GetModelList(int nPageIndex, int nPageSize,
            string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Numbers the matching rows in a derived table TabA and joins it back to GL_Holiday by
            // SysID, keeping rows above (nPageIndex-1)*nPageSize. Example: page 3 of size 20 takes
            // Top 60 and keeps RowIndex 41 to 60. Pages are counted from 1, and page 0 gives Top 0
            // and no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The comma makes TabA a second source in the From list; the join condition is added
            // in the outer Where.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // The row numbering follows strSort, or Holiday when it is empty, as in the unpaged
            // list, so the page boundaries depend on the caller's sort order.
            strSql.Append(" GL_Holiday.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "GL_Holiday.Holiday") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex makes Top keep the lowest-numbered rows, up to the last row of
            // the requested page.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the RowStatus filter but not strWhere; the join on SysID
            // already limits it to the rows TabA selected.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And GL_Holiday.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<GLHolidayInfo> listModel = new List<GLHolidayInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 解析数据行
        /// </summary>
        /// <param name="drRow">数据源</param>
        public GLHolidayInfo TransData(DataRow drRow)
        {
            // Maps one result row onto a new GLHolidayInfo and leaves a property at its default
            // when the column's text is empty, which is how DBNull reads after ToString. The row
            // must contain every column named here, as the select list from GetSelectSQL does.
            GLHolidayInfo model = new GLHolidayInfo();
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
            if (drRow["Holiday"].ToString() != "")
            {
                model.Holiday = DateTime.Parse(drRow["Holiday"].ToString());
            }
            // Only 'Y', in either case, gives true; 'N', an empty value or any other text gives
            // false.
            if (drRow["IsHoliday"].ToString() != ""
                && drRow["IsHoliday"].ToString().ToUpper() == "Y")
            {
                model.IsHoliday = true;
            }
            else
            {
                model.IsHoliday = false;
            }
            // Project is read back here, although Add and Update never write it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            // String columns are copied directly, so a DBNull becomes an empty string rather than
            // null.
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

            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// Returns the enabled holidays of one shop whose day falls within dtStartDay to dtEndDay,
        /// including both ends and ignoring time of day.
        /// </summary>
        public List<GLHolidayInfo> GetModelList(Guid? shopSysID, DateTime dtStartDay, DateTime dtEndDay)
        {
            // The dates are appended as eight-digit yyyyMMdd strings without separators, and a
            // null shop contributes an empty string to the key.
            string cacheKey = _strCacheKey_Day + shopSysID.ToString() +
                dtStartDay.ToString("yyyyMMdd") + dtEndDay.ToString("yyyyMMdd");
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[cacheKey] != null)
            {
                return (List<GLHolidayInfo>)cache[cacheKey];
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // Both sides are compared as fixed-width 'yyyy-MM-dd' text, style 121 cut to 10
                // characters. This drops the stored time, so a holiday at any hour of the end day
                // is included, and with the year first, text order matches date order.
                strSql.Append(" And Convert(varchar(10) ,GL_Holiday.Holiday ,121) >= @StartDay ");
                strSql.Append(" And Convert(varchar(10) ,GL_Holiday.Holiday ,121) <= @EndDay ");
                // A null shop matches only rows that have no shop, not every shop; a given shop
                // matches only its own rows.
                strSql.Append(" And ((GL_Holiday.Shop is null And @Shop is null) OR" +
                    "(GL_Holiday.Shop is not null And GL_Holiday.Shop = @Shop ))");

                SqlParameter[] parameters = {
					new SqlParameter("@StartDay", SqlDbType.VarChar ,50),
                    new SqlParameter("@EndDay", SqlDbType.VarChar ,50),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
                };
                parameters[0].Value = dtStartDay.ToString("yyyy-MM-dd");
                parameters[1].Value = dtEndDay.ToString("yyyy-MM-dd");
                if (shopSysID == null)
                {
                    parameters[2].Value = DBNull.Value;
                }
                else
                {
                    parameters[2].Value = shopSysID;
                }
                // Empty results are cached as well, unlike a missing record in GetModel.
                List<GLHolidayInfo> result = GetModelList(strSql.ToString(), "", parameters);
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(cacheKey, result, GetGLHolidayInfoPolicy());
                }
                return result;
            }
        }

        /// <summary>
        /// 获取缓存机置
        /// </summary>
        private CacheItemPolicy GetGLHolidayInfoPolicy()
        {
            // All three caches in this class use this policy, which DBHelpSQL builds from the
            // table name GL_Holiday.
            List<string> lCacheKey = new List<string>();
            lCacheKey.Add("GL_Holiday");
            return DBHelpSQL.GetCacheItemPolicy(lCacheKey);
        }

        /// <summary>
        /// 转换其它内容
        /// </summary>
        /// <param name="model">实体</param>
        /// <param name="drRow">数据源</param>
        private void TransData(GLHolidayInfo model, DataRow drRow)
        {

        }

        /// <summary>
        /// 获得查询对象属性
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // No query fields are declared for this table, so callers get an empty list.
            return new List<HTQueryField>();
        }

        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }

        /// <summary>
        /// 返回Select字段
        /// </summary>
        /// <returns></returns>
        private string GetSelectSQL()
        {
            // These column names must match the ones TransData reads; both the unpaged and the
            // paged list queries start with this list.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select ");
            strSql.Append(" GL_Holiday.SysID ");
            strSql.Append(" ,GL_Holiday.RowStatus ");
            strSql.Append(" ,GL_Holiday.RowUDTime ");
            strSql.Append(" ,GL_Holiday.Shop ");
            strSql.Append(" ,GL_Holiday.Holiday ");
            strSql.Append(" ,GL_Holiday.IsHoliday ");
            strSql.Append(" ,GL_Holiday.Project ");
            strSql.Append(" ,GL_Holiday.Part ");
            strSql.Append(" ,GL_Holiday.CreateBy ");
            strSql.Append(" ,GL_Holiday.CreateDay ");
            strSql.Append(" ,GL_Holiday.ModifyBy ");
            strSql.Append(" ,GL_Holiday.ModifyDay ");
            strSql.Append(" ,GL_Holiday.Remark ");

            return strSql.ToString();
        }
        /// <summary>
        /// 返回From前半段
        /// </summary>
        /// <returns></returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" From GL_Holiday ");

            return strSql.ToString();
        }
        /// <summary>
        /// 返回Where前半段
        /// </summary>
        /// <returns></returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Every query built from these pieces sees only enabled rows, and further conditions
            // are appended after it with And.
            strSql.Append(" Where GL_Holiday.RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());

            return strSql.ToString();
        }
        #endregion  BasicMethod
	}
}
